using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Obbevo;
using Obbevo.Scripting;
using Serialization;
using static Obbevo.IO.Json;

namespace Elsinore.Game
{
  /// <summary>
  /// Where a stage direction may stand: the script API marks its directions Sequence, Setup or
  /// Temporary; a direction object runs in any scene (All) or only in background scenes.
  /// </summary>
  public enum StageDirectionUsage { Sequence, Setup, Temporary, All, BackgroundOnly }

  [AttributeUsage(AttributeTargets.Method)]
  public sealed class StageDirectionUsageAttribute : Attribute
  {
    public readonly StageDirectionUsage Usage;
    public StageDirectionUsageAttribute(StageDirectionUsage usage) { Usage = usage; }
  }

  /// <summary>
  /// How a scene's directions run: in game minutes beside the schedule (an event's scene nobody
  /// watches), or modally in real seconds (a scene the player watches, while game time is stopped).
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public sealed class SceneRunType
  {
    public static class Tags
    {
      public const int Background = 0;
      public const int Modal = 1;
    }
    readonly int _tag;
    SceneRunType(int tag) { _tag = tag; }
    public int Tag { get { return _tag; } }
    public static SceneRunType Background { get; } = new SceneRunType(Tags.Background);
    public static SceneRunType Modal { get; } = new SceneRunType(Tags.Modal);
    public bool IsBackground { get { return _tag == Tags.Background; } }
    public bool IsModal { get { return _tag == Tags.Modal; } }

    /// <summary>
    /// Every direction may run in either kind: a watched (modal) scene fades, warps, stages, prompts
    /// and shows objects (directions of BackgroundOnly usage) beside its delays, as the warp door's
    /// scene and the endings do, and a background scene plays the same directions unwatched.
    /// </summary>
    public bool CompatibleWithStageDirectionUsage(StageDirectionUsage usage)
    {
      return true;
    }

    public static SceneRunType Parse(JsonValue json)
    {
      switch (asString(json))
      {
        case "Background": return Background;
        case "Modal": return Modal;
        default: throw new TypeMismatchException(json, "SceneRunType", "Background or Modal", null);
      }
    }

    public JsonValue ToJson() { return JsonValue.NewString(ToString()); }
    public override string ToString() { return IsBackground ? "Background" : "Modal"; }
  }

  /// <summary>
  /// Plays the results of one executed scene: each result starts once the results it blocks on are
  /// done, and the director is finished when all are.
  /// </summary>
  public sealed class StageDirector
  {
    internal readonly InterpreterResult[] results;
    internal readonly bool[] isStarted;
    internal readonly bool[] isDone;
    public readonly SceneId Scene;
    public readonly SceneRunType RunType;
    public readonly Scheduler.EventInfo EventInfo;
    public readonly CharacterId[] Characters;

    StageDirector(SceneId scene, SceneRunType runType, Scheduler.EventInfo eventInfo, CharacterId[] characters,
      InterpreterResult[] results, bool[] isStarted, bool[] isDone)
    {
      Scene = scene; RunType = runType; EventInfo = eventInfo; Characters = characters;
      this.results = results; this.isStarted = isStarted; this.isDone = isDone;
    }

    public PrimitiveEvent Event { get { return EventInfo == null ? null : EventInfo.primitiveEvent; } }
    public int Count { get { return results.Length; } }
    public InterpreterResult this[int index] { get { return results[index]; } }
    public void MarkStarted(int index) { isStarted[index] = true; }
    public void MarkFinished(int index) { isDone[index] = true; }
    public bool IsStarted(int index) { return isStarted[index]; }
    public bool IsFinished(int index) { return isDone[index]; }
    public bool AllFinished() { return isDone.All(d => d); }
    public bool IsCharacterInScene(CharacterId c) { return Characters.Contains(c); }

    /// <summary>The first result that has not started and whose blocks are all done.</summary>
    public int? NextReady
    {
      get
      {
        for (int i = 0; i < results.Length; i++)
          if (LogicHelpers.IsStageReady(this, i, results[i])) return i;
        return null;
      }
    }

    /// <summary>The index of the last result that holds the dialogue (anything but a stage direction or a logic notice).</summary>
    public static FSharpOption<int> LastDialogueBlockingRuntimeAction(InterpreterResult[] results)
    {
      return ArrayModule.TryFindIndexBack(new LogicHelpers.IsTerminalResult(), results);
    }

