/*
 * Test helpers and screen tests for the main scene's UI. `Wire` sets a serialized field by
 * reflection, and `Part` puts a component on a new child. `Main` builds the main scene plus an
 * event system and a GUI whose required canvases sit under an inactive holder, then switches the
 * scene's scripts off. Each test builds one screen inactive, wires its fields, activates it, then
 * drives it by frames, button invokes or direct calls. Finally it checks the game state or the
 * screen's contents and destroys everything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Elsinore;
using Elsinore.Game;
using Elsinore.Game.Preference;
using Elsinore.Ui;
using Obbevo.Console;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests.Game002
{
  static class UiScene
  {
    const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    // Sets a serialized field, as the engine does when it loads a scene.
    public static void Wire(object target, string field, object value)
    {
      // Walks from the runtime type up through its base types, because a private field declared on
      // a base class is not found through the derived type. `DeclaredOnly` keeps each lookup to a
      // single level.
      for (var t = target.GetType(); t != null; t = t.BaseType)
      {
        var f = t.GetField(field, Fields | BindingFlags.DeclaredOnly);
        if (f != null) { f.SetValue(target, value); return; }
      }
      // A field name that matches nowhere in the chain throws with the name as its message,
      // instead of leaving the field unset.
      throw new ArgumentException(field);
    }

    // A component on a new child of parent (woken only once its parent is active).
    public static T Part<T>(Transform parent, string name) where T : Component
    {
      var g = new GameObject(name);
      g.transform.SetParent(parent);
      return g.AddComponent<T>();
    }

    /// <summary>
    /// The main scene (MainScene) with an event system and a GUI with its portraits, whose
    /// click-catcher prefab, tutorial prompt, scene fade, exploration canvas and console are closed. The scene's own scripts are then switched off, so the frames a
    /// test runs drive only the screen under test (input still answers, all buttons up).
    /// </summary>
    public static GameObject[] Main()
    {
      // The value is thrown away; only the access matters, and it happens before the GUI and the
      // scene are built.
      _ = BootedGame.Data;
      var events = new GameObject("EventSystem");
      events.AddComponent<UnityEngine.EventSystems.EventSystem>();
      var gui = new GameObject("Gui").AddComponent<AllTheGui>();
      // The holder stays inactive, so the console, prompt, fade and exploration canvases created
      // under it never wake.
      var closed = new GameObject("Closed");
      closed.SetActive(false);
      var console = Part<ConsoleRunner>(closed.transform, "Console");
      Wire(console, "canvas", Part<ConsoleUi>(closed.transform, "ConsoleCanvas"));
      Wire(gui, "console", console);
      Wire(gui, "tutorialPromptCanvas", Part<TutorialPromptUI>(closed.transform, "Prompt"));
      Wire(gui, "sceneFadeCanvas", Part<FadeUI>(closed.transform, "SceneFadeCanvas"));
      Wire(gui, "mainCanvas", Part<ExplorationUI>(closed.transform, "Exploration"));
      var portraits = gui.gameObject.AddComponent<CharacterSpriteLoader>();
      gui.Settings = new UiSettings();
      Wire(gui.Settings, "clickCatcherPrefab", Part<Button>(closed.transform, "ClickCatcherPrefab"));
      // `IsInitialized` is set through reflection on the property, so the GUI counts as set up
      // without running its own initialization.
      typeof(AllTheGui).GetProperty("IsInitialized").SetValue(gui, true);
      var scene = MainScene.Build().Concat(new[] { events, gui.gameObject, closed }).ToArray();
      portraits.Initialize();
      // `true` includes components on inactive children, so scripts under the closed holder are
      // switched off as well.
      foreach (var b in scene.SelectMany(o => o.GetComponentsInChildren<MonoBehaviour>(true)))
        if (!(b is PlayerInputManaged) && !(b is UnityEngine.EventSystems.EventSystem)) b.enabled = false;
      return scene;
    }
  }

  [Collection("Engine")]
  public class UiScreensTests
  {
    static ElsinoreButton Button(Transform parent, string name) => UiScene.Part<ElsinoreButton>(parent, name);

    /// <summary>
    /// A nominal slider gets its two step buttons and its label as children of the slider itself.
    /// </summary>
    static NominalValueSlider Nominal(Transform parent, string name)
    {
      var s = UiScene.Part<NominalValueSlider>(parent, name);
      UiScene.Wire(s, "DownButton", Button(s.transform, "Down"));
      UiScene.Wire(s, "UpButton", Button(s.transform, "Up"));
      UiScene.Wire(s, "Text", UiScene.Part<TextMeshProUGUI>(s.transform, "Text"));
      return s;
    }

    static NumericalValueSlider Numerical(Transform parent, string name)
    {
      var s = UiScene.Part<NumericalValueSlider>(parent, name);
      UiScene.Wire(s, "Slider", UiScene.Part<UiSlider>(s.transform, "Slider"));
      UiScene.Wire(s, "Text", UiScene.Part<TextMeshProUGUI>(s.transform, "Text"));
      return s;
    }

    [Fact]
    public void ConfirmingPreferencesPutsTheEditedCopyInTheGameAndSavesIt()
    {
      var scene = UiScene.Main();
      var root = new GameObject("Preferences");
      root.SetActive(false);
      var r = root.transform;
      var ui = root.AddComponent<PreferencesUI>();
      var tabs = new GameObject("Tabs").transform;
      tabs.SetParent(r);
      var toggles = new Dictionary<string, UiToggle>();
      var tab = new Dictionary<string, Transform>();
      // Field names are built from the tab name, so `audio` wires `audioToggle` and `audioTab`.
      // The dictionaries keep the toggles and tab transforms for later lines.
      foreach (var name in new[] { "gameplay", "graphics", "audio" })
      {
        UiScene.Wire(ui, name + "Toggle", toggles[name] = UiScene.Part<UiToggle>(r, name + "Toggle"));
        var group = UiScene.Part<VerticalLayoutGroup>(tabs, name + "Tab");
        UiScene.Wire(ui, name + "Tab", group);
        tab[name] = group.transform;
      }
      var master = Numerical(tab["audio"], "Master");
      UiScene.Wire(ui, "gameUi", new PreferencesUI.GamePreferenceUI { TextSpeed = Nominal(tab["gameplay"], "TextSpeed"), EraseData = Button(tab["gameplay"], "Erase") });
      UiScene.Wire(ui, "graphicsUi", new PreferencesUI.GraphicsPreferenceUI { Quality = Nominal(tab["graphics"], "Quality"), Resolution = Nominal(tab["graphics"], "Resolution"), ScreenMode = Nominal(tab["graphics"], "ScreenMode") });
      UiScene.Wire(ui, "audioUi", new PreferencesUI.AudioPreferenceUI { MasterVolume = master, MusicVolume = Numerical(tab["audio"], "Music"), EffectsVolume = Numerical(tab["audio"], "Effects"), VoiceVolume = Numerical(tab["audio"], "Voice") });
      var confirm = Button(r, "Confirm");
      UiScene.Wire(ui, "confirmButton", confirm);
      UiScene.Wire(ui, "cancelButton", Button(r, "Cancel"));
      root.SetActive(true);
      // `Initialize` runs after activation and before `Activate`, and one frame then runs with the
      // screen open.
      ui.Initialize();
      ((IActivatableModalCanvas) ui).Activate();
      Loop.Frame(0.02f);
      var state = ObjectTracker.Instance.Info.State;
      var before = state.Preferences;
      // A gamepad's navigation selects a tab's toggle or a button; each shows its state.
      toggles["audio"].Select();
      // Selecting the toggle marks it `Hovered`, while selecting the button leaves its state
      // `Normal`.
      Assert.Equal(InteractionState.Hovered, toggles["audio"].InteractionState);
      confirm.Select();
      Assert.Equal(InteractionState.Normal, ((IUiStateInteractable)confirm).InteractionState);

      toggles["audio"].IsOn = true;
      master.GetComponentInChildren<UiSlider>().value = 70;
      Assert.NotEqual(70, before.Audio.MasterVolume);
      confirm.OnClick.Invoke();

      Assert.Equal(70, state.Preferences.Audio.MasterVolume);
      // Reads the preferences back from the save store, so the value checked is the one written by
      // the confirm.
      var saved = GameRunner.LoadPreferences(Preferences.FromJson, BootedGame.Saves);
      Assert.Equal(70, saved.Value.Audio.MasterVolume);
      MainScene.Destroy(scene, root);
    }

    [Fact]
    public void TheConsoleRunsATypedCommandOnTheGame()
    {
      var scene = UiScene.Main();
      var root = new GameObject("Console");
      root.SetActive(false);
      var runner = root.AddComponent<ConsoleRunner>();
      var canvas = UiScene.Part<ConsoleUi>(root.transform, "Canvas");
      var input = UiScene.Part<TMP_InputField>(canvas.transform, "Input");
      var output = UiScene.Part<TextMeshProUGUI>(canvas.transform, "Output");
      var scroll = UiScene.Part<ScrollRect>(canvas.transform, "Scroll");
      scroll.verticalScrollbar = UiScene.Part<Scrollbar>(scroll.transform, "Bar");
      UiScene.Wire(canvas, "input", input);
      UiScene.Wire(canvas, "output", output);
      UiScene.Wire(canvas, "scrollRect", scroll);
      UiScene.Wire(runner, "canvas", canvas);
      UiScene.Wire(runner, "implementation", UiScene.Part<ElsinoreConsole>(root.transform, "Commands"));
      root.SetActive(true);
      Loop.Frame(0.02f);

      // Submitting the input field runs the line as a command.
      input.onSubmit.Invoke("status meeting");

      // The output shows the typed line after a newline and a `> ` prompt, then the answer on its
      // own line.
      Assert.Equal("\n> status meeting\nPending", output.text);
      MainScene.Destroy(scene, root);
    }

    [Fact]
    public void OpeningTheTimelineSimulatesTheLoopAndShowsACharactersComingEvent()
    {
      var scene = UiScene.Main();
      // The prefabs go under the inactive holder, so they never wake or draw by themselves; only
      // their instances do.
      var prefabs = scene.Single(o => o.name == "Closed").transform;
      var state = ObjectTracker.Instance.Info.State;
      // Invites the game to the meeting before the timeline simulates, so the event appears in
      // Hamlet's row.
      state.Logic.Assert(Model.Atom.Invited(new HEventId("meeting")), Model.EmptyOrigin(state));
      var root = new GameObject("Timeline");
      root.SetActive(false);
      var ui = root.AddComponent<TimelineUI>();
      var rows = UiScene.Part<VerticalLayoutGroup>(root.transform, "Rows");
      var portrait = UiScene.Part<CharacterPortrait>(prefabs, "Portrait");
      UiScene.Wire(portrait, "Portrait", UiScene.Part<Image>(portrait.transform, "Image"));
      var icon = UiScene.Part<TimelineIcon>(prefabs, "Icon");
      foreach (var image in new[] { "BackgroundImage", "BackgroundImageRight", "BackgroundImageCenter", "BorderImage" })
        UiScene.Wire(icon, image, UiScene.Part<Image>(icon.transform, image));
      foreach (var marker in new[] { "DeathIcon", "AttendedIcon", "MissedIcon" })
        UiScene.Wire(icon, marker, UiScene.Part<Image>(icon.transform, marker).gameObject);
      UiScene.Wire(ui, "Rows", rows);
      UiScene.Wire(ui, "RowPrefab", UiScene.Part<HorizontalLayoutGroup>(prefabs, "Row"));
      UiScene.Wire(ui, "PortraitPrefab", portrait);
      UiScene.Wire(ui, "IconPrefab", icon);
      root.SetActive(true);

      ((IActivatableModalCanvas) ui).Activate();

      // The static `LastCalculatedGameState` is the simulated state; its time lying past the live
      // state's shows the loop was played forward.
      Assert.True(TimelineUI.LastCalculatedGameState.Schedule.CurrentTime > state.Schedule.CurrentTime);
      // A row for each character but the player (Horatio's is empty); Hamlet's holds the meeting.
      var row = rows.GetComponentsInChildren<HorizontalLayoutGroup>().Single(r => r.GetComponentInChildren<CharacterPortrait>().Character == new CharacterId("hamlet"));
      Assert.Null(ui.GetTimelineIcon(isPastIcon: true));
      Assert.Same(row.transform, ui.GetTimelineIcon(isPastIcon: false).transform.parent);
      MainScene.Destroy(scene, root);
    }

    [Fact]
    public void FadingToAColourAndBackFadesBackInOverTheSecondDuration()
    {
      var scene = UiScene.Main();
      var info = ObjectTracker.Instance.Info;
      // Sets the info's `AnimationTime` by reflection and then runs one frame, so the fades
      // advance by that time and not by the frame's delta.
      void At(float animationTime)
      {
        info.GetType().GetProperty("AnimationTime").SetValue(info, animationTime);
        Loop.Frame(0.02f);
      }
      var root = new GameObject("Fades");
      root.SetActive(false);
      // Each fade canvas gets a `CanvasGroup` and its four colour images, and is wired into the
      // GUI field of the same name, so the transitions find it there.
      FadeUI Fade(string name)
      {
        var fade = UiScene.Part<FadeUI>(root.transform, name);
        fade.gameObject.AddComponent<CanvasGroup>();
        foreach (var image in new[] { "BlackFadeImage", "WhiteFadeImage", "PainFadeImage", "FireFadeImage" })
          UiScene.Wire(fade, image, UiScene.Part<Image>(fade.transform, image).gameObject);
        UiScene.Wire(ObjectTracker.Instance.Gui, name, fade);
        return fade;
      }
      var above = Fade("aboveUiFadeCanvas");
      var below = Fade("fadeCanvas");
      root.SetActive(true);
      above.Initialize();
      below.Initialize();
      bool middle = false, done = false;

      // Fades to black over one second and back over one second. `middle` is set once black is
      // reached and `done` once the way back ends.
      new AllTheGui.UiTransitions(ObjectTracker.Instance.Gui, null).FadeUiToAndBack(FadeColor.Black, 1f, 1f, () => middle = true, () => done = true);
      At(1f);
      Assert.True(middle);
      Assert.False(done);
      At(1.5f);
      // At 1.5, half of the one-second fade back has passed, so the canvas alpha is expected to
      // read 0.5 to three decimals.
      Assert.Equal(0.5f, above.GetComponent<CanvasGroup>().alpha, 3);
      At(2f);

      Assert.True(done);
      // At 2 the fade back is over, so the alpha is exactly 0 and `done` has been called.
      Assert.Equal(0f, above.GetComponent<CanvasGroup>().alpha);
      MainScene.Destroy(scene, root);
    }
  }
}
