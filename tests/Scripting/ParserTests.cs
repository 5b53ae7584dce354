/*
 * Tests the scripting parser and printer: a sample program with each declaration and statement
 * kind, print-then-parse round trips, and precedence read through the prefix Shape string. It also
 * covers printing trees built in code, error locations, and ground literal round trips through
 * both the fast and the full literal parser.
 */
using System;
using System.Linq;
using Microsoft.FSharp.Collections;
using Obbevo;
using Obbevo.IO;
using Obbevo.Scripting;
using Xunit;
using static Obbevo.Scripting.Ast;

namespace Tests.Scripting
{
  public class ParserTests
  {
    const string File = @"
actor hamlet;
type room = Elsinore.Game.RoomId;
predicate at(hamlet, room);
counter visits(hamlet);
function home(hamlet): room;
scene Ghost [background] {
  hamlet: ""Who's there?"";
  #look stage LookAt(hamlet, ghost);
  after(look) hamlet [sad] voice ""VO_1"": ""Alas."";
  stage nowait Wave();
  nop;
  if (holds at(hamlet, hall) && Hour > 3) { call Meeting; } else Talk(1.5, ""x"");
  Game.Mood = previously at(hamlet, hall);
  section night { assert at(hamlet, hall); }
  forall ?c in at(?c, hall) increment visits(?c);
}";

    /// <summary>
    /// The end position is one past the last character, and error positions are counted from the
    /// given start.
    /// </summary>
    static Expression E(string s) { return Parser.ParseExpression(s, new TextPosition(1, 1), new TextPosition(1, s.Length + 1)); }

    /// <summary>
    /// Shape indexes this by Operator tag, so the order must match the order of the Operator cases.
    /// </summary>
    static readonly string[] OpNames = { "Neg", "Eq", "Ne", "Le", "Ge", "Lt", "Gt", "And", "Or", "Not" };

    /// <summary>Prefix form of an expression, one call per operator.</summary>
    static string Shape(Expression e)
    {
      var op = TryGetOperatorCall(e.Expr);
      return op == null ? Parser.ExpressionToString(e)
        : OpNames[op.Value.Item1.Tag] + "(" + string.Join(", ", op.Value.Item2.Select(Shape)) + ")";
    }

    [Fact]
    public void ParsesDeclarationsAndEveryKindOfStatement()
    {
      var p = Parser.ParseProgram(File, "ghost.elsinore");
      Assert.Equal(new[] { "hamlet", "room", "at", "visits", "home" }, p.Types.Select(t => t.Name));
      Assert.True(p.Types[0].cfn.IsActorType);
      Assert.Equal("Elsinore.Game.RoomId", ((DeclarationT.BasicType) p.Types[1].cfn).Item);
      Assert.Equal(new[] { "hamlet", "room" }, ((DeclarationT.PredicateType) p.Types[2].cfn).Item);
      Assert.Equal("room", ((DeclarationT.FunctionType) p.Types[4].cfn).Item2);

      var scene = Assert.Single(p.Scenes);
      Assert.Equal("Ghost", scene.Name);
      Assert.Contains(BackgroundSceneAttribute, scene.Meta.Attributes);
      // The dialogue, the labelled stage direction, the after-tagged dialogue, the nowait stage
      // direction and nop all get tag 2; the if, the assignment, the section and the forall get
      // tags 5 to 8.
      Assert.Equal(new[] { 2, 2, 2, 2, 2, 5, 6, 7, 8 }, scene.Statements.Select(s => s.Stmt.Tag));

      var line = (ActionStatement.Dialogue) ((StatementT.Action) scene.Statements[2].Stmt).Item.Statement;
      Assert.Equal(new object[] { "hamlet", "sad", "VO_1", "Alas." }, new object[] { line.Item1, line.Item2.Value, line.Item3.Value, line.Item4 });
      var look = ((StatementT.Action) scene.Statements[1].Stmt).Item;
      Assert.Equal("look", look.Label.Value);
      // A stage direction without nowait is Default, and the nowait one checked below is No.
      Assert.True(((ActionStatement.StageDirection) look.Statement).Item1.IsDefault);
      Assert.Equal(new[] { "look" }, ((StatementT.Action) scene.Statements[2].Stmt).Item.Tags);
      Assert.True(((ActionStatement.StageDirection) ((StatementT.Action) scene.Statements[3].Stmt).Item.Statement).Item1.IsNo);

      var ifs = (StatementT.IfStatement) scene.Statements[5].Stmt;
      // The braced then-branch is a Block holding the scene call, and the unbraced else is a
      // single expression statement.
      Assert.Equal("Meeting", ((StatementT.SceneCall) ((StatementT.Block) ifs.Item2.Stmt).Item[0].Stmt).Item);
      Assert.True(ifs.Item3.Value.Stmt.IsExpressionStatement);
      var forall = (LogicStatement.Forall) ((StatementT.LogicStatementStatement) scene.Statements[8].Stmt).Item;
      Assert.Equal("c", forall.Item1);
      Assert.True(((LogicStatement.FactStatement) forall.Item3).Item.Action.IsIncrement);
      Assert.Equal(new TextPosition(14, 3), scene.Statements[6].Meta.Location.beginPos);
    }

