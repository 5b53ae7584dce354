/*
 * Runs a tick-based event scheduler. Each event moves through the states Pending, Assembling,
 * AwaitingTrigger and TearingDown, and ends as Occurred or Abandoned. `update` advances the tick
 * and calls `updateEventStates`, which ends or abandons events, resets looping ones and picks new
 * starters. A starter must pass its time window, its logic condition, strict preempt priority over
 * the current holders of its rooms and characters, and memoized proofs that no unsuppressible
 * event will need those resources. `ScheduleState` holds the per-event records, the
 * character/room-to-event maps and scratch buffers that the phases reuse in a fixed order. The
 * state can be written to JSON in full or as a delta of this tick's changes, and read back with
 * `deserializeInto`.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Obbevo;
using Json = Obbevo.IO.Json;
using JsonLoad = Obbevo.Scripting.JsonLoad;

namespace Elsinore.Game
{
    public static partial class Scheduler
    {
        /// <summary>
        /// Finds r's position in data.characterIds using F# structural equality. F#'s
        /// Array.findIndex throws when no element matches, so every participant must be listed in
        /// the static character table.
        /// </summary>
        internal static int IndexOfParticipant(StaticScheduleData data, CharacterId r)
        {
            return ArrayModule.FindIndex(FSharpFunc<CharacterId, bool>.FromConverter(y => r.Equals((object)y, LanguagePrimitives.GenericEqualityComparer)), data.characterIds);
        }

        /// <summary>
        /// Searches the same characterIds table as participants, so observer indices live in the
        /// same index space as charToEvent and can be stored into it directly in updateEventStates.
        /// </summary>
        internal static int IndexOfObserver(StaticScheduleData data, CharacterId r)
        {
            return ArrayModule.FindIndex(FSharpFunc<CharacterId, bool>.FromConverter(y => r.Equals((object)y, LanguagePrimitives.GenericEqualityComparer)), data.characterIds);
        }

        /// <summary>
        /// Turns one PrimitiveEvent into the index-based runtime record. The condition is compiled
        /// against the logic domain, the time windows are compiled, and rooms, participants and
        /// observers become table indices. i becomes ei.index, and the rest of the code reads
        /// eventInfos[index] back from charToEvent, roomToEvent and the memo arrays, so i must be
        /// the event's position in eventInfos.
        /// </summary>
        public static EventInfo newEventInfo(StaticScheduleData data, int i, PrimitiveEvent e)
        {
            // The compiled condition is what Logic.evaluateCompiledConjunction and the cannot-hold
            // proofs work on; the ground form stays on the PrimitiveEvent for debug output.
            CompiledCnf condition = data.logicDomain.CompileCnf(e._EventCond);

            TimeWindow[] windows = e.Time;
            if (windows == null) { throw new ArgumentNullException("array"); }
            CompiledTimeWindow[] timeWindows = new CompiledTimeWindow[windows.Length];
            for (int l = 0; l < timeWindows.Length; l++)
            {
                timeWindows[l] = CompiledTimeWindow.Create(windows[l]);
            }

            // Choose drops rooms that are not found in data.roomIds, so roomIndices can be shorter
            // than e.Rooms. Participants behave differently: a missing one makes
            // IndexOfParticipant throw.
            int[] roomIndices = ArrayModule.Choose(
                FSharpFunc<RoomId, FSharpOption<int>>.FromConverter(r => ArrayModule.TryFindIndex(FSharpFunc<RoomId, bool>.FromConverter(y => r.Equals((object)y, LanguagePrimitives.GenericEqualityComparer)), data.roomIds)),
                e.Rooms);

            CharacterId[] participants = e.Participants;
            if (participants == null) { throw new ArgumentNullException("array"); }
            int[] participantIndices = new int[participants.Length];
            for (int l = 0; l < participantIndices.Length; l++)
            {
                participantIndices[l] = IndexOfParticipant(data, participants[l]);
            }

            Tuple<CharacterId, GroundCnf>[] observers = e.Observers;
            if (observers == null) { throw new ArgumentNullException("array"); }
            // Only the character ids are indexed here. Each observer's GroundCnf stays in
            // e.Observers and is read by position i in updateEventStates, so observerIndices must
            // keep the same order as e.Observers.
            CharacterId[] observerIds = new CharacterId[observers.Length];
            for (int l = 0; l < observerIds.Length; l++)
            {
                observerIds[l] = observers[l].Item1;
            }
            int[] observerIndices = new int[observerIds.Length];
            for (int l = 0; l < observerIndices.Length; l++)
            {
                observerIndices[l] = IndexOfObserver(data, observerIds[l]);
            }

            // A fresh record is Pending, untriggered and unassembled. Its transitionTimes array
            // has six null slots, indexed by EventState.Index and stamped by updateEvent.
            return new EventInfo(e, EventState.Pending, ArrayModule.ZeroCreate<int?>(6), new int?(), false, i, condition, timeWindows, roomIndices, participantIndices, observerIndices);
        }

        /// <summary>
        /// Both ends are inclusive: a window with Start 5 and End 8 contains the ticks 5, 6, 7 and
        /// 8.
        /// </summary>
        internal static bool IsTimeInWindow(int time, CompiledTimeWindow w)
        {
            return time >= w.Start && time <= w.End;
        }

        /// <summary>
        /// True when any window contains the tick. An empty array returns false, so an event with
        /// no windows never passes the time check in calculateEventsThatShouldActivate.
        /// </summary>
        public static bool isInWindow(int time, CompiledTimeWindow[] window)
        {
            for (int i = 0; i < window.Length; i++)
            {
                if (IsTimeInWindow(time, window[i])) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Works on the raw TimeWindow values and asks whether any of them meets the span
        /// start..endt through OverlapsWindow. The start-proof uses it with the span from now to
        /// now plus the limit.
        /// </summary>
        internal static bool isOverlappingWindow(TimeWindow[] tw, int start, int endt)
        {
            for (int i = 0; i < tw.Length; i++)
            {
                if (OverlapsWindow(start, endt, tw[i])) { return true; }
            }
            return false;
        }

        /// <summary>
        /// An empty array returns -1. Otherwise the result is the Start of the first window in
        /// array order, with a missing Start counted as 0; the other windows are not consulted.
        /// </summary>
        public static int earliestTimeOfWindow(TimeWindow[] tw)
        {
            if (tw != null && tw.Length == 0)
            {
                return -1;
            }
            return Operators.DefaultArg(tw[0].Start, 0);
        }

        /// <summary>
        /// Scans in array order and returns the first window whose Start (missing counts as 0) is
        /// strictly after currentTime. For Starts 3, 10, 7 and currentTime 5 the result is Some 10,
        /// not 7, because TryPick stops at the first match; no match gives None.
        /// </summary>
        public static FSharpOption<int> earliestTimeOfWindowAfterCurrentTime(TimeWindow[] tw, int currentTime)
        {
            return ArrayModule.TryPick(
                FSharpFunc<TimeWindow, FSharpOption<int>>.FromConverter(t => Operators.DefaultArg(t.Start, 0) > currentTime ? FSharpOption<int>.Some(Operators.DefaultArg(t.Start, 0)) : null),
                tw);
        }

        /// <summary>
        /// Linear membership test, used as the inner check of doShareResources.
        /// </summary>
        internal static bool RoomIndicesContain(EventInfo e2, int x)
        {
            return e2.roomIndices.Contains(x);
        }

        /// <summary>
        /// Linear membership test over participants, the character counterpart of
        /// RoomIndicesContain.
        /// </summary>
        internal static bool ParticipantIndicesContain(EventInfo e2, int x)
        {
            return e2.participantIndices.Contains(x);
        }

        /// <summary>
        /// Two events conflict when they have a room index or a participant index in common;
        /// observers are not counted. The test is symmetric and costs a linear scan of e2's array
        /// for every element of e1's.
        /// </summary>
        public static bool doShareResources(EventInfo e1, EventInfo e2)
        {
            if (e1.roomIndices.Any(x => RoomIndicesContain(e2, x)))
            {
                return true;
            }
            return e1.participantIndices.Any(x => ParticipantIndicesContain(e2, x));
        }

        /// <summary>
        /// Called only after proveCannotStart's cheap checks. trueLimits[i] is the largest limit
        /// already proven "cannot start" and falseLimits[i] the smallest limit where the proof
        /// failed. For example, after proving limit 5, a later call with limit 3 returns true right
        /// here; a failure at 5 makes any limit of 5 or more return false in proveCannotStart.
        /// </summary>
        internal static bool ProveCannotStartMemoized(int maxDepth, MemoTable memo, Logic.LogicState logic, ScheduleState state, int timeLimit, EventInfo ei)
        {
            if (timeLimit <= memo.trueLimits[ei.index])
            {
                return true;
            }
            PrimitiveEvent ev = ei.primitiveEvent;
            EventState st = ei.eventState;
            if (st.IsPending)
            {
                bool result;
                // A Pending event whose windows never meet the span [now, now+limit] cannot start,
                // whatever its condition. Otherwise the proof falls back to showing the condition
                // cannot become true, with one less depth.
                if (!isOverlappingWindow(ev.Time, state.currentTime2, state.currentTime2 + timeLimit))
                {
                    result = true;
                }
                else
                {
                    result = proveConditionCannotHoldWithin(maxDepth - 1, memo, logic, state, timeLimit, ei.condition);
                }
                // The earlier checks guarantee timeLimit is above trueLimits and below
                // falseLimits, so writing it only widens the known proven range or lowers the
                // known failure bound.
                int[] limits = result ? memo.trueLimits : memo.falseLimits;
                limits[ei.index] = timeLimit;
                return result;
            }
            // An event that is Assembling or AwaitingTrigger already holds its resources, so
            // "cannot start" is false. Writing -1 and 0 makes any later non-negative limit fail at
            // the falseLimits check without recomputation.
            if (st.IsAssembling || st.IsAwaitingTrigger)
            {
                memo.trueLimits[ei.index] = -1;
                memo.falseLimits[ei.index] = 0;
                return false;
            }
            // Any remaining state (tearing down or finished) counts as unable to start for every
            // limit, and both bounds are pinned to MaxValue so every later query returns true from
            // the cache.
            memo.trueLimits[ei.index] = Int32.MaxValue;
            memo.falseLimits[ei.index] = Int32.MaxValue;
            return true;
        }

        /// <summary>
        /// The order of checks matters. An exhausted depth answers false (no proof) even for a
        /// negative limit. A negative limit is an empty span and is trivially true. A limit at or
        /// above the recorded failure bound is false without recomputing. maxDepth is what stops
        /// the mutual recursion through conditions, scenes and events.
        /// </summary>
        public static bool proveCannotStart(int maxDepth, MemoTable memo, Logic.LogicState logic, ScheduleState state, int timeLimit, EventInfo ei)
        {
            if (maxDepth < 0) { return false; }
            if (timeLimit < 0) { return true; }
            if (timeLimit >= memo.falseLimits[ei.index]) { return false; }
            return ProveCannotStartMemoized(maxDepth, memo, logic, state, timeLimit, ei);
        }

        /// <summary>
        /// A scene with no event (None, which is null here) cannot be shown unable to finish.
        /// Otherwise the event is looked up by id and passed to proveCannotFinish with the same
        /// depth and limit.
        /// </summary>
        internal static bool ProveSceneEventCannotFinish(int maxDepth, MemoTable memo, Logic.LogicState logic, ScheduleState state, int timeLimit, SceneId scene, FSharpOption<PrimitiveEvent> option)
        {
            if (option == null)
            {
                return false;
            }
            PrimitiveEvent e = option.Value;
            return proveCannotFinish(maxDepth, memo, logic, state, timeLimit, state.eventInfos[MyDict.find(state.eventToIndex, e.Id)]);
        }

        /// <summary>
        /// A literal that is not currently true can only become true through the scenes listed for
        /// it in sceneAssertions. The proof needs every such scene's event to be unable to finish
        /// in time. An empty list proves it vacuously, while a literal with no entry at all is not
        /// treated as proven.
        /// </summary>
        internal static bool ProveLiteralCannotBeAsserted(int maxDepth, MemoTable memo, Logic.LogicState logic, ScheduleState state, int timeLimit, CompiledLiteral lit)
        {
            Tuple<SceneId, FSharpOption<PrimitiveEvent>>[] value = null;
            bool hasScenes = state.data.sceneAssertions.TryGetValue(lit, out value);
            if (hasScenes)
            {
                for (int i = 0; i < value.Length; i++)
                {
                    Tuple<SceneId, FSharpOption<PrimitiveEvent>> scene = value[i];
                    if (!ProveSceneEventCannotFinish(maxDepth, memo, logic, state, timeLimit, scene.Item1, scene.Item2))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        internal static bool ProveLiteralCannotHold(int maxDepth, MemoTable memo, Logic.LogicState logic, ScheduleState state, int timeLimit, CompiledLiteral lit)
        {
            // A literal whose fact already has the required polarity holds now and cannot be
            // proven false. Only a currently false literal goes on to the scene check.
            if (logic.facts[lit.fid] != lit.pol)
            {
                return ProveLiteralCannotBeAsserted(maxDepth, memo, logic, state, timeLimit, lit);
            }
            return false;
        }

        /// <summary>
        /// True when some inner group has every literal proven unable to hold; treating the inner
        /// groups as clauses of alternatives, one such group is enough to make the whole condition
        /// fail. An empty inner group counts as proven, and an empty cnfLits yields false.
        /// </summary>
        public static bool proveConditionCannotHoldWithin(int maxDepth, MemoTable memo, Logic.LogicState logic, ScheduleState state, int timeLimit, CompiledCnf condition)
        {
            return condition.cnfLits.Any(conj => conj.All(lit => ProveLiteralCannotHold(maxDepth, memo, logic, state, timeLimit, lit)));
        }

        /// <summary>
        /// An irrepressible event that shares no room or participant cannot conflict. Otherwise it
        /// must be proven unable to start within timeLimit, with a fixed depth of 10 and the
        /// state's shared memo table.
        /// </summary>
        internal static bool ProveIrrepressibleCannotStart(ScheduleState state, Logic.LogicState logic, EventInfo ei, int timeLimit, EventInfo irre)
        {
            if (!doShareResources(ei, irre))
            {
                return true;
            }
            return proveCannotStart(10, state.memoTable, logic, state, timeLimit, irre);
        }

        /// <summary>
        /// Only events marked ProofRequired need this check; every other suppressibility value
        /// passes. ProofRequired's Item is the time horizon, and every irrepressible event must be
        /// proven harmless within it. The loop stops at the first one that cannot be, and an empty
        /// irrepressible list passes.
        /// </summary>
        public static bool proveDoesNotConflictWithInsuppressible(ScheduleState state, Logic.LogicState logic, EventInfo ei)
        {
            EventSuppressibility.ProofRequired proofRequired = ei.primitiveEvent._IsUnsuppressible as EventSuppressibility.ProofRequired;
            if (proofRequired != null)
            {
                int timeLimit = proofRequired.Item;
                EventInfo[] irrepressible = state.irrepressibleEvents;
                for (int i = 0; i < irrepressible.Length; i++)
                {
                    if (!ProveIrrepressibleCannotStart(state, logic, ei, timeLimit, irrepressible[i]))
                    {
                        return false;
                    }
                }
                return true;
            }
            return true;
        }

        /// <summary>
        /// Applies the same test as proveDoesNotConflictWithInsuppressible but collects every
        /// failing irrepressible event instead of stopping at the first. It reads and fills
        /// state.memoTable as it is at call time and does not reset it.
        /// </summary>
        public static EventInfo[] getConflictsWithInsuppressible(ScheduleState state, Logic.LogicState logic, EventInfo ei)
        {
            EventSuppressibility.ProofRequired proofRequired = ei.primitiveEvent._IsUnsuppressible as EventSuppressibility.ProofRequired;
            if (proofRequired != null)
            {
                int timeLimit = proofRequired.Item;
                return ArrayModule.Filter(
                    FSharpFunc<EventInfo, bool>.FromConverter(irre => doShareResources(ei, irre) && !proveCannotStart(10, state.memoTable, logic, state, timeLimit, irre)),
                    state.irrepressibleEvents);
            }
            return new EventInfo[0];
        }

        /// <summary>
        /// Every state change made through here stamps the current tick into the new state's slot,
        /// overwriting an earlier visit such as one from a previous loop. It also appends the
        /// change to recentEventStateChanges, which serializeDelta emits. It does not touch
        /// charToEvent, roomToEvent or activeEvents, so callers rebuild those afterwards.
        /// </summary>
        internal static void updateEvent(EventState newState, ScheduleState state, EventInfo ei)
        {
            int curTick = state.currentTime2;
            ei.State = newState;
            ei.transitionTimes[newState.Index] = new int?(curTick);
            state.recentEventStateChanges.Add(new Tuple<EventInfo, EventState>(ei, newState));
        }

        /// <summary>
        /// Free characters and rooms report a priority of 0, and a start needs a strictly greater
        /// priority than the current holder. That is why an event with a priority of 0 or less is
        /// logged as an error here; initialization still continues.
        /// </summary>
        public static ScheduleState initialize(StaticScheduleData data, int loopIteration)
        {
            PrimitiveEvent[] events = data.events;
            for (int i = 0; i < events.Length; i++)
            {
                PrimitiveEvent ev = events[i];
                if (ev._EventPrio <= 0)
                {
                    string message = "Event " + ev.Id.Name + " has nonpositive preempt priority, will never activate!";
                    DebugPrinter.logAction.Invoke(DebugPrinter.LogLevel.Error, message);
                }
            }
            return new ScheduleState(data, loopIteration);
        }

        /// <summary>
        /// Only an AwaitingTrigger event that is not yet triggered accepts this. IsTriggered is
        /// already true for Automatic events, so triggering one of them throws. The call only
        /// records the tick; the move to TearingDown happens in the next updateEventStates through
        /// shouldOccur.
        /// </summary>
        public static void trigger(PEventId eid, ScheduleState state)
        {
            EventInfo einfo = state.eventInfos[MyDict.find(state.eventToIndex, eid)];
            EventState ev = einfo.eventState;
            if (ev.IsAwaitingTrigger && !einfo.IsTriggered)
            {
                einfo.TriggerTime = new int?(state.currentTime2);
                return;
            }
            // Formats the event id and its current state into the message of the
            // InvalidOperationException thrown just below.
            string message = ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<string, FSharpFunc<EventState, string>>>(
                new PrintfFormat<FSharpFunc<string, FSharpFunc<EventState, string>>, Unit, string, string, Tuple<string, EventState>>("Cannot trigger '%s', Event is not awaiting trigger, is %O."))
                .Invoke(eid.ToString()).Invoke(ev);
            throw new InvalidOperationException(message);
        }

        /// <summary>
        /// Also accepts Pending and Assembling events, and overwrites any earlier trigger time. The
        /// recorded trigger then waits until the event reaches AwaitingTrigger, unless
        /// resetLoopingEvents or the unimportant-event trigger clearing in updateEventStates
        /// removes it first.
        /// </summary>
        public static void forceTrigger(PEventId eid, ScheduleState state)
        {
            EventInfo einfo = state.eventInfos[MyDict.find(state.eventToIndex, eid)];
            EventState ev = einfo.eventState;
            if (ev.IsPending || ev.IsAssembling || ev.IsAwaitingTrigger)
            {
                einfo.TriggerTime = new int?(state.currentTime2);
                return;
            }
            string message = ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<string, FSharpFunc<EventState, string>>>(
                new PrintfFormat<FSharpFunc<string, FSharpFunc<EventState, string>>, Unit, string, string, Tuple<string, EventState>>("Cannot trigger '%s', Event is not pending/assembling/awaiting trigger, is %O."))
                .Invoke(eid.ToString()).Invoke(ev);
            throw new InvalidOperationException(message);
        }

        /// <summary>
        /// Sets only the flag. In updateEventStates an Assembling event with this flag moves to
        /// AwaitingTrigger before its assembly time runs out, but only when its time constraints
        /// are optional or its Trigger is not None.
        /// </summary>
        public static void markAssembled(PEventId eid, ScheduleState state)
        {
            EventInfo einfo = state.eventInfos[MyDict.find(state.eventToIndex, eid)];
            EventState ev = einfo.eventState;
            if (ev.IsAssembling || ev.IsAwaitingTrigger)
            {
                einfo.IsAssembled = true;
                return;
            }
            throw new InvalidOperationException("Cannot mark as assembled '" + eid.ToString() + "', Event is not assembling nor awaiting trigger.");
        }

        /// <summary>
        /// Incremental cache refresh. scratchList must already hold the events that just became
        /// active; callers either clear it or leave the starters chosen by
        /// calculateEventsThatShouldActivate in it. Those events claim their slots first. Events in
        /// activeEvents that are still active are then appended to the same list, and events that
        /// stopped being active reset their slots to -1. The combined list then replaces
        /// activeEvents.
        /// </summary>
        internal static void updateCachedData(ScheduleState state)
        {
            int[] charToEvent = state.charToEvent;
            int[] roomToEvent = state.roomToEvent;
            List<EventInfo> listActiveEvents = state.scratchList;
            foreach (EventInfo ei in listActiveEvents)
            {
                foreach (int loc in ei.roomIndices)
                {
                    roomToEvent[loc] = ei.index;
                }
                foreach (int ppl in ei.participantIndices)
                {
                    charToEvent[ppl] = ei.index;
                }
            }
            foreach (EventInfo einfo in state.activeEvents)
            {
                if (einfo.eventState.IsActive)
                {
                    listActiveEvents.Add(einfo);
                }
                else
                {
                    foreach (int loc in einfo.roomIndices)
                    {
                        roomToEvent[loc] = -1;
                    }
                    foreach (int ppl in einfo.participantIndices)
                    {
                        charToEvent[ppl] = -1;
                    }
                }
            }
            // scratchList now holds the new active set, so its earlier contents are lost to later
            // readers.
            MyMList.copyTo(listActiveEvents, state.activeEvents);
        }

        /// <summary>
        /// With an empty scratch list, nothing new claims a slot: this only drops events that left
        /// an active state and frees their rooms and characters.
        /// </summary>
        internal static void updateCachedDataForAbandonedEvents(ScheduleState state)
        {
            state.scratchList.Clear();
            updateCachedData(state);
        }

        /// <summary>
        /// Full rebuild from eventInfos. Rooms and activeEvents are emptied, but a character entry
        /// is cleared only when it points at an event that is no longer active. That keeps observer
        /// claims written in updateEventStates, which are not participant slots. Active events are
        /// then written in array order, so a later event overwrites an earlier one on a shared
        /// slot.
        /// </summary>
        public static void calculateCachedData(ScheduleState state)
        {
            DebugProfiler.profileBeginAction.Invoke("calculateCachedData");
            int[] charToEvent = state.charToEvent;
            int[] roomToEvent = state.roomToEvent;

            for (int i = 0; i < roomToEvent.Length; i++)
            {
                roomToEvent[i] = -1;
            }

            state.activeEvents.Clear();

            for (int i = 0; i < charToEvent.Length; i++)
            {
                int einfo = charToEvent[i];
                if (einfo >= 0 && !state.eventInfos[einfo].eventState.IsActive)
                {
                    charToEvent[i] = -1;
                }
            }

            EventInfo[] events = state.eventInfos;
            for (int i = 0; i < events.Length; i++)
            {
                EventInfo ei = events[i];
                if (ei.eventState.IsActive)
                {
                    foreach (int loc in ei.roomIndices)
                    {
                        roomToEvent[loc] = ei.index;
                    }
                    foreach (int ppl in ei.participantIndices)
                    {
                        charToEvent[ppl] = ei.index;
                    }
                    state.activeEvents.Add(ei);
                }
            }
            DebugProfiler.profileEndAction.Invoke();
        }

        /// <summary>
        /// Sets the state directly, clears the trigger and the assembled flag, stamps the
        /// transition and rebuilds the caches. Because it bypasses updateEvent, the change is not
        /// added to recentEventStateChanges and does not show in a delta.
        /// </summary>
        public static void devForceSetEventState(ScheduleState state, PEventId eid, EventState es)
        {
            EventInfo einfo = state.eventInfos[MyDict.find(state.eventToIndex, eid)];
            einfo.State = es;
            einfo.TriggerTime = new int?();
            einfo.IsAssembled = false;
            einfo.transitionTimes[es.Index] = new int?(state.currentTime2);
            calculateCachedData(state);
        }

        /// <summary>
        /// Only AwaitingTrigger events can occur. They need a trigger (explicit, Automatic, or
        /// canEndWithoutTriggers), and then either endsOnTrigger or the state's end time. For
        /// example, an optional-time event awaiting since tick 10 with a Trigger duration of 5 and
        /// endsOnTrigger false occurs at tick 15 or later once triggered.
        /// </summary>
        internal static bool shouldOccur(ScheduleState state, EventInfo ei)
        {
            PrimitiveEvent ev = ei.primitiveEvent;
            int timeNow = state.currentTime2;
            if (ei.eventState.IsAwaitingTrigger)
            {
                bool hasBeenTriggered = ei.IsTriggered || ev.canEndWithoutTriggers;
                return hasBeenTriggered && (ev.endsOnTrigger || timeNow >= ei.StateEndTime);
            }
            return false;
        }

        /// <summary>
        /// True when any listed index is flagged. It checks active events' rooms and participants
        /// against the veto flags.
        /// </summary>
        internal static bool bitIntersect(bool[] arr, int[] indices)
        {
            for (int i = 0; i < indices.Length; i++)
            {
                if (arr[indices[i]]) { return true; }
            }
            return false;
        }

        /// <summary>
        /// The priority defending character cidx. A free slot (e below 0) gives 0. A character
        /// mapped to an event it is not a participant of, which is an observer claim, also gives 0,
        /// so any positive-priority event can take it.
        /// </summary>
        internal static int GetCharacterPreemptPriority(ScheduleState state, int cidx, int e)
        {
            DebugProfiler.profileBeginAction.Invoke("getCharPreemptPriority");
            try
            {
                if (e < 0)
                {
                    return 0;
                }
                EventInfo einfo = state.eventInfos[e];
                if (einfo.participantIndices.Contains(cidx))
                {
                    return preemptDefenseOf(einfo);
                }
                return 0;
            }
            finally
            {
                DebugProfiler.profileEndAction.Invoke();
            }
        }

        /// <summary>
        /// No membership check is needed here because roomToEvent is only ever written from an
        /// event's own roomIndices.
        /// </summary>
        internal static int GetRoomPreemptPriority(ScheduleState state, int i, int e)
        {
            if (e < 0)
            {
                return 0;
            }
            return preemptDefenseOf(state.eventInfos[e]);
        }

        /// <summary>
        /// A start is allowed only when the holder's defense is strictly lower and no earlier
        /// candidate in this pass has claimed the slot. A holder at 3 blocks an event of priority 3
        /// but not one of priority 4.
        /// </summary>
        internal static bool IsCharacterPriorityBelow(int[] prisOfChar, bool[] isNewChar, int pri, int c)
        {
            return prisOfChar[c] < pri && !isNewChar[c];
        }

        internal static bool IsRoomPriorityBelow(int[] prisOfRoom, bool[] isNewRoom, int pri, int r)
        {
            return prisOfRoom[r] < pri && !isNewRoom[r];
        }

        /// <summary>
        /// Chooses this tick's starters in eventInfos order and leaves them in scratchList. It
        /// marks their rooms and characters in scratchRoomFlags and scratchCharFlags, which
        /// updateEventStates reads back as veto flags. Because an earlier candidate's claims block
        /// later ones, array order breaks ties within a tick, even against a later event with
        /// higher priority. The memo table is reset first because proofs from a previous tick no
        /// longer hold.
        /// </summary>
        internal static void calculateEventsThatShouldActivate(ScheduleState state, Logic.LogicState logic)
        {
            DebugProfiler.profileBeginAction.Invoke("calculateEventsThatShouldActivate");
            state.memoTable.Reset();
            int[] prisOfChar = state.scratchCharIndices;
            int[] prisOfRoom = state.scratchRoomIndices;
            bool[] isNewRoom = state.scratchRoomFlags;
            bool[] isNewChar = state.scratchCharFlags;
            List<EventInfo> worklist = state.scratchList;

            for (int i = 0; i < isNewRoom.Length; i++) { isNewRoom[i] = false; }
            for (int i = 0; i < isNewChar.Length; i++) { isNewChar[i] = false; }
            worklist.Clear();

            DebugProfiler.profileBeginAction.Invoke("get char priority");
            int[] charToEvent = state.charToEvent;
            // The scratch arrays are sized once per state, and this check stops a mismatch between
            // the character maps and the scratch buffers from going unnoticed.
            if (charToEvent.Length != prisOfChar.Length) { throw new ArgumentException("source and dest arrays must be same length!", "dst"); }
            for (int i = 0; i < charToEvent.Length; i++)
            {
                // Priorities are taken once, before any candidate is accepted, so accepting a
                // candidate does not raise them; only the isNew flags stop two candidates from
                // sharing a slot.
                prisOfChar[i] = GetCharacterPreemptPriority(state, i, charToEvent[i]);
            }
            DebugProfiler.profileEndAction.Invoke();

            DebugProfiler.profileBeginAction.Invoke("get room priority");
            int[] roomToEvent = state.roomToEvent;
            if (roomToEvent.Length != prisOfRoom.Length) { throw new ArgumentException("source and dest arrays must be same length!", "dst"); }
            for (int i = 0; i < roomToEvent.Length; i++)
            {
                prisOfRoom[i] = GetRoomPreemptPriority(state, i, roomToEvent[i]);
            }
            DebugProfiler.profileEndAction.Invoke();

            EventInfo[] events = state.eventInfos;
            for (int f = 0; f < events.Length; f++)
            {
                EventInfo ei = events[f];
                // time window constrained
                bool canStart = ei.eventState.IsPending && isInWindow(state.currentTime2, ei.timeWindows);

                // condition constrained
                if (canStart)
                {
                    DebugProfiler.profileBeginAction.Invoke("conditionsSatisfied");
                    try
                    {
                        // Uses the compiled condition against the current facts; a false result
                        // rejects the event for this tick only.
                        canStart = Logic.evaluateCompiledConjunction(logic, ei.condition);
                    }
                    finally
                    {
                        DebugProfiler.profileEndAction.Invoke();
                    }
                }

                // importance constraints, i.e. is it the most important thing happening for all involved
                // that's not yet assembled/suppressed in this tick
                if (canStart)
                {
                    DebugProfiler.profileBeginAction.Invoke("canPreempt");
                    try
                    {
                        int pri = ei.primitiveEvent._EventPrio;
                        // Every participant and every room must pass; an event with neither passes
                        // vacuously.
                        canStart = ei.participantIndices.All(c => IsCharacterPriorityBelow(prisOfChar, isNewChar, pri, c))
                                   && ei.roomIndices.All(r => IsRoomPriorityBelow(prisOfRoom, isNewRoom, pri, r));
                    }
                    finally
                    {
                        DebugProfiler.profileEndAction.Invoke();
                    }
                }

                // suppressibility constraints, i.e. does its presence prevent this from happening
                if (canStart)
                {
                    DebugProfiler.profileBeginAction.Invoke("isSuppressibilityAccceptable");
                    try
                    {
                        // Runs last because it is the costliest check: it can recurse through
                        // conditions, scenes and other events, filling the memo table.
                        canStart = proveDoesNotConflictWithInsuppressible(state, logic, ei);
                    }
                    finally
                    {
                        DebugProfiler.profileEndAction.Invoke();
                    }
                }

                // Claiming the slots here is what makes later events in the loop fail
                // IsCharacterPriorityBelow or IsRoomPriorityBelow on the same resources.
                if (canStart)
                {
                    foreach (int r in ei.roomIndices)
                    {
                        isNewRoom[r] = true;
                    }
                    foreach (int c in ei.participantIndices)
                    {
                        isNewChar[c] = true;
                    }
                    worklist.Add(ei);
                }
            }
            DebugProfiler.profileEndAction.Invoke();
        }

        /// <summary>
        /// Builds a report of why an event might not start: whether the tick is inside a window,
        /// which active events hold shared rooms or characters with a defense at or above its
        /// priority, which unsuppressible events block it, and which conjuncts are false. It does
        /// not check the event's own state or the within-tick claims, so it can differ from the
        /// actual decision.
        /// </summary>
        public static DebugEventActivationInfo getActivationDebugInfo(ScheduleState state, Logic.LogicState logic, EventInfo ei)
        {
            bool isWithinTimeWindow = isInWindow(state.currentTime2, ei.timeWindows);
            EventInfo[] activeEvents = state.activeEvents.ToArray();
            // Matches rooms by id against the event's own room list, pairing each contested room
            // with the id of the event that holds it.
            Tuple<RoomId, PEventId>[] usedRooms = activeEvents.SelectMany(oth =>
                preemptDefenseOf(oth) >= ei.primitiveEvent._EventPrio
                    ? oth.primitiveEvent.Rooms
                        .Where(p => ei.primitiveEvent.Rooms.Any(x => x.Equals((object)p, LanguagePrimitives.GenericEqualityComparer)))
                        .Select(p => new Tuple<RoomId, PEventId>(p, oth.primitiveEvent.Id))
                    : Enumerable.Empty<Tuple<RoomId, PEventId>>()).ToArray();
            Tuple<CharacterId, PEventId>[] usedCharacters = activeEvents.SelectMany(oth =>
                preemptDefenseOf(oth) >= ei.primitiveEvent._EventPrio
                    ? oth.primitiveEvent.Participants
                        .Where(p => ei.primitiveEvent.Participants.Any(x => x.Equals((object)p, LanguagePrimitives.GenericEqualityComparer)))
                        .Select(p => new Tuple<CharacterId, PEventId>(p, oth.primitiveEvent.Id))
                    : Enumerable.Empty<Tuple<CharacterId, PEventId>>()).ToArray();
            PEventId[] suppressedBy = getConflictsWithInsuppressible(state, logic, ei)
                .Select(irre => irre.primitiveEvent.Id)
                .ToArray();
            // Each conjunct is wrapped alone in a GroundCnf and evaluated on its own, so the
            // result lists exactly the conjuncts that fail separately.
            GroundLiteral[][] unsatisfiedConjuncts = ei.primitiveEvent._EventCond.cnfCnj
                .Where(cnj => !Logic.evaluateConjunction(logic, new GroundCnf(new GroundLiteral[][] { cnj })))
                .ToArray();
            return new DebugEventActivationInfo(isWithinTimeWindow, usedRooms, usedCharacters, unsatisfiedConjuncts, suppressedBy);
        }

        /// <summary>
        /// Looping events that are Abandoned or Occurred go back to Pending with no trigger and no
        /// assembled flag. Their transitionTimes are kept, and since updateEvent is not used, the
        /// reset adds no change record and no time stamp.
        /// </summary>
        internal static void resetLoopingEvents(ScheduleState state)
        {
            EventInfo[] loopingEvents = state.loopingEvents;
            for (int i = 0; i < loopingEvents.Length; i++)
            {
                EventInfo ev = loopingEvents[i];
                if (ev.eventState.IsAbandoned || ev.eventState.IsOccurred)
                {
                    ev.State = EventState.Pending;
                    ev.TriggerTime = new int?();
                    ev.IsAssembled = false;
                }
            }
        }

        /// <summary>
        /// One tick of state changes, in four parts. First, AwaitingTrigger and TearingDown events
        /// end or advance. Next, stale triggers are cleared, loops are reset, the caches are
        /// refreshed and the starters are chosen. Then active events whose resources the starters
        /// claimed are abandoned, Assembling events advance and the starters begin Assembling.
        /// Finally, observers are pulled into events, loops are reset again and the caches are
        /// rebuilt.
        /// </summary>
        internal static void updateEventStates(ScheduleState state, Logic.LogicState logic)
        {
            DebugProfiler.profileBeginAction.Invoke("part-1");
            int time = state.currentTime2;
            state.recentEventStateChanges.Clear();

            // Computed once, before any transition this tick, over all events: is some unimportant
            // Automatic event ready to occur?
            bool hasAutomatic = state.eventInfos.Any(ei => shouldOccur(state, ei) && ei.primitiveEvent._IsUnimportant && ei.primitiveEvent.Trigger == EventTrigger.Automatic);

            bool hasCancelledEvent = false;
            foreach (EventInfo ei in state.eventInfos)
            {
                EventState st = ei.eventState;
                if (st.IsAwaitingTrigger && shouldOccur(state, ei))
                {
                    // An unimportant, non-automatic event that is ready is held back in
                    // AwaitingTrigger when such an automatic event is ready too. Taking this
                    // branch also skips the abandon check below, so it cannot time out this tick.
                    if (ei.primitiveEvent.Trigger != EventTrigger.Automatic && ei.primitiveEvent._IsUnimportant && hasAutomatic)
                    {
                        DebugPrinter.logAction.Invoke(DebugPrinter.LogLevel.Debug, "Triggered event " + ei.primitiveEvent.Id.Name + " suppressed by automatic event happening same tick");
                    }
                    else
                    {
                        // hasCancelledEvent records that an unimportant event happened through a
                        // trigger this tick, which drives the trigger clearing below.
                        updateEvent(EventState.TearingDown, state, ei);
                        if (ei.primitiveEvent._IsUnimportant && ei.IsTriggered)
                        {
                            hasCancelledEvent = true;
                        }
                    }
                }
                else if (st.IsAwaitingTrigger && time >= ei.StateEndTime)
                {
                    updateEvent(EventState.Abandoned, state, ei);
                }
                else if (st.IsTearingDown && time >= ei.StateEndTime)
                {
                    updateEvent(EventState.Occurred, state, ei);
                }
            }
            DebugProfiler.profileEndAction.Invoke();
            DebugProfiler.profileBeginAction.Invoke("part-2");

            if (hasCancelledEvent)
            {
                foreach (EventInfo ei in state.eventInfos)
                {
                    // Once an unimportant triggered event has happened, every other unimportant
                    // event still before teardown loses its pending trigger, so an old trigger is
                    // not carried into a later occurrence.
                    if (ei.triggerTime.HasValue && ei.primitiveEvent._IsUnimportant && ei.eventState.IsPreTearingDown)
                    {
                        DebugPrinter.logAction.Invoke(DebugPrinter.LogLevel.Debug, "Clearing trigger for event " + ei.primitiveEvent.Id.Name + " because another event happened");
                        ei.TriggerTime = new int?();
                    }
                }
            }
            // Resetting loops before selection lets an event that ended this tick be chosen again
            // in the same tick.
            resetLoopingEvents(state);

            // With scratchList emptied, updateCachedData only frees the slots of events that just
            // ended. The starter choice then sees current holders and refills scratchList.
            state.scratchList.Clear();
            updateCachedData(state);
            calculateEventsThatShouldActivate(state, logic);

            DebugProfiler.profileEndAction.Invoke();
            DebugProfiler.profileBeginAction.Invoke("part-3");

            // These are the same buffers calculateEventsThatShouldActivate filled: the candidate
            // worklist and the room and character flags it claimed, now read as vetoes.
            List<EventInfo> canAssemble = state.scratchList;
            bool[] vetoedRooms = state.scratchRoomFlags;
            bool[] vetoedChar = state.scratchCharFlags;

            DebugProfiler.profileBeginAction.Invoke("abandon preempted");
            // A starter could only claim a slot held at a strictly lower defense, so any active
            // event touching a claimed room or character is preempted and abandoned.
            foreach (EventInfo ei in state.activeEvents)
            {
                if (bitIntersect(vetoedRooms, ei.roomIndices) || bitIntersect(vetoedChar, ei.participantIndices))
                {
                    updateEvent(EventState.Abandoned, state, ei);
                }
                else if (ei.eventState.IsAssembling
                         && (time >= ei.StateEndTime
                             || ei.isAssembled && (ei.primitiveEvent.IsTimeConstraintsAreOptional || ei.primitiveEvent.Trigger != EventTrigger.None)))
                {
                    updateEvent(EventState.AwaitingTrigger, state, ei);
                }
            }
            DebugProfiler.profileEndAction.Invoke();

            DebugProfiler.profileBeginAction.Invoke("state changes");
            // The starters begin assembling. An event with zero assembly time moves straight on to
            // AwaitingTrigger, and both changes are recorded with the same tick.
            foreach (EventInfo ei in canAssemble)
            {
                updateEvent(EventState.Assembling, state, ei);
                if (ei.primitiveEvent.Duration.Assembly == 0)
                {
                    updateEvent(EventState.AwaitingTrigger, state, ei);
                }
            }
            DebugProfiler.profileEndAction.Invoke();

            DebugProfiler.profileBeginAction.Invoke("update cache");
            // scratchList still holds the starters, so they claim their slots, and the events
            // abandoned above are dropped from activeEvents.
            updateCachedData(state);
            DebugProfiler.profileEndAction.Invoke();
            DebugProfiler.profileEndAction.Invoke();

            DebugProfiler.profileBeginAction.Invoke("part-4");
            foreach (EventInfo ei in state.activeEvents)
            {
                for (int i = 0; i < ei.observerIndices.Length; i++)
                {
                    int c = ei.observerIndices[i];
                    GroundCnf obsCond = ei.primitiveEvent.Observers[i].Item2;
                    // charToEvent is updated inside this loop, so a later observer check in the
                    // same pass sees claims already made; when priObs equals this event's index,
                    // the character is left where it is.
                    int priObs = state.charToEvent[c];
                    // An observer is taken from its current event unless that event is Important
                    // or is this event (kept from an earlier tick). It is taken only when the
                    // observer's own condition holds.
                    if (priObs != ei.index && (priObs < 0 || !state.eventInfos[priObs].primitiveEvent.Importance.Equals(EventImportance.Important))
                        && Logic.evaluateConjunction(logic, obsCond))
                    {
                        // Moving the character frees it from its previous event; vetoedChar is set
                        // for it as well.
                        state.charToEvent[c] = ei.index;
                        vetoedChar[c] = true;
                        if (priObs >= 0)
                        {
                            // The event that previously held the character is abandoned as a
                            // whole, not just released from that one character.
                            updateEvent(EventState.Abandoned, state, state.eventInfos[priObs]);
                        }
                    }
                }
            }

            // The second reset returns looping events abandoned by observer moves to Pending. The
            // full rebuild keeps the observer entries because they point at events that are still
            // active.
            resetLoopingEvents(state);
            calculateCachedData(state);

            DebugProfiler.profileEndAction.Invoke();
        }

        /// <summary>
        /// The tick is incremented before the state update, so every transition made during this
        /// update is stamped with the new tick.
        /// </summary>
        public static void update(ScheduleState state, Logic.LogicState logic)
        {
            DebugProfiler.profileBeginAction.Invoke("Scheduler.update");
            state.currentTime2 = state.currentTime2 + 1;
            updateEventStates(state, logic);
            DebugProfiler.profileEndAction.Invoke();
        }

        /// <summary>
        /// One JSON object per event, in eventInfos order. Each holds the state index, the
        /// transitions array (null where a state was never entered), the trigger or null, and the
        /// assembled flag. The index field is left out because the position gives it, and
        /// deserializeInto relies on that position.
        /// </summary>
        public static Json.JsonValue serialize(ScheduleState state)
        {
            DebugProfiler.profileBeginAction.Invoke("schedule-serialize");
            try
            {
                return JsonLoad.jArrayFromArray(FSharpFunc<EventInfo, Json.JsonValue>.FromConverter(ei =>
                {
                    FSharpFunc<int, Json.JsonValue> intToJson = FSharpFunc<int, Json.JsonValue>.FromConverter(JsonLoad.jMakeInt);
                    FSharpList<Tuple<string, Json.JsonValue>> fields = ListModule.OfArray(new[]
                    {
                        new Tuple<string, Json.JsonValue>("state", Json.JsonValue.NewInt(ei.eventState.Index)),
                        new Tuple<string, Json.JsonValue>("transitions", JsonLoad.jArrayFromArray(FSharpFunc<int?, Json.JsonValue>.FromConverter(x => JsonLoad.jsonFromNullable(intToJson, x)), ei.transitionTimes)),
                        new Tuple<string, Json.JsonValue>("trigger", JsonLoad.jsonFromNullable(FSharpFunc<int, Json.JsonValue>.FromConverter(JsonLoad.jMakeInt), ei.triggerTime)),
                        new Tuple<string, Json.JsonValue>("assembled", Json.JsonValue.NewBool(ei.isAssembled))
                    });
                    return Json.JsonValue.NewObject(Json.JObject.ofList(fields));
                }), state.eventInfos);
            }
            finally
            {
                DebugProfiler.profileEndAction.Invoke();
            }
        }

        /// <summary>
        /// When a previous state is given, only its presence matters. The output is then one object
        /// per entry in recentEventStateChanges, with an explicit index. Each object carries the
        /// event's values as they are now, not the state stored in the tuple. An event that changed
        /// twice in a tick, such as Assembling then AwaitingTrigger, appears twice with the same
        /// content. Without a previous state the full form is returned.
        /// </summary>
        public static Json.JsonValue serializeDelta(ScheduleState state, FSharpOption<ScheduleState> previousState)
        {
            DebugProfiler.Profiler profiler = new DebugProfiler.Profiler("schedule serialize delta");
            try
            {
                if (previousState != null)
                {
                    Json.ArrayBuilder ab = new Json.ArrayBuilder(10);
                    foreach (Tuple<EventInfo, EventState> change in state.recentEventStateChanges)
                    {
                        EventInfo ei = change.Item1;
                        DebugProfiler.profileBeginAction.Invoke("add object");
                        FSharpFunc<int, Json.JsonValue> intToJson = FSharpFunc<int, Json.JsonValue>.FromConverter(JsonLoad.jMakeInt);
                        FSharpList<Tuple<string, Json.JsonValue>> fields = ListModule.OfArray(new[]
                        {
                            new Tuple<string, Json.JsonValue>("index", Json.JsonValue.NewInt(ei.index)),
                            new Tuple<string, Json.JsonValue>("state", Json.JsonValue.NewInt(ei.eventState.Index)),
                            new Tuple<string, Json.JsonValue>("transitions", JsonLoad.jArrayFromArray(FSharpFunc<int?, Json.JsonValue>.FromConverter(x => JsonLoad.jsonFromNullable(intToJson, x)), ei.transitionTimes)),
                            new Tuple<string, Json.JsonValue>("trigger", JsonLoad.jsonFromNullable(FSharpFunc<int, Json.JsonValue>.FromConverter(JsonLoad.jMakeInt), ei.triggerTime)),
                            new Tuple<string, Json.JsonValue>("assembled", Json.JsonValue.NewBool(ei.isAssembled))
                        });
                        ab.acc.Add(Json.JsonValue.NewObject(Json.JObject.ofList(fields)));
                        DebugProfiler.profileEndAction.Invoke();
                    }
                    return ab.Finish();
                }
                return serialize(state);
            }
            finally
            {
                ((IDisposable)profiler).Dispose();
            }
        }

        /// <summary>
        /// Expects the full array form. Events and array items are paired by position, and F#'s
        /// Array.iter2 throws when the two lengths differ. Caches are rebuilt from the loaded
        /// states afterwards, while recentEventStateChanges is not touched.
        /// </summary>
        public static void deserializeInto(Dictionary<object, Json.JsonValue> mm, ScheduleState state, Json.JsonValue jdata)
        {
            EventInfoDeserializer loadEi = new EventInfoDeserializer(mm);
            EventInfo[] events = state.eventInfos;
            Json.JsonArray array = Json.asArray(jdata);
            ArrayModule.Iterate2(loadEi, events, array.item);
            calculateCachedData(state);
        }

        /// <summary>
        /// The per-event loader used by deserializeInto. It overwrites the mutable fields of an
        /// existing EventInfo in place and passes the shared object dictionary to each JsonLoad
        /// call.
        /// </summary>
        [Serializable]
        internal sealed class EventInfoDeserializer : OptimizedClosures.FSharpFunc<EventInfo, Json.JsonValue, Unit>
        {
            public Dictionary<object, Json.JsonValue> objectDictionary;

            internal EventInfoDeserializer(Dictionary<object, Json.JsonValue> objectDictionary)
            {
                this.objectDictionary = objectDictionary;
            }

            public override Unit Invoke(EventInfo ei, Json.JsonValue jval)
            {
                // The stored integer is an EventState index, turned back into a state through
                // EventState.indexArr.
                ei.State = JsonLoad.jload(objectDictionary, jval, "state", FSharpFunc<Json.JsonValue, EventState>.FromConverter(x => EventState.indexArr[Json.asInt(x)]));
                int?[] dst = ei.transitionTimes;
                int?[] src = JsonLoad.jloadArrayNullable(objectDictionary, jval, "transitions", FSharpFunc<Json.JsonValue, int>.FromConverter(JsonLoad.asIntM));
                if (src.Length != dst.Length) { throw new ArgumentException("source and dest arrays must be same length!", "dst"); }
                // The values are copied into the existing transitionTimes array, so the loaded
                // array must have the same length as the record's.
                Array.Copy(src, dst, src.Length);
                FSharpOption<int> trigger = JsonLoad.tryJloadNull(objectDictionary, jval, "trigger", FSharpFunc<Json.JsonValue, int>.FromConverter(JsonLoad.asIntM));
                // A missing or null trigger becomes an empty trigger time.
                ei.TriggerTime = trigger != null ? new int?(trigger.Value) : new int?();
                ei.IsAssembled = JsonLoad.jload(objectDictionary, jval, "assembled", FSharpFunc<Json.JsonValue, bool>.FromConverter(Json.asBool));
                return null;
            }
        }

        /// <summary>
        /// Runtime record for one event: the mutable fields are state, transition times, trigger
        /// time and assembled flag, and the rest is compiled data fixed at creation. Equality and
        /// hashing cover every field, so its hash changes whenever its state, trigger or transition
        /// times change.
        /// </summary>
        [Serializable]
        [DebuggerDisplay("EventInfo(id={Event.Id},st={State})")]
        public sealed class EventInfo : IEquatable<EventInfo>, IStructuralEquatable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal PrimitiveEvent primitiveEvent;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public EventState eventState;

            /// <summary>
            /// Tick of the most recent entry into each state, indexed by EventState.Index; null
            /// means the state was never entered.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int?[] transitionTimes;

            /// <summary>
            /// Tick at which the event was triggered, or null. IsTriggered also treats Automatic
            /// events as triggered.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int? triggerTime;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool isAssembled;

            /// <summary>
            /// Position in the owning eventInfos array; charToEvent, roomToEvent and the memo
            /// arrays store or use this value.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int index;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal CompiledCnf condition;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal CompiledTimeWindow[] timeWindows;

            /// <summary>
            /// Indices into data.roomIds; rooms that were not found are absent.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int[] roomIndices;

            /// <summary>
            /// Indices into data.characterIds, in the same space as charToEvent.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int[] participantIndices;

            /// <summary>
            /// Character indices parallel to primitiveEvent.Observers; position i pairs with
            /// Observers[i].Item2.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int[] observerIndices;

            public PrimitiveEvent Event => primitiveEvent;

            public EventState State
            {
                get => eventState;
                set => eventState = value;
            }

            public int?[] TransitionTimes => transitionTimes;

            public int? TriggerTime
            {
                get => triggerTime;
                set => triggerTime = value;
            }

            public bool IsAssembled
            {
                get => isAssembled;
                set => isAssembled = value;
            }

            public int Index => index;

            public CompiledCnf Condition => condition;

            public CompiledTimeWindow[] TimeWindow => timeWindows;

            public int[] RoomIndex => roomIndices;

            public int[] ParticipantIndex => participantIndices;

            public int[] ObserverIndex => observerIndices;

            public EventInfo(PrimitiveEvent @event, EventState state, int?[] transitionTimes, int? triggerTime, bool isAssembled, int index, CompiledCnf condition, CompiledTimeWindow[] timeWindow, int[] roomIndex, int[] participantIndex, int[] observerIndex)
            {
                this.primitiveEvent = @event;
                this.eventState = state;
                this.transitionTimes = transitionTimes;
                this.triggerTime = triggerTime;
                this.isAssembled = isAssembled;
                this.index = index;
                this.condition = condition;
                this.timeWindows = timeWindow;
                this.roomIndices = roomIndex;
                this.participantIndices = participantIndex;
                this.observerIndices = observerIndex;
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<EventInfo, string>>(new PrintfFormat<FSharpFunc<EventInfo, string>, Unit, string, string, EventInfo>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Folds each field's hash into num with a shift-and-add mix, in reverse declaration
            /// order; arrays are hashed structurally by their contents.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int num = 0;
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, observerIndices) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, participantIndices) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, roomIndices) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, timeWindows) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (condition.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (index + ((num << 6) + (num >> 2)));
                num = -1640531527 + ((isAssembled ? 1 : 0) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, triggerTime) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, transitionTimes) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (eventState.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (primitiveEvent.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                return num;
            }

            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Compares the event, state and transition times here, and the remaining fields
            /// through EventInfoRemainingFieldsEqual, all using the given comparer.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                EventInfo other = obj as EventInfo;
                if (other == null)
                {
                    return false;
                }
                return primitiveEvent.Equals((object)other.primitiveEvent, comp)
                    && eventState.Equals((object)other.eventState, comp)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, transitionTimes, other.transitionTimes)
                    && EventInfoRemainingFieldsEqual(this, other, comp, null);
            }

            /// <summary>
            /// True once a trigger time is recorded, or always for Automatic events.
            /// </summary>
            public bool IsTriggered
            {
                get
                {
                    if (triggerTime.HasValue)
                    {
                        return true;
                    }
                    return primitiveEvent.Trigger == EventTrigger.Automatic;
                }
            }

            /// <summary>
            /// Tick of the latest entry into Assembling, or null if the event never started.
            /// </summary>
            public int? ActivationTime => transitionTimes[EventState.Assembling.Index];

            /// <summary>
            /// Largest stamp across all states, with never-entered states counted as 0.
            /// </summary>
            public int LastTransitionTime => MyArray.max(FSharpFunc<int?, int>.FromConverter(t => t.HasValue ? t.Value : 0), transitionTimes);

            /// <summary>
            /// True once the event has ever entered Assembling.
            /// </summary>
            public bool DidActivate => transitionTimes[EventState.Assembling.Index].HasValue;

            /// <summary>
            /// With optional time constraints, each phase is measured from its own entry tick:
            /// entering AwaitingTrigger at 11 with a Trigger duration of 5 ends at 16. Otherwise
            /// the times add up from the Assembling entry: entry at 10 with durations 3, 5 and 2
            /// ends assembly at 13, awaiting at 18 and teardown at 20. Other states throw, and
            /// Nullable.Value throws if the needed stamp is null.
            /// </summary>
            public int StateEndTime
            {
                get
                {
                    if (primitiveEvent.IsTimeConstraintsAreOptional)
                    {
                        if (eventState.IsAssembling)
                            return transitionTimes[EventState.Assembling.Index].Value + primitiveEvent.Duration.Assembly;
                        if (eventState.IsAwaitingTrigger)
                            return transitionTimes[EventState.AwaitingTrigger.Index].Value + primitiveEvent.Duration.Trigger;
                        if (eventState.IsTearingDown)
                            return transitionTimes[EventState.TearingDown.Index].Value + primitiveEvent.Duration.Teardown;
                        throw new InvalidOperationException("event not in a state that ends!");
                    }
                    if (eventState.IsAssembling)
                        return transitionTimes[EventState.Assembling.Index].Value + primitiveEvent.Duration.Assembly;
                    if (eventState.IsAwaitingTrigger)
                        return transitionTimes[EventState.Assembling.Index].Value + primitiveEvent.Duration.Assembly + primitiveEvent.Duration.Trigger;
                    if (eventState.IsTearingDown)
                        return transitionTimes[EventState.Assembling.Index].Value + primitiveEvent.Duration.Assembly + primitiveEvent.Duration.Trigger + primitiveEvent.Duration.Teardown;
                    throw new InvalidOperationException("event not in a state that ends!");
                }
            }

            /// <summary>
            /// Structural equality over every field, compared in declaration order.
            /// </summary>
            public bool Equals(EventInfo obj)
            {
                return obj != null
                    && primitiveEvent.Equals(obj.primitiveEvent)
                    && eventState.Equals(obj.eventState)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(transitionTimes, obj.transitionTimes)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(triggerTime, obj.triggerTime)
                    && isAssembled == obj.isAssembled
                    && index == obj.index
                    && condition.Equals(obj.condition)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(timeWindows, obj.timeWindows)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(roomIndices, obj.roomIndices)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(participantIndices, obj.participantIndices)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(observerIndices, obj.observerIndices);
            }

            public override bool Equals(object obj)
            {
                EventInfo other = obj as EventInfo;
                if (other != null)
                {
                    return Equals(other);
                }
                return false;
            }
        }

        /// <summary>
        /// Immutable result of getActivationDebugInfo, with structural equality and ordering over
        /// its five fields.
        /// </summary>
        [Serializable]
        public sealed class DebugEventActivationInfo : IEquatable<DebugEventActivationInfo>, IStructuralEquatable, IComparable<DebugEventActivationInfo>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool isWithinTimeWindow;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Tuple<RoomId, PEventId>[] usedRooms;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Tuple<CharacterId, PEventId>[] usedCharacters;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal GroundLiteral[][] unsatisfiedConjuncts;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal PEventId[] suppressedBy;

            public bool IsWithinTimeWindow => isWithinTimeWindow;

            public Tuple<RoomId, PEventId>[] UsedRooms => usedRooms;

            public Tuple<CharacterId, PEventId>[] UsedCharacters => usedCharacters;

            public GroundLiteral[][] UnsatisfiedConjuncts => unsatisfiedConjuncts;

            public PEventId[] SuppressedBy => suppressedBy;

            public DebugEventActivationInfo(bool isWithinTimeWindow, Tuple<RoomId, PEventId>[] usedRooms, Tuple<CharacterId, PEventId>[] usedCharacters, GroundLiteral[][] unsatisfiedConjuncts, PEventId[] suppressedBy)
            {
                this.isWithinTimeWindow = isWithinTimeWindow;
                this.usedRooms = usedRooms;
                this.usedCharacters = usedCharacters;
                this.unsatisfiedConjuncts = unsatisfiedConjuncts;
                this.suppressedBy = suppressedBy;
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<DebugEventActivationInfo, string>>(new PrintfFormat<FSharpFunc<DebugEventActivationInfo, string>, Unit, string, string, DebugEventActivationInfo>("%+A")).Invoke(this);
            }

            /// <summary>
            /// A null argument makes this instance compare as greater; otherwise the comparison is
            /// done by CompareDebugEventActivationInfo.
            /// </summary>
            public int CompareTo(DebugEventActivationInfo obj)
            {
                if (obj != null)
                {
                    return CompareDebugEventActivationInfo(this, obj, null);
                }
                return 1;
            }

            public int CompareTo(object obj)
            {
                // The cast throws InvalidCastException when obj is another type.
                return CompareTo((DebugEventActivationInfo)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                DebugEventActivationInfo other = (DebugEventActivationInfo)obj;
                if (other != null)
                {
                    return CompareDebugEventActivationInfoWith(comp, this, other, null);
                }
                return 1;
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                int num = 0;
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, suppressedBy) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, unsatisfiedConjuncts) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, usedCharacters) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, usedRooms) + ((num << 6) + (num >> 2)));
                num = -1640531527 + ((isWithinTimeWindow ? 1 : 0) + ((num << 6) + (num >> 2)));
                return num;
            }

            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(object obj, IEqualityComparer comp)
            {
                DebugEventActivationInfo other = obj as DebugEventActivationInfo;
                if (other == null)
                {
                    return false;
                }
                return isWithinTimeWindow == other.isWithinTimeWindow
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, usedRooms, other.usedRooms)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, usedCharacters, other.usedCharacters)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, unsatisfiedConjuncts, other.unsatisfiedConjuncts)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, suppressedBy, other.suppressedBy);
            }

            public bool Equals(DebugEventActivationInfo obj)
            {
                return obj != null
                    && isWithinTimeWindow == obj.isWithinTimeWindow
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(usedRooms, obj.usedRooms)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(usedCharacters, obj.usedCharacters)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(unsatisfiedConjuncts, obj.unsatisfiedConjuncts)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(suppressedBy, obj.suppressedBy);
            }

            public override bool Equals(object obj)
            {
                DebugEventActivationInfo other = obj as DebugEventActivationInfo;
                if (other != null)
                {
                    return Equals(other);
                }
                return false;
            }
        }

        /// <summary>
        /// Memo bounds for each event index. trueLimits holds the largest limit proven "cannot
        /// start" and falseLimits the smallest limit at which the proof failed. MinValue and
        /// MaxValue mean nothing is known.
        /// </summary>
        [Serializable]
        public sealed class MemoTable : IEquatable<MemoTable>, IStructuralEquatable, IComparable<MemoTable>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int[] trueLimits;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int[] falseLimits;

            public int[] True => trueLimits;

            public int[] False => falseLimits;

            public MemoTable(int[] @true, int[] @false)
            {
                this.trueLimits = @true;
                this.falseLimits = @false;
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MemoTable, string>>(new PrintfFormat<FSharpFunc<MemoTable, string>, Unit, string, string, MemoTable>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Orders lexicographically, by trueLimits first and then falseLimits; a null argument
            /// compares as smaller.
            /// </summary>
            public int CompareTo(MemoTable obj)
            {
                if (obj != null)
                {
                    int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, trueLimits, obj.trueLimits);
                    if (num != 0)
                    {
                        return num;
                    }
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, falseLimits, obj.falseLimits);
                }
                return 1;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((MemoTable)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                MemoTable other = (MemoTable)obj;
                if (other != null)
                {
                    int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, trueLimits, other.trueLimits);
                    if (num != 0)
                    {
                        return num;
                    }
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, falseLimits, other.falseLimits);
                }
                return 1;
            }

            /// <summary>
            /// Mixes the two array hashes in the same shift-and-add pattern as the other records.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int num = 0;
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, falseLimits) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, trueLimits) + ((num << 6) + (num >> 2)));
                return num;
            }

            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(object obj, IEqualityComparer comp)
            {
                MemoTable other = obj as MemoTable;
                if (other == null)
                {
                    return false;
                }
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, trueLimits, other.trueLimits)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, falseLimits, other.falseLimits);
            }

            /// <summary>
            /// Both arrays get numEvents slots, initialized to the "nothing known" bounds.
            /// </summary>
            public static MemoTable Create(int numEvents) => new MemoTable(ArrayModule.Create(numEvents, Int32.MinValue), ArrayModule.Create(numEvents, Int32.MaxValue));

            /// <summary>
            /// Restores the "nothing known" bounds in place. calculateEventsThatShouldActivate
            /// calls it every tick so that proofs from an older schedule state are not reused.
            /// </summary>
            public void Reset()
            {
                for (int e = 0; e < trueLimits.Length; e++)
                {
                    trueLimits[e] = Int32.MinValue;
                }
                for (int e = 0; e < falseLimits.Length; e++)
                {
                    falseLimits[e] = Int32.MaxValue;
                }
            }

            public bool Equals(MemoTable obj)
            {
                return obj != null
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(trueLimits, obj.trueLimits)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(falseLimits, obj.falseLimits);
            }

            public override bool Equals(object obj)
            {
                MemoTable other = obj as MemoTable;
                if (other != null)
                {
                    return Equals(other);
                }
                return false;
            }
        }

        /// <summary>
        /// Inputs fixed for a schedule: events, logic domain, the character and room tables that
        /// define the index spaces, and the scene tables. Clones pass the same reference on instead
        /// of copying it.
        /// </summary>
        [Serializable]
        public sealed class StaticScheduleData : IEquatable<StaticScheduleData>, IStructuralEquatable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal PrimitiveEvent[] events;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Logic.LogicDomain logicDomain;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal CharacterId[] characterIds;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal RoomId[] roomIds;

            /// <summary>
            /// Maps each compiled literal to the scenes that can make it true, each with its
            /// optional event, which is what ProveLiteralCannotBeAsserted walks.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Dictionary<CompiledLiteral, Tuple<SceneId, FSharpOption<PrimitiveEvent>>[]> sceneAssertions;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpMap<SceneId, GroundCnf> otherSceneConditions;

            public PrimitiveEvent[] Events => events;

            public Logic.LogicDomain Domain => logicDomain;

            public CharacterId[] Characters => characterIds;

            public RoomId[] Rooms => roomIds;

            public Dictionary<CompiledLiteral, Tuple<SceneId, FSharpOption<PrimitiveEvent>>[]> ScenesThatCanAssert => sceneAssertions;

            public FSharpMap<SceneId, GroundCnf> OtherSceneConditions => otherSceneConditions;

            public StaticScheduleData(PrimitiveEvent[] events, Logic.LogicDomain domain, CharacterId[] characters, RoomId[] rooms, Dictionary<CompiledLiteral, Tuple<SceneId, FSharpOption<PrimitiveEvent>>[]> scenesThatCanAssert, FSharpMap<SceneId, GroundCnf> otherSceneConditions)
            {
                this.events = events;
                this.logicDomain = domain;
                this.characterIds = characters;
                this.roomIds = rooms;
                this.sceneAssertions = scenesThatCanAssert;
                this.otherSceneConditions = otherSceneConditions;
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<StaticScheduleData, string>>(new PrintfFormat<FSharpFunc<StaticScheduleData, string>, Unit, string, string, StaticScheduleData>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Folds the field hashes in reverse declaration order with the same mix as the other
            /// records.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int num = 0;
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, otherSceneConditions) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, sceneAssertions) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, roomIds) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, characterIds) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, logicDomain) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, events) + ((num << 6) + (num >> 2)));
                return num;
            }

            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(object obj, IEqualityComparer comp)
            {
                StaticScheduleData other = obj as StaticScheduleData;
                if (other == null)
                {
                    return false;
                }
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, events, other.events)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, logicDomain, other.logicDomain)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, characterIds, other.characterIds)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, roomIds, other.roomIds)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, sceneAssertions, other.sceneAssertions)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, otherSceneConditions, other.otherSceneConditions);
            }

            public bool Equals(StaticScheduleData obj)
            {
                return obj != null
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(events, obj.events)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(logicDomain, obj.logicDomain)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(characterIds, obj.characterIds)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(roomIds, obj.roomIds)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(sceneAssertions, obj.sceneAssertions)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(otherSceneConditions, obj.otherSceneConditions);
            }

            public override bool Equals(object obj)
            {
                StaticScheduleData other = obj as StaticScheduleData;
                if (other != null)
                {
                    return Equals(other);
                }
                return false;
            }
        }

        [Serializable]
        public partial class ScheduleState
        {
            /// <summary>
            /// Shared static inputs, handed to clones unchanged.
            /// </summary>
            internal StaticScheduleData data;
            /// <summary>
            /// Loop iteration passed to initialize; together with currentTime2 it forms GameTime.
            /// </summary>
            internal int curLoop;
            internal Dictionary<RoomId, int> roomToIndex;
            /// <summary>
            /// Maps event ids to positions in eventInfos; trigger, forceTrigger, markAssembled and
            /// the indexer all resolve ids through it.
            /// </summary>
            internal Dictionary<PEventId, int> eventToIndex;
            /// <summary>
            /// Maps character ids to positions in data.characterIds, which is the index space of
            /// charToEvent.
            /// </summary>
            internal Dictionary<CharacterId, int> characterToIndex;
            /// <summary>
            /// Current tick. update increments it before processing, and updateEvent stamps
            /// transitions with it.
            /// </summary>
            internal int currentTime2;
            internal EventInfo[] eventInfos;
            /// <summary>
            /// Events whose state is active. calculateCachedData rebuilds it fully and
            /// updateCachedData maintains it incrementally.
            /// </summary>
            internal List<EventInfo> activeEvents;
            /// <summary>
            /// Events that resetLoopingEvents returns to Pending after they occur or are abandoned.
            /// </summary>
            internal EventInfo[] loopingEvents;
            /// <summary>
            /// For each character index, the eventInfos index of the event holding that character,
            /// or -1 when free. An entry can point to an event where the character is only an
            /// observer.
            /// </summary>
            internal int[] charToEvent;
            /// <summary>
            /// For each room index, the eventInfos index of the active event using it, or -1.
            /// </summary>
            internal int[] roomToEvent;
            /// <summary>
            /// Cleared at the start of each updateEventStates and filled by updateEvent;
            /// serializeDelta writes from it.
            /// </summary>
            internal List<Tuple<EventInfo, EventState>> recentEventStateChanges;
            internal bool[] scratchArray;
            /// <summary>
            /// Per-room preempt priorities, filled in each calculateEventsThatShouldActivate.
            /// </summary>
            internal int[] scratchRoomIndices;
            /// <summary>
            /// Per-character preempt priorities, filled in each calculateEventsThatShouldActivate.
            /// </summary>
            internal int[] scratchCharIndices;
            /// <summary>
            /// Room flags reused twice in a tick: as rooms claimed by starters during selection,
            /// then as room vetoes when preempting.
            /// </summary>
            internal bool[] scratchRoomFlags;
            /// <summary>
            /// Character flags reused like the room flags, and also set for characters taken by
            /// observers.
            /// </summary>
            internal bool[] scratchCharFlags;
            /// <summary>
            /// Shared list buffer: the new active list inside updateCachedData and the starter
            /// worklist from calculateEventsThatShouldActivate. Each phase overwrites or clears it.
            /// </summary>
            internal List<EventInfo> scratchList;
            /// <summary>
            /// Events checked against by events that need a ProofRequired suppressibility proof.
            /// </summary>
            internal EventInfo[] irrepressibleEvents;
            /// <summary>
            /// Proof memo, reset on every activation pass and read by the debug queries between
            /// passes.
            /// </summary>
            internal MemoTable memoTable;

            public Dictionary<CharacterId, int> _CharToIndex => characterToIndex;

            public int CurrentTime
            {
                get => currentTime2;
                set => currentTime2 = value;
            }

            public int CurrentLoop => curLoop;

            public EventInfo[] EventState => eventInfos;

            public List<EventInfo> _ActiveEvents => activeEvents;

            public EventInfo[] _LoopingEvents => loopingEvents;

            public int[] _CharToEvent => charToEvent;

            public int[] _RoomToEvent => roomToEvent;

            public List<Tuple<EventInfo, EventState>> _RecentEventStateChanges => recentEventStateChanges;

            public bool[] _ScratchArray => scratchArray;

            public int[] _ScratchArrayRi => scratchRoomIndices;

            public int[] _ScratchArrayCi => scratchCharIndices;

            public bool[] _ScratchArrayRb => scratchRoomFlags;

            public bool[] _ScratchArrayCb => scratchCharFlags;

            public List<EventInfo> _ScratchList => scratchList;

            public EventInfo[] _IrrepressibleEvents => irrepressibleEvents;

            public MemoTable _MemoTable => memoTable;

            /// <summary>
            /// Looks an event up by id through eventToIndex.
            /// </summary>
            public EventInfo this[PEventId eid] => eventInfos[MyDict.find(eventToIndex, eid)];

            /// <summary>
            /// Returns None for an unknown id instead of failing.
            /// </summary>
            public FSharpOption<EventInfo> TryGet(PEventId eid) => OptionModule.Map(FSharpFunc<int, EventInfo>.FromConverter(i => eventInfos[i]), Obbevo.CollectionExtensions.TryGetOption(eventToIndex, eid));

            public StaticScheduleData Data => data;

            public GameTime GameTime => new GameTime(curLoop, currentTime2);

            /// <summary>
            /// The tick the next update will run at, in the same loop iteration.
            /// </summary>
            public GameTime NextGameTime => new GameTime(curLoop, currentTime2 + 1);

            public bool IsCharacterInSchedule(CharacterId cid) => characterToIndex.ContainsKey(cid);

            /// <summary>
            /// Reads the character's slot in charToEvent and returns null when it is free. An
            /// unknown character makes the Dictionary indexer throw KeyNotFoundException. The event
            /// returned may be one the character only observes.
            /// </summary>
            public EventInfo EventOfCharacterN(CharacterId cid)
            {
                int index = charToEvent[characterToIndex[cid]];
                if (index < 0) { return null; }
                return eventInfos[index];
            }

            /// <summary>
            /// Checks static participation only; it does not look at the event's state or at where
            /// the character is right now.
            /// </summary>
            public bool IsCharacterAParticipant(EventInfo einfo, CharacterId cid)
            {
                int index = characterToIndex[cid];
                return einfo.participantIndices.Contains(index);
            }

            /// <summary>
            /// Uses the live charToEvent map, so observer claims count. An unknown character is
            /// reported as an ArgumentException naming it.
            /// </summary>
            public bool IsCharacterAtEvent(EventInfo ei, CharacterId cid)
            {
                try
                {
                    return charToEvent[characterToIndex[cid]] == ei.index;
                }
                catch (KeyNotFoundException)
                {
                    throw new ArgumentException("unknown character " + cid.Name, "cid");
                }
            }

            /// <summary>
            /// Returns null when no active event uses the room; an unknown room throws from the
            /// Dictionary indexer.
            /// </summary>
            public EventInfo EventOfRoomN(RoomId lid)
            {
                int index = roomToEvent[roomToIndex[lid]];
                if (index < 0) { return null; }
                return eventInfos[index];
            }

            /// <summary>
            /// Keeps only events marked IsImportant, renumbered 0 to n-1 by their new position so
            /// that index still matches eventInfos. transitionTimes is copied because updateEvent
            /// writes into it, while the compiled arrays are shared. The same static data goes with
            /// the clone, the tick is copied and the caches are rebuilt.
            /// </summary>
            public ScheduleState CloneWithoutBackgroundEvents()
            {
                EventInfo[] newEvents = eventInfos
                    .Where(ei => ei.primitiveEvent.IsImportant)
                    .Select((ei, i) => new EventInfo(ei.primitiveEvent, ei.eventState, ArrayModule.Copy(ei.transitionTimes), ei.triggerTime, ei.isAssembled, i, ei.condition, ei.timeWindows, ei.roomIndices, ei.participantIndices, ei.observerIndices))
                    .ToArray();
                ScheduleState clone = new ScheduleState(data, curLoop, FSharpOption<EventInfo[]>.Some(newEvents));
                clone.currentTime2 = currentTime2;
                calculateCachedData(clone);
                return clone;
            }

            /// <summary>
            /// Copies every event with CopyEventInfo, keeping positions and indices, copies the
            /// tick and rebuilds the caches for the copy.
            /// </summary>
            public ScheduleState Clone()
            {
                EventInfo[] array = eventInfos;
                if (array == null) { throw new ArgumentNullException("array"); }
                EventInfo[] newEvents = new EventInfo[array.Length];
                for (int i = 0; i < newEvents.Length; i++)
                {
                    newEvents[i] = CopyEventInfo(array[i]);
                }
                ScheduleState clone = new ScheduleState(data, curLoop, FSharpOption<EventInfo[]>.Some(newEvents));
                clone.currentTime2 = currentTime2;
                calculateCachedData(clone);
                return clone;
            }

            /// <summary>
            /// Copies state, trigger, assembled flag and transition times position by position into
            /// existing records without allocating, then copies the tick and rebuilds the caches.
            /// Both states must have the same number of events and transition slots. The target
            /// keeps its own compiled data, memo table, change list and loop number.
            /// </summary>
            public static void CloneInto(ScheduleState src, ScheduleState tgt)
            {
                DebugProfiler.profileBeginAction.Invoke("schedule CloneInto");
                if (src.eventInfos.Length != tgt.eventInfos.Length) { throw new ArgumentException("states do not have same number of events!", "tgt"); }
                for (int i = 0; i < src.eventInfos.Length; i++)
                {
                    EventInfo srcEI = src.eventInfos[i];
                    EventInfo destEI = tgt.eventInfos[i];
                    destEI.State = srcEI.eventState;
                    destEI.TriggerTime = srcEI.triggerTime;
                    destEI.IsAssembled = srcEI.isAssembled;
                    int?[] srcArray = srcEI.transitionTimes;
                    int?[] dstArray = destEI.transitionTimes;
                    if (srcArray.Length != dstArray.Length) { throw new ArgumentException("source and dest arrays must be same length!", "dst"); }
                    Array.Copy(srcArray, dstArray, srcArray.Length);
                }
                tgt.currentTime2 = src.currentTime2;
                calculateCachedData(tgt);
                DebugProfiler.profileEndAction.Invoke();
            }
        }
    }
}
