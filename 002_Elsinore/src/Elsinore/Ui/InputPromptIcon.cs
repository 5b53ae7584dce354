/*
 * Shows the input glyph for one ElsinoreInputAction and refreshes it every frame for the player's
 * last active controller. A mouse, or no controller, falls back to the keyboard. The first element
 * map bound to the action gives either a joystick element id or a key code. The id is looked up in
 * the gamepad icons for the joystick's hardware type, and the key code in the keyboard icons. The
 * Image is hidden in Awake and shown once a sprite is found.
 */
using Elsinore.Ui;
using Rewired;
using UnityEngine;
using UnityEngine.UI;

namespace Elsinore.Ui {

    public class InputPromptIcon : MonoBehaviour {

        [SerializeField]
        private ElsinoreInputAction Action;

        [SerializeField, Tooltip("Should only be true for special prompts that should always appear")]
        private bool alwaysShowPrompt;

        public bool DoAlwaysShowPrompt => alwaysShowPrompt;

        /// <summary>
        /// Refreshes at once instead of waiting for the next Update.
        /// </summary>
        public void SetDisplayedAction(ElsinoreInputAction displayedAction) {
            Action = displayedAction;
            UpdateIcon();
        }

        private Controller previousController;
        
        private Image image;

        private void Awake() {
            image = GetComponent<Image>();
            image.enabled = false;
        }

        private void Update() {
            UpdateIcon();
        }

        private void UpdateIcon() {
            PlayerInputManaged inputManager = ObjectTracker.Instance.PlayerInput;
            Controller controller = inputManager.PlayerInput.controllers.GetLastActiveController();
            if (controller == null || controller is Mouse) {
                controller = inputManager.PlayerInput.controllers.Keyboard;
            }
            
            previousController = controller;
            // The action enum is passed by its integer value as the Rewired action id.
            ActionElementMap actionElement = inputManager.PlayerInput.controllers.maps.GetFirstElementMapWithAction(controller, (int) Action, true);

            // When the action has no binding on this controller, the image is left exactly as it
            // was.
            if (actionElement != null) {
                Sprite buttonSprite = null;

                // Any other controller type gets no sprite, and the image is hidden below.
                if (controller is Joystick joystick) {
                    int buttonId = actionElement.elementIdentifierId;
                    buttonSprite = ObjectTracker.Instance.Gui.InputPromptIconSettings.GetControllerById(joystick.hardwareTypeGuid).ImageForButton(buttonId);
                } else if (controller is Keyboard) {
                    KeyCode key = actionElement.keyCode;

                    buttonSprite = ObjectTracker.Instance.Gui.InputPromptIconSettings.ImageForKey(key);
                }

                if (buttonSprite != null) {
                    // The Image is touched only when the sprite or its visibility actually
                    // changes, not on every frame.
                    if (image.sprite != buttonSprite || !image.enabled) {
                        image.sprite = buttonSprite;
                        image.enabled = true;
                    }
                } else {
                    image.enabled = false;
                }
            }
        }
    }
}
