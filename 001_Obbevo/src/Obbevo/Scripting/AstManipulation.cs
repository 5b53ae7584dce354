/*
 * Traversal and rewrite helpers for the scripting syntax tree. They walk scenes, statements and
 * expressions either to hand nodes to a callback or to build a new tree with nodes replaced.
 * Statement walkers descend through blocks and both branches of if statements. Expression walkers
 * descend through a call's callee and arguments and through a reference's target. The mapping
 * functions allocate new Statement, Expression, Scene or Program values rather than changing their
 * input, and they keep each node's Meta, except the mapMeta path, which recomputes statement and
 * expression Meta from the parent's new Meta. Recursion through F# options and curried calls goes
 * through the small closure classes at the end, which forward back into the matching static
 * walker.
 */
namespace Obbevo.Scripting
{
    using System;
    using System.Diagnostics;
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Collections;
    using static Ast;


  [CompilationMapping(SourceConstructFlags.Module)]
  public static partial class AstManipulation
  {
    /// <summary>
    /// Passes each statement that is neither a block nor an if to f, in source order. Blocks and
    /// ifs are never handed to f themselves, and an if's condition is not visited. For example, a
    /// block holding an assignment and an if whose then branch is an expression statement calls f
    /// twice: first with the assignment, then with the expression statement.
    /// </summary>
    internal static void IterateStatements(FSharpFunc<Statement, Unit> f, Statement s)
    {
      // The else branch is an F# option, so recursion into it goes through OptionModule.Iterate
      // with a closure that calls back into this method; a None else branch makes that call do
      // nothing.
      FSharpFunc<Statement, Unit> f2 = new StatementIterator(f);
      StatementT stmt = s.Stmt;
      
      switch (stmt.Tag)
      {
        // Tag 1 is the block case, as the cast shows: children are walked in array order under the
        // same rules.
        case 1:
        {
          StatementT.Block block = (StatementT.Block)stmt;
          Statement[] statements = block.Item;

          foreach (var inner in statements)
            IterateStatements(f, inner);

          break;
        }
        // Tag 5 is the if case: the then branch is walked before the optional else branch.
        case 5:
        {
          StatementT.IfStatement ifStatement = (StatementT.IfStatement)stmt;
          FSharpOption<Statement> fsharpOption = ifStatement.Item3;
          Statement item = ifStatement.Item2;
          IterateStatements(f, item);
          OptionModule.Iterate<Statement>(f2, fsharpOption);
          break;
        }
        // Every other statement kind, actions included, counts as a leaf for this walk and goes
        // straight to f.
        default:
        {
          f.Invoke(s);
          break;
        }
      }
    }

    /// <summary>
    /// Visits the leaf statements under every top-level statement of the scene, in order, through
    /// IterateStatements. The argument-count attribute marks f and scene as separate curried
    /// groups, so F# callers can partially apply this function to f alone.
    /// </summary>
    [CompilationArgumentCounts(new int[]
    {
      1,
      1
    })]
    public static void iterBasicStmts(FSharpFunc<Statement, Unit> f, Scene scene)
    {
      Statement[] statements = scene.Statements;

      foreach (var s in statements)
        IterateStatements(f, s);
    }

    /// <summary>
    /// Rebuilds the statement tree with f applied to each leaf statement. Blocks and ifs are
    /// rebuilt with their original Meta, and an if keeps its original condition expression.
    /// Whatever f returns is placed as is and is not walked again, so if f returns a new block,
    /// that block's children are not mapped.
    /// </summary>
    internal static Statement MapStatements(FSharpFunc<Statement, Statement> f, Statement s)
    {
      // Wrapping f lets OptionModule.Map apply this same recursive mapping to the optional else
      // branch; None stays None.
      FSharpFunc<Statement, Statement> f2 = new StatementMapper(f);
      StatementT stmt = s.Stmt;
      
      switch (stmt.Tag)
      {
        case 1:
        {
          StatementT.Block block = (StatementT.Block)stmt;
          Statement[] statements = block.Item;
          // A fresh array leaves the input block untouched; an empty block yields an empty new
          // block.
          Statement[] newStmts = new Statement[statements.Length];

          for (int i = 0; i < newStmts.Length; i++)
            newStmts[i] = MapStatements(f, statements[i]);
            
          return new Statement(StatementT.NewBlock(newStmts), s.Meta);
        }
        case 5:
        {
          StatementT.IfStatement ifStatement = (StatementT.IfStatement)stmt;
          Expression expression = ifStatement.Item1;
          FSharpOption<Statement> fsharpOption = ifStatement.Item3;

          return new Statement(
            StatementT.NewIfStatement(expression, MapStatements(f, ifStatement.Item2),
                                      OptionModule.Map<Statement, Statement>(f2, fsharpOption)),
            s.Meta);
        }
        default:
          // A leaf statement is replaced by whatever f returns.
          return f.Invoke(s);
      }
    }

