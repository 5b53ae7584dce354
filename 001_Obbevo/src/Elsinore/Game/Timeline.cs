/*
 * Rebuilds a scheduler state from the facts in a logic state, and builds per-character timelines
 * of started events, seen information and pending invitations. RecoverScheduleStateFromLogic marks
 * each important primitive event that the logic says occurred. It derives each event's time span
 * from the provenance tick and the event's durations, then recomputes the current time and the
 * cached schedule data. CreateTimelines extracts the qualifying events and the has-seen, dead and
 * invited facts once, and BuildCharacterTimeline turns them into items for every character. The
 * nested FSharpFunc classes act as the closures passed to ArrayModule and carry the captured state
 * each step needs. Visibility comes from per-character conditions that are reduced to CNF and
 * evaluated against the logic state.
 */
using System;
using Obbevo;
using Microsoft.FSharp.Core;

using Microsoft.FSharp.Collections;
namespace Elsinore.Game
{
  /// <summary>
  /// Module Timeline
  /// </summary>
  public static partial class Timeline
  {
    /// <summary>
    /// Produces a new GameState whose schedule is replayed from the given logic state. The loop
    /// value is passed to the fresh ScheduleState, and the returned state carries only this logic
    /// state in its history. Events that are not important, or whose occurred fact is false, are
    /// left as the new ScheduleState created them.
    /// </summary>
    public static GameState RecoverScheduleStateFromLogic(GameState baseState, Obbevo.Logic.LogicState logic, int loop, ElsinoreDataEx dataEx)
    {
      ElsinoreData table = baseState.Data;
      Scheduler.StaticScheduleData scheduleData = dataEx.scheddata;
      Scheduler.ScheduleState state = new Scheduler.ScheduleState(scheduleData, loop);
      PrimitiveEvent[] primitiveEvents = table.Schedule.PrimitiveEvents;
      for (int i = 0; i != (primitiveEvents).Length; i = i + 1)
      {
        PrimitiveEvent primitiveEvent = primitiveEvents[i];
        GroundAtom atom = Model.Atom.OccurredP(primitiveEvent.Id);
        // Only important events whose occurrence fact holds are replayed; the provenance of that
        // fact supplies the tick through cck.
        if ((primitiveEvent.IsImportant) && (logic.IsTrue(atom)))
        {
          Obbevo.Logic.Origin origin = logic.ProvenanceOf(atom);
          int num = (1 * origin.cck);
          // Both branches give a span of assembly+trigger+teardown around the occurrence tick.
          // They differ only in whether the trigger time falls before or after that tick. Example:
          // occurred at 100 with assembly 10, trigger 5 and teardown 20 gives (90, 125) when MainScene
          // is null, and (85, 120) otherwise.
          Tuple<int, int> extents = (primitiveEvent.MainScene == null) ? (new Tuple<int, int>(num - primitiveEvent.Duration.assemblyValue, num + primitiveEvent.Duration.teardownValue + primitiveEvent.Duration.triggerValue)) : (new Tuple<int, int>(num - (primitiveEvent.Duration.assemblyValue + primitiveEvent.Duration.triggerValue), num + primitiveEvent.Duration.teardownValue));
          int startTime = extents.Item1;
          int endTime = extents.Item2;
          // The event's slot in eventInfos is looked up by its id through eventToIndex.
          Scheduler.EventInfo einfo = (state.eventInfos)[MyDict.find<PEventId, int>(state.eventToIndex, primitiveEvent.Id)];
          // Assembling records the start of the span and Occurred records its end;
          // ActivatedTimeExtentsSelector later reads these two slots.
          einfo.transitionTimes[EventState.Assembling.Index] = new int?(startTime);
          einfo.transitionTimes[EventState.Occurred.Index] = new int?(endTime);
          einfo.State = EventState.Occurred;
          GroundAtom atom2 = Model.Atom.PlayerAttendedP(primitiveEvent.Id);
          // TriggerTime is set only when the player-attended fact holds, and it uses that fact's
          // provenance tick.
          if (logic.IsTrue(atom2))
          {
            einfo.TriggerTime = new int?(1 * logic.ProvenanceOf(atom2).cck);
          }
        }
      }
      // The current time is the game-over fact's tick when that fact holds. Otherwise it is the
      // largest LastTransitionTime among all event infos, so spans ending at 125 and 300 give 300.
      // It is set before calculateCachedData, so the cached data is computed against this final
      // time.
      state.currentTime2 = ((logic.IsTrue(Model.Atom.GameOver)) ? (1 * logic.ProvenanceOf(Model.Atom.GameOver).cck) : (MyArray.max<Scheduler.EventInfo, int>(new Timeline.LastTransitionTimeSelector(), state.eventInfos)));
      Scheduler.calculateCachedData(state);
      // Data, text mapping, lookup, preferences and config are carried over from baseState, while
      // the logic history becomes a one-element list.
      return new GameState(baseState.Data, state, FSharpList<Obbevo.Logic.LogicState>.Cons(logic, FSharpList<Obbevo.Logic.LogicState>.Empty), baseState.TextMapping, baseState.Lookup, baseState.Preferences, baseState.SystemConfig);
    }

