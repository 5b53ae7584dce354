/*
 * Uses small schedules to check what the game builds on the scheduler: a day simulated with no
 * player action, per-character timelines, schedule state rebuilt from logic facts, analysis text,
 * the stage director and lead updates. The shared events chain: the automatic hall meeting plays
 * the Meeting scene, whose last block asserts met(hamlet), and that fact is the condition of the
 * terrace greeting.
 */
using System.Collections.Generic;
using System.Linq;
using Elsinore;
using Elsinore.Game;
using Microsoft.FSharp.Core;
using Obbevo;
using Obbevo.Scripting;
using Xunit;
using static Obbevo.IO.Json;
using static Tests.Game.ScheduleContent;
using static Tests.Game.ScheduleTests;

namespace Tests.Game
{
  /// <summary>What the game does with the schedule: simulate, timeline, analysis, stage director, leads.</summary>
  public class ScheduleUseTests
  {
    static readonly CharacterId Hamlet = new CharacterId("hamlet");
    static readonly PEventId Meeting = new PEventId("meeting");
    static readonly GroundAtom Met = new GroundAtom("met", Microsoft.FSharp.Collections.ListModule.OfArray(new[] { GroundTerm.NewFunction("hamlet", new GroundTerm[0]) }));
    static readonly string AutoMeeting = Ev("meeting", "hall", "hamlet", 10, 60, 1, trigger: "Automatic", extra: ", \"attendable\": true");
    static readonly string Greeting = Ev("greeting", "terrace", "hamlet", 30, 60, 1, condition: "[[\"met(hamlet)\"]]", trigger: "Automatic", scene: "Greeting");

    [Fact]
    public void ActionlessDayRunsTheEventScenes()
    {
      GameState s = Start(AutoMeeting, Greeting);
      var attending = new List<bool>();
      Simulator.simulateActionlessGame(s, new object(), attending.Add);

      Assert.True(s.Logic.IsTrue(Met));
      // The greeting can't start before its window opens, so its activation time is the window
      // start, 30.
      Assert.Equal(("Occurred", 30), (StateOf(s, "greeting"), s.Schedule[new PEventId("greeting")].ActivationTime.Value));
      Assert.Equal(new[] { true, false, false, false }, attending);
      Assert.Equal(5400, s.Time.TotalMinutesI);
    }

    /// <summary>
    /// Without met(hamlet) the invited greeting can never start and appears as impossible at its
    /// window end, 60; with it, the future run places it from 30 to 40, that is 2 + 5 + 3 ticks
    /// after 30, as the meeting spans 10 to 20.
    /// </summary>
    [Theory]
    [InlineData(false, TimelineType.Tags.ImpossibleEvent, 60, 60)]
    [InlineData(true, TimelineType.Tags.Event, 30, 40)]
    public void TimelineShowsPastEventsAndInvitations(bool met, int invitation, int start, int end)
    {
      GameState s = Start(AutoMeeting, Greeting);
      Tick(s, 25);
      s.Logic.Assert(Model.Atom.Invited(new HEventId("greeting")), Model.EmptyOrigin(s));
      if (met) s.Logic.Assert(Met, Model.EmptyOrigin(s));
      // Only the clone is simulated to the end of the day, so the present state stays at 25.
      GameState future = s.Clone();
      Simulator.simulateActionlessGame(future, new object(), _ => { });

      var showAll = DebugConfig.Parse(Parse("{\"bmb\": true}"));
      var timeline = Timeline.CreateTimelines(showAll, s, FSharpOption<GameState>.Some(future), new[] { Hamlet }).Single();

      Assert.Equal(Hamlet, timeline.Item1);
      Assert.Equal(new[] { (TimelineType.Tags.Event, 10, 20), (invitation, start, end) }, timeline.Item2.Select(i => (i.Type.Tag, i.StartTime, i.EndTime)));
    }

    [Fact]
    public void ScheduleIsRecoveredFromTheLogic()
    {
      ElsinoreDataEx data = Load(Schedule(AutoMeeting, Greeting));
      GameState s = GameRunner.CreateInitialState(data);
      // Only occurred and attended facts are given; recovery fills in activation 10 and occurrence
      // 20 from the window and durations, takes the trigger time 17 from the origin, and leaves
      // the clock at 20.
      s.Logic.Assert(Model.Atom.OccurredP(Meeting), new Obbevo.Logic.Origin("Meeting", 17, 0));
      s.Logic.Assert(Model.Atom.PlayerAttendedP(Meeting), new Obbevo.Logic.Origin("Meeting", 17, 0));

      GameState r = Timeline.RecoverScheduleStateFromLogic(s, s.Logic, 0, data);

      Scheduler.EventInfo meeting = r.Schedule[Meeting];
      Assert.Equal(("Occurred", 10, 20, 17), (meeting.State.ToString(), meeting.ActivationTime.Value, meeting.TransitionTimes[EventState.Occurred.Index].Value, meeting.TriggerTime.Value));
      Assert.Equal((20, "Pending"), (r.Schedule.CurrentTime, StateOf(r, "greeting")));
    }

