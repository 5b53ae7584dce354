using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Obbevo.Scripting
{
  using static Ast;
  using static AstManipulation;

  /// <summary>
  /// What content compilation does to a program between its two typecheck phases, so that the
  /// interpreter and the code generator get only what they run: sections made scenes, scene calls
  /// inlined, counter comparisons made tests of counter_ facts, foralls grounded.
  /// </summary>
  public static partial class CompilerPasses
  {
    /// <summary>A compile error of the content at loc, as the typechecker reports its errors.</summary>
    internal static ScriptingException error(Typechecker.ErrorCode code, IO.TextLocation loc, string msg)
    {
      return new ScriptingException(new ScriptingError { subtype = "typecheck", severity = Severity.Error, code = (int)code, location = loc, errorMessage = msg });
    }

    /// <summary>
    /// Section S of scene X becomes the scene "X$S" (a section inside it "X$S$T"), with X's
    /// attributes; X keeps its other statements.
    /// </summary>
    public static Program sectionsToScenes(Program program)
    {
      var scenes = new List<Scene>();
      foreach (Scene scene in program.Scenes)
      {
        var sections = new List<Scene>();
        scenes.Add(WithoutSections(scene.Name, scene.Statements, scene.Meta, scene.Meta, sections));
        scenes.AddRange(sections);
      }
      return new Program(scenes.ToArray(), program.Types);
    }

    static Scene WithoutSections(string name, Statement[] body, Meta meta, Meta attributes, List<Scene> sections)
    {
      return new Scene(name, mapBasicStmtsS(FSharpFunc<Statement, Statement>.FromConverter(s => {
        var section = s.Stmt as StatementT.SectionBlock;
        if (section == null) return s;
        var inner = new List<Scene>();
        sections.Add(WithoutSections(name + "$" + section.Item1, section.Item2,
          new Meta(s.Meta.location, attributes.rawAttributes, attributes.suppressedWarnings, attributes.attributes), attributes, inner));
        sections.AddRange(inner);
        return new Statement(StatementT.NewBlock(new Statement[0]), s.Meta);
      }), body), meta);
    }

    /// <summary>Every "call Y;" becomes a block of Y's statements, Y's own calls inlined first.
    /// A scene that calls itself, directly or not, is an error at the call.</summary>
    public static Program inlineSceneCalls(Program program)
    {
      var byName = program.Scenes.ToDictionary(s => s.Name);
      var done = new Dictionary<string, Scene>();
      return new Program(program.Scenes.Select(s => Inlined(s, byName, done, new HashSet<string>())).ToArray(), program.Types);
    }

    static Scene Inlined(Scene scene, Dictionary<string, Scene> byName, Dictionary<string, Scene> done, HashSet<string> calling)
    {
      if (done.TryGetValue(scene.Name, out Scene d)) return d;
      calling.Add(scene.Name);
      d = mapBasicStmts(FSharpFunc<Statement, Statement>.FromConverter(s => {
        var call = s.Stmt as StatementT.SceneCall;
        if (call == null) return s;
        if (calling.Contains(call.Item))
          throw error(Typechecker.ErrorCode.IllegalStatement, s.Meta.location, "Scene " + call.Item + " calls itself");
        return new Statement(StatementT.NewBlock(Inlined(byName[call.Item], byName, done, calling).Statements), s.Meta);
      }), scene);
      calling.Remove(scene.Name);
      return done[scene.Name] = d;
    }

    /// <summary>
    /// "holds c OP n" (or previously) becomes a test of the facts counter_(c, k) that the logic
    /// state keeps for counter c: c == n holds counter_(c, n), c &lt; n is counter_(c, 0) || ...
    /// || counter_(c, n - 1), and the others are made from these two.
    /// </summary>
    public static Program compileCounterComparisons(Program program)
    {
      var f = FSharpFunc<Expression, FSharpOption<Expression>>.FromConverter(CounterTest);
      return new Program(program.Scenes.Select(s => mapInternalExpressions(f, s)).ToArray(), program.Types);
    }

    static FSharpOption<Expression> CounterTest(Expression e)
    {
      var call = TryGetOperatorCall(e.Expr);
      if (call == null || call.Value.Item2.Length != 2 || !call.Value.Item1.IsComparison) return null;
      var counter = call.Value.Item2[0].Expr as ExpressionT.LogicExpression;
      var literal = call.Value.Item2[1].Expr as ExpressionT.Literal;
      if (counter == null || literal == null || !(literal.Item is int)) return null;
      int n = (int)literal.Item;
      Atom c = counter.Item2;
      Func<int, Expression> holds = k => new Expression(ExpressionT.NewLogicExpression(counter.Item1, new Atom(c.Meta, Obbevo.ModuleValues.Logic.CounterPredicate.Name, new[] {
        new Term(TermT.NewFunction(c.Name, c.Args), c.Meta), new Term(TermT.NewConstant(k), call.Value.Item2[1].Meta) })), e.Meta);
      Func<Expression, Expression> not = x => new Expression(ExpressionT.NewCallFunc(new Expression(ExpressionT.NewOperatorExp(Operator.Not), EmptyMeta), new[] { x }), e.Meta);
      Func<int, Expression> less = k => k <= 0 ? new Expression(ExpressionT.NewLiteral(false), e.Meta)
        : makeBinaryOperatorChain(Operator.Or, ListModule.OfSeq(Enumerable.Range(0, k).Select(holds)));
      Operator op = call.Value.Item1;
      Expression test = op.IsEqual ? holds(n) : op.IsNotEqual ? not(holds(n)) : op.IsLess ? less(n) : op.IsLessOrEqual ? less(n + 1)
        : op.IsGreaterOrEqual ? not(less(n)) : not(less(n + 1));
      return FSharpOption<Expression>.Some(test);
    }

    /// <summary>
    /// "forall ?x in p(..?x..) s" becomes a block with, for every fact of the domain that p(..?x..)
    /// matches, "if (holds p(..a..)) s" with ?x replaced by a (an inner forall grounded the same
    /// way).
    /// </summary>
    public static Program groundForalls(Logic.LogicDomain domain, Program program)
    {
      GroundAtom[] facts = domain.data.preterms.Select(t => t.Item1).ToArray();
      var f = FSharpFunc<Statement, Statement>.FromConverter(s => {
        var logic = s.Stmt as StatementT.LogicStatementStatement;
        return logic != null && logic.Item is LogicStatement.Forall ? Grounded(logic.Item, s.Meta, facts, new Dictionary<string, GroundTerm>()) : s;
      });
      return new Program(program.Scenes.Select(s => mapBasicStmts(f, s)).ToArray(), program.Types);
    }

    static Statement Grounded(LogicStatement st, Meta meta, GroundAtom[] facts, Dictionary<string, GroundTerm> env)
    {
      var fa = st as LogicStatement.Forall;
      if (fa == null)
      {
        var fact = ((LogicStatement.FactStatement)st).Item;
        return new Statement(StatementT.NewLogicStatementStatement(LogicStatement.NewFactStatement(new Fact(fact.Action, Bound(fact.Atom, env)))), meta);
      }
      var cases = new List<Statement>();
      foreach (GroundAtom k in facts.Where(k => k.Name == fa.Item2.Name && k.Args.Length == fa.Item2.Args.Length))
      {
        var bound = new Dictionary<string, GroundTerm>(env);
        bound.Remove(fa.Item1);
        if (!fa.Item2.Args.Zip(k.Args, (t, g) => Match(t, g, bound)).All(ok => ok)) continue;
        var test = new Expression(ExpressionT.NewLogicExpression(LogicMode.State, Bound(fa.Item2, bound)), fa.Item2.Meta);
        cases.Add(new Statement(StatementT.NewIfStatement(test, Grounded(fa.Item3, meta, facts, bound), null), meta));
      }
      return new Statement(StatementT.NewBlock(cases.ToArray()), meta);
    }

    /// <summary>Whether term t can stand for g, binding t's unbound variables in env.</summary>
    static bool Match(Term t, GroundTerm g, Dictionary<string, GroundTerm> env)
    {
      var v = t.Value as TermT.Variable;
      if (v != null)
      {
        if (env.TryGetValue(v.Item, out GroundTerm b)) return b.Equals(g);
        env[v.Item] = g;
        return true;
      }
      var c = t.Value as TermT.Constant;
      if (c != null) return g is GroundTerm.Constant gc && gc.Item == c.Item;
      var f = (TermT.Function)t.Value;
      return g is GroundTerm.Function gf && gf.Item1 == f.Item1 && gf.Item2.Length == f.Item2.Length && f.Item2.Zip(gf.Item2, (a, b) => Match(a, b, env)).All(ok => ok);
    }

    static Atom Bound(Atom a, Dictionary<string, GroundTerm> env)
    {
      return new Atom(a.Meta, a.Name, a.Args.Select(t => Bound(t, env)).ToArray());
    }

    static Term Bound(Term t, Dictionary<string, GroundTerm> env)
    {
      var v = t.Value as TermT.Variable;
      if (v != null) return env.TryGetValue(v.Item, out GroundTerm g) ? new Term(Logic.ungroundTermOf(g).Value, t.Meta) : t;
      var f = t.Value as TermT.Function;
      return f == null ? t : new Term(TermT.NewFunction(f.Item1, f.Item2.Select(x => Bound(x, env)).ToArray()), t.Meta);
    }
  }
}
