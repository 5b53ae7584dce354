using Elsinore.Ui;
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