    [CompilationArgumentCounts(new int[]
    {
      1,
      1
    })]
    public static Statement[] mapBasicStmtsS(FSharpFunc<Statement, Statement> f, Statement[] body)
    {
      // Maps a bare statement array rather than a scene. Each element goes through MapStatements,
      // and the results are collected into a new array of the same length, leaving body unchanged.
      FSharpFunc<Statement, Statement> f2 = f;
      Statement[] array = body;
      Statement[] statementArray = new Statement[body.Length];
      for (int index = 0; index < statementArray.Length; ++index)
        statementArray[index] = AstManipulation.MapStatements(f2, array[index]);
      return statementArray;
    }

    /// <summary>
    /// Pre-order walk: f sees each node before its children. A call visits its callee, then each
    /// argument from left to right, and a reference visits its target. For a call whose callee is a
    /// reference to some expression n and whose single argument is x, f is invoked on the call,
    /// then on the reference, then on n, then on x.
    /// </summary>
    internal static void IterateExpressions(FSharpFunc<Expression, Unit> f, Expression e)
    {
      while(true)
      {
        f.Invoke(e);
        var expression = e.Expr;

        switch (expression.Tag)
        {
          case 3:
          {
            ExpressionT.CallFunc callFunc = (ExpressionT.CallFunc)expression;
            Expression ex = callFunc.Item1;
            Expression[] args = callFunc.Item2;

            IterateExpressions(f, ex);
            
            foreach (Expression arg in args)
              IterateExpressions(f, arg);

            break;
          }
          case 4:
          {
            ExpressionT.Reference reference = (ExpressionT.Reference)expression;
            // The reference target is handled by looping instead of recursing, so a long chain of
            // nested references does not deepen the call stack.
            e = reference.Item1;

            continue;
          }
        }

        // Every other expression kind is a leaf here: once f has seen it, the walk of this branch
        // ends.
        return;
      }
    }

    /// <summary>
    /// Hands f every expression reachable from a statement, and each root goes through
    /// IterateExpressions so its sub-expressions are included too. Unlike IterateStatements, this
    /// walk visits the if condition, before either branch.
    /// </summary>
    internal static void IterateStatementExpressions(FSharpFunc<Expression, Unit> f, Statement s)
    {
      FSharpFunc<Statement, Unit> f2 = new StatementExpressionIterator(f);
      StatementT stmt = s.Stmt;
      
      // Statement kinds with no case below contribute no expressions.
      switch (stmt.Tag)
      {
        case 1:
        {
          Statement[] stmts = ((StatementT.Block)stmt).Item;

          foreach (Statement inner in stmts)
            IterateStatementExpressions(f, inner);

          break;
        }
        // Only the argument array of a stage-direction action is visited; any other action kind is
        // skipped.
        case 2:
        {
          StatementT.Action action = (StatementT.Action)stmt;
          ActionStatement actionStatement = action.Item.Statement;
          
          if (!actionStatement.IsStageDirection)
            break;

          ActionStatement.StageDirection stageDirection = (ActionStatement.StageDirection)actionStatement;
          Expression[] arg3 = stageDirection.Item3;

          foreach (Expression e in arg3)
            IterateExpressions(f, e);

          break;
        }
        case 3:
        {
          StatementT.ExpressionStatement expressionStatement = (StatementT.ExpressionStatement)stmt;
          Expression inner = expressionStatement.Item;
          IterateExpressions(f, inner);
          break;
        }
        case 5:
        {
          StatementT.IfStatement ifStatement = (StatementT.IfStatement)stmt;
          Expression condition = ifStatement.Item1;
          FSharpOption<Statement> statements1 = ifStatement.Item3;
          Statement item = ifStatement.Item2;
          IterateExpressions(f, condition);
          IterateStatementExpressions(f, item);
          OptionModule.Iterate<Statement>(f2, statements1);
          break;
        }
        case 6:
        {
          StatementT.Assignment assignment = (StatementT.Assignment)stmt;
          Expression right = assignment.Item2;
          Expression left = assignment.Item1;
          // The assignment target is visited before the assigned value.
          IterateExpressions(f, left);
          IterateExpressions(f, right);
          break;
        }
      }
    }

    /// <summary>
    /// Visits every expression and sub-expression in the scene's statements in source order, and f
    /// sees each node before its children.
    /// </summary>
    [CompilationArgumentCounts(new int[]
    {
      1,
      1
    })]
    public static void iterInternalExpressions(FSharpFunc<Expression, Unit> f, Scene scene)
    {
      Statement[] statements = scene.Statements;

      foreach (var s in statements)
        IterateStatementExpressions(f, s);
    }

