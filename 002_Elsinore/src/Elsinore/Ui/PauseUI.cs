/*
 * Runs the pause menu. Awake looks up the shared GUI and boss objects, wires the four buttons, and
 * builds a hidden quit confirmation dialog as a child of this object. Resume closes the menu
 * through a transition helper bound to this canvas, and Preferences hands off to the preferences
 * canvas. Quit first asks the boss to prepare for quitting and attempt a save, then shows the
 * dialog with how long ago the last autosave was. Initialize fills in the build info text, each
 * activation hides the quit dialog again, and Update polls the shared cancel handling every frame.
 */
using UnityEngine;
using TMPro;
using Elsinore.Game;
using Elsinore.Log;


namespace Elsinore.Ui
{
	public class PauseUI : MonoBehaviour, IOverlayModalCanvas, IModalControl, IInitializable, IActivatableModalCanvas
	{
        // components
		[Header("UI Elements")]
        [SerializeField]
        [Tooltip("The button to resume gameplay (exit the pause menu).")]
        private ElsinoreButton ResumeButton;

        [SerializeField]
        [Tooltip("The button to open the preferences menu.")]
        private ElsinoreButton PreferencesButton;

        [SerializeField]
        [Tooltip("The button to open the feedback form.")]
        private ElsinoreButton FeedbackButton;

        [SerializeField]
        [Tooltip("The button to quit the game.")]
        private ElsinoreButton QuitButton;

		[SerializeField]
		[Tooltip("The debug information text box.")]
		private TextMeshProUGUI BuildInfoText;

        // references
        private ImTheBoss boss;
		private AllTheGui allTheGui;
        private DialogBox quitDialog;
        private TextMeshProUGUI quitDialogText;
		private AllTheGui.UiTransitions transitioner;


        /// <summary>
        /// The pause menu exposes no close button through this interface; the Resume button is the
        /// path that closes it.
        /// </summary>
        ElsinoreButton IModalControl.CloseButton
        {
            get { return null; }
        }

		private void Awake()
		{
			allTheGui = ObjectTracker.Instance.Gui;
            boss = ObjectTracker.Instance.Boss;
			// The transitioner is bound to this canvas, so its CloseSelf closes the pause menu. It
			// must exist before the Resume listener on the next line takes its method.
			transitioner = new AllTheGui.UiTransitions(allTheGui, this);
			ResumeButton.OnClick.AddListener(transitioner.CloseSelf);
			PreferencesButton.OnClick.AddListener(onPreferencesButtonClicked);
			FeedbackButton.OnClick.AddListener(onFeedbackButtonClicked);
			QuitButton.OnClick.AddListener(onQuitButtonClicked);
            // The feedback button is hidden from the start, even though its click listener is
            // wired above.
            FeedbackButton.gameObject.SetActive(false);

            // quit dialog
            quitDialog = GuiUtils.AddPrefab<DialogBox>(allTheGui.Settings.GenericDialogBoxPrefab.DialogBoxPrefab, gameObject);
            // The dialog gets its own transitioner bound to the dialog, so this CloseAction closes
            // only the dialog; the Cancel button below reuses it.
            quitDialog.CloseAction = new AllTheGui.UiTransitions(allTheGui, quitDialog).CloseSelf;
            quitDialog.name = "QuitDialog";
            // The returned text element is kept so onQuitButtonClicked can overwrite this text
            // with the actual elapsed time before showing the dialog.
            quitDialogText = quitDialog.AddText("Quit Game?\nThe last autosave was --- seconds ago.");
            quitDialog.AddCloseButton();
            quitDialog.AddTwoHorizontalButtons(
                "Quit",
                onConfirmQuit,
                "Cancel",
                quitDialog.CloseAction
            );
            quitDialog.gameObject.SetActive(false);
		}

		public void Initialize()
		{
			var sb = new System.Text.StringBuilder();
			Model.formatBuildVersion(sb, GameInitialization.GameConfig);
			BuildInfoText.SetText(sb);
		}

        void IActivatableModalCanvas.Activate() {
            // Hiding the dialog on every activation keeps a quit prompt left open on an earlier
            // visit from reappearing when the menu reopens.
            quitDialog.gameObject.SetActive(false);
        }

		private void Update()
		{
			ModalControl.UpdateTopLevelControlCancelBehavior(this, transitioner);
		}

		private void onPreferencesButtonClicked()
		{
			transitioner.ActivatePreferences(this);
		}

		private void onFeedbackButtonClicked()
		{
			LoggingUtilities.OpenFeedbackForm(boss);
		}

        private void onQuitButtonClicked()
        {
            var timeSinceLastAutosave = boss.PrepareQuitAndAttemptSave();
            // The elapsed time is rounded up, so 0.2 elapsed shows as 1 second, never 0.
            var secondsSinceLastAutosave = Mathf.CeilToInt(timeSinceLastAutosave);
            string text;
            // The boundary is on the rounded value: 60.0 shows "60 seconds", while 60.4 rounds to
            // 61 and switches to minutes, where 60.4 / 60 ≈ 1.007 rounds up to "2 minutes".
            if (secondsSinceLastAutosave <= 60)
            {
                text = $"Quit Game?\nThe last autosave was {secondsSinceLastAutosave} seconds ago.";
            }
            else
            {
                var minutesSinceLastAutosave = Mathf.CeilToInt(timeSinceLastAutosave / 60f);
                text = $"Quit Game?\nThe last autosave was {minutesSinceLastAutosave} minutes ago.";
            }
            quitDialogText.text = text;
            quitDialog.gameObject.SetActive(true);
        }

		private void onConfirmQuit()
		{
            // Application.Quit has no effect in the Unity editor, and Debug.Break pauses play mode
            // there instead.
            Application.Quit();
			Debug.Break();
        }

		private void onDebugButtonClicked()
		{
			GUIUtility.systemCopyBuffer = GameInitialization.Logger.GetDebugInfo();
		}
	}
}
