using System.Collections.Generic;
using System.Reflection;
using Elsinore;
using Elsinore.Ui;
using UnityEngine;
using Xunit;

namespace Tests.Game002
{
  /// <summary>
  /// The main scene's bones, woken together as a scene load does (the tracker first): the
  /// persistent object, the camera, and the tracker, managers and boss with the player below them;
  /// the boss's state is a new game of the main mode, with the schedule and history started.
  /// Fails on any exception the wake-up logs.
  /// </summary>
  public static class MainScene
  {
    public static GameObject[] Build()
    {
      var exceptions = new List<string>();
      Application.LogCallback onLog = (message, stack, type) => { if (type == LogType.Exception) exceptions.Add(message + stack); };
      Application.logMessageReceivedThreaded += onLog;
      var global = new GameObject("Global");
      global.AddComponent<GlobalSingletonifier>();
      global.AddComponent<SaveLoad>();
      global.AddComponent<SoundManager>();
      var camera = new GameObject("Main Camera");
      camera.AddComponent<Camera>();
      var main = new GameObject("Main");
      main.SetActive(false);
      main.AddComponent<ObjectTracker>();
      main.AddComponent<ScheduleManager>();
      main.AddComponent<StageDirectionManager>();
      main.AddComponent<HistoryTracker>();
      var boss = main.AddComponent<ImTheBoss>();
      typeof(ImTheBoss).GetField("gameParameters", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(boss, new GameParameters());
      var player = new GameObject("ophelia");
      player.transform.SetParent(main.transform);
      player.AddComponent<Animator>();
      player.AddComponent<PropManager>();
      player.AddComponent<CharacterMovement>();
      player.AddComponent<PlayerMove>();
      main.SetActive(true);
      // Woken but not started: its Start would start the game, and its Update run the clock.
      boss.enabled = false;
      var info = boss.Info;
      var state = GameRunner.CreateInitialState(BootedGame.Data);
      info.GetType().GetProperty("State").SetValue(info, state);
      info.GetType().GetProperty("Time").SetValue(info, state.Time);
      // What the loop start (ImTheBoss.StartLoop) sets up that these tests reach.
      main.GetComponent<ScheduleManager>().Initialize(state);
      main.GetComponent<HistoryTracker>().Initialize();
      Application.logMessageReceivedThreaded -= onLog;
      Assert.True(exceptions.Count == 0, string.Join("|", exceptions));
      return new[] { global, camera, main };
    }

    /// <summary>Made inactive first, so the frame that destroys them does not start the game.</summary>
    public static void Destroy(GameObject[] scene, params GameObject[] more)
    {
      foreach (var o in scene) { o.SetActive(false); Object.Destroy(o); }
      foreach (var o in more) { o.SetActive(false); Object.Destroy(o); }
      Loop.Frame(0.02f);
    }
  }
}
