/*
 * Drives UI scripts through the engine's frame loop. Each test builds its objects by hand, sets
 * private serialized fields by reflection and steps frames with Loop.Frame to check what changes
 * on which frame. It then destroys its object and runs one more frame.
 */
using Elsinore.Ui;
using Obbevo.Console;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests.Engine
{
  // The engine has one frame loop: every test class that drives it joins this collection, so
  // they never run at the same time.
  [Collection("Engine")]
  public class EngineTests
  {
    class EchoBackend : IConsoleBackend
    {
      /// <summary>
      /// Drops the first five characters, so "echo hi" answers "hi".
      /// </summary>
      public string ProcessCommand(string command) => command.Substring(5);
      public string GetHistoryItem(int index) => null;
    }

    // Sets a serialized field, as the engine does when it loads a scene.
    static void Wire(object target, string field, object value) =>
      target.GetType().GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(target, value);

    [Fact]
    public void ConsoleFocusesItsInputAFrameAfterEnableAndScrollsToTheBottomAfterACommand()
    {
      var go = new GameObject("Console");
      // Inactive while the component is added and wired, so its enable step runs only at
      // SetActive(true), with its fields already set.
      go.SetActive(false);
      var console = go.AddComponent<ConsoleUi>();
      var input = new GameObject("Input").AddComponent<TMP_InputField>();
      var output = new GameObject("Output").AddComponent<TextMeshProUGUI>();
      var scroll = new GameObject("Scroll").AddComponent<ScrollRect>();
      scroll.verticalScrollbar = new GameObject("Bar").AddComponent<Scrollbar>();
      Wire(console, "input", input);
      Wire(console, "output", output);
      Wire(console, "scrollRect", scroll);
      console.Backend = new EchoBackend();

      go.SetActive(true);
      Assert.False(input.isFocused);
      Loop.Frame(0.02f);
      Assert.True(input.isFocused);

      // Set to the top first: the submit leaves it there, and only the following frame moves it to
      // 0, the bottom.
      scroll.verticalScrollbar.value = 1;
      input.onSubmit.Invoke("echo hi");
      Assert.Equal("\n> echo hi\nhi", output.text);
      Assert.Equal(1, scroll.verticalScrollbar.value);
      Loop.Frame(0.02f);
      Assert.Equal(0, scroll.verticalScrollbar.value);
      Object.Destroy(go);
      Loop.Frame(0.02f);
    }

    [Fact]
    public void FpsCounterFindsItsTextInStartAndShowsTheAverageAfterHalfASecond()
    {
      Time.timeScale = 1;
      var go = new GameObject("DebugUI");
      new GameObject("FPSCounterText").AddComponent<Text>().transform.SetParent(go.transform);
      go.AddComponent<DebugUI>();
      var text = go.GetComponentInChildren<Text>();

      // 24 frames of 0.02 s make 0.48 s, under half a second, so nothing is shown yet; after two
      // more, 1 / 0.02 s gives 50 frames a second.
      for (int i = 0; i < 24; i++) Loop.Frame(0.02f);
      Assert.Equal("", text.text);
      for (int i = 0; i < 2; i++) Loop.Frame(0.02f);
      Assert.Equal("50.00 FPS", text.text);
      Object.Destroy(go);
      Loop.Frame(0.02f);
    }
  }
}