    /// <summary>
    /// Returns the recorded tick of a transition, or int.MaxValue when none is recorded, so a
    /// missing transition never wins a minimum comparison.
    /// </summary>
    internal static int ttimeOrMax(Scheduler.EventInfo einfo, EventState state)
    {
      int? time = einfo.transitionTimes[state.Index];
      if (time.HasValue)
      {
        return time.Value;
      }
      return int.MaxValue;
    }

    /// <summary>
    /// Merges the activated spans of several primitive events into one covering span from the
    /// earliest start to the latest end. Choose drops events that did not activate, and MinBy and
    /// MaxBy throw ArgumentException on an empty array, so at least one event must have activated.
    /// Example: spans (50, 80) and (70, 120) give (50, 120).
    /// </summary>
    internal static Tuple<int, int> calculateTimeExtents(Scheduler.ScheduleState state, PrimitiveEvent[] events)
    {
      Tuple<int, int>[] extents = ArrayModule.Choose<PrimitiveEvent, Tuple<int, int>>(new Timeline.ActivatedTimeExtentsSelector(state), events);
      int start = ArrayModule.MinBy<Tuple<int, int>, int>(FSharpFunc<Tuple<int, int>, int>.FromConverter(t => t.Item1), extents).Item1;
      int end = ArrayModule.MaxBy<Tuple<int, int>, int>(FSharpFunc<Tuple<int, int>, int>.FromConverter(t => t.Item2), extents).Item2;
      return new Tuple<int, int>(start, end);
    }

    /// <summary>
    /// Decides whether character c's invitation to event e may be shown. With no condition for c it
    /// is visible, and a condition that reduces to CNF is evaluated against ls. Any other condition
    /// is logged as an error and treated as hidden.
    /// </summary>
    internal static bool checkInvitationVisibility(Obbevo.Logic.LogicState ls, ElsinoreEvent e, CharacterId c)
    {
      FSharpOption<Obbevo.Scripting.Ast.Expression> cond = e.InvitationVisibility.TryFind(c);
      if (cond != null)
      {
        FSharpOption<Obbevo.GroundCnf> cnf = CompilerUtilities.tryExtractCnf(cond.Value);
        if (cnf != null)
        {
          return Obbevo.Logic.evaluateConjunction(ls, cnf.Value);
        }
        // The curried printf function takes the character name first and then the event id name;
        // FormatStringCurry adapts it so InvokeFast can apply both.
        FSharpFunc<string, FSharpFunc<string, string>> format = PrintfModule.PrintFormatToStringThen<FSharpFunc<string, FSharpFunc<string, string>>>(new PrintfFormat<FSharpFunc<string, FSharpFunc<string, string>>, Unit, string, string, Tuple<string, string>>("Bad condition for visibility for %s %s"));
        DebugPrinter.logAction.Invoke(DebugPrinter.LogLevel.Error, FSharpFunc<string, string>.InvokeFast<string>(new Timeline.FormatStringCurry(format), c.Name, e.Id.Name));
        return false;
      }
      else
      {
        return true;
      }
    }

    /// <summary>
    /// Applies the same rule as checkInvitationVisibility, but reads the event's
    /// AttendanceVisibility map and logs an attendance message. It also decides which participants
    /// are listed in event items and future items.
    /// </summary>
    internal static bool checkAttendanceVisibility(Obbevo.Logic.LogicState ls, ElsinoreEvent e, CharacterId c)
    {
      FSharpOption<Obbevo.Scripting.Ast.Expression> cond = e.AttendanceVisibility.TryFind(c);
      if (cond != null)
      {
        FSharpOption<Obbevo.GroundCnf> cnf = CompilerUtilities.tryExtractCnf(cond.Value);
        if (cnf != null)
        {
          return Obbevo.Logic.evaluateConjunction(ls, cnf.Value);
        }
        FSharpFunc<string, FSharpFunc<string, string>> format = PrintfModule.PrintFormatToStringThen<FSharpFunc<string, FSharpFunc<string, string>>>(new PrintfFormat<FSharpFunc<string, FSharpFunc<string, string>>, Unit, string, string, Tuple<string, string>>("Bad condition for attendance for %s %s"));
        DebugPrinter.logAction.Invoke(DebugPrinter.LogLevel.Error, FSharpFunc<string, string>.InvokeFast<string>(new Timeline.FormatStringCurryAttendance(format), c.Name, e.Id.Name));
        return false;
      }
      else
      {
        return true;
      }
    }

    /// <summary>
    /// True when some death fact names c as its first argument and its provenance ccj matches the
    /// name of one of the given scenes.
    /// </summary>
    internal static bool IsDeathInScenes(Obbevo.Logic.LogicState logic, Obbevo.GroundAtom[] deaths, CharacterId c, SceneId[] scenes)
    {
      return ArrayModule.Exists<GroundAtom>(new Timeline.IsDeathForCharacter(logic, c, scenes), deaths);
    }

