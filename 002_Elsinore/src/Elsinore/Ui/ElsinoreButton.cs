/*
 * Builds a clickable button on ElsinoreUiSelectable. It turns the Selectable selection state plus
 * hover into an InteractionState, computes that state every LateUpdate, and raises OnStateChange
 * only when it differs from the last value raised. Hover callbacks play the configured hover
 * sounds through the global sound manager only while interactable, but always forward to
 * OnHoverEnterEvt or OnHoverExitEvt. Pointer clicks and submit events both raise the same OnClick,
 * and only while interactable. Each event object is created on first access.
 */
using Elsinore.Ui;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Profiling;
using UnityEngine.Serialization;
using UnityEngine.UI;
using Debug = UnityEngine.Debug;
using Assert = UnityEngine.Assertions.Assert;
using Random = UnityEngine.Random;

namespace Elsinore.Ui {

    public class ElsinoreButton : ElsinoreUiSelectable, IUiStateInteractable, IUiInteractable, IInteractable, IPointerClickHandler, ISubmitHandler {

        // visual distinction in the inspector
        [Header("Elsinore Button")] [SerializeField] [Tooltip("Tooltip text (can be overriden in code)")]
        public string tooltip;

        /// <summary>
        /// A non-interactable button reports default(TooltipInfo), whose Text is null.
        /// </summary>
        TooltipInfo IInteractable.Tooltip => IsInteractable ? new TooltipInfo(tooltip) : default;

        protected override void Awake() {
            base.Awake();
            // Stores -1 as the last state, so the first LateUpdate raises OnStateChange once with
            // the starting state, as long as no InteractionState member equals -1.
            previousState = (InteractionState) (-1);
        }

        [SerializeField, Tooltip("Shortcut key (not really supported right now)")]
        private string shortcut;

        /// <summary>
        /// An empty shortcut string is reported as null, meaning no shortcut.
        /// </summary>
        string IUiInteractable.ShortcutButton => shortcut.Length > 0 ? shortcut : null;

        /// <summary>
        /// Last state raised through OnStateChange; LateUpdate compares the freshly computed state
        /// against it.
        /// </summary>
        private InteractionState previousState;

        /// <summary>
        /// Normal and Highlighted are told apart only by pointer hover, so a highlight without
        /// hover shows as Normal. Selected is treated like Normal; any other selection state throws.
        /// </summary>
        private InteractionState currentState() {
            if (base.interactable) {
                switch (base.currentSelectionState) {
                    case SelectionState.Normal:
                    case SelectionState.Selected:
                        return IsHovered ? InteractionState.Hovered : InteractionState.Normal;
                    case SelectionState.Highlighted:
                        return IsHovered ? InteractionState.Hovered : InteractionState.Normal;
                    case SelectionState.Pressed:
                        return InteractionState.Pressed;
                    default: throw new System.InvalidOperationException("invalid state!");
                }
            }
            else {
                // Non-interactable takes priority over every selection state, including Pressed.
                return InteractionState.Disabled;
            }
        }

        protected virtual void LateUpdate() {
            // State events are raised only in play mode.
            if (!Application.isPlaying) {
                return;
            }

            var state = currentState();
            if (previousState != state) {
                previousState = state;
                // Example: the pointer enters, so the state goes from Normal to Hovered and one
                // event fires; later frames with the same state fire nothing.
                OnStateChange.Invoke(state);
            }
        }

        private Button.ButtonClickedEvent onClick;

        public Button.ButtonClickedEvent OnClick => onClick ?? (onClick = new Button.ButtonClickedEvent());
        
        private UnityEvent onHoverEnter;
        private UnityEvent onHoverExit;
        
        public UnityEvent OnHoverEnterEvt => onHoverEnter ?? (onHoverEnter = new UnityEvent());
        public UnityEvent OnHoverExitEvt => onHoverExit ?? (onHoverExit = new UnityEvent());
        
        private StateChangeEvent onChange;
        
        public StateChangeEvent OnStateChange => onChange ?? (onChange = new StateChangeEvent());

        /// <summary>
        /// Computed on demand rather than read from previousState, so it is correct even before
        /// LateUpdate has run; SplotchGenerator reads it to set its first color.
        /// </summary>
        InteractionState IUiStateInteractable.InteractionState => currentState();

        CursorInfo IInteractable.Cursor => IsInteractable ? CursorInfo.Selection : CursorInfo.Pointer;

        public virtual void OnHoverEnter() {
            // The sound depends on interactability, but the hover event below fires either way.
            if (base.interactable) {
                ObjectTracker tracker = ObjectTracker.Instance;
                tracker.SoundManager.PostGlobalEvent(tracker.Gui.Settings.Sounds.HoverEnter, null);
            }
            OnHoverEnterEvt.Invoke();
        }

        public virtual void OnHoverExit() {
            if (base.interactable) {
                ObjectTracker tracker = ObjectTracker.Instance;
                tracker.SoundManager.PostGlobalEvent(tracker.Gui.Settings.Sounds.HoverExit, null);
            }
            OnHoverExitEvt.Invoke();
        }
        
        /// <summary>
        /// Left empty: the pressed look comes from the Selectable's Pressed selection state in
        /// currentState instead.
        /// </summary>
        void IUiInteractable.OnPressDown() {
            ;
        }

        void IUiInteractable.OnPressUp() {
            ;
        }
        
        /// <summary>
        /// Click and submit share OnClick, so the same listeners run for a mouse click and for a
        /// submit from the event system.
        /// </summary>
        void IPointerClickHandler.OnPointerClick(PointerEventData eventData) {
            if (base.interactable) {
                OnClick.Invoke();
            }
        }
        
        void ISubmitHandler.OnSubmit(BaseEventData eventData) {
            if (base.interactable) {
                OnClick.Invoke();
            }
        }
    }
}