    /// <summary>
    /// Replaces each root expression of a statement with f's result: stage-direction arguments,
    /// expression-statement bodies, if conditions and both sides of an assignment. Unlike the
    /// iteration above, this does not push f into sub-expressions. f receives the whole root and
    /// must deal with its children itself, for example through mapTerminalExpression.
    /// </summary>
    internal static Statement MapStatementExpressions(FSharpFunc<Expression, Expression> f, Statement s)
    {
      FSharpFunc<Statement, Statement> f2 = new StatementExpressionMapper(f);
      StatementT stmt = s.Stmt;
      
      switch (stmt.Tag)
      {
        case 1:
        {
          Statement[] stmts = ((StatementT.Block)stmt).Item;
          Statement[] statementArray = new Statement[stmts.Length];

          for (int i = 0; i < statementArray.Length; i++)
            statementArray[i] = MapStatementExpressions(f, stmts[i]);

          return new Statement(StatementT.NewBlock(statementArray), s.Meta);
        }
        case 2:
        {
          StatementT.Action action = (StatementT.Action)stmt;
          ActionStatement actionStatement = action.Item.Statement;
          
          // A non-stage-direction action is returned as the same instance, not copied.
          if (!actionStatement.IsStageDirection)
            return s;

          ActionStatement.StageDirection stageDirection = (ActionStatement.StageDirection)actionStatement;
          string stage = stageDirection.Item2;
          StageDirectionBlockType stageType = stageDirection.Item1;
          Expression[] args = stageDirection.Item3;
          // The rebuilt action keeps the original block type, stage name, label and tags; only the
          // argument expressions change.
          Ast.Action item = action.Item;

          var nargs = new Expression[args.Length];
          for (int i = 0; i < nargs.Length; i++)
            nargs[i] = f.Invoke(args[i]);

          return new Statement(
            StatementT.NewAction(new Ast.Action(
                                            ActionStatement.NewStageDirection(
                                                stageType, stage, nargs), 
                                            item.Label, item.Tags)),
            s.Meta);
        }
        case 3:
        {
          StatementT.ExpressionStatement expressionStatement = (StatementT.ExpressionStatement)stmt;
          Expression e = expressionStatement.Item;

          return new Statement(StatementT.NewExpressionStatement(f.Invoke(e)), s.Meta);
        }
        case 5:
        {
          StatementT.IfStatement ifStatement = (StatementT.IfStatement)stmt;
          Expression condition = ifStatement.Item1;
          FSharpOption<Statement> statements1 = ifStatement.Item3;
          Statement item = ifStatement.Item2;

          return new Statement(
            StatementT.NewIfStatement(f.Invoke(condition), MapStatementExpressions(f, item),
                                      OptionModule.Map<Statement, Statement>(f2, statements1)),
            s.Meta);
        }
        case 6:
        {
          StatementT.Assignment assignment = (StatementT.Assignment)stmt;
          Expression right = assignment.Item2;
          Expression expression = assignment.Item1;

          // C# evaluates arguments from left to right, so f sees the assignment target before the
          // value, which matters if f has side effects.
          return new Statement(StatementT.NewAssignment(f.Invoke(expression), f.Invoke(right)), s.Meta);
        }
        // Statement kinds without expressions come back as the same object.
        default:
          return s;
      }
    }

    /// <summary>
    /// Builds a new scene with the same name and Meta. Its statements have their root expressions
    /// replaced by f through MapStatementExpressions.
    /// </summary>
    [CompilationArgumentCounts(new int[]
    {
      1,
      1
    })]
    public static Scene mapExpressions(FSharpFunc<Expression, Expression> f, Scene scene)
    {
      string name = scene.Name;
      Statement[] statements = scene.Statements;
      Statement[] statementArray = new Statement[statements.Length];
      string str = name;

      for (int index = 0; index < statementArray.Length; ++index)
        statementArray[index] = MapStatementExpressions(f, statements[index]);

      return new Scene(str, statementArray, scene.Meta);
    }

    /// <summary>
    /// Top-down replace. f is asked first, and if it returns Some, that value replaces the whole
    /// node and its children are never examined. If it returns None, the walk continues into a
    /// call's callee and arguments or into a reference's target, and any other kind is returned
    /// unchanged.
    /// </summary>
    internal static Expression MapExpressionOrChildren(FSharpFunc<Expression, FSharpOption<Expression>> f, Expression e)
    {
      FSharpOption<Expression> some = f.Invoke(e);

      // F# represents None as null, so this check selects the None case.
      if (null == some)
      {
        var expression = e.Expr;

        switch (expression.Tag)
        {
          case 3:
          {
            ExpressionT.CallFunc callFunc = (ExpressionT.CallFunc)expression;
            Expression callee = callFunc.Item1;
            Expression[] args = callFunc.Item2;

            Expression left = MapExpressionOrChildren(f, callee);
              
            var nargs = new Expression[args.Length];
            for (int i = 0; i < nargs.Length; i++)
              nargs[i] = MapExpressionOrChildren(f, args[i]);

            // Calls and references are rebuilt as new nodes with the original Meta even when no
            // child was replaced.
            return new Expression(ExpressionT.NewCallFunc(left, nargs), e.Meta);
          }
          case 4:
          {
            ExpressionT.Reference reference = (ExpressionT.Reference)expression;
            Expression refLeft = reference.Item1;
            string refRight = reference.Item2;

            return new Expression(ExpressionT.NewReference(MapExpressionOrChildren(f, refLeft), refRight), e.Meta);
          }
        }

        return e;
      }
      else
        return some.Value;
    }