    /// <summary>
    /// Builds the item for an event that has started or finished. The attended and invited flags
    /// come from the logic facts for eventId, and only participants who were encountered and pass
    /// attendance visibility are listed. The died flag is set when c's death is recorded in one of
    /// the event's scenes.
    /// </summary>
    internal static Game.TimelineItem CreateEventItem(Game.GameState state, Obbevo.Logic.LogicState logic, Obbevo.GroundAtom[] deaths, CharacterId c, HEventId eventId, Game.PrimitiveEvent[] primitiveEvents, Tuple<int, int> extents)
    {
      int startTime = extents.Item1;
      int endTime = extents.Item2;
      // The scenes of all primitive events are concatenated in order, so a scene shared by two of
      // them appears twice.
      SceneId[] scenes = ArrayModule.Collect<PrimitiveEvent, SceneId>(new Timeline.AllScenesSelector(), primitiveEvents);
      Game.ElsinoreEvent e = state.Lookup.hevents[eventId];
      bool flag = logic.IsTrue(Model.Atom.Invited(eventId));
      return new Game.TimelineItem(c, Game.TimelineType.NewEvent(new Game.TimelineEvent(eventId, logic.IsTrue(Model.Atom.PlayerAttended(eventId)), flag, ArrayModule.Filter<CharacterId>(new Timeline.IsEncounteredAndVisible(logic, e), e.Participants))), scenes, startTime, endTime, Timeline.IsDeathInScenes(logic, deaths, c, scenes));
    }

    /// <summary>
    /// Builds the item for an invited event that has not activated yet. When willHappen holds, the
    /// span comes from the future schedule; otherwise the item is a zero-length impossible event at
    /// the end of the last time window. In both cases the item has no scenes and died is false.
    /// </summary>
    internal static FSharpOption<Game.TimelineItem> CreateFutureEventItem(Game.GameState state, Game.DebugConfig dcfg, CharacterId[] characters, Obbevo.Logic.LogicState logic, CharacterId c, Game.GameState future, Game.ElsinoreEvent he, Game.PrimitiveEvent[] events, bool willHappen, Unit unitVar)
    {
      if (willHappen)
      {
        Tuple<int, int> extents = Timeline.calculateTimeExtents(future.Schedule, events);
        int startTime = extents.Item1;
        int endTime = extents.Item2;
        // A start time before the current game clock is only logged, and the item is still
        // returned.
        if (startTime < (int)state.Schedule.GameTime.gameClock.MinutesFromEpoch)
        {
          DebugPrinter.logAction.Invoke(DebugPrinter.LogLevel.Error, "future event is in the past!");
        }
        // Unless ShowAllTimelineEvents is set, only participants who are in the characters array,
        // were encountered and pass attendance visibility are listed.
        CharacterId[] characters2 = (dcfg.ShowAllTimelineEvents) ? (he.Participants) : ArrayModule.Filter<CharacterId>(new Timeline.IsCharacterVisibleInEvent(characters, logic, he), he.Participants);
        // The TimelineEvent is marked as not attended and as invited.
        return FSharpOption<Game.TimelineItem>.Some(new Game.TimelineItem(c, Game.TimelineType.NewEvent(new Game.TimelineEvent(he.Id, false, true, characters2)), new SceneId[0], startTime, endTime, false));
      }
      else
      {
        // The last entry of TimeWindows must exist.
        FSharpOption<int> lastTime = he.TimeWindows[he.TimeWindows.Length - 1].End;
        // Without an End value the impossible event is placed 60 ticks after the current game time
        // as a zero-length item, so a current time of 300 gives 360.
        int time = (lastTime == null) ? ((int)state.Schedule.GameTime.gameClock.MinutesFromEpoch + 60) : lastTime.Value;
        return FSharpOption<Game.TimelineItem>.Some(new Game.TimelineItem(c, Game.TimelineType.NewImpossibleEvent(he.Id), new SceneId[0], time, time, false));
      }
    }

