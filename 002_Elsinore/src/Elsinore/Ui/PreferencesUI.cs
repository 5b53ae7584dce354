/*
 * Edits the player preferences and the system config as working clones. Each activation clones
 * both from the shared game state and tells every registered slider to reload, and the sliders
 * read those clones through getter delegates. Confirm compares the clones against the live state,
 * writes them back, applies graphics quality and audio, and saves to disk only the parts that
 * differ. Disabling the canvas drops the clones and reapplies audio from the live state. The
 * erase-data button is bound on each visit by TrackPreviousCanvas, which builds a confirmation
 * dialog whose close path depends on the canvas shown before preferences, and every close path
 * destroys that dialog and unbinds the button.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using System.Linq;
using Elsinore.Game;
using Elsinore.Game.Lang;
using Elsinore.Game.Preference;
using G = UnityEngine.Color;
using Elsinore.Game.Template;


namespace Elsinore.Ui
{
	public class PreferencesUI : MonoBehaviour, IOverlayModalCanvas, IModalControl, IInitializable, IActivatableModalCanvas
	{
        /// <summary>
        /// These groups are serializable so each tab's controls can be assigned in the Inspector as
        /// one field.
        /// </summary>
        [Serializable]
        public class GamePreferenceUI
        {
            public NominalValueSlider TextSpeed;
            public ElsinoreButton EraseData;
        }

        [Serializable]
        public class GraphicsPreferenceUI
        {
            public NominalValueSlider Quality;
            public NominalValueSlider Resolution;
            public NominalValueSlider ScreenMode;
        }

        [Serializable]
        public class AudioPreferenceUI
        {
            public NumericalValueSlider MasterVolume;
            public NumericalValueSlider MusicVolume;
            public NumericalValueSlider EffectsVolume;
            public NumericalValueSlider VoiceVolume;
        }

        [SerializeField]
        private GamePreferenceUI gameUi;

        [SerializeField]
        private GraphicsPreferenceUI graphicsUi;

        [SerializeField]
        private AudioPreferenceUI audioUi;

		[Header("Tabs")]
		[SerializeField]
		private UiToggle gameplayToggle;

		[SerializeField]
		private UiToggle graphicsToggle;

		[SerializeField]
		private UiToggle audioToggle;

		[SerializeField]
		private VerticalLayoutGroup gameplayTab;

		[SerializeField]
		private VerticalLayoutGroup graphicsTab;

		[SerializeField]
		private VerticalLayoutGroup audioTab;

        [Header("Buttons")]
        [SerializeField]
        private ElsinoreButton confirmButton;

        [SerializeField]
        private ElsinoreButton cancelButton;


        /// <summary>
        /// Working copies edited by the sliders. They are null while the canvas is disabled and are
        /// replaced with fresh clones on activation.
        /// </summary>
        private Preferences preferences   { get; set; }
        private Elsinore.Game.SystemConfig.SystemConfig systemConfig { get; set; }

        // do **NOT** remove lambda wrappers around these getters!
        private Elsinore.Game.SystemConfig.SystemConfig getSysConfig() { return systemConfig; }
        /// <summary>
        /// The sliders receive these methods as Func delegates, so they read the field at call
        /// time. Because each activation assigns a new clone, a delegate sees the new object where
        /// a captured reference would keep the old one.
        /// </summary>
        private Preferences            getPreferences()  { return preferences;  }


        private AllTheGui.UiTransitions transitioner;


        // this list is needed so that activating the canvas can call OnReopen
        private List<PreferencesUiElement> elements;


        // The confirmation prompt that must be rebuilt each time you hit
        // erase. It is unique based on the canvas that preceeded it and
        // must be made anew each time the erase button is clicked.
        private GenericDialogBoxUI currentEraseDialogCanvas;


        /// <summary>
        /// Cancel doubles as the close button used by the shared top-level cancel behavior.
        /// </summary>
        ElsinoreButton IModalControl.CloseButton
        {
            get { return cancelButton; }
        }


		private void Awake()
		{
            var ot = ObjectTracker.Instance;
            transitioner = new AllTheGui.UiTransitions(ot.Gui, this);
            elements = new List<PreferencesUiElement>();
            currentEraseDialogCanvas = null;


			// initialize button listeners
            cancelButton.OnClick.AddListener(() =>
            {
                // Cancel leaves the clones unsaved, so closing discards the edits. It also
                // destroys any pending erase dialog and unbinds the erase button first.
                cleanupEraseDialogCanvas(currentEraseDialogCanvas);
                transitioner.CloseSelf();
            });


			confirmButton.OnClick.AddListener(() =>
			{
                var oldPref  = ot.Info.State.Preferences;
                var oldSys   = ot.Info.State.SystemConfig;

                // updating config will mean changes occur on restart
                var qualityNotChanged = object.Equals(oldSys.Graphics.Quality, systemConfig.Graphics.Quality);

                // Both comparisons run before the assignments below, because after those
                // assignments the old and new values would be the same objects.
                var prefsChanged  = !object.Equals(oldPref, this.preferences);
                var configChanged = !object.Equals(oldSys, this.systemConfig);

                // The clones become the live state. The next activation clones again, so later
                // edits do not touch these objects.
                ot.Info.State.Preferences  = this.preferences;
                ot.Info.State.SystemConfig = this.systemConfig;
                // Quality and audio are applied on every confirm, whether or not anything changed;
                // only the file writes below depend on the comparisons.
                GraphicsPreferenceManager.ApplyQualitySetting(this.systemConfig);
                AudioPreferencesManager.Apply(preferences);


                if (prefsChanged)
                {
                    // Each file is written only when its own object differs, so changing only a
                    // volume rewrites the preferences file and leaves the system config file
                    // alone.
                    GameRunner.SavePreferencesJson<Preferences>(SaveLoad.SaveFileDirectory, preferences.ToJson());
                }

                if (configChanged)
                {
                    GameRunner.SavePreferencesJson<Elsinore.Game.SystemConfig.SystemConfig>(SaveLoad.SaveFileDirectory, this.systemConfig.ToJson());
                }


                cleanupEraseDialogCanvas(currentEraseDialogCanvas);
				transitioner.CloseSelf();
			});


            // initialize graphics settings UI
            GraphicsPreferenceManager.Initialize();
            initializeElement(graphicsUi.Quality,    GraphicsPreferenceManager.QualityPreference,    getSysConfig);
            initializeElement(graphicsUi.Resolution, GraphicsPreferenceManager.ResolutionPreference, getSysConfig);
            initializeElement(graphicsUi.ScreenMode, GraphicsPreferenceManager.ScreenModePreference, getSysConfig);
            // Whenever the screen mode slider refreshes, the resolution slider refreshes too.
            graphicsUi.ScreenMode.OnRefresh.AddListener(graphicsUi.Resolution.Refresh);


            // initialize game settings UI
			initializeElement(gameUi.TextSpeed, DialogueUI.TextSpeedPreference, getPreferences);


            // initialize audio settings UI
            initializeElement<Preferences, int>(audioUi.MasterVolume,   AudioPreferencesManager.MasterVolume,   getPreferences);
            initializeElement<Preferences, int>(audioUi.MusicVolume ,   AudioPreferencesManager.MusicVolume,    getPreferences);
            initializeElement<Preferences, int>(audioUi.EffectsVolume,  AudioPreferencesManager.EffectsVolume,  getPreferences);
            initializeElement<Preferences, int>(audioUi.VoiceVolume,    AudioPreferencesManager.VoiceVolume,    getPreferences);


            // --------------------------------
            //   set up preferences header
            // --------------------------------
            addToggleListener(gameplayToggle, gameplayTab);
            addToggleListener(graphicsToggle, graphicsTab);
            addToggleListener(audioToggle, audioTab);

			// Cancel handling is initialized once here in Awake; Update then polls it every frame.
			ModalControl.InitializeTopLevelControlCancelBehavior(this, transitioner);
			
			// get rid of any confirmation prompt when close by clicking background panel
			Transform background = transform.Find("ClickCatcherPrefab(Clone)");

			// The background is looked up by the clone's object name. If it is absent or has no
			// Button, clicking outside leaves the erase dialog in place.
			if (background != null)
			{
				Button mask = background.GetComponent<Button>();

				if (mask != null)
				{
					mask.onClick.AddListener(() => { cleanupEraseDialogCanvas(currentEraseDialogCanvas); });
				}
			}
		}


        /// <summary>
        /// Binds a slider to its accessor and to a getter for the object it edits, then records it
        /// in elements so Activate can call OnReopen on it.
        /// </summary>
        private void initializeElement<P, T>(NominalValueSlider element,
                                             OrderedNominalAccessor<P, T> accessor,
                                             Func<P> prefs)
        {
            element.Initialize(prefs, accessor);
            elements.Add(element);
        }

        /// <summary>
        /// T does not appear in this overload's parameters, so callers must name both type
        /// arguments, as the audio calls in Awake do.
        /// </summary>
        private void initializeElement<P, T>(NumericalValueSlider element,
                                             NumericalRangeAccessor<P> accessor,
                                             Func<P> prefs )
        {
            element.Initialize(prefs, accessor);
            elements.Add(element);
        }
        


        /// <summary>
        /// Part of top-level control logic.  Asks, "do we need to transition
        /// to another UI away from this one based on input this frame?"
        /// </summary>
		private void Update()
		{
			ModalControl.UpdateTopLevelControlCancelBehavior(this, transitioner);
		}


        void IActivatableModalCanvas.Activate()
        {
            // Clones are taken only once the GUI is initialized. Before that, the fields keep
            // their current values, which are null after OnDisable, yet OnReopen still runs below.
            if (ObjectTracker.Instance.Gui.IsInitialized)
            {
                preferences  = ObjectTracker.Instance.Info.State.Preferences .Clone();
                systemConfig = ObjectTracker.Instance.Info.State.SystemConfig.Clone();
            }


            // reset values, since clones might have changed
            foreach (var element in elements)
            {
                element.OnReopen();
            }
        }


		private void OnDisable() {
            // This runs on every close, whether confirmed or cancelled. Reapplying audio from the
            // live state restores the old settings after a cancel and keeps the new ones after a
            // confirm.
            preferences  = null;
            systemConfig = null;

            AudioPreferencesManager.Apply(ObjectTracker.Instance.Info.State.Preferences);
		}


		public void Initialize()
		{
			// The gameplay tab is the one selected when the canvas is first initialized.
			gameplayToggle.IsOn = true;
		}

		public void TrackPreviousCanvas( IModalCanvas previousCanvas )
		{
            // The dialog is built here, before the player clicks erase; the click only activates
            // it. Because cleanup removes all of the erase button's listeners, this method must be
            // called again on each visit before erase works.
            GenericDialogBoxUI eraseCanvas = createConfirmEraseDialog(previousCanvas);
            currentEraseDialogCanvas = eraseCanvas;

			// associate erase button with confirmation prompt canvas
			gameUi.EraseData.OnClick.AddListener(() => { transitioner.ActivateGenericDialog(eraseCanvas); });
		}


		private void addToggleListener(UiToggle trigger, VerticalLayoutGroup tab)
		{
			trigger.OnValueChange.AddListener((val) =>
			{
				// Only a toggle turning on does anything. The tab being switched away from is
				// disabled as a sibling by EnableChildAndDisableOthers.
				if (val)
				{
					Elsinore.Ui.GuiUtils.EnableChildAndDisableOthers(tab);
				}
			});
		}


		private GenericDialogBoxUI createConfirmEraseDialog( IModalCanvas prePreferenceScreenCanvas )
		{
			var ot = ObjectTracker.Instance;
			var erasePromptCanvas = ot.Gui.CreateCanvas(ot.Gui.Settings.GenericDialogBoxPrefab, "EraseConfirmCanvas");

            Action closeFromErasePrompt;
			// The close path depends on the type of the canvas shown before preferences. From the
			// splash screen it returns there, from the pause menu it reactivates exploration and
			// then pause, and from anything else it uses CloseSelfOrChild.
			if (prePreferenceScreenCanvas is SplashScreenUI)
			{
                closeFromErasePrompt = () =>
                {
                    cleanupEraseDialogCanvas(erasePromptCanvas);
                    transitioner.ActivateSplashScreen();
                };
			}
			else if (prePreferenceScreenCanvas is PauseUI)
			{
                closeFromErasePrompt = () =>
                {
                    cleanupEraseDialogCanvas(erasePromptCanvas);
                    ot.Gui.ActivateExploration(true);
                    transitioner.ActivatePause();
                };
			}
			else
			{
                closeFromErasePrompt = () =>
                {
                    cleanupEraseDialogCanvas(erasePromptCanvas);
                    transitioner.CloseSelfOrChild();
                };
			}
            erasePromptCanvas.Dialog.CloseAction = closeFromErasePrompt;

            erasePromptCanvas.Dialog.AddCloseButton();
            erasePromptCanvas.Dialog.AddText("This will delete all saved data and start you back at the prologue without anything. Are you sure you want to continue?");

            erasePromptCanvas.Dialog.AddTwoHorizontalButtonsWithDefaultSecondClose(
                "Yep, Erase It All",
                () => { ot.Boss.EraseAndResetGame(); },
                "Cancel"
            );

            return erasePromptCanvas;
        }


        private void cleanupEraseDialogCanvas(GenericDialogBoxUI canvas)
        {
            // Cleanup always unbinds the erase button and clears the field, whichever canvas is
            // passed in.
            gameUi.EraseData.OnClick.RemoveAllListeners();

            // The canvas is null when nothing is pending or it was already cleaned up. Repeated
            // cleanup then only removes listeners again.
            if (canvas != null)
            {
                GameObject.Destroy(canvas.gameObject);
            }
            currentEraseDialogCanvas = null;
        }
	}
}