    /// <summary>
    /// Covers the same statement kinds as MapStatementExpressions, but each root expression goes
    /// through MapExpressionOrChildren. That lets f replace nodes at any depth by returning Some
    /// and leave all others alone with None.
    /// </summary>
    internal static Statement MapStatementOptionalExpressions(FSharpFunc<Expression, FSharpOption<Expression>> f, Statement s)
    {
      // The wrapper carries f into the optional else branch through OptionModule.Map.
      FSharpFunc<Statement, Statement> f2 = new StatementOptionalExpressionMapper(f);
      StatementT stmt = s.Stmt;
      
      switch (stmt.Tag)
      {
        case 1:
        {
          Statement[] stmts = ((StatementT.Block)stmt).Item;
          Statement[] statementArray = new Statement[stmts.Length];

          for (int i = 0; i < statementArray.Length; i++)
            statementArray[i] = MapStatementOptionalExpressions(f, stmts[i]);

          return new Statement(StatementT.NewBlock(statementArray), s.Meta);
        }
        case 2:
        {
          StatementT.Action action = (StatementT.Action)stmt;
          ActionStatement actionStatement = action.Item.Statement;
          
          // As in the other mappers, a non-stage-direction action passes through as the same
          // instance.
          if (!actionStatement.IsStageDirection)
            return s;

          ActionStatement.StageDirection stageDirection = (ActionStatement.StageDirection)actionStatement;
          string stage = stageDirection.Item2;
          StageDirectionBlockType stageType = stageDirection.Item1;
          Expression[] args = stageDirection.Item3;
          Ast.Action item = action.Item;

          var nargs = new Expression[args.Length];
          for (int i = 0; i < nargs.Length; i++)
            nargs[i] = MapExpressionOrChildren(f, args[i]);

          return new Statement(
            StatementT.NewAction(new Ast.Action(
                                            ActionStatement.NewStageDirection(
                                                stageType, stage, nargs),
                                            item.Label, item.Tags)),
            s.Meta);
        }
        case 3:
        {
          StatementT.ExpressionStatement expressionStatement = (StatementT.ExpressionStatement)stmt;
          Expression e = expressionStatement.Item;

          return new Statement((StatementT.NewExpressionStatement(MapExpressionOrChildren(f, e))), s.Meta);
        }
        case 5:
        {
          StatementT.IfStatement ifStatement = (StatementT.IfStatement)stmt;
          Expression condition = ifStatement.Item1;
          FSharpOption<Statement> statements1 = ifStatement.Item3;
          Statement item = ifStatement.Item2;

          return new Statement(
            StatementT.NewIfStatement(MapExpressionOrChildren(f, condition), MapStatementOptionalExpressions(f, item),
                                      OptionModule.Map<Statement, Statement>(f2, statements1)),
            s.Meta);
        }
        case 6:
        {
          StatementT.Assignment assignment = (StatementT.Assignment)stmt;
          Expression right = assignment.Item2;
          Expression expression = assignment.Item1;

          return new Statement(StatementT.NewAssignment(MapExpressionOrChildren(f, expression), MapExpressionOrChildren(f, right)), s.Meta);
        }
        default:
          return s;
      }
    }

    /// <summary>
    /// Scene-level entry for the Some/None rewrite: the scene's name and Meta are kept, and each
    /// top-level statement is rebuilt by MapStatementOptionalExpressions.
    /// </summary>
    [CompilationArgumentCounts(new int[]
    {
      1,
      1
    })]
    public static Scene mapInternalExpressions(FSharpFunc<Expression, FSharpOption<Expression>> f,
                                               Scene scene)
    {
      string name = scene.Name;
      Statement[] statements = scene.Statements;
      Statement[] statementArray = new Statement[statements.Length];
      string str = name;

      for (int index = 0; index < statementArray.Length; ++index)
        statementArray[index] = MapStatementOptionalExpressions(f, statements[index]);

      return new Scene(str, statementArray, scene.Meta);
    }

