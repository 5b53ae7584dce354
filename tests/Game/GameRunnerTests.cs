/*
 * Exercises the game runner against the shipped main-game content: files are read from the
 * repository's content folder, parsed, compiled and wrapped with the parsed config into the
 * extended data that state creation needs. Each test instance makes its own temporary folder and
 * Dispose deletes it with everything in it, so saves and preferences written by one test never
 * reach another. The tests follow the order the runner expects: create an initial state, reset it
 * into a loop, assert facts, then build progress, save it, load it back and rebuild a state. They
 * also pin the error each kind of unusable save yields.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Elsinore;
using Elsinore.Game;
using Elsinore.Game.Preference;
using Microsoft.FSharp.Core;
using Obbevo;
using Obbevo.IO;
using Xunit;
using static Obbevo.IO.Json;

namespace Tests.Game
{
  public class GameRunnerTests : IDisposable
  {
    /// <summary>
    /// Finds the repository root from this source file's compile-time path, two folders above the
    /// one holding it, so shipped content is found whatever the runner's working directory is.
    /// </summary>
    static string Repo([CallerFilePath] string here = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "..", ".."));
    static string Shipped(string file) => Path.Combine(Repo(), "002_Elsinore", file);

    /// <summary>
    /// xUnit builds a new class instance for each test, so every test gets a fresh folder here,
    /// removed again by Dispose.
    /// </summary>
    readonly string dir = Directory.CreateTempSubdirectory("gamerunner").FullName;
    public void Dispose() => Directory.Delete(dir, true);

    static ElsinoreFileData Files() => GameRunner.LoadContent(File.ReadAllText, Shipped(GameRunner.DirectoryOfGameMode(GameMode.MainGame)) + "/");
    static GameConfig Config() => GameConfig.Parse(ParseWithMeta(File.ReadAllText(Shipped("config.json")), "config.json"));

    static ElsinoreDataEx GameData()
    {
      ElsinoreFileData files = Files();
      // Parsing and compiling are separate steps; the compiled data is used both as the current
      // mode's data and as the only entry of the per-mode array.
      ElsinoreData data = GameRunner.CompileContent(GameRunner.ParseContent(files, GameMode.MainGame));
      return new ElsinoreDataEx(data, new[] { data }, files, Config());
    }

    /// <summary>
    /// Built by hand from a predicate name and one nullary function term, met(hamlet) is a plain
    /// fact; the tests use it as something not carried into the next loop, unlike
    /// EncounteredHamlet.
    /// </summary>
    static readonly GroundAtom Met = new GroundAtom("met", Microsoft.FSharp.Collections.ListModule.OfArray(new[] { GroundTerm.NewFunction("hamlet", new GroundTerm[0]) }));
    static readonly GroundAtom EncounteredHamlet = Model.Atom.Encountered(new CharacterId("hamlet"));

    [Fact]
    public void ShippedContentLoadsAndCompiles()
    {
      ElsinoreData data = GameRunner.CompileContent(GameRunner.ParseContent(Files(), GameMode.MainGame));
      // Only the first two scene names are checked, so more shipped scenes do not break the test;
      // the primitive events must be exactly these two, in this order.
      Assert.Equal(new[] { "Meeting", "Greeting" }, data.Scenes.Scenes.Select(s => s.Name).Take(2));
      Assert.Equal(new[] { "meeting", "farewell" }, data.Schedule.PrimitiveEvents.Select(e => e.Id.Name));
      Assert.Equal(new CharacterId("ophelia"), data.Names.Avatar);
    }

    // A scene names a fade colour, and by the name an event shares with its primitive event, the event.
    [Fact]
    public void ScenesNameFadeColoursAndEvents()
    {
      // Only scenes.elsinore changes, by appending one scene after its shipped text; every other
      // file passes through as it is.
      var files = new ElsinoreFileData(Files().AllFiles.Select(f => f.Name == "scenes.elsinore"
        ? new FileData(f.Name, f.Contents + "scene Ask { stage FadeTo(Black, 1.0); stage YesNoPrompt(meeting, \"Meet?\"); }") : f).ToArray());
      Assert.Contains(GameRunner.CompileContent(GameRunner.ParseContent(files, GameMode.MainGame)).Scenes.Scenes, s => s.Name == "Ask");
    }

    [Fact]
    public void ScriptErrorInContentThrows()
    {
      // The whole scene file is replaced by one short scene; the exception, raised in parsing or
      // compiling, must carry a message beginning with the file name and an opening parenthesis.
      var files = new ElsinoreFileData(Files().AllFiles.Select(f => f.Name == "scenes.elsinore" ? new FileData(f.Name, "scene S { yorick: \"Alas.\"; }") : f).ToArray());
      var error = Assert.Throws<Obbevo.Scripting.ScriptingException>(() => GameRunner.CompileContent(GameRunner.ParseContent(files, GameMode.MainGame)));
      Assert.StartsWith("scenes.elsinore(", error.Message);
    }

    // GameInitialization keeps a mode that failed to compile (its error shown) as null, and wraps it.
    [Fact]
    public void AModeThatFailedToCompileIsWrappedAsNull()
    {
      ElsinoreFileData files = Files();
      ElsinoreData data = GameRunner.CompileContent(GameRunner.ParseContent(files, GameMode.MainGame));
      // The constructor accepts null current data and a null mode entry, and keeps the very file
      // data instance it is given.
      Assert.Same(files, new ElsinoreDataEx(null, new ElsinoreData[] { null }, files, Config()).FileData);
      // A null second mode entry still lets an initial state be built, and that state starts at
      // loop -1.
      Assert.Equal(-1, GameRunner.CreateInitialState(new ElsinoreDataEx(data, new[] { data, null }, files, Config())).Time.Loop);
    }

    [Fact]
    public void NextLoopKeepsOnlyWhatThePlayerKnows()
    {
      ElsinoreDataEx gameData = GameData();
      GameState state = GameRunner.CreateInitialState(gameData);
      Assert.Equal(-1, state.Time.Loop);
      state.Logic.Assert(Met, Model.EmptyOrigin(state));
      state.Logic.Assert(EncounteredHamlet, Model.EmptyOrigin(state));

      // The reset moves loop -1 to 0, keeps encountered(hamlet) in the live logic, drops
      // met(hamlet), and leaves met(hamlet) readable in the previous loop's logic.
      GameState next = GameRunner.ResetGameStateForNextLoop(gameData, state);

      Assert.Equal(0, next.Time.Loop);
      Assert.True(next.Logic.IsTrue(EncounteredHamlet));
      Assert.False(next.Logic.IsTrue(Met));
      Assert.True(next.PreviousLogic.Value.IsTrue(Met));
    }

    [Fact]
    public void ProgressSavedMidLoopLoadsBack()
    {
      ElsinoreDataEx gameData = GameData();
      // Resetting first puts the state at loop 0, which is the loop number the save must carry.
      GameState state = GameRunner.ResetGameStateForNextLoop(gameData, GameRunner.CreateInitialState(gameData));
      state.Logic.Assert(Met, Model.EmptyOrigin(state));
      // Twelve scheduler updates move the schedule clock on, matching the 12 minutes stored in the
      // mid-loop data and the (0, 12) time checked after restoring.
      for (int i = 0; i < 12; i++) Scheduler.update(state.Schedule, state.Logic);
      // The mid-loop data holds the current format version, the serialized schedule, the elapsed
      // minutes, one stage-direction entry keyed main, and two empty arrays.
      var midLoop = new GameRunner.WithinLoopSaveData(GameRunner.MidLoopDataVersion, Scheduler.serialize(state.Schedule), 12f,
        new[] { new GameRunner.StageDirectionState("TimeOfDay", "main", JsonValue.NewInt(300)) }, new JsonValue[0], new JsonValue[0]);
      GameRunner.SaveProgress(dir, GameMode.MainGame, GameRunner.ProgressFromState(Config(), state, FSharpOption<GameRunner.WithinLoopSaveData>.Some(midLoop), GameMode.MainGame));

      GameRunner.ProgressData loaded = GameRunner.LoadProgress(dir, GameMode.MainGame).AsOk;
      GameState restored = GameRunner.StateFromProgress(gameData, loaded).AsOk;

      Assert.Equal(0, loaded.Loop);
      Assert.Equal("main", loaded.InLoop.Value.StageDirectionState.Single().Key);
      Assert.True(restored.Logic.IsTrue(Met));
      Assert.Equal(2, restored.LogicStates.Length);
      // The provenance of met(hamlet) must survive the round trip, compared by its cck member.
      Assert.Equal(state.Logic.ProvenanceOf(Met).cck, restored.Logic.ProvenanceOf(Met).cck);
      Assert.Equal((0, 12), (restored.Time.Loop, restored.Time.TotalMinutesI));
      // Comparing both schedules as serialized JSON checks that every event state was restored.
      Assert.Equal(Scheduler.serialize(state.Schedule), Scheduler.serialize(restored.Schedule));
    }

    /// <summary>
    /// Each case writes raw text as the saved progress: truncated JSON, an unknown mode and a
    /// number as a logic entry are bad format, version 0 is from a previous version, and the null
    /// case writes nothing, so opening fails.
    /// </summary>
    [Theory]
    [InlineData("{\"version\": 1, \"mode\": \"MainGame\", \"loop\": ", GameRunner.ProgressError.BadFormat)]
    [InlineData("{\"version\": 1, \"mode\": \"NoSuchMode\", \"loop\": 1, \"logic\": []}", GameRunner.ProgressError.BadFormat)]
    [InlineData("{\"version\": 1, \"mode\": \"MainGame\", \"loop\": 1, \"logic\": [5]}", GameRunner.ProgressError.BadFormat)]
    [InlineData("{\"version\": 0}", GameRunner.ProgressError.FromPreviousVersion)]
    [InlineData(null, GameRunner.ProgressError.CouldNotOpenFile)]
    public void UnusableSaveGivesItsError(string saved, GameRunner.ProgressError expected)
    {
      if (saved != null) GameRunner.ReplaceProgressWithOther(dir, GameMode.MainGame, saved);
      Assert.Equal(expected, GameRunner.LoadProgress(dir, GameMode.MainGame).AsErr);
    }

    [Theory]
    [InlineData(-1, null)]             // another mid-loop format
    [InlineData(0, "[]")]              // a schedule of other events
    [InlineData(0, "\"state\":99,\"was\":")]  // an event state the game does not know
    public void MidLoopSaveThatNoLongerFitsIsOutdated(int versionOffset, string edit)
    {
      ElsinoreDataEx gameData = GameData();
      GameState state = GameRunner.CreateInitialState(gameData);
      string saved = Scheduler.serialize(state.Schedule).ToString();
      // The schedule is edited as text: the version case leaves it intact, "[]" replaces it with
      // an empty array, and the last case turns each "state":X into "state":99,"was":X.
      JsonValue schedule = Parse(edit == null ? saved : edit == "[]" ? edit : saved.Replace("\"state\":", edit));
      var old = new GameRunner.WithinLoopSaveData(GameRunner.MidLoopDataVersion + versionOffset, schedule, 0f, new GameRunner.StageDirectionState[0], new JsonValue[0], new JsonValue[0]);
      var progress = GameRunner.ProgressFromState(null, state, FSharpOption<GameRunner.WithinLoopSaveData>.Some(old), GameMode.MainGame);

      // With its mid-loop part the progress is refused as outdated, yet with that part dropped it
      // restores, so such a save loses only the position inside the loop.
      Assert.Equal(GameRunner.ProgressError.OutdatedData, GameRunner.StateFromProgress(gameData, progress).AsErr);
      Assert.True(GameRunner.StateFromProgress(gameData, progress.DropInLoop).IsOk);
    }

    [Fact]
    public void PreferencesSaveAndLoad()
    {
      // Only the music volume moves from the defaults, to 40; the loaded value must equal the
      // whole changed preferences.
      Preferences prefs = Preferences.Default;
      prefs.Audio.MusicVolume = 40;
      GameRunner.SavePreferencesJson<Preferences>(dir, prefs.ToJson());

      Assert.Equal(prefs, GameRunner.LoadPreferences(Preferences.FromJson, dir).AsOk);
      // Reading the same folder as system config must give an error, not a value.
      Assert.True(GameRunner.LoadPreferences(Elsinore.Game.SystemConfig.SystemConfig.FromJson, dir).IsErr);
    }
  }
}
