/*
 * Defines the schedule's event data: time windows, both open and resolved; a two-case importance
 * value; primitive events; and the schedule's own events, each with JSON reading and writing. Each
 * parser takes the shared mm dictionary and a JsonValue, reads keys through JsonLoad helpers, and
 * converts each value with a closure object from JsonClosureFactories (F) or EventJsonCodec (C).
 * The matching ToJson builds a list of key/value tuples and wraps it in a JSON object. All fields
 * are readonly and set once in constructors. ElsinoreEvent hands part of its equality and all of
 * its hashing to EventJsonCodec, while the other record types compare their own fields.
 */
namespace Elsinore.Game {
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using Obbevo;
  using Obbevo.IO;
  using Obbevo.Scripting;
  using Microsoft.FSharp.Collections;
  using Microsoft.FSharp.Core;
  using static Obbevo.IO.Json;
  using Expression = Obbevo.Scripting.Ast.Expression;
  using ConjunctiveNormalForm = Obbevo.Scripting.Ast.ConjunctiveNormalForm;
  using F = Serialization.JsonClosureFactories;
  using C = Serialization.EventJsonCodec;

  /// <summary>
  /// A span of game time; a missing bound leaves that side open. JSON: {"start": t, "end": t}, both
  /// keys optional.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class TimeWindow : IEquatable<TimeWindow>, IStructuralEquatable {
    /// <summary>
    /// An open side is FSharpOption None, which is null in C#, so ToJson and GetHashCode test
    /// against null to find it.
    /// </summary>
    public readonly FSharpOption<int> Start;
    public readonly FSharpOption<int> End;

    /// <summary>
    /// Both bounds are stored as given; nothing here orders them or checks them against each other.
    /// </summary>
    public TimeWindow(FSharpOption<int> start, FSharpOption<int> end) {
      Start = start;
      End = end;
    }

    /// <summary>
    /// Each key is read with tryJload, so a missing key gives None and leaves that side open:
    /// {"start": 5} becomes Start = Some 5, End = None.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    public static TimeWindow Parse(Dictionary<object, JsonValue> mm, JsonValue jval)
      => new TimeWindow(JsonLoad.tryJload(mm, jval, "start", new F.GameTimeFromJson4()), JsonLoad.tryJload(mm, jval, "end", new F.GameTimeFromJson5()));

    /// <summary>
    /// Reads an array of windows; a single window object is read as an array of one.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    public static TimeWindow[] ParseArray(Dictionary<object, JsonValue> mm, JsonValue jval)
      => jval.Tag == JsonValue.Tags.Array ? JsonLoad.jsonToArray(mm, jval, new F.JsonToTimeWindow(mm)) : new TimeWindow[] { Parse(mm, jval) };

    /// <summary>
    /// Keys are written only for the bounds that are present, so a fully open window writes {} and
    /// Parse reads it back as an equal window.
    /// </summary>
    public JsonValue ToJson() {
      var fields = new List<Tuple<string, JsonValue>>();
      if (Start != null) fields.Add(Tuple.Create("start", new F.IntToJson().Invoke(Start.Value)));
      if (End != null) fields.Add(Tuple.Create("end", new F.IntToJson2().Invoke(End.Value)));
      return JsonValue.NewObject(JObject.ofSeq(fields));
    }