    /// <summary>
    /// Applies the same rule as MapExpressionOrChildren to a single expression: on each path from
    /// the root, the first node for which f returns Some is replaced, and nothing beneath it is
    /// examined. For a call with arguments x and y where f returns Some only for x, the callee and
    /// y are searched deeper while x is swapped whole.
    /// </summary>
    [CompilationArgumentCounts(new int[]
    {
      1,
      1
    })]
    public static Expression mapFirstExpression(
      FSharpFunc<Expression, FSharpOption<Expression>> f, Expression e)
    {
      FSharpOption<Expression> some = f.Invoke(e);

      if (null == some)
      {
        var expression = e.Expr;

        switch (expression.Tag)
        {
          case 3:
          {
            ExpressionT.CallFunc callFunc = (ExpressionT.CallFunc)expression;
            Expression callee = callFunc.Item1;
            Expression[] args = callFunc.Item2;

            Expression left = mapFirstExpression(f, callee);

            var nargs = new Expression[args.Length];
            for (int i = 0; i < nargs.Length; i++)
              nargs[i] = mapFirstExpression(f, args[i]);

            return new Expression(ExpressionT.NewCallFunc(left, nargs), e.Meta);
          }
          case 4:
          {
            ExpressionT.Reference reference = (ExpressionT.Reference)expression;
            Expression refLeft = reference.Item1;
            string refRight = reference.Item2;

            return new Expression(ExpressionT.NewReference(mapFirstExpression(f, refLeft), refRight),
              e.Meta);
          }
        }

        return e;
      }
      else
        return some.Value;
    }

    /// <summary>
    /// Bottom-up leaf map. Calls and references are rebuilt around their mapped children with the
    /// original Meta, and f runs only on other expression kinds, so it never sees a call or
    /// reference node itself. For a call with callee n and argument x, f runs on n, then on x, and
    /// the new call is assembled from the two results.
    /// </summary>
    [CompilationArgumentCounts(new int[]
    {
      1,
      1
    })]
    public static Expression mapTerminalExpression(FSharpFunc<Expression, Expression> f,
                                                   Expression e)
    {
      var expression = e.Expr;

      switch (expression.Tag)
      {
        case 3:
        {
          ExpressionT.CallFunc callFunc = (ExpressionT.CallFunc)expression;
          Expression callee = callFunc.Item1;
          Expression[] args = callFunc.Item2;

          Expression left = mapTerminalExpression(f, callee);

          var nargs = new Expression[args.Length];
          for (int i = 0; i < nargs.Length; i++)
            nargs[i] = mapTerminalExpression(f, args[i]);

          return new Expression(ExpressionT.NewCallFunc(left, nargs), e.Meta);
        }
        case 4:
        {
          ExpressionT.Reference reference = (ExpressionT.Reference)expression;
          Expression refLeft = reference.Item1;
          string refRight = reference.Item2;

          return new Expression(ExpressionT.NewReference(mapTerminalExpression(f, refLeft), refRight), e.Meta);
        }
      }

      return f.Invoke(e);
    }

    /// <summary>
    /// Recomputes Meta through an expression tree. f is curried as parent Meta, then the node's own
    /// Meta, and its result becomes both this node's Meta and the parent passed to every child.
    /// Every node is rebuilt, leaves included, because each one receives the new Meta.
    /// </summary>
    internal static Expression MapMetaExpression(FSharpFunc<Meta, FSharpFunc<Meta, Meta>> f, Meta parent, Expression expr)
    {
      // Applying this closure to the new Meta alone gives the per-argument mapper used for call
      // arguments below.
      FSharpFunc<Meta, FSharpFunc<Expression, Expression>> f2 =
        new MetaExpressionMapper(f);
      // InvokeFast supplies both curried arguments to f in one call.
      Meta meta = FSharpFunc<Meta, Meta>.InvokeFast<Meta>(f, parent, expr.Meta);
      ExpressionT expressionT;

      switch (expr.Expr.Tag)
      {
        case 3:
        {
          ExpressionT.CallFunc callFunc = (ExpressionT.CallFunc)expr.Expr;
          Expression e = callFunc.Item1;
          Expression[] args = callFunc.Item2;

          // The callee is mapped before the arguments, and both use this node's new Meta as their
          // parent.
          Expression left = MapMetaExpression(f, meta, e);
          FSharpFunc<Expression, Expression> _f = f2.Invoke(meta);

          var nargs = new Expression[args.Length];
          for (int i = 0; i < nargs.Length; i++)
            nargs[i] = _f.Invoke(args[i]);

          expressionT = ExpressionT.NewCallFunc(left, nargs);
          break;
        }
        case 4:
        {
          ExpressionT.Reference reference = (ExpressionT.Reference)expr.Expr;
          Expression refLeft = reference.Item1;
          string exp = reference.Item2;
          expressionT = ExpressionT.NewReference(MapMetaExpression(f, meta, refLeft), exp);
          break;
        }
        default:
        {
          // Other kinds keep their contents; only their Meta is replaced in the returned node.
          expressionT = expr.Expr;
          break;
        }
      }

      return new Expression(expressionT, meta);
    }

