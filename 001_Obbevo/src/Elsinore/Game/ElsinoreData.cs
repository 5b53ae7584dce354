/*
 * Holds a game mode's content as immutable records and converts them to and from JSON. Each
 * table's Parse reads its fields through JsonLoad with the shared meta dictionary: required keys
 * through jload or jloadArray, optional ones through the try- variants and their defaults. ToJson
 * writes every field back, and optional ones only when present. ElsinoreData gathers one mode's
 * tables. ElsinoreDataEx compiles them: it builds the logic domain over every mode of a group,
 * then a DataLookup and the scheduler's static data for its own mode. Finally ScenesThatCanAssert
 * maps each domain literal to the scenes and primitive events that can set it.
 */
namespace Elsinore.Game {
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Linq;
  using Obbevo;
  using Obbevo.IO;
  using Obbevo.Scripting;
  using Microsoft.FSharp.Collections;
  using Microsoft.FSharp.Core;
  using static Obbevo.IO.Json;
  using static Obbevo.Scripting.Typechecker;
  using Expression = Obbevo.Scripting.Ast.Expression;
  using AtomicLiteral = Obbevo.Scripting.Ast.AtomicLiteral;
  using H = Serialization.SerializationHelpers;

  // The content tables of a game mode. Each Parse reads the keys its ToJson writes; the meta
  // dictionary (mm) maps every parsed value back to its JSON node for error locations.

  public enum LeadType { Lead = 0, Bio = 1 }

