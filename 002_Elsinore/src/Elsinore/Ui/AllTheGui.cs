/*
 * Runs the game's modal UI. It finds and initializes every child canvas, and it tracks the current
 * root canvas and a stack of overlay canvases. From these it decides which control is active,
 * checking in order the console, a dialog nested in an overlay, the overlay, a dialog, then the
 * root. UI code requests canvas changes through the nested UiTransitions struct, which mostly
 * queues them on the boss as deferred UI actions that recheck their conditions when they run.
 * Every fade increments a transition counter that disables UI and player input maps until all
 * fades finish. It also switches between mouse and gamepad modes from Rewired events, keeps the
 * selection in sync with the EventSystem, and raycasts the pointer before input is processed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Elsinore;
using Elsinore.Game;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Microsoft.FSharp.Collections;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using CloseupId = Elsinore.Game.CloseupId;
using Debug = UnityEngine.Debug;
using Obbevo;
using Obbevo.Console;
using Rewired;
using Rewired.Integration.UnityUI;
using ControllerType = Rewired.ControllerType;
using EventTrigger = UnityEngine.EventSystems.EventTrigger;

namespace Elsinore.Ui {
    /// <summary>
    /// A MonoBehaviour whose direct children are the canvases. Initialize, DeactivateAll and the
    /// error path in Update all iterate over transform's children, so a canvas only takes part if
    /// it is parented here.
    /// </summary>
    public class AllTheGui : MonoBehaviour {

        /// <summary>
        /// Empty marker type, used only as the handle type argument of fadeHandles.
        /// </summary>
        public class HFade { }

        /// <summary>
        /// DeactivateAll skips children with this tag, so they stay visible when every other canvas
        /// is hidden.
        /// </summary>
        public const string AlwaysVisibleTag = "AlwaysVisible";

        // Ui modes:
        // Mouse - using cursor, mouseover triggers EventTrigger, EventSystem.current.currentSelectedGameObject is null
        // Gamepad - no cursor, selection triggers EventTrigger, EventSystem.current.currentSelectedGameObject is not null
        public enum UiMode {
            Mouse,
            Gamepad
        }

        /// <summary>
        /// Pairs the gui with the control that asked for a transition. The source may be null, as
        /// in Initialize and ProcessInputPreUpdate. With a null source, the source-checked
        /// activations succeed only when ActiveModalControl is also null, and DeferUiAction throws;
        /// the overlay activations do not look at the source at all.
        /// </summary>
        public readonly struct UiTransitions {
            private readonly AllTheGui gui;
            private readonly IModalControl source;

            public UiTransitions(AllTheGui gui, IModalControl sourceControl) {
                this.gui = gui;
                this.source = sourceControl;
            }

            // used for transitions where we want to close or transition when the questionable button was clicked
            // and ignore mouse hovering over it
            public bool IsActiveControl => gui.ActiveModalControl == source;

            /// <summary>
            /// True for any active DialogBox, not only for one parented under source.
            /// </summary>
            public bool IsSelfOrChildActiveControl => IsActiveControl || gui.ActiveModalControl is DialogBox;

            /************************************************************
              NOTE: activation/transition functions are deferred for processing at a later time.
                Preconditions are verified at that time, may defer to treat as valid or invalid.
            ************************************************************/
            void ActivateCanvas<T>(T canvas) where T : MonoBehaviour, IActivatableModalCanvas, IRootModalCanvas {
                var gui = this.gui;
                var source = this.source;
                gui.boss.AddPendingAction(DeferredAction.NewUiAction(() => {
                    if (gui.ActiveModalControl == source) {
                        gui.ActivateCanvas(canvas, MenuOpenSoundEffect.PlaySoundEffectOnOpen);
                        canvas.Activate();
                        return true;
                    }
                    return false;
                }));
            }

            /// <summary>
            /// Same as the single-argument version, but forwards arg to the canvas's Activate once
            /// the active-control check passes.
            /// </summary>
            void ActivateCanvas<T, A>(T canvas, A arg) where T : MonoBehaviour, IActivatableModalCanvas<A>, IRootModalCanvas {
                var gui = this.gui;
                var source = this.source;
                gui.boss.AddPendingAction(DeferredAction.NewUiAction(() => {
                    if (gui.ActiveModalControl == source) {
                        gui.ActivateCanvas(canvas, MenuOpenSoundEffect.PlaySoundEffectOnOpen);
                        canvas.Activate(arg);
                        return true;
                    }
                    return false;
                }));
            }

            /// <summary>
            /// Overlays are gated by canActivateOverlay rather than by the source, so pause and log
            /// can open with a null source. allowOnTopOfOtherOverlay skips that gate entirely,
            /// which is how preferences and the overlay dialog stack over pause or log.
            /// </summary>
            void ActivateOverlay<T>(T canvas, bool allowOnTopOfOtherOverlay = false) where T : MonoBehaviour, IActivatableModalCanvas, IOverlayModalCanvas {
                var gui = this.gui;
                gui.boss.AddPendingAction(DeferredAction.NewUiAction(() => {
                    if (allowOnTopOfOtherOverlay || gui.canActivateOverlay(canvas)) {
                        gui.ActivateCanvas(canvas, MenuOpenSoundEffect.PlaySoundEffectOnOpen);
                        canvas.Activate();
                        return true;
                    }
                    return false;
                }));
            }

            /// <summary>
            /// Argument-carrying overlay activation with the same gating rule; the message for the
            /// overlay dialog travels through here.
            /// </summary>
            void ActivateOverlay<T, A>(T canvas, A arg, bool allowOnTopOfOtherOverlay = false) where T : MonoBehaviour, IActivatableModalCanvas<A>, IOverlayModalCanvas {
                var gui = this.gui;
                gui.boss.AddPendingAction(DeferredAction.NewUiAction(() => {
                    if (allowOnTopOfOtherOverlay || gui.canActivateOverlay(canvas)) {
                        gui.ActivateCanvas(canvas, MenuOpenSoundEffect.PlaySoundEffectOnOpen);
                        canvas.Activate(arg);
                        return true;
                    }
                    return false;
                }));
            }

            /// <summary>
            /// Runs at once with no deferral and no active-control check. Closeups, ending scenes
            /// and confirmation dialogs open this way even while another control is active.
            /// </summary>
            void ActivateCanvasInstantly<T>(T canvas) where T : MonoBehaviour, IActivatableModalCanvas {
                gui.ActivateCanvas(canvas, MenuOpenSoundEffect.PlaySoundEffectOnOpen);
                canvas.Activate();
            }

            void ActivateCanvasInstantly<T,A>(T canvas, A arg) where T : MonoBehaviour, IActivatableModalCanvas<A> {
                gui.ActivateCanvas(canvas, MenuOpenSoundEffect.PlaySoundEffectOnOpen);
                canvas.Activate(arg);
            }

            /// <summary>
            /// Does nothing unless source is the active control and no blocking tutorial prompt is
            /// shown. With a CanvasGroup it fades out and keeps a transition registered until the
            /// fade's callback, so input stays off during the fade. Without one, the object is
            /// simply deactivated.
            /// </summary>
            public void CloseSelf() {
                var tutorialPromptVisible = gui.IsTutorialPromptActive() && !TutorialPromptUI.AllowClosingDuringTutorial(gui.CurrentButtonTutorial);
                if (gui.ActiveModalControl == source && !tutorialPromptVisible) {
                    var cg = source.gameObject.GetComponent<CanvasGroup>();
                    if (cg != null) {
                        gui.registerUITransition();
                        var thisGui = gui;
                        Action onFinish = () => thisGui.unregisterUITransition();
                        GuiUtils.FadeOutCanvasGroup(gui, gui.fadeHandles, cg, 0.1f, onFinish);
                    }
                    else {
                        source.gameObject.SetActive(false);
                    }
                }
            }

            /// <summary>
            /// Also closes when the active control is a direct child of source, such as a dialog
            /// nested in it; source is what gets hidden, not the child. Any active tutorial prompt
            /// blocks closing here, with no AllowClosingDuringTutorial exception.
            /// </summary>
            public void CloseSelfOrChild() {
                var current = gui.ActiveModalControl;
                if (current == source || current.gameObject.transform.parent.gameObject == source.gameObject) {
                    if (!gui.IsTutorialPromptActive()) {
                        var cg = source.gameObject.GetComponent<CanvasGroup>();
                        if (cg != null) {
                            gui.registerUITransition();
                            var thisGui = gui;
                            Action onFinish = () => thisGui.unregisterUITransition();
                            GuiUtils.FadeOutCanvasGroup(gui, gui.fadeHandles, cg, 0.1f, onFinish);
                        }
                        else {
                            source.gameObject.SetActive(false);
                        }
                    }
                }
            }

            /// <summary>
            /// The &amp;&amp; short-circuits, so action is never invoked once source has lost
            /// focus, and the deferred action then reports false.
            /// </summary>
            public void DeferUiAction(Func<bool> action) {
                if (this.source == null) {
                    throw new InvalidOperationException("cannot defer action with no source control");
                }
                var gui = this.gui;
                var source = this.source;
                gui.boss.AddPendingAction(DeferredAction.NewUiAction(() =>
                    source == gui.ActiveModalControl && action()
                ));
            }

            /// <summary>
            /// Like DeferUiAction, but it also accepts an active control whose parent object is
            /// source, for example a dialog opened inside this canvas.
            /// </summary>
            public void DeferUiActionAllowDialog(Func<bool> action) {
                if (this.source == null) {
                    throw new InvalidOperationException("cannot defer action with no source control");
                }
                var gui = this.gui;
                var source = this.source;
                gui.boss.AddPendingAction(DeferredAction.NewUiAction(() => {
                        var active = gui.ActiveModalControl;
                        if (source == active || active.gameObject.transform.parent?.gameObject == source.gameObject) {
                            return action();
                        }
                       return false; 
                    }
                ));
            }

            public void ActivatePause() {
                ActivateOverlay(gui.pauseCanvas);
            }

            public void ActivateLog() {
                ActivateOverlay(gui.logCanvas);
            }

            // can call from either pause UI or log UI
            public void ActivatePreferences(IModalCanvas previousCanvas) {
                ActivateOverlay(gui.preferencesCanvas, allowOnTopOfOtherOverlay: true);
                gui.preferencesCanvas.TrackPreviousCanvas(previousCanvas);
            }

            public void ActivateGenericDialog(GenericDialogBoxUI dialog) {
                ActivateCanvas(dialog);
            }

            public void ActivateJournal() {
                ActivateCanvas(gui.journalCanvas);
            }

            public void ActivateTimeline() {
                ActivateCanvas(gui.timelineCanvas);
            }

            public void ActivateMap() {
                ActivateCanvas(gui.mapCanvas);
            }

            public void ActivateBook() {
                ActivateCanvas(gui.endingSelectCanvas);
            }

            public void ActivateDialogue() {
                ActivateCanvas(gui.dialogueCanvas);
            }

            public void ActivateOverlayDialog(string message) {
                ActivateOverlay(gui.overlayDialogCanvas, message, allowOnTopOfOtherOverlay: true);
            }

            public void ActivateObjectCloseup(CloseupId closeup, Action onDone) {
                // The closeup canvas takes a single generic argument, so the closeup id and the
                // completion callback are packed into a tuple.
                ActivateCanvasInstantly(gui.objectCloseupCanvas, (closeup, onDone));
            }

            public void ActivateCredits() {
                // Loads the credits scene by path right away, replacing the current scene; no
                // canvas or deferral is involved.
                UnityEngine.SceneManagement.SceneManager.LoadScene("Scenes/credits");
            }

            public void ActivateEndingDialogue(Ending end) {
                ActivateCanvasInstantly(gui.endingSceneCanvas, end);
            }

            public void ActivatePresentation(CharacterBehavior npc) {
                ActivateCanvas(gui.presentCanvas, npc);
            }

            public void ActivateConfirmationDialog(HEventId consentId, string text, Action onDone) {
                ActivateCanvasInstantly(gui.confirmationDialog, (consentId, text, onDone));
            }

            /// <summary>
            /// Opens no canvas. It looks up the primitive event behind the ending's unlock event,
            /// force-starts it on the boss and hides every non-always-visible child.
            /// </summary>
            public void ActivateConfirmBookJump(Ending current) {
                var prim = current.UnlockEvent.AsPrimitive;
                var primEvent = gui.boss.Info.State.Lookup.PrimitiveEvent(prim);
                gui.boss.ForceStartEvent(primEvent);
                gui.DeactivateAll();
            }

            /// <summary>
            /// Bypasses both UiTransitions deferral and the source check and activates the
            /// game-over canvas on this frame with a three-value tuple.
            /// </summary>
            public void ActivateGameOver(EndingId? ending, string message, GameMode nextMode) {
                var realGui = gui;
                realGui.ActivateCanvas(realGui.gameOverCanvas, MenuOpenSoundEffect.PlaySoundEffectOnOpen);
                realGui.gameOverCanvas.Activate((ending, message, nextMode));
            }

            public void ActivateNpcActionCanvas(CharacterBehavior npc) {
                ActivateCanvas(gui.npcActionCanvas, npc);
            }

            /// <summary>
            /// Deferred, but with no active-control check, so it always reports true. The player's
            /// move target is cancelled before smalltalk starts so the player does not keep
            /// walking.
            /// </summary>
            public void ActivateSmalltalk(CharacterId npc) {
                var gui = this.gui;
                gui.boss.AddPendingAction(DeferredAction.NewUiAction(() => {
                    ObjectTracker.Instance.Player.GetComponent<PlayerMove>().CancelTarget();
                    gui.boss.GetComponent<SmalltalkManager>().ActivateSmalltalk(npc, usePersonalScene: false);                
                    return true;
                }));
            }

            /// <summary>
            /// Opens with no open sound. The 2-unit fade in from black only happens for a fresh
            /// game; Initialize already set the fade canvas to black when the splash is shown.
            /// </summary>
            public void ActivateSplashScreen() {
                var realGui = gui;
                realGui.ActivateCanvas(realGui.splashScreenCanvas, MenuOpenSoundEffect.DoNotPlaySoundEffectOnOpen);
                realGui.splashScreenCanvas.Activate();
                if (!realGui.boss.Info.ContinuingGame) {
                    realGui.StartFade(FadeUI.FadeType.In, FadeColor.Black, 2f, () => { });
                }
            }

            /// <summary>
            /// Applies only when fast-forward UI is enabled and the speed is not already the fast
            /// rate, so a repeated request does not replay the start sounds. In gamepad mode,
            /// constant pathing is cancelled so the player stops while time skips. OnEndFastForward
            /// undoes the speed, sounds and RTPC.
            /// </summary>
            public void StartFastForward() {
                var gui = this.gui;
                gui.boss.AddPendingAction(
                    DeferredAction.NewUiAction(
                        () => {
                            if (GuiUtils.IsFastForwardUiEnabled(gui.boss)
                                && gui.boss.Info.RealSecondsPerGameMinute != gui.boss.FastForwardRealSecondsPerGameMinute) {
                                gui.ClearTutorialButton(TutorialPromptUI.TutorialButtonType.FastForward);
                                gui.boss.Info.RealSecondsPerGameMinute = gui.boss.FastForwardRealSecondsPerGameMinute;
                                if (gui.CurrentInputMode == UiMode.Gamepad && ObjectTracker.Instance.Player.IsConstantPathing) {
                                    ObjectTracker.Instance.Player.ClearGoal();
                                }
                                gui.soundMgr.PostGlobalEvent("UI_Time_Skip_Clock_Start");
                                gui.soundMgr.PostGlobalEvent("UI_Time_Skip_Start");
                                gui.soundMgr.SetRTPCValue("Time_Skip", 1.0f);
                                return true;
                            }
                            else {
                                return false;
                            }
                        }));
            }

            /// <summary>
            /// Fades the above-UI canvas out to color, then holds the lower fadeCanvas at full
            /// color and clears the above-UI fade. The screen therefore stays covered when onFinish
            /// runs.
            /// </summary>
            public void FadeUiTo(FadeColor color, float duration, Action onFinish) {
                gui.StartCoroutine(this.RunFade(color, duration, onFinish));
            }

            /// <summary>
            /// inMiddle runs while the screen is fully covered, then a second fade of type In runs
            /// over duration2 before onFinish. self is a copy because the nested lambda cannot
            /// capture a struct's this.
            /// </summary>
            public void FadeUiToAndBack(FadeColor color, float duration1, float duration2, Action inMiddle, Action onFinish) {
                var self = this;
                gui.StartCoroutine(this.RunFade(color, duration1, () => {
                    inMiddle();
                    self.gui.StartCoroutine(RunFade(self, color, FadeUI.FadeType.In, duration2, onFinish));
                }));
            }

            /// <summary>
            /// Shorthand for the static runner with FadeType.Out.
            /// </summary>
            IEnumerator RunFade(FadeColor color, float duration, Action onFinish) {
                return RunFade(this, color, FadeUI.FadeType.Out, duration, onFinish);
            }

            /// <summary>
            /// Polls once per frame until the fade's completion callback flips isFadeDone, then
            /// swaps the cover from the above-UI canvas to fadeCanvas before calling onFinish.
            /// </summary>
            static IEnumerator RunFade(UiTransitions self, FadeColor color, FadeUI.FadeType type, float duration, Action onFinish) {
                var realGui = self.gui;
                bool isFadeDone = false;
                realGui.aboveUiFadeCanvas.StartFade(type, color, duration, () => isFadeDone = true);
                while (!isFadeDone) {
                    yield return null;
                }
                realGui.fadeCanvas.SetFadeOn(color, 1.0f);
                    // sometimes after the fade a frame goes by where the scene slides to its new position, revealing the old scene. setting
                    // the fade color guarantees that the old scene stays blocked during the second part of the fade
                realGui.aboveUiFadeCanvas.ClearActiveFades();
                onFinish();
            }

            IEnumerator RunFade(FadeColor color, float duration, Action onFinish, FadeUI.FadeType type = FadeUI.FadeType.Out) {
                var realGui = gui;
                bool isFadeDone = false;
                realGui.aboveUiFadeCanvas.StartFade(FadeUI.FadeType.Out, color, duration, () => isFadeDone = true);
                while (!isFadeDone) {
                    yield return null;
                }
                realGui.fadeCanvas.SetFadeOn(color, 1.0f);
                // sometimes after the fade a frame goes by where the scene slides to its new position, revealing the old scene. setting
                // the fade color guarantees that the old scene stays blocked during the second part of the fade
                realGui.aboveUiFadeCanvas.ClearActiveFades();
                onFinish();
            }

            /// <summary>
            /// Fades to color, then, with the screen covered, registers a transition and hides all
            /// UI. After a pause it reveals the black fadeCanvas that sits underneath. The
            /// transition is registered in the middle step and released in the final step, so input
            /// stays off through the pause and the reveal. Example: with fadeDuration 1 and
            /// middleDuration 2, the colour fade takes 1, one frame plus 2 real seconds pass, then
            /// the reveal takes 1.
            /// </summary>
            public void FadeUiToColorThenBlack(FadeColor color, float fadeDuration, float middleDuration, Action onFinish) {
                var realGui = gui;
                gui.StartCoroutine(
                    RunDoubleFade(color, fadeDuration, () => {
                        realGui.registerUITransition();                    
                        realGui.DeactivateAll();
                    }, 
                    middleDuration, FadeColor.Black, fadeDuration, () => {
                        realGui.unregisterUITransition();
                        onFinish();
                    }));
            }

            /// <summary>
            /// color2 is set on the lower fadeCanvas before inMiddle, so when the above-UI color1
            /// fades back in over duration2, color2 is what remains. WaitForSecondsRealtime ignores
            /// Time.timeScale, so the pause lasts even while game time is stopped.
            /// </summary>
            IEnumerator RunDoubleFade(FadeColor color1, float duration1, Action inMiddle, float pauseDuration, FadeColor color2, float duration2, Action onFinish) {
                var realGui = gui;
                bool isFadeDone = false;
                realGui.aboveUiFadeCanvas.StartFade(FadeUI.FadeType.Out, color1, duration1, () => isFadeDone = true);
                while (!isFadeDone) {
                    yield return null;
                }
                realGui.fadeCanvas.SetFadeOn(color2, 1.0f);            
                // sometimes after the fade a frame goes by where the scene slides to its new position, revealing the old scene. setting
                // the fade color guarantees that the old scene stays blocked during the second part of the fade
                inMiddle();
                yield return null; // need a frame to run to actually apply the deactivation
                yield return new WaitForSecondsRealtime(pauseDuration);
                isFadeDone = false;
                realGui.aboveUiFadeCanvas.StartFade(FadeUI.FadeType.In, color1, duration2, () => isFadeDone = true);
                while (!isFadeDone) {
                    yield return null;
                }
                onFinish();
            }
        }

        // Note: do not access these directly from UI - use structs above to defer activation/transition
        void ActivateCanvas<T>(T canvasObject, MenuOpenSoundEffect soundEffect = MenuOpenSoundEffect.PlaySoundEffectOnOpen) where T : MonoBehaviour, IModalCanvas {
            previouslyActiveOverlayCanvases.RemoveAll(c => !c.gameObject.activeInHierarchy);
            var rootCanvas = canvasObject as IRootModalCanvas;
            var overlayCanvas = canvasObject as IOverlayModalCanvas;
            Action onFinish = () => unregisterUITransition();
            if (overlayCanvas != null) {
                var cg = canvasObject.GetComponent<CanvasGroup>();
                registerUITransition();
                if (cg != null) {
                    GuiUtils.FadeInCanvasGroup(this, fadeHandles, cg, 0.1f, onFinish);
                }
                else {
                    canvasObject.gameObject.SetActive(true);
                    unregisterUITransition();
                }
            }
            else if (rootCanvas != null) {
                var cg = canvasObject.GetComponent<CanvasGroup>();
                registerUITransition();
                if (cg != null) {
                    // cg can be starting or in the process of fading out
                    // in either case we need to start a fade in from the current values
                    GuiUtils.FadeInChildAndFadeOutOthers(this, fadeHandles, canvasObject, 0.1f, onFinish);
                }
                else {
                    // need to start disabling the previous canvas before enabling the next so only one shows up
                    GuiUtils.EnableChildAndDisableOthers(canvasObject);
                    unregisterUITransition();
                }
            }
            
            // The sound and selection cleanup are wrapped so an exception there is only logged and
            // does not skip recording the canvas below.
            try {
                if (soundEffect == MenuOpenSoundEffect.PlaySoundEffectOnOpen) {
                    soundMgr.PostGlobalEvent(Settings.Sounds.Open);
                }
                ClearInvalidSelection();
            }
            catch (Exception e) {
                Debug.LogException(e);
            }
            // Recording happens after the fade starts, so ActiveModalControl reports the new
            // canvas even while it is still fading in.
            if (overlayCanvas != null) {
                previouslyActiveOverlayCanvases.Add(overlayCanvas);
            }
            else if (rootCanvas != null) {
                lastActiveRootCanvas = rootCanvas;
            }
            // In gamepad mode there must always be a selection, so focus moves to the new canvas's
            // default button.
            if (CurrentInputMode == UiMode.Gamepad) {
                SelectDefaultUIButton((IModalControl) canvasObject);
            }
        }

        /// <summary>
        /// LastKeyboardUsageTime starts far in the past, so the time since keyboard use reads as
        /// very large until a key actually changes state.
        /// </summary>
        void Awake() {
            IsInitialized = false;
            previouslyActiveOverlayCanvases = new List<IOverlayModalCanvas>();
            cachedRaycastResults = new List<RaycastResult>();
            uiTransitionCounter = 0;
            LastKeyboardUsageTime = -10000000.0f;
            setupInput();
        }

        /// <summary>
        /// Chooses mouse mode unless Rewired reports a joystick as the last active controller, and
        /// forces the mode so the cursor state is applied even if it has not changed. If Rewired is
        /// not ready, the method subscribes itself to InitializedEvent and runs again later. On the
        /// ready pass it unsubscribes, so the controller callbacks are hooked once.
        /// </summary>
        void setupInput() {
            UiMode initialInputMode = UiMode.Mouse;
            if (ReInput.isReady) {
                ControllerType lastActive = ReInput.controllers.GetLastActiveControllerType();
                switch (lastActive) {
                    case ControllerType.Joystick:
                        initialInputMode = UiMode.Gamepad;
                        break;
                    default:
                        initialInputMode = UiMode.Mouse;
                        break;
                }
            }
            Debug.LogFormat("Using {0} for initial UI input mode.", initialInputMode.ToString());
            SetInputMode(initialInputMode, true);

            if (ReInput.isReady) {
                ReInput.ControllerConnectedEvent += JoystickConnectedCallback;
                ReInput.ControllerDisconnectedEvent += JoystickDisconnectedCallback;
                ReInput.controllers.AddLastActiveControllerChangedDelegate(ActiveControllerChangedCallback);
                ReInput.InitializedEvent -= setupInput;
                Debug.Log("Rewired is ready, finished setting up input.");
            }
            else {
                ReInput.InitializedEvent += setupInput;
                Debug.LogWarning("Rewired isn't ready yet, AllTheGui will wait to set up input.");
            }
        }

        /// <summary>
        /// Removes the Rewired subscriptions so controller events do not call back into a destroyed
        /// component.
        /// </summary>
        void OnDestroy() {
            if (ReInput.isReady) {
                ReInput.ControllerConnectedEvent -= JoystickConnectedCallback;
                ReInput.ControllerDisconnectedEvent -= JoystickDisconnectedCallback;
                ReInput.controllers.RemoveLastActiveControllerChangedDelegate(ActiveControllerChangedCallback);
                ReInput.InitializedEvent -= setupInput;
            }
        }

        public ExplorationUI MainCanvas => mainCanvas;

        public DialogueUI DialogueCanvas => dialogueCanvas;

        /// <summary>
        /// The canvas fields are not serialized, so they are normally null here and are found by
        /// search. GetComponentInChildren without includeInactive only finds active objects, which
        /// is why Initialize activates all children first. A missing canvas pauses the editor and
        /// throws.
        /// </summary>
        void findAndInitialize<T>(ref T c) where T : MonoBehaviour, IInitializable {
            if (c == null) {
                c = GetComponentInChildren<T>();
                if (c == null) {
                    Debug.Break();
                    throw new InvalidOperationException(String.Format("Can't initialize {0}, cannot find in children!", typeof (T).Name));
                }
            }
            c.Initialize();
        }

        /* Initialize cached references
         */
        public void Initialize(bool doShowStandardStartItems) {
            var charIcons = GetComponent<CharacterSpriteLoader>();
            charIcons.Initialize();

            // Set all child canvases to be active so that any perma-activated ones will initialize.
            // They'll be set inactive later if they're supposed to be.
            foreach (Transform child in transform) {
                child.gameObject.SetActive(true);
            }

            // Each FadeUI child must be named one of the three names below; any other name throws,
            // which aborts Initialize.
            foreach (var fade in GetComponentsInChildren<FadeUI>()) {
                switch (fade.name) {
                    case "SceneFadeCanvas":
                        sceneFadeCanvas = fade;
                        break;
                    case "FadeCanvas":
                        fadeCanvas = fade;
                        break;
                    case "FadeCanvasOnUi":
                        aboveUiFadeCanvas = fade;
                        break;
                    default:
                        throw new InvalidOperationException("unknown fade canvas");
                }
                fade.Initialize();
            }

            findAndInitialize(ref tutorialPromptCanvas);
            findAndInitialize(ref mainCanvas);
            findAndInitialize(ref dialogueCanvas);
            findAndInitialize(ref mapCanvas);
            findAndInitialize(ref journalCanvas);
            findAndInitialize(ref debugCanvas);
            findAndInitialize(ref presentCanvas);
            findAndInitialize(ref timelineCanvas);
            findAndInitialize(ref npcActionCanvas);
            findAndInitialize(ref confirmationDialog);
            findAndInitialize(ref objectCloseupCanvas);
            findAndInitialize(ref splashScreenCanvas);
            findAndInitialize(ref gameOverCanvas);
            findAndInitialize(ref endingSceneCanvas);
            findAndInitialize(ref endingSelectCanvas);
            findAndInitialize(ref pauseCanvas);
            findAndInitialize(ref preferencesCanvas);
            findAndInitialize(ref logCanvas);
            findAndInitialize(ref overlayDialogCanvas);

            boss = ObjectTracker.Instance.Boss;
            soundMgr = ObjectTracker.Instance.SoundManager;
            schedMan = FindObjectOfType<ScheduleManager>();
            // Fades are keyed by reference identity, so two CanvasGroups are always separate keys
            // even if they compare equal in another way.
            fadeHandles = new HandleCollection<HFade, CanvasGroup>(HashIdentity.Reference<CanvasGroup>());

            fadeCanvas.ClearActiveFades();
            
            var loader = FindObjectOfType<SaveLoad>();
            if (doShowStandardStartItems) {
                // if we're in a loop or if we should show the splash screen we start faded to black, else we don't need to start faded at all
                if (!loader.IsData || loader.Data.InLoop == null || boss.Info.ShouldShowTitleSplashOnStart) {
                    fadeCanvas.SetFadeOn(FadeColor.Black, 1.0f);
                }
                
                if (boss.Info.ShouldShowTitleSplashOnStart) {
                    // A null source is enough here because ActivateSplashScreen activates
                    // immediately without a source check.
                    new UiTransitions(this, null).ActivateSplashScreen();
                }
            }

            // Until this is set, registerUITransition and unregisterUITransition leave input
            // untouched.
            playerInput = ObjectTracker.Instance.PlayerInput;

            // not sure why, but GameObject.Instantiate(c, parent) doesn't automatically set the new type correctly
            // and GameObject.Instantiate(c) doesn't preserve the hierarchical layout when specifying the parent in prefab
            // need to use this form to create a copy of the original that has the right parent _and_ the right type
            if (FocusInputPromptPrefab != null) {
                focusedInputPromptIcon = Instantiate(FocusInputPromptPrefab).GetComponent<Image>();
                if (focusedInputPromptIcon != null) {
                    focusedInputPromptIcon.transform.SetParent(this.transform);
                }
            }
            
            IsInitialized = true;
        }

        /// <summary>
        /// Any joystick connection switches to gamepad mode at once, even if the player is still
        /// using the mouse.
        /// </summary>
        void JoystickConnectedCallback(ControllerStatusChangedEventArgs args) {
            if (args.controllerType == ControllerType.Joystick) {
                Debug.Log("Detected gamepad connected, now using it.");
                SetInputMode(UiMode.Gamepad);
            }
        }

        /// <summary>
        /// When the mouse is not connected, the UI stays in gamepad mode so it is never left with
        /// no usable input mode.
        /// </summary>
        void JoystickDisconnectedCallback(ControllerStatusChangedEventArgs args) {
            var mouse = ReInput.controllers.Mouse;
            if (args.controllerType == ControllerType.Joystick && mouse.isConnected) {
                Debug.Log("Detected gamepad disconnected, now using the mouse.");
                SetInputMode(UiMode.Mouse);
            }
        }

        /// <summary>
        /// Keyboard, mouse and any other non-joystick controller all count as mouse mode, so
        /// pressing a key while in gamepad mode brings the cursor back.
        /// </summary>
        void ActiveControllerChangedCallback(Controller newActiveController) {
            if (CurrentInputMode == UiMode.Mouse && newActiveController.type == ControllerType.Joystick) {
                Debug.Log("Detected gamepad input, now using it.");
                SetInputMode(UiMode.Gamepad);
            }
            else if (CurrentInputMode == UiMode.Gamepad && newActiveController.type != ControllerType.Joystick) {
                Debug.Log("Detected mouse/keyboard input, now using it.");
                SetInputMode(UiMode.Mouse);
            }
        }

        /// <summary>
        /// When the debug config disables controllers, the mode is forced to mouse and joystick
        /// maps are disabled on every call. Otherwise nothing changes unless the mode differs or
        /// force is set. Gamepad mode locks and hides the cursor and selects a default button;
        /// mouse mode frees the cursor and clears the selection, matching the two modes described
        /// on UiMode.
        /// </summary>
        void SetInputMode(UiMode uiInputMode, bool force = false) {
            if (!GameInitialization.DebugConfig.ControllersEnabled) {
                uiInputMode = UiMode.Mouse;

                ObjectTracker.Instance?.PlayerInput?.DisableJoystickMaps();
            }
            
            if (CurrentInputMode != uiInputMode || force) {
                CurrentInputMode = uiInputMode;
                switch (CurrentInputMode) {
                    case UiMode.Gamepad:
                        Cursor.lockState = CursorLockMode.Locked;
                        Cursor.visible = false;
                        SelectDefaultUIButton(ActiveModalControl); // sets selection to default button of current modal UI canvas
                        break;
                    case UiMode.Mouse:
                        Cursor.lockState = CursorLockMode.None;
                        Cursor.visible = true;
                        SetSelection(null);
                        break;
                }
            }
        }

        /// <summary>
        /// Shared with every GuiUtils fade call made from this class, so fades on the same
        /// CanvasGroup go through one collection.
        /// </summary>
        HandleCollection<HFade, CanvasGroup> fadeHandles;
        /// <summary>
        /// Refilled by DoRaycast and reused so no new list is allocated per frame;
        /// ObjectUnderPointer and LastRaycastPointerPosition read its first entry.
        /// </summary>
        List<RaycastResult> cachedRaycastResults;
        
        /// <summary>
        /// Counts fades in flight. Each registerUITransition must be paired with one
        /// unregisterUITransition. Example: two overlapping fades raise it to 2; when the first
        /// finishes it drops to 1 and input stays off; when the second finishes it reaches 0 and
        /// input comes back.
        /// </summary>
        int uiTransitionCounter;

        bool IsTransitioning => uiTransitionCounter > 0;

        /// <summary>
        /// Input is only switched off when playerInput has been set and the current input module is
        /// Rewired's; otherwise the counter still changes but input is left alone.
        /// </summary>
        void registerUITransition() {
            uiTransitionCounter++;
            if (playerInput != null && EventSystem.current.currentInputModule is RewiredStandaloneInputModule rsim) {
                rsim.inputDisabled = true;
                playerInput.PlayerInput.controllers.maps.SetAllMapsEnabled(false);
            }
        }

        /// <summary>
        /// Clamped at zero so an extra unregister cannot leave the counter negative. Input is
        /// re-enabled only when no other transition is still pending.
        /// </summary>
        void unregisterUITransition() {
            uiTransitionCounter--;
            if (uiTransitionCounter < 0) {
                uiTransitionCounter = 0;
            }
            if (playerInput != null && EventSystem.current.currentInputModule is RewiredStandaloneInputModule rsim) {
                rsim.inputDisabled = IsTransitioning;
                playerInput.PlayerInput.controllers.maps.SetAllMapsEnabled(!IsTransitioning);
            }
        }

        /// <summary>
        /// Set by ActivateCanvas; CurrentlyActiveRootCanvas ignores it once its object is inactive.
        /// </summary>
        IRootModalCanvas lastActiveRootCanvas;
        /// <summary>
        /// Appended in activation order, so the last live entry is the topmost overlay.
        /// </summary>
        List<IOverlayModalCanvas> previouslyActiveOverlayCanvases;
        public float LastKeyboardUsageTime { get; private set; }

        public UiMode CurrentInputMode { get; private set; }

        /// <summary>
        /// Priority order: the console, then a dialog parented directly to the topmost overlay,
        /// then that overlay, then any other active dialog, then the live root canvas, else null.
        /// Example: with pause open and an unrelated dialog active, pause is returned.
        /// </summary>
        public IModalControl ActiveModalControl {
            get {
                var activeDialog = DialogBox.LastActiveDialog;
                var isActiveDialog = activeDialog != null && activeDialog.isActiveAndEnabled;
                var activeOverlay = CurrentlyActiveOverlayCanvas;
                if (console.IsActive) {
                    return console;
                }
                // need to give the dialog priority if we're in the middle of resolving one
                // we nest potentially resolving dialogs inside overlays (e.g. interactions through the interplay menu)
                if (isActiveDialog && activeOverlay != null && activeDialog.transform.parent.gameObject == activeOverlay.gameObject) {
                    return activeDialog;
                }
                if (activeOverlay != null) {
                    return activeOverlay;
                }
                if (isActiveDialog) {
                    return activeDialog;
                }
                return CurrentlyActiveRootCanvas;
            }
        }

        public IRootModalCanvas CurrentlyActiveRootCanvas {
            get {
                if (lastActiveRootCanvas != null && lastActiveRootCanvas.gameObject.activeInHierarchy) {
                    return lastActiveRootCanvas;
                }
                return null;
            }
        }

        /// <summary>
        /// Scans from newest to oldest and returns the first overlay still active. Closed overlays
        /// are skipped here but only removed by the next ActivateCanvas.
        /// </summary>
        public IOverlayModalCanvas CurrentlyActiveOverlayCanvas {
            get {
                for (int i = previouslyActiveOverlayCanvases.Count - 1; i >= 0; i--) {
                    var c = previouslyActiveOverlayCanvases[i];
                    if (c.gameObject.activeInHierarchy) {
                        return c;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Compares against the full priority chain, so this is false while the console or a dialog
        /// is the active control even if the overlay is showing.
        /// </summary>
        public bool IsOverlayActive(IOverlayModalCanvas c) {
            return c == ActiveModalControl;
        }

        public bool IsRootActive(IRootModalCanvas c) {
            return c == ActiveModalControl;
        }

        public string SaveDialogueWarningMessage { get; set; }

        public bool IsExplorationUiActive => IsRootActive(mainCanvas);

        bool IsMainMenuActive => IsRootActive(splashScreenCanvas);

        public bool IsExplorationUiAlive => mainCanvas == CurrentlyActiveRootCanvas;

        /// <summary>
        /// While a root is live, lastActiveRootCanvas equals CurrentlyActiveRootCanvas. Any fade in
        /// progress also counts, so input-sensitive code treats transitions as non-exploration.
        /// </summary>
        public bool IsNonExplorationUiActive => (CurrentlyActiveRootCanvas != null && mainCanvas != lastActiveRootCanvas) || IsTransitioning;

        bool IsDialogueUiActive => IsRootActive(dialogueCanvas);

        /// <summary>
        /// Rejects any overlay while another overlay is live. Otherwise it allows anything but
        /// pause over the main menu, and allows an overlay over exploration or dialogue only while
        /// that canvas's log button is active. Example: pause requested while the journal is the
        /// root returns false.
        /// </summary>
        bool canActivateOverlay<T>(T canvas) where T : MonoBehaviour, IOverlayModalCanvas {
            if (CurrentlyActiveOverlayCanvas != null) {
                return false;
            }
            if (IsMainMenuActive && canvas != pauseCanvas) {
                return true;
            }
            if (IsExplorationUiActive && mainCanvas.IsLogButtonActive) {
                return true;
            }
            if (IsDialogueUiActive && dialogueCanvas.IsLogButtonActive) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Filled by findAndInitialize during Initialize; each must be a component on a child
        /// object.
        /// </summary>
        TutorialPromptUI tutorialPromptCanvas;
        FadeUI sceneFadeCanvas;
        FadeUI fadeCanvas;
        FadeUI aboveUiFadeCanvas;
        ExplorationUI mainCanvas;
        DialogueUI dialogueCanvas;
        MapUI mapCanvas;
        JournalUI journalCanvas;
#pragma warning disable 169
        DebugUI debugCanvas;
#pragma warning restore 169
        PresentUI presentCanvas;
        TimelineUI timelineCanvas;
        NpcActionUI npcActionCanvas;
        ConfirmationDialog confirmationDialog;
        ObjectCloseupUI objectCloseupCanvas;
        SplashScreenUI splashScreenCanvas;
        GameOverUI gameOverCanvas;
        EndingSceneUI endingSceneCanvas;
        EndingSelectUI endingSelectCanvas;
        PauseUI pauseCanvas;
        PreferencesUI preferencesCanvas;
        LogUI logCanvas;
        OverlayDialogBoxUI overlayDialogCanvas;

        /// <summary>
        /// Mirrors the EventSystem selection; SetSelection writes it, and Update resyncs it when
        /// the EventSystem changes on its own.
        /// </summary>
        public Selectable CurSelection { get; private set; }

        public enum MenuOpenSoundEffect {
            PlaySoundEffectOnOpen,
            DoNotPlaySoundEffectOnOpen
        }
        
        public bool IsInitialized { get; private set; }

        /// <summary>
        /// Checked first by ActiveModalControl, so an open console takes input ahead of every
        /// canvas.
        /// </summary>
        [SerializeField] ConsoleRunner console;
        ImTheBoss boss;
        SoundManager soundMgr;
        ScheduleManager schedMan;

        PlayerInputManaged playerInput;

        public UiSettings Settings;
        public FontSettings FontSettings;
        public InputPromptIconSettings InputPromptIconSettings;
        public GameObject FocusInputPromptPrefab;

        public bool IsAlphaMsgOpen;

        Image focusedInputPromptIcon;

        /// <summary>
        /// Parents the copy under this object with worldPositionStays false, so it keeps its prefab
        /// layout. As a child it is also affected by DeactivateAll.
        /// </summary>
        public T CreateCanvas<T>(T prefab, string gameObjectName) where T : MonoBehaviour, IInitializable {
            var t = Instantiate(prefab, this.transform, false);
            t.name = gameObjectName;
            t.Initialize();
            return t;
        }

        /// <summary>
        /// Like the other fade wrappers, it registers a transition and unregisters it in the
        /// callback handed to GuiUtils, so input stays off for the crossfade.
        /// </summary>
        public void CrossfadeCanvasGroups(CanvasGroup cgOut, CanvasGroup cgIn) {
            registerUITransition();
            Action onFinish =
                () =>
                    unregisterUITransition();
            GuiUtils.SwapCanvasGroupsWithFade(this, fadeHandles, cgOut, cgIn, 0.1f, onFinish);
        }

        public void FadeOutCanvasGroup(CanvasGroup cg) {
            registerUITransition();
            Action onFinish =
                () =>
                    unregisterUITransition();
            GuiUtils.FadeOutCanvasGroup(this, fadeHandles, cg, 0.1f, onFinish);
        }

        /// <summary>
        /// The callback runs after unregistering, so by then input is already back on if this was
        /// the last pending fade.
        /// </summary>
        public void FadeInCanvasGroup(CanvasGroup cg, float fadeIncrement, Action onFadeInCallback = null) {
            registerUITransition();
            Action onFinish =
                () => {
                    unregisterUITransition();
                    onFadeInCallback?.Invoke();
                };
            GuiUtils.FadeInCanvasGroup(this, fadeHandles, cg, fadeIncrement, onFinish);
        }

        /// <summary>
        /// A null onClick is rejected at once rather than when the click happens. Unity draws later
        /// siblings on top, so isInFront places the catcher above its siblings, and the default
        /// places it behind them.
        /// </summary>
        public GameObject AddClickCatcher(GameObject parent, Action onClick, bool isInFront = false) {
            if (onClick == null) {
                throw new ArgumentException("click action must be non-null", "onClick");
            }

            var b = GuiUtils.AddPrefab<Button>(Settings.ClickCatcherPrefab, parent.gameObject);
            if (isInFront) {
                b.transform.SetAsLastSibling();
            }
            else {
                b.transform.SetAsFirstSibling();
            }

            b.onClick.AddListener(() =>
                onClick()
            );
            return b.gameObject;
        }

        /// <summary>
        /// Hides every direct child except the always-visible ones. Each child is wrapped so an
        /// exception from one object's deactivation is logged and the rest are still hidden.
        /// </summary>
        public void DeactivateAll() {
            foreach (Transform child in transform) {
                if (child.CompareTag(AlwaysVisibleTag)) {
                    continue;
                }
                try {
                    child.gameObject.SetActive(false);
                }
                catch (Exception e) {
                    Debug.LogException(e);
                }
            }
        }

        /// <summary>
        /// Update calls this every frame while time is running and exploration is not active, with
        /// postCloseEvent false to avoid repeating the close sound. The canvas is activated without
        /// an open sound.
        /// </summary>
        public void ActivateExploration(bool postCloseEvent = true) {
            if (postCloseEvent) {
                soundMgr.PostGlobalEvent(Settings.Sounds.Close);
            }
            var cam = FindObjectOfType<IsometricCamera>();
            if (cam != null) {
                cam.RestoreSavedTarget(2.0f, -cam.ResumeFromExplorationDelay);
            }
            ActivateCanvas(mainCanvas, MenuOpenSoundEffect.DoNotPlaySoundEffectOnOpen);
            mainCanvas.Activate();
        }

        /// <summary>
        /// Needs both the prompt object active and a tutorial type other than None.
        /// </summary>
        public bool IsTutorialPromptActive() {
            return tutorialPromptCanvas.gameObject.activeInHierarchy && tutorialPromptCanvas.CurrentButtonTutorial != TutorialPromptUI.TutorialButtonType.None;
        }

        /// <summary>
        /// Points the prompt at the object for the current tutorial type and dims the scene with
        /// the scene fade canvas at half-alpha black.
        /// </summary>
        public void ActivateTutorialPrompt() {
            tutorialPromptCanvas.gameObject.SetActive(true);
            tutorialPromptCanvas.PointToObject(GetTutorialButton(tutorialPromptCanvas.CurrentButtonTutorial).gameObject, TutorialPromptUI.GetTutorialText(tutorialPromptCanvas.CurrentButtonTutorial));
            sceneFadeCanvas.gameObject.SetActive(true);
            sceneFadeCanvas.SetFadeOn(FadeColor.Black, 0.5f);
        }

        /// <summary>
        /// Both the prompt and the dimming are hidden together, mirroring ActivateTutorialPrompt.
        /// </summary>
        public void DeactivateTutorialPrompt() {
            tutorialPromptCanvas.gameObject.SetActive(false);
            sceneFadeCanvas.gameObject.SetActive(false);
            if (mainCanvas.isActiveAndEnabled) {
                // the exploration UI uses the button tutorial state to update the sizes of some of its images
                mainCanvas.UpdateTutorialButtons(false);
            }
        }

        public TutorialPromptUI.TutorialButtonType CurrentButtonTutorial => tutorialPromptCanvas.CurrentButtonTutorial;

        // returns true if the tutorial button needed to change
        public bool SetTutorialButton(TutorialPromptUI.TutorialButtonType buttonType) {
            return tutorialPromptCanvas.SetTutorialButton(buttonType);
        }

        // returns true if the tutorial button needed to change
        public bool ClearTutorialButton(TutorialPromptUI.TutorialButtonType buttonType, bool saveState = true, bool deactivateTutorialUI = true) {
            return tutorialPromptCanvas.ClearTutorialButton(buttonType, saveState, deactivateTutorialUI);
        }

        /* clear fade canvas to normal scene and gui view
         *
         * This is necessary when starting a new game because
         * the fade canvas waits to activate until after the
         * cutscene fade completes, which causes the normal
         * screen to stay black while the clock UI is updating.
         */

        public void ResetFadeCanvases() {
            fadeCanvas.ClearActiveFades();
        }

        // wrappers for UI interactions
        public void StartFade(FadeUI.FadeType type, FadeColor color, float durationSeconds, Action onFinish) {
            fadeCanvas.StartFade(type, color, durationSeconds, onFinish);
        }

        public void SetFadeOn(FadeColor color, float alpha = 1.0f) {
            fadeCanvas.SetFadeOn(color, alpha);
        }

        /// <summary>
        /// Always restores the normal rate, but posts the stop sounds and zeroes the RTPC only when
        /// the rate differed, so calling it outside fast-forward is silent.
        /// </summary>
        public void OnEndFastForward() {
            var wasFastForwarding = boss.Info.RealSecondsPerGameMinute != boss.NormalRealSecondsPerGameMinute;
            boss.Info.RealSecondsPerGameMinute = boss.NormalRealSecondsPerGameMinute;
            if (wasFastForwarding) {
                soundMgr.PostGlobalEvent("UI_Time_Skip_Clock_Stop");
                soundMgr.PostGlobalEvent("UI_Time_Skip_End");
                soundMgr.SetRTPCValue("Time_Skip", 0.0f);
            }
        }

        /// <summary>
        /// Called from LateUpdate whenever a scene is being viewed with no scene-related canvas
        /// showing.
        /// </summary>
        void OnTransitionToDialogue() {
            ActivateCanvas(dialogueCanvas, MenuOpenSoundEffect.PlaySoundEffectOnOpen);
        }

        public void OnTransitionFromDialogue() {
            DeactivateAll();
        }

        /// <summary>
        /// Starts at the given transform itself and walks up the parents, returning the nearest
        /// Canvas, or null if none is found.
        /// </summary>
        private Canvas findParentCanvas(Transform transform) {
            Canvas parentCanvas = null;
            for (Transform container = transform; container != null; container = container.parent) {
                parentCanvas = container.GetComponent<Canvas>();
                if (parentCanvas != null) {
                    break;
                }
            }
            return parentCanvas;
        }

        /// <summary>
        /// Places the Confirm prompt icon to the left of the focused selectable, in that
        /// selectable's own canvas. It is hidden in mouse mode or with no target. For TMP text, the
        /// offset is half the text width scaled by lossyScale; for example, width 200 at scale 0.5
        /// moves it 50 left. For other graphics the offset is half the rect width without scaling.
        /// With no parent canvas, the icon is left as it was.
        /// </summary>
        public void SetFocusedInputPromptIcon(Selectable promptTarget) {
            if (focusedInputPromptIcon != null) {
                if (promptTarget != null && CurrentInputMode != UiMode.Mouse) {
                    var tr = promptTarget.transform;
                    var parentCanvas = findParentCanvas(tr);
                    if (parentCanvas != null) {
                        focusedInputPromptIcon.transform.SetParent(parentCanvas.transform);
                        focusedInputPromptIcon.gameObject.SetActive(true);
                        Vector3 iconPromptPosition = tr.position;
                        var targetGraphic = promptTarget.targetGraphic;
                        var rectTransform = promptTarget.GetComponent<RectTransform>();
                        if (targetGraphic != null) {
                            var targetText = targetGraphic.GetComponent<TextMeshProUGUI>();
                            if (targetText != null) {
                                iconPromptPosition.x -= 0.5f * targetText.textBounds.size.x * tr.lossyScale.x;
                                iconPromptPosition.y += targetText.textBounds.center.y * tr.lossyScale.y;
                            }
                            else {
                                iconPromptPosition.x -= 0.5f * targetGraphic.rectTransform.rect.width;
                            }
                        }
                        else if (rectTransform != null) {
                            iconPromptPosition.x -= 0.5f * rectTransform.rect.width * tr.lossyScale.x;
                        }

                        focusedInputPromptIcon.transform.position = iconPromptPosition;
                        focusedInputPromptIcon.transform.localScale = Vector3.one;
                        
                        var iconComponent = focusedInputPromptIcon.GetComponent<InputPromptIcon>();
                        if (iconComponent != null) {
                            iconComponent.enabled = true;
                            iconComponent.SetDisplayedAction(ElsinoreInputAction.Confirm);
                        }
                    }
                }
                else {
                    focusedInputPromptIcon.gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Gamepad confirm has no real pointer, so a synthetic pointer-down is sent to the
        /// selection's EventTrigger; only that trigger's PointerDown entries fire.
        /// </summary>
        public void ClickSelection() {
            if (CurSelection != null) {
                var trigger = CurSelection.GetComponentInChildren<EventTrigger>();
                if (trigger != null) {
                    trigger.OnPointerDown(new PointerEventData(EventSystem.current));
                }
            }
        }

        /// <summary>
        /// Returns true only when the selection changes to a non-null object; clearing returns
        /// false. The old selection always gets pointer-exit, so hover visuals end, and it is
        /// deselected in the EventSystem only when clearing. CurSelection is updated before the
        /// EventSystem, so Update's sync check sees them match.
        /// </summary>
        public bool SetSelection(Selectable selectable) {
            var changedSelection = false;
            if (CurSelection != selectable) {
                var pointerEvent = new PointerEventData(EventSystem.current);
                EventTrigger csTrigger;
                if (CurSelection != null) {
                    if (selectable == null) {
                        CurSelection.OnDeselect(pointerEvent);
                        EventSystem.current.SetSelectedGameObject(null);
                    }
                    csTrigger = CurSelection.GetComponentInChildren<EventTrigger>();
                    if (csTrigger != null) {
                        csTrigger.OnPointerExit(pointerEvent);
                    }
                    CurSelection.OnPointerExit(pointerEvent);
                }
                
                CurSelection = selectable;

                if (CurSelection != null) {
                    CurSelection.Select();
                    EventSystem.current.SetSelectedGameObject(CurSelection.gameObject);
                    csTrigger = CurSelection.GetComponentInChildren<EventTrigger>();
                    if (csTrigger != null) {
                        csTrigger.OnPointerEnter(pointerEvent);
                    }
                    CurSelection.OnPointerEnter(pointerEvent);
                    var uiStateChangeComponent = CurSelection.GetComponentInChildren<IUiStateInteractable>();
                    if (uiStateChangeComponent != null) {
                        // Reapplies the current interaction state so state-driven visuals refresh
                        // for the new selection.
                        uiStateChangeComponent.OnStateChange.Invoke(uiStateChangeComponent.InteractionState);
                    }
                    changedSelection = true;
                }

                // Runs on every change, including clearing, so the prompt icon follows or hides.
                SetFocusedInputPromptIcon(CurSelection);
            }
            return changedSelection;
        }

        /* sets the default UI button as needed for a controller and mouse-less experience
         */
        public void SelectDefaultUIButton(IModalControl modalControl) {
            Selectable defaultButton = null;
            if (modalControl != null && modalControl.gameObject != mainCanvas.gameObject) {
                var buttons = modalControl.gameObject.GetComponentsInChildren<ElsinoreButton>();
                if (buttons.Length != 0) {
                    // always give priority to buttons closer to the bottom right of the screen
                    Array.Sort(buttons, ((buttonA, buttonB) => {
                        var rtA = buttonA.GetComponent<RectTransform>();
                        var rtB = buttonB.GetComponent<RectTransform>();
                        return (int) (((rtB.position.x + rtB.position.y) - (rtA.position.x + rtA.position.y))); // order by decreasing position
                    }));
                    defaultButton = buttons[0];
                }
            }
            SetSelection(defaultButton);
        }

        /* sets the current selectable to null if the current one is disabled, never activates it even if possible
         * selection is carried over from one canvas to the next, but not visible in between
         * we want to give users a default selection on the new canvas _only if_ it's already a canvas it could select
         * so we only clear the selection, never call SetCurrentSelectable default button if possible
         */
        void ClearInvalidSelection() {
            if (CurSelection != null && !CurSelection.isActiveAndEnabled) {
                SetSelection(null);
            }
        }

        /// <summary>
        /// Maps a tutorial type to the object the prompt points at; None and any unlisted type give
        /// null.
        /// </summary>
        public MonoBehaviour GetTutorialButton(TutorialPromptUI.TutorialButtonType buttonType) {
            switch (buttonType) {
                case TutorialPromptUI.TutorialButtonType.Journal:
                    return mainCanvas.GetButtons().Journal;
                case TutorialPromptUI.TutorialButtonType.JournalLeads:
                    return journalCanvas.LeadsToggle;
                case TutorialPromptUI.TutorialButtonType.JournalCharacters:
                    return journalCanvas.CharactersToggle;
                case TutorialPromptUI.TutorialButtonType.JournalHearsay:
                    return journalCanvas.HearsayToggle;
                case TutorialPromptUI.TutorialButtonType.MiniMap:
                    return mainCanvas.GetButtons().MiniMap;
                case TutorialPromptUI.TutorialButtonType.MapRoom:
                    return mapCanvas.GetTutorialRoomImage();
                case TutorialPromptUI.TutorialButtonType.Timeline:
                    return mainCanvas.GetButtons().Timeline;
                case TutorialPromptUI.TutorialButtonType.TimelinePastEvent:
                    return timelineCanvas.GetTimelineIcon(isPastIcon: true);
                case TutorialPromptUI.TutorialButtonType.TimelineFutureEvent:
                    return timelineCanvas.GetTimelineIcon(isPastIcon: false);
                case TutorialPromptUI.TutorialButtonType.FastForward:
                    return mainCanvas.GetButtons().FastForward;
                case TutorialPromptUI.TutorialButtonType.LoopReset:
                    return mainCanvas.GetButtons().Reset;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Buttons on the exploration canvas use their button's image. Other types fall back to the
        /// object from GetTutorialButton, which is either an Image itself or the holder of one; a
        /// null result stays null.
        /// </summary>
        public Image GetTutorialImage(TutorialPromptUI.TutorialButtonType buttonType) {
            switch (buttonType) {
                case TutorialPromptUI.TutorialButtonType.Journal:
                    return mainCanvas.GetButtons().Journal.Button.image;
                case TutorialPromptUI.TutorialButtonType.MiniMap:
                    return mainCanvas.GetButtons().MiniMap.GetComponent<ElsinoreButton>().image;
                case TutorialPromptUI.TutorialButtonType.Timeline:
                    return mainCanvas.GetButtons().Timeline.Button.image;
                case TutorialPromptUI.TutorialButtonType.FastForward:
                    return mainCanvas.GetButtons().FastForward.Selectable.image;
                case TutorialPromptUI.TutorialButtonType.LoopReset:
                    return mainCanvas.GetButtons().Reset.Button.image;
                default:
                    var result = GetTutorialButton(buttonType);
                    if (result is Image image) {
                        return image;
                    }
                    return result?.GetComponent<Image>();                
            }
        }

        /// <summary>
        /// Maps time to a 0..1 brightness using 0.5 * (cos(2π·numPulses·alpha) + 1). Example: with
        /// numPulses 0.5, alpha 0 gives 1, alpha 1 gives 0 and alpha 2 gives 1 again.
        /// </summary>
        public static float GetPulsingIconBrightness(float alpha, float numPulses) {
            return 0.5f * (Mathf.Cos(numPulses * 2 * Mathf.PI * (alpha)) + 1.0f);
        }

        void Update() {
            // With 0.5, a full bright-dark-bright cycle takes two seconds of Time.time.
            const float numPulses = 0.5f; // number of cosine period cycles from minimum to maximum
            // If the game failed to initialize, an error overlay is shown. Its OK quits the
            // application, and every other child is hidden each frame. The overlay is found lazily
            // because Initialize may never have run. It is re-activated only when it is hidden or
            // shows a different message, so it is not restarted every frame.
            if (!ObjectTracker.Instance.Boss.IsGameInitialized) {
                // pull up the error message
                var messageBuilder = new StringBuilder("Our apologies, but there was an unexpected error that prevented the game from continuing and it must exit.".Length + 30);
                messageBuilder.Append("Our apologies, but there was an unexpected error that prevented the game from continuing and it must exit.");
                messageBuilder.Append("\n\n");            
                try {
                    Elsinore.Game.Model.formatBuildVersion(messageBuilder, GameInitialization.GameConfig);
                }
                catch (Exception e) {
                    Debug.LogException(e);
                }
                var message = messageBuilder.ToString();
                if (overlayDialogCanvas == null || !overlayDialogCanvas.gameObject.activeInHierarchy || overlayDialogCanvas.Message != message) {
                    if (overlayDialogCanvas == null) {
                        foreach (Transform child in transform) {
                            overlayDialogCanvas = child.GetComponent<OverlayDialogBoxUI>();
                            if (overlayDialogCanvas != null) {
                                break;
                            }
                        }
                    }
                    ActivateCanvas(overlayDialogCanvas);
                    overlayDialogCanvas.Activate(message, () => Application.Quit());
                }            
                foreach (Transform child in transform) {
                    if (child != overlayDialogCanvas.transform) {
                        child.gameObject.SetActive(false);
                    }
                }
                return;
            }
            if (ReInput.controllers.Keyboard.GetAnyButtonChanged()) {
                LastKeyboardUsageTime = UnityEngine.Time.realtimeSinceStartup;
            }
            if (boss.Info.TimeMode == UiTimeMode.Running && !IsExplorationUiActive) {
                ActivateExploration(postCloseEvent: false);
            }

            // we cache the new selection
            if (CurSelection?.gameObject != EventSystem.current.currentSelectedGameObject) {
                SetSelection(EventSystem.current.currentSelectedGameObject?.GetComponent<Selectable>());
            }

            ClearInvalidSelection();
            // While time is skipping, all non-always-visible UI is hidden every frame.
            if (boss.Info.TimeMode == UiTimeMode.Skipping) {
                DeactivateAll();
            }

            float pulse = GetPulsingIconBrightness(UnityEngine.Time.time, numPulses);

            var pulsingColor = new Color(pulse, pulse, pulse, 1);
            var tutorialImage = GetTutorialImage(tutorialPromptCanvas.CurrentButtonTutorial);
            if (tutorialImage != null) {
                tutorialImage.color = pulsingColor;
            }
        }

        /// <summary>
        /// When the schedule manager reports the player is viewing a scene and none of the
        /// scene-related canvases is showing, the dialogue canvas is activated. While the game is
        /// uninitialized it does nothing, because Update's error path owns the UI then.
        /// </summary>
        void LateUpdate() {
            if (!ObjectTracker.Instance.Boss.IsGameInitialized) {
                return;
            }
            
            var isDialogActive = boss.GetComponent<ScheduleManager>().IsPlayerViewingScene && !dialogueCanvas.isActiveAndEnabled 
                                 && !endingSceneCanvas.isActiveAndEnabled 
                                 && !gameOverCanvas.isActiveAndEnabled 
                                 && !objectCloseupCanvas.isActiveAndEnabled 
                                 && !confirmationDialog.isActiveAndEnabled
                                 && !(CurrentlyActiveRootCanvas is GenericDialogBoxUI);
            if (isDialogActive) {
                OnTransitionToDialogue();
            }
        }

        /// <summary>
        /// Only mouse mode raycasts, so in gamepad mode the list stays empty and ObjectUnderPointer
        /// is null.
        /// </summary>
        void DoRaycast() {
            cachedRaycastResults.Clear();
            if (CurrentInputMode == UiMode.Mouse) {
                var mousePos = ReInput.controllers.Mouse.screenPosition;
                var ped = new PointerEventData(EventSystem.current);
                ped.position = new Vector3(mousePos.x, mousePos.y);
                ped.pointerId = PointerInputModule.kMouseLeftId; // only consider left clicks
                EventSystem.current.RaycastAll(ped, cachedRaycastResults);
            }
        }

        /// <summary>
        /// Skipped entirely during transitions, including the raycast, so the previous results stay
        /// cached. Only one action is handled per call, in the order pause, confirm, log. Pause and
        /// log go through the null-source overlay path, so canActivateOverlay decides whether they
        /// open.
        /// </summary>
        public void ProcessInputPreUpdate() {
            if (IsTransitioning) {
                return;
            }
            DoRaycast();
            if (playerInput.GetButtonDown(ElsinoreInputAction.Pause)) {
                new UiTransitions(this, null).ActivatePause();
            }
            else if (playerInput.GetButtonDown(ElsinoreInputAction.Confirm) && CurSelection != null) {
                ClickSelection();
            }
            else if (playerInput.GetButtonDown(ElsinoreInputAction.Log)) {
                new UiTransitions(this, null).ActivateLog();
            }
        }

        /// <summary>
        /// EventSystem.RaycastAll sorts its results, so the first entry is the front-most hit.
        /// </summary>
        public GameObject ObjectUnderPointer => cachedRaycastResults.Count > 0 ? cachedRaycastResults[0].gameObject : null;

        public Vector3? LastRaycastPointerPosition => cachedRaycastResults.Count > 0 ? (Vector3?) cachedRaycastResults[0].worldPosition : null;
    }
}
