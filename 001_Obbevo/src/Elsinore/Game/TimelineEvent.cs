/*
 * Holds the timeline's item types: an event entry, a three-way choice of what an item stands for,
 * the details learned in its scenes, and a check that the player knows of an event. TimelineEvent
 * leaves its ordering to LogicHelpers and derives equality from that ordering, while TimelineType
 * orders by case first and then by its payload, so a list sorts into all Event items, then
 * Present, then ImpossibleEvent.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;
using Obbevo;
using Serialization;

namespace Elsinore.Game
{
  /// <summary>An event on a character's timeline: whether the player attended it and was invited, and who is shown there.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class TimelineEvent : IComparable<TimelineEvent>, IComparable, IStructuralComparable, IStructuralEquatable
  {
    public readonly HEventId bmj;
    public readonly bool bmk;
    public readonly bool bml;
    public readonly CharacterId[] bmm;

    public TimelineEvent(HEventId bmj, bool bmk, bool bml, CharacterId[] bmm) { this.bmj = bmj; this.bmk = bmk; this.bml = bml; this.bmm = bmm; }

    public int CompareTo(TimelineEvent obj) { return LogicHelpers.CompareTimelineEvent(this, obj, null); }
    /// <summary>
    /// A non-TimelineEvent argument throws InvalidCastException here rather than returning a
    /// result.
    /// </summary>
    public int CompareTo(object obj) { return CompareTo((TimelineEvent)obj); }
    public int CompareTo(object obj, IComparer comp) { return LogicHelpers.CompareTimelineEventWith(comp, this, (TimelineEvent)obj, null); }
    /// <summary>
    /// Equality is defined as a comparison of zero, so it always agrees with sorting; any other
    /// type, null included, is unequal.
    /// </summary>
    public override bool Equals(object obj) { return obj is TimelineEvent && CompareTo(obj) == 0; }
    /// <summary>
    /// The given comparer is ignored, so structural equality is the same as Equals.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp) { return Equals(obj); }
    /// <summary>
    /// Hashes all four fields together through F# generic hashing.
    /// </summary>
    public override int GetHashCode() { return LanguagePrimitives.HashCompare.GenericHashIntrinsic(Tuple.Create(bmj, bmk, bml, bmm)); }
    public int GetHashCode(IEqualityComparer comp) { return GetHashCode(); }
  }

  /// <summary>What a timeline item stands for: an event, a piece of information presented, or an event that can no longer happen.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public abstract class TimelineType : IStructuralEquatable, IStructuralComparable
  {
    public static class Tags
    {
      public const int Event = 0;
      public const int Present = 1;
      public const int ImpossibleEvent = 2;
    }

    public abstract int Tag { get; }
    public bool IsEvent { get { return Tag == Tags.Event; } }
    public bool IsPresent { get { return Tag == Tags.Present; } }
    public bool IsImpossibleEvent { get { return Tag == Tags.ImpossibleEvent; } }
    /// <summary>
    /// The payload of whichever case this is, boxed so that the three payload types can go through
    /// one generic comparison.
    /// </summary>
    object ItemObject { get { return this is Event e ? (object)e.item : this is Present p ? (object)p.item : ((ImpossibleEvent)this).item; } }

    public int CompareTo(object obj, IComparer comp)
    {
      var o = (TimelineType)obj;
      // A differing case decides alone: an Event against a Present compares tags 0 and 1 and gives
      // a negative result, whatever their items; only items of the same case are compared.
      return Tag != o.Tag ? Tag.CompareTo(o.Tag) : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, ItemObject, o.ItemObject);
    }
    public bool Equals(object obj, IEqualityComparer comp)
    {
      // Needs the same case as well as equal payloads, so an Event and an ImpossibleEvent naming
      // the same event are still unequal.
      return obj is TimelineType o && Tag == o.Tag && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ItemObject, o.ItemObject);
    }
    public override bool Equals(object obj) { return Equals(obj, LanguagePrimitives.GenericEqualityComparer); }
    /// <summary>
    /// Equal values share tag and payload, so mixing the tag in keeps the hash consistent with
    /// Equals while separating cases whose payloads hash alike.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) { return Tag * 31 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ItemObject); }
    public override int GetHashCode() { return GetHashCode(LanguagePrimitives.GenericEqualityComparer); }

    /// <summary>
    /// The factories are the public way to build the cases, since their constructors are internal.
    /// </summary>
    public static TimelineType NewEvent(TimelineEvent item) { return new Event(item); }
    public static TimelineType NewPresent(InformationId item) { return new Present(item); }
    public static TimelineType NewImpossibleEvent(HEventId item) { return new ImpossibleEvent(item); }

    public sealed class Event : TimelineType
    {
      internal readonly TimelineEvent item;
      internal Event(TimelineEvent item) { this.item = item; }
      public TimelineEvent Item { get { return item; } }
      public override int Tag { get { return Tags.Event; } }
    }

    public sealed class Present : TimelineType
    {
      internal readonly InformationId item;
      internal Present(InformationId item) { this.item = item; }
      public InformationId Item { get { return item; } }
      public override int Tag { get { return Tags.Present; } }
    }

    public sealed class ImpossibleEvent : TimelineType
    {
      internal readonly HEventId item;
      internal ImpossibleEvent(HEventId item) { this.item = item; }
      public HEventId Item { get { return item; } }
      public override int Tag { get { return Tags.ImpossibleEvent; } }
    }
  }

  /// <summary>What the player learned in a timeline item's scenes: the literals about its subject and the information seen.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class TimelineItemDetails
  {
    public readonly GroundLiteral[] Literals;
    public readonly InformationId[] Information;
    public TimelineItemDetails(GroundLiteral[] literals, InformationId[] information) { Literals = literals; Information = information; }
  }

  public static partial class Timeline
  {
    /// <summary>The player knows of an event once the fact aware(event) holds.</summary>
    internal static bool isPlayerAwareOf(Obbevo.Logic.LogicState logic, HEventId e)
    {
      // Builds the atom AWARE with a single argument, the event's name, and asks the given logic
      // state whether it holds; a false or absent fact both read as unaware.
      return logic.IsTrue(Model.makeBasicAtom(Model.AWARE, Microsoft.FSharp.Collections.ListModule.OfArray(new[] { e.Name })));
    }
  }
}
