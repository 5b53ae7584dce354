using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Obbevo;
using Obbevo.Scripting;
using Elsinore.Game;
using static Obbevo.IO.Json;
using Preferences = Elsinore.Game.Preference.Preferences;
using SystemConfig = Elsinore.Game.SystemConfig.SystemConfig;

namespace Elsinore
{
  public static partial class GameRunner
  {
    /// <summary>Why saved progress could not be used.</summary>
    public enum ProgressError
    {
      /// <summary>The mid-loop part does not fit the current content or format.</summary>
      OutdatedData,
      /// <summary>Written by an earlier save format.</summary>
      FromPreviousVersion,
      BadFormat,
      CouldNotOpenFile,
    }

    /// <summary>The format of the whole save file; a file with another number is FromPreviousVersion.</summary>
    const int ProgressDataVersion = 1;

    /// <summary>The format of the mid-loop part; a save with another number is OutdatedData.</summary>
    public const int MidLoopDataVersion = 1;

    /// <summary>One saved piece of stage state: the saver's category, a key and its JSON.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class StageDirectionState
    {
      public readonly string Category;
      public readonly string Key;
      public readonly JsonValue Value;
      public StageDirectionState(string category, string key, JsonValue value) { Category = category; Key = key; Value = value; }
    }

    /// <summary>What a save made during a loop adds: the schedule, the minute, the stage state,
    /// the running scenes and the history log.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class WithinLoopSaveData
    {
      public readonly int Version;
      public readonly JsonValue Schedule;
      public readonly float TotalMinutes;
      public readonly StageDirectionState[] StageDirectionState;
      public readonly JsonValue[] StageDirectors;
      public readonly JsonValue[] LogEntires;
      public WithinLoopSaveData(int version, JsonValue schedule, float totalMinutes, StageDirectionState[] stageDirectionState, JsonValue[] stageDirectors, JsonValue[] logEntires)
      {
        Version = version; Schedule = schedule; TotalMinutes = totalMinutes; StageDirectionState = stageDirectionState; StageDirectors = stageDirectors; LogEntires = logEntires;
      }
    }

    /// <summary>
    /// A saved game: the mode to continue in, the loop reached (negative before the first loop),
    /// the logic of each loop from the new game on (newest first, as JSON), the mid-loop part when
    /// saved during a loop, and the build.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ProgressData
    {
      public readonly GameMode GameMode;
      public readonly int Loop;
      public readonly JsonValue[] Logic;
      public readonly FSharpOption<WithinLoopSaveData> InLoop;
      public readonly string Build;
      public ProgressData(GameMode gameMode, int loop, JsonValue[] logic, FSharpOption<WithinLoopSaveData> inLoop, string build)
      {
        GameMode = gameMode; Loop = loop; Logic = logic; InLoop = inLoop; Build = build;
      }

      /// <summary>The same progress as if saved at the end of its loop.</summary>
      public ProgressData DropInLoop => new ProgressData(GameMode, Loop, Logic, null, Build);
      /// <summary>The progress as it was at the end of the loop before.</summary>
      public ProgressData DropLastLoop => new ProgressData(GameMode, Loop - 1, Logic.Skip(1).ToArray(), InLoop, Build);
    }

    /// <summary>The file of the player settings in the save folder.</summary>
    public static string PreferencesFile => SettingsFile<Preferences>();

    static string SettingsFile<T>() => typeof(T).Name.ToLowerInvariant() + ".json";

    /// <summary>The save file of a mode: the demo's variants share one, the other modes another.</summary>
    public static string SaveDataFileName(GameMode mode) => IsDemo(mode) ? "demo_progress.json" : "progress.json";

    static string SavePath(string dir, GameMode mode) => Path.Combine(dir, SaveDataFileName(mode));

    static JsonValue Obj(params (string, JsonValue)[] fields) => JsonValue.NewObject(JObject.ofSeq(fields.Select(f => Tuple.Create(f.Item1, f.Item2))));
    static JsonValue Str(string s) => JsonValue.NewString(s);