    /// <summary>
    /// Assembles one character's timeline from three groups: started events that the character
    /// takes part in and may see, information the character has seen, and, when a future state
    /// exists, invitations that have not activated. Each group is sorted by start tick on its own,
    /// and the groups are joined in that order. The result is therefore ordered within each group,
    /// not across the whole array.
    /// </summary>
    internal static Tuple<CharacterId, Game.TimelineItem[]> BuildCharacterTimeline(Game.GameState state, FSharpOption<Game.GameState> futureState, Game.DebugConfig dcfg, CharacterId[] characters, Tuple<HEventId, PrimitiveEvent[], Tuple<int, int>>[] allEvents, Obbevo.Logic.LogicState logic, Obbevo.GroundAtom[] hasSeen, Obbevo.GroundAtom[] deaths, Obbevo.GroundAtom[] invited, CharacterId c)
    {
      // The events are filtered for this character, while allEvents itself is shared by all
      // characters.
      Tuple<HEventId, PrimitiveEvent[], Tuple<int, int>>[] visibleEvents = ArrayModule.Filter<Tuple<HEventId, PrimitiveEvent[], Tuple<int, int>>>(new Timeline.IsVisibleEventForCharacter(state, dcfg, logic, c), allEvents);
      TimelineItem[] eventItems = new TimelineItem[visibleEvents.Length];
      for (int i = 0; i < eventItems.Length; i = i + 1)
      {
        Tuple<HEventId, PrimitiveEvent[], Tuple<int, int>> visibleEvent = visibleEvents[i];
        eventItems[i] = Timeline.CreateEventItem(state, logic, deaths, c, visibleEvent.Item1, visibleEvent.Item2, visibleEvent.Item3);
      }
      // Choose keeps only the has-seen facts whose first argument is this character.
      TimelineItem[] presentItems = ArrayModule.Choose<GroundAtom, TimelineItem>(new Timeline.PresentItemFromAtom(state, logic, deaths, c), hasSeen);
      TimelineItem[] futureItems;
      // Without a future state, no invitation items are produced.
      if (futureState != null)
      {
        Game.GameState future = futureState.Value;
        futureItems = ArrayModule.Choose<GroundAtom, TimelineItem>(new Timeline.InvitedItemFromAtom(state, dcfg, characters, logic, c, future), invited);
      }
      else
      {
        futureItems = new TimelineItem[0];
      }
      ArrayModule.SortInPlaceBy<TimelineItem, int>(new Timeline.ItemTimeKeyFirst(), eventItems);
      ArrayModule.SortInPlaceBy<TimelineItem, int>(new Timeline.ItemTimeKeySecond(), presentItems);
      ArrayModule.SortInPlaceBy<TimelineItem, int>(new Timeline.ItemTimeKeyThird(), futureItems);
      TimelineItem[] allItems = ArrayModule.Concat<TimelineItem>(ListModule.OfArray<TimelineItem[]>(new TimelineItem[][]
      {
        eventItems,
        presentItems,
        futureItems
      }));
      // TryPick takes the first died item among the sorted event items, which is the
      // earliest-starting one, and its end tick becomes the cutoff.
      FSharpOption<int> deathTime = ArrayModule.TryPick<TimelineItem, int>(new Timeline.ImmediateTimeOf(), eventItems);
      if (deathTime != null)
      {
        // Items from all three groups that start after the cutoff are dropped, and an item
        // starting exactly at the cutoff stays. Example: with a death item ending at 200, a
        // present item at 200 is kept and one at 250 is dropped.
        return new Tuple<CharacterId, TimelineItem[]>(c, ArrayModule.Filter<TimelineItem>(new Timeline.StartsBeforeCutoff(deathTime.Value), allItems));
      }
      else
      {
        return new Tuple<CharacterId, TimelineItem[]>(c, allItems);
      }
    }


    /// <summary>
    /// Entry point that returns one timeline per character, in the order of characters. The
    /// started-event list and the has-seen, dead and invited facts are computed once from the head
    /// logic state and shared by every character.
    /// </summary>
    public static Tuple<CharacterId, TimelineItem[]>[] CreateTimelines(Game.DebugConfig dcfg, Game.GameState state, FSharpOption<Game.GameState> futureState, CharacterId[] characters)
    {
      // Keeps the events whose first primitive event is important and active or done, each paired
      // with its primitive events and a span.
      Tuple<HEventId, PrimitiveEvent[], Tuple<int, int>>[] allEvents = ArrayModule.Choose<ElsinoreEvent, Tuple<HEventId, PrimitiveEvent[], Tuple<int, int>>>(new Timeline.InvitedEventTimeExtentsSelector(state), state.Data.Schedule.Events);
      Obbevo.Logic.LogicState logic = state.LogicStates.Head;
      Obbevo.GroundAtom[] hasSeen = logic.FactsOf(Model.HAS_SEEN);
      Obbevo.GroundAtom[] deaths = logic.FactsOf(Model.DEAD);
      Obbevo.GroundAtom[] invited = logic.FactsOf(Model.INVITED);
      // A null characters array throws ArgumentNullException, after the shared data above has been
      // computed.
      if (ReferenceEquals(characters, null))
      {
        throw new ArgumentNullException("array");
      }
      else
      {
        Tuple<CharacterId, TimelineItem[]>[] array = new Tuple<CharacterId, TimelineItem[]>[characters.Length];
        for (int i = 0; i != array.Length; i = i + 1)
        {
          array[i] = Timeline.BuildCharacterTimeline(state, futureState, dcfg, characters, allEvents, logic, hasSeen, deaths, invited, characters[i]);
        }
        return array;
      }
    }

    /// <summary>
    /// Key selector for MyArray.max in RecoverScheduleStateFromLogic, returning each event info's
    /// LastTransitionTime.
    /// </summary>
    [Serializable]
    internal sealed class LastTransitionTimeSelector : FSharpFunc<Scheduler.EventInfo, int>
    {
      internal LastTransitionTimeSelector()
      {
      }

      public override int Invoke(Scheduler.EventInfo ei)
      {
        return ei.LastTransitionTime;
      }
    }

