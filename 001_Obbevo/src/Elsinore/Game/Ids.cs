/*
 * Defines one id struct per kind of game thing, each wrapping one name string, plus
 * IIdentifiable<T>, which a type implements to expose an id. Because each kind is its own type, a
 * RoomId cannot be passed where a CharacterId is expected, even when both hold the same string.
 * Every struct follows the same rules through its typed methods, its object overrides, its
 * operators and its structural interfaces, so hashing, equality and ordering agree whichever
 * interface a caller goes through. Cross-kind conversion happens only through AsUnknown on the
 * marker kinds and AsPrimitive on HEventId. The constructors store the name as given and never
 * check it.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;

namespace Elsinore.Game
{
  /// <summary>A scene object that answers to an id of type T.</summary>
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public interface IIdentifiable<T>
  {
    /// <summary>
    /// A type picks T to fix which kind of id it answers to; nothing here ties T to the structs
    /// below, so any type can serve as T.
    /// </summary>
    T Id { get; }
  }

  // Each id is a struct record over one string (its Name): equal names make equal ids, and ids sort
  // by ordinal name. A default id has a null Name and equals only another default id. Ids that can
  // stand for a place (MarkerId) convert to UnknownMarkerId with the same name.

  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public readonly struct CharacterId : IId, MarkerId, IEquatable<CharacterId>, IComparable<CharacterId>, IComparable, IStructuralEquatable, IStructuralComparable
  {
    /// <summary>
    /// The only state. Both default(CharacterId) and new CharacterId(null) leave it null, and an
    /// empty string is kept as is, since the constructor does no check.
    /// </summary>
    public string Name { get; }
    public CharacterId(string name) { Name = name; }
    /// <summary>
    /// Gives the same result as the constructor. Being a static method, it can be passed as a
    /// Func&lt;string, CharacterId&gt;, where a constructor cannot.
    /// </summary>
    public static CharacterId NewCharacterId(string name) => new CharacterId(name);
    /// <summary>
    /// Keeps the name and drops the kind. CharacterId "gate" and RoomId "gate" both give
    /// UnknownMarkerId "gate", and those two results are equal, so names shared across marker kinds
    /// collide after conversion.
    /// </summary>
    public UnknownMarkerId AsUnknown => new UnknownMarkerId(Name);
    /// <summary>
    /// Static string.Equals compares ordinally and accepts null. Two null names are equal, null and
    /// "a" are not, and "Gate" differs from "gate".
    /// </summary>
    public bool Equals(CharacterId other) => string.Equals(Name, other.Name);
    /// <summary>
    /// Only a boxed CharacterId can match. A boxed RoomId with the same name, or null, gives false,
    /// so ids of different kinds stay unequal even in object-typed collections.
    /// </summary>
    public override bool Equals(object obj) => obj is CharacterId other && Equals(other);
    /// <summary>
    /// Null hashes to 0, so default ids, which equal each other, hash alike. Equal names give equal
    /// string hashes, which keeps the hash in step with Equals.
    /// </summary>
    public override int GetHashCode() => Name == null ? 0 : Name.GetHashCode();
    /// <summary>
    /// Ordinal order compares UTF-16 code units, so "Zed" sorts before "abe" (90 &lt; 97). A null
    /// name sorts before any string, the empty one included.
    /// </summary>
    public int CompareTo(CharacterId other) => string.CompareOrdinal(Name, other.Name);
    /// <summary>
    /// This is the non-generic path used by untyped sorts. The unboxing cast throws
    /// InvalidCastException when obj holds another type, such as a RoomId.
    /// </summary>
    int IComparable.CompareTo(object obj) => CompareTo((CharacterId)obj);
    /// <summary>
    /// Structural comparison gives the same ordinal name order as CompareTo whatever comparer is
    /// passed, so callers that compare through IStructuralComparable see the same order as typed
    /// sorting.
    /// </summary>
    public int CompareTo(object obj, IComparer comp) => CompareTo((CharacterId)obj);
    /// <summary>
    /// Structural equality and hashing forward to the ordinary overrides, so a structural comparer
    /// sees exactly the same equal pairs and hashes as Equals and GetHashCode.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp) => Equals(obj);
    public int GetHashCode(IEqualityComparer comp) => GetHashCode();
    /// <summary>
    /// The operators call the typed Equals. So == on two default ids is true, and == on a default
    /// id and one named "" is false.
    /// </summary>
    public static bool operator ==(CharacterId a, CharacterId b) => a.Equals(b);
    public static bool operator !=(CharacterId a, CharacterId b) => !a.Equals(b);
    /// <summary>
    /// Returns Name itself, so a default id gives null here, and string concatenation then shows
    /// nothing where the name would be.
    /// </summary>
    public override string ToString() => Name;
  }

  /// <summary>
  /// Like CharacterId, RoomId is a marker kind with a factory and AsUnknown. The two differ only in
  /// type, so a room and a character may share a name without being equal.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public readonly struct RoomId : IId, MarkerId, IEquatable<RoomId>, IComparable<RoomId>, IComparable, IStructuralEquatable, IStructuralComparable
  {
    /// <summary>
    /// No trimming or case folding is done, so " hall" and "hall" are different rooms.
    /// </summary>
    public string Name { get; }
    public RoomId(string name) { Name = name; }
    public static RoomId NewRoomId(string name) => new RoomId(name);
    /// <summary>
    /// Converts to the untyped marker kind. The UnknownMarkerId "hall" made from a RoomId equals
    /// the one made from a StageMarkerId named "hall".
    /// </summary>
    public UnknownMarkerId AsUnknown => new UnknownMarkerId(Name);
    public bool Equals(RoomId other) => string.Equals(Name, other.Name);
    public override bool Equals(object obj) => obj is RoomId other && Equals(other);
    public override int GetHashCode() => Name == null ? 0 : Name.GetHashCode();
    public int CompareTo(RoomId other) => string.CompareOrdinal(Name, other.Name);
    int IComparable.CompareTo(object obj) => CompareTo((RoomId)obj);
    public int CompareTo(object obj, IComparer comp) => CompareTo((RoomId)obj);
    public bool Equals(object obj, IEqualityComparer comp) => Equals(obj);
    public int GetHashCode(IEqualityComparer comp) => GetHashCode();
    public static bool operator ==(RoomId a, RoomId b) => a.Equals(b);
    public static bool operator !=(RoomId a, RoomId b) => !a.Equals(b);
    public override string ToString() => Name;
  }

  /// <summary>
  /// SceneId has no factory method and no AsUnknown, so it cannot become a marker id through these
  /// members. It is built only with its constructor.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public readonly struct SceneId : IId, IEquatable<SceneId>, IComparable<SceneId>, IComparable, IStructuralEquatable, IStructuralComparable
  {
    public string Name { get; }
    public SceneId(string name) { Name = name; }
    public bool Equals(SceneId other) => string.Equals(Name, other.Name);
    public override bool Equals(object obj) => obj is SceneId other && Equals(other);
    /// <summary>
    /// A default SceneId hashes to 0, the same as a default id of any other kind. That causes no
    /// false match, because Equals also checks the type.
    /// </summary>
    public override int GetHashCode() => Name == null ? 0 : Name.GetHashCode();
    /// <summary>
    /// Sorting scene ids orders them by code unit, so "Scene10" comes before "Scene2" ('1' is 49,
    /// '2' is 50).
    /// </summary>
    public int CompareTo(SceneId other) => string.CompareOrdinal(Name, other.Name);
    int IComparable.CompareTo(object obj) => CompareTo((SceneId)obj);
    public int CompareTo(object obj, IComparer comp) => CompareTo((SceneId)obj);
    public bool Equals(object obj, IEqualityComparer comp) => Equals(obj);
    public int GetHashCode(IEqualityComparer comp) => GetHashCode();
    public static bool operator ==(SceneId a, SceneId b) => a.Equals(b);
    public static bool operator !=(SceneId a, SceneId b) => !a.Equals(b);
    public override string ToString() => Name;
  }

  /// <summary>
  /// Of the ids here, only HEventId converts to another event kind, through AsPrimitive. It has no
  /// factory method of its own.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public readonly struct HEventId : IId, IEquatable<HEventId>, IComparable<HEventId>, IComparable, IStructuralEquatable, IStructuralComparable
  {
    public string Name { get; }
    public HEventId(string name) { Name = name; }
    /// <summary>The primitive event that carries the same name.</summary>
    public PEventId AsPrimitive => new PEventId(Name);
    public bool Equals(HEventId other) => string.Equals(Name, other.Name);
    /// <summary>
    /// An HEventId and the PEventId from AsPrimitive share a name but never compare equal, since
    /// each Equals accepts only its own type.
    /// </summary>
    public override bool Equals(object obj) => obj is HEventId other && Equals(other);
    public override int GetHashCode() => Name == null ? 0 : Name.GetHashCode();
    public int CompareTo(HEventId other) => string.CompareOrdinal(Name, other.Name);
    int IComparable.CompareTo(object obj) => CompareTo((HEventId)obj);
    public int CompareTo(object obj, IComparer comp) => CompareTo((HEventId)obj);
    public bool Equals(object obj, IEqualityComparer comp) => Equals(obj);
    public int GetHashCode(IEqualityComparer comp) => GetHashCode();
    public static bool operator ==(HEventId a, HEventId b) => a.Equals(b);
    public static bool operator !=(HEventId a, HEventId b) => !a.Equals(b);
    /// <summary>
    /// Gives only the name, so the text does not show whether it came from an HEventId or from the
    /// PEventId of the same name.
    /// </summary>
    public override string ToString() => Name;
  }

  /// <summary>
  /// PEventId is the target of HEventId.AsPrimitive. It has a factory, NewPEventId, that can be
  /// used as a function value.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public readonly struct PEventId : IId, IEquatable<PEventId>, IComparable<PEventId>, IComparable, IStructuralEquatable, IStructuralComparable
  {
    public string Name { get; }
    public PEventId(string name) { Name = name; }
    public static PEventId NewPEventId(string name) => new PEventId(name);
    public bool Equals(PEventId other) => string.Equals(Name, other.Name);
    public override bool Equals(object obj) => obj is PEventId other && Equals(other);
    public override int GetHashCode() => Name == null ? 0 : Name.GetHashCode();
    /// <summary>
    /// Ordinal comparison does not depend on the current culture, so sorted event lists come out in
    /// the same order on every machine.
    /// </summary>
    public int CompareTo(PEventId other) => string.CompareOrdinal(Name, other.Name);
    int IComparable.CompareTo(object obj) => CompareTo((PEventId)obj);
    public int CompareTo(object obj, IComparer comp) => CompareTo((PEventId)obj);
    public bool Equals(object obj, IEqualityComparer comp) => Equals(obj);
    public int GetHashCode(IEqualityComparer comp) => GetHashCode();
    /// <summary>
    /// == on a default PEventId and new PEventId(null) is true, since both names are null.
    /// </summary>
    public static bool operator ==(PEventId a, PEventId b) => a.Equals(b);
    public static bool operator !=(PEventId a, PEventId b) => !a.Equals(b);
    public override string ToString() => Name;
  }

  /// <summary>
  /// InformationId has neither a factory nor a conversion, so it serves only as a plain named key.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public readonly struct InformationId : IId, IEquatable<InformationId>, IComparable<InformationId>, IComparable, IStructuralEquatable, IStructuralComparable
  {
    /// <summary>
    /// Two InformationIds built from separate but equal strings are equal, since string.Equals
    /// compares characters, not references.
    /// </summary>
    public string Name { get; }
    public InformationId(string name) { Name = name; }
    public bool Equals(InformationId other) => string.Equals(Name, other.Name);
    public override bool Equals(object obj) => obj is InformationId other && Equals(other);
    public override int GetHashCode() => Name == null ? 0 : Name.GetHashCode();
    public int CompareTo(InformationId other) => string.CompareOrdinal(Name, other.Name);
    int IComparable.CompareTo(object obj) => CompareTo((InformationId)obj);
    public int CompareTo(object obj, IComparer comp) => CompareTo((InformationId)obj);
    public bool Equals(object obj, IEqualityComparer comp) => Equals(obj);
    public int GetHashCode(IEqualityComparer comp) => GetHashCode();
    public static bool operator ==(InformationId a, InformationId b) => a.Equals(b);
    public static bool operator !=(InformationId a, InformationId b) => !a.Equals(b);
    public override string ToString() => Name;
  }

  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public readonly struct EndingId : IId, IEquatable<EndingId>, IComparable<EndingId>, IComparable, IStructuralEquatable, IStructuralComparable
  {
    /// <summary>
    /// An EndingId made with "" is a distinct id from default(EndingId), whose Name is null. They
    /// differ in equality, in hash (0 for null) and in order.
    /// </summary>
    public string Name { get; }
    public EndingId(string name) { Name = name; }
    public bool Equals(EndingId other) => string.Equals(Name, other.Name);
    public override bool Equals(object obj) => obj is EndingId other && Equals(other);
    public override int GetHashCode() => Name == null ? 0 : Name.GetHashCode();
    /// <summary>
    /// "End_b" sorts before "end_a", since uppercase letters come before lowercase in ordinal order
    /// ('E' is 69, 'e' is 101).
    /// </summary>
    public int CompareTo(EndingId other) => string.CompareOrdinal(Name, other.Name);
    int IComparable.CompareTo(object obj) => CompareTo((EndingId)obj);
    public int CompareTo(object obj, IComparer comp) => CompareTo((EndingId)obj);
    public bool Equals(object obj, IEqualityComparer comp) => Equals(obj);
    public int GetHashCode(IEqualityComparer comp) => GetHashCode();
    public static bool operator ==(EndingId a, EndingId b) => a.Equals(b);
    public static bool operator !=(EndingId a, EndingId b) => !a.Equals(b);
    public override string ToString() => Name;
  }

  /// <summary>
  /// DoorId does not implement MarkerId and has no AsUnknown, so a door name cannot turn into an
  /// UnknownMarkerId through these members.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public readonly struct DoorId : IId, IEquatable<DoorId>, IComparable<DoorId>, IComparable, IStructuralEquatable, IStructuralComparable
  {
    public string Name { get; }
    public DoorId(string name) { Name = name; }
    public bool Equals(DoorId other) => string.Equals(Name, other.Name);
    public override bool Equals(object obj) => obj is DoorId other && Equals(other);
    public override int GetHashCode() => Name == null ? 0 : Name.GetHashCode();
    /// <summary>
    /// A name that is a prefix of another sorts first, so "door" comes before "door2".
    /// </summary>
    public int CompareTo(DoorId other) => string.CompareOrdinal(Name, other.Name);
    int IComparable.CompareTo(object obj) => CompareTo((DoorId)obj);
    public int CompareTo(object obj, IComparer comp) => CompareTo((DoorId)obj);
    public bool Equals(object obj, IEqualityComparer comp) => Equals(obj);
    public int GetHashCode(IEqualityComparer comp) => GetHashCode();
    public static bool operator ==(DoorId a, DoorId b) => a.Equals(b);
    public static bool operator !=(DoorId a, DoorId b) => !a.Equals(b);
    public override string ToString() => Name;
  }

  /// <summary>
  /// StageMarkerId is one of the four marker kinds, each with AsUnknown. It also has a factory,
  /// NewStageMarkerId.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public readonly struct StageMarkerId : IId, MarkerId, IEquatable<StageMarkerId>, IComparable<StageMarkerId>, IComparable, IStructuralEquatable, IStructuralComparable
  {
    public string Name { get; }
    public StageMarkerId(string name) { Name = name; }
    public static StageMarkerId NewStageMarkerId(string name) => new StageMarkerId(name);
    /// <summary>
    /// A stage marker and a character with the same name map to the same UnknownMarkerId, so a
    /// lookup keyed by UnknownMarkerId cannot tell them apart.
    /// </summary>
    public UnknownMarkerId AsUnknown => new UnknownMarkerId(Name);
    public bool Equals(StageMarkerId other) => string.Equals(Name, other.Name);
    public override bool Equals(object obj) => obj is StageMarkerId other && Equals(other);
    public override int GetHashCode() => Name == null ? 0 : Name.GetHashCode();
    public int CompareTo(StageMarkerId other) => string.CompareOrdinal(Name, other.Name);
    int IComparable.CompareTo(object obj) => CompareTo((StageMarkerId)obj);
    public int CompareTo(object obj, IComparer comp) => CompareTo((StageMarkerId)obj);
    public bool Equals(object obj, IEqualityComparer comp) => Equals(obj);
    public int GetHashCode(IEqualityComparer comp) => GetHashCode();
    public static bool operator ==(StageMarkerId a, StageMarkerId b) => a.Equals(b);
    public static bool operator !=(StageMarkerId a, StageMarkerId b) => !a.Equals(b);
    public override string ToString() => Name;
  }

  /// <summary>
  /// UnknownMarkerId is the common target of every AsUnknown. It implements MarkerId itself and has
  /// no factory method.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public readonly struct UnknownMarkerId : IId, MarkerId, IEquatable<UnknownMarkerId>, IComparable<UnknownMarkerId>, IComparable, IStructuralEquatable, IStructuralComparable
  {
    public string Name { get; }
    public UnknownMarkerId(string name) { Name = name; }
    /// <summary>
    /// Returns an id equal to this one, so converting an UnknownMarkerId again changes nothing.
    /// </summary>
    public UnknownMarkerId AsUnknown => new UnknownMarkerId(Name);
    public bool Equals(UnknownMarkerId other) => string.Equals(Name, other.Name);
    /// <summary>
    /// A boxed CharacterId or RoomId never equals an UnknownMarkerId, even with the same name.
    /// Convert it with AsUnknown first to compare.
    /// </summary>
    public override bool Equals(object obj) => obj is UnknownMarkerId other && Equals(other);
    public override int GetHashCode() => Name == null ? 0 : Name.GetHashCode();
    public int CompareTo(UnknownMarkerId other) => string.CompareOrdinal(Name, other.Name);
    int IComparable.CompareTo(object obj) => CompareTo((UnknownMarkerId)obj);
    public int CompareTo(object obj, IComparer comp) => CompareTo((UnknownMarkerId)obj);
    public bool Equals(object obj, IEqualityComparer comp) => Equals(obj);
    public int GetHashCode(IEqualityComparer comp) => GetHashCode();
    public static bool operator ==(UnknownMarkerId a, UnknownMarkerId b) => a.Equals(b);
    public static bool operator !=(UnknownMarkerId a, UnknownMarkerId b) => !a.Equals(b);
    public override string ToString() => Name;
  }

  /// <summary>
  /// AnimStateId, AnimParamId and AnimControllerId are separate types, so a state name cannot stand
  /// in for a parameter or controller id, even when the strings match.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public readonly struct AnimStateId : IId, IEquatable<AnimStateId>, IComparable<AnimStateId>, IComparable, IStructuralEquatable, IStructuralComparable
  {
    public string Name { get; }
    public AnimStateId(string name) { Name = name; }
    public bool Equals(AnimStateId other) => string.Equals(Name, other.Name);
    public override bool Equals(object obj) => obj is AnimStateId other && Equals(other);
    public override int GetHashCode() => Name == null ? 0 : Name.GetHashCode();
    /// <summary>
    /// "idle" and "Idle" are distinct states, and "Idle" sorts first.
    /// </summary>
    public int CompareTo(AnimStateId other) => string.CompareOrdinal(Name, other.Name);
    int IComparable.CompareTo(object obj) => CompareTo((AnimStateId)obj);
    public int CompareTo(object obj, IComparer comp) => CompareTo((AnimStateId)obj);
    public bool Equals(object obj, IEqualityComparer comp) => Equals(obj);
    public int GetHashCode(IEqualityComparer comp) => GetHashCode();
    public static bool operator ==(AnimStateId a, AnimStateId b) => a.Equals(b);
    public static bool operator !=(AnimStateId a, AnimStateId b) => !a.Equals(b);
    public override string ToString() => Name;
  }

  /// <summary>
  /// Unlike AnimStateId and AnimControllerId, AnimParamId has a factory method.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public readonly struct AnimParamId : IId, IEquatable<AnimParamId>, IComparable<AnimParamId>, IComparable, IStructuralEquatable, IStructuralComparable
  {
    public string Name { get; }
    public AnimParamId(string name) { Name = name; }
    /// <summary>
    /// Gives the same result as the constructor. As a method group, it fits a Func&lt;string,
    /// AnimParamId&gt; parameter.
    /// </summary>
    public static AnimParamId NewAnimParamId(string name) => new AnimParamId(name);
    public bool Equals(AnimParamId other) => string.Equals(Name, other.Name);
    public override bool Equals(object obj) => obj is AnimParamId other && Equals(other);
    public override int GetHashCode() => Name == null ? 0 : Name.GetHashCode();
    public int CompareTo(AnimParamId other) => string.CompareOrdinal(Name, other.Name);
    int IComparable.CompareTo(object obj) => CompareTo((AnimParamId)obj);
    public int CompareTo(object obj, IComparer comp) => CompareTo((AnimParamId)obj);
    public bool Equals(object obj, IEqualityComparer comp) => Equals(obj);
    public int GetHashCode(IEqualityComparer comp) => GetHashCode();
    public static bool operator ==(AnimParamId a, AnimParamId b) => a.Equals(b);
    public static bool operator !=(AnimParamId a, AnimParamId b) => !a.Equals(b);
    public override string ToString() => Name;
  }

  /// <summary>
  /// AnimControllerId has only its constructor, and like the others it accepts any name, null
  /// included.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public readonly struct AnimControllerId : IId, IEquatable<AnimControllerId>, IComparable<AnimControllerId>, IComparable, IStructuralEquatable, IStructuralComparable
  {
    public string Name { get; }
    public AnimControllerId(string name) { Name = name; }
    public bool Equals(AnimControllerId other) => string.Equals(Name, other.Name);
    public override bool Equals(object obj) => obj is AnimControllerId other && Equals(other);
    public override int GetHashCode() => Name == null ? 0 : Name.GetHashCode();
    public int CompareTo(AnimControllerId other) => string.CompareOrdinal(Name, other.Name);
    int IComparable.CompareTo(object obj) => CompareTo((AnimControllerId)obj);
    public int CompareTo(object obj, IComparer comp) => CompareTo((AnimControllerId)obj);
    public bool Equals(object obj, IEqualityComparer comp) => Equals(obj);
    public int GetHashCode(IEqualityComparer comp) => GetHashCode();
    public static bool operator ==(AnimControllerId a, AnimControllerId b) => a.Equals(b);
    public static bool operator !=(AnimControllerId a, AnimControllerId b) => !a.Equals(b);
    public override string ToString() => Name;
  }

  /// <summary>
  /// SoundEventId, MusicStateId and VoiceEventId have the same members, and none of them converts
  /// to another kind.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public readonly struct SoundEventId : IId, IEquatable<SoundEventId>, IComparable<SoundEventId>, IComparable, IStructuralEquatable, IStructuralComparable
  {
    public string Name { get; }
    public SoundEventId(string name) { Name = name; }
    public bool Equals(SoundEventId other) => string.Equals(Name, other.Name);
    public override bool Equals(object obj) => obj is SoundEventId other && Equals(other);
    public override int GetHashCode() => Name == null ? 0 : Name.GetHashCode();
    /// <summary>
    /// The generic overload takes the struct directly. The IComparable overload below has to unbox
    /// obj first and throws if obj holds another type.
    /// </summary>
    public int CompareTo(SoundEventId other) => string.CompareOrdinal(Name, other.Name);
    int IComparable.CompareTo(object obj) => CompareTo((SoundEventId)obj);
    public int CompareTo(object obj, IComparer comp) => CompareTo((SoundEventId)obj);
    public bool Equals(object obj, IEqualityComparer comp) => Equals(obj);
    public int GetHashCode(IEqualityComparer comp) => GetHashCode();
    public static bool operator ==(SoundEventId a, SoundEventId b) => a.Equals(b);
    public static bool operator !=(SoundEventId a, SoundEventId b) => !a.Equals(b);
    public override string ToString() => Name;
  }

  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public readonly struct MusicStateId : IId, IEquatable<MusicStateId>, IComparable<MusicStateId>, IComparable, IStructuralEquatable, IStructuralComparable
  {
    public string Name { get; }
    public MusicStateId(string name) { Name = name; }
    public bool Equals(MusicStateId other) => string.Equals(Name, other.Name);
    public override bool Equals(object obj) => obj is MusicStateId other && Equals(other);
    public override int GetHashCode() => Name == null ? 0 : Name.GetHashCode();
    /// <summary>
    /// Music state names are ordered ordinally, like every other id here, so sorting them is
    /// unaffected by the current culture.
    /// </summary>
    public int CompareTo(MusicStateId other) => string.CompareOrdinal(Name, other.Name);
    int IComparable.CompareTo(object obj) => CompareTo((MusicStateId)obj);
    public int CompareTo(object obj, IComparer comp) => CompareTo((MusicStateId)obj);
    public bool Equals(object obj, IEqualityComparer comp) => Equals(obj);
    public int GetHashCode(IEqualityComparer comp) => GetHashCode();
    public static bool operator ==(MusicStateId a, MusicStateId b) => a.Equals(b);
    public static bool operator !=(MusicStateId a, MusicStateId b) => !a.Equals(b);
    public override string ToString() => Name;
  }

  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public readonly struct VoiceEventId : IId, IEquatable<VoiceEventId>, IComparable<VoiceEventId>, IComparable, IStructuralEquatable, IStructuralComparable
  {
    public string Name { get; }
    public VoiceEventId(string name) { Name = name; }
    public bool Equals(VoiceEventId other) => string.Equals(Name, other.Name);
    /// <summary>
    /// A boxed SoundEventId with the same name does not match, because the pattern requires a
    /// VoiceEventId.
    /// </summary>
    public override bool Equals(object obj) => obj is VoiceEventId other && Equals(other);
    public override int GetHashCode() => Name == null ? 0 : Name.GetHashCode();
    public int CompareTo(VoiceEventId other) => string.CompareOrdinal(Name, other.Name);
    int IComparable.CompareTo(object obj) => CompareTo((VoiceEventId)obj);
    public int CompareTo(object obj, IComparer comp) => CompareTo((VoiceEventId)obj);
    public bool Equals(object obj, IEqualityComparer comp) => Equals(obj);
    public int GetHashCode(IEqualityComparer comp) => GetHashCode();
    public static bool operator ==(VoiceEventId a, VoiceEventId b) => a.Equals(b);
    public static bool operator !=(VoiceEventId a, VoiceEventId b) => !a.Equals(b);
    public override string ToString() => Name;
  }

  /// <summary>
  /// EnvironmentId has a factory, NewEnvironmentId, alongside its constructor.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public readonly struct EnvironmentId : IId, IEquatable<EnvironmentId>, IComparable<EnvironmentId>, IComparable, IStructuralEquatable, IStructuralComparable
  {
    public string Name { get; }
    public EnvironmentId(string name) { Name = name; }
    public static EnvironmentId NewEnvironmentId(string name) => new EnvironmentId(name);
    public bool Equals(EnvironmentId other) => string.Equals(Name, other.Name);
    public override bool Equals(object obj) => obj is EnvironmentId other && Equals(other);
    public override int GetHashCode() => Name == null ? 0 : Name.GetHashCode();
    public int CompareTo(EnvironmentId other) => string.CompareOrdinal(Name, other.Name);
    int IComparable.CompareTo(object obj) => CompareTo((EnvironmentId)obj);
    public int CompareTo(object obj, IComparer comp) => CompareTo((EnvironmentId)obj);
    public bool Equals(object obj, IEqualityComparer comp) => Equals(obj);
    public int GetHashCode(IEqualityComparer comp) => GetHashCode();
    public static bool operator ==(EnvironmentId a, EnvironmentId b) => a.Equals(b);
    public static bool operator !=(EnvironmentId a, EnvironmentId b) => !a.Equals(b);
    public override string ToString() => Name;
  }

  /// <summary>
  /// CloseupId has only its constructor, and its name is stored without any check.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public readonly struct CloseupId : IId, IEquatable<CloseupId>, IComparable<CloseupId>, IComparable, IStructuralEquatable, IStructuralComparable
  {
    public string Name { get; }
    public CloseupId(string name) { Name = name; }
    public bool Equals(CloseupId other) => string.Equals(Name, other.Name);
    public override bool Equals(object obj) => obj is CloseupId other && Equals(other);
    public override int GetHashCode() => Name == null ? 0 : Name.GetHashCode();
    public int CompareTo(CloseupId other) => string.CompareOrdinal(Name, other.Name);
    int IComparable.CompareTo(object obj) => CompareTo((CloseupId)obj);
    public int CompareTo(object obj, IComparer comp) => CompareTo((CloseupId)obj);
    public bool Equals(object obj, IEqualityComparer comp) => Equals(obj);
    public int GetHashCode(IEqualityComparer comp) => GetHashCode();
    public static bool operator ==(CloseupId a, CloseupId b) => a.Equals(b);
    public static bool operator !=(CloseupId a, CloseupId b) => !a.Equals(b);
    /// <summary>
    /// Returns the raw name, so two ids of different kinds that hold one name print the same.
    /// </summary>
    public override string ToString() => Name;
  }
}