    [Fact]
    public void AnalysisExplainsWhyAnEventWaits()
    {
      // Walk's condition met(hamlet) never holds, and the duel is insuppressible.
      GameState s = Start(Ev("walk", "hall", "hamlet", 0, 100, 1, condition: "[[\"met(hamlet)\"]]", extra: ", \"suppressibility\": 20"),
                          Ev("duel", "terrace", "hamlet", 30, 40, 5, extra: ", \"suppressibility\": true"));
      var history = new List<GameState>();
      // Clones taken at 5, 15 and 16 form the history the suppression report reads.
      foreach (int t in new[] { 5, 15, 16 }) { Tick(s, t); history.Add(s.Clone()); }
      var data = new Analysis.Data(s, new Analysis.History(history.ToArray()));
      HEventId walk = new HEventId("walk");

      string detail = Analysis.response2text(Analysis.query(data, Analysis.Query.NewEventDetail(walk, FSharpOption<int>.Some(1))));
      string suppression = Analysis.response2text(Analysis.query(data, Analysis.Query.NewSuppressionHistory(walk)));

      Assert.Contains("State: Pending", detail);
      Assert.Contains("Within time window? <b>yes</b>", detail);
      Assert.Contains("Condition satisfied? <b>no</b>", detail);
      Assert.Contains("Not suppressed? <b>no</b>", detail);
      // The suppression history is matched as exact text.
      Assert.Contains("(0, 1, false); (1, 3, true)", suppression);
    }

    [Fact]
    public void StageDirectorFollowsTheBlocksAndIsSaved()
    {
      GameState s = Start(AutoMeeting);
      var env = new Environment(new object(), new object(), Model.builtInVariables(s.Data), s.Logic, null, Model.EmptyOrigin(s));
      var interpreter = new Interpreter(s.Data.Scenes.Scenes);
      InterpreterResult[] results = interpreter.ExecuteScene(interpreter.GetScene("Meeting"), env);
      // The director holds one block per interpreter result plus a final one carrying the
      // met(hamlet) logic change.
      StageDirector d = StageDirector.Create(s, new SceneId("Meeting"), SceneRunType.Background, s.Schedule[Meeting], results);

      Assert.Equal(results.Length + 1, d.Count);
      Assert.Equal(Met, d[d.Count - 1].Action.AsLogicChange.Single().Literals.Single().Atom);
      var order = new List<int>();
      // Blocks become ready one at a time: once one is started nothing else is ready until it
      // finishes, and they come in index order.
      for (int? next = d.NextReady; next != null; next = d.NextReady)
      {
        d.MarkStarted(next.Value);
        Assert.Null(d.NextReady);
        d.MarkFinished(next.Value);
        order.Add(next.Value);
      }
      Assert.Equal(Enumerable.Range(0, d.Count), order);

      // Loaded against the same schedule, the saved director points back to the very same event
      // info, is all finished, and saves to identical JSON.
      JsonValue saved = d.ToJson(null);
      StageDirector back = StageDirector.FromJson<IStageAction>(new Dictionary<object, JsonValue>(), null, s.Schedule, saved);
      Assert.Same(s.Schedule[Meeting], back.EventInfo);
      Assert.True(back.AllFinished());
      Assert.Equal(saved, back.ToJson(null));
    }

    [Fact]
    public void LeadLineIsActivatedThenObsolesced()
    {
      GameState s = Start(AutoMeeting);
      var leads = new LeadUpdater(s);
      GroundAtom active = Model.Atom.LeadActive(LeadType.Lead, "ghost", "seen"), obsolesced = Model.Atom.LeadObsolesced(LeadType.Lead, "ghost", "seen");
      // Nothing changes while met(hamlet) does not hold.
      Assert.Empty(leads.UpdateLeads(Model.EmptyOrigin(s)));

      s.Logic.Assert(Met, Model.EmptyOrigin(s));
      // Asserting met(hamlet) activates the ghost lead's line, and the update returns two items.
      Assert.Equal(2, leads.UpdateLeads(Model.EmptyOrigin(s)).Length);
      Assert.True(s.Logic.IsTrue(active));

      // dead(hamlet) obsolesces the line: active turns false and obsolesced true, again with two
      // items returned.
      s.Logic.Assert(Model.Atom.Dead(Hamlet), Model.EmptyOrigin(s));
      Assert.Equal(2, leads.UpdateLeads(Model.EmptyOrigin(s)).Length);
      Assert.Equal((false, true), (s.Logic.IsTrue(active), s.Logic.IsTrue(obsolesced)));
    }
  }
}
