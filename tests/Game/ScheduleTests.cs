/*
 * Drives the scheduler over small hand-written schedules and checks event states tick by tick.
 * Start compiles a schedule of the given events into an initial state, Tick calls Scheduler.update
 * until the schedule clock reaches a minute, and StateOf reads an event's state name. Every event
 * built by Ev assembles for 2 ticks, awaits its trigger for 5 and tears down for 3, which the
 * expected times follow.
 */
using System.Collections.Generic;
using System.Linq;
using Elsinore;
using Elsinore.Game;
using Microsoft.FSharp.Core;
using Obbevo;
using Xunit;
using static Obbevo.IO.Json;
using static Tests.Game.ScheduleContent;

namespace Tests.Game
{
  public class ScheduleTests
  {
    static readonly PEventId Meeting = new PEventId("meeting");
    static readonly GroundAtom EncounteredHamlet = Model.Atom.Encountered(new CharacterId("hamlet"));
    /// <summary>Starts once hamlet is encountered; tears down as soon as it is triggered.</summary>
    static readonly string Triggered = Ev("meeting", "hall", "hamlet", 10, 60, 1, condition: "[[\"encountered(hamlet)\"]]", extra: ", \"endsontrigger\": true");

    internal static GameState Start(params string[] events) => GameRunner.CreateInitialState(Load(Schedule(events)));

    /// <summary>
    /// Nothing happens when the clock is already at or past until.
    /// </summary>
    internal static void Tick(GameState s, int until)
    {
      while (s.Schedule.CurrentTime < until) Scheduler.update(s.Schedule, s.Logic);
    }

    internal static string StateOf(GameState s, string id) => s.Schedule[new PEventId(id)].State.ToString();

    [Fact]
    public void EventRunsThroughItsStatesAndIsSavedAndRestored()
    {
      // The window opens at 10 but encountered(hamlet) is still false, so the meeting is Pending
      // and triggering it throws.
      GameState s = Start(Triggered);
      Tick(s, 10);
      Assert.Equal("Pending", StateOf(s, "meeting"));
      Assert.EndsWith("is Pending.", Assert.Throws<System.InvalidOperationException>(() => Scheduler.trigger(Meeting, s.Schedule)).Message);

      // Asserted at 10, the condition lets the next update start assembly, at 11; after 2 ticks,
      // at 13, it awaits its trigger.
      s.Logic.Assert(EncounteredHamlet, Model.EmptyOrigin(s));
      Tick(s, 11);
      Assert.Equal("Assembling", StateOf(s, "meeting"));
      Assert.Equal("meeting", s.Schedule.EventOfRoomN(new RoomId("hall")).Event.Id.Name);
      Tick(s, 13);
      Assert.Equal("AwaitingTrigger", StateOf(s, "meeting"));

      // A JSON save and an in-memory clone are both taken here, to be restored later in the two
      // different ways.
      JsonValue saved = Scheduler.serialize(s.Schedule);
      Scheduler.ScheduleState before = s.Schedule.Clone();
      // With endsontrigger set, the next tick tears down; the delta against the clone lists only
      // event index 0, now in state 3.
      Scheduler.trigger(Meeting, s.Schedule);
      Tick(s, 14);
      Assert.Equal("TearingDown", StateOf(s, "meeting"));
      JsonValue delta = Scheduler.serializeDelta(s.Schedule, FSharpOption<Scheduler.ScheduleState>.Some(before));
      Assert.Equal(new[] { (0, 3) }, asArray(delta).item.Select(c => (asInt(getField(c, "index")), asInt(getField(c, "state")))));
      // Once teardown is over the meeting has occurred, force-triggering it throws, and hamlet is
      // held by no event.
      Tick(s, 21);
      Assert.Equal("Occurred", StateOf(s, "meeting"));
      Assert.Throws<System.InvalidOperationException>(() => Scheduler.forceTrigger(Meeting, s.Schedule));
      Assert.Null(s.Schedule.EventOfCharacterN(new CharacterId("hamlet")));

      // Copying the clone back brings both the clock, 13, and the meeting state back.
      Scheduler.ScheduleState.CloneInto(before, s.Schedule);
      Assert.Equal((13, "AwaitingTrigger"), (s.Schedule.CurrentTime, StateOf(s, "meeting")));
      // A fresh state of the same schedule takes the JSON save, and serializing it again must give
      // the same JSON.
      GameState restored = Start(Triggered);
      Scheduler.deserializeInto(new Dictionary<object, JsonValue>(), restored.Schedule, saved);
      Assert.Equal("AwaitingTrigger", StateOf(restored, "meeting"));
      Assert.Equal("meeting", restored.Schedule.EventOfCharacterN(new CharacterId("hamlet")).Event.Id.Name);
      Assert.Equal(saved, Scheduler.serialize(restored.Schedule));
    }