    /// <summary>
    /// Each text is already in printer form, so equality shows the round trip. -(5) stays a
    /// negation applied to 5 while -5 is a negative literal, and the cnf form allows an empty
    /// clause.
    /// </summary>
    [Theory]
    [InlineData("a || b && !c")]
    [InlineData("(a || b) && -x.y(1, -2, 3.5, 2E+20, true, \"q\\\"\\n\")")]
    [InlineData("holds at(hamlet, 3) == (previously met(?x, f(g)) != c)")]
    [InlineData("-(5) < -5")]
    [InlineData("!(a < b) || cnf [[a(1), !b], []]")]
    public void PrintingAndParsingBackGiveTheSameTree(string text)
    {
      // The texts are as the printer writes them, so parse(print(t)) is parse(text), t itself.
      Assert.Equal(text, Parser.ExpressionToString(E(text)));
    }

    [Fact]
    public void PrintsTreesMadeInCode()
    {
      // makeBinaryOperatorChain nests to the left, so the third operand, itself an Or, must print
      // parenthesized to come back as the right child. The Neg call built from an operator
      // expression also survives printing and parsing again.
      var five = new Expression(ExpressionT.NewLiteral(5), EmptyMeta);
      var neg = new Expression(ExpressionT.NewCallFunc(new Expression(ExpressionT.NewOperatorExp(Operator.Neg), EmptyMeta), new[] { five }), EmptyMeta);
      var chain = AstManipulation.makeBinaryOperatorChain(Operator.Or, ListModule.OfArray(new[] { neg, E("a && b"), E("c || d") }));
      Assert.Equal("Or(Or(Neg(5), And(a, b)), Or(c, d))", Shape(E(Parser.ExpressionToString(chain))));
    }

    /// <summary>
    /// || binds loosest, then &amp;&amp;, then ==, then &lt;. ! applies to the operand after it,
    /// unary minus takes the whole member call x.f(y), and -3 stays a literal.
    /// </summary>
    [Theory]
    [InlineData("a || b && c == !d", "Or(a, And(b, Eq(c, Not(d))))")]
    [InlineData("a < b == c", "Eq(Lt(a, b), c)")]
    [InlineData("-x.f(y) >= -3", "Ge(Neg(x.f(y)), -3)")]
    public void OperatorPrecedence(string text, string shape)
    {
      Assert.Equal(shape, Shape(E(text)));
    }

    [Fact]
    public void SyntaxErrorsGiveFileLineAndColumn()
    {
      var e = Assert.Throws<ScriptingException>(() => Parser.ParseProgram("scene S {\n  hamlet: \"hi\"\n}", "s.elsinore"));
      Assert.Equal("s.elsinore", e.Error.location.Filename);
      Assert.Equal(new TextPosition(3, 1), e.Error.location.beginPos);
      // Columns count from the given start: the + at offset 2 of the text is reported at column
      // 12.
      var inJson = Assert.Throws<ScriptingException>(() => Parser.ParseExpression("a +", new TextPosition(5, 10), new TextPosition(5, 13)));
      Assert.Equal(new TextPosition(5, 12), inJson.Error.location.beginPos);
    }

    [Theory]
    [InlineData("!at(hamlet, -3)")]
    [InlineData("gameover")]
    [InlineData("happened(SC_Play$section1, f(g, 2))")]
    public void GroundLiteralsRoundTrip(string text)
    {
      // The fast parser reads literals without positions; both printers must reproduce the text
      // exactly, including ! for negation, $ inside names and negative numbers.
      Assert.Equal(text, Parser.LiteralGToString(new Parser.FastGroundLogicParser().ParseLiteral(text)));
      Assert.Equal(text, Parser.LiteralToString(Parser.ParseLiteral(text, TextPosition.Empty, TextPosition.Empty)));
    }
  }
}