    /// <summary>
    /// Statement counterpart: the new Meta is f applied to parent and stmt.Meta, and it becomes the
    /// parent of nested statements and expressions. Expressions in expression statements, if
    /// conditions and assignments go through MapMetaExpression directly. Stage-direction arguments
    /// instead go through the caller-supplied mapExpr, partially applied to the new Meta.
    /// </summary>
    internal static Statement MapMetaStatement(FSharpFunc<Meta, FSharpFunc<Meta, Meta>> f, FSharpFunc<Meta, FSharpFunc<Expression, Expression>> mapExpr, Meta parent, Statement stmt)
    {
      FSharpFunc<Meta, FSharpFunc<Statement, Statement>> f2 =
        new MetaStatementMapper(f, mapExpr);
      Meta meta = FSharpFunc<Meta, Meta>.InvokeFast<Meta>(f, parent, stmt.Meta);
      StatementT stmt1;
      switch (stmt.Stmt.Tag)
      {
        case 1:
        {
          Statement[] stmts = ((StatementT.Block)stmt.Stmt).Item;
          // Block children are mapped through the closure, so each child recomputes its own Meta
          // from this block's new one.
          FSharpFunc<Statement, Statement> _f = f2.Invoke(meta);
          Statement[] statementArray = new Statement[stmts.Length];
          for (int i = 0; i < statementArray.Length; i++)
            statementArray[i] = _f.Invoke(stmts[i]);
          stmt1 = StatementT.NewBlock(statementArray);
          break;
        }
        case 2:
          {
            StatementT.Action action = (StatementT.Action)stmt.Stmt;
            ActionStatement actionStatement = action.Item.Statement;
            
            if (!actionStatement.IsStageDirection)
            {
              // A non-stage-direction action keeps its contents but still receives the new Meta in
              // the returned statement.
              stmt1 = stmt.Stmt;
              break;
            }

            ActionStatement.StageDirection stageDirection = (ActionStatement.StageDirection)actionStatement;
            string stage = stageDirection.Item2;
            StageDirectionBlockType stageType = stageDirection.Item1;
            Expression[] args = stageDirection.Item3;
            Ast.Action item = action.Item;
            var _f = mapExpr.Invoke(meta);

            var nargs = new Expression[args.Length];
            for (int i = 0; i < nargs.Length; i++)
              nargs[i] = _f.Invoke(args[i]);

            stmt1 = StatementT.NewAction(new Ast.Action(ActionStatement.NewStageDirection(stageType, stage, nargs), item.Label, item.Tags));
            break;
          }
        case 3:
        {
          StatementT.ExpressionStatement expressionStatement = (StatementT.ExpressionStatement)stmt.Stmt;
          Expression e = expressionStatement.Item;
          stmt1 = StatementT.NewExpressionStatement(MapMetaExpression(f, meta, e));
          break;
        }
        case 5:
        {
          StatementT.IfStatement ifStatement = (StatementT.IfStatement)stmt.Stmt;
          Expression condition = ifStatement.Item1;
          FSharpOption<Statement> statements1 = ifStatement.Item3;
          Statement item = ifStatement.Item2;
          // The then branch recurses directly and the else option goes through the closure; both
          // get the if statement's new Meta as parent.
          stmt1 = StatementT.NewIfStatement(MapMetaExpression(f, meta, condition), MapMetaStatement(f, mapExpr, meta, item), OptionModule.Map<Statement, Statement>(f2.Invoke(meta), statements1));
          break;
        }
        case 6:
        {
          StatementT.Assignment assignment = (StatementT.Assignment)stmt.Stmt;
          Expression right = assignment.Item2;
          Expression expr = assignment.Item1;
          stmt1 = StatementT.NewAssignment(MapMetaExpression(f, meta, expr), MapMetaExpression(f, meta, right));
          break;
        }
        default:
        {
          StatementT stmtT = stmt.Stmt;
          stmt1 = stmtT;
          break;
        }
      }
      // Every statement kind, including those kept as is, is wrapped in a new Statement that
      // carries the recomputed Meta.
      return new Statement(stmt1, meta);
    }

    /// <summary>
    /// The scene's own Meta serves as parent for each top-level statement but is not itself passed
    /// through f, so it is kept unchanged along with the name.
    /// </summary>
    internal static Scene MapSceneMeta(
      FSharpFunc<Meta, FSharpFunc<Statement, Statement>> mapStmt, Scene scene)
    {
      string name = scene.Name;
      FSharpFunc<Statement, Statement> fsharpFunc =
        mapStmt.Invoke(scene.Meta);
      Statement[] stmts = scene.Statements;
      Statement[] statementArray = new Statement[stmts.Length];
      string str = name;

      for (int index = 0; index < statementArray.Length; ++index)
        statementArray[index] = fsharpFunc.Invoke(stmts[index]);

      return new Scene(str, statementArray, scene.Meta);
    }