    /// <summary>
    /// The meeting defends with its priority 1 while assembling and with 9 afterwards: a priority-5
    /// duel from 11 takes hamlet and abandons the meeting, from 13 it stays Pending, and at
    /// priority 1 it cannot win even during assembly.
    /// </summary>
    [Theory]
    [InlineData(11, 5, "Abandoned", "Assembling")]
    [InlineData(13, 5, "AwaitingTrigger", "Pending")]
    [InlineData(11, 1, "Assembling", "Pending")]
    public void HigherPriorityEventTakesTheCharacter(int duelFrom, int duelPriority, string meeting, string duel)
    {
      GameState s = Start(Ev("meeting", "hall", "hamlet", 10, 60, 1, defense: 9), Ev("duel", "terrace", "hamlet", duelFrom, 60, duelPriority));
      Tick(s, duelFrom);
      Assert.Equal((meeting, duel), (StateOf(s, "meeting"), StateOf(s, "duel")));
    }

    /// <summary>
    /// Only the start of ghost's terrace meeting differs: starting at 20 leaves walk Pending at 15,
    /// starting at 40 lets it assemble.
    /// </summary>
    [Theory]
    [InlineData(20, "Pending")]
    [InlineData(40, "Assembling")]
    public void SuppressibleEventWaitsUnlessTheInsuppressibleOneCannotStart(int meetingFrom, string walk)
    {
      GameState s = Start(Ev("walk", "hall", "hamlet", 15, 100, 1, scene: "Greeting", extra: ", \"suppressibility\": 20"),
                          Ev("duel", "terrace", "hamlet", 30, 40, 5, condition: "[[\"met(hamlet)\"]]", scene: "Greeting", extra: ", \"suppressibility\": true"),
                          Ev("meeting", "terrace", "ghost", meetingFrom, 60, 1));
      Tick(s, 15);
      Assert.Equal(walk, StateOf(s, "walk"));
    }

    /// <summary>
    /// The window runs from 10 to 20; a condition true from 19 still starts the meeting, but from
    /// 20 it is too late.
    /// </summary>
    [Theory]
    [InlineData(19, "Assembling")]
    [InlineData(20, "Pending")]
    public void EventStartsOnlyInsideItsWindow(int conditionFrom, string expected)
    {
      GameState s = Start(Ev("meeting", "hall", "hamlet", 10, 20, 1, condition: "[[\"encountered(hamlet)\"]]"));
      Tick(s, conditionFrom);
      s.Logic.Assert(EncounteredHamlet, Model.EmptyOrigin(s));
      Tick(s, conditionFrom + 1);
      Assert.Equal(expected, StateOf(s, "meeting"));
    }

    /// <summary>
    /// The automatic, unimportant event occurs at 11; with its window still open it assembles
    /// again, with the window closed at 10 it drops back to Pending, and either way one Occurred
    /// change is recorded.
    /// </summary>
    [Theory]
    [InlineData(100, "Assembling")]
    [InlineData(10, "Pending")]
    public void UnimportantEventLoops(int windowEnd, string afterOccurring)
    {
      GameState s = Start(Ev("pacing", "hall", "hamlet", 0, windowEnd, 1, trigger: "Automatic", importance: "unimportant"));
      Tick(s, 11);
      Scheduler.EventInfo pacing = s.Schedule[new PEventId("pacing")];
      Assert.Equal((afterOccurring, 11), (pacing.State.ToString(), pacing.TransitionTimes[EventState.Occurred.Index]));
      Assert.Single(s.Schedule._RecentEventStateChanges, c => c.Item2.IsOccurred);
    }

    [Fact]
    public void UnimportantEventKeepsItsObserver()
    {
      // Ghost, an observer, counts as present at the unimportant meeting once it awaits its
      // trigger.
      GameState s = Start(Ev("meeting", "hall", "hamlet", 10, 60, 1, importance: "unimportant", extra: ", \"observers\": { \"ghost\": true }"));
      Tick(s, 12);
      Assert.Equal("AwaitingTrigger", StateOf(s, "meeting"));
      Assert.True(s.Schedule.IsCharacterAtEvent(s.Schedule[Meeting], new CharacterId("ghost")));
    }
  }
}