  /// <summary>One content file: its name and text.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class FileData {
    /// <summary>
    /// The file's name as loaded; FileData stores it unchanged and never looks at it.
    /// </summary>
    public readonly string Name;
    public readonly string Contents;
    public FileData(string name, string contents) { Name = name; Contents = contents; }
  }

  /// <summary>The files a game mode was loaded from.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class ElsinoreFileData {
    /// <summary>
    /// Every file the mode was read from, in the order given; ElsinoreDataEx keeps it even when the
    /// mode failed to compile.
    /// </summary>
    public readonly FileData[] AllFiles;
    public ElsinoreFileData(FileData[] allFiles) { AllFiles = allFiles; }
  }

  /// <summary>The high-level events and the primitive events they are scheduled as.</summary>
  [Serializable]
  public sealed class EventSchedule : IDataType {
    /// <summary>
    /// The meta dictionary this schedule was parsed with; the Meta property returns this same
    /// dictionary.
    /// </summary>
    public readonly Dictionary<object, JsonValue> mm;
    public readonly ElsinoreEvent[] Events;
    /// <summary>
    /// Primitive events from all schedule files, concatenated in file order. PrimitiveEvent(id)
    /// searches this array, and DataLookup builds its parent and per-event maps from it.
    /// </summary>
    public readonly PrimitiveEvent[] PrimitiveEvents;

    public EventSchedule(Dictionary<object, JsonValue> mm, ElsinoreEvent[] events, PrimitiveEvent[] primitiveEvents) {
      this.mm = mm; Events = events; PrimitiveEvents = primitiveEvents;
    }

    /// <summary>
    /// Joins the schedule files: each must hold "events"; "primitiveevents" is optional.
    /// </summary>
    public static EventSchedule Parse(Dictionary<object, JsonValue> mm, ParseResult[] files)
      => new EventSchedule(mm, ArrayModule.Collect(new H.ElsinoreEventArrayParser(mm), files), ArrayModule.Collect(new H.PrimitiveEventArrayParser(mm), files));

    /// <summary>
    /// ArrayModule.Find returns the first primitive event the id filter accepts, scanning in array
    /// order, and throws KeyNotFoundException when none matches. A duplicate id therefore resolves
    /// to the earlier entry.
    /// </summary>
    public PrimitiveEvent PrimitiveEvent(PEventId id) => ArrayModule.Find(new H.PrimitiveEventIdFilter(id), PrimitiveEvents);

    /// <summary>
    /// Both keys are always written, so a mode whose files left out "primitiveevents" comes back
    /// with "primitiveevents": [].
    /// </summary>
    public JsonValue ToJson() => JsonValue.NewObject(JObject.ofSeq(new[] {
      Tuple.Create("events", JsonLoad.jArrayFromArray(new H.ElsinoreEventSerializer(), Events)),
      Tuple.Create("primitiveevents", JsonLoad.jArrayFromArray(new H.PrimitiveEventSerializer(), PrimitiveEvents)) }));

    /// <summary>
    /// Exposes mm under the IDataType member name.
    /// </summary>
    public Dictionary<object, JsonValue> Meta => mm;
    /// <summary>
    /// The phase argument is not used. The scene ids of every primitive event are concatenated in
    /// array order, and a scene used by two events appears twice.
    /// </summary>
    public SceneId[] ReferencedScenes(CompilationPhase p) => ArrayModule.Collect(new H.PrimitiveEventScenes(), PrimitiveEvents);
    /// <summary>
    /// Each event yields zero or more optional texts. Choose with the identity converter keeps the
    /// Some values and drops each None, so events without text contribute nothing.
    /// </summary>
    public string[] DisplayedText => ArrayModule.Choose(FSharpFunc<FSharpOption<string>, FSharpOption<string>>.FromConverter(s => s), ArrayModule.Collect(new H.ElsinoreEventTextSelector(), Events));
  }

  /// <summary>A character the schedule moves around.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class Actor : IComparable<Actor>, IComparable {
    /// <summary>
    /// Built from the "id" key and interned, so equal ids share one string instance.
    /// </summary>
    public readonly CharacterId Id;
    public readonly bool IsMajor;
    /// <summary>
    /// Read from the key bgb; an absent key gives an empty array.
    /// </summary>
    public readonly AtomicLiteral[] bgb;
    /// <summary>
    /// Read from the key bgc; false when the key is absent.
    /// </summary>
    public readonly bool bgc;
    /// <summary>
    /// Read from the key bgd; absent gives the empty string.
    /// </summary>
    public readonly string bgd;

    public Actor(CharacterId id, bool isMajor, AtomicLiteral[] bgb, bool bgc, string bgd) {
      Id = id; IsMajor = isMajor; this.bgb = bgb; this.bgc = bgc; this.bgd = bgd;
    }

    /// <summary>
    /// Only "id" is required. "major" defaults to false, and jpr is passed on only to the literal
    /// parser used for bgb.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    public static Actor Parse(Dictionary<object, JsonValue> mm, FSharpOption<ParseResult> jpr, JsonValue json)
      => new Actor(new CharacterId(string.Intern(JsonLoad.jload(mm, json, "id", new H.StringFromJson()))),
        JsonLoad.tryJLoadDefaultVal(mm, json, "major", false, new H.BoolFromJson()),
        JsonLoad.tryJLoadArrayEmpty(mm, json, "bgb", new H.AtomicLiteralParser(jpr)),
        JsonLoad.tryJLoadDefaultVal(mm, json, "bgc", false, new H.BoolFromJsonAlt()),
        JsonLoad.tryJLoadDefaultVal(mm, json, "bgd", "", new H.StringFromJsonAlt()));

    /// <summary>
    /// Every field is written, defaults included, so parsing this output gives back the same
    /// values.
    /// </summary>
    public JsonValue ToJson() => JsonValue.NewObject(JObject.ofSeq(new[] {
      Tuple.Create("id", JsonValue.NewString(Id.Name)), Tuple.Create("major", JsonValue.NewBool(IsMajor)),
      Tuple.Create("bgb", JsonLoad.jArrayFromArray(new H.AtomicLiteralToJson(), bgb)),
      Tuple.Create("bgc", JsonValue.NewBool(bgc)), Tuple.Create("bgd", JsonValue.NewString(bgd)) }));

    /// <summary>By id, then the remaining fields in order.</summary>
    public int CompareTo(Actor o) {
      // Any actor sorts after null.
      if (o == null) return 1;
      // Ordinal comparison by code unit, so it is case-sensitive and culture-independent: "Bob"
      // sorts before "alice" because 'B' (66) is below 'a' (97).
      int n = string.CompareOrdinal(Id.Name, o.Id.Name);
      // A negative id comparison is returned at once. For zero or positive the helper receives n
      // and its result is returned.
      return n < 0 ? n : H.CompareActors(this, o, n, null);
    }
    /// <summary>
    /// The cast throws InvalidCastException for an object that is not an Actor. A null argument
    /// casts to null and then compares as 1.
    /// </summary>
    public int CompareTo(object o) => CompareTo((Actor)o);
  }

  /// <summary>A named place: its main room, further rooms and stage markers.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class Location {
    /// <summary>
    /// The main room, read from the required key "room".
    /// </summary>
    public readonly RoomId Id;
    /// <summary>
    /// From "rooms"; empty when the key is absent.
    /// </summary>
    public readonly RoomId[] OtherRooms;
    /// <summary>
    /// From "markers"; empty when the key is absent.
    /// </summary>
    public readonly StageMarkerId[] StageMarkers;

    public Location(RoomId id, RoomId[] otherRooms, StageMarkerId[] stageMarkers) { Id = id; this.OtherRooms = otherRooms; this.StageMarkers = stageMarkers; }

    /// <summary>
    /// Only "room" is required; the two arrays are optional.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    public static Location Parse(Dictionary<object, JsonValue> mm, JsonValue json)
      => new Location(JsonLoad.jload(mm, json, "room", new H.RoomIdParser()),
        JsonLoad.tryJLoadArrayEmpty(mm, json, "rooms", new H.RoomIdParserAlt()),
        JsonLoad.tryJLoadArrayEmpty(mm, json, "markers", new H.StageMarkerIdParser()));

    /// <summary>
    /// All three keys are written, the arrays even when empty.
    /// </summary>
    public JsonValue ToJson() => JsonValue.NewObject(JObject.ofSeq(new[] {
      Tuple.Create("room", new H.RoomIdToJson().Invoke(Id)),
      Tuple.Create("rooms", JsonLoad.jArrayFromArray(new H.RoomIdToJson(), OtherRooms)),
      Tuple.Create("markers", JsonLoad.jArrayFromArray(new H.StageMarkerIdToJson(), StageMarkers)) }));

  }

  /// <summary>The names the content declares: avatar, actors, locations, doors, sounds and scenes.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class NameList : IEquatable<NameList>, IStructuralEquatable {
    /// <summary>
    /// The meta dictionary passed to Parse, kept so that equality and hashing helpers and later
    /// error reports can reach it.
    /// </summary>
    public readonly Dictionary<object, JsonValue> Meta;
    public readonly CharacterId Avatar;
    /// <summary>
    /// Parsed from "actors". ActorIds, Actor and IsMajor read this array, not CharacterIds.
    /// </summary>
    public readonly Actor[] Actors;
    /// <summary>
    /// Parsed from the separate "characters" array. DomainOf creates per-character atoms for these
    /// ids, not for the actors.
    /// </summary>
    public readonly CharacterId[] CharacterIds;
    public readonly Location[] Locations;
    public readonly DoorId[] DoorIds;
    public readonly EnvironmentId[] EnvironmentIds;
    public readonly SceneId[] SceneIds;
    public readonly MusicStateId[] MusicStateIds;
    public readonly SoundEventId[] SoundEventIds;
    /// <summary>
    /// Voice events per character, read from the "voices" object. MapModule.OfArray keeps the last
    /// value when a character appears twice.
    /// </summary>
    public readonly FSharpMap<CharacterId, VoiceEventId[]> VoiceEventIds;

    public NameList(Dictionary<object, JsonValue> meta, CharacterId avatar, Actor[] actors, CharacterId[] characterIds, Location[] locations, DoorId[] doorIds, EnvironmentId[] environmentIds, SceneId[] sceneIds, MusicStateId[] musicStateIds, SoundEventId[] soundEventIds, FSharpMap<CharacterId, VoiceEventId[]> voiceEventIds) {
      this.Meta = meta; Avatar = avatar; Actors = actors; CharacterIds = characterIds; Locations = locations;
      this.DoorIds = doorIds; this.EnvironmentIds = environmentIds; this.SceneIds = sceneIds; MusicStateIds = musicStateIds; this.SoundEventIds = soundEventIds; this.VoiceEventIds = voiceEventIds;
    }

    /// <summary>
    /// "avatar", "actors", "characters" and "locations" go through jload or jloadArray. The other
    /// id arrays use tryJLoadArrayEmpty and become empty when absent.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    public static NameList Parse(Dictionary<object, JsonValue> mm, FSharpOption<ParseResult> jpr, JsonValue json)
      => new NameList(mm, JsonLoad.jload(mm, json, "avatar", new H.CharacterIdParser()),
        JsonLoad.jloadArray(mm, json, "actors", new H.ActorParser(mm, jpr)),
        JsonLoad.jloadArray(mm, json, "characters", new H.CharacterIdFromJson()),
        JsonLoad.jloadArray(mm, json, "locations", new H.LocationParser(mm)),
        JsonLoad.tryJLoadArrayEmpty(mm, json, "doors", new H.DoorIdParser()),
        JsonLoad.tryJLoadArrayEmpty(mm, json, "environments", new H.EnvironmentIdParser()),
        JsonLoad.tryJLoadArrayEmpty(mm, json, "scenes", new H.SceneIdParser()),
        JsonLoad.tryJLoadArrayEmpty(mm, json, "musicstates", new H.MusicStateIdParser()),
        JsonLoad.tryJLoadArrayEmpty(mm, json, "soundevents", new H.SoundEventIdParser()),
        MapModule.OfArray(PrimitiveEvent.TryLoadObject(mm, json, "voices", new H.VoiceEventMapParser(mm))));

    /// <summary>
    /// Each map entry of VoiceEventIds becomes one field of the "voices" object; an F# map
    /// enumerates in key order.
    /// </summary>
    public JsonValue ToJson() => JsonValue.NewObject(JObject.ofSeq(new[] {
      Tuple.Create("avatar", new H.CharacterIdToJson().Invoke(Avatar)),
      Tuple.Create("actors", JsonLoad.jArrayFromArray(new H.ActorToJson(), Actors)),
      Tuple.Create("characters", JsonLoad.jArrayFromArray(new H.CharacterIdToJson(), CharacterIds)),
      Tuple.Create("locations", JsonLoad.jArrayFromArray(new H.LocationToJson(), Locations)),
      Tuple.Create("doors", JsonLoad.jArrayFromArray(new H.DoorIdToJson(), DoorIds)),
      Tuple.Create("environments", JsonLoad.jArrayFromArray(new H.EnvironmentIdToJson(), EnvironmentIds)),
      Tuple.Create("scenes", JsonLoad.jArrayFromArray(new H.SceneIdToJson(), SceneIds)),
      Tuple.Create("musicstates", JsonLoad.jArrayFromArray(new H.MusicStateIdToJson(), MusicStateIds)),
      Tuple.Create("soundevents", JsonLoad.jArrayFromArray(new H.SoundEventIdToJson(), SoundEventIds)),
      Tuple.Create("voices", JsonValue.NewObject(JObject.ofSeq(SeqModule.Map(new H.VoiceMapEntryToJson(), VoiceEventIds)))) }));

    /// <summary>
    /// Builds a new array on each call, in the order of Actors.
    /// </summary>
    public CharacterId[] ActorIds => Actors.Select(a => a.Id).ToArray();
    /// <summary>
    /// Throws KeyNotFoundException when no actor has the id; IsMajor is the non-throwing check.
    /// </summary>
    public Actor Actor(CharacterId id) => ArrayModule.Find(new H.ActorCharacterFilter(id), Actors);
    /// <summary>
    /// TryFind gives null (None) for an unknown id, so the pattern fails and the answer is false
    /// rather than an exception.
    /// </summary>
    public bool IsMajor(CharacterId id) => ArrayModule.TryFind(new H.ActorCharacterFilterAlt(id), Actors) is FSharpOption<Actor> a && a.Value.IsMajor;

    /// <summary>
    /// The other NameList is null-checked here; the helper compares the fields.
    /// </summary>
    public bool Equals(NameList o) => o != null && H.NameListEquals(this, o, null);
    public override bool Equals(object o) => Equals(o as NameList);
    /// <summary>
    /// The avatar names are compared ordinally first, then Actors structurally with comp. The
    /// helper is reached only if both match.
    /// </summary>
    public bool Equals(object o, IEqualityComparer comp) => o is NameList n && string.Equals(Avatar.Name, n.Avatar.Name) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, Actors, n.Actors) && H.NameListEqualsWithComparer(this, n, comp, null);
    /// <summary>
    /// Uses F#'s generic equality comparer, so the hash follows the same structural rules as
    /// Equals.
    /// </summary>
    public override int GetHashCode() => H.HashNameList(LanguagePrimitives.GenericEqualityComparer, this, null);
    public int GetHashCode(IEqualityComparer comp) => H.HashNameList(comp, this, null);
  }

  /// <summary>The scene a character plays when shown a piece of information.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class InformationScene {
    public readonly CharacterId Character;
    public readonly SceneId Scene;
    public InformationScene(CharacterId character, SceneId scene) { Character = character; Scene = scene; }

    /// <summary>
    /// Both keys are required; their values are interned before being wrapped as ids.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    public static InformationScene Parse(Dictionary<object, JsonValue> mm, JsonValue json)
      => new InformationScene(new CharacterId(string.Intern(JsonLoad.jload(mm, json, "character", new H.StringFromJsonThird()))), new SceneId(string.Intern(JsonLoad.jload(mm, json, "scene", new H.StringFromJsonFourth()))));

    public JsonValue ToJson() => JsonValue.NewObject(JObject.ofSeq(new[] {
      Tuple.Create("character", JsonValue.NewString(Character.Name)), Tuple.Create("scene", JsonValue.NewString(Scene.Name)) }));
  }

  /// <summary>A piece of hearsay the player can learn and present.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class Information : IEquatable<Information>, IStructuralEquatable {
    public readonly InformationId Id;
    public readonly string Name;
    public readonly string ShortDescription;
    /// <summary>
    /// From the key bgx; the empty string when absent.
    /// </summary>
    public readonly string LongDescription;
    /// <summary>
    /// Optional "scene"; null stands for None.
    /// </summary>
    public readonly FSharpOption<SceneId> DefaultScene;
    public readonly InformationScene[] CharacterScenes;
    public readonly string[] Categories;
    /// <summary>
    /// The required "truth" expression, parsed with this file's ParseResult.
    /// </summary>
    public readonly Expression TruthCondition;

    public Information(InformationId id, string name, string shortDescription, string longDescription, FSharpOption<SceneId> defaultScene, InformationScene[] characterScenes, string[] categories, Expression truthCondition) {
      Id = id; Name = name; ShortDescription = shortDescription; this.LongDescription = longDescription; this.DefaultScene = defaultScene; this.CharacterScenes = characterScenes; Categories = categories; TruthCondition = truthCondition;
    }

    /// <summary>
    /// "id", "name", "shortdescription" and "truth" are required. The others are optional: bgx
    /// defaults to empty, the scene to None and the arrays to empty.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    public static Information Parse(Dictionary<object, JsonValue> mm, ParseResult jpr, JsonValue json)
      => new Information(new InformationId(string.Intern(JsonLoad.jload(mm, json, "id", new H.StringFromJsonFifth()))),
        JsonLoad.jload(mm, json, "name", new H.StringFromJsonSixth()),
        JsonLoad.jload(mm, json, "shortdescription", new H.StringFromJsonSeventh()),
        JsonLoad.tryJLoadDefaultVal(mm, json, "bgx", "", new H.StringFromJsonEighth()),
        JsonLoad.tryJload(mm, json, "scene", new H.SceneIdParserAlt()),
        JsonLoad.tryJLoadArrayEmpty(mm, json, "scenes", new H.InformationSceneParser(mm)),
        JsonLoad.tryJLoadArrayEmpty(mm, json, "categories", new H.StringFromJsonNinth()),
        JsonLoad.jload(mm, json, "truth", new H.ExpressionParser(FSharpOption<ParseResult>.Some(jpr))));

    /// <summary>
    /// Built as a list so that the optional scene can be left out.
    /// </summary>
    public JsonValue ToJson() {
      var f = new List<Tuple<string, JsonValue>> {
        Tuple.Create("id", JsonValue.NewString(Id.Name)), Tuple.Create("name", JsonValue.NewString(Name)),
        Tuple.Create("shortdescription", JsonValue.NewString(ShortDescription)), Tuple.Create("bgx", JsonValue.NewString(LongDescription)) };
      // Written only when a default scene exists, matching tryJload on read.
      if (DefaultScene != null) f.Add(Tuple.Create("scene", JsonValue.NewString(DefaultScene.Value.Name)));
      f.Add(Tuple.Create("scenes", JsonLoad.jArrayFromArray(new H.InformationSceneToJson(), CharacterScenes)));
      f.Add(Tuple.Create("categories", JsonLoad.jArrayFromArray(new H.StringToJson(), Categories)));
      // The expression is written back as text, which Parse reads again through the expression
      // parser.
      f.Add(Tuple.Create("truth", JsonValue.NewString(Parser.ExpressionToString(TruthCondition))));
      return JsonValue.NewObject(JObject.ofSeq(f));
    }

    /// <summary>
    /// With a default scene this is true for any character. Without one it is true only when a
    /// character scene passes the filter.
    /// </summary>
    public bool DoesSceneExistFor(CharacterId c) => DefaultScene != null || ArrayModule.Exists(new H.InformationSceneCharacterFilter(c), CharacterScenes);

    /// <summary>The character's own scene, else the default scene; throws when there is neither.</summary>
    public SceneId SceneOf(CharacterId c) {
      // The first character scene the filter accepts wins over the default scene.
      FSharpOption<InformationScene> s = ArrayModule.TryFind(new H.InformationSceneCharacterFilterAlt(c), CharacterScenes);
      if (s != null) return s.Value.Scene;
      // For example, with default scene S0 and the single character scene (c1, S1), c1 gets S1 and
      // any other character gets S0.
      if (DefaultScene != null) return DefaultScene.Value;
      throw new KeyNotFoundException("No scene for information " + Id.Name + " and character " + c.Name);
    }

    /// <summary>
    /// Compares with F#'s equivalence-relation comparer; the null check comes first.
    /// </summary>
    public bool Equals(Information o) => o != null && H.InformationEquals(this, o, LanguagePrimitives.GenericEqualityERComparer, null);
    public override bool Equals(object o) => Equals(o as Information);
    public bool Equals(object o, IEqualityComparer comp) => o is Information i && H.InformationEquals(this, i, comp, null);
    public override int GetHashCode() => H.HashInformation(LanguagePrimitives.GenericEqualityComparer, this, null);
    public int GetHashCode(IEqualityComparer comp) => H.HashInformation(comp, this, null);
  }

  /// <summary>All information of a mode, and the categories it is filed under.</summary>
  [Serializable]
  public sealed class InformationList : IDataType {
    /// <summary>
    /// The meta dictionary used while parsing, returned by Meta.
    /// </summary>
    public readonly Dictionary<object, JsonValue> mm;
    public readonly Information[] Information;
    public InformationList(Dictionary<object, JsonValue> mm, Information[] information) { this.mm = mm; Information = information; }

    /// <summary>
    /// "information" is required in the root object of the parsed file. Each entry is parsed with
    /// jpr, so expressions can be tied to this file.
    /// </summary>
    public static InformationList Parse(Dictionary<object, JsonValue> mm, ParseResult jpr)
      => new InformationList(mm, JsonLoad.jloadArray(mm, jpr.cgq, "information", new H.InformationParser(jpr, mm)));

    /// <summary>
    /// Written under the same "information" key that Parse reads.
    /// </summary>
    public JsonValue ToJson() => JsonValue.NewObject(JObject.ofSeq(new[] { Tuple.Create("information", JsonLoad.jArrayFromArray(new H.InformationToJson(), Information)) }));

    /// <summary>
    /// Throws KeyNotFoundException for an unknown id; DataLookup.Information passes this on to its
    /// callers.
    /// </summary>
    public Information InformationOf(InformationId id) => ArrayModule.Find(new H.InformationIdFilter(id), Information);
    /// <summary>The distinct categories in order of first use.</summary>
    public string[] Categories => Information.SelectMany(i => i.Categories).Distinct().ToArray();

    /// <summary>
    /// Exposes mm as the IDataType member.
    /// </summary>
    public Dictionary<object, JsonValue> Meta => mm;
    /// <summary>
    /// The phase is not used; the scene ids come from a sequence the helper builds over this list.
    /// </summary>
    public SceneId[] ReferencedScenes(CompilationPhase p) => SeqModule.ToArray(new H.InformationSceneIdSequence(this, null, null, null, default(SceneId), null, null, 0, default(SceneId)));
    /// <summary>
    /// Concatenates the texts the helper picks from each information, in list order.
    /// </summary>
    public string[] DisplayedText => ArrayModule.Collect(new H.InformationTextArray(), Information);
  }

  /// <summary>An animation parameter and the states it leads between.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class Animation : IComparable<Animation>, IComparable, IStructuralComparable {
    public readonly AnimParamId Param;
    /// <summary>
    /// From the key bhg; 0 when absent.
    /// </summary>
    public readonly int bhg;
    /// <summary>
    /// The listed start states, from "states"; empty when absent.
    /// </summary>
    public readonly AnimStateId[] StartStates;
    public readonly AnimStateId EndState;
    /// <summary>
    /// From "layer"; 0 when absent.
    /// </summary>
    public readonly int Layer;

    public Animation(AnimParamId param, int bhg, AnimStateId[] startStates, AnimStateId endState, int layer) { Param = param; this.bhg = bhg; StartStates = startStates; EndState = endState; Layer = layer; }

    /// <summary>
    /// "param" and "endstate" are required and interned; the rest are optional with defaults.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    public static Animation Parse(Dictionary<object, JsonValue> mm, JsonValue json)
      => new Animation(new AnimParamId(string.Intern(JsonLoad.jload(mm, json, "param", new H.StringFromJsonEleventh()))),
        JsonLoad.tryJLoadDefaultVal(mm, json, "bhg", 0, new H.IntFromJson()),
        JsonLoad.tryJLoadArrayEmpty(mm, json, "states", new H.AnimStateIdParser()),
        new AnimStateId(string.Intern(JsonLoad.jload(mm, json, "endstate", new H.StringFromJsonTwelfth()))),
        JsonLoad.tryJLoadDefaultVal(mm, json, "layer", 0, new H.IntFromJsonAlt()));

    /// <summary>
    /// The end state goes through the same converter as the start states.
    /// </summary>
    public JsonValue ToJson() => JsonValue.NewObject(JObject.ofSeq(new[] {
      Tuple.Create("param", JsonValue.NewString(Param.Name)), Tuple.Create("bhg", JsonValue.NewInt(bhg)),
      Tuple.Create("states", JsonLoad.jArrayFromArray(new H.AnimStateIdToJson(), StartStates)),
      Tuple.Create("endstate", new H.AnimStateIdToJson().Invoke(EndState)), Tuple.Create("layer", JsonValue.NewInt(Layer)) }));

    /// <summary>The states named by the animation: its listed states, then its end state.</summary>
    public IEnumerable<AnimStateId> AnimStateIds => StartStates.Append(EndState);

    /// <summary>
    /// Any animation sorts after null; otherwise the helper decides.
    /// </summary>
    public int CompareTo(Animation o) => o == null ? 1 : H.CompareAnimations(this, o, null);
    public int CompareTo(object o) => CompareTo((Animation)o);
    /// <summary>
    /// The cast throws for an object that is not an Animation; a null object compares as 1.
    /// </summary>
    public int CompareTo(object o, IComparer comp) => o == null ? 1 : H.CompareAnimationsWithComparer(comp, this, (Animation)o, null);
  }

  /// <summary>The animations of one animator controller, and its state hashes.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class CharAnimList {
    /// <summary>
    /// The controller id from the required "controller" key, interned.
    /// </summary>
    public readonly AnimControllerId Controller;
    public readonly Animation[] Animations;
    /// <summary>
    /// Maps each integer state hash to its state id, read from the "states" object.
    /// </summary>
    public readonly FSharpMap<int, AnimStateId> StateHashes;

    public CharAnimList(AnimControllerId controller, Animation[] animations, FSharpMap<int, AnimStateId> stateHashes) { Controller = controller; Animations = animations; StateHashes = stateHashes; }

    /// <summary>
    /// "controller" and "animations" are required; "states" is read through
    /// PrimitiveEvent.TryLoadObject.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    public static CharAnimList Parse(Dictionary<object, JsonValue> mm, JsonValue json)
      => new CharAnimList(new AnimControllerId(string.Intern(JsonLoad.jload(mm, json, "controller", new H.StringFromJsonThirteenth()))),
        JsonLoad.jloadArray(mm, json, "animations", new H.AnimationParser(mm)),
        MapModule.OfArray(PrimitiveEvent.TryLoadObject(mm, json, "states", new H.AnimStateHashParser())));

    /// <summary>
    /// StateHashes is written back as an object with one field per map entry.
    /// </summary>
    public JsonValue ToJson() => JsonValue.NewObject(JObject.ofSeq(new[] {
      Tuple.Create("controller", JsonValue.NewString(Controller.Name)),
      Tuple.Create("animations", JsonLoad.jArrayFromArray(new H.AnimationToJson(), Animations)),
      Tuple.Create("states", JsonValue.NewObject(JObject.ofSeq(SeqModule.Map(new H.AnimStateEntryToJson(), StateHashes)))) }));

    /// <summary>
    /// One parameter per animation, in order; two animations on the same parameter give it twice.
    /// </summary>
    public IEnumerable<AnimParamId> AnimParamIds => ArrayModule.Map(new H.AnimParamIdSelector(), Animations);
    /// <summary>
    /// The state ids of all animations concatenated, so a state shared between animations repeats.
    /// </summary>
    public IEnumerable<AnimStateId> AnimStateIds => ArrayModule.Collect(new H.AnimStateIdsSelector(), Animations);
  }

  /// <summary>A line a character may say in passing, when its condition holds.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class SmalltalkItem : IStructuralEquatable {
    public readonly CharacterId Character;
    public readonly SceneId Scene;
    public readonly Expression Condition;
    public readonly Expression Priority;
    public readonly Expression Falloff;
    /// <summary>
    /// The optional "event" key; null stands for None.
    /// </summary>
    public readonly FSharpOption<HEventId> Event;

    public SmalltalkItem(CharacterId character, SceneId scene, Expression condition, Expression priority, Expression falloff, FSharpOption<HEventId> @event) {
      Character = character; Scene = scene; Condition = condition; Priority = priority; Falloff = falloff; Event = @event;
    }

    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    public static SmalltalkItem Parse(Dictionary<object, JsonValue> mm, ParseResult jpr, JsonValue json) {
      // One Some-wrapped ParseResult is shared by the three expression parsers.
      var ojpr = FSharpOption<ParseResult>.Some(jpr);
      // "character", "scene", "condition", "priority" and "falloff" are required; only "event" may
      // be absent.
      return new SmalltalkItem(new CharacterId(string.Intern(JsonLoad.jload(mm, json, "character", new H.StringFromJsonFourteenth()))),
        new SceneId(string.Intern(JsonLoad.jload(mm, json, "scene", new H.StringFromJsonFifteenth()))),
        JsonLoad.jload(mm, json, "condition", new H.ExpressionParserAlt(ojpr)),
        JsonLoad.jload(mm, json, "priority", new H.ExpressionParserSecond(ojpr)),
        JsonLoad.jload(mm, json, "falloff", new H.ExpressionParserThird(ojpr)),
        JsonLoad.tryJload(mm, json, "event", new H.HEventIdParser()));
    }

    /// <summary>
    /// The three expressions are written as text; the event is added only when present.
    /// </summary>
    public JsonValue ToJson() {
      var f = new List<Tuple<string, JsonValue>> {
        Tuple.Create("character", JsonValue.NewString(Character.Name)), Tuple.Create("scene", JsonValue.NewString(Scene.Name)),
        Tuple.Create("condition", JsonValue.NewString(Parser.ExpressionToString(Condition))),
        Tuple.Create("priority", JsonValue.NewString(Parser.ExpressionToString(Priority))),
        Tuple.Create("falloff", JsonValue.NewString(Parser.ExpressionToString(Falloff))) };
      if (Event != null) f.Add(Tuple.Create("event", JsonValue.NewString(Event.Value.Name)));
      return JsonValue.NewObject(JObject.ofSeq(f));
    }

    /// <summary>
    /// Equality is decided entirely by the helper with F#'s equivalence-relation comparer.
    /// </summary>
    public override bool Equals(object o) => H.SmalltalkItemEquals(this, o, LanguagePrimitives.GenericEqualityERComparer, null);
    public bool Equals(object o, IEqualityComparer comp) => H.SmalltalkItemEquals(this, o, comp, null);
    /// <summary>
    /// Only the character is hashed, so all items of one character share a hash code and hashed
    /// collections separate them through Equals.
    /// </summary>
    public override int GetHashCode() => Character.GetHashCode();
    public int GetHashCode(IEqualityComparer comp) => Character.GetHashCode();
  }

  /// <summary>All smalltalk of a mode.</summary>
  [Serializable]
  public sealed class SmalltalkList {
    /// <summary>
    /// Every smalltalk item of the mode, in file order.
    /// </summary>
    public readonly SmalltalkItem[] Items;
    public SmalltalkList(SmalltalkItem[] items) { Items = items; }

    /// <summary>
    /// The "smalltalk" array is optional; a file without it gives an empty list.
    /// </summary>
    public static SmalltalkList Parse(Dictionary<object, JsonValue> mm, ParseResult jpr)
      => new SmalltalkList(JsonLoad.tryJLoadArrayEmpty(mm, jpr.cgq, "smalltalk", new H.SmalltalkItemParser(jpr, mm)));

    /// <summary>
    /// Written under the "smalltalk" key that Parse reads.
    /// </summary>
    public JsonValue ToJson() => JsonValue.NewObject(JObject.ofSeq(new[] { Tuple.Create("smalltalk", JsonLoad.jArrayFromArray(new H.SmalltalkItemToJson(), Items)) }));
    /// <summary>
    /// Returns a new array of the items the character filter accepts, in their original order.
    /// </summary>
    public SmalltalkItem[] OfCharacter(CharacterId id) => ArrayModule.Filter(new H.SmalltalkItemCharacterFilter(id), Items);
  }

  /// <summary>A music state to play where and while its condition holds.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class MusicCue {
    public readonly string MusicState;
    public readonly Expression Condition;
    /// <summary>
    /// From "rooms"; empty when the key is absent.
    /// </summary>
    public readonly RoomId[] ValidRooms;
    public MusicCue(string musicState, Expression condition, RoomId[] validRooms) { MusicState = musicState; Condition = condition; ValidRooms = validRooms; }

    /// <summary>
    /// "musicstate" and "condition" are required; the condition is parsed against this file's
    /// ParseResult.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    public static MusicCue Parse(Dictionary<object, JsonValue> mm, ParseResult jpr, JsonValue json)
      => new MusicCue(JsonLoad.jload(mm, json, "musicstate", new H.StringFromJsonSixteenth()),
        JsonLoad.jload(mm, json, "condition", new H.ExpressionParserFourth(FSharpOption<ParseResult>.Some(jpr))),
        JsonLoad.tryJLoadArrayEmpty(mm, json, "rooms", new H.RoomIdParserSecond()));

    /// <summary>
    /// The condition is written as expression text.
    /// </summary>
    public JsonValue ToJson() => JsonValue.NewObject(JObject.ofSeq(new[] {
      Tuple.Create("musicstate", JsonValue.NewString(MusicState)), Tuple.Create("condition", JsonValue.NewString(Parser.ExpressionToString(Condition))),
      Tuple.Create("rooms", JsonLoad.jArrayFromArray(new H.RoomIdToJsonSecond(), ValidRooms)) }));
  }

  /// <summary>
  /// The music cues of a mode, read from an optional "musiccues" array that gives no cues when
  /// absent.
  /// </summary>
  [Serializable]
  public sealed class MusicCueList {
    public readonly MusicCue[] Cues;
    public MusicCueList(MusicCue[] cues) { Cues = cues; }
    /// <summary>
    /// Each cue is parsed with the same meta dictionary and ParseResult.
    /// </summary>
    public static MusicCueList Parse(Dictionary<object, JsonValue> mm, ParseResult jpr)
      => new MusicCueList(JsonLoad.tryJLoadArrayEmpty(mm, jpr.cgq, "musiccues", new H.MusicCueParser(jpr, mm)));
    public JsonValue ToJson() => JsonValue.NewObject(JObject.ofSeq(new[] { Tuple.Create("musiccues", JsonLoad.jArrayFromArray(new H.MusicCueToJson(), Cues)) }));
  }

  /// <summary>One line of a lead: shown once active, shown as obsolete once its second condition holds.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class LeadLine {
    /// <summary>
    /// The line's id. DomainOf pairs it with the lead id and the lead type to build the
    /// LeadActivated, LeadObsolesced and LeadActive atoms.
    /// </summary>
    public readonly string Id;
    public readonly string Text;
    public readonly Expression ActivationCondition;
    public readonly Expression ObsolescenceCondition;
    public LeadLine(string id, string text, Expression activationCondition, Expression obsolescenceCondition) { Id = id; Text = text; this.ActivationCondition = activationCondition; this.ObsolescenceCondition = obsolescenceCondition; }

    /// <summary>
    /// All four keys are required; both conditions share one Some-wrapped ParseResult.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    public static LeadLine Parse(Dictionary<object, JsonValue> mm, ParseResult jpr, JsonValue json) {
      var ojpr = FSharpOption<ParseResult>.Some(jpr);
      return new LeadLine(JsonLoad.jload(mm, json, "id", new H.StringFromJsonSeventeenth()), JsonLoad.jload(mm, json, "text", new H.StringFromJsonEighteenth()),
        JsonLoad.jload(mm, json, "activate", new H.ExpressionParserFifth(ojpr)), JsonLoad.jload(mm, json, "obsolesce", new H.ExpressionParserSixth(ojpr)));
    }

    /// <summary>
    /// Both conditions are written as expression text.
    /// </summary>
    public JsonValue ToJson() => JsonValue.NewObject(JObject.ofSeq(new[] {
      Tuple.Create("id", JsonValue.NewString(Id)), Tuple.Create("text", JsonValue.NewString(Text)),
      Tuple.Create("activate", JsonValue.NewString(Parser.ExpressionToString(ActivationCondition))), Tuple.Create("obsolesce", JsonValue.NewString(Parser.ExpressionToString(ObsolescenceCondition))) }));
  }

  /// <summary>A journal lead (or character bio): a title, an optional subtitle and lines.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class Lead {
    public readonly string Id;
    public readonly string Slug;
    /// <summary>
    /// The optional "subtitle"; null stands for None.
    /// </summary>
    public readonly FSharpOption<string> Subtitle;
    public readonly LeadLine[] Lines;
    public Lead(string id, string slug, FSharpOption<string> subtitle, LeadLine[] lines) { Id = id; Slug = slug; Subtitle = subtitle; Lines = lines; }

    /// <summary>
    /// "id", "slug" and "lines" are required; only the subtitle may be absent.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    public static Lead Parse(Dictionary<object, JsonValue> mm, ParseResult jpr, JsonValue json)
      => new Lead(JsonLoad.jload(mm, json, "id", new H.StringFromJsonNineteenth()), JsonLoad.jload(mm, json, "slug", new H.StringFromJsonTwentieth()),
        JsonLoad.tryJload(mm, json, "subtitle", new H.StringFromJsonTwentyFirst()), JsonLoad.jloadArray(mm, json, "lines", new H.LeadLineParser(mm, jpr)));

    /// <summary>
    /// Built as a list so the subtitle can be left out when it is None.
    /// </summary>
    public JsonValue ToJson() {
      var f = new List<Tuple<string, JsonValue>> { Tuple.Create("id", JsonValue.NewString(Id)), Tuple.Create("slug", JsonValue.NewString(Slug)) };
      if (Subtitle != null) f.Add(Tuple.Create("subtitle", new H.StringToJsonThird().Invoke(Subtitle.Value)));
      f.Add(Tuple.Create("lines", JsonLoad.jArrayFromArray(new H.LeadLineToJson(), Lines)));
      return JsonValue.NewObject(JObject.ofSeq(f));
    }

    /// <summary>Id, slug, subtitle when present, then every line's text.</summary>
    public string[] VisibleText => SeqModule.ToArray(new H.LeadLinesSequence(this, null, null, 0, null));
  }

  /// <summary>The leads or the character bios of a mode.</summary>
  [Serializable]
  public sealed class LeadList : IDataType {
    /// <summary>
    /// The meta dictionary used while parsing, returned by Meta.
    /// </summary>
    public readonly Dictionary<object, JsonValue> mm;
    public readonly Lead[] List;
    public LeadList(Dictionary<object, JsonValue> mm, Lead[] list) { this.mm = mm; List = list; }

    /// <summary>
    /// The caller chooses the key, so one parser serves both leads and bios. An absent array gives
    /// an empty list.
    /// </summary>
    public static LeadList Parse(Dictionary<object, JsonValue> mm, ParseResult jpr, string key)
      => new LeadList(mm, JsonLoad.tryJLoadArrayEmpty(mm, jpr.cgq, key, new H.LeadParser(jpr, mm)));

    /// <summary>
    /// Writes the bare array of leads. The key Parse read from is not written here.
    /// </summary>
    public JsonValue ToJson() => JsonLoad.jArrayFromArray(new H.LeadToJson(), List);

    public Dictionary<object, JsonValue> Meta => mm;
    /// <summary>
    /// Leads reference no scenes; the result is always empty.
    /// </summary>
    public SceneId[] ReferencedScenes(CompilationPhase p) => new SceneId[0];
    /// <summary>
    /// The visible text of every lead, concatenated in list order.
    /// </summary>
    public string[] DisplayedText => ArrayModule.Collect(new H.LeadVisibleTextSelector(), List);
  }

  /// <summary>A text for one key (an atom, a term or a name); None hides the key from the player.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class TextMapping<T> {
    public readonly T Key;
    public readonly FSharpOption<string> Text;
    public TextMapping(T key, FSharpOption<string> text) { Key = key; Text = text; }

    /// <summary>Reads {keyname: "...", "text": "..." | false}.</summary>
    public static TextMapping<T> Parse(Dictionary<object, JsonValue> mm, string keyname, FSharpFunc<string, T> parsefn, JsonValue json)
      => new TextMapping<T>(JsonLoad.jload(mm, json, keyname, new H.ParsedValueFunc<T>(parsefn)), JsonLoad.jload(mm, json, "text", new H.TextEntryParser()));

    /// <summary>
    /// The inverse of Parse: None becomes "text": false and Some s becomes "text": s, under the
    /// caller's key name.
    /// </summary>
    public JsonValue ToJson(string keyname, FSharpFunc<T, string> tostring) => JsonValue.NewObject(JObject.ofSeq(new[] {
      Tuple.Create(keyname, JsonValue.NewString(tostring.Invoke(Key))), Tuple.Create("text", Text == null ? JsonValue.NewBool(false) : JsonValue.NewString(Text.Value)) }));
  }

  /// <summary>
  /// Player-facing texts for logic atoms, terms and names. A key mapped to None is suppressed:
  /// literals about it are not shown.
  /// </summary>
  [Serializable]
  public sealed class TextMappingData {
    public readonly Dictionary<GroundAtom, FSharpOption<string>> Atoms;
    public readonly Dictionary<GroundTerm, FSharpOption<string>> Terms;
    public readonly Dictionary<string, FSharpOption<string>> Strings;

    public TextMappingData(Dictionary<GroundAtom, FSharpOption<string>> atoms, Dictionary<GroundTerm, FSharpOption<string>> terms, Dictionary<string, FSharpOption<string>> strings) {
      Atoms = atoms; Terms = terms; Strings = strings;
    }

    /// <summary>Reads the arrays "atoms", "terms" and "strings"; entries without their key field are skipped.</summary>
    public static TextMappingData Parse(Dictionary<object, JsonValue> mm, Parser.FastGroundLogicParser parser, JsonValue json) {
      // A missing array gives an empty one, so the three arrays are each optional.
      JsonValue[] Arr(string k) => JsonLoad.tryJLoadDefaultVal(mm, json, k, new JsonValue[0], new H.JsonArrayCopy());
      // ToDictionary throws ArgumentException when two entries parse to the same key.
      return new TextMappingData(
        H.ParseTextMappings(mm, Arr("atoms"), "atom", new H.GroundAtomParser(parser)).ToDictionary(m => m.Key, m => m.Text),
        H.ParseTextMappings(mm, Arr("terms"), "term", new H.GroundTermParser(parser)).ToDictionary(m => m.Key, m => m.Text),
        H.ParseTextMappings(mm, Arr("strings"), "string", new H.StringIdentity()).ToDictionary(m => m.Key, m => m.Text));
    }

    /// <summary>
    /// Each dictionary becomes an array of mapping objects, in the dictionary's enumeration order.
    /// </summary>
    public JsonValue ToJson() {
      JsonValue Arr<T>(string key, Dictionary<T, FSharpOption<string>> d) => JsonValue.NewArray(JsonArray.NewArrayValue(H.TextMappingsToJson(key, d.Select(kv => new TextMapping<T>(kv.Key, kv.Value)).ToArray())));
      return JsonValue.NewObject(JObject.ofSeq(new[] { Tuple.Create("atoms", Arr("atom", Atoms)), Tuple.Create("terms", Arr("term", Terms)), Tuple.Create("strings", Arr("string", Strings)) }));
    }

    /// <summary>The text of a key; a key with no entry gives None.</summary>
    public FSharpOption<string> lookup<T>(IDictionary<T, FSharpOption<string>> dict, T key)
      => dict.TryGetValue(key, out FSharpOption<string> text) ? text : null;

    /// <summary>A term is suppressed when it is mapped to no text.</summary>
    public bool isTermSuppressed(GroundTerm t) => Terms.TryGetValue(t, out FSharpOption<string> text) && text == null;

  }

  /// <summary>The characters' display names by id.</summary>
  [Serializable]
  public sealed class NameMap {
    /// <summary>
    /// Character id to display name.
    /// </summary>
    public readonly FSharpMap<string, string> Names;
    public NameMap(FSharpMap<string, string> names) { Names = names; }

    /// <summary>Reads an object of id to name.</summary>
    public static NameMap Parse(JsonValue json)
      => new NameMap(MapModule.Map(new H.StringFromOptimizedArgs(), MapModule.OfArray(Json.asObject(json).item)));

    /// <summary>
    /// Each name is converted back to a JSON value and paired with its id, in the map's key order.
    /// </summary>
    public JsonValue ToJson() => JsonValue.NewObject(JObject.ofSeq(SeqModule.Map(FSharpFunc<KeyValuePair<string, JsonValue>, Tuple<string, JsonValue>>.FromConverter(kv => Tuple.Create(kv.Key, kv.Value)), MapModule.Map(new H.StringToJsonValueArgs(), Names))));
  }

  /// <summary>An ending: what is sacrificed for what, its still and scene.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class Ending : IEquatable<Ending>, IStructuralEquatable, IComparable<Ending>, IComparable {
    public readonly EndingId Id;
    /// <summary>
    /// The high-level event that unlocks this ending, read from "unlockevent".
    /// </summary>
    public readonly HEventId UnlockEvent;
    public readonly string Still;
    public readonly string SacrificeWhat;
    public readonly string SacrificeFor;
    public readonly string Description;
    public readonly SceneId EndingScene;
    public readonly PanDirection Pan;
    public readonly string Icon;
    /// <summary>
    /// From "visibleinbook"; true when absent, unlike the false defaults elsewhere.
    /// </summary>
    public readonly bool IsVisibleInBook;

    public Ending(EndingId id, HEventId unlockEvent, string still, string sacrificeWhat, string sacrificeFor, string description, SceneId endingScene, PanDirection pan, string icon, bool isVisibleInBook) {
      Id = id; UnlockEvent = unlockEvent; Still = still; SacrificeWhat = sacrificeWhat; SacrificeFor = sacrificeFor; Description = description;
      EndingScene = endingScene; this.Pan = pan; Icon = icon; IsVisibleInBook = isVisibleInBook;
    }

    /// <summary>
    /// Every key but "visibleinbook" is required.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    public static Ending Parse(Dictionary<object, JsonValue> mm, JsonValue json)
      => new Ending(JsonLoad.jload(mm, json, "id", new H.EndingIdParser()), JsonLoad.jload(mm, json, "unlockevent", new H.HEventIdParserAlt()),
        JsonLoad.jload(mm, json, "still", new H.StringFromJsonTwentySecond()), JsonLoad.jload(mm, json, "sacrificewhat", new H.StringFromJsonTwentyThird()),
        JsonLoad.jload(mm, json, "sacrificefor", new H.StringFromJsonTwentyFourth()), JsonLoad.jload(mm, json, "description", new H.StringFromJsonTwentyFifth()),
        JsonLoad.jload(mm, json, "scene", new H.SceneIdParserSecond()), JsonLoad.jload(mm, json, "pan", new H.PanDirectionParser()),
        JsonLoad.jload(mm, json, "icon", new H.StringFromJsonTwentySixth()), JsonLoad.tryJLoadDefaultVal(mm, json, "visibleinbook", true, new H.BoolFromJsonSecond()));

    /// <summary>
    /// The pan direction is written through jsonFromEnum, the counterpart of its parser.
    /// </summary>
    public JsonValue ToJson() => JsonValue.NewObject(JObject.ofSeq(new[] {
      Tuple.Create("id", JsonValue.NewString(Id.Name)), Tuple.Create("unlockevent", JsonValue.NewString(UnlockEvent.Name)),
      Tuple.Create("still", JsonValue.NewString(Still)), Tuple.Create("sacrificewhat", JsonValue.NewString(SacrificeWhat)),
      Tuple.Create("sacrificefor", JsonValue.NewString(SacrificeFor)), Tuple.Create("description", JsonValue.NewString(Description)),
      Tuple.Create("scene", JsonValue.NewString(EndingScene.Name)), Tuple.Create("pan", JsonLoad.jsonFromEnum(Pan)),
      Tuple.Create("icon", JsonValue.NewString(Icon)), Tuple.Create("visibleinbook", JsonValue.NewBool(IsVisibleInBook)) }));

    /// <summary>The still pans along x (0) for Left/Right and along y (1) for Up/Down.</summary>
    public int PanDimension => Pan == PanDirection.Left || Pan == PanDirection.Right ? 0 : 1;
    /// <summary>
    /// The axis that stays still: Left pans along 0 and fixes 1, Up pans along 1 and fixes 0.
    /// </summary>
    public int FixedDimension => 1 - PanDimension;
    /// <summary>
    /// +1 for Right and Up, -1 for every other direction, so Left and Down move toward negative
    /// coordinates.
    /// </summary>
    public float PanSign => Pan == PanDirection.Right || Pan == PanDirection.Up ? 1f : -1f;

    /// <summary>
    /// A null ending is never equal; the helper compares the fields.
    /// </summary>
    public bool Equals(Ending o) => o != null && H.EndingEqualsDefault(this, o, null);
    public override bool Equals(object o) => Equals(o as Ending);
    /// <summary>
    /// Ids are compared with comp first; the helper is reached only when they match.
    /// </summary>
    public bool Equals(object o, IEqualityComparer comp) => o is Ending e && Id.Equals(e.Id, comp) && H.EndingEquals(this, e, comp, null);
    public override int GetHashCode() => H.HashEnding(LanguagePrimitives.GenericEqualityComparer, this, null);
    public int GetHashCode(IEqualityComparer comp) => H.HashEnding(comp, this, null);
    /// <summary>
    /// Any ending sorts after null.
    /// </summary>
    public int CompareTo(Ending o) => o == null ? 1 : H.CompareEndingsDefault(this, o, 0, null);
    public int CompareTo(object o) => CompareTo((Ending)o);
  }

  /// <summary>An object the player can look at closely.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class Closeup {
    public readonly CloseupId Id;
    public readonly string Text;
    public readonly string Title;
    public Closeup(CloseupId id, string text, string title) { Id = id; Text = text; Title = title; }

    /// <summary>
    /// All three keys are required.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    public static Closeup Parse(Dictionary<object, JsonValue> mm, JsonValue json)
      => new Closeup(JsonLoad.jload(mm, json, "id", new H.CloseupIdParser()), JsonLoad.jload(mm, json, "text", new H.StringFromJsonTwentySeventh()), JsonLoad.jload(mm, json, "title", new H.StringFromJsonTwentyEighth()));

    public JsonValue ToJson() => JsonValue.NewObject(JObject.ofSeq(new[] {
      Tuple.Create("id", JsonValue.NewString(Id.Name)), Tuple.Create("text", JsonValue.NewString(Text)), Tuple.Create("title", JsonValue.NewString(Title)) }));
  }

  /// <summary>A place a pet goes to from a time on.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class PetLocation : IComparable {
    public readonly UnknownMarkerId Marker;
    public readonly int Time;
    public PetLocation(UnknownMarkerId marker, int time) { Marker = marker; Time = time; }

    /// <summary>
    /// Both keys are required; "time" goes through the game-time parser.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    public static PetLocation Parse(Dictionary<object, JsonValue> mm, JsonValue json)
      => new PetLocation(JsonLoad.jload(mm, json, "marker", new H.UnknownMarkerIdParser()), JsonLoad.jload(mm, json, "time", new H.GTimeParser()));

    /// <summary>
    /// The time is written as a plain integer.
    /// </summary>
    public JsonValue ToJson() => JsonValue.NewObject(JObject.ofSeq(new[] { Tuple.Create("marker", JsonValue.NewString(Marker.Name)), Tuple.Create("time", JsonValue.NewInt(Time)) }));
    /// <summary>
    /// Orders by Time alone, so two locations with the same time compare equal whatever their
    /// markers.
    /// </summary>
    public int CompareTo(object o) => Time.CompareTo(((PetLocation)o).Time);
  }

  /// <summary>A pet: its owner, kind, name, scene and the places it goes, in time order.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class PetData : IComparable<PetData>, IComparable {
    public readonly CharacterId Character;
    public readonly PetType Type;
    public readonly string Name;
    public readonly SceneId ObserveScene;
    public readonly PetLocation[] Locations;
    /// <summary>
    /// From "texture"; 0 when absent.
    /// </summary>
    public readonly int TextureIndex;

    public PetData(CharacterId character, PetType type, string name, SceneId observeScene, PetLocation[] locations, int textureIndex) {
      Character = character; Type = type; Name = name; ObserveScene = observeScene; Locations = locations; TextureIndex = textureIndex;
    }

    /// <summary>Locations are sorted by time.</summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    public static PetData Parse(Dictionary<object, JsonValue> mm, JsonValue json)
      => new PetData(new CharacterId(string.Intern(JsonLoad.jload(mm, json, "character", new H.StringFromJsonTwentyNinth()))), JsonLoad.jload(mm, json, "type", new H.PetTypeParser()),
        JsonLoad.jload(mm, json, "name", new H.StringFromJsonThirtieth()), new SceneId(string.Intern(JsonLoad.jload(mm, json, "scene", new H.StringFromJsonThirtieth()))),
        ArrayModule.SortBy(new H.PetLocationDlSelector(), JsonLoad.tryJLoadArrayEmpty(mm, json, "locations", new H.PetLocationParser(mm))),
        JsonLoad.tryJLoadDefaultVal(mm, json, "texture", 0, new H.IntFromJsonSecond()));

    /// <summary>
    /// Locations are written in their sorted order.
    /// </summary>
    public JsonValue ToJson() => JsonValue.NewObject(JObject.ofSeq(new[] {
      Tuple.Create("character", JsonValue.NewString(Character.Name)), Tuple.Create("type", JsonLoad.jsonFromEnum(Type)), Tuple.Create("name", JsonValue.NewString(Name)),
      Tuple.Create("scene", JsonValue.NewString(ObserveScene.Name)), Tuple.Create("locations", JsonLoad.jArrayFromArray(new H.PetLocationToJson(), Locations)),
      Tuple.Create("texture", JsonValue.NewInt(TextureIndex)) }));

    /// <summary>
    /// Any pet sorts after null.
    /// </summary>
    public int CompareTo(PetData o) {
      if (o == null) return 1;
      // Ordinal, case-sensitive comparison of the owner ids.
      int n = string.CompareOrdinal(Character.Name, o.Character.Name);
      // A negative result is returned at once; for zero or positive the helper decides.
      return n < 0 ? n : H.ComparePetData(this, o, n, null);
    }
    public int CompareTo(object o) => CompareTo((PetData)o);
  }

  /// <summary>
  /// A list of entries read from one JSON array, with a lookup and its displayed text: the
  /// endings, the closeups and the pets.
  /// </summary>
  [Serializable]
  public sealed class DataList<T> : IDataType {
    public readonly Dictionary<object, JsonValue> mm;
    public readonly T[] List;
    /// <summary>
    /// Converts one entry; ToJson applies it to each entry.
    /// </summary>
    readonly FSharpFunc<T, JsonValue> tojson;
    /// <summary>
    /// The displayed strings of one entry; DisplayedText concatenates them over the list.
    /// </summary>
    readonly Func<T, string[]> text;
    /// <summary>
    /// The scenes one entry references; ReferencedScenes concatenates them.
    /// </summary>
    readonly Func<T, SceneId[]> scenes;

    /// <summary>
    /// The list takes all per-entry behaviour as functions, so DataLists decides what each kind of
    /// entry shows and references.
    /// </summary>
    public DataList(Dictionary<object, JsonValue> mm, T[] list, FSharpFunc<T, JsonValue> tojson, Func<T, string[]> text, Func<T, SceneId[]> scenes) {
      this.mm = mm; List = list; this.tojson = tojson; this.text = text; this.scenes = scenes;
    }

    /// <summary>
    /// Writes a bare array of entries, in list order.
    /// </summary>
    public JsonValue ToJson() => JsonLoad.jArrayFromArray(tojson, List);
    public Dictionary<object, JsonValue> Meta => mm;
    /// <summary>
    /// The phase is not used; duplicates across entries are kept.
    /// </summary>
    public SceneId[] ReferencedScenes(CompilationPhase p) => List.SelectMany(scenes).ToArray();
    /// <summary>
    /// All entries' texts in list order.
    /// </summary>
    public string[] DisplayedText => List.SelectMany(text).ToArray();
  }

  /// <summary>
  /// Builds the DataLists of endings, closeups and pets, and looks entries up by id.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class DataLists {
    /// <summary>
    /// Each element of the array is parsed with Ending.Parse and the same meta dictionary. Each
    /// ending references exactly its EndingScene.
    /// </summary>
    public static DataList<Ending> ParseEndings(Dictionary<object, JsonValue> mm, JsonValue arr)
      => new DataList<Ending>(mm, ArrayModule.Map(FSharpFunc<JsonValue, Ending>.FromConverter(j => Ending.Parse(mm, j)), new H.JsonArrayCopy().Invoke(arr)), new H.EndingToJson(), new H.EndingTextSelector().Invoke, e => new[] { e.EndingScene });
    /// <summary>
    /// Closeups reference no scenes: their scene function returns an empty array.
    /// </summary>
    public static DataList<Closeup> ParseCloseups(Dictionary<object, JsonValue> mm, JsonValue arr)
      => new DataList<Closeup>(mm, ArrayModule.Map(FSharpFunc<JsonValue, Closeup>.FromConverter(j => Closeup.Parse(mm, j)), new H.JsonArrayCopyAlt().Invoke(arr)), new H.CloseupToJson(), new H.CloseupTextSelector().Invoke, c => new SceneId[0]);
    /// <summary>
    /// A pet's displayed text is its name alone; its scene is picked by the helper.
    /// </summary>
    public static DataList<PetData> ParsePets(Dictionary<object, JsonValue> mm, JsonValue arr)
      => new DataList<PetData>(mm, ArrayModule.Map(FSharpFunc<JsonValue, PetData>.FromConverter(j => PetData.Parse(mm, j)), new H.JsonArrayCopyThird().Invoke(arr)), new H.PetDataToJson(), p => new[] { p.Name }, p => new[] { new H.PetDataSceneSelector().Invoke(p) });
    /// <summary>
    /// Throws KeyNotFoundException when no ending has the id.
    /// </summary>
    public static Ending Find(this DataList<Ending> l, EndingId id) => ArrayModule.Find(new H.EndingIdFilter(id), l.List);
    /// <summary>
    /// Throws KeyNotFoundException when no closeup has the id.
    /// </summary>
    public static Closeup Find(this DataList<Closeup> l, CloseupId id) => ArrayModule.Find(new H.CloseupIdFilter(id), l.List);
  }

  /// <summary>Which prop an animation state shows.</summary>
  [Serializable]
  public sealed class AnimPropMap {
    /// <summary>
    /// Animation state to prop name; a state with no entry has no prop here.
    /// </summary>
    public readonly Dictionary<AnimStateId, string> Mapping;
    public AnimPropMap(Dictionary<AnimStateId, string> mapping) { Mapping = mapping; }
  }

  /// <summary>Where the game reports play sessions to.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class LoggingConfig {
    public readonly string BaseUri;
    public readonly string ReleaseId;
    public readonly string ReleaseKey;
    public LoggingConfig(string baseUri, string releaseId, string releaseKey) { BaseUri = baseUri; ReleaseId = releaseId; ReleaseKey = releaseKey; }

    /// <summary>
    /// All three keys are required.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    public static LoggingConfig Parse(Dictionary<object, JsonValue> mm, JsonValue json)
      => new LoggingConfig(JsonLoad.jload(mm, json, "baseuri", new H.StringFromJsonThirtyFifth()), JsonLoad.jload(mm, json, "releaseid", new H.StringFromJsonThirtySixth()), JsonLoad.jload(mm, json, "releasekey", new H.StringFromJsonThirtySeventh()));
  }

  /// <summary>
  /// What a group of log entries is about: an event (tag 0), information presented to a
  /// character (tag 1) or a plain text (tag 2).
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public abstract class LogHeader {
    /// <summary>
    /// Only the nested case classes can derive, so the three cases are the only shapes.
    /// </summary>
    internal LogHeader() { }
    public sealed class Event : LogHeader { public readonly HEventId item; internal Event(HEventId item) { this.item = item; } }
    public sealed class Present : LogHeader { public readonly InformationId item1; public readonly CharacterId item2; internal Present(InformationId item1, CharacterId item2) { this.item1 = item1; this.item2 = item2; } }
    public sealed class Other : LogHeader { public readonly string item; internal Other(string item) { this.item = item; } }

    public static LogHeader NewEvent(HEventId id) => new Event(id);
    public static LogHeader NewPresent(InformationId info, CharacterId target) => new Present(info, target);
    public static LogHeader NewOther(string text) => new Other(text);
    /// <summary>
    /// Any header that is neither Event nor Present gets tag 2.
    /// </summary>
    public int Tag => this is Event ? 0 : this is Present ? 1 : 2;
    public bool IsEvent => this is Event;
    public bool IsPresent => this is Present;
    public bool IsOther => this is Other;
    /// <summary>
    /// Throws InvalidCastException on any other case; check IsEvent first.
    /// </summary>
    public HEventId AsEvent => ((Event)this).item;
    /// <summary>
    /// Throws InvalidCastException unless the header is a Present; the tuple is built on each call.
    /// </summary>
    public Tuple<InformationId, CharacterId> AsPresent => Tuple.Create(((Present)this).item1, ((Present)this).item2);
    public string AsOther => ((Other)this).item;

    /// <summary>{"type": "event", "event": id} | {"type": "present", "information": id, "character": id} | {"type": "other", "text": s}.</summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    public static LogHeader Parse(Dictionary<object, JsonValue> mm, JsonValue json) {
      // The switch is case-sensitive, so "Event" matches no case.
      switch (JsonLoad.jload(mm, json, "type", new H.StringFromJsonThirtySecond())) {
        case "event": return NewEvent(JsonLoad.jload(mm, json, "event", new H.HEventIdParserThird()));
        case "present": return NewPresent(JsonLoad.jload(mm, json, "information", new H.InformationIdParser()), JsonLoad.jload(mm, json, "character", new H.CharacterIdParserAlt()));
        case "other": return NewOther(JsonLoad.jload(mm, json, "text", new H.StringFromJsonThirtyThird()));
      }
      // Reached for any other type string, for example "Event" or "presented".
      throw new TypeMismatchException(json, "type", "Log header type must be event, present or other", null);
    }

    public JsonValue ToJson() {
      // The "type" string matches the case names Parse switches on.
      var f = new List<Tuple<string, JsonValue>> { Tuple.Create("type", JsonValue.NewString(IsEvent ? "event" : IsPresent ? "present" : "other")) };
      if (this is Event e) f.Add(Tuple.Create("event", JsonValue.NewString(e.item.Name)));
      if (this is Present p) { f.Add(Tuple.Create("information", JsonValue.NewString(p.item1.Name))); f.Add(Tuple.Create("character", JsonValue.NewString(p.item2.Name))); }
      if (this is Other o) f.Add(Tuple.Create("text", JsonValue.NewString(o.item)));
      return JsonValue.NewObject(JObject.ofSeq(f));
    }
  }

  /// <summary>One logged action (single-case union over RuntimeAction).</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public sealed class LogEntry {
    public readonly RuntimeAction item;
    /// <summary>
    /// Private, so NewRuntimeAction is the only way to build one.
    /// </summary>
    private LogEntry(RuntimeAction item) { this.item = item; }
    public static LogEntry NewRuntimeAction(RuntimeAction item) => new LogEntry(item);

    /// <summary>
    /// These members pass through to the wrapped RuntimeAction; the As members fail the same way
    /// its accessors do on the wrong case.
    /// </summary>
    public bool IsDialogue => item.IsDialogue;
    public bool IsLogicChange => item.IsLogicChange;
    public bool IsStage => item.IsStage;
    public bool IsAlert => item.IsAlert;
    public DialogueAction AsDialogue => item.AsDialogue;
    public GroupedLiterals[] AsLogicChange => item.AsLogicChange;
    public StageAction AsStage => item.AsStage;
    public AlertAction AsAlert => item.AsAlert;

    /// <summary>
    /// The caller supplies the parser for stage actions; RuntimeAction.Parse receives it with the
    /// meta dictionary.
    /// </summary>
    public static LogEntry Parse<T>(FSharpFunc<JsonValue, T> parseAction, Dictionary<object, JsonValue> mm, JsonValue json) where T : IStageAction
      => new LogEntry(RuntimeAction.Parse<T>(mm, parseAction, json));
  }

  /// <summary>The log entries under one header, with the time and room they began at.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class LogGroup {
    public readonly LogHeader Header;
    public readonly int Time;
    /// <summary>
    /// The optional "location"; null stands for None.
    /// </summary>
    public readonly FSharpOption<RoomId> Location;
    public readonly LogEntry[] Entries;
    public LogGroup(LogHeader header, int time, FSharpOption<RoomId> location, LogEntry[] entries) { Header = header; Time = time; Location = location; Entries = entries; }

    /// <summary>Keys "header", "time", "location" (optional) and "entries".</summary>
    public static LogGroup Parse<T>(Func<JsonValue, T> parseStageDirection, Dictionary<object, JsonValue> mm, JsonValue json) where T : IStageAction
      => new LogGroup(JsonLoad.jload(mm, json, "header", new H.LogHeaderParser(mm)), JsonLoad.jload(mm, json, "time", new H.GTimeParserAlt()),
        JsonLoad.tryJload(mm, json, "location", new H.RoomIdParserThird()),
        JsonLoad.jloadArray(mm, json, "entries", new H.LogEntryParser<T>(mm, new H.StageActionParser<T>(parseStageDirection))));

    /// <summary>
    /// The caller's formatter is handed to the entry serializer for stage directions.
    /// </summary>
    public JsonValue ToJson(Func<object, JsonValue> formatStageDirection) {
      var f = new List<Tuple<string, JsonValue>> { Tuple.Create("header", Header.ToJson()), Tuple.Create("time", JsonValue.NewInt(Time)) };
      // Written only when present, matching the optional read.
      if (Location != null) f.Add(Tuple.Create("location", new H.RoomIdToJsonThird().Invoke(Location.Value)));
      f.Add(Tuple.Create("entries", JsonLoad.jArrayFromArray(new H.LogEntryToJson(formatStageDirection), Entries)));
      return JsonValue.NewObject(JObject.ofSeq(f));
    }
  }

  public partial class ElsinoreDataEx {
    /// <summary>
    /// Set before the constructor's early return, so it is available for a mode that failed.
    /// </summary>
    public ElsinoreFileData FileData => fileData;

    /// <summary>
    /// The phony terminal event, last in every mode's schedule (not in its content): no parent,
    /// rooms, people or scenes, and no time window, so it never starts by itself. Forcing its
    /// trigger makes the player attend a triggered event, so time skips forward until a scene is
    /// triggered (an unimportant event that ends clears its trigger); it awaits for as long as a
    /// loop can last and never tears down.
    /// </summary>
    public static readonly PrimitiveEvent PhonyTerminalEvent = new PrimitiveEvent(new PEventId("phony_terminal"), null, new RoomId[0], new TimeWindow[0],
      new GroundCnf(new GroundLiteral[0][]), 1, 0, 0, new Duration(0, int.MaxValue / 2, 0), new CharacterId[0], new Tuple<CharacterId, GroundCnf>[0],
      MapModule.Empty<CharacterId, ArrivalLocation>(), null, null, null, EventSuppressibility.NoProofRequired, EventImportance.Unimportant, EventTrigger.None, true, false, false, false);

    /// <summary>
    /// The compiled form of a mode's data. The logic domain is shared by the modes of its group
    /// (group holds them all, this mode included), so a logic state moves between them unchanged.
    /// Schedule rooms are every room of every location; schedule characters are the actors.
    /// A mode that failed to compile is a null entry (its error has been shown): the domain is
    /// the rest of the group's, and a failed mode's own data holds only its files and config.
    /// </summary>
    public ElsinoreDataEx(ElsinoreData data, ElsinoreData[] group, ElsinoreFileData files, GameConfig config) {
      // These three fields are assigned before the null check, so a failed mode keeps them.
      fileData = files;
      this.data = data;
      this.config = config;
      // Null entries are removed before DomainOf, which reads every mode's tables.
      domain = DomainOf(group.Where(d => d != null).ToArray());
      // From here on nothing else is assigned for a failed mode; mapping and scheddata are not set
      // by this constructor.
      if (data == null) return;
      // DataLookup builds dictionaries keyed by event id, so a duplicate event id throws here.
      mapping = new DataLookup(data);
      // Append puts PhonyTerminalEvent after every content event, so it is last in the scheduler's
      // array. The final argument is an empty scene-to-condition map.
      scheddata = new Scheduler.StaticScheduleData(data.Schedule.PrimitiveEvents.Append(PhonyTerminalEvent).ToArray(), domain, data.Names.ActorIds,
        ArrayModule.Collect(new H.LocationRoomIds(), data.Names.Locations), ScenesThatCanAssert(data, domain), MapModule.Empty<SceneId, GroundCnf>());
    }

    /// <summary>
    /// The facts that can ever hold: those the game itself sets (Model.Atom over the data's ids)
    /// and those the scripts assert or retract, a forall body once for every fact that matches
    /// its condition, and the counter_(c, n) facts compiled counter comparisons test. Counters are
    /// the game's two and those the scripts increment or compare.
    /// </summary>
    static Logic.LogicDomain DomainOf(ElsinoreData[] group) {
      // The six atoms the game itself sets, present in every domain whatever the data holds.
      var atoms = new List<GroundAtom> { Model.Atom.GameOver, Model.Atom.PlayerBusy, Model.Atom.HaveEndingBook, Model.Atom.TownUnlocked, Model.Atom.ForceConfirmEnding, Model.Atom.SceneAccessedFromEndingUi };
      // The two counters the game always keeps, each an atom with no arguments.
      var counters = new List<GroundAtom> { Model.makeBasicAtom(Model.Counter.ERASED, FSharpList<string>.Empty), Model.makeBasicAtom(Model.Counter.UNLOCKED_ENDING, FSharpList<string>.Empty) };
      // Each UiControl value adds two atoms, one enabled and one notified.
      foreach (Model.UiControl c in Enum.GetValues(typeof(Model.UiControl))) { atoms.Add(Model.Atom.UiEnabled(c)); atoms.Add(Model.Atom.UiNotified(c)); }
      // Atoms are added for every mode. When modes share ids, the list can hold an atom more than
      // once; the set built below holds each once.
      foreach (ElsinoreData d in group) {
        InformationId[] infos = d.Information.Information.Select(i => i.Id).ToArray();
        // Per character: four status atoms plus a HasSeen per information. For example, 3
        // characters and 5 informations give 12 + 15 = 27 atoms.
        foreach (CharacterId c in d.Names.CharacterIds) {
          atoms.AddRange(new[] { Model.Atom.Encountered(c), Model.Atom.Dead(c), Model.Atom.Upset(c), Model.Atom.Shattered(c) });
          atoms.AddRange(infos.Select(i => Model.Atom.HasSeen(c, i)));
        }
        atoms.AddRange(infos.Select(Model.Atom.OwnedInfo));
        // One RoomLocked atom per room of every location, using the same room list the scheduler
        // gets.
        atoms.AddRange(ArrayModule.Collect(new H.LocationRoomIds(), d.Names.Locations).Select(Model.Atom.RoomLocked));
        // Three atoms per high-level event and, below, two per primitive event and two per ending.
        atoms.AddRange(d.Schedule.Events.SelectMany(e => new[] { Model.Atom.Invited(e.Id), Model.Atom.PlayerAttended(e.Id), Model.Atom.Consented(e.Id) }));
        atoms.AddRange(d.Schedule.PrimitiveEvents.SelectMany(e => new[] { Model.Atom.OccurredP(e.Id), Model.Atom.PlayerAttendedP(e.Id) }));
        atoms.AddRange(d.Endings.List.SelectMany(e => new[] { Model.Atom.EndingConfirmed(e.Id), Model.Atom.UnlockedEnding(e.Id) }));
        // Leads and bios share the loop; the type keeps their atoms apart. A lead with 2 lines
        // adds 6 atoms.
        foreach (var (typ, leads) in new[] { (LeadType.Lead, d.Leads), (LeadType.Bio, d.CharacterBios) })
          foreach (Lead l in leads.List)
            foreach (LeadLine ln in l.Lines)
              atoms.AddRange(new[] { Model.Atom.LeadActivated(typ, l.Id, ln.Id), Model.Atom.LeadObsolesced(typ, l.Id, ln.Id), Model.Atom.LeadActive(typ, l.Id, ln.Id) });
      }
      // Seeded with everything so far. Later additions go into both the set and the list, so the
      // list only gains atoms it lacked.
      var known = new HashSet<GroundAtom>(atoms);
      // A compiled counter comparison tests counter_(c, n) facts: they and their counter c.
      foreach (ElsinoreData d in group)
        foreach (Ast.Scene scene in d.Scenes.Scenes)
          AstManipulation.iterInternalExpressions(FSharpFunc<Ast.Expression, Unit>.FromConverter(e => {
            // Only logic expressions on the counter predicate are taken; AsGround treats the atom
            // as having no variables.
            if (e.Expr is Ast.ExpressionT.LogicExpression le && le.Item2.Name == Obbevo.ModuleValues.Logic.CounterPredicate.Name) {
              GroundAtom a = le.Item2.AsGround;
              // HashSet.Add returns false for an atom already known, which keeps the list free of
              // new duplicates.
              if (known.Add(a)) atoms.Add(a);
              // A function first argument names the counter. For example, counter_(f(x), 2) adds
              // the counter f(x). Counters can be added more than once.
              if (a.Args.Head is GroundTerm.Function c) counters.Add(new GroundAtom(c.Item1, ListModule.OfArray(c.Item2)));
            }
            // Unit is null in F# interop, so returning null completes the callback.
            return null;
          }), scene);
      // A forall can only run its body for facts that can hold, which scripts may add: repeat
      // until no pass adds a fact.
      for (int before = -1; before != known.Count; ) {
        before = known.Count;
        foreach (ElsinoreData d in group)
          foreach (Ast.Scene scene in d.Scenes.Scenes)
            AstManipulation.iterBasicStmts(FSharpFunc<Ast.Statement, Unit>.FromConverter(st => {
              // Top-level statements start with an empty environment; only forall bodies get
              // bindings.
              if (st.Stmt is Ast.StatementT.LogicStatementStatement ls) AddFacts(ls.Item, new Dictionary<string, GroundTerm>(), known, atoms, counters);
              return null;
            }), scene);
      }
      return new Logic.LogicDomain(atoms, counters);
    }

    /// <summary>
    /// Facts are grounded under env. Increments add counters, and every other action adds an atom
    /// to the known set and the list.
    /// </summary>
    static void AddFacts(Ast.LogicStatement st, Dictionary<string, GroundTerm> env, HashSet<GroundAtom> known, List<GroundAtom> atoms, List<GroundAtom> counters) {
      if (st is Ast.LogicStatement.FactStatement f) {
        GroundAtom a = Ground(f.Item.Atom, env);
        // A fact with an unbound variable yields null and adds nothing in this pass.
        if (a == null) return;
        // Increments go only to counters and are not added to the known set, so a forall never
        // matches them.
        if (f.Item.Action.IsIncrement) counters.Add(a);
        else if (known.Add(a)) atoms.Add(a);
        return;
      }
      // Any statement that is not a fact is taken to be a forall.
      var fa = (Ast.LogicStatement.Forall)st;
      // Candidates are known atoms with the condition's predicate name and arity. ToArray takes a
      // snapshot, because the recursive calls add to the set, and changing a HashSet while
      // enumerating it throws.
      foreach (GroundAtom k in known.Where(k => k.Name == fa.Item2.Name && k.Args.Length == fa.Item2.Args.Length).ToArray()) {
        // A fresh copy per candidate, so bindings made for one candidate do not carry into the
        // next.
        var bound = new Dictionary<string, GroundTerm>(env);
        // Zip is lazy and All stops at the first false, so matching stops at the first failing
        // argument. For example, p(X, X) against p(a, b) binds X to a, then fails on b.
        if (fa.Item2.Args.Zip(k.Args, (t, g) => Match(t, g, bound)).All(ok => ok)) AddFacts(fa.Item3, bound, known, atoms, counters);
      }
    }

    /// <summary>The atom with its variables replaced from env; null when one is unbound.</summary>
    static GroundAtom Ground(Ast.Atom a, Dictionary<string, GroundTerm> env) {
      // Grounds each argument; any unbound variable inside yields null.
      var args = a.Args.Select(t => Ground(t, env)).ToArray();
      return args.Contains(null) ? null : new GroundAtom(a.Name, ListModule.OfArray(args));
    }

    static GroundTerm Ground(Ast.Term t, Dictionary<string, GroundTerm> env) {
      switch (t.Value) {
        // Variables take their binding from env, or null when unbound.
        case Ast.TermT.Variable v: return env.TryGetValue(v.Item, out GroundTerm g) ? g : null;
        case Ast.TermT.Constant c: return GroundTerm.NewConstant(c.Item);
        default:
          // Any other term is a function; its arguments are grounded recursively.
          var fn = (Ast.TermT.Function)t.Value;
          var args = fn.Item2.Select(x => Ground(x, env)).ToArray();
          // A null argument makes the whole function term null.
          return args.Contains(null) ? null : GroundTerm.NewFunction(fn.Item1, args);
      }
    }

    /// <summary>Whether term t can stand for g, binding t's unbound variables in env.</summary>
    static bool Match(Ast.Term t, GroundTerm g, Dictionary<string, GroundTerm> env) {
      // An unbound variable matches anything and is bound to it in env, which the caller's later
      // arguments then see.
      if (t.Value is Ast.TermT.Variable v && !env.ContainsKey(v.Item)) { env[v.Item] = g; return true; }
      // Bound variables, constants and functions are grounded and then compared for equality.
      GroundTerm gt = Ground(t, env);
      // A term that still has an unbound variable, such as f(Y) with Y unbound, grounds to null
      // and fails.
      return gt != null && gt.Equals(g);
    }

    /// <summary>
    /// For every fact a script asserts (or retracts), the scenes that can do so, each with the
    /// primitive event that runs it (None for scenes no event runs). Facts under a forall count
    /// for every fact of the domain with their predicate.
    /// </summary>
    static Dictionary<CompiledLiteral, Tuple<SceneId, FSharpOption<PrimitiveEvent>>[]> ScenesThatCanAssert(ElsinoreData data, Logic.LogicDomain domain) {
      // Lists are gathered per literal, then turned into arrays at the end.
      var result = new Dictionary<CompiledLiteral, List<Tuple<SceneId, FSharpOption<PrimitiveEvent>>>>();
      foreach (Ast.Scene scene in data.Scenes.Scenes) {
        // The scene id is built from the scene's name, the same id the primitive events list in
        // AllScenes.
        var id = new SceneId(scene.Name);
        // Every primitive event that runs the scene. DefaultIfEmpty(null) leaves one None entry,
        // so a scene no event runs is still recorded.
        var runners = data.Schedule.PrimitiveEvents.Where(e => e.AllScenes.Contains(id)).Select(FSharpOption<PrimitiveEvent>.Some).DefaultIfEmpty(null).ToArray();
        // A set, so a literal the scene states twice is recorded once for that scene.
        var lits = new HashSet<CompiledLiteral>();
        void Visit(Ast.LogicStatement st) {
          // The body is visited without bindings, so its atoms with variables ground to null and
          // fall back to the predicate-wide match.
          if (st is Ast.LogicStatement.Forall fa) { Visit(fa.Item3); return; }
          Ast.Fact f = ((Ast.LogicStatement.FactStatement)st).Item;
          // Counter increments are not literals and are skipped.
          if (f.Action.IsIncrement) return;
          // Assertions give a positive literal; any other fact action reaching here counts as
          // negative.
          bool pol = f.Action.IsOp_LogicAssert;
          GroundAtom a = Ground(f.Atom, new Dictionary<string, GroundTerm>());
          // A ground fact stands for itself. Otherwise every domain atom with the same name and
          // arity is taken: retracting p(X) under a forall gives the negative literal of every p
          // atom with one argument.
          var facts = a != null ? new[] { a } : domain.atom2index.Keys.Where(k => k.Name == f.Atom.Name && k.Args.Length == f.Atom.Args.Length);
          // Atoms outside the domain's index are dropped without error.
          foreach (GroundAtom g in facts)
            if (domain.atom2index.TryGetValue(g, out int i)) lits.Add(new CompiledLiteral(i, pol));
        }
        AstManipulation.iterBasicStmts(FSharpFunc<Ast.Statement, Unit>.FromConverter(st => {
          if (st.Stmt is Ast.StatementT.LogicStatementStatement ls) Visit(ls.Item);
          return null;
        }), scene);
        // Each literal gets one (scene, event) pair per runner: a scene run by two events adds two
        // pairs.
        foreach (CompiledLiteral l in lits) {
          if (!result.TryGetValue(l, out var list)) result[l] = list = new List<Tuple<SceneId, FSharpOption<PrimitiveEvent>>>();
          list.AddRange(runners.Select(r => Tuple.Create(id, r)));
        }
      }
      // The per-literal lists become arrays in the result.
      return result.ToDictionary(kv => kv.Key, kv => kv.Value.ToArray());
    }
  }

  /// <summary>
  /// Everything a game mode is made of: its scripts, names, schedule and content tables.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class ElsinoreData {
    /// <summary>
    /// The mode these tables belong to.
    /// </summary>
    public readonly GameMode Mode;
    /// <summary>
    /// The scene scripts, which DomainOf and ScenesThatCanAssert walk for logic statements and
    /// expressions.
    /// </summary>
    public readonly Ast.Program Scenes;
    /// <summary>
    /// The declared names. Their ActorIds and location rooms become the scheduler's characters and
    /// rooms.
    /// </summary>
    public readonly NameList Names;
    public readonly NameMap NameMap;
    public readonly EventSchedule Schedule;
    public readonly InformationList Information;
    /// <summary>
    /// Leads and CharacterBios share the LeadList type; DomainOf tags their lines with
    /// LeadType.Lead and LeadType.Bio.
    /// </summary>
    public readonly LeadList Leads;
    public readonly LeadList CharacterBios;
    public readonly SmalltalkList Smalltalk;
    public readonly MusicCueList MusicCues;
    public readonly CharAnimList[] Animations;
    public readonly AnimPropMap AnimPropMap;
    /// <summary>
    /// Each ending contributes EndingConfirmed and UnlockedEnding atoms to the domain.
    /// </summary>
    public readonly DataList<Ending> Endings;
    public readonly DataList<Closeup> Closeups;
    public readonly DataList<PetData> Pets;
    /// <summary>
    /// Player-facing texts for atoms, terms and names.
    /// </summary>
    public readonly TextMappingData TextMapping;

    /// <summary>
    /// Takes every table already parsed; the constructor only stores them.
    /// </summary>
    public ElsinoreData(GameMode mode, Ast.Program scenes, NameList names, NameMap nameMap, EventSchedule schedule, InformationList information, LeadList leads, LeadList characterBios, SmalltalkList smalltalk, MusicCueList musicCues, CharAnimList[] animations, AnimPropMap animPropMap, DataList<Ending> endings, DataList<Closeup> closeups, DataList<PetData> pets, TextMappingData textMapping) {
      Mode = mode; Scenes = scenes; Names = names; NameMap = nameMap; Schedule = schedule; Information = information; Leads = leads; CharacterBios = characterBios;
      Smalltalk = smalltalk; MusicCues = musicCues; Animations = animations; AnimPropMap = animPropMap; Endings = endings; Closeups = closeups; Pets = pets; TextMapping = textMapping;
    }

    /// <summary>The tables as one JSON object, for dumping a mode's data.</summary>
    public JsonValue ToJson() => new H.ElsinoreDataSerializer(this).Invoke(null);
  }
}
