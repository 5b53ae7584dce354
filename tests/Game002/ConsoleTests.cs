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
  }
}
