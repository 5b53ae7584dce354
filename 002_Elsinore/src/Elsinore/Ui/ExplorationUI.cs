/*
 * Runs the exploration-screen HUD: corner buttons, clock and location text, tooltip, and the popup
 * bubbles for observations and shouts. Awake takes shared services from ObjectTracker, builds
 * object pools and the reset confirmation dialog, and wires each corner button to the
 * UiTransitions object that switches screens. Activate runs when the screen is shown: it turns on
 * physics raycasts from the main camera, applies tutorial locks and shows any pending save
 * warning, while OnDisable turns raycasts off, ends fast-forward and hides exploration tutorial
 * prompts. Every frame Update autosaves, refreshes text, and while game time runs repositions the
 * pooled bubbles. ProcessInputPreUpdate handles the shortcut keys, and
 * StartMouseMoving/StopMouseMoving toggle walking toward the pointer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Elsinore.Game;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Elsinore.Ui
{
    public class ExplorationUI : MonoBehaviour, IRootModalCanvas, IInitializable
    {
        // Publicly exposed structs

        // These buttons are for using this UI version.
        [Serializable]
        public struct Buttons
        {
            /// <summary>
            /// Assigned in the inspector; Awake attaches click listeners to these, and
            /// UpdateTutorialButtons enables or disables them.
            /// </summary>
            public CornerButton Journal;
            public CornerButton Reset;
            public CornerButton Timeline;
            public CornerButton Pause;
            public MiniMap MiniMap;

            public ClockUI FastForward;
            public ElsinoreButton LogButton;
        }

        // Unity UI editor fields.
        // Prefabs

        [Header("Prefabs")]
        [SerializeField]
        [Tooltip("Object to display text notifications.")]
        private Image TextNotificationPrefab;

        /// <summary>
        /// Awake builds a pool from this prefab, and updateObservationBubbles binds one pooled copy
        /// to each current observation.
        /// </summary>
        [SerializeField]
        [Tooltip("Object (button) to activate observation events.")]
        private ObservationBubbleUI ObservationBubblePrefab;

        [SerializeField]
        [Tooltip("Object (image) to display shout dialogue.")]
        private Image ShoutPrefab;

        // UI Elements
        [Header("UI Elements")]
        [SerializeField]
        [Tooltip("The tooltip text.")]
        private TextMeshProUGUI Tooltip;

        [SerializeField]
        [Tooltip("The game object that houses player-interactable objects in the exploration UI (e.g., buttons to journal/timeline/etc.).")]
        private GameObject ExplorationPanel;

        /// <summary>
        /// Passed to PopupElement.SetPositionOfUiElement for both observation bubbles and shout
        /// bubbles.
        /// </summary>
        [Header("Other Values")]
        [SerializeField]
        [Tooltip("The areas of the UI in which popup bubbles should not appear. Centers must be outside the canvas.")]
        private Collider2D[] BannedPopupRegions = new Collider2D[] { };

        [SerializeField]
        [Tooltip("The text component used to display time.")]
        private TextMeshProUGUI TimeText;

        [SerializeField]
        [Tooltip("The text component used to display current location.")]
        private TextMeshProUGUI LocationText;

        [SerializeField]
        [Tooltip("Debug display of build id / date.")]
        private TextMeshProUGUI BuildInfoText;

        /// <summary>
        /// Shown only while the keyboard was used within the last 5 real seconds.
        /// </summary>
        [SerializeField]
        private GameObject ShortcutDisplay;

        [SerializeField]
        private Buttons buttons;

        public Sprite ObservationBubbleSelectionSprite;

        private ObjectTracker tracker;
        private ImTheBoss boss;

        private AllTheGui allTheGui;
        private AllTheGui.UiTransitions transitioner;

        /// <summary>
        /// Each pool is filled from its prefab under this game object; SetActiveAndIterate's
        /// callback receives a pooled element paired with one item of the array it is given.
        /// </summary>
        private ObjectPool<ObservationBubbleUI> observationBubblePool;
        private ObjectPool<Image> shoutBubblePool;
        private ObjectPool<Image> textNotificationPool;

        private Dictionary<Game.Lead, string> lastLeadContents;
        private Dictionary<Game.Lead, int> lastLeadUpdateTime;
        /// <summary>
        /// Awake starts both last-update times at minus this value, so at time 0 they already lie a
        /// full 5-unit window in the past.
        /// </summary>
        private int NotificationSearchTime = 5;
        private float lastJournalUpdateTime;
        private float lastTimelineUpdateTime;

        /// <summary>
        /// Created once in Awake and reused by startReset, from both the Reset button and the Reset
        /// input action.
        /// </summary>
        private GenericDialogBoxUI resetCanvas;

        /// <summary>
        /// Collected once from child objects in Awake; SetPromptIconsVisible indexes this, so it
        /// must be set before the first call.
        /// </summary>
        private InputPromptIcon[] promptIcons;

        /// <summary>
        /// Shared by the build-info, time and location text; SetText reads the builder directly, so
        /// the per-frame updates build no new string.
        /// </summary>
        private StringBuilder builder;

        private bool playerMouseMoving;

        /// <summary>
        /// Buttons is a struct, so the caller gets a copy, but its fields are component references
        /// shared with this object.
        /// </summary>
        public Buttons GetButtons()
        {
            return buttons;
        }

        public Collider2D[] GetBannedPopupRegions()
        {
            return BannedPopupRegions;
        }

        #region Exploration UI version

        public AllTheGui.UiTransitions Transitioner
        {
            get { return transitioner; }
        }

        /// <summary>
        /// Passed as the last argument to SetOrientationOfUiElement for the arrows on both
        /// observation and shout bubbles.
        /// </summary>
        public static float ROTATING_ARROW_MAX_SCALE = 6f;

        /// <summary>
        /// The exploration screen is a root canvas and reports no close button.
        /// </summary>
        ElsinoreButton IModalControl.CloseButton { get { return null; } }

        GameObject IModalControl.gameObject { get { return this.gameObject; } }

        /// <summary>
        /// True only while the button is both active and interactable; UpdateTutorialButtons makes
        /// it non-interactable during any exploration tutorial.
        /// </summary>
        public bool IsLogButtonActive
        {
            get { return buttons.LogButton.gameObject.activeSelf && buttons.LogButton.interactable; }
        }

        /// <summary>
        /// The transitioner must exist before the listeners below, since they are bound to its
        /// methods.
        /// </summary>
        private void Awake()
        {
            tracker = ObjectTracker.Instance;
            boss = tracker.Boss;
            allTheGui = tracker.Gui;
            transitioner = new AllTheGui.UiTransitions(tracker.Gui, this);

            observationBubblePool = new ObjectPool<ObservationBubbleUI>(this.gameObject, ObservationBubblePrefab, null);
            shoutBubblePool = new ObjectPool<Image>(this.gameObject, ShoutPrefab, null);
            textNotificationPool = new ObjectPool<Image>(this.gameObject, TextNotificationPrefab, null);

            lastLeadContents = new Dictionary<Game.Lead, string>();
            lastLeadUpdateTime = new Dictionary<Game.Lead, int>();
            // Start one search window in the past so the first check does not count as a recent
            // update.
            this.lastJournalUpdateTime = -NotificationSearchTime;
            this.lastTimelineUpdateTime = -NotificationSearchTime;

            resetCanvas = ExplorationUtils.CreateConfirmResetDialog();

            buttons.Journal.Button.OnClick.AddListener(transitioner.ActivateJournal);
            buttons.Reset.Button.OnClick.AddListener(startReset);
            buttons.Timeline.Button.OnClick.AddListener(transitioner.ActivateTimeline);
            buttons.Pause.Button.OnClick.AddListener(transitioner.ActivatePause);
            buttons.LogButton.OnClick.AddListener(transitioner.ActivateLog);
            buttons.MiniMap.GetComponent<ElsinoreButton>().OnClick.AddListener(transitioner.ActivateMap);

            promptIcons = this.transform.GetComponentsInChildren<InputPromptIcon>();
            // Prompt icons start hidden; Update shows them only while the prompt button is held.
            SetPromptIconsVisible(false);

            this.builder = new StringBuilder();
        }

        /// <summary>
        /// Tutorials aimed at this screen; while the current tutorial is one of these, every button
        /// except the one being taught is locked.
        /// </summary>
        private static HashSet<TutorialPromptUI.TutorialButtonType> explorationTutorialButtons = new HashSet<TutorialPromptUI.TutorialButtonType>
        {
            TutorialPromptUI.TutorialButtonType.Journal,
            TutorialPromptUI.TutorialButtonType.MiniMap,
            TutorialPromptUI.TutorialButtonType.Timeline,
            TutorialPromptUI.TutorialButtonType.FastForward,
            TutorialPromptUI.TutorialButtonType.LoopReset,
        };

        /// <summary>
        /// Example: in the main game with fast-forward enabled, no tutorial running and FastForward
        /// not yet taught, FastForward starts; the LoopReset check then sees a tutorial running and
        /// waits for a later call. Only the clock button stays enabled, Pause and the other buttons
        /// are disabled, and the tutorial prompt is shown.
        /// </summary>
        public void UpdateTutorialButtons(bool allowAutoTutorials)
        {
            // Outside the main game, timeline, reset and fast-forward are all hidden, because
            // reset and fast-forward both depend on showTimeline.
            var showTimeline = !boss.Info.IsNonMainGame;
            var showReset = showTimeline && GuiUtils.IsLoopResetUiEnabled(boss);
            var showFastForward = showTimeline && GuiUtils.IsFastForwardUiEnabled(boss);

            // Start a tutorial automatically, if we haven't, in the appropriate mode, and we don't
            // have one going already.
            if (allowAutoTutorials && allTheGui.CurrentButtonTutorial == TutorialPromptUI.TutorialButtonType.None
                && showFastForward && !TutorialPromptUI.HasTutorialized(TutorialPromptUI.TutorialButtonType.FastForward))
            {
                allTheGui.SetTutorialButton(TutorialPromptUI.TutorialButtonType.FastForward);
            }
            if (allowAutoTutorials && allTheGui.CurrentButtonTutorial == TutorialPromptUI.TutorialButtonType.None
                && showReset && !TutorialPromptUI.HasTutorialized(TutorialPromptUI.TutorialButtonType.LoopReset))
            {
                allTheGui.SetTutorialButton(TutorialPromptUI.TutorialButtonType.LoopReset);
            }

            // Read again, because the checks above may just have started a tutorial.
            var currentButtonTutorial = allTheGui.CurrentButtonTutorial;
            bool isButtonTutorial = explorationTutorialButtons.Contains(currentButtonTutorial);
            buttons.Journal.SetEnabled(!isButtonTutorial || currentButtonTutorial == TutorialPromptUI.TutorialButtonType.Journal);
            buttons.Reset.SetEnabled(showReset && (!isButtonTutorial || currentButtonTutorial == TutorialPromptUI.TutorialButtonType.LoopReset));
            buttons.Timeline.SetEnabled(showTimeline && (!isButtonTutorial || currentButtonTutorial == TutorialPromptUI.TutorialButtonType.Timeline));
            // No tutorial targets Pause, so any exploration tutorial disables it.
            buttons.Pause.SetEnabled(!isButtonTutorial);
            buttons.MiniMap.GetComponent<ElsinoreButton>().interactable = !isButtonTutorial || currentButtonTutorial == TutorialPromptUI.TutorialButtonType.MiniMap;
            buttons.FastForward.SetEnabled(showFastForward && (!isButtonTutorial || currentButtonTutorial == TutorialPromptUI.TutorialButtonType.FastForward));
            buttons.LogButton.interactable = !isButtonTutorial;

            if (isButtonTutorial)
            {
                allTheGui.ActivateTutorialPrompt();
            }
        }

        /// <summary>
        /// Skipped until the GUI is initialized, since the cleanup calls need boss and GUI state.
        /// </summary>
        private void OnDisable()
        {
            if (allTheGui.IsInitialized)
            {
                StopMouseMoving();

                if (Camera.main != null)
                {
                    Camera.main.GetComponent<PhysicsRaycaster>().enabled = false;
                }

                // Fast-forward is detected by the time rate differing from the normal rate.
                if (boss.Info.RealSecondsPerGameMinute != boss.NormalRealSecondsPerGameMinute)
                {
                    allTheGui.OnEndFastForward();
                }

                var currentButtonTutorial = allTheGui.CurrentButtonTutorial;
                if (explorationTutorialButtons.Contains(currentButtonTutorial))
                {
                    allTheGui.DeactivateTutorialPrompt();
                }
            }
        }

        /// <summary>
        /// Called each time this screen becomes active, after Awake has set up the pools, dialog
        /// and transitioner.
        /// </summary>
        public void Activate()
        {
            if (Camera.main != null)
            {
                Camera.main.GetComponent<PhysicsRaycaster>().enabled = true;
            }

            UpdateTutorialButtons(true);

            var config = GameInitialization.GameConfig;

            // Performance: Only show the build info while debugging.
            if (GameInitialization.IsDebugMode && GameInitialization.DebugConfig.DoShowExtraExplorationUiInformation)
            {
                this.builder.Clear();
                this.builder.AppendFormat("Build: {0} made on {1}", config.BuildId, config.BuildDate);
                this.BuildInfoText.SetText(this.builder);
            }
            else
            {
                BuildInfoText.gameObject.SetActive(false);
            }

            // The warning is cleared before it is shown, so it appears once and not on every later
            // Activate.
            if (allTheGui.SaveDialogueWarningMessage != null)
            {
                var message = allTheGui.SaveDialogueWarningMessage;
                allTheGui.SaveDialogueWarningMessage = null;
                transitioner.ActivateOverlayDialog(message);
            }

            SetPromptIconsVisible(false);

            this.updateTimeText();
            GuiUtils.UpdateTooltipFull(this, Tooltip);

            // With a gamepad the closest interactive object is picked now, without waiting for the
            // player to move.
            if (tracker.PlayerMove.IsUsingGamepad)
            {
                tracker.PlayerMove.UpdateClosestInteractive();
            }
        }

        public void Initialize()
        {
        }

        /// <summary>
        /// Shortcut keys work only while game time is running.
        /// </summary>
        public void ProcessInputPreUpdate()
        {
            if (boss.Info.TimeMode == UiTimeMode.Running)
            {
                this.updateModalInput();
            }
        }

        private void Update()
        {
            // Process debug log shortcut.
            if (GameInitialization.DebugConfig.EnableDebugCameraControls && Input.GetKeyDown(KeyCode.Y))
            {
                // The first child is treated as the debug log panel and toggled with Y when debug
                // camera controls are on.
                var debugLogPanel = transform.Children()[0].gameObject;
                debugLogPanel.SetActive(!debugLogPanel.activeSelf);
            }

            boss.Autosave();

            SetPromptIconsVisible(tracker.PlayerInput.GetButton(ElsinoreInputAction.ShowButtonPrompts));
            // Example: keyboard last used at 100 s real time, so the display shows until 105 s.
            ShortcutDisplay.SetActive(allTheGui.LastKeyboardUsageTime + 5 > Time.realtimeSinceStartup);

            // When time is not running, bubbles and shouts keep their last positions.
            if (boss.Info.TimeMode == UiTimeMode.Running)
            {
                if (!boss.Info.IsNonMainGame)
                    this.updateNotifications();
                this.updateObservationBubbles();
                this.updateShouts();
            }
            this.updateTimeText();
            GuiUtils.UpdateTooltipFull(this, Tooltip);

            // While the mouse is held, the walk target or door is re-chosen every frame from the
            // point under the pointer.
            if (this.playerMouseMoving && allTheGui.CurrentInputMode == AllTheGui.UiMode.Mouse)
            {
                var go = tracker.Gui.ObjectUnderPointer;
                if (go == null)
                {
                    // Nothing under the pointer leaves the current target unchanged; the moving
                    // flag stays set.
                    return;
                }
                Vector3 worldpoint = allTheGui.LastRaycastPointerPosition.Value;
                var collider = go != null ? go.GetComponent<NavMeshCollision>() : null;
                // Only interactive-layer nav-mesh colliders count; a door at the hit point is used
                // before a plain walk target.
                if (collider != null && go.layer == NavMeshCollision.InteractiveLayer)
                {
                    var door = collider.GetInteractiveDoor(worldpoint);
                    if (door != null)
                    {
                        door.Interact(transitioner);
                    }
                    else
                    {
                        tracker.PlayerMove.SetTarget(worldpoint, true, false, true);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// The observations are copied to an array so the pool iterates a fixed snapshot.
        /// </summary>
        private void updateObservationBubbles()
        {
            var observations = boss.GetComponent<GuiTracker>().CurrentObservations.ToArray();

            observationBubblePool.SetActiveAndIterate(observations, (button, obj) =>
            {
                var buttonTransform = button.GetComponent<RectTransform>();
                // Pooled buttons may be bound to different observations from frame to frame, so
                // the binding is set again each time for the click handler.
                button.Bubble = obj;

                PopupElement.SetPositionOfUiElement(obj, buttonTransform, this.GetComponent<Canvas>(), BannedPopupRegions);

                var rotatingImage = button.GetComponent<RotatingImageTowardsTarget>();
                if (rotatingImage != null)
                {
                    // We base our calculations on the button and not the image.
                    var localPositionOfCenter = buttonTransform.anchoredPosition + buttonTransform.sizeDelta / 2;
                    PopupElement.SetOrientationOfUiElement(obj, rotatingImage.RectTransform, this.GetComponent<Canvas>(), new Vector3(localPositionOfCenter.x, localPositionOfCenter.y, 0), true, ROTATING_ARROW_MAX_SCALE);
                }

                PopupElement.SetAlphaForFadeInAndOut(obj, button.GetComponent<CanvasGroup>(), boss.Info);
            });
        }

        /// <summary>
        /// Only shouts by characters in the player's current room get a bubble.
        /// </summary>
        private void updateShouts()
        {
            var playerRoom = this.tracker.Player.CurrentRoom.Id;
            var shouts = boss.GetComponent<GuiTracker>().CurrentShouts.Where(s => this.tracker.CharacterMovement(new CharacterId(s.Dialogue.Character)).CurrentRoom.Id == playerRoom).ToArray();

            shoutBubblePool.SetActiveAndIterate(shouts, (button, obj) =>
            {
                var buttonTransform = button.GetComponent<RectTransform>();

                PopupElement.SetPositionOfUiElement(obj, buttonTransform, this.GetComponent<Canvas>(), BannedPopupRegions);

                var rotatingImage = button.GetComponent<RotatingImageTowardsTarget>();
                if (rotatingImage != null)
                {
                    var localPositionOfCenter = buttonTransform.anchoredPosition + buttonTransform.sizeDelta / 2;
                    PopupElement.SetOrientationOfUiElement(obj, rotatingImage.RectTransform, this.GetComponent<Canvas>(), new Vector3(localPositionOfCenter.x, localPositionOfCenter.y, 0), true, ROTATING_ARROW_MAX_SCALE);
                }

                // The shout text is written every frame because the pooled bubble may have shown
                // another shout before.
                button.GetComponent<TextContainer>().Text.text = obj.Dialogue.Text;

                PopupElement.SetAlphaForFadeInAndOut(obj, button.GetComponent<CanvasGroup>(), boss.Info);

                // The voice line plays only while the game minute equals the shout's start minute,
                // and only if a sound manager and the speaking character are found.
                if (obj.StartTime == boss.Info.Time.TotalMinutesI && Miscellany.OptIsSome(obj.Dialogue.VoiceLine))
                {
                    var characterId = new CharacterId(obj.Dialogue.Character);
                    var character = this.tracker.CharacterMovement(characterId);
                    var soundMgr = this.tracker.SoundManager;
                    if (soundMgr != null && character != null)
                    {
                        var sceneIndex = (obj.Scene, obj.SceneIndex);
                        soundMgr.PostVoiceEvent(sceneIndex, obj.Dialogue, character.gameObject, false);
                    }
                }
            });
        }


        /// <summary>
        /// The builder is cleared between the time and location text; the location gets a " •"
        /// suffix.
        /// </summary>
        private void updateTimeText()
        {
            this.builder.Clear();
            UiStrings.FormatTimeString(this.builder, this.boss.Info.VisibleTime);
            this.TimeText.SetText(this.builder);
            this.builder.Clear();
            this.builder.Append(this.tracker.Player.CurrentRoom.playerFacingName);
            this.builder.Append(" •");
            this.LocationText.SetText(this.builder);
        }

        private void SetPromptIconsVisible(bool areVisible)
        {
            // The first icon's state stands for the whole set, so the loop runs only when
            // visibility actually changes, not every frame.
            if (promptIcons.Length == 0 || promptIcons[0].gameObject.activeSelf == areVisible)
            {
                return;
            }

            foreach (var icon in promptIcons)
            {
                // Icons marked always-show are never toggled here.
                if (!icon.DoAlwaysShowPrompt)
                {
                    icon.gameObject.SetActive(areVisible);
                }
            }
        }

        private void updateNotifications()
        {
        }

        /// <summary>
        /// Runs only while this screen is the active control; the else-if chain acts on at most one
        /// of Timeline, Reset, Journal and Map per frame, in that order.
        /// </summary>
        private void updateModalInput()
        {
            if (transitioner.IsActiveControl)
            {
                var input = ObjectTracker.Instance.PlayerInput;
                if (input.GetButtonDown(ElsinoreInputAction.Timeline))
                {
                    transitioner.ActivateTimeline();
                }
                else if (input.GetButtonDown(ElsinoreInputAction.Reset) && GuiUtils.IsLoopResetUiEnabled(boss))
                {
                    startReset();
                }
                else if (input.GetButtonDown(ElsinoreInputAction.Journal))
                {
                    transitioner.ActivateJournal();
                }
                else if (input.GetButtonDown(ElsinoreInputAction.Map))
                {
                    transitioner.ActivateMap();
                }

                bool isFastForwarding = boss.Info.RealSecondsPerGameMinute != boss.NormalRealSecondsPerGameMinute;
                // Fast-forward lasts while the button is held: pressing starts it and releasing
                // ends it. If fast-forward is not allowed, for example outside the main game or
                // with the clock button disabled, any running fast-forward ends.
                if (!boss.Info.IsNonMainGame && GuiUtils.IsFastForwardUiEnabled(boss) && buttons.FastForward.enabled)
                {
                    if (!isFastForwarding && input.GetButtonDown(ElsinoreInputAction.FastForward))
                    {
                        this.Transitioner.StartFastForward();
                    }
                    else if (isFastForwarding && input.GetButtonUp(ElsinoreInputAction.FastForward))
                    {
                        allTheGui.OnEndFastForward();
                    }
                }
                else if (isFastForwarding)
                {
                    allTheGui.OnEndFastForward();
                }
            }
        }

        /// <summary>
        /// The LoopReset tutorial is cleared before the dialog opens, so using reset also ends that
        /// tutorial.
        /// </summary>
        private void startReset()
        {
            this.allTheGui.ClearTutorialButton(TutorialPromptUI.TutorialButtonType.LoopReset, true, true);
            transitioner.ActivateGenericDialog(resetCanvas);
        }

        public void StartMouseMoving()
        {
            this.playerMouseMoving = true;
        }

        /// <summary>
        /// The goal indicator is hidden only if mouse movement was active.
        /// </summary>
        public void StopMouseMoving()
        {
            if (this.playerMouseMoving)
            {
                this.playerMouseMoving = false;
                tracker.PlayerMove.HideGoalIndicator();
            }
        }
    }
}