    /// <summary>
    /// Gives the span of one primitive event in a schedule, or None if it never activated. The
    /// start is the Assembling time. The end is the smallest of the schedule's currentTime2, the
    /// Occurred time and the Abandoned time, with a missing time counted as int.MaxValue.
    /// </summary>
    [Serializable]
    internal sealed class ActivatedTimeExtentsSelector : FSharpFunc<PrimitiveEvent, FSharpOption<Tuple<int, int>>>
    {
      public Scheduler.ScheduleState state;

      internal ActivatedTimeExtentsSelector(Scheduler.ScheduleState state1)
      {
        this.state = state1;
      }

      public override FSharpOption<Tuple<int, int>> Invoke(PrimitiveEvent e)
      {
        Scheduler.EventInfo eventInfo;
        PEventId eventId = e.Id;
        eventInfo = ((this.state).eventInfos)[MyDict.find<PEventId, int>((this.state).eventToIndex, eventId)];
        if ((eventInfo).DidActivate)
        {
          int num;
          int? assemblingTime = eventInfo.transitionTimes[EventState.Assembling.Index];
          num = (assemblingTime.Value);
          int num2 = this.state.currentTime2;
          int occurredTime = Timeline.ttimeOrMax(eventInfo, EventState.Occurred);
          int abandonedTime = Timeline.ttimeOrMax(eventInfo, EventState.Abandoned);
          // Example: with Occurred unset, Abandoned at 80 and a current time of 120, the end is
          // 80; with neither recorded and a current time of 70, the end is 70.
          int rhs = (occurredTime < abandonedTime) ? occurredTime : abandonedTime;
          int num3 = (num2 < rhs) ? num2 : rhs;
          return FSharpOption<Tuple<int, int>>.Some(new Tuple<int, int>(num, num3));
        }
        return null;
      }
    }

    /// <summary>
    /// Second stage of FormatStringCurry: applies the event id name to the partly applied format
    /// function.
    /// </summary>
    [Serializable]
    internal sealed class FormatStringApplier : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> Inner;

      internal FormatStringApplier(FSharpFunc<string, string> inner)
      {
        this.Inner = inner;
      }

      public override string Invoke(string arg20)
      {
        return this.Inner.Invoke(arg20);
      }
    }

    /// <summary>
    /// First stage of the curried error formatter in checkInvitationVisibility: applies the
    /// character name and wraps the rest in FormatStringApplier.
    /// </summary>
    [Serializable]
    internal sealed class FormatStringCurry : FSharpFunc<string, FSharpFunc<string, string>>
    {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, string>> Inner;

      internal FormatStringCurry(FSharpFunc<string, FSharpFunc<string, string>> inner)
      {
        this.Inner = inner;
      }

      public override FSharpFunc<string, string> Invoke(string arg10)
      {
        FSharpFunc<string, string> applied = this.Inner.Invoke(arg10);
        return new Timeline.FormatStringApplier(applied);
      }
    }

    /// <summary>
    /// Second stage of FormatStringCurryAttendance, applying the event id name.
    /// </summary>
    [Serializable]
    internal sealed class FormatStringApplierAttendance : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> Inner;

      internal FormatStringApplierAttendance(FSharpFunc<string, string> inner)
      {
        this.Inner = inner;
      }

