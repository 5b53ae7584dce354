using System.Linq;
using System.Reflection;
using Elsinore;
using Elsinore.Game;
using Elsinore.Ui;
using Microsoft.FSharp.Core;
using Obbevo;
using TMPro;
using UnityEngine;
using Xunit;

namespace Tests.Game002
{
  [Collection("Engine")]
  public class LoopTests
  {
    static readonly Predicate Met = new Predicate("met", 1);

    // The meeting makes Ophelia meet Hamlet (a fact of this loop only); the reset button is
    // unlocked (a fact the loops keep). The reset button asks first; yes starts the next loop.
    [Fact]
    public void ResettingTheLoopStartsTheNextWithTheKeptFacts()
    {
      using var game = new LoopGame();
      Assert.True(game.Until(() => game.Gui.IsExplorationUiActive));
      var state = game.Boss.Info.State;
      // Unlocked, its tutorial seen.
      state.Logic.Assert(Model.Atom.LoopResetUiEnabled, Model.EmptyOrigin(state));
      state.Logic.Assert(Model.Atom.LoopResetUiNotified, Model.EmptyOrigin(state));
      Assert.True(game.Until(() => state.Logic.FactsOf(Met).Length == 1, 300));
      // The meeting's scene makes the player aware of it: Hamlet's timeline shows it past.
      var timeline = Timeline.CreateTimelines(DebugConfig.Default, state, null, new[] { new CharacterId("hamlet") }).Single().Item2;
      Assert.Equal("meeting", Assert.IsType<TimelineType.Event>(Assert.Single(timeline).Type).Item.bmj.Name);

      game.Canvas<ExplorationUI>().GetButtons().Reset.Button.OnClick.Invoke();
      Assert.True(game.Until(() => game.Gui.CurrentlyActiveRootCanvas is GenericDialogBoxUI, 10));
      game.Click((GenericDialogBoxUI)game.Gui.CurrentlyActiveRootCanvas, "Yes");
      game.Frames(2);

      var next = game.Boss.Info.State;
      Assert.Equal(1, next.Time.Loop);
      Assert.True(next.Logic.IsTrue(Model.Atom.LoopResetUiEnabled));
      Assert.Empty(next.Logic.FactsOf(Met));
      Assert.True(game.Until(() => game.Gui.IsExplorationUiActive));
      Assert.True(game.Until(() => next.Logic.FactsOf(Met).Length == 1, 300));
      Assert.Empty(game.Exceptions);
    }

    // The pause menu resumes; its quit button saves mid-loop (quick save). The next start shows
    // the title with Continue, which goes on from the saved minute and facts.
    [Fact]
    public void QuittingMidLoopSavesAndTheTitleScreenContinuesFromThere()
    {
      float saved;
      using (var game = new LoopGame())
      {
        Assert.True(game.Until(() => game.Boss.Info.State.Logic.FactsOf(Met).Length == 1, 300));
        var pauseButton = game.Canvas<ExplorationUI>().GetButtons().Pause.Button;
        var pause = game.Canvas<PauseUI>();
        pauseButton.OnClick.Invoke();
        Assert.True(game.Until(() => pause.isActiveAndEnabled, 5));
        Assert.Equal(UiTimeMode.Paused, game.Boss.Info.TimeMode);
        LoopGame.Button(pause, "ResumeButton").OnClick.Invoke();
        Assert.True(game.Until(() => !pause.isActiveAndEnabled && game.Boss.Info.TimeMode == UiTimeMode.Running, 10));

        pauseButton.OnClick.Invoke();
        Assert.True(game.Until(() => pause.isActiveAndEnabled, 5));
        saved = game.Boss.Info.Time.TotalMinutesF;
        LoopGame.Button(pause, "QuitButton").OnClick.Invoke();
        Assert.Contains("The last autosave was 0 seconds ago", pause.GetComponentsInChildren<TextMeshProUGUI>().Select(t => t.text).Single(t => t?.StartsWith("Quit Game?") == true));
        Assert.Empty(game.Exceptions);
      }

      using var again = new LoopGame(keepSave: true);
      var title = again.Canvas<SplashScreenUI>();
      Assert.True(title.isActiveAndEnabled);
      again.Frames(5);
      Assert.Equal(saved, again.Boss.Info.Time.TotalMinutesF);
      Assert.False(LoopGame.Button(title, "StartTutorialButton").gameObject.activeSelf);
      LoopGame.Button(title, "ContinueButton").OnClick.Invoke();
      Assert.True(again.Until(() => again.Gui.IsExplorationUiActive));
      Assert.Single(again.Boss.Info.State.Logic.FactsOf(Met));
      Assert.True(again.Until(() => again.Boss.Info.Time.TotalMinutesF > saved + 1));
      Assert.Empty(again.Exceptions);
    }

