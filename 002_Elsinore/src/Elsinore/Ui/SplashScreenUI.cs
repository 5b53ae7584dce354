/*
 * Runs the title menu. Awake hooks the four buttons to their handlers and builds a transition
 * helper. Initialize shows a reset notice if saved data failed to load, then prints the build
 * version. Activate shows either the tutorial or the continue option, depending on whether a saved
 * game is being continued, and starts the menu music and show sound. Disabling the object runs
 * Deactivate, which undoes that audio. The button handlers pass control to the boss object or to
 * the preferences transition.
 */
using System.Text;
using static Elsinore.Ui.AllTheGui;
using Elsinore.Game;
using Rewired;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Elsinore.Ui
{
	public class SplashScreenUI : MonoBehaviour, IRootModalCanvas, IInitializable
	{
		#region inspector
		[SerializeField]
		[Tooltip("The tutorial button, which turns into the demo button in the demo.")]
		private ElsinoreButton StartTutorialButton;
		[SerializeField]
		[Tooltip("The continue button, which unpauses and resumes a saved game.")]
		private ElsinoreButton ContinueButton;
		[SerializeField]
		[Tooltip("The preferences button, which opens the preferences window.")]
		private ElsinoreButton OpenPreferencesButton;
		[SerializeField]
		[Tooltip("The button to quit the game.")]
		private ElsinoreButton QuitButton;
		[SerializeField]
		[Tooltip("The background image that is visible when the player is about to resume a saved game.")]
		private Image ContinueBackgroundImage;
		[SerializeField] private TextMeshProUGUI BuildInfoText;
		#endregion

		private readonly MusicStateId musicState = new MusicStateId("M_Pakke");
		private readonly SoundEventId soundEventShow = new SoundEventId("SplashScreen_Show");
		private readonly SoundEventId soundEventHide = new SoundEventId("SplashScreen_Hide");

		/// <summary>
		/// Activate sets this and nothing here clears it; being static, it outlives any single menu
		/// instance.
		/// </summary>
		public static bool haveShownSplashScreen;

		private UiTransitions transitioner;

		private void Awake()
		{
			StartTutorialButton.OnClick.AddListener(OnTutorialChosen);
			ContinueButton.OnClick.AddListener(OnContinueChosen);
			OpenPreferencesButton.OnClick.AddListener(OnOptionsChosen);
			QuitButton.OnClick.AddListener(OnQuitGameChosen);
			transitioner = new UiTransitions(ObjectTracker.Instance.Gui, this);
		}

		/// <summary>
		/// The menu has no close button, so modal close handling receives null.
		/// </summary>
		ElsinoreButton IModalControl.CloseButton => null;

		void IInitializable.Initialize()
		{
			var objectTracker = ObjectTracker.Instance;

			// Both the close button and Confirm only hide the dialog; the data reset itself is not
			// done here.
			if (SaveLoad.WasDataLoadingIssue)
			{
				var dialog = GuiUtils.AddPrefab<DialogBox>(objectTracker.Gui.Settings.GenericDialogBoxPrefab.DialogBoxPrefab, gameObject);
				dialog.CloseAction = () => { dialog.gameObject.SetActive(false); };
				dialog.AddCloseButton();
				dialog.AddText("Due to substantial changes from recent game updates, your game data and progress must be reset. Thanks for understanding!");
				dialog.AddButton("Confirm", () => { dialog.gameObject.SetActive(false); });
			}

			var sb = new StringBuilder();
			Game.Model.formatBuildVersion(sb, GameInitialization.GameConfig);
			BuildInfoText.SetText(sb);
		}

		public void Activate()
		{
			var areContinuing = ObjectTracker.Instance.Boss.Info.ContinuingGame;
			// Exactly one of the tutorial and continue buttons is visible, and the background
			// image follows the continue button.
			StartTutorialButton.gameObject.SetActive(!areContinuing);
			ContinueButton.gameObject.SetActive(areContinuing);
			ContinueBackgroundImage.gameObject.SetActive(areContinuing);
			ObjectTracker.Instance.SoundManager.SetUnconditionalMusic(musicState.Name);
			ObjectTracker.Instance.SoundManager.PostGlobalEvent(soundEventShow.Name, null);
			
			haveShownSplashScreen = true;
		}

		/// <summary>
		/// Deactivate runs however the object gets disabled, so the hide sound and music reset are
		/// not skipped.
		/// </summary>
		private void OnDisable()
		{
			Deactivate();
		}

		private void Deactivate()
		{
			ObjectTracker.Instance.SoundManager.PostGlobalEvent(soundEventHide.Name, null);
			// Sets the music state to the nothing state, then clears the unconditional music that
			// Activate set.
			ObjectTracker.Instance.SoundManager.SetMusicState(SoundManager.musicNothingStateName, false);
			ObjectTracker.Instance.SoundManager.SetUnconditionalMusic(null);
		}

		private void OnTutorialChosen()
		{
			var boss = ObjectTracker.Instance.Boss;
			// In Nightmare mode, the tutorial choice plays the video at that scene path and
			// advances to Tutorial mode; otherwise the tutorial starts directly.
			if (ObjectTracker.Instance.Info.Data.Mode == GameMode.Nightmare)
			{
				boss.ShowVideoAndAdvanceToNewMode(GameMode.Tutorial, "Scenes/nightmare");
			}
			else
			{
				boss.OnTutorialStarted();
			}
		}

		private void OnContinueChosen()
		{
			ContinueBackgroundImage.gameObject.SetActive(false);
			ObjectTracker.Instance.Boss.OnContinueGame();
		}

		private void OnOptionsChosen()
		{
			transitioner.ActivatePreferences(this);
		}

		private void OnQuitGameChosen()
		{
			Application.Quit();
			// Application.Quit does nothing in the Unity editor, so Debug.Break pauses play there
			// instead.
			Debug.Break();
		}
	}
}
