using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Elsinore.Ui;
using UnityEngine;

namespace Tests.Game002
{
  /// <summary>
  /// The whole game as the start runs it (host's Boot: loading scene, content, save, main scene),
  /// in BootedGame's working folder (its config, content and save folder), in this process.
  /// A new game unless the save is kept. Dispose ends the scene as a scene change does and
  /// drops the persistent object.
  /// </summary>
  sealed class LoopGame : IDisposable
  {
    readonly string oldDir = Environment.CurrentDirectory;
    public ImTheBoss Boss { get; private set; }

    /// <summary>The exceptions the game logged since the start.</summary>
    public readonly List<string> Exceptions = new List<string>();

    public LoopGame(bool keepSave = false)
    {
      _ = BootedGame.Data;
      if (!keepSave) File.Delete(Path.Combine(BootedGame.Saves, "progress.json"));
      Environment.CurrentDirectory = Path.GetDirectoryName(BootedGame.Saves);
      Application.logMessageReceivedThreaded += OnLog;
      // A new start of the program: the title has not been shown yet.
      SplashScreenUI.haveShownSplashScreen = false;
      Boss = global::Host.Program.Boot();
    }

    public AllTheGui Gui => ObjectTracker.Instance.Gui;

    /// <summary>The GUI's canvas of that kind, open or closed.</summary>
    public T Canvas<T>() where T : Component => Gui.GetComponentInChildren<T>(true);

    /// <summary>Clicks the button of that label under the object (as the player would).</summary>
    public void Click(Component under, string label) =>
      under.GetComponentsInChildren<ElsinoreButton>().Single(b => b.GetComponent<TextContainer>()?.Text?.text == label).OnClick.Invoke();

    /// <summary>The button a screen's serialized field holds (the scene's buttons carry no label here).</summary>
    public static ElsinoreButton Button(object screen, string field) =>
      (ElsinoreButton)screen.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(screen);

    public void Frames(int n, float seconds = 0.1f)
    {
      for (var i = 0; i < n; i++) Loop.Frame(seconds);
    }

    /// <summary>Runs frames until the condition holds (at most n).</summary>
    public bool Until(Func<bool> done, int n = 200)
    {
      for (var i = 0; i < n && !done(); i++) Loop.Frame(0.1f);
      return done();
    }

    void OnLog(string message, string stack, LogType type)
    {
      if (type == LogType.Exception) Exceptions.Add(message + stack);
    }

    public void Dispose()
    {
      Application.logMessageReceivedThreaded -= OnLog;
      UnityEngine.SceneManagement.SceneManager.LoadScene("none");
      Loop.Frame(0.02f);
      if (GlobalSingletonifier.instance) { GlobalSingletonifier.instance.gameObject.SetActive(false); UnityEngine.Object.Destroy(GlobalSingletonifier.instance.gameObject); }
      Loop.Frame(0.02f);
      Environment.CurrentDirectory = oldDir;
    }
  }
}
