/*
 * Creates the Console backend over the serialized implementation behaviour on Awake and hands it
 * to the ConsoleUi. It then shows or hides the console canvas whenever the console input action is
 * pressed in debug mode.
 */
using UnityEngine;

namespace Obbevo.Console
{
	public class ConsoleRunner : MonoBehaviour, Elsinore.Ui.IModalControl {
        [SerializeField] ConsoleUi canvas = null;
        [SerializeField] MonoBehaviour implementation;
        
        Console console;

        Elsinore.Ui.ElsinoreButton Elsinore.Ui.IModalControl.CloseButton => null;
        public bool IsActive => canvas.gameObject.activeSelf;

        void Awake() {
            console = new Console(implementation);
            canvas.Backend = console;
        }
        
        void Update() {
            
            if (GameInitialization.IsDebugMode && ObjectTracker.Instance.PlayerInput.GetButtonDown(RewiredConsts.Action.Console)) {
                var pressed = !IsActive;

                canvas.gameObject.SetActive(pressed);
            }
        }
    }
}