    /// <summary>
    /// Appends one notice of the scene's logic changes that the player is shown, grouped by
    /// predicate; it follows the last result and the last dialogue.
    /// </summary>
    static InterpreterResult[] WithLogicNotice(GameState state, InterpreterResult[] results)
    {
      var visible = ArrayModule.Filter(new LogicHelpers.VisibleLiteralFilter(state.TextMapping), Model.allLogicChangesOf(results));
      if (visible.Length == 0) return results;
      var groups = visible.GroupBy(l => new Predicate(l.Atom.Name, l.Atom.Args.Length))
        .Select(g => new GroupedLiterals(g.Key, g.ToArray())).ToArray();
      var last = LastDialogueBlockingRuntimeAction(results);
      var lastBlocking = last == null ? new int[0] : new[] { last.Value };
      var notice = new LogicHelpers.ResultBuilder(results, lastBlocking).Invoke(0, groups);
      return MyArray.add(results, notice);
    }

    public static StageDirector Create(GameState state, SceneId scene, SceneRunType runType, Scheduler.EventInfo eventInfo, InterpreterResult[] results)
    {
      return Create(state, scene, runType, eventInfo, new CharacterId[0], results);
    }

    static StageDirector Create(GameState state, SceneId scene, SceneRunType runType, Scheduler.EventInfo eventInfo, CharacterId[] characters, InterpreterResult[] results)
    {
      results = WithLogicNotice(state, results ?? new InterpreterResult[0]);
      return new StageDirector(scene, runType, eventInfo, characters, results, new bool[results.Length], new bool[results.Length]);
    }

    /// <summary>
    /// An event's scene: its participants and the observers who are at the event take part. The
    /// scene played while the event awaits its trigger runs beside the schedule; its trigger and
    /// main scenes are the ones the player is shown.
    /// </summary>
    public static StageDirector CreateEvent(GameState state, Scheduler.ScheduleState schedule, SceneId scene, Scheduler.EventInfo eventInfo, InterpreterResult[] results)
    {
      var e = eventInfo.primitiveEvent;
      var observers = ArrayModule.Choose(new LogicHelpers.SceneCharacterFilter(schedule, eventInfo), e.Observers);
      var background = e.AwaitingTriggerScene != null && e.AwaitingTriggerScene.Value == scene;
      return Create(state, scene, background ? SceneRunType.Background : SceneRunType.Modal, eventInfo, e.Participants.Concat(observers).Distinct().ToArray(), results);
    }

    /// <summary>A conversation or personal scene: the player watches it.</summary>
    public static StageDirector CreateOneOnOne(GameState state, SceneId scene, InterpreterResult[] results, CharacterId npc)
    {
      return Create(state, scene, SceneRunType.Modal, null, new[] { npc }, results);
    }

    public static StageDirector CreateNonScene(GameState state, InterpreterResult[] results)
    {
      return Create(state, default(SceneId), SceneRunType.Modal, null, new CharacterId[0], results);
    }

    public JsonValue ToJson(Func<object, JsonValue> formatStageDirection)
    {
      var b = new ObjectBuilder();
      if (Scene.Name != null) b.Add("scene", JsonValue.NewString(Scene.Name));
      b.Add("runtype", RunType.ToJson());
      if (EventInfo != null) b.Add("event", JsonValue.NewString(Event.Id.Name));
      b.Add("characters", JsonLoad.jArrayFromArray(new LogicHelpers.CharacterIdFormatter(), Characters));
      b.Add("started", JsonLoad.jArrayFromArray(new LogicHelpers.BoolJsonFormatter(), isStarted));
      b.Add("done", JsonLoad.jArrayFromArray(new LogicHelpers.FlagJsonFormatter(), isDone));
      b.Add("results", JsonLoad.jArrayFromArray(new LogicHelpers.InterpreterResultFormatter(formatStageDirection), results));
      return b.Finish();
    }

    public static StageDirector FromJson<TStageAction>(Dictionary<object, JsonValue> mm, Func<JsonValue, TStageAction> parseStageDirection,
      Scheduler.ScheduleState schedule, JsonValue json) where TStageAction : IStageAction
    {
      var scene = JsonLoad.tryJload(mm, json, "scene", new LogicHelpers.SceneIdParser());
      var ev = JsonLoad.tryJload(mm, json, "event", new LogicHelpers.PEventIdParser());
      var eventInfo = ev == null ? null : schedule.eventInfos[MyDict.find(schedule.eventToIndex, ev.Value)];
      return new StageDirector(scene == null ? default(SceneId) : scene.Value,
        JsonLoad.jload(mm, json, "runtype", new LogicHelpers.SceneRunTypeParser()),
        eventInfo,
        JsonLoad.jloadArray(mm, json, "characters", new LogicHelpers.CharacterIdParser()),
        JsonLoad.jloadArray(mm, json, "results", new LogicHelpers.InterpreterResultParser<TStageAction>(mm, parseStageDirection, new Parser.FastGroundLogicParser())),
        JsonLoad.jloadArray(mm, json, "started", new LogicHelpers.BoolJsonParser()),
        JsonLoad.jloadArray(mm, json, "done", new LogicHelpers.FlagJsonParser()));
    }
  }
}