    /// <summary>
    /// Recomputes the Meta of every statement and expression in all scenes of the program. Each
    /// node's Meta is derived from its parent's new Meta, starting from the scene's Meta. The
    /// program's Types and each scene's name and Meta pass through unchanged.
    /// </summary>
    [CompilationArgumentCounts(new int[]
    {
      1,
      1
    })]
    public static Program mapMeta(FSharpFunc<Meta, FSharpFunc<Meta, Meta>> f, Program p)
    {
      // This expression mapper becomes the mapExpr used for stage-direction arguments. It forwards
      // to MapMetaExpression with the same f, so those arguments get the same treatment as other
      // expressions.
      var fsharpFunc1 = new ProgramExpressionMapper(f);
      var fsharpFunc2 = new SceneStatementMapper(f, fsharpFunc1);
      Scene[] scenes = p.Scenes;
      Scene[] statementArray = new Scene[scenes.Length];
      
      for (int index = 0; index < statementArray.Length; ++index)
        statementArray[index] = MapSceneMeta(fsharpFunc2, scenes[index]);

      return new Program(statementArray, p.Types);
    }

    /// <summary>
    /// Wraps an action statement in an if whose else branch is a no-op action with the same label
    /// and tags. The else statement reuses the action's Meta, while the if gets the given meta. A
    /// statement that is not an action (tag 2) throws ArgumentException naming the action
    /// parameter.
    /// </summary>
    [CompilationArgumentCounts(new int[]
    {
      1,
      1,
      1
    })]
    public static Statement makeActionBrachElseNop(Meta meta, Expression cond, Statement action)
    {
      StatementT stmt = action.Stmt;
      
      if (stmt.Tag == 2)
      {
        StatementT.Action action1 = (StatementT.Action)stmt;
        Ast.Action item = action1.Item;
        Statement elseItem = new Statement(StatementT.NewAction(new Ast.Action(ActionStatement.NopAction, item.Label, item.Tags)), action.Meta);

        return new Statement(StatementT.NewIfStatement(cond, action, FSharpOption<Statement>.Some(elseItem)), meta);
      }

      throw new ArgumentException("Not an action statement!", "action");
    }

    /// <summary>
    /// Builds a stage-direction action statement with a null label and an empty tag array; isBlock
    /// true selects the Default block type and false selects No.
    /// </summary>
    public static Statement makeStage(Meta meta, bool isBlock, string name, Expression[] args)
    {
      StageDirectionBlockType blockT;
      if (isBlock)
        blockT = StageDirectionBlockType.Default;
      else
        blockT = StageDirectionBlockType.No;

      var stg = ActionStatement.NewStageDirection(blockT, name, args);
      return new Statement(StatementT.NewAction(new Ast.Action(stg, null, new string[0])), meta);
    }

    /// <summary>
    /// F# function object that carries IterateStatements into an option; it holds the caller's f
    /// and recurses with it.
    /// </summary>
    [Serializable]
    internal sealed class StatementIterator : FSharpFunc<Statement, Unit>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Statement, Unit> Inner;

      [DebuggerNonUserCode]
      internal StatementIterator(FSharpFunc<Statement, Unit> f)
      {
        this.Inner = f;
      }

      public override Unit Invoke(Statement s)
      {
        AstManipulation.IterateStatements(this.Inner, s);
        // F# represents unit as null, so null is the unit result.
        return (Unit) null;
      }
    }

    /// <summary>
    /// Function object that applies MapStatements with the stored f; it is used for the optional
    /// else branch.
    /// </summary>
    [Serializable]
    internal sealed class StatementMapper : FSharpFunc<Statement, Statement>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Statement, Statement> Inner;

      [DebuggerNonUserCode]
      internal StatementMapper(FSharpFunc<Statement, Statement> f)
      {
        this.Inner = f;
      }

