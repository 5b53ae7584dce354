using System;
using System.IO;
using System.Runtime.CompilerServices;
using Elsinore;
using Elsinore.Game;
using Elsinore.Game.Preference;
using UnityEngine;
using Xunit;

namespace Tests.Game002
{
  /// <summary>
  /// Boots once per run, as the game does (GameInitialization keeps its state in statics): a
  /// working folder with the shipped config.json and Content, and a debug.json that points the
  /// save folder at a scratch folder holding a preferences file. The main mode's content is
  /// compiled there too (GameInitialization caches it), then the working folder is restored.
  /// Usable as a class fixture: constructing it boots (once).
  /// </summary>
  public sealed class BootedGame
  {
    public BootedGame() { _ = Data; }

    static string Shipped([CallerFilePath] string here = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "..", "..", "002_Elsinore"));

    static readonly string work = Directory.CreateTempSubdirectory("boot").FullName;
    public static readonly string Saves = Path.Combine(work, "saves");

    static void Copy(string from, string to)
    {
      Directory.CreateDirectory(to);
      foreach (var f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
      foreach (var d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
    }

    static readonly Lazy<ElsinoreDataEx> data = new Lazy<ElsinoreDataEx>(() =>
    {
      File.Copy(Path.Combine(Shipped(), "config.json"), Path.Combine(work, "config.json"));
      Copy(Path.Combine(Shipped(), "Content"), Path.Combine(work, "Content"));
      Copy(Path.Combine(Shipped(), "Resources"), Path.Combine(work, "Resources"));
      // A nod for the courtiers' animation controller (the shipped content lists none).
      var schedule = Path.Combine(work, "Content", "MainGame", "schedule.json");
      File.WriteAllText(schedule, File.ReadAllText(schedule).Replace("\"closeups\"",
        "\"animations\": [ { \"controller\": \"courtier\", \"animations\": [ { \"param\": \"am_nod\", \"states\": [ \"idle_loop\" ], \"endstate\": \"nod\" } ] } ],\n  \"closeups\""));
      File.WriteAllText(Path.Combine(work, "debug.json"), "{\"overrideSaveFolder\": \"" + Saves + "\"}");
      Directory.CreateDirectory(Saves);
      var prefs = Preferences.Default;
      prefs.Audio.MasterVolume = 40;
      GameRunner.SavePreferencesJson<Preferences>(Saves, prefs.ToJson());

      var oldDir = Environment.CurrentDirectory;
      Environment.CurrentDirectory = work;
      try
      {
        new GameObject("Boot").AddComponent<GameInitialization>();
        return GameInitialization.GameDataForMode(GameMode.MainGame);
      }
      finally { Environment.CurrentDirectory = oldDir; }
    });

    /// <summary>The main mode's compiled content.</summary>
    public static ElsinoreDataEx Data => data.Value;
  }

  [Collection("Engine")]
  public class BootSaveTests
  {
    [Fact]
    public void AwakeLoadsConfigAndPreferencesAndOpensTheLog()
    {
      Assert.NotNull(BootedGame.Data);
      Assert.True(GameInitialization.IsDebugMode);
      Assert.Equal(GameMode.MainGame, GameInitialization.GameConfig.StartingState);
      Assert.Equal(BootedGame.Saves, SaveLoad.SaveFileDirectory);
      Assert.Equal(40, GameInitialization.LoadedPreferences.Audio.MasterVolume);

      Elsinore.Logging.Logger.GameTime = new GameTime(2, 75);
      Elsinore.Logging.Logger.LoopStarted(2);
      Elsinore.Logging.Logger.Flush();
      var line = File.ReadAllText(Path.Combine(BootedGame.Saves, "elsinore_log.json"));
      Assert.Contains("\"gtime\":{\"loop\":2,\"minutes\":75}, \"type\":2, \"detail\":{\"loop\":2}}", line);
    }

    [Fact]
    public void QuickSaveWritesMidLoopProgressThatLoadDataReadsBack()
    {
      var scene = MainScene.Build();
      var boss = scene[2].GetComponent<ImTheBoss>();
      var svld = GlobalSingletonifier.instance.GetComponent<SaveLoad>();

      new QuickSaver().QuickSaveFull(svld, boss.Info);
      svld.Data = null;

      Assert.True(svld.LoadData(GameMode.MainGame));
      Assert.Equal(boss.Info.State.Time.Loop, svld.Data.Loop);
      Assert.Equal(boss.Info.Time.TotalMinutesF, svld.Data.InLoop.Value.TotalMinutes);
      MainScene.Destroy(scene);
    }
  }
}
