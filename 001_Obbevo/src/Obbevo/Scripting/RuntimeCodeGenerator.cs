/*
 * Produces the C# source of generated interpreter classes from script statements.
 * StatementTransformer rewrites dialogue lines and logic facts into calls on the generated class.
 * It uses the Transformer helpers to build member paths, calls and constructed values, and it
 * draws allocated fields and logic indices from tcfg. Serializer then writes each remaining
 * statement as indented C# lines. The transformer must run first, because serializeStatement
 * throws on any dialogue or logic statement still left in the tree. The generated class's base
 * constructor starts with empty result, label, scene, expression and block collections.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Obbevo.Scripting
{
  public static partial class CodeGenerator
  {
    public partial class GeneratedInterpreterBase<ScriptApi, StageApi>
    {
      /// <summary>Generated classes pass their scene count and then register every scene.</summary>
      public GeneratedInterpreterBase(int sceneCount)
      {
        this.simulationResult = new List<InterpreterResult>();
        this.logicChanges = new List<GroundLiteral>();
        this.labels = new Dictionary<string, int>();
        // The capacity is sceneCount, so registering every scene does not grow the dictionary.
        this.sceneMapping = new Dictionary<string, System.Action>(sceneCount);
        this.expressionMapping = new Dictionary<string, Func<object>>();
        this.blocks = new List<int>();
      }
    }

    internal static partial class Transformer
    {
      /// <summary>The member path obj.name as one identifier, which the serializer writes as it
      /// stands. A name already qualified from "this." is kept: the statement transformer's calls
      /// pass through the expression transformer again.</summary>
      internal static Ast.Expression @ref(string obj, string name)
      {
        // For example, @ref("this", "assertLogic") gives the identifier "this.assertLogic", and
        // @ref("this", "this.foo") stays "this.foo" rather than becoming "this.this.foo".
        return new Ast.Expression(Ast.ExpressionT.NewIdent(name.StartsWith("this.") ? name : obj + "." + name), Ast.EmptyMeta);
      }

      internal static Ast.Expression call(string obj, string name, Ast.Expression[] args)
      {
        // The callee is a single identifier built by @ref, so call("this", "incrementLogic", [2])
        // is written as this.incrementLogic(2).
        return new Ast.Expression(Ast.ExpressionT.NewCallFunc(@ref(obj, name), args), Ast.EmptyMeta);
      }

      internal static Ast.Expression construct(object o)
      {
        // Wraps any value as it stands, null included. Labels and tag arrays reach the output this
        // way.
        return new Ast.Expression(Ast.ExpressionT.NewConstruct(o), Ast.EmptyMeta);
      }
    }

    internal sealed partial class StatementTransformer
    {
      /// <summary>Turns what needs the allocation set or the logic domain into calls of the
      /// generated class: a dialogue line into addDialogue (emotion and voice line as allocated
      /// fields), a logic fact into assertLogic/retractLogic/incrementLogic of its index. Stage
      /// directions, nops and everything else stay for the serializer.</summary>
      public override Ast.Statement Invoke(Ast.Statement s)
      {
        var action = s.stmt as Ast.StatementT.Action;
        // Only a Dialogue action is rewritten here. A stage direction or nop action falls through
        // and is returned unchanged at the end.
        if (action != null && action.item.statement is Ast.ActionStatement.Dialogue)
        {
          var d = (Ast.ActionStatement.Dialogue)action.item.statement;
          // The DialogueAction arguments are in the order character, emotion, voice line, text.
          // The character and text go in as literals, while the optional emotion and voice line go
          // through option.
          var dialogue = new Ast.Expression(Ast.ExpressionT.NewConstructor(typeof(RuntimeAction.Dialogue), new[] {
            new Ast.Expression(Ast.ExpressionT.NewConstructor(typeof(DialogueAction), new[] {
              literal(d.item1), option(d.item2), option(d.item3), literal(d.item4) }), Ast.EmptyMeta) }), Ast.EmptyMeta);
          // The label goes through construct and the tags through tags, so the label and tags stay
          // in the same form the serializer writes for other actions.
          return statement(s, Transformer.call("this", "addDialogue", new[] { dialogue, Transformer.construct(action.item.label), tags(action.item.tags) }));
        }
        var logic = s.stmt as Ast.StatementT.LogicStatementStatement;
        if (logic != null)
        {
          var fact = logic.item as Ast.LogicStatement.FactStatement;
          // Any logic statement other than a fact, such as an unexpanded forall, is rejected here.
          if (fact == null)
            throw new ArgumentException("forall statements must be a-priori grounded to a block of fact statements", "s");
          // AsGround takes the fact's atom in ground form, which the domain lookups below need.
          var ground = fact.item.atom.AsGround;
          var act = fact.item.action;
          var domain = tcfg.LogicDomainValue;
          // Assert and retract pass the atom's index in the domain. Any other action is treated as
          // an increment and passes the counter index instead.
          var call = act.IsOp_LogicAssert ? Transformer.call("this", "assertLogic", new[] { literal(domain.IndexOfAtom(ground)) })
                   : act.IsOp_LogicRetract ? Transformer.call("this", "retractLogic", new[] { literal(domain.IndexOfAtom(ground)) })
                   : Transformer.call("this", "incrementLogic", new[] { literal(domain.CounterIndexOfCounter(ground)) });
          return statement(s, call);
        }
        return s;
      }

      Ast.Expression option(FSharpOption<string> o)
      {
        // A None emotion or voice line (null) is written as the literal null. A Some value is
        // added to the allocation set, and the expression refers to the allocated field.
        return o == null ? literal(null) : new Ast.Expression(Ast.ExpressionT.NewAllocated(tcfg.AllocationSetValue.AddAllocation(o)), Ast.EmptyMeta);
      }

      static Ast.Expression literal(IComparable o) { return new Ast.Expression(Ast.ExpressionT.NewLiteral(o), Ast.EmptyMeta); }

      /// <summary>
      /// A null tag array and an empty one both become construct(null), so both are written the
      /// same way.
      /// </summary>
      internal static Ast.Expression tags(string[] t) { return Transformer.construct(t == null || t.Length == 0 ? null : t); }

      static Ast.Statement statement(Ast.Statement s, Ast.Expression e)
      {
        // The new expression statement keeps the original statement's meta.
        return new Ast.Statement(Ast.StatementT.NewExpressionStatement(e), s.meta);
      }
    }

    internal static partial class Serializer
    {
      internal static void serializeExpression(bool doParenWrap, TextWriter writer, Ast.Expression e)
      {
        // Only the inner expression is written; the node's meta plays no part in the output.
        serializeExpressionT(doParenWrap, writer, e.expr);
      }

      /// <summary>Writes one statement of a scene method, in the shape of the generated classes:
      /// one call per line, if/else with braces on their own lines, stage directions as addStage of
      /// the stage API's method and nops as a non-blocking addNop. Dialogue and logic statements
      /// must have been turned into calls (StatementTransformer); scene calls and sections must be
      /// gone.</summary>
      internal static void serializeStatement(TextWriter writer, int indentLevel, Ast.Statement stmt)
      {
        // Each level adds four spaces; level 2 gives eight.
        string indent = StringModule.Replicate(indentLevel, "    ");
        var s = stmt.stmt;
        switch (s.Tag)
        {
          case Ast.StatementT.Tags.Block:
            // The braces go at the current indent and the block's statements one level deeper.
            writer.Write(indent + "{\n");
            foreach (var inner in ((Ast.StatementT.Block)s).item)
              serializeStatement(writer, indentLevel + 1, inner);
            writer.Write(indent + "}\n");
            return;
          case Ast.StatementT.Tags.ExpressionStatement:
            writer.Write(indent);
            // A top-level expression statement is written without a paren wrap.
            serializeExpression(false, writer, ((Ast.StatementT.ExpressionStatement)s).item);
            writer.Write(";\n");
            return;
          case Ast.StatementT.Tags.Assignment:
          {
            var a = (Ast.StatementT.Assignment)s;
            writer.Write(indent);
            serializeExpression(false, writer, a.item1);
            writer.Write(" = ");
            serializeExpression(false, writer, a.item2);
            writer.Write(";\n");
            return;
          }
          case Ast.StatementT.Tags.IfStatement:
          {
            var i = (Ast.StatementT.IfStatement)s;
            writer.Write(indent + "if (");
            serializeExpression(false, writer, i.item1);
            writer.Write(")\n");
            serializeBranch(writer, indentLevel, i.item2);
            // item3 is an option, so null (None) means no else branch is written.
            if (i.item3 != null)
            {
              writer.Write(indent + "else\n");
              serializeBranch(writer, indentLevel, i.item3.Value);
            }
            return;
          }
          case Ast.StatementT.Tags.Action:
          {
            var a = ((Ast.StatementT.Action)s).item;
            var stage = a.statement as Ast.ActionStatement.StageDirection;
            if (stage != null)
            {
              // A stage direction with block type No and method m over args a, b is written as
              // this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.m(a,
              // b), label, tags). Any block type other than No is written as Default.
              writer.Write(indent + "this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.");
              writer.Write(stage.item1.IsNo ? "No" : "Default");
              writer.Write(", this._stageApi." + stage.item2 + "(");
              serializeArray(writer, new ExpressionWriter(), stage.item3);
              writer.Write("), ");
              serializeLabelAndTags(writer, a);
              writer.Write(");\n");
              return;
            }
            if (a.statement.IsNopAction)
            {
              writer.Write(indent + "this.addNop(");
              serializeLabelAndTags(writer, a);
              // The delegate returned by addNop is invoked at once with false.
              writer.Write(").Invoke(false);\n");
              return;
            }
            // Any other action kind leaves the switch and reaches the exception below.
            break;
          }
        }
        // Untransformed dialogue and logic statements end up here, along with any other statement
        // kind not handled above.
        throw new ArgumentException(string.Format("invalid statement {0}", stmt), "stmt");
      }

      /// <summary>
      /// A branch is always wrapped in braces. A Block branch contributes its own statements
      /// directly, so its braces are not doubled.
      /// </summary>
      static void serializeBranch(TextWriter writer, int indentLevel, Ast.Statement branch)
      {
        string indent = StringModule.Replicate(indentLevel, "    ");
        writer.Write(indent + "{\n");
        var block = branch.stmt as Ast.StatementT.Block;
        foreach (var inner in block != null ? block.item : new[] { branch })
          serializeStatement(writer, indentLevel + 1, inner);
        writer.Write(indent + "}\n");
      }

      static void serializeLabelAndTags(TextWriter writer, Ast.Action a)
      {
        serializeConstruct(writer, a.label);
        writer.Write(", ");
        // Tags go through StatementTransformer.tags, so null and empty tags are written the same
        // way as in the transformed dialogue calls.
        serializeExpression(false, writer, StatementTransformer.tags(a.tags));
      }
    }
  }
}