    // A mid-loop save of loop 1 continues on loop 1's clock, and logs loop 1.
    [Fact]
    public void ContinuingALaterLoopRunsOnItsClock()
    {
      var data = BootedGame.Data;
      var state = GameRunner.ResetGameStateForNextLoop(data, GameRunner.ResetGameStateForNextLoop(data, GameRunner.CreateInitialState(data)));
      var inLoop = new GameRunner.WithinLoopSaveData(GameRunner.MidLoopDataVersion, Scheduler.serialize(state.Schedule), 5f, new GameRunner.StageDirectionState[0], new Obbevo.IO.Json.JsonValue[0], new Obbevo.IO.Json.JsonValue[0]);
      GameRunner.SaveProgress(BootedGame.Saves, GameMode.MainGame, GameRunner.ProgressFromState(null, state, FSharpOption<GameRunner.WithinLoopSaveData>.Some(inLoop), GameMode.MainGame));

      using var game = new LoopGame(keepSave: true);
      LoopGame.Button(game.Canvas<SplashScreenUI>(), "ContinueButton").OnClick.Invoke();
      Assert.True(game.Until(() => game.Boss.Info.Time.TotalMinutesF > 7));
      Assert.Equal((1, 1), (game.Boss.Info.Time.Loop, Elsinore.Logging.Logger.GameTime.Loop));
    }

