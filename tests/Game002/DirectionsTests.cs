using System.Linq;
using Elsinore;
using Elsinore.Game;
using Obbevo.Scripting;
using UnityEngine;
using Xunit;
using static Obbevo.IO.Json;

namespace Tests.Game002
{
  [Collection("Engine")]
  public class DirectionsTests
  {
    public static TheoryData<ISerializableStageDirection> Saved => new TheoryData<ISerializableStageDirection>
    {
      new MoveDirection(new CharacterId("ophelia"), new UnknownMarkerId("grounds"), MoveUtils.RunState.Sneak, false, 1.5f, true),
      new PlaySoundDirection(new SoundEventId("Play_Bell"), null, true),
      new ChangeMusicDirection(new MusicStateId("M_Tension"), true, false),
      new SetEnvironmentStateDirection(new EnvironmentId("great_hall_stage")),
      new PlayAnimationDirection(new CharacterId("hamlet"), new AnimParamId("am_nod")),
    };

    // A saved direction comes back from its text through the loader of its category, as the
    // stage directors of a quick save do, and saves the same again.
    [Theory]
    [MemberData(nameof(Saved))]
    public void ADirectionComesBackFromItsSaveThroughItsCategorysLoader(ISerializableStageDirection direction)
    {
      var go = new GameObject("Stage");
      var manager = go.AddComponent<StageDirectionManager>();
      var text = manager.StageDirectionToJson(direction).ToString();

      var loaded = manager.JsonToStageDirection(Parse(text));

      Assert.IsType(direction.GetType(), loaded);
      Assert.Equal(text, manager.StageDirectionToJson(loaded).ToString());
      go.SetActive(false);
      Object.Destroy(go);
    }

    // A delay in a modal scene counts real seconds: at 2 seconds a game minute, half a minute
    // finishes on the frame loop once a second has passed, and the manager then calls back.
    [Fact]
    public void ADelayPlayedByTheManagerFinishesOnTheFrameLoopAfterItsRealTime()
    {
      var scene = MainScene.Build();
      try
      {
        var tracker = ObjectTracker.Instance;
        typeof(ImTheBoss).GetField("gameParameters", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
          .SetValue(tracker.Boss, new GameParameters { NormalRealSecondsPerGameMinute = 2f });
        tracker.Info.RealSecondsPerGameMinute = 2f;
        var modal = StageDirector.Create(tracker.Info.State, default(SceneId), SceneRunType.Modal, null, new Obbevo.Scripting.InterpreterResult[0]);
        var finished = false;

        tracker.GetComponent<StageDirectionManager>().StartStageDirection(modal, new DelayDirection(0.5f), () => finished = true);
        for (int i = 0; i < 45; i++) Loop.Frame(0.02f);
        Assert.False(finished);
        for (int i = 0; i < 10; i++) Loop.Frame(0.02f);
        Assert.True(finished);
      }
      finally { MainScene.Destroy(scene); }
    }

    // A played animation holds its direction while the character plays it (a blank second of
    // clip here), then ends with the character in the animation's end state.
    [Fact]
    public void APlayedAnimationEndsInItsEndStateAfterItsLength()
    {
      var scene = MainScene.Build();
      try
      {
        var tracker = ObjectTracker.Instance;
        var player = tracker.Player;
        typeof(CharacterMovement).GetField("animController", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(player, "courtier");
        var modal = StageDirector.Create(tracker.Info.State, default(SceneId), SceneRunType.Modal, null, new Obbevo.Scripting.InterpreterResult[0]);
        var finished = false;

        tracker.GetComponent<StageDirectionManager>().StartStageDirection(modal, new PlayAnimationDirection(player.Id, new AnimParamId("am_nod")), () => finished = true);
        for (int i = 0; i < 45; i++) Loop.Frame(0.02f);
        Assert.False(finished || player.IsAnimatorInStateNamed("nod", 0));
        for (int i = 0; i < 10; i++) Loop.Frame(0.02f);
        Assert.True(finished && player.IsAnimatorInStateNamed("nod", 0));
      }
      finally { MainScene.Destroy(scene); }
    }

    /// <summary>Plays the directions, one after another, as a scene the player watches (as the warp door does).</summary>
    static ScheduleManager Watch(params IStageDirection[] directions)
    {
      var schedule = ObjectTracker.Instance.GetComponent<ScheduleManager>();
      schedule.SetCurrentScene(directions.Select((d, i) => CompilerPasses.makeStageDirection(new StageAction(d), i == 0 ? new int[0] : new[] { i - 1 })).ToArray());
      return schedule;
    }

    // The game clock stands while the player watches a scene; its delay counts real seconds (one
    // a game minute here), so two minutes end the scene after two seconds.
    [Fact]
    public void ADelayInAWatchedSceneEndsAfterItsRealTime()
    {
      using var game = new LoopGame();
      Assert.True(game.Until(() => game.Gui.IsExplorationUiActive));
      var schedule = Watch(new DelayDirection(2f));
      game.Frames(2);
      var minute = game.Boss.Info.Time.TotalMinutesF;
      game.Frames(16);
      Assert.True(schedule.IsPlayerViewingScene);
      Assert.True(game.Until(() => !schedule.IsPlayerViewingScene, 6));
      Assert.Equal(minute, game.Boss.Info.Time.TotalMinutesF);
      Assert.Empty(game.Exceptions);
    }

    // ForceMusic plays its state whatever the cues say; ClearForcedMusic sets the music to nothing.
    [Fact]
    public void ClearingForcedMusicEndsIt()
    {
      using var game = new LoopGame();
      Assert.True(game.Until(() => game.Gui.IsExplorationUiActive));
      IStageDirectionApi api = new StageDirectionApi(null);
      Watch((IStageDirection)api.ForceMusic(new MusicStateId("M_Tension")));
      game.Frames(2);
      Assert.Equal("M_Tension", AkSoundEngine.GetState("M_Elsinore"));
      Watch((IStageDirection)api.ClearForcedMusic());
      game.Frames(2);
      Assert.Equal("M_Nothing", AkSoundEngine.GetState("M_Elsinore"));
    }

    // The stage part of a quick save keeps where each character stands and faces, and restoring
    // it puts them back (the movement loader).
    [Fact]
    public void RestoringAQuickSavePutsTheCharactersBackWhereTheyStood()
    {
      var scene = MainScene.Build();
      try
      {
        var tracker = ObjectTracker.Instance;
        var player = tracker.Player;
        var manager = tracker.GetComponent<StageDirectionManager>();
        player.Teleport(new Vector3(3, 0, 4));
        player.transform.rotation = Quaternion.Euler(0, 90, 0);
        var saved = manager.QuickSave();

        player.Teleport(Vector3.zero);
        player.transform.rotation = Quaternion.identity;
        manager.RestoreQuickSave(saved);

        Assert.Equal(new Vector3(3, 0, 4), player.transform.position);
        Assert.Equal(90f, player.transform.rotation.eulerAngles.y, 2);
      }
      finally { MainScene.Destroy(scene); }
    }
  }
}
