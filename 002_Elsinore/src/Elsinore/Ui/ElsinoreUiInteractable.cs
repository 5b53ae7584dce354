/*
 * Relays Unity pointer enter, exit, down and up events to the IUiInteractable on the same
 * GameObject and records whether the pointer is hovering or pressing. OnDisable closes any open
 * press and hover with OnPressUp and OnHoverExit and clears both flags. OnEnable re-sends
 * OnHoverEnter or OnPressDown for each flag still set.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Elsinore.Ui {
    public sealed class ElsinoreUiInteractable : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler, IPointerDownHandler, IPointerUpHandler {

        private bool isHovered;
        private bool isPressed;

        /// <summary>
        /// Looked up once in Awake; every handler below calls it without a null check, so the
        /// GameObject needs a component that implements IUiInteractable.
        /// </summary>
        private IUiInteractable interactableInterface;

        private void Awake() {
            interactableInterface = GetComponent<IUiInteractable>();
        }

        private void OnEnable() {
            if (isHovered) {
                interactableInterface.OnHoverEnter();
            }

            if (isPressed) {
                interactableInterface.OnPressDown();
            }
        }

        /// <summary>
        /// The press is released before the hover ends, so listeners get the up event before the
        /// exit event.
        /// </summary>
        private void OnDisable() {
            if (isPressed) {
                interactableInterface.OnPressUp();
                isPressed = false;
            }

            if (isHovered) {
                interactableInterface.OnHoverExit();
                isHovered = false;
            }
        }

        public void OnPointerDown(PointerEventData eventData) {
            isPressed = true;
            interactableInterface.OnPressDown();
        }

        public void OnPointerUp(PointerEventData eventData) {
            isPressed = false;
            interactableInterface.OnPressUp();
        }

        public void OnPointerEnter(PointerEventData eventData) {
            isHovered = true;
            interactableInterface.OnHoverEnter();
        }

        public void OnPointerExit(PointerEventData eventData) {
            isHovered = false;
            interactableInterface.OnHoverExit();
        }
    }
}
