namespace Elsinore.Game {
  using System;
  using Obbevo;
  using Microsoft.FSharp.Collections;
  using Microsoft.FSharp.Core;
  using static Obbevo.IO.Json;

  /// <summary>
  /// The whole state of a running game: the mode's data, the schedule, the logic states (newest
  /// first), the text mappings, the lookup tables and the player's settings. The schedule and the
  /// logic change while playing; Clone copies those two and shares the rest.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class GameState {
    public readonly ElsinoreData Data;
    public readonly Scheduler.ScheduleState Schedule;
    /// <summary>The logic states, newest first; CloneInto replaces it.</summary>
    public FSharpList<Logic.LogicState> LogicStates;
    public readonly TextMappingData TextMapping;
    public readonly DataLookup Lookup;
    /// <summary>The settings screen replaces the two settings objects.</summary>
    public Preference.Preferences Preferences;
    public SystemConfig.SystemConfig SystemConfig;

    public GameState(ElsinoreData data, Scheduler.ScheduleState schedule, FSharpList<Logic.LogicState> logic, TextMappingData textMapping, DataLookup lookup, Preference.Preferences preferences, SystemConfig.SystemConfig systemConfig) {
      Data = data; Schedule = schedule; LogicStates = logic; TextMapping = textMapping; Lookup = lookup; Preferences = preferences; SystemConfig = systemConfig;
    }

    public Logic.LogicState Logic => LogicStates.Head;

    /// <summary>The logic state before the current one, if there is one.</summary>
    public FSharpOption<Logic.LogicState> PreviousLogic => LogicStates.Tail.IsEmpty ? null : FSharpOption<Logic.LogicState>.Some(LogicStates.Tail.Head);

    public GameTime Time => Schedule.GameTime;

    /// <summary>Only the current logic state changes; the earlier loops' states are shared.</summary>
    static FSharpList<Logic.LogicState> CloneLogic(FSharpList<Logic.LogicState> l)
      => FSharpList<Logic.LogicState>.Cons(l.Head.Clone(), l.Tail);

    public GameState Clone() => new GameState(Data, Schedule.Clone(), CloneLogic(LogicStates), TextMapping, Lookup, Preferences, SystemConfig);

    /// <summary>A clone whose schedule leaves out the background events.</summary>
    public GameState CloneWithoutBackgroundEvents() => new GameState(Data, Schedule.CloneWithoutBackgroundEvents(), CloneLogic(LogicStates), TextMapping, Lookup, Preferences, SystemConfig);

    /// <summary>Copies the schedule and the logic of src into tgt, reusing tgt's schedule object.</summary>
    public static void CloneInto(GameState src, GameState tgt) {
      Scheduler.ScheduleState.CloneInto(src.Schedule, tgt.Schedule);
      tgt.LogicStates = CloneLogic(src.LogicStates);
    }

    /// <summary>The schedule as JSON: only what changed since previous, or all of it when previous is None.</summary>
    public JsonValue SerializeDelta(FSharpOption<GameState> previous)
      => Scheduler.serializeDelta(Schedule, previous == null ? null : FSharpOption<Scheduler.ScheduleState>.Some(previous.Value.Schedule));
  }
}
