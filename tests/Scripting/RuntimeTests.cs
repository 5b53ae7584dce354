/*
 * These tests drive a scripting pipeline over one shared set of declarations. Script text is
 * parsed, typechecked, interpreted into a list of results, turned into C# source, and run through
 * a hand-written class shaped like that source. ScriptApi and StageApi are the host objects that
 * scripts read and call, and Direction is the stage action that StageApi returns. Show flattens
 * each result to one string, so interpreted and generated runs can be compared as plain text.
 * Error tests wrap one statement in a fixed scene and check the reported code and its line.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Obbevo;
using Obbevo.Scripting;
using Xunit;
using Environment = Obbevo.Scripting.Environment;
using static Obbevo.Logic;

namespace Tests.Scripting
{
  /// <summary>
  /// Host object whose properties scripts read and assign by name. Attending starts true, so the
  /// Ghost scene's if takes its first branch on a first run. Mood is an int, so using it as a
  /// condition or assigning a string to it is a type mismatch.
  /// </summary>
  public class ScriptApi
  {
    public bool Attending { get; set; } = true;
    public int Mood { get; set; }
  }

  /// <summary>
  /// Stage action holding only a text name, which Show prints and the JSON test turns into a string
  /// and back.
  /// </summary>
  public class Direction : IStageAction
  {
    public string Name;
    public Direction(string name) { Name = name; }
  }

  /// <summary>
  /// Methods that scripts name after stage. LookAt and Wave return IStageAction, while
  /// NotADirection returns a string, which both the typechecker and the interpreter reject as a
  /// stage direction.
  /// </summary>
  public class StageApi
  {
    public IStageAction LookAt(string who, string at) { return new Direction("LookAt " + who + " " + at); }
    public IStageAction Wave(string who) { return new Direction("Wave " + who); }
    public string NotADirection(string who) { return who; }
  }

  /// <summary>Shaped like a generated class: a constructor registering scenes, one method a scene.</summary>
  public class GhostGenerated : CodeGenerator.GeneratedInterpreterBase<ScriptApi, StageApi>
  {
    private FSharpOption<string> allocated_0 = new FSharpOption<string>("sad");
    /// <summary>
    /// Same atom as RuntimeTests.Met: holds is given the atom itself, while assertLogic below is
    /// given its index in the domain.
    /// </summary>
    private GroundAtom allocated_1 = RuntimeTests.Met;

    /// <summary>
    /// Maps the scene name Ghost to Invoke_Ghost, which ExecuteScene looks up by that name.
    /// </summary>
    public GhostGenerated() : base(1) { RegisterScene("Ghost", Invoke_Ghost); }

    public void Invoke_Ghost()
    {
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, new FSharpOption<string>("VO_1"), "Who's \"there\"?")), null, null);
      // The label look passed here is the one the next call lists in its waited-on labels,
      // matching after(look) in the script.
      this.addStage(Ast.StageDirectionBlockType.Default, this._stageApi.LookAt("hamlet", "ghost"), new FSharpOption<string>("look"), null);
      // StageDirectionBlockType.No matches nowait in the script.
      this.addStage(Ast.StageDirectionBlockType.No, this._stageApi.Wave("ghost"), null, new string[] { "look" });
      // On a first run with a fresh state this asserts met(ghost). Once the fact holds, the else
      // branch runs instead, as GeneratedScenesRunLikeInterpretedOnes checks.
      if (this._scriptApi.Attending && !this.holds(this.allocated_1))
      {
        this.assertLogic(RuntimeTests.MetIndex);
      }
      else
      {
        // The else branch still records a result, so the scene ends with a nothing result either
        // way.
        this.addNop(null, null).Invoke(false);
      }
    }
  }

  public class RuntimeTests
  {
    internal static readonly GroundAtom Met = new GroundAtom("met", ListModule.OfArray(new[] { GroundTerm.NewFunction("ghost", new GroundTerm[0]) }));
    static readonly GroundAtom Visits = new GroundAtom("visits", ListModule.OfArray(new[] { GroundTerm.NewFunction("hamlet", new GroundTerm[0]) }));
    /// <summary>
    /// Domain reads Met and Visits, and static initializers run in text order, so this line must
    /// stay below both fields or Domain would see null atoms.
    /// </summary>
    internal static readonly int MetIndex = Domain().IndexOfAtom(Met);

    /// <summary>
    /// Shared prefix that every test script starts with. It begins and ends with a newline, which
    /// StatementLine relies on.
    /// </summary>
    const string Declarations = @"
actor hamlet;
actor ghost;
type character = System.String;
predicate met(character);
counter visits(character);
";
    const string Ghost = Declarations + @"
scene Ghost {
  hamlet [sad] voice ""VO_1"": ""Who's \""there\""?"";
  #look stage LookAt(""hamlet"", ""ghost"");
  after(look) stage nowait Wave(""ghost"");
  if (Attending && !holds met(ghost)) { assert met(ghost); } else { nop; }
}
";

    /// <summary>
    /// Builds a fresh domain on each call. The first array holds met(ghost) and a counter_ atom
    /// over visits(hamlet) and the constant 1, and the second array holds Visits.
    /// </summary>
    static LogicDomain Domain()
    {
      return new LogicDomain(new[] { Met, new GroundAtom("counter_", ListModule.OfArray(new[] { GroundTerm.NewFunction("visits", new[] { GroundTerm.NewFunction("hamlet", new GroundTerm[0]) }), GroundTerm.NewConstant(1) })) }, new[] { Visits });
    }

    static Ast.Program Parse(string text) { return Parser.ParseProgram(text, "test.elsinore"); }

    /// <summary>
    /// A CompilationPhase value is not a compile-time constant, so the parameter defaults to null
    /// and PreCompile is picked in the body.
    /// </summary>
    static ScriptingError[] Check(string text, Typechecker.CompilationPhase phase = null)
    {
      var config = new Typechecker.TypecheckConfig(phase ?? Typechecker.CompilationPhase.PreCompile, typeof(ScriptApi), typeof(StageApi), Domain());
      return Typechecker.typecheckProgram(config, MapModule.Empty<string, object>(), null, Parse(text));
    }

    /// <summary>
    /// A new ScriptApi on each call resets Attending to true. No previous state is given, and the
    /// origin is fixed.
    /// </summary>
    static Environment Env(LogicState state)
    {
      return new Environment(new ScriptApi(), new StageApi(), MapModule.Empty<string, object>(), state, null, new Origin("Ghost", 3, 1));
    }

    /// <summary>
    /// Always runs the scene named Ghost. The runtime error tests rely on this call throwing
    /// ScriptingException.
    /// </summary>
    static InterpreterResult[] Run(string text, LogicState state)
    {
      var program = Parse(text);
      var interpreter = new Interpreter(program.Scenes);
      return interpreter.ExecuteSceneWithError(interpreter.GetScene("Ghost"), Env(state));
    }

    /// <summary>A scene whose only statement is on line StatementLine.</summary>
    static string OneStatement(string statement) { return Declarations + "scene Ghost {\n  " + statement + "\n}\n"; }
    static readonly int StatementLine = Declarations.Split('\n').Length + 1;

    /// <summary>
    /// Format is what [blocks] {atom=sign,...}, with "nothing" for results that carry neither
    /// dialogue nor a stage direction.
    /// </summary>
    static string Show(InterpreterResult r)
    {
      var a = r.Action;
      string what = a.IsDialogue ? a.AsDialogue.Character + ":" + a.AsDialogue.Text
                  : a.IsStage ? ((Direction)a.AsStage.Direction).Name : "nothing";
      return what + " [" + string.Join(",", r.Blocks) + "] {" + string.Join(",", r.LogicChanges.Select(l => l.Atom + "=" + l.Sign)) + "}";
    }

    [Fact]
    public void TypecheckAProgram()
    {
      Assert.Empty(Check(Ghost));
    }

    [Fact]
    public void InterpretAScene()
    {
      var state = new LogicState(Domain());
      var results = Run(Ghost, state);
      Assert.Equal(new[] {
        "hamlet:Who's \"there\"? [] {}",
        "LookAt hamlet ghost [0] {}",
        "Wave ghost [1,1] {}",
        "nothing [1] {met(ghost)=True}" }, results.Select(Show));
      // The emotion in brackets in the script arrives as an option on the dialogue action.
      Assert.Equal("sad", results[0].Action.AsDialogue.Emotion.Value);
      Assert.True(state.IsTrue(Met));
    }

    [Fact]
    public void GenerateCSharpFromAProgram()
    {
      var config = new CodeGenerator.GeneratorConfig(Domain(), "GhostGenerated", Parse(Ghost), typeof(ScriptApi), typeof(StageApi), MapModule.Empty<string, object>(), "");
      var writer = new StringWriter();
      CodeGenerator.Generate(writer, config);
      // Carriage returns are stripped so the comparison holds under either line ending.
      var code = writer.ToString().Replace("\r", "");
      // In the expected text the hoisted constants are written as fields after the method. @MET is
      // replaced with the index from Domain, not a fixed number.
      Assert.Equal(@"public class GhostGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Tests.Scripting.ScriptApi,Tests.Scripting.StageApi> {

    public GhostGenerated() : base(1) {
        RegisterScene(""Ghost"",Invoke_Ghost);
    }
    public void Invoke_Ghost() {
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(""hamlet"", this.allocated_0, this.allocated_1, ""Who's \""there\""?"")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.LookAt(""hamlet"", ""ghost""), new Microsoft.FSharp.Core.FSharpOption<System.String>(""look""), null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Wave(""ghost""), null, new System.String[]{""look""});
        if (((_scriptApi.Attending)&&(!(this.holds(this.allocated_2)))))
        {
            this.assertLogic(@MET);
        }
        else
        {
            this.addNop(null, null).Invoke(false);
        }
    }
    private Microsoft.FSharp.Core.FSharpOption<System.String> allocated_0 = new Microsoft.FSharp.Core.FSharpOption<System.String>(""sad"");
    private Microsoft.FSharp.Core.FSharpOption<System.String> allocated_1 = new Microsoft.FSharp.Core.FSharpOption<System.String>(""VO_1"");
    private Obbevo.GroundAtom allocated_2 = new Obbevo.GroundAtom(""met"", Microsoft.FSharp.Collections.ListModule.OfArray(new Obbevo.GroundTerm[]{Obbevo.GroundTerm.NewFunction(""ghost"", new Obbevo.GroundTerm[]{})}));
}
".Replace("@MET", MetIndex.ToString()), code);

      // A local holding an enum declared inside a class is written as C# names it.
      config = new CodeGenerator.GeneratorConfig(Domain(), "GhostGenerated", Parse(OneStatement("stage Wave(Folder);")), typeof(ScriptApi), typeof(StageApi),
        MapModule.OfArray(new[] { Tuple.Create("Folder", (object)System.Environment.SpecialFolder.Desktop) }), "");
      writer = new StringWriter();
      CodeGenerator.Generate(writer, config);
      // Type.FullName writes a nested type with '+', so this checks for the dotted form instead.
      Assert.Contains("this._stageApi.Wave(System.Environment.SpecialFolder.Desktop)", writer.ToString());
    }

    [Fact]
    public void GeneratedScenesRunLikeInterpretedOnes()
    {
      var generated = new GhostGenerated();
      var state = new LogicState(Domain());
      var results = generated.ExecuteScene("Ghost", Env(state));
      // The interpreted run gets its own fresh state, so the generated run's assert does not
      // change what the interpreter sees.
      Assert.Equal(Run(Ghost, new LogicState(Domain())).Select(Show), results.Select(Show));
      Assert.True(state.IsTrue(Met));
      // The fact now holds, so a second run takes the else branch and changes nothing.
      Assert.Equal("nothing [1] {}", Show(generated.ExecuteScene("Ghost", Env(state)).Last()));
    }

    [Theory]
    [InlineData("after(nowhere) stage Wave(\"ghost\");", Typechecker.ErrorCode.InvalidLabel)]
    [InlineData("if (Mood) { nop; }", Typechecker.ErrorCode.TypeMismatch)]
    [InlineData("Mood = \"grim\";", Typechecker.ErrorCode.TypeMismatch)]
    [InlineData("stage NotADirection(\"ghost\");", Typechecker.ErrorCode.InvalidStageDirectionUsage)]
    [InlineData("ophelia: \"Hello\";", Typechecker.ErrorCode.UnknownDialogueCharacter)]
    [InlineData("assert unknown(ghost);", Typechecker.ErrorCode.UnknownIdentifier)]
    [InlineData("assert met(ghost, hamlet);", Typechecker.ErrorCode.ArityMismatch)]
    [InlineData("call Nowhere;", Typechecker.ErrorCode.UnknownScene)]
    public void TypecheckerReportsFaults(string statement, Typechecker.ErrorCode code)
    {
      var errors = Check(OneStatement(statement));
      // Exactly one error is expected, with the given code.
      Assert.Equal(new[] { (int)code }, errors.Select(e => e.code));
      // Each case's error must point at the line of the statement itself.
      Assert.Equal(StatementLine, errors[0].location.beginPos.line);
    }

    [Fact]
    public void AfterCompilationSectionsAndUnknownAtomsAreReported()
    {
      // In the PostCompile phase a section is an illegal statement, reported as an error. holds
      // met(hamlet) names an atom outside Domain, reported as a warning, and the two come in that
      // order.
      var errors = Check(Declarations + "scene Ghost {\n  section a { nop; }\n  if (holds met(hamlet)) { nop; }\n}\n", Typechecker.CompilationPhase.PostCompile);
      Assert.Equal(new[] { (Severity.Error, (int)Typechecker.ErrorCode.IllegalStatement), (Severity.Warning, (int)Typechecker.ErrorCode.AtomNotInDomain) },
                   errors.Select(e => (e.severity, e.code)));
    }

    [Theory]
    [InlineData("after(nowhere) stage Wave(\"ghost\");", ErrorCode.UnknownLabel)]
    [InlineData("#a nop;\n  #a nop;", ErrorCode.IllegalLabel)]
    [InlineData("if (Mood) { nop; }", ErrorCode.TypeMismatch)]
    [InlineData("stage NotADirection(\"ghost\");", ErrorCode.TypeMismatch)]
    [InlineData("Nowhere();", ErrorCode.ExternalMemberNotFound)]
    [InlineData("call Ghost;", ErrorCode.IllegalStatement)]
    public void InterpreterRaisesRuntimeErrors(string statement, ErrorCode code)
    {
      var ex = Assert.Throws<ScriptingException>(() => Run(OneStatement(statement), new LogicState(Domain())));
      Assert.Equal((int)code, ex.Error.code);
      // The check is at least StatementLine rather than equal, because the duplicate-label case
      // puts its second label on the following line.
      Assert.True(ex.Error.location.beginPos.line >= StatementLine);
    }

    [Fact]
    public void AnActionSkippedOnAnErrorLeavesNoLinksOrLabelBehind()
    {
      // The wave statement names an unknown label. The expected results hold no Wave ghost action,
      // and the last statement, which waits on wave, yields nothing in place of Wave hamlet.
      var scene = Declarations + @"
scene Ghost {
  #look stage nowait LookAt(""hamlet"", ""ghost"");
  #wave after(look, nowhere) stage nowait Wave(""ghost"");
  hamlet: ""Gone."";
  after(wave) stage nowait Wave(""hamlet"");
}
";
      var interpreter = new Interpreter(Parse(scene).Scenes);
      var results = interpreter.ExecuteScene(interpreter.GetScene("Ghost"), Env(new LogicState(Domain())));
      Assert.Equal(new[] { "LookAt hamlet ghost [] {}", "hamlet:Gone. [] {}", "nothing [1] {}" }, results.Select(Show));
    }

    [Theory]
    [InlineData("Attending || Nowhere()", true)]
    [InlineData("!Attending && Nowhere()", false)]
    [InlineData("Mood < 1 && -Mood == 0", true)]
    public void AndOrShortCircuit(string condition, bool expected)
    {
      // Nowhere() raises ExternalMemberNotFound when evaluated, so the first two results show that
      // the right operand is skipped. In the third case Mood is 0, so 0 < 1 and -0 == 0 are both
      // true.
      var e = Parser.ParseExpression(condition, new Obbevo.IO.TextPosition(1, 1), null);
      Assert.Equal(expected, new Interpreter(new Ast.Scene[0]).Evaluate(e, Env(new LogicState(Domain()))));
    }

    [Theory]
    [InlineData("holds met(ghost)", true)]
    [InlineData("previously met(ghost)", false)]
    [InlineData("cnf [[met(ghost)]]", true)]
    public void LogicAtomsReadTheCurrentOrThePreviousState(string condition, bool expected)
    {
      // The current state holds met(ghost) and the previous state is empty. holds reads the
      // current state and previously reads the previous one, and the single-clause cnf is true in
      // the current state.
      var state = new LogicState(Domain());
      state.Assert(Met, new Origin("", 0, 0));
      var env = new Environment(new ScriptApi(), new StageApi(), MapModule.Empty<string, object>(), state, FSharpOption<LogicState>.Some(new LogicState(Domain())), new Origin("Ghost", 3, 1));
      var e = Parser.ParseExpression(condition, new Obbevo.IO.TextPosition(1, 1), null);
      Assert.Equal(expected, new Interpreter(new Ast.Scene[0]).Evaluate(e, env));
    }

    [Fact]
    public void RuntimeActionsRoundTripThroughJson()
    {
      var actions = new[] {
        RuntimeAction.Nothing,
        RuntimeAction.NewStage(new StageAction(new Direction("Wave ghost"))),
        RuntimeAction.NewDialogue(new DialogueAction("hamlet", new FSharpOption<string>("sad"), null, "Alas.")),
        RuntimeAction.NewAlert(new AlertAction("Interrupted.")),
        RuntimeAction.NewLogicChange(new[] { new GroupedLiterals(new Predicate("met", 1), new[] { new GroundLiteral(Met, false) }) }) };
      // Stage directions have no JSON form of their own, so the test supplies a formatter and a
      // parser that go through Direction.Name.
      var format = FSharpFunc<IStageAction, Obbevo.IO.Json.JsonValue>.FromConverter(d => Obbevo.IO.Json.JsonValue.NewString(((Direction)d).Name));
      var parse = FSharpFunc<Obbevo.IO.Json.JsonValue, Direction>.FromConverter(j => new Direction(Obbevo.IO.Json.asString(j)));
      var back = actions.Select(a => RuntimeAction.Parse(null, parse, a.ToJson(format))).ToArray();
      Assert.Equal(actions.Select(a => a.ToJson(format).ToString()), back.Select(a => a.ToJson(format).ToString()));
      // Skip(2) leaves out the stage action, whose parsed Direction is a new object and, lacking
      // an Equals override, compares by reference.
      Assert.Equal(actions.Skip(2), back.Skip(2));
    }
  }
}
