/*
 * Loads the shipped MainGame content from the repository, appends test scenes to scenes.elsinore
 * and compiles it once into Data. From the test scenes, C# is generated, compiled in memory with
 * Roslyn and loaded as Generated. One theory runs sequences of scenes through the interpreter and
 * through the generated code from the same starting state and expects the same text from both. The
 * other puts one mistake into schedule.json and expects the error to name the file, line, column
 * and message.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Elsinore;
using Elsinore.Game;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.FSharp.Collections;
using Obbevo;
using Obbevo.Scripting;
using Xunit;
using Environment = Obbevo.Scripting.Environment;

namespace Tests.Game
{
  /// <summary>The shipped content with scenes that use a call, a section, a forall and a counter
  /// comparison, compiled by GameRunner and run by the interpreter and by generated code.</summary>
  public class CompileContentTests
  {
    /// <summary>
    /// CallerFilePath is filled in at compile time with this source file's path, so two folders up
    /// from tests/Game is the repository root; the source tree must still be there when the tests
    /// run.
    /// </summary>
    static string Repo([CallerFilePath] string here = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "..", ".."));

    const string Scenes = @"
predicate sworn(character);
counter visits(character);
scene CallTest { call Greeting; }
scene SectionTest { hamlet: ""Before.""; section night { horatio: ""Good night.""; assert met(horatio); } }
scene ForallTest { forall ?c in met(?c) assert sworn(?c); }
scene CounterTest { increment visits(hamlet); if (holds visits(hamlet) >= 2) { hamlet: ""Twice.""; } else { hamlet: ""Once.""; } }
";

    /// <summary>
    /// Reads every content file and swaps in edit's output for the one named file, leaving the rest
    /// as read.
    /// </summary>
    static ElsinoreFileData Files(string file, Func<string, string> edit)
      => new ElsinoreFileData(GameRunner.LoadContent(File.ReadAllText, Path.Combine(Repo(), "002_Elsinore", "Content", "MainGame") + "/").AllFiles
        .Select(f => f.Name == file ? new FileData(f.Name, edit(f.Contents)) : f).ToArray());

    /// <summary>
    /// Static initializers run in the order written, and Generate reads Data, so Data must stay
    /// first.
    /// </summary>
    static readonly ElsinoreDataEx Data = Compiled();
    static readonly CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> Generated = Generate();

    static ElsinoreDataEx Compiled()
    {
      ElsinoreFileData files = Files("scenes.elsinore", t => t + Scenes);
      ElsinoreData data = GameRunner.CompileContent(GameRunner.ParseContent(files, GameMode.MainGame));
      return new ElsinoreDataEx(data, new[] { data }, files, null);
    }

    static CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> Generate()
    {
      Ast.Program p = Data.data.Scenes;
      // Only the test scenes and Greeting are generated; Greeting stays because CallTest calls it.
      var config = new CodeGenerator.GeneratorConfig(Data.domain, "Compiled", new Ast.Program(p.Scenes.Where(s => s.Name.Contains("Test") || s.Name == "Greeting").ToArray(), p.Types),
        typeof(IScriptApi), typeof(IStageDirectionApi), Model.builtInVariables(Data.data), "");
      var code = new StringWriter();
      CodeGenerator.Generate(code, config);
      // Every assembly the running process was given is passed as a reference for compiling the
      // generated code.
      var refs = ((string)AppContext.GetData("TRUSTED_PLATFORM_ASSEMBLIES")).Split(Path.PathSeparator).Select(f => MetadataReference.CreateFromFile(f));
      var dll = new MemoryStream();
      var result = CSharpCompilation.Create("Compiled", new[] { CSharpSyntaxTree.ParseText(code.ToString()) }, refs, new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary)).Emit(dll);
      Assert.True(result.Success, string.Join("\n", result.Diagnostics));
      return (CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>)Activator.CreateInstance(Assembly.Load(dll.ToArray()).GetType("Compiled"));
    }

    /// <summary>
    /// A result reads as "character: text" or "nothing", followed by each logic change it made.
    /// </summary>
    static string Show(InterpreterResult r)
      => (r.Action.IsDialogue ? r.Action.AsDialogue.Character + ": " + r.Action.AsDialogue.Text : "nothing")
         + string.Concat(r.LogicChanges.Select(l => " " + Parser.LiteralGToString(l)));

    /// <summary>What running the scenes one after another shows, from a state where met(hamlet) holds.</summary>
    static string Run(Func<string, Environment, InterpreterResult[]> run, string[] scenes)
    {
      // One logic state is shared by all the scenes of a call, so the changes a scene makes are
      // seen by the next one; Single throws unless exactly one preterm prints as met(hamlet).
      var state = new Obbevo.Logic.LogicState(Data.domain);
      state.Assert(Data.domain.data.preterms.Select(t => t.Item1).Single(a => a.ToString() == "met(hamlet)"), new Obbevo.Logic.Origin("", 0, 0));
      // The results of one scene are joined with ", ", and scenes are joined with " | ".
      return string.Join(" | ", scenes.Select(s => string.Join(", ", run(s, new Environment(null, null, Model.builtInVariables(Data.data), state, null, new Obbevo.Logic.Origin(s, 0, 0))).Select(Show))));
    }

    /// <summary>
    /// Running CounterTest twice raises visits(hamlet) to 1 and then to 2, so the first run takes
    /// the else branch and the second the &gt;= 2 branch; likewise, ForallTest sees met(horatio)
    /// only after SectionTest$night has asserted it.
    /// </summary>
    [Theory]
    [InlineData("CallTest", "hamlet: Again, Ophelia?, nothing")]
    [InlineData("SectionTest SectionTest$night", "hamlet: Before., nothing | horatio: Good night., nothing met(horatio)")]
    [InlineData("ForallTest", "nothing sworn(hamlet)")]
    [InlineData("SectionTest$night ForallTest", "horatio: Good night., nothing met(horatio) | nothing sworn(hamlet) sworn(horatio)")]
    [InlineData("CounterTest CounterTest", "hamlet: Once., nothing | hamlet: Twice., nothing")]
    public void CompiledScenesRunAlikeInterpretedAndGenerated(string scenes, string shown)
    {
      var interpreter = new Interpreter(Data.data.Scenes.Scenes);
      Assert.Equal(shown, Run((s, env) => interpreter.ExecuteSceneWithError(interpreter.GetScene(s), env), scenes.Split(' ')));
      Assert.Equal(shown, Run(Generated.ExecuteScene, scenes.Split(' ')));
    }

    [Theory]
    [InlineData("\"priority\": 1,", "\"priority\": 1", "schedule.json(25,7): Syntax Error 2001: expected '}'")]
    [InlineData("\"Voluntary\"", "\"Shouting\"", "schedule.json(25,15): Typecheck Error 3002: value was not member of enum type")]
    [InlineData("\"mainscene\": \"Meeting\"", "\"mainscene\": \"Meting\"", "schedule.json(54,20): Typecheck Error 3010: No such scene Meting")]
    [InlineData("\"condition\": \"true\"", "\"condition\": \"true @ x\"", "schedule.json(22,26): Syntax Error 2001: Unexpected character '@'")]
    [InlineData("\"parent\": \"meeting\"", "\"parent\": \"meting\"", "schedule.json(45,17): Typecheck Error 3003: No such event meting")]
    [InlineData("[ \"hamlet\" ]", "[ \"yorick\" ]", "schedule.json(65,25): Typecheck Error 3003: No such actor yorick")]
    [InlineData("\"haveEndingBook\" ]", "\"haveEndingBok\" ]", "schedule.json(62,20): Typecheck Error 3018: Atom haveEndingBok is not in the logic domain")]
    public void ContentErrorsNameTheirFileAndPlace(string written, string mistake, string reported)
    {
      // Replace changes every place where written appears, and StartsWith lets the full message go
      // on past the expected text.
      var e = Assert.Throws<ScriptingException>(() => GameRunner.CompileContent(GameRunner.ParseContent(Files("schedule.json", t => t.Replace(written, mistake)), GameMode.MainGame)));
      Assert.StartsWith(reported, e.Error.FullMessage);
    }
  }
}
