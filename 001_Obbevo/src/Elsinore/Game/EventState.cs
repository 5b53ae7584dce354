/*
 * Models an event's lifecycle as one of six cases, each a shared instance identified by an integer
 * tag from 0 to 5. Callers get a case from a static property, by name through FromString, or by
 * position through FromIndex. They test it with the Is properties or the grouped predicates
 * IsActive, IsActiveOrDone and IsPreTearingDown. Equality, hashing and ordering all reduce to
 * comparing tags, so two instances with the same tag act as one value, and ordering follows tag
 * order from Pending (0) to Abandoned (5).
 */
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace Elsinore.Game
{
  [Serializable]
  [CompilationMapping(SourceConstructFlags.SumType)]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  public sealed class EventState : IEquatable<EventState>, IStructuralEquatable, IComparable<EventState>, IComparable, IStructuralComparable
  {
    [DebuggerNonUserCode]
    [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
    public static EventState Pending
    {
      get
      {
        return EventState._unique_Pending;
      }
    }

    [DebuggerNonUserCode]
    public bool IsPending
    {
      [DebuggerNonUserCode] get
      {
        return this.Tag == 0;
      }
    }

    [DebuggerNonUserCode]
    [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
    public static EventState Assembling
    {
      get
      {
        return EventState._unique_Assembling;
      }
    }

    [DebuggerNonUserCode]
    public bool IsAssembling
    {
      [DebuggerNonUserCode] get
      {
        return this.Tag == 1;
      }
    }

    [DebuggerNonUserCode]
    [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
    public static EventState AwaitingTrigger
    {
      get
      {
        return EventState._unique_AwaitingTrigger;
      }
    }

    [DebuggerNonUserCode]
    public bool IsAwaitingTrigger
    {
      [DebuggerNonUserCode] get
      {
        return this.Tag == 2;
      }
    }

    [DebuggerNonUserCode]
    [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
    public static EventState TearingDown
    {
      get
      {
        return EventState._unique_TearingDown;
      }
    }

    [DebuggerNonUserCode]
    public bool IsTearingDown
    {
      [DebuggerNonUserCode] get
      {
        return this.Tag == 3;
      }
    }

    [DebuggerNonUserCode]
    [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
    public static EventState Occurred
    {
      get
      {
        return EventState._unique_Occurred;
      }
    }

    [DebuggerNonUserCode]
    public bool IsOccurred
    {
      [DebuggerNonUserCode] get
      {
        return this.Tag == 4;
      }
    }

    [DebuggerNonUserCode]
    [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
    public static EventState Abandoned
    {
      get
      {
        return EventState._unique_Abandoned;
      }
    }

    [DebuggerNonUserCode]
    public bool IsAbandoned
    {
      [DebuggerNonUserCode] get
      {
        return this.Tag == 5;
      }
    }

    [DebuggerNonUserCode]
    public int Tag
    {
      [DebuggerNonUserCode] get
      {
        return this._tag;
      }
    }

    /// <summary>
    /// Case number, 0 through 5 for the shared instances; every comparison, hash and name lookup in
    /// this type is derived from it.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;

    /// <summary>
    /// Shared instance for each case, built once when the type initializes; the static case
    /// properties return these rather than new objects.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly EventState _unique_Pending = new EventState(0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly EventState _unique_Assembling = new EventState(1);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly EventState _unique_AwaitingTrigger = new EventState(2);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly EventState _unique_TearingDown = new EventState(3);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly EventState _unique_Occurred = new EventState(4);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly EventState _unique_Abandoned = new EventState(5);

    [SpecialName]
    [DebuggerNonUserCode]
    internal object __DebugDisplay()
    {
      // Formats the value with FSharp.Core's %A structured printing, for the DebuggerDisplay
      // attribute on the class.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<EventState, string>>(new PrintfFormat<FSharpFunc<EventState, string>, Unit, string, string, EventState>("%+0.8A")).Invoke(this);
    }

    /// <summary>
    /// Orders by tag difference, so Pending (0) against Occurred (4) returns -4; a null argument
    /// sorts before any instance and yields 1.
    /// </summary>
    public int CompareTo(EventState obj)
    {
      if (object.ReferenceEquals((object) this, (object) obj))
        return 0;
      if (object.ReferenceEquals((object) this, (object) null))
        return -1;
      if (object.ReferenceEquals((object) obj, (object) null))
        return 1;
      int num1 = this._tag;
      int num2 = obj._tag;
      if (num1 == num2)
        return 0;
      return num1 - num2;
    }

    public int CompareTo(object obj)
    {
      // The cast throws InvalidCastException for an argument that is not an EventState; null casts
      // to null and compares as smaller.
      return this.CompareTo((EventState) obj);
    }

    /// <summary>
    /// Ignores the supplied comparer and repeats the tag comparison of CompareTo(EventState).
    /// </summary>
    public int CompareTo(object obj, IComparer comp)
    {
      EventState obj1 = (EventState) obj;
      if (object.ReferenceEquals((object) this, (object) obj1))
        return 0;
      if (object.ReferenceEquals((object) this, (object) null))
        return -1;
      if (object.ReferenceEquals((object) obj1, (object) null))
        return 1;
      int num1 = this._tag;
      int num2 = obj1._tag;
      if (num1 == num2)
        return 0;
      return num1 - num2;
    }

    /// <summary>
    /// The hash is the tag itself, so the comparer is not used and equal cases always hash alike.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp)
    {
      if (object.ReferenceEquals((object) this, (object) null))
        return 0;
      return this._tag;
    }

    [DebuggerNonUserCode]
    public override sealed int GetHashCode()
    {
      return this.GetHashCode((IEqualityComparer) LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(object obj, IEqualityComparer comp)
    {
      // Returns false when obj is null or not an EventState, otherwise compares tags; the comparer
      // is not consulted.
      return !object.ReferenceEquals((object) this, (object) null) ? object.ReferenceEquals((object) (obj as EventState), (object) null) ? false : this._tag == (obj as EventState)._tag : object.ReferenceEquals(obj, (object) null);
    }

    [DebuggerNonUserCode]
    internal EventState(int _tag)
    {
      this._tag = _tag;
    }

    /// <summary>
    /// Matches case-insensitively by lowering the input first, so "AwaitingTrigger" and
    /// "awaitingtrigger" both resolve; names must have no spaces or separators. A null argument
    /// fails at ToLower before any match, and an unknown name throws ArgumentException.
    /// </summary>
    public static EventState FromString(string s)
    {
      string str = s.ToLower();
      if (string.Equals(str, "pending"))
        return EventState.Pending;
      if (string.Equals(str, "assembling"))
        return EventState.Assembling;
      if (string.Equals(str, "awaitingtrigger"))
        return EventState.AwaitingTrigger;
      if (string.Equals(str, "tearingdown"))
        return EventState.TearingDown;
      if (string.Equals(str, "occurred"))
        return EventState.Occurred;
      if (string.Equals(str, "abandoned"))
        return EventState.Abandoned;
      else
        throw new ArgumentException("not a valid event type string", nameof (s));
    }

    /// <summary>
    /// A tag outside 1 to 5 falls to the default and prints as Pending, the same as tag 0.
    /// </summary>
    public override string ToString()
    {
      switch (this.Tag)
      {
        case 1:
          return "Assembling";
        case 2:
          return "AwaitingTrigger";
        case 3:
          return "TearingDown";
        case 4:
          return "Occurred";
        case 5:
          return "Abandoned";
        default:
          return "Pending";
      }
    }

    /// <summary>
    /// True for Assembling, AwaitingTrigger and TearingDown, the three middle tags 1 to 3; Pending,
    /// Occurred and Abandoned are inactive.
    /// </summary>
    public bool IsActive
    {
      get
      {
        if (!this.IsAssembling && !this.IsAwaitingTrigger)
          return this.IsTearingDown;
        return true;
      }
    }

    /// <summary>
    /// Extends IsActive with Occurred, leaving out only Pending and Abandoned.
    /// </summary>
    public bool IsActiveOrDone
    {
      get
      {
        if (!this.IsAssembling && (!this.IsAwaitingTrigger && !this.IsTearingDown))
          return this.IsOccurred;
        return true;
      }
    }

    /// <summary>
    /// True for tags 0 through 2, the states before TearingDown; Abandoned is excluded even though
    /// its tag is higher.
    /// </summary>
    public bool IsPreTearingDown
    {
      get
      {
        if (!this.IsPending && !this.IsAssembling)
          return this.IsAwaitingTrigger;
        return true;
      }
    }

    /// <summary>
    /// Builds a new six-element array on every access, ordered so that each position equals the
    /// case's tag.
    /// </summary>
    internal static EventState[] indexArr
    {
      get
      {
        return new EventState[6] { EventState.Pending, EventState.Assembling, EventState.AwaitingTrigger, EventState.TearingDown, EventState.Occurred, EventState.Abandoned };
      }
    }

    /// <summary>
    /// Allocates the array on each call; an index outside 0 to 5 throws IndexOutOfRangeException.
    /// </summary>
    public static EventState FromIndex(int i)
    {
      return EventState.indexArr[i];
    }

    /// <summary>
    /// Maps each tag to the same number, so Index equals Tag and FromIndex(x.Index) returns the
    /// shared instance of x's case; an unexpected tag maps to 0.
    /// </summary>
    public int Index
    {
      get
      {
        int tag = this.Tag;
        switch (tag)
        {
          case 0:
            return 0;
          case 1:
            return 1;
          case 2:
            return 2;
          case 3:
            return 3;
          case 4:
            return 4;
          case 5:
            return 5;
          default:
            return 0;
        }
      }
    }

    /// <summary>
    /// Number of cases, matching the length of indexArr; both must change together if a case is
    /// added.
    /// </summary>
    public static int Count
    {
      get
      {
        return 6;
      }
    }

    /// <summary>
    /// The same instance short-circuits to true; otherwise a null argument gives false and the tags
    /// decide.
    /// </summary>
    public bool Equals(EventState obj)
    {
      if (object.ReferenceEquals((object) this, (object) obj))
        return true;
      if (object.ReferenceEquals((object) this, (object) null))
        return false;
      if (object.ReferenceEquals((object) obj, (object) null))
        return false;
      return this._tag == obj._tag;
    }

    [DebuggerNonUserCode]
    public override sealed bool Equals(object obj)
    {
      // Uses as, so a null or non-EventState argument yields false instead of throwing.
      EventState obj1 = obj as EventState;
      return !object.ReferenceEquals((object) obj1, (object) null) && this.Equals(obj1);
    }
  }
}
