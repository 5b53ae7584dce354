using System.Linq;
using System.Reflection;
using Elsinore;
using Elsinore.Game;
using Elsinore.Ui;
using TMPro;
using UnityEngine;
using Xunit;

namespace Tests.Game002
{
  /// <summary>
  /// Talking, presenting, following and observing in the running game (host's Boot), on the
  /// shipped main mode: Horatio (minor) has smalltalk telling the ghost rumour, Hamlet (major)
  /// has a scene for it; the letter and the cat have observation scenes, the letter a close-up.
  /// </summary>
  [Collection("Engine")]
  public class PlayTalkTests
  {
    static T Part<T>(object ui, string field) => (T)ui.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ui);

    /// <summary>The dialogue box's speaker and line (as the player reads it, markup dropped).</summary>
    static string Line(LoopGame game)
    {
      var ui = game.Canvas<DialogueUI>();
      return Part<TextMeshProUGUI>(ui, "DialogueName").text + ": " + Part<TextMeshProUGUI>(ui, "DialogueText").text.Split('>').Last();
    }

    /// <summary>Clicks on until the line changes or the scene ends (the first click only ends the typing).</summary>
    static void Next(LoopGame game)
    {
      var line = Line(game);
      for (var i = 0; i < 4 && Line(game) == line && ObjectTracker.Instance.GetComponent<ScheduleManager>().IsPlayerViewingScene; i++)
      {
        Part<ElsinoreButton>(game.Canvas<DialogueUI>(), "NextDialogueButton").OnClick.Invoke();
        game.Frames(12);
      }
    }

    static CharacterBehavior Npc(string name) => ObjectTracker.Instance.AllNpcs().Single(n => n.name == name);

    // A minor character's click goes straight to his smalltalk, a one-on-one scene with him; the
    // dialogue box shows it line by line and gives the hearsay.
    [Fact]
    public void SmalltalkShowsItsLinesOneByOneAndEndsBackInExploration()
    {
      using var game = new LoopGame();
      var schedule = ObjectTracker.Instance.GetComponent<ScheduleManager>();
      Assert.True(game.Until(() => game.Gui.IsExplorationUiActive));

      Npc("horatio").Interact(game.Gui.MainCanvas.Transitioner);
      Assert.True(game.Until(() => Line(game) == "Horatio: They say a ghost walks the battlements.", 5));
      Assert.True(schedule.IsCharacterInViewedScene(new CharacterId("horatio")));
      Next(game);
      Assert.Equal("Ophelia: A ghost?", Line(game));
      Next(game);
      Assert.True(game.Until(() => game.Gui.IsExplorationUiActive, 10));
      Assert.Equal("ghost", ObjectTracker.Instance.GetComponent<InfoManager>().AcquiredHearsay.Single().Id.Name);
      Assert.Empty(game.Exceptions);
    }

    // A major character's click opens the action menu: presenting the hearsay plays his scene for
    // it; following walks the player up to him.
    [Fact]
    public void TheNpcMenuPresentsHearsayAndFollows()
    {
      using var game = new LoopGame();
      var tracker = ObjectTracker.Instance;
      Assert.True(game.Until(() => game.Gui.IsExplorationUiActive));
      var state = game.Boss.Info.State;
      state.Logic.Assert(Model.Atom.OwnedInfo(new InformationId("ghost")), Model.EmptyOrigin(state));
      var hamlet = Npc("hamlet");

      hamlet.Interact(game.Gui.MainCanvas.Transitioner);
      Assert.True(game.Until(() => game.Canvas<NpcActionUI>().isActiveAndEnabled, 5));
      Part<ElsinoreButton>(game.Canvas<NpcActionUI>(), "PresentHearsayButton").OnClick.Invoke();
      var present = game.Canvas<PresentUI>();
      Assert.True(game.Until(() => present.isActiveAndEnabled, 5));
      Part<UnityEngine.UI.VerticalLayoutGroup>(present, "HearsayGroup").GetComponentInChildren<UiToggle>().IsOn = true;
      Assert.Equal("\"A ghost? I will watch tonight.\"", Part<TextMeshProUGUI>(present, "PresentPreviewText").text);
      Part<ElsinoreButton>(present, "PresentButton").OnClick.Invoke();
      Assert.True(game.Until(() => Line(game) == "Hamlet: A ghost? I will watch tonight.", 5));
      Next(game);
      Assert.True(game.Until(() => game.Gui.IsExplorationUiActive, 10));
      // The scene records that Hamlet has seen it (the present screen refuses it again); the timeline shows it.
      var timeline = Timeline.CreateTimelines(DebugConfig.Default, state, null, new[] { hamlet.Id }).Single().Item2;
      Assert.Equal(new InformationId("ghost"), Assert.IsType<TimelineType.Present>(Assert.Single(timeline).Type).Item);

      // Hamlet stands in the hall (no doors lead out of limbo here), the player across it.
      tracker.CharacterMovement(hamlet.Id).Teleport(tracker.RoomMarker(new RoomId("hall")));
      tracker.PlayerMove.GetComponent<CharacterMovement>().Teleport(hamlet.transform.position + new Vector3(8, 0, 0));
      hamlet.Interact(game.Gui.MainCanvas.Transitioner);
      Assert.True(game.Until(() => game.Canvas<NpcActionUI>().isActiveAndEnabled, 5));
      Part<ElsinoreButton>(game.Canvas<NpcActionUI>(), "FollowButton").OnClick.Invoke();
      Assert.True(game.Until(() => Vector3.Distance(hamlet.transform.position, tracker.PlayerMove.transform.position) <= 3.01f, 60));
      Assert.Empty(game.Exceptions);
    }

    // Clicking an object or a pet plays its observation scene; the letter's scene shows its
    // close-up, and the scene ends when the close-up is closed.
    [Fact]
    public void ObservingPlaysTheSceneAndTheCloseupHoldsItUntilClosed()
    {
      using var game = new LoopGame();
      var tracker = ObjectTracker.Instance;
      Assert.True(game.Until(() => game.Gui.IsExplorationUiActive));
      var letter = new GameObject("letter");
      letter.transform.SetParent(tracker.RoomMarker(new RoomId("hall")).transform);
      letter.AddComponent<ObservableSceneObject>().SceneName = "ObserveLetter";

      letter.GetComponent<ObservableSceneObject>().OnPointerDown(null);
      Assert.True(game.Until(() => Line(game) == "Ophelia: A letter from Hamlet.", 5));
      Next(game);
      var closeup = game.Canvas<ObjectCloseupUI>();
      Assert.True(game.Until(() => closeup.isActiveAndEnabled, 5));
      Assert.Equal("A letter", Part<TextMeshProUGUI>(closeup, "Title").text);
      game.Frames(10);
      Assert.True(tracker.GetComponent<ScheduleManager>().IsPlayerViewingScene);
      Part<ElsinoreButton>(closeup, "CloseButton").OnClick.Invoke();
      Assert.True(game.Until(() => game.Gui.IsExplorationUiActive, 10));

      tracker.PetManager.Pets.Single().Interact(game.Gui.MainCanvas.Transitioner);
      Assert.True(game.Until(() => Line(game) == "Ophelia: Here, puss.", 5));
      Assert.Empty(game.Exceptions);
    }
  }
}
