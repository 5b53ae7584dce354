/*
 * Extends Unity's Selectable with its own hover and press tracking and forwards pointer
 * transitions to the IUiInteractable on the same GameObject. The flags are always updated, but
 * pointer callbacks are forwarded only while interactable. Turning interactability off or
 * disabling the component closes an open press and hover with OnPressUp then OnHoverExit. Because
 * pointer-up can go missing, Update polls the Rewired mouse's primary button and forces a release
 * once the button has been up for maxPressedFramesWithMouseUp consecutive updates while the
 * element is still marked pressed.
 */
using Rewired;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

using Assert = UnityEngine.Assertions.Assert;
using Debug = UnityEngine.Debug;

namespace Elsinore.Ui {
    public class ElsinoreUiSelectable : Selectable {

        /// <summary>
        /// The setter acts only on a real change. Going from true to false sends OnPressUp and
        /// OnHoverExit for any active press or hover and clears them; going back to true does not
        /// replay hover.
        /// </summary>
        public virtual bool IsInteractable {
            get => base.interactable;
            set {
                if (base.interactable != value) {
                    base.interactable = value;
                    if (!base.interactable) {
                        if (isPressed) {
                            interactableInterface.OnPressUp();
                            isPressed = false;
                        }

                        if (isHovered) {
                            interactableInterface.OnHoverExit();
                            isHovered = false;
                        }
                    }
                }
            }
        }

        public bool DoUseAlternateColors { get; set; }

        private bool isHovered;
        private bool isPressed;

        public bool IsHovered => isHovered;

        public bool IsSelectablePressed => isPressed;

        /// <summary>
        /// Counts Updates that see the element pressed while the mouse button is up; it goes back
        /// to zero only when OnPointerUpInternal handles a release.
        /// </summary>
        private int pressedFramesWithMouseUp;
        private static readonly int maxPressedFramesWithMouseUp = 2;

        private IUiInteractable interactableInterface;

        protected override void Awake() {
            base.Awake();
            // ElsinoreButton implements IUiInteractable itself, so on a button this finds the
            // button.
            interactableInterface = GetComponent<IUiInteractable>();
        }

        protected override void OnEnable() {
            base.OnEnable();
            // Replays hover or press recorded earlier so listeners see the element's current
            // pointer situation again.
            if (isHovered) {
                interactableInterface.OnHoverEnter();
            }

            if (isPressed) {
                interactableInterface.OnPressDown();
            }
        }

        protected override void OnDisable() {
            base.OnDisable();
            if (isPressed) {
                interactableInterface.OnPressUp();
                isPressed = false;
            }

            if (isHovered) {
                interactableInterface.OnHoverExit();
                isHovered = false;
            }
        }

        public override void OnPointerDown(PointerEventData eventData) {
            base.OnPointerDown(eventData);
            // isPressed is set even when not interactable, so the matching pointer-up or the
            // forced release in Update still clears it.
            isPressed = true;
            if (IsInteractable) {
                interactableInterface.OnPressDown();
            }
        }

        /// <summary>
        /// Shared by the real pointer-up and the forced release in Update; the isPressed guard
        /// makes a second call for the same press do nothing.
        /// </summary>
        private void OnPointerUpInternal() {
            if (isPressed) {
                isPressed = false;

                if (IsInteractable) {
                    interactableInterface.OnPressUp();
                }

                pressedFramesWithMouseUp = 0;
            }
        }

        public override void OnPointerUp(PointerEventData eventData) {
            base.OnPointerUp(eventData);
            OnPointerUpInternal();
        }

        public override void OnPointerEnter(PointerEventData eventData) {
            base.OnPointerEnter(eventData);
            isHovered = true;

            if (IsInteractable) {
                interactableInterface.OnHoverEnter();
            }
        }

        public override void OnPointerExit(PointerEventData eventData) {
            base.OnPointerExit(eventData);
            isHovered = false;

            if (IsInteractable) {
                interactableInterface.OnHoverExit();
            }
        }

        private void Update() {
            // https://forum.unity.com/threads/every-ui-selectable-obj-detect-unreliably-pointer-up-event.1103846
            if (isPressed && !ReInput.controllers.Mouse.GetButton(0)) {
                // Example: with the limit of 2 and the counter at 0, the release is forced on the
                // second Update that sees the button up.
                if (++pressedFramesWithMouseUp >= maxPressedFramesWithMouseUp) {
                    // Logs an error every time a release has to be forced.
                    Debug.LogErrorFormat("ElsinoreUiSelectable {0} didn't receive an OnPointerUp event after {1} frames!!", gameObject.name, maxPressedFramesWithMouseUp);
                    OnPointerUpInternal();
                }
            }
        }
    }
}