    /// <summary>A logic state as {"facts": [[atom, scene, tick, loop], ...], "counters": {counter: n}}:
    /// the facts that hold with the origin of their last change, and the counters above 0.</summary>
    static JsonValue LogicToJson(Logic.LogicState s)
    {
      var facts = s.domain.data.preterms.Select((t, i) => (t.Item1, i)).Where(t => s.facts[t.i] && s.provenance[t.i] != null)
        .Select(t => arrayOfSeq(new[] { Str(t.Item1.ToString()), Str(s.provenance[t.i].ccj), JsonValue.NewInt(s.provenance[t.i].cck), JsonValue.NewInt(s.provenance[t.i].Loop) }));
      var counters = s.domain.data.counters.Where(c => s.CounterValue(c) > 0).Select(c => Tuple.Create(c.ToString(), JsonValue.NewInt(s.CounterValue(c))));
      return Obj(("facts", arrayOfSeq(facts)), ("counters", JsonValue.NewObject(JObject.ofSeq(counters))));
    }

    /// <summary>A saved logic state as read: its counters and facts by name, each fact with its
    /// origin; a value of another shape throws JsonException.</summary>
    static (Tuple<string, int>[] Counters, Tuple<string, Logic.Origin>[] Facts) ReadLogic(JsonValue json)
      => (asObject(getField(json, "counters")).item.Select(c => Tuple.Create(c.Item1, asInt(c.Item2))).ToArray(),
          arrayToArray(getField(json, "facts")).Select(arrayToArray).Select(f => Tuple.Create(asString(f[0]), new Logic.Origin(asString(f[1]), asInt(f[2]), asInt(f[3])))).ToArray());

    /// <summary>A saved logic state in the domain; facts and counters the domain lacks are dropped.</summary>
    static Logic.LogicState LogicFromJson(Logic.LogicDomain domain, JsonValue json, int loop)
    {
      var s = new Logic.LogicState(domain);
      var atoms = domain.atom2index.Keys.ToDictionary(a => a.ToString());
      var counters = domain.data.counters.ToDictionary(c => c.ToString());
      var saved = ReadLogic(json);
      foreach (var c in saved.Counters.Where(c => counters.ContainsKey(c.Item1)))
        for (int n = c.Item2; n > 0; n--) s.Increment(counters[c.Item1], new Logic.Origin("", 0, loop));
      foreach (var f in saved.Facts.Where(f => atoms.ContainsKey(f.Item1)))
        s.Assert(atoms[f.Item1], f.Item2);
      return s;
    }

    /// <summary>The progress of a state; inLoop is given for a save made during a loop.</summary>
    public static ProgressData ProgressFromState(GameConfig config, GameState state, FSharpOption<WithinLoopSaveData> inLoop, GameMode nextMode)
      => new ProgressData(nextMode, state.Time.Loop, state.LogicStates.Select(LogicToJson).ToArray(), inLoop, config?.BuildId);

    /// <summary>
    /// The state a progress continues from: its loops' logic, and for a mid-loop save the
    /// schedule and minute. A mid-loop part of another version, or whose schedule no longer
    /// fits the content, is OutdatedData.
    /// </summary>
    public static Result<GameState, ProgressError> StateFromProgress(ElsinoreDataEx gameData, ProgressData data)
    {
      var logic = ListModule.OfSeq(data.Logic.Select((j, i) => LogicFromJson(gameData.domain, j, data.Loop - i)));
      GameState state = NewState(gameData, data.Loop, logic, Preferences.Default, SystemConfig.Default);
      if (data.InLoop != null)
      {
        WithinLoopSaveData w = data.InLoop.Value;
        if (w.Version != MidLoopDataVersion) return Result<GameState, ProgressError>.NewErr(ProgressError.OutdatedData);
        try { Scheduler.deserializeInto(null, state.Schedule, w.Schedule); }
        catch (Exception e) when (e is ArgumentException || e is JsonException || e is IndexOutOfRangeException) { return Result<GameState, ProgressError>.NewErr(ProgressError.OutdatedData); }
        state.Schedule.CurrentTime = (int)w.TotalMinutes;
      }
      return Result<GameState, ProgressError>.NewOk(state);
    }

    static JsonValue ProgressToJson(ProgressData p)
    {
      var fields = new List<(string, JsonValue)> { ("version", JsonValue.NewInt(ProgressDataVersion)), ("mode", JsonLoad.jsonFromEnum(p.GameMode)),
        ("loop", JsonValue.NewInt(p.Loop)), ("logic", arrayOfSeq(p.Logic)) };
      if (p.Build != null) fields.Add(("build", Str(p.Build)));
      if (p.InLoop != null)
      {
        WithinLoopSaveData w = p.InLoop.Value;
        fields.Add(("inloop", Obj(("version", JsonValue.NewInt(w.Version)), ("schedule", w.Schedule),
          ("minutes", Str(w.TotalMinutes.ToString("R", CultureInfo.InvariantCulture))),
          ("directions", arrayOfSeq(w.StageDirectionState.Select(d => Obj(("category", Str(d.Category)), ("key", Str(d.Key)), ("value", d.Value))))),
          ("directors", arrayOfSeq(w.StageDirectors)), ("log", arrayOfSeq(w.LogEntires)))));
      }
      return Obj(fields.ToArray());
    }