    /// <summary>
    /// object.Equals on the options compares their values, and two None sides match because both
    /// are null.
    /// </summary>
    public bool Equals(TimeWindow o) => o != null && object.Equals(Start, o.Start) && object.Equals(End, o.End);
    public override bool Equals(object o) => Equals(o as TimeWindow);
    public bool Equals(object o, IEqualityComparer comp) => Equals(o as TimeWindow);
    /// <summary>
    /// An open side counts as -1. For example, Start = Some 10 and End = None hash to 10 * 31 +
    /// (-1) = 309. Some -1 hashes like None, but Equals still tells them apart.
    /// </summary>
    public override int GetHashCode() => (Start == null ? -1 : Start.Value) * 31 + (End == null ? -1 : End.Value);
    /// <summary>
    /// The comparer is ignored, which keeps this hash in line with Equals(object,
    /// IEqualityComparer), which also ignores it.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) => GetHashCode();
  }

  /// <summary>
  /// A time window with both bounds inclusive and resolved: an open start becomes 0, an open end
  /// int.MaxValue.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class CompiledTimeWindow {
    /// <summary>
    /// Inclusive first moment of the window; 0 when the source window had no start.
    /// </summary>
    public readonly int Start;
    public readonly int End;

    public CompiledTimeWindow(int start, int end) {
      Start = start;
      End = end;
    }

    /// <summary>
    /// DefaultArg takes the option's value or the fallback. A window {end: 50} becomes [0, 50], and
    /// a fully open window becomes [0, int.MaxValue].
    /// </summary>
    public static CompiledTimeWindow Create(TimeWindow w)
      => new CompiledTimeWindow(Operators.DefaultArg(w.Start, 0), Operators.DefaultArg(w.End, int.MaxValue));
  }

  /// <summary>
  /// Two-case union: Important (tag 0) or Unimportant (tag 1). JSON: the case name as a string,
  /// in any letter case.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public sealed class EventImportance {
    /// <summary>
    /// 0 for Important and 1 for Unimportant. The IsX properties, ToString and equality all read
    /// this tag alone.
    /// </summary>
    public int Tag { get; }

    /// <summary>
    /// The constructor is private, so code outside this type can only use the two static instances.
    /// </summary>
    private EventImportance(int tag) {
      Tag = tag;
    }

    [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
    public static EventImportance Important { get; } = new EventImportance(0);

    [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
    public static EventImportance Unimportant { get; } = new EventImportance(1);

    public bool IsImportant => Tag == 0;
    public bool IsUnimportant => Tag == 1;

    /// <summary>
    /// The text is lowercased with the invariant culture before matching, so "IMPORTANT" and
    /// "Important" both parse. Any other string throws TypeMismatchException.
    /// </summary>
    public static EventImportance Parse(JsonValue jval) {
      switch (Json.asString(jval).ToLowerInvariant()) {
        case "important": return Important;
        case "unimportant": return Unimportant;
      }
      throw new TypeMismatchException(jval, "importance", "Importance must be \"important\" or \"unimportant\"", null);
    }

    /// <summary>
    /// Writes the capitalised case name from ToString. Parse accepts it because it lowercases
    /// before comparing.
    /// </summary>
    public JsonValue ToJson() => JsonValue.NewString(ToString());
    public override string ToString() => IsImportant ? "Important" : "Unimportant";
    /// <summary>
    /// Two instances with the same Tag compare equal, even if they are separate objects.
    /// </summary>
    public override bool Equals(object o) => o is EventImportance e && e.Tag == Tag;
    public override int GetHashCode() => Tag;
  }

  /// <summary>
  /// One schedulable piece of an event: where, when, who and which scenes run. An event
  /// (ElsinoreEvent) is made of one or more primitive events that point back to it by Parent.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class PrimitiveEvent : IStructuralEquatable {
    public readonly PEventId Id;
    /// <summary>
    /// The owning event. It is None when the JSON has no "parent" key.
    /// </summary>
    public readonly FSharpOption<HEventId> Parent;
    public readonly RoomId[] Rooms;
    /// <summary>
    /// Empty when the JSON has no "timewindows" key, because Parse reads it with
    /// tryJLoadArrayEmpty.
    /// </summary>
    public readonly TimeWindow[] Time;
    public readonly GroundCnf _EventCond;
    /// <summary>Preemption priority: the event may take characters and rooms defended below it.</summary>
    public readonly int _EventPrio;
    /// <summary>The priority it holds its rooms and characters with while assembling (AssemblyDefense) and once assembled (Defense).</summary>
    public readonly int AssemblyDefense;
    public readonly int Defense;
    public readonly Duration Duration;
    public readonly CharacterId[] Participants;
    /// <summary>
    /// One pair per property of the "observers" object, in property order: a character and the
    /// condition under which that character observes.
    /// </summary>
    public readonly Tuple<CharacterId, GroundCnf>[] Observers;
    /// <summary>
    /// Built with MapModule.OfArray from the "arrivals" pairs. If two pairs share a character, the
    /// later pair replaces the earlier one.
    /// </summary>
    public readonly FSharpMap<CharacterId, ArrivalLocation> ArrivalLocations;
    public readonly FSharpOption<SceneId> AwaitingTriggerScene;
    public readonly FSharpOption<SceneId> AuxilliaryTriggerScene;
    public readonly FSharpOption<SceneId> MainScene;
    /// <summary>
    /// Defaults to NoProofRequired when the JSON has no "suppressibility" key.
    /// </summary>
    public readonly EventSuppressibility _IsUnsuppressible;
    public readonly EventImportance Importance;
    public readonly EventTrigger Trigger;
    public readonly bool IsAttendable;
    public readonly bool canEndWithoutTriggers;
    public readonly bool endsOnTrigger;
    public readonly bool IsTimeConstraintsAreOptional;

    /// <summary>
    /// Arrays and maps are stored as passed, not copied. The readonly fields stop reassignment but
    /// not changes to array contents made by the caller.
    /// </summary>
    public PrimitiveEvent(PEventId id, FSharpOption<HEventId> parent, RoomId[] rooms, TimeWindow[] timeWindow, GroundCnf eventCond, int eventPrio, int assemblyDefense, int defense, Duration duration, CharacterId[] participants, Tuple<CharacterId, GroundCnf>[] observers, FSharpMap<CharacterId, ArrivalLocation> arrivalLocations, FSharpOption<SceneId> awaitingTriggerScene, FSharpOption<SceneId> auxilliaryTriggerScene, FSharpOption<SceneId> mainScene, EventSuppressibility isUnsuppressible, EventImportance importance, EventTrigger trigger, bool isAttendable, bool canEndWithoutTriggers, bool endsOnTrigger, bool isTimeConstraintsAreOptional) {
      Id = id;
      Parent = parent;
      Rooms = rooms;
      Time = timeWindow;
      _EventCond = eventCond;
      _EventPrio = eventPrio;
      this.AssemblyDefense = assemblyDefense;
      this.Defense = defense;
      Duration = duration;
      Participants = participants;
      Observers = observers;
      ArrivalLocations = arrivalLocations;
      AwaitingTriggerScene = awaitingTriggerScene;
      AuxilliaryTriggerScene = auxilliaryTriggerScene;
      MainScene = mainScene;
      _IsUnsuppressible = isUnsuppressible;
      Importance = importance;
      Trigger = trigger;
      IsAttendable = isAttendable;
      this.canEndWithoutTriggers = canEndWithoutTriggers;
      this.endsOnTrigger = endsOnTrigger;
      IsTimeConstraintsAreOptional = isTimeConstraintsAreOptional;
    }

    /// <summary>
    /// Boxes every field in declaration order on each access. Both equality and hashing read this
    /// array, so a field added to the type takes part in them only once it is listed here.
    /// </summary>
    object[] Fields => new object[] { Id, Parent, Rooms, Time, _EventCond, _EventPrio, AssemblyDefense, Defense, Duration, Participants, Observers, ArrivalLocations, AwaitingTriggerScene, AuxilliaryTriggerScene, MainScene, _IsUnsuppressible, Importance, Trigger, IsAttendable, canEndWithoutTriggers, endsOnTrigger, IsTimeConstraintsAreOptional };

    /// <summary>Structural, field by field, as for any record.</summary>
    public bool Equals(object o, IEqualityComparer comp) => o is PrimitiveEvent p && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, Fields, p.Fields);
    public int GetHashCode(IEqualityComparer comp) => LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, Fields);
    /// <summary>
    /// Uses the ER comparer, under which every value equals itself. Array fields such as Rooms and
    /// Time are compared element by element.
    /// </summary>
    public override bool Equals(object o) => Equals(o, LanguagePrimitives.GenericEqualityERComparer);
    /// <summary>
    /// Hashes the same Fields array, so two events that are equal field by field get the same hash.
    /// </summary>
    public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

    public bool IsImportant => Importance.IsImportant;
    public bool _IsUnimportant => Importance.IsUnimportant;

    /// <summary>
    /// The scenes the event runs: while awaiting its trigger, on the trigger, and the main scene at
    /// teardown; absent ones are left out.
    /// </summary>
    public SceneId[] AllScenes {
      get {
        // Capacity 3 holds all three candidate scenes. The order is awaiting, auxiliary, then
        // main: with only MainScene set, the result is a one-element array.
        var scenes = new List<SceneId>(3);
        foreach (FSharpOption<SceneId> s in new[] { AwaitingTriggerScene, AuxilliaryTriggerScene, MainScene }) {
          if (s != null) scenes.Add(s.Value);
        }
        return scenes.ToArray();
      }
    }

    /// <summary>
    /// Keys "id", "rooms", "condition", "priority", "duration", "participants" and "trigger" are
    /// required; the others fall back to none, empty, 0 or false. Suppressibility defaults to
    /// NoProofRequired and importance to Unimportant.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    public static PrimitiveEvent Parse(Dictionary<object, JsonValue> mm, ParseResult jpr, JsonValue json) {
      // One parser instance serves both the "condition" key and each observer's condition.
      var logicParser = new Parser.FastGroundLogicParser();
      // The arguments follow the constructor's parameter order. Keys read with jload or jloadArray
      // are the required ones, and tryJLoadDefaultVal supplies the fallback as its fourth
      // argument.
      return new PrimitiveEvent(
        new PEventId(string.Intern(JsonLoad.jload(mm, json, "id", new F.JsonToString()))),
        JsonLoad.tryJload(mm, json, "parent", new F.JsonToHEventId()),
        JsonLoad.jloadArray(mm, json, "rooms", new F.JsonToRoomId()),
        JsonLoad.tryJLoadArrayEmpty(mm, json, "timewindows", new F.JsonToTimeWindow(mm)),
        JsonLoad.jload(mm, json, "condition", new F.JsonToGroundCnf(logicParser)),
        JsonLoad.jload(mm, json, "priority", new F.JsonToInt()),
        JsonLoad.tryJLoadDefaultVal(mm, json, "assemblydefense", 0, new F.JsonToInt2()),
        JsonLoad.tryJLoadDefaultVal(mm, json, "defense", 0, new F.JsonToInt3()),
        JsonLoad.jload(mm, json, "duration", new F.JsonToDuration(mm)),
        JsonLoad.jloadArray(mm, json, "participants", new F.JsonToCharacterId()),
        TryLoadObject(mm, json, "observers", new F.NpcCondToGroundCnfPair(logicParser)),
        MapModule.OfArray(TryLoadObject(mm, json, "arrivals", new F.NpcLocationToArrivalPair())),
        JsonLoad.tryJload(mm, json, "awaitingtriggerscene", new F.JsonToSceneId()),
        JsonLoad.tryJload(mm, json, "auxilliarytriggerscene", new F.JsonToSceneId2()),
        JsonLoad.tryJload(mm, json, "mainscene", new F.JsonToSceneId3()),
        JsonLoad.tryJLoadDefaultVal(mm, json, "suppressibility", EventSuppressibility.NoProofRequired, new F.JsonToEventSuppressibility()),
        JsonLoad.tryJLoadDefaultVal(mm, json, "importance", EventImportance.Unimportant, new F.JsonToEventImportance()),
        JsonLoad.jload(mm, json, "trigger", new F.JsonToEventTrigger()),
        JsonLoad.tryJLoadDefaultVal(mm, json, "attendable", false, new F.JsonToBool()),
        JsonLoad.tryJLoadDefaultVal(mm, json, "canendwithouttriggers", false, new F.JsonToBool2()),
        JsonLoad.tryJLoadDefaultVal(mm, json, "endsontrigger", false, new F.JsonToBool3()),
        JsonLoad.tryJLoadDefaultVal(mm, json, "timeconstraintsoptional", false, new F.JsonToBool4()));
    }

    /// <summary>
    /// Writes every key Parse reads; options that are None are left out.
    /// </summary>
    public JsonValue ToJson() {
      // Keys are written in the constructor's field order. Only the three scene options and the
      // parent may be left out.
      var f = new List<Tuple<string, JsonValue>>();
      f.Add(Tuple.Create("id", JsonValue.NewString(Id.Name)));
      if (Parent != null) f.Add(Tuple.Create("parent", new F.HEventIdToJson().Invoke(Parent.Value)));
      f.Add(Tuple.Create("rooms", JsonLoad.jArrayFromArray(new F.RoomIdToJson(), Rooms)));
      // "timewindows" is always written, as [] when there are none. Parse reads that back as the
      // same empty array it would give for a missing key.
      f.Add(Tuple.Create("timewindows", JsonLoad.jArrayFromArray(new F.TimeWindowToJson2(), Time)));
      f.Add(Tuple.Create("condition", DataUtil.cnf2j(_EventCond)));
      f.Add(Tuple.Create("priority", JsonLoad.jMakeInt(_EventPrio)));
      f.Add(Tuple.Create("assemblydefense", JsonLoad.jMakeInt(AssemblyDefense)));
      f.Add(Tuple.Create("defense", JsonLoad.jMakeInt(Defense)));
      f.Add(Tuple.Create("duration", Duration.ToJson()));
      f.Add(Tuple.Create("participants", JsonLoad.jArrayFromArray(new F.CharacterIdToJson(), Participants)));
      // Observers go out as one object keyed per character, the shape TryLoadObject reads back
      // pair by pair.
      f.Add(Tuple.Create("observers", JsonValue.NewObject(JObject.ofSeq(ArrayModule.Map(new F.CharacterCnfToJsonPair(), Observers)))));
      // The arrival map is written in the map's key order, not in the order it was read.
      f.Add(Tuple.Create("arrivals", JsonValue.NewObject(JObject.ofSeq(SeqModule.Map(new F.ArrivalKeyValueToJsonPair(), ArrivalLocations)))));
      if (AwaitingTriggerScene != null) f.Add(Tuple.Create("awaitingtriggerscene", new F.SceneIdToJson().Invoke(AwaitingTriggerScene.Value)));
      if (AuxilliaryTriggerScene != null) f.Add(Tuple.Create("auxilliarytriggerscene", new F.SceneIdToJson2().Invoke(AuxilliaryTriggerScene.Value)));
      if (MainScene != null) f.Add(Tuple.Create("mainscene", new F.SceneIdToJson3().Invoke(MainScene.Value)));
      f.Add(Tuple.Create("suppressibility", _IsUnsuppressible.ToJson()));
      f.Add(Tuple.Create("importance", Importance.ToJson()));
      f.Add(Tuple.Create("trigger", JsonLoad.jsonFromEnum(Trigger)));
      f.Add(Tuple.Create("attendable", JsonValue.NewBool(IsAttendable)));
      f.Add(Tuple.Create("canendwithouttriggers", JsonValue.NewBool(canEndWithoutTriggers)));
      f.Add(Tuple.Create("endsontrigger", JsonValue.NewBool(endsOnTrigger)));
      // Every flag is written even when false, so a round trip keeps explicit false values instead
      // of relying on Parse's defaults.
      f.Add(Tuple.Create("timeconstraintsoptional", JsonValue.NewBool(IsTimeConstraintsAreOptional)));
      return JsonValue.NewObject(JObject.ofSeq(f));
    }

    /// <summary>
    /// The entries of the object under key, in property order, through a two-argument pair
    /// function; none when the key is absent.
    /// </summary>
    internal static Tuple<K, V>[] TryLoadObject<K, V>(Dictionary<object, JsonValue> mm, JsonValue json, string key, OptimizedClosures.FSharpFunc<string, JsonValue, Tuple<K, V>> pair)
      => Json.tryGetField(json, key) == null ? new Tuple<K, V>[0] : JsonLoad.jloadObjectToArray(mm, json, key, pair);
  }

  /// <summary>
  /// An event as written in the schedule: its time windows, condition, rooms, cast and scene.
  /// Equality and hashing follow the field order; see EventJsonCodec.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class ElsinoreEvent : IEquatable<ElsinoreEvent>, IStructuralEquatable {
    public readonly HEventId Id;
    public readonly TimeWindow[] TimeWindows;
    /// <summary>
    /// A general expression, while each observer's condition is kept in conjunctive normal form.
    /// </summary>
    public readonly Expression Condition;
    public readonly RoomId[] Rooms;
    public readonly int Priority;
    public readonly EventType EventType;
    public readonly Duration Duration;
    public readonly CharacterId[] Participants;
    public readonly Tuple<CharacterId, ConjunctiveNormalForm>[] Observers;
    public readonly FSharpMap<CharacterId, ArrivalLocation> ArrivalLocations;
    public readonly SceneId Scene;
    /// <summary>
    /// Bit flags: several can be set at once, and IsSensitive tests the Sensitive bit alone.
    /// </summary>
    public readonly EventFlags Flags;
    public readonly FSharpOption<string> Description;
    public readonly FSharpOption<string> bfd;
    public readonly FSharpMap<CharacterId, Expression> InvitationVisibility;
    public readonly FSharpMap<CharacterId, Expression> AttendanceVisibility;
    /// <summary>
    /// A set, so duplicates in the "bfg" array collapse, and ToJson writes the values in ascending
    /// order.
    /// </summary>
    public readonly FSharpSet<int> bfg;

    /// <summary>
    /// Stores every argument as given; arrays and maps are not copied.
    /// </summary>
    public ElsinoreEvent(HEventId id, TimeWindow[] timeWindows, Expression condition, RoomId[] rooms, int priority, EventType eventType, Duration duration, CharacterId[] participants, Tuple<CharacterId, ConjunctiveNormalForm>[] observers, FSharpMap<CharacterId, ArrivalLocation> arrivalLocations, SceneId scene, EventFlags flags, FSharpOption<string> description, FSharpOption<string> bfd, FSharpMap<CharacterId, Expression> invitationVisibility, FSharpMap<CharacterId, Expression> attendanceVisibility, FSharpSet<int> bfg) {
      Id = id;
      this.TimeWindows = timeWindows;
      this.Condition = condition;
      Rooms = rooms;
      this.Priority = priority;
      this.EventType = eventType;
      this.Duration = duration;
      this.Participants = participants;
      this.Observers = observers;
      this.ArrivalLocations = arrivalLocations;
      this.Scene = scene;
      this.Flags = flags;
      Description = description;
      this.bfd = bfd;
      this.InvitationVisibility = invitationVisibility;
      this.AttendanceVisibility = attendanceVisibility;
      this.bfg = bfg;
    }

    /// <summary>The room mandatory events are held in: a schedule resource, not a place on the map.</summary>
    public static readonly RoomId MandatoryEventRoom = new RoomId("mandatory");

    /// <summary>
    /// True whenever the Sensitive bit is set, whatever other bits are also set.
    /// </summary>
    public bool IsSensitive => (Flags & EventFlags.Sensitive) != 0;

    /// <summary>
    /// Background event types are those whose name ends in Background.
    /// </summary>
    public bool IsBackground => EventType.ToString().EndsWith("Background", StringComparison.Ordinal);

    /// <summary>
    /// The first of the event's rooms, or null when it has none.
    /// </summary>
    public RoomId? PrimaryRoom => Rooms.Length > 0 ? Rooms[0] : (RoomId?)null;

    /// <summary>
    /// Keys: "id", "timewindows", "condition", "rooms", "priority", "type", "duration",
    /// "participants" (an array of names, or an object of name to arrival location), "scene" are
    /// required; "observers", "flags", "description", "bfd", "invitationvisibility",
    /// "attendancevisibility" and "bfg" are optional.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    public static ElsinoreEvent Parse(Dictionary<object, JsonValue> mm, ParseResult jpr, JsonValue json) {
      // The expression parser takes the parse result as an option, so jpr is wrapped in Some once
      // and reused.
      var ojpr = FSharpOption<ParseResult>.Some(jpr);
      // "participants" is parsed once, before the constructor call, because it yields two values.
      // Item1 is the participant array. Item2 is the optional arrival map, used further down.
      var cast = JsonLoad.jload(mm, json, "participants", new C.ParticipantsParser(mm));
      // When "participants" was a plain array, Item2 is None and DefaultArg gives an empty arrival
      // map.
      return new ElsinoreEvent(
        JsonLoad.jload(mm, json, "id", new C.HEventIdParser()),
        JsonLoad.jload(mm, json, "timewindows", new C.TimeWindowArrayParser(mm)),
        JsonLoad.jload(mm, json, "condition", new C.ExpressionJsonParser(ojpr)),
        JsonLoad.jload(mm, json, "rooms", new C.RoomIdArrayParser()),
        JsonLoad.jload(mm, json, "priority", new C.UnsignedIntParser()),
        JsonLoad.jload(mm, json, "type", new C.EventTypeParser()),
        JsonLoad.jload(mm, json, "duration", new C.DurationParser(mm)),
        cast.Item1,
        JsonLoad.tryJLoadDefaultVal(mm, json, "observers", new Tuple<CharacterId, ConjunctiveNormalForm>[0], new C.ConjunctionMapParser(jpr)),
        Operators.DefaultArg(cast.Item2, MapModule.Empty<CharacterId, ArrivalLocation>()),
        new SceneId(string.Intern(JsonLoad.jload(mm, json, "scene", new C.StringParser()))),
        JsonLoad.tryJLoadDefaultVal(mm, json, "flags", EventFlags.None, new C.EventFlagsArrayParser()),
        JsonLoad.tryJload(mm, json, "description", new C.StringValueParser()),
        JsonLoad.tryJload(mm, json, "bfd", new C.PlainStringParser()),
        C.ParseExpressionMap(mm, jpr, json, "invitationvisibility"),
        C.ParseExpressionMap(mm, jpr, json, "attendancevisibility"),
        SetModule.OfArray(JsonLoad.tryJLoadArrayEmpty(mm, json, "bfg", new C.IntParser())));
    }

    /// <summary>
    /// Writes the keys Parse reads. Participants with arrival locations are written as an object
    /// in participant order; flags as an array of the names of the set flags.
    /// </summary>
    public JsonValue ToJson() {
      JsonValue cast;
      // With no arrival locations the cast is written as an array of names, the shorter form Parse
      // also accepts.
      if (ArrivalLocations.IsEmpty) {
        cast = JsonLoad.jArrayFromArray(new C.CharacterIdToJsonWriter(), Participants);
      } else {
        var arrival = new C.ArrivalToJsonPairWriter();
        // The object is built in participant order, one property per participant.
        // ArrivalLocations[c] throws KeyNotFoundException for any participant without an entry,
        // and map entries for characters that are not participants are not written.
        cast = JsonValue.NewObject(JObject.ofSeq(ArrayModule.Map(FSharpFunc<CharacterId, Tuple<string, JsonValue>>.FromConverter(c => arrival.Invoke(new KeyValuePair<CharacterId, ArrivalLocation>(c, ArrivalLocations[c]))), Participants)));
      }
      // Enum.GetValues lists each defined EventFlags value in value order. The filter keeps those
      // the codec's test accepts against Flags, giving the names that ToJson writes.
      EventFlags[] flags = ArrayModule.Filter(new C.EventFlagsHasFlagTest(Flags), (EventFlags[])Enum.GetValues(typeof(EventFlags)));
      var f = new List<Tuple<string, JsonValue>>();
      f.Add(Tuple.Create("id", JsonValue.NewString(Id.Name)));
      f.Add(Tuple.Create("timewindows", JsonLoad.jArrayFromArray(new F.TimeWindowToJson(), TimeWindows)));
      f.Add(Tuple.Create("condition", new C.ExpressionToJsonWriter().Invoke(Condition)));
      f.Add(Tuple.Create("rooms", JsonLoad.jArrayFromArray(new C.RoomIdToJsonWriter(), Rooms)));
      f.Add(Tuple.Create("priority", new C.IntToJsonWriter().Invoke(Priority)));
      f.Add(Tuple.Create("type", JsonLoad.jsonFromEnum(EventType)));
      f.Add(Tuple.Create("duration", Duration.ToJson()));
      f.Add(Tuple.Create("participants", cast));
      f.Add(Tuple.Create("observers", JsonValue.NewObject(JObject.ofSeq(ArrayModule.Map(new C.ConjunctionToJsonPairWriter(), Observers)))));
      f.Add(Tuple.Create("scene", JsonValue.NewString(Scene.Name)));
      f.Add(Tuple.Create("flags", JsonLoad.jArrayFromArray(new C.EventFlagsToJsonWriter(), flags)));
      // Written only when the option is Some; Parse reads the key with tryJload, so leaving it out
      // reads back as None.
      if (Description != null) f.Add(Tuple.Create("description", new C.StringToJsonWriter().Invoke(Description.Value)));
      if (bfd != null) f.Add(Tuple.Create("bfd", new C.TextToJsonWriter().Invoke(bfd.Value)));
      f.Add(Tuple.Create("invitationvisibility", C.SerializeCharacterMap(new C.ExpressionTextWriter(), InvitationVisibility)));
      f.Add(Tuple.Create("attendancevisibility", C.SerializeCharacterMap(new C.ExpressionTextWriter(), AttendanceVisibility)));
      // SetModule.ToArray yields the set's elements in ascending order.
      f.Add(Tuple.Create("bfg", JsonLoad.jArrayFromArray(new C.IntToJsonWriter(), SetModule.ToArray(bfg))));
      return JsonValue.NewObject(JObject.ofSeq(f));
    }

    /// <summary>
    /// Field by field in declaration order: Id, then TimeWindows to Duration here, and the rest in
    /// EventJsonCodec.EventsEqualExact.
    /// </summary>
    public bool Equals(ElsinoreEvent o) {
      // The Id is compared by its Name string, and the checks short-circuit in the order written.
      // The cheap scalar and array fields come before the codec's comparison of the remaining
      // fields.
      if (o == null) return false;
      return string.Equals(Id.Name, o.Id.Name)
        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(TimeWindows, o.TimeWindows)
        && Condition.Equals(o.Condition)
        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(Rooms, o.Rooms)
        && Priority == o.Priority && EventType == o.EventType
        && Duration.Equals(o.Duration)
        && C.EventsEqualExact(this, o, null);
    }

    public override bool Equals(object o) => Equals(o as ElsinoreEvent);

    /// <summary>
    /// A separate route from Equals(ElsinoreEvent): the Id is compared with its own Equals, and the
    /// comparer is passed on to EventsEqualPartTwo for the rest.
    /// </summary>
    public bool Equals(object o, IEqualityComparer comp) {
      var e = o as ElsinoreEvent;
      return e != null && Id.Equals(e.Id) && C.EventsEqualPartTwo(this, e, comp, null);
    }

    /// <summary>
    /// Hashing lives wholly in the codec. Without a comparer argument it runs with F#'s generic
    /// equality comparer.
    /// </summary>
    public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    public int GetHashCode(IEqualityComparer comp) => C.ComputeEventHash(comp, this, null);
  }
}
