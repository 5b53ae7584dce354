using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Obbevo;
using Obbevo.Scripting;
using Elsinore.Game;
using static Obbevo.IO.Json;
using H = Serialization.SerializationHelpers;
using Preferences = Elsinore.Game.Preference.Preferences;
using SystemConfig = Elsinore.Game.SystemConfig.SystemConfig;

namespace Elsinore
{
  /// <summary>
  /// Loads a game mode's content, compiles it, and builds, advances, saves and restores the game
  /// state. The file lists and face expressions are the values held in Elsinore.ModuleValues.GameRunner.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  public static partial class GameRunner
  {
    /// <summary>The script files of a mode, relative to its folder, in load order.</summary>
    public static FSharpList<string> SceneFiles => Elsinore.ModuleValues.GameRunner.SceneFiles;
    /// <summary>The schedule files of a mode. The first also holds the mode's content tables.</summary>
    public static FSharpList<string> ScheduleFiles => Elsinore.ModuleValues.GameRunner.ScheduleFiles;
    /// <summary>The emotions a dialogue line may name, each with its own portrait.</summary>
    public static string[] PotentialDialogueEmotes => Elsinore.ModuleValues.GameRunner.FaceExpressions;

    static bool IsDemo(GameMode mode)
      => mode == GameMode.Demo || mode == GameMode.DemoTitle || mode == GameMode.DemoCd || mode == GameMode.DemoNoUi;

    /// <summary>
    /// The modes loaded together at start-up and sharing one logic domain: the demo's variants are
    /// one category (named by Demo); every other mode stands alone.
    /// </summary>
    public static GameMode GameModeCategory(GameMode mode) => IsDemo(mode) ? GameMode.Demo : mode;

    /// <summary>Every mode of the mode's category, the mode included, in value order.</summary>
    public static GameMode[] GroupForMode(GameMode mode)
      => MyEnum.values<GameMode>().Where(m => GameModeCategory(m) == GameModeCategory(mode)).ToArray();

    /// <summary>The folder holding a mode's content, relative to the working directory:
    /// Content/MainGame. Files named "../x" are shared by all modes.</summary>
    public static string DirectoryOfGameMode(GameMode mode) => "Content/" + mode;

    /// <summary>Reads the scene and schedule files from dir (ending in "/"); each FileData is
    /// named as listed, which is also the file name in error locations.</summary>
    public static ElsinoreFileData LoadContent(Func<string, string> readFile, string dir)
      => new ElsinoreFileData(SceneFiles.Concat(ScheduleFiles).Select(n => new FileData(n, readFile(dir + n))).ToArray());

    /// <summary>
    /// Parses the content: the scene files into one program, the schedule files' "events" and
    /// "primitiveevents", and the tables of the first schedule file: "names" and "information"
    /// (required), "namemap", "leads", "bios", "smalltalk", "musiccues", "animations", "animprops"
    /// (animation state to prop), "endings", "closeups", "pets" and "textmapping". Syntax errors
    /// and values of the wrong kind throw ScriptingException with their file and place.
    /// </summary>
    public static ElsinoreData ParseContent(ElsinoreFileData files, GameMode mode)
    {
      var schedules = new List<ParseResult>();
      try { return ParseContent(files, mode, schedules); }
      catch (TypeMismatchException e) when (e.InnerException is ScriptingException inner)
      {
        // An expression written in a string knows its line and column; its file is the string's.
        ScriptingError i = inner.Error;
        throw new ScriptingException(new ScriptingError { subtype = i.subtype, severity = i.severity, code = i.code, errorMessage = i.errorMessage, InnerException = i.InnerException,
          location = new Obbevo.IO.TextLocation(i.location.beginPos, i.location.endPos, (PlaceOf(schedules, e.Value) ?? NoPlace).Filename) });
      }
      catch (TypeMismatchException e) { throw CompilerPasses.error(Typechecker.ErrorCode.TypeMismatch, PlaceOf(schedules, e.Value) ?? NoPlace, e.Message); }
      catch (JsonException e) when (e.Location != null) { throw Parser.SyntaxError(e.Location, e.Reason); }
    }

    static ElsinoreData ParseContent(ElsinoreFileData files, GameMode mode, List<ParseResult> parsed)
    {
      Func<string, string> text = n => files.AllFiles.First(f => f.Name == n).Contents;
      Ast.Program[] programs = SceneFiles.Select(n => Parser.ParseProgram(text(n), n)).ToArray();
      var program = new Ast.Program(programs.SelectMany(p => p.Scenes).ToArray(), programs.SelectMany(p => p.Types).ToArray());
      ParseResult[] schedules = ScheduleFiles.Select(n => ParseWithMeta(text(n), n)).ToArray();
      parsed.AddRange(schedules);
      ParseResult main = schedules[0];
      JsonValue root = main.cgq;
      JsonValue Field(string key, JsonValue empty) => tryGetField(root, key)?.Value ?? empty;
      JsonValue noArray = arrayOfSeq(new JsonValue[0]), noObject = objectOfDict(new Dictionary<string, JsonValue>());
      var mm = new Dictionary<object, JsonValue>();
      // The files themselves stand for their roots, so compiling finds the place of a value.
      foreach (ParseResult f in schedules) mm[f] = f.cgq;
      return new ElsinoreData(mode, program,
        NameList.Parse(mm, FSharpOption<ParseResult>.Some(main), getField(root, "names")),
        NameMap.Parse(Field("namemap", noObject)),
        EventSchedule.Parse(mm, schedules),
        InformationList.Parse(mm, main),
        LeadList.Parse(mm, main, "leads"),
        LeadList.Parse(mm, main, "bios"),
        SmalltalkList.Parse(mm, main),
        MusicCueList.Parse(mm, main),
        JsonLoad.tryJLoadArrayEmpty(mm, root, "animations", new H.CharAnimListParser(mm)),
        new AnimPropMap(asObject(Field("animprops", noObject)).item.ToDictionary(f => new AnimStateId(f.Item1), f => asString(f.Item2))),
        DataLists.ParseEndings(mm, Field("endings", noArray)),
        DataLists.ParseCloseups(mm, Field("closeups", noArray)),
        DataLists.ParsePets(mm, Field("pets", noArray)),
        TextMappingData.Parse(mm, new Parser.FastGroundLogicParser(), Field("textmapping", noObject)));
    }

    static readonly Obbevo.IO.TextLocation NoPlace = new Obbevo.IO.TextLocation(new Obbevo.IO.TextPosition(-1, -1), new Obbevo.IO.TextPosition(-1, -1), "");

    /// <summary>Where a JSON value stands in the files; null when in none of them.</summary>
    static Obbevo.IO.TextLocation PlaceOf(IEnumerable<ParseResult> files, JsonValue node)
      => files.Select(f => node != null && new H.ParseResultMetaSelector().Invoke(f).TryGetValue(node, out Meta m) ? m.location : null).FirstOrDefault(l => l != null);

    /// <summary>Where a value of the data was read from, as its table's meta records it; null when not recorded.</summary>
    static Obbevo.IO.TextLocation PlaceOf(Dictionary<object, JsonValue> mm, object value)
      => PlaceOf(mm.Keys.OfType<ParseResult>(), mm.TryGetValue(value, out JsonValue node) ? node : null);

    static void Typecheck(ElsinoreData data, Typechecker.CompilationPhase phase, Ast.Program program, Logic.LogicDomain domain)
    {
      Type api(string name) => Type.GetType(name + ", Elsinore") ?? typeof(object);
      var config = new Typechecker.TypecheckConfig(phase, api("Elsinore.Game.IScriptApi"), api("Elsinore.Game.IStageDirectionApi"), domain);
      ScriptingError[] found = Typechecker.typecheckProgram(config, Model.builtInVariables(data), null, program);
      foreach (ScriptingError w in found.Where(e => e.severity != Severity.Error))
        DebugPrinter.logAction(DebugPrinter.LogLevel.Warning, w.FullMessage);
      ScriptingError error = found.FirstOrDefault(e => e.severity == Severity.Error);
      if (error != null) throw new ScriptingException(error);
    }

    static ElsinoreData WithScenes(ElsinoreData d, Ast.Program program)
      => new ElsinoreData(d.Mode, program, d.Names, d.NameMap, d.Schedule, d.Information, d.Leads, d.CharacterBios, d.Smalltalk, d.MusicCues, d.Animations, d.AnimPropMap, d.Endings, d.Closeups, d.Pets, d.TextMapping);

    /// <summary>
    /// Compiles the content: checks that the primitive events' parents are events and their cast
    /// actors; typechecks the scenes (PreCompile) against their declarations, the data's names and
    /// the game's script and stage APIs (Elsinore.Game.IScriptApi and IStageDirectionApi of the game
    /// assembly); makes sections scenes, inlines scene calls, turns counter comparisons into
    /// counter_ facts and grounds foralls over the logic domain (CompilerPasses); typechecks the
    /// result (PostCompile), and checks that every scene the tables name exists and that the
    /// events' conditions are facts of the domain. The first error throws ScriptingException with
    /// its place; warnings are logged. Returns the compiled data.
    /// </summary>
    public static ElsinoreData CompileContent(ElsinoreData data)
    {
      Dictionary<object, JsonValue> mm = data.Schedule.Meta;
      Obbevo.IO.TextLocation Place(object value, object owner) => PlaceOf(mm, value) ?? PlaceOf(mm, owner) ?? NoPlace;
      var events = new HashSet<HEventId>(data.Schedule.Events.Select(e => e.Id));
      foreach (PrimitiveEvent e in data.Schedule.PrimitiveEvents)
      {
        if (e.Parent != null && !events.Contains(e.Parent.Value))
          throw CompilerPasses.error(Typechecker.ErrorCode.UnknownIdentifier, Place(e.Parent.Value, e), "No such event " + e.Parent.Value.Name);
        foreach (CharacterId c in e.Participants.Concat(e.Observers.Select(o => o.Item1)).Where(c => !data.Names.ActorIds.Contains(c)))
          throw CompilerPasses.error(Typechecker.ErrorCode.UnknownIdentifier, Place(c, e), "No such actor " + c.Name);
      }
      Typecheck(data, Typechecker.CompilationPhase.PreCompile, data.Scenes, null);
      Ast.Program program = CompilerPasses.compileCounterComparisons(CompilerPasses.inlineSceneCalls(CompilerPasses.sectionsToScenes(data.Scenes)));
      ElsinoreData compiled = WithScenes(data, program);
      Logic.LogicDomain domain = new ElsinoreDataEx(compiled, new[] { compiled }, null, null).domain;
      program = CompilerPasses.groundForalls(domain, program);
      Typecheck(data, Typechecker.CompilationPhase.PostCompile, program, domain);
      var scenes = new HashSet<SceneId>(program.Scenes.Select(s => new SceneId(s.Name)));
      foreach (IDataType table in new IDataType[] { data.Schedule, data.Information, data.Leads, data.CharacterBios, data.Endings, data.Closeups, data.Pets })
        foreach (SceneId s in table.ReferencedScenes(Typechecker.CompilationPhase.PostCompile).Where(s => !scenes.Contains(s)))
          throw CompilerPasses.error(Typechecker.ErrorCode.UnknownScene, PlaceOf(table.Meta, s) ?? NoPlace, "No such scene " + s.Name);
      foreach (PrimitiveEvent e in data.Schedule.PrimitiveEvents)
        foreach (GroundCnf cnf in e.Observers.Select(o => o.Item2).Prepend(e._EventCond))
        {
          try { domain.CompileCnf(cnf); }
          catch (ArgumentException x) { throw CompilerPasses.error(Typechecker.ErrorCode.AtomNotInDomain, Place(cnf, e), x.Message); }
        }
      return WithScenes(data, program);
    }

    static GameState NewState(ElsinoreDataEx ex, int loop, FSharpList<Logic.LogicState> logic, Preferences prefs, SystemConfig sys)
      => new GameState(ex.data, Scheduler.initialize(ex.scheddata, loop), logic, ex.data.TextMapping, ex.mapping, prefs, sys);

    /// <summary>
    /// A new game: loop -1, before the first loop (0) of the main game, which a tutorial opening
    /// plays in; nothing holds; default settings.
    /// </summary>
    public static GameState CreateInitialState(ElsinoreDataEx gameData)
      => NewState(gameData, -1, FSharpList<Logic.LogicState>.Cons(new Logic.LogicState(gameData.domain), FSharpList<Logic.LogicState>.Empty), Preferences.Default, SystemConfig.Default);

    /// <summary>
    /// The state at the start of the next loop, in gameData's mode: a fresh schedule and a new
    /// logic state, pushed onto the earlier ones, that keeps what the player knows (the tracked
    /// predicates and counters, with their origins). Settings carry over.
    /// </summary>
    public static GameState ResetGameStateForNextLoop(ElsinoreDataEx gameData, GameState state)
    {
      Logic.LogicState old = state.Logic, next = new Logic.LogicState(gameData.domain);
      var origin = new Logic.Origin("", 0, state.Time.Loop + 1);
      foreach (GroundAtom c in next.domain.data.counters.Where(c => Elsinore.ModuleValues.Game.Model.TrackedCounterNames.Contains(c.Name) && old.domain.counter2index.ContainsKey(c)))
        for (int i = old.CounterValue(c); i > 0; i--) next.Increment(c, origin);
      foreach (GroundAtom a in Elsinore.ModuleValues.Game.Model.TrackedPredicates.SelectMany(old.FactsOf).Where(next.domain.IsInDomain))
        next.Assert(a, old.ProvenanceOf(a));
      return NewState(gameData, state.Time.Loop + 1, FSharpList<Logic.LogicState>.Cons(next, state.LogicStates), state.Preferences, state.SystemConfig);
    }

    /// <summary>Run once a loop has started or been restored: lead lines whose conditions
    /// already hold become active.</summary>
    public static void DoOneTimeStateInitialization(GameState state)
      => new LeadUpdater(state).UpdateLeads(Model.EmptyOrigin(state));
  }
}
