using System.Reflection;
using Elsinore.Ui;
using Obbevo.Console;
using TMPro;
using UnityEngine;
using Xunit;
using Console = Obbevo.Console.Console;

namespace Tests.Game002
{
  [Collection("Engine")]
  public class ConsoleTests
  {
    [Fact]
    public void HoldsAndAssertParseAnAtomAndRunOnTheGameLogic()
    {
      var scene = MainScene.Build();
      // The console reflects over ElsinoreConsole's commands and type parsers, as ConsoleRunner does.
      var consoleObject = new GameObject("Console");
      var console = new Console(consoleObject.AddComponent<ElsinoreConsole>());

      Assert.Equal("False", console.ProcessCommand("holds? met(hamlet)"));
      Assert.Null(console.ProcessCommand("assert met(hamlet)"));
      Assert.Equal("True", console.ProcessCommand("holds?   met(hamlet)"));
      Assert.Contains("unknown command `hold`", console.ProcessCommand("hold met(hamlet)"));
      Assert.Equal("holds?   met(hamlet)", console.GetHistoryItem(1));

      MainScene.Destroy(scene, consoleObject);
    }

    // In debug mode the console key opens the scene's console, whose typed command runs on the game.
    [Fact]
    public void TheConsoleKeyOpensTheScenesConsoleWhichRunsATypedCommand()
    {
      using var game = new LoopGame();
      var canvas = ObjectTracker.Instance.transform.parent.GetComponentInChildren<ConsoleUi>(true);
      object Part(string field) => typeof(ConsoleUi).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(canvas);
      Rewired.ReInput.players.GetPlayer(0).Press(RewiredConsts.Action.Console);
      Assert.True(game.Until(() => canvas.isActiveAndEnabled, 3));

      ((TMP_InputField)Part("input")).onSubmit.Invoke("holds? met(hamlet)");
      game.Frames(2);

      Assert.EndsWith("> holds? met(hamlet)\nFalse", ((TextMeshProUGUI)Part("output")).text);

      // erase: the main scene is loaded again, before any of the old one's updates.
      var boss = game.Boss;
      ((TMP_InputField)Part("input")).onSubmit.Invoke("erase");
      game.Frames(2);
      Assert.NotEqual(boss, ObjectTracker.Instance.Boss);
      Assert.Empty(game.Exceptions);
    }

    // skiptime triggers the schedule's phony terminal event: time skips ahead until a scene.
    [Fact]
    public void SkipTimeSkipsAhead()
    {
      using var game = new LoopGame();
      Assert.True(game.Until(() => game.Gui.IsExplorationUiActive));
      var start = game.Boss.Info.Time.TotalMinutesF;
      new Console(new GameObject("Console").AddComponent<ElsinoreConsole>()).ProcessCommand("skiptime");
      game.Frames(1);
      Assert.Equal(UiTimeMode.Skipping, game.Boss.Info.TimeMode);
      Assert.True(game.Boss.Info.Time.TotalMinutesF > start + 60);
      Assert.Empty(game.Exceptions);
    }
  }
}