    // The corner buttons open the journal (its three tabs), the map (which asks to go to a room
    // by its name) and the log; each closes back to exploration. The pause menu's preferences
    // show their rows.
    [Fact]
    public void TheScreensOpenFromExplorationAndCloseBackToIt()
    {
      using var game = new LoopGame();
      Assert.True(game.Until(() => game.Gui.IsExplorationUiActive));
      var buttons = game.Canvas<ExplorationUI>().GetButtons();

      buttons.Journal.Button.OnClick.Invoke();
      var journal = game.Canvas<JournalUI>();
      Assert.True(game.Until(() => journal.isActiveAndEnabled, 5));
      Assert.True(journal.LeadsTab.isActiveAndEnabled);
      journal.CharactersToggle.IsOn = true;
      Assert.True(journal.CharactersTab.isActiveAndEnabled);
      Assert.False(journal.LeadsTab.isActiveAndEnabled);
      journal.HearsayToggle.IsOn = true;
      Assert.True(journal.HearsayTab.isActiveAndEnabled);
      ((IModalControl)journal).CloseButton.OnClick.Invoke();
      Assert.True(game.Until(() => game.Gui.IsExplorationUiActive, 10));

      buttons.MiniMap.GetComponent<ElsinoreButton>().OnClick.Invoke();
      var map = game.Canvas<MapUI>();
      Assert.True(game.Until(() => map.isActiveAndEnabled, 5));
      var player = ObjectTracker.Instance.Player;
      var hall = ObjectTracker.Instance.RoomMarker(new RoomId("hall")).transform.position;
      player.Teleport(hall + new Vector3(3, 0, 0));
      Assert.Equal(3, Vector3.Distance(player.transform.position, hall), 3);
      map.GetComponentsInChildren<ElsinoreButton>().Single(b => b.name == "hall").OnClick.Invoke();
      Assert.Contains("Go to hall?", map.GetComponentsInChildren<TextMeshProUGUI>().Select(t => t.text));
      game.Click(map, "Yes");
      Assert.True(game.Until(() => game.Gui.IsExplorationUiActive, 10));
      Assert.True(game.Until(() => Vector3.Distance(player.transform.position, hall) < 0.1f, 100));

      buttons.LogButton.OnClick.Invoke();
      var log = game.Canvas<LogUI>();
      Assert.True(game.Until(() => log.isActiveAndEnabled, 5));
      ((IModalControl)log).CloseButton.OnClick.Invoke();
      Assert.True(game.Until(() => !log.isActiveAndEnabled && game.Gui.IsExplorationUiActive, 10));

      buttons.Pause.Button.OnClick.Invoke();
      var pause = game.Canvas<PauseUI>();
      Assert.True(game.Until(() => pause.isActiveAndEnabled, 5));
      LoopGame.Button(pause, "PreferencesButton").OnClick.Invoke();
      var prefs = game.Canvas<PreferencesUI>();
      Assert.True(game.Until(() => prefs.isActiveAndEnabled, 5));
      var rows = (PreferencesUI.GamePreferenceUI)typeof(PreferencesUI).GetField("gameUi", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(prefs);
      Assert.True(rows.TextSpeed.isActiveAndEnabled);
      Assert.Empty(game.Exceptions);
    }

    // The scene holds what the sound manager and the tutorial prompt look up: a sound of no place
    // plays on the camera's listener, music on its emitter; the prompt points at its button.
    [Fact]
    public void SoundsHaveTheirListenerAndMusicEmitterAndATutorialPromptShows()
    {
      using var game = new LoopGame();
      Assert.True(game.Until(() => game.Gui.IsExplorationUiActive));
      var sound = ObjectTracker.Instance.SoundManager;
      sound.PlaySceneSound(null, "Play_Bell", null);
      sound.PlayMusicSound(null, "Play_Bell");
      Assert.NotEqual(0u, sound.GetMusicPlayingID());
      game.Gui.SetTutorialButton(TutorialPromptUI.TutorialButtonType.Journal);
      game.Gui.ActivateTutorialPrompt();
      game.Frames(2);
      Assert.True(game.Gui.IsTutorialPromptActive());
      Assert.Empty(game.Exceptions);
    }

    // With the ending book (and come from it), the farewell event's scene ends the game
    // offering its ending; choosing it resets the loop into the ending screen, which plays the
    // ending scene and then goes to the credits scene, the save deleted: the credits roll beside
    // the ending's picture.
    [Fact]
    public void ChoosingAnEndingPlaysItsSceneThenTheCredits()
    {
      using var game = new LoopGame();
      var state = game.Boss.Info.State;
      state.Logic.Assert(Model.Atom.HaveEndingBook, Model.EmptyOrigin(state));
      state.Logic.Assert(Model.Atom.SceneAccessedFromEndingUi, Model.EmptyOrigin(state));
      var gameOver = game.Canvas<GameOverUI>();
      var dialogue = game.Canvas<DialogueUI>();
      Assert.True(game.Until(() =>
      {
        if (dialogue.isActiveAndEnabled) LoopGame.Button(dialogue, "NextDialogueButton").OnClick.Invoke();
        return gameOver.isActiveAndEnabled;
      }, 400));
      LoopGame.Button(gameOver, "ConfirmEndingButton").OnClick.Invoke();
      game.Click(gameOver, "Choose This Ending");

      var ending = game.Canvas<EndingSceneUI>();
      Assert.True(game.Until(() => ending.isActiveAndEnabled, 100));
      var farewell = new EndingId("farewell");
      Assert.True(game.Boss.Info.State.Logic.IsTrue(Model.Atom.EndingConfirmed(farewell)));
      T Part<T>(string field) => (T)typeof(EndingSceneUI).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ending);
      Assert.True(game.Until(() => Part<TextMeshProUGUI>("EndingText").text == "And so I left Elsinore.", 100));
      var next = Part<UnityEngine.UI.Button>("FunctionalTextAdvanceButton");
      Assert.True(game.Until(() => { next.onClick.Invoke(); return CreditsPlayer.SelectedEnding.Equals(farewell); }, 200));
      Assert.False(System.IO.File.Exists(System.IO.Path.Combine(BootedGame.Saves, "progress.json")));
      Assert.True(game.Until(() => Object.FindObjectOfType<CreditsPlayer>()?.GetComponentInChildren<TextMeshProUGUI>().text.Contains("Thanks for playing!") == true, 20));
      Assert.Equal("farewell", Object.FindObjectOfType<CreditsPlayer>().GetComponentsInChildren<UnityEngine.UI.Image>().Single(i => i.name == "Picture").transform.parent.name);
      Assert.Empty(game.Exceptions);
    }
  }
}