    static ProgressData ProgressFromJson(JsonValue j)
    {
      FSharpOption<JsonValue> inLoop = tryGetField(j, "inloop"), build = tryGetField(j, "build");
      return new ProgressData(JsonLoad.enumFromJson<GameMode>(getField(j, "mode")), asInt(getField(j, "loop")), arrayToArray(getField(j, "logic")),
        inLoop == null ? null : FSharpOption<WithinLoopSaveData>.Some(new WithinLoopSaveData(asInt(getField(inLoop.Value, "version")), getField(inLoop.Value, "schedule"),
          float.Parse(asString(getField(inLoop.Value, "minutes")), CultureInfo.InvariantCulture),
          arrayToArray(getField(inLoop.Value, "directions")).Select(d => new StageDirectionState(asString(getField(d, "category")), asString(getField(d, "key")), getField(d, "value"))).ToArray(),
          arrayToArray(getField(inLoop.Value, "directors")), arrayToArray(getField(inLoop.Value, "log")))),
        build == null ? null : asString(build.Value));
    }

    /// <summary>Reads the save of startingMode's kind (demo or not).</summary>
    public static Result<ProgressData, ProgressError> LoadProgress(string dir, GameMode startingMode)
    {
      string text;
      try { text = File.ReadAllText(SavePath(dir, startingMode)); }
      catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) { return Result<ProgressData, ProgressError>.NewErr(ProgressError.CouldNotOpenFile); }
      try
      {
        JsonValue j = Parse(text);
        if (asInt(getField(j, "version")) != ProgressDataVersion) return Result<ProgressData, ProgressError>.NewErr(ProgressError.FromPreviousVersion);
        ProgressData p = ProgressFromJson(j);
        foreach (JsonValue logic in p.Logic) ReadLogic(logic);
        return Result<ProgressData, ProgressError>.NewOk(p);
      }
      catch (Exception e) when (e is JsonException || e is FormatException)
      {
        return Result<ProgressData, ProgressError>.NewErr(ProgressError.BadFormat);
      }
    }

    /// <summary>Writes the progress to the save of mode's kind, replacing it.</summary>
    public static void SaveProgress(string dir, GameMode mode, ProgressData data)
      => File.WriteAllText(SavePath(dir, mode), ProgressToJson(data).ToString());

    /// <summary>Removes the save of mode's kind; nothing happens when there is none.</summary>
    public static void DeleteProgress(string dir, GameMode mode) => File.Delete(SavePath(dir, mode));

    /// <summary>Makes the given save text the save of mode's kind.</summary>
    public static void ReplaceProgressWithOther(string dir, GameMode mode, string replacementSaveData)
      => File.WriteAllText(SavePath(dir, mode), replacementSaveData);

    /// <summary>Copies the save of mode's kind to the same name with ".bak", before it is repaired.</summary>
    public static void BackupProgressForMigration(string dir, GameMode mode)
      => File.Copy(SavePath(dir, mode), SavePath(dir, mode) + ".bak", true);

    /// <summary>Reads T's settings file (its type name, lower case, ".json") from dir.</summary>
    public static Result<T, ProgressError> LoadPreferences<T>(Func<JsonValue, T> fromJson, string dir)
    {
      string text;
      try { text = File.ReadAllText(Path.Combine(dir, SettingsFile<T>())); }
      catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) { return Result<T, ProgressError>.NewErr(ProgressError.CouldNotOpenFile); }
      try { return Result<T, ProgressError>.NewOk(fromJson(Parse(text))); }
      catch (Exception e) when (e is JsonException || e is FormatException)
      {
        return Result<T, ProgressError>.NewErr(ProgressError.BadFormat);
      }
    }

    /// <summary>Writes json as T's settings file in dir.</summary>
    public static void SavePreferencesJson<T>(string dir, JsonValue json)
      => File.WriteAllText(Path.Combine(dir, SettingsFile<T>()), json.ToString());
  }
}
