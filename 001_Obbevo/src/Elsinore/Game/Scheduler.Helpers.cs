using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Obbevo;

namespace Elsinore.Game
{
  public static partial class Scheduler
  {
    /// <summary>Whether the inclusive span start..endt meets the window; a missing bound is open.</summary>
    internal static bool OverlapsWindow(int start, int endt, TimeWindow w)
    {
      return Operators.DefaultArg(w.Start, 0) <= endt && Operators.DefaultArg(w.End, Int32.MaxValue) >= start;
    }

    /// <summary>
    /// An event's scene runs when it tears down. A pending event cannot get there if it cannot
    /// start; a running one may; one that tore down, occurred or was abandoned will not again.
    /// </summary>
    internal static bool proveCannotFinish(int maxDepth, MemoTable memo, Logic.LogicState logic, ScheduleState state, int timeLimit, EventInfo ei)
    {
      var st = ei.eventState;
      if (st.IsPending) return proveCannotStart(maxDepth, memo, logic, state, timeLimit, ei);
      return !(st.IsAssembling || st.IsAwaitingTrigger);
    }

    /// <summary>The priority an event holds its rooms and characters with: AssemblyDefense while assembling, Defense once assembled.</summary>
    internal static int preemptDefenseOf(EventInfo ei)
    {
      return ei.eventState.IsAssembling ? ei.primitiveEvent.AssemblyDefense : ei.primitiveEvent.Defense;
    }

    internal static EventInfo CopyEventInfo(EventInfo ei)
    {
      return new EventInfo(ei.primitiveEvent, ei.eventState, ArrayModule.Copy(ei.transitionTimes), ei.triggerTime, ei.isAssembled, ei.index,
        ei.condition, ei.timeWindows, ei.roomIndices, ei.participantIndices, ei.observerIndices);
    }

    internal static bool EventInfoRemainingFieldsEqual(EventInfo a, EventInfo b, IEqualityComparer comp, Unit unitVar)
    {
      return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.triggerTime, b.triggerTime)
        && a.isAssembled == b.isAssembled && a.index == b.index
        && a.condition.Equals(b.condition, comp)
        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.timeWindows, b.timeWindows)
        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.roomIndices, b.roomIndices)
        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.participantIndices, b.participantIndices)
        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.observerIndices, b.observerIndices);
    }

    internal static int CompareDebugEventActivationInfo(DebugEventActivationInfo a, DebugEventActivationInfo b, Unit unitVar)
    {
      return CompareDebugEventActivationInfoWith(LanguagePrimitives.GenericComparer, a, b, unitVar);
    }

    /// <summary>Field by field in declaration order; the first difference decides.</summary>
    internal static int CompareDebugEventActivationInfoWith(IComparer comp, DebugEventActivationInfo a, DebugEventActivationInfo b, Unit unitVar)
    {
      int c = a.isWithinTimeWindow.CompareTo(b.isWithinTimeWindow);
      if (c == 0) c = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.usedRooms, b.usedRooms);
      if (c == 0) c = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.usedCharacters, b.usedCharacters);
      if (c == 0) c = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.unsatisfiedConjuncts, b.unsatisfiedConjuncts);
      if (c == 0) c = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.suppressedBy, b.suppressedBy);
      return c;
    }

    /// <summary>Debug: the characters are taken into the event as observers at once.</summary>
    public static void devForceSetObservers(ScheduleState state, PEventId eid, IEnumerable<CharacterId> observers)
    {
      var ei = state[eid];
      foreach (var c in observers)
        state.charToEvent[state.characterToIndex[c]] = ei.index;
    }

    public partial class ScheduleState
    {
      public ScheduleState(StaticScheduleData data, int loop) : this(data, loop, null) { }

      /// <summary>
      /// A schedule at the start of the loop: every event pending (or the given event infos),
      /// nothing holding a room or a character. Unimportant (background) events loop: they are
      /// pending again once they occur or are abandoned.
      /// </summary>
      public ScheduleState(StaticScheduleData data, int loop, FSharpOption<EventInfo[]> events)
      {
        this.data = data;
        curLoop = loop;
        eventInfos = events != null ? events.Value : data.events.Select((e, i) => newEventInfo(data, i, e)).ToArray();
        roomToIndex = data.roomIds.Select((r, i) => (r, i)).ToDictionary(t => t.r, t => t.i);
        characterToIndex = data.characterIds.Select((c, i) => (c, i)).ToDictionary(t => t.c, t => t.i);
        eventToIndex = eventInfos.Select((ei, i) => (ei.primitiveEvent.Id, i)).ToDictionary(t => t.Id, t => t.i);
        activeEvents = new List<EventInfo>();
        loopingEvents = eventInfos.Where(ei => ei.primitiveEvent._IsUnimportant).ToArray();
        irrepressibleEvents = eventInfos.Where(ei => ei.primitiveEvent._IsUnsuppressible.IsInsuppressible).ToArray();
        charToEvent = ArrayModule.Create(data.characterIds.Length, -1);
        roomToEvent = ArrayModule.Create(data.roomIds.Length, -1);
        recentEventStateChanges = new List<Tuple<EventInfo, EventState>>();
        scratchArray = new bool[eventInfos.Length];
        scratchRoomIndices = new int[data.roomIds.Length];
        scratchCharIndices = new int[data.characterIds.Length];
        scratchRoomFlags = new bool[data.roomIds.Length];
        scratchCharFlags = new bool[data.characterIds.Length];
        scratchList = new List<EventInfo>();
        memoTable = MemoTable.Create(eventInfos.Length);
      }
    }
  }
}