      public override string Invoke(string arg20)
      {
        return this.Inner.Invoke(arg20);
      }
    }

    /// <summary>
    /// First stage of the curried error formatter in checkAttendanceVisibility, applying the
    /// character name.
    /// </summary>
    [Serializable]
    internal sealed class FormatStringCurryAttendance : FSharpFunc<string, FSharpFunc<string, string>>
    {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, string>> Inner;

      internal FormatStringCurryAttendance(FSharpFunc<string, FSharpFunc<string, string>> inner)
      {
        this.Inner = inner;
      }

      public override FSharpFunc<string, string> Invoke(string arg10)
      {
        FSharpFunc<string, string> applied = this.Inner.Invoke(arg10);
        return new Timeline.FormatStringApplierAttendance(applied);
      }
    }

    /// <summary>
    /// Maps a high-level event to its id, its primitive events and a span when its first primitive
    /// event is important and active or done; other events give None.
    /// </summary>
    [Serializable]
    internal sealed class InvitedEventTimeExtentsSelector : FSharpFunc<Game.ElsinoreEvent, FSharpOption<Tuple<HEventId, Game.PrimitiveEvent[], Tuple<int, int>>>>
    {
      public Game.GameState state;

      internal InvitedEventTimeExtentsSelector(Game.GameState state1)
      {
        this.state = state1;
      }

      public override FSharpOption<Tuple<HEventId, Game.PrimitiveEvent[], Tuple<int, int>>> Invoke(Game.ElsinoreEvent e)
      {
        Game.PrimitiveEvent[] array = this.state.Lookup.PrimitiveEventsOf(e.Id);
        Scheduler.EventInfo eventInfo;
        Scheduler.ScheduleState schedule = (this.state).Schedule;
        // Only the first primitive event is checked, so e must have at least one primitive event.
        PEventId eventId = array[0].Id;
        eventInfo = ((schedule).eventInfos)[MyDict.find<PEventId, int>(schedule.eventToIndex, eventId)];
        if ((eventInfo.primitiveEvent.IsImportant) && (eventInfo.eventState.IsActiveOrDone))
        {
          int num;
          int? assemblingTime = eventInfo.transitionTimes[EventState.Assembling.Index];
          num = (assemblingTime.Value);
          Duration duration = (e.Duration);
          // The span ends at the start plus assembly, trigger and teardown, so Assembling at 100
          // with values 10, 5 and 20 gives (100, 135).
          return FSharpOption<Tuple<HEventId, PrimitiveEvent[], Tuple<int, int>>>.Some(new Tuple<HEventId, PrimitiveEvent[], Tuple<int, int>>(e.Id, array, new Tuple<int, int>(num, num + (duration.assemblyValue + duration.triggerValue + duration.teardownValue))));
        }
        return null;
      }
    }

    /// <summary>
    /// Scene test used by IsDeathForCharacter; it compares the origin's ccj with the scene name
    /// using ordinal string equality.
    /// </summary>
    [Serializable]
    internal sealed class MatchesOriginScene : FSharpFunc<SceneId, bool>
    {
      public Obbevo.Logic.Origin origin;

      internal MatchesOriginScene(Obbevo.Logic.Origin origin1)
      {
        this.origin = origin1;
      }

      public override bool Invoke(SceneId s)
      {
        return string.Equals(this.origin.ccj, s.Name);
      }
    }

    /// <summary>
    /// Predicate behind IsDeathInScenes: the fact's first argument must be the character's name,
    /// and its provenance must match one of the scenes.
    /// </summary>
    [Serializable]
    internal sealed class IsDeathForCharacter : FSharpFunc<GroundAtom, bool>
    {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Obbevo.Logic.LogicState logic;

      public CharacterId Character;

      public SceneId[] scenes;

      internal IsDeathForCharacter(Obbevo.Logic.LogicState logic1, CharacterId character, SceneId[] scenes1)
      {
        this.logic = logic1;
        this.Character = character;
        this.scenes = scenes1;
      }

      public override bool Invoke(GroundAtom a)
      {
        Obbevo.Logic.Origin origin = this.logic.ProvenanceOf(a);
        return string.Equals((a.Args)[0].AsSymbolConstant, this.Character.Name) && ArrayModule.Exists<SceneId>(new Timeline.MatchesOriginScene(origin), scenes);
      }
    }

    /// <summary>
    /// Filter for the shared event list. The character must be a participant; the event is then
    /// kept if isPlayerAwareOf holds and attendance visibility passes, or if ShowAllTimelineEvents
    /// is set. ShowAllTimelineEvents does not bypass the participant check.
    /// </summary>
    [Serializable]
    internal sealed class IsVisibleEventForCharacter : FSharpFunc<Tuple<HEventId, PrimitiveEvent[], Tuple<int, int>>, bool>
    {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Game.GameState state;

      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Game.DebugConfig dcfg;

      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Obbevo.Logic.LogicState logic;

      public CharacterId Character;

      internal IsVisibleEventForCharacter(Game.GameState state, Game.DebugConfig dcfg, Obbevo.Logic.LogicState logic1, CharacterId character)
      {
        this.state = state;
        this.dcfg = dcfg;
        this.logic = logic1;
        this.Character = character;
      }

      public override bool Invoke(Tuple<HEventId, PrimitiveEvent[], Tuple<int, int>> tupledArg)
      {
        HEventId item = tupledArg.Item1;
        Game.ElsinoreEvent e = this.state.Lookup.hevents[item];
        CharacterId[] participants = e.Participants;
        bool flag = false;
        // Linear scan that stops at the first participant equal to the character under F# generic
        // equality.
        for (int i = 0; i < participants.Length && !flag; i++)
        {
          flag = participants[i].Equals(this.Character, LanguagePrimitives.GenericEqualityComparer);
        }

        if (flag)
        {
          return ((Timeline.isPlayerAwareOf(this.logic, item)) && (Timeline.checkAttendanceVisibility(this.logic, e, this.Character))) || (this.dcfg.ShowAllTimelineEvents);
        }
        return false;
      }
    }

    /// <summary>
    /// Selector passed to Collect in CreateEventItem, returning each primitive event's AllScenes.
    /// </summary>
    [Serializable]
    internal sealed class AllScenesSelector : FSharpFunc<Game.PrimitiveEvent, SceneId[]>
    {
      internal AllScenesSelector()
      {
      }

      public override SceneId[] Invoke(Game.PrimitiveEvent e)
      {
        return e.AllScenes;
      }
    }

    /// <summary>
    /// Participant filter for CreateEventItem: a character is listed when its encountered fact
    /// holds and attendance visibility passes for this event.
    /// </summary>
    [Serializable]
    internal sealed class IsEncounteredAndVisible : FSharpFunc<CharacterId, bool>
    {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Obbevo.Logic.LogicState logic;

      public Game.ElsinoreEvent Event;

      internal IsEncounteredAndVisible(Obbevo.Logic.LogicState logic1, Game.ElsinoreEvent e1)
      {
        this.logic = logic1;
        this.Event = e1;
      }

      public override bool Invoke(CharacterId charId)
      {
        return (this.logic.IsTrue(Model.Atom.Encountered(charId)) && (Timeline.checkAttendanceVisibility(this.logic, this.Event, charId)));
      }
    }

    /// <summary>
    /// Turns a has-seen fact into a zero-length present item for this character, or None when the
    /// fact belongs to another character.
    /// </summary>
    [Serializable]
    internal sealed class PresentItemFromAtom : FSharpFunc<GroundAtom, FSharpOption<Game.TimelineItem>>
    {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Game.GameState state;

      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Obbevo.Logic.LogicState logic;

      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public GroundAtom[] deaths;

      public CharacterId Character;

      internal PresentItemFromAtom(Game.GameState state, Obbevo.Logic.LogicState logic1, GroundAtom[] deaths, CharacterId character)
      {
        this.state = state;
        this.logic = logic1;
        this.deaths = deaths;
        this.Character = character;
      }

      public override FSharpOption<Game.TimelineItem> Invoke(GroundAtom atom)
      {
        if (string.Equals((atom.Args)[0].AsSymbolConstant, this.Character.Name))
        {
          // The second argument of the fact names the information; that information's scene for
          // this character becomes the item's only scene and decides the died flag.
          Information information = this.state.Lookup.edata.Information.InformationOf(new InformationId((atom.Args)[1].AsSymbolConstant));
          // The tick comes from the provenance in the head logic state of state, which is the same
          // state CreateTimelines passes in as logic.
          Obbevo.Logic.Origin origin = this.state.LogicStates.Head.ProvenanceOf(atom);
          int time = origin.cck * 1;
          SceneId[] scenes = new SceneId[] { information.SceneOf(this.Character) };
          return FSharpOption<Game.TimelineItem>.Some(new Game.TimelineItem(this.Character, Game.TimelineType.NewPresent(information.Id), scenes, time, time, Timeline.IsDeathInScenes(this.logic, this.deaths, this.Character, scenes)));
        }
        return null;
      }
    }

    /// <summary>
    /// True when the primitive event activated in the current schedule; it is used to exclude
    /// invitations that have already started.
    /// </summary>
    [Serializable]
    internal sealed class DidActivateSelector : FSharpFunc<Game.PrimitiveEvent, bool>
    {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Game.GameState state;

      internal DidActivateSelector(Game.GameState state)
      {
        this.state = state;
      }

      public override bool Invoke(Game.PrimitiveEvent e)
      {
        Scheduler.ScheduleState schedule = (this.state).Schedule;
        PEventId eventId = e.Id;
        return schedule.eventInfos[MyDict.find<PEventId, int>(schedule.eventToIndex, eventId)].DidActivate;
      }
    }

    /// <summary>
    /// True when the primitive event activated in the future schedule. An event missing from that
    /// schedule is logged as an erroneous invitation and counts as not activating.
    /// </summary>
    [Serializable]
    internal sealed class ActivatesInFuture : FSharpFunc<Game.PrimitiveEvent, bool>
    {
      public Game.GameState future;

      internal ActivatesInFuture(Game.GameState future1)
      {
        this.future = future1;
      }

      public override bool Invoke(Game.PrimitiveEvent e)
      {
        FSharpOption<Scheduler.EventInfo> einfo = this.future.Schedule.TryGet(e.Id);

        if (einfo == null)
        {
          DebugPrinter.logAction.Invoke(DebugPrinter.LogLevel.Error, PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(new PrintfFormat<FSharpFunc<string, string>, Unit, string, string, string>("Background event %s has an erroneous invitation")).Invoke(e.Id.Name));
          return false;
        }
        return einfo.Value.DidActivate;
      }
    }

    /// <summary>
    /// Participant filter for future items: the character must be in the characters array, must
    /// have been encountered, and must pass attendance visibility for the event.
    /// </summary>
    [Serializable]
    internal sealed class IsCharacterVisibleInEvent : FSharpFunc<CharacterId, bool>
    {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public CharacterId[] characters;

      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Obbevo.Logic.LogicState logic;

      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Game.ElsinoreEvent Event;

      internal IsCharacterVisibleInEvent(CharacterId[] characters1, Obbevo.Logic.LogicState logic1, Game.ElsinoreEvent he1)
      {
        this.characters = characters1;
        this.logic = logic1;
        this.Event = he1;
      }

      public override bool Invoke(CharacterId charId)
      {
        bool flag = false;
        for (int i = 0; i < characters.Length && !flag; i++)
        {
          flag = characters[i].Equals(charId, LanguagePrimitives.GenericEqualityComparer);
        }

        // For characters not encountered, the conditional returns false without running the
        // attendance check or its possible error log.
        return (flag && (((this.logic.IsTrue(Model.Atom.Encountered(charId))) ? (Timeline.checkAttendanceVisibility(this.logic, this.Event, charId)) : (false))));
      }
    }

    /// <summary>
    /// Turns an invited fact into a future item for this character, or None. The first argument of
    /// the fact names the event, and the character must be one of its participants.
    /// </summary>
    [Serializable]
    internal sealed class InvitedItemFromAtom : FSharpFunc<Obbevo.GroundAtom, FSharpOption<Game.TimelineItem>>
    {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Game.GameState state;

      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Game.DebugConfig dcfg;

      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public CharacterId[] characters;

      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Obbevo.Logic.LogicState logic;

      public CharacterId Character;

      public Game.GameState future;

      internal InvitedItemFromAtom(Game.GameState state, Game.DebugConfig dcfg, CharacterId[] characters1, Obbevo.Logic.LogicState logic1, CharacterId character, Game.GameState future1)
      {
        this.state = state;
        this.dcfg = dcfg;
        this.characters = characters1;
        this.logic = logic1;
        this.Character = character;
        this.future = future1;
      }

      public override FSharpOption<Game.TimelineItem> Invoke(Obbevo.GroundAtom i)
      {
        Game.ElsinoreEvent elsinoreEvent = this.state.Lookup.hevents[new HEventId((i.Args)[0].AsSymbolConstant)];
        CharacterId[] participants = elsinoreEvent.Participants;
        bool flag = false;
        for (int j = 0; j < participants.Length && !flag; j++)
        {
          flag = participants[j].Equals(this.Character, LanguagePrimitives.GenericEqualityComparer);
        }

        if (flag)
        {
          Game.PrimitiveEvent[] primitiveEvents = this.state.Lookup.PrimitiveEventsOf(elsinoreEvent.Id);
          // flag is reused here and now means that some primitive event has already activated in
          // the current schedule.
          flag = ArrayModule.Exists<PrimitiveEvent>(new Timeline.DidActivateSelector(this.state), primitiveEvents);
          bool flag4 = ArrayModule.Exists<PrimitiveEvent>(new Timeline.ActivatesInFuture(this.future), primitiveEvents);
          // An item is made only when nothing has activated yet and either ShowAllTimelineEvents
          // is set or invitation visibility passes; flag4 then chooses between a scheduled item
          // and an impossible item. Example: an event that has not activated, is visible and
          // activates in the future gives an event item with the future span.
          return ((!flag) ? ((this.dcfg.ShowAllTimelineEvents) ? (true) : ((Timeline.checkInvitationVisibility(this.state.LogicStates.Head, elsinoreEvent, this.Character))))
            : (false)) ? Timeline.CreateFutureEventItem(this.state, this.dcfg, this.characters, this.logic, this.Character, this.future, elsinoreEvent, primitiveEvents, flag4, null) : null;
        }
        return null;
      }
    }

    /// <summary>
    /// Sort key for the event items in BuildCharacterTimeline; the next two classes apply the same
    /// startTick key to the other two groups.
    /// </summary>
    [Serializable]
    internal sealed class ItemTimeKeyFirst : FSharpFunc<Game.TimelineItem, int>
    {
      internal ItemTimeKeyFirst()
      {
      }

      public override int Invoke(Game.TimelineItem e)
      {
        return e.startTick;
      }
    }

    /// <summary>
    /// Sort key for the present items.
    /// </summary>
    [Serializable]
    internal sealed class ItemTimeKeySecond : FSharpFunc<Game.TimelineItem, int>
    {
      internal ItemTimeKeySecond()
      {
      }

      public override int Invoke(Game.TimelineItem e)
      {
        return e.startTick;
      }
    }

    /// <summary>
    /// Sort key for the future items.
    /// </summary>
    [Serializable]
    internal sealed class ItemTimeKeyThird : FSharpFunc<Game.TimelineItem, int>
    {
      internal ItemTimeKeyThird()
      {
      }

      public override int Invoke(Game.TimelineItem e)
      {
        return e.startTick;
      }
    }

    /// <summary>
    /// Returns the end tick of an item whose died flag is set, or None otherwise; TryPick uses it
    /// to find the death cutoff.
    /// </summary>
    [Serializable]
    internal sealed class ImmediateTimeOf : FSharpFunc<Game.TimelineItem, FSharpOption<int>>
    {
      internal ImmediateTimeOf()
      {
      }

      public override FSharpOption<int> Invoke(Game.TimelineItem e)
      {
        return e.died ? FSharpOption<int>.Some(e.endTick) : null;
      }
    }

    /// <summary>
    /// Keeps items whose start tick is at or before Cutoff; the comparison is inclusive.
    /// </summary>
    [Serializable]
    internal sealed class StartsBeforeCutoff : FSharpFunc<Game.TimelineItem, bool>
    {
      public int Cutoff;

      internal StartsBeforeCutoff(int t)
      {
        this.Cutoff = t;
      }

      public override bool Invoke(Game.TimelineItem e)
      {
        return e.startTick <= this.Cutoff;
      }
    }
  }
}