      public override Statement Invoke(Statement s)
      {
        return AstManipulation.MapStatements(this.Inner, s);
      }
    }

    /// <summary>
    /// Function object that runs IterateStatementExpressions with the stored f on an optional else
    /// branch.
    /// </summary>
    [Serializable]
    internal sealed class StatementExpressionIterator : FSharpFunc<Statement, Unit>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Expression, Unit> Inner;

      [DebuggerNonUserCode]
      internal StatementExpressionIterator(FSharpFunc<Expression, Unit> f)
      {
        this.Inner = f;
      }

      public override Unit Invoke(Statement s)
      {
        AstManipulation.IterateStatementExpressions(this.Inner, s);
        return (Unit) null;
      }
    }

    /// <summary>
    /// Function object around MapStatementExpressions, used for else branches.
    /// </summary>
    [Serializable]
    internal sealed class StatementExpressionMapper : FSharpFunc<Statement, Statement>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Expression, Expression> Inner;

      [DebuggerNonUserCode]
      internal StatementExpressionMapper(FSharpFunc<Expression, Expression> f)
      {
        this.Inner = f;
      }

      public override Statement Invoke(Statement s)
      {
        return AstManipulation.MapStatementExpressions(this.Inner, s);
      }
    }

    /// <summary>
    /// Function object around MapStatementOptionalExpressions, used for else branches.
    /// </summary>
    [Serializable]
    internal sealed class StatementOptionalExpressionMapper : FSharpFunc<Statement, Statement>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Expression, FSharpOption<Expression>> Inner;

      [DebuggerNonUserCode]
      internal StatementOptionalExpressionMapper(FSharpFunc<Expression, FSharpOption<Expression>> f)
      {
        this.Inner = f;
      }

      public override Statement Invoke(Statement s)
      {
        return AstManipulation.MapStatementOptionalExpressions(this.Inner, s);
      }
    }

    /// <summary>
    /// Two-argument F# closure over f. Applying it to a Meta alone yields an
    /// Expression-to-Expression mapper that runs MapMetaExpression with that Meta as parent.
    /// </summary>
    [Serializable]
    internal sealed class MetaExpressionMapper :
      OptimizedClosures.FSharpFunc<Meta, Expression, Expression>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Meta, FSharpFunc<Meta, Meta>> Inner;

      [DebuggerNonUserCode]
      internal MetaExpressionMapper(FSharpFunc<Meta, FSharpFunc<Meta, Meta>> f)
      {
        this.Inner = f;
      }

      public override Expression Invoke(Meta parent, Expression expr)
      {
        return AstManipulation.MapMetaExpression(this.Inner, parent, expr);
      }
    }

    /// <summary>
    /// Forwards to MapMetaExpression exactly as MetaExpressionMapper does; mapMeta passes it to the
    /// statement mappers as mapExpr.
    /// </summary>
    [Serializable]
    internal sealed class ProgramExpressionMapper :
      OptimizedClosures.FSharpFunc<Meta, Expression, Expression>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Meta, FSharpFunc<Meta, Meta>> Inner;

      [DebuggerNonUserCode]
      internal ProgramExpressionMapper(FSharpFunc<Meta, FSharpFunc<Meta, Meta>> f)
      {
        this.Inner = f;
      }

      public override Expression Invoke(Meta parent, Expression expr)
      {
        return AstManipulation.MapMetaExpression(this.Inner, parent, expr);
      }
    }

    /// <summary>
    /// Closure over both f and mapExpr, so nested statements reached through Invoke(meta) use the
    /// same pair that MapMetaStatement received.
    /// </summary>
    [Serializable]
    internal sealed class MetaStatementMapper :
      OptimizedClosures.FSharpFunc<Meta, Statement, Statement>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Meta, FSharpFunc<Meta, Meta>> Inner;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Meta, FSharpFunc<Expression, Expression>> mapExpr;

      [DebuggerNonUserCode]
      internal MetaStatementMapper(
        FSharpFunc<Meta, FSharpFunc<Meta, Meta>> f,
        FSharpFunc<Meta, FSharpFunc<Expression, Expression>> mapExpr)
      {
        this.Inner = f;
        this.mapExpr = mapExpr;
      }

      public override Statement Invoke(Meta parent, Statement stmt)
      {
        return AstManipulation.MapMetaStatement(this.Inner, mapExpr, parent, stmt);
      }
    }

    /// <summary>
    /// Forwards to MapMetaStatement as MetaStatementMapper does. mapMeta hands it to MapSceneMeta,
    /// which applies it to the scene's Meta and then to each top-level statement.
    /// </summary>
    [Serializable]
    internal sealed class SceneStatementMapper :
      OptimizedClosures.FSharpFunc<Meta, Statement, Statement>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Meta, FSharpFunc<Meta, Meta>> Inner;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Meta, FSharpFunc<Expression, Expression>> mapExpr;

      [DebuggerNonUserCode]
      internal SceneStatementMapper(
        FSharpFunc<Meta, FSharpFunc<Meta, Meta>> f,
        FSharpFunc<Meta, FSharpFunc<Expression, Expression>> mapExpr)
      {
        this.Inner = f;
        this.mapExpr = mapExpr;
      }

      public override Statement Invoke(Meta parent, Statement stmt)
      {
        return AstManipulation.MapMetaStatement(this.Inner, this.mapExpr, parent, stmt);
      }
    }
  }
}
