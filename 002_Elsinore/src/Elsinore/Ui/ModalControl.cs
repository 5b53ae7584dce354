/*
 * Wires the usual ways of closing a modal canvas to its UiTransitions. Initialize registers a
 * click catcher and the close button once; Update checks the current frame's Cancel and Pause
 * input.
 */
using static Elsinore.Ui.AllTheGui;
using UnityEngine;
using UnityEngine.UI;

namespace Elsinore.Ui
{
    public static class ModalControl
    {
        public static void InitializeTopLevelControlCancelBehavior<T>(T component, UiTransitions transitioner) where T : MonoBehaviour, IModalCanvas
        {
            ObjectTracker.Instance.Gui.AddClickCatcher(component.gameObject, transitioner.CloseSelf, false);
            if (component.CloseButton != null)
                component.CloseButton.OnClick.AddListener(transitioner.CloseSelf);
        }

        public static void UpdateTopLevelControlCancelBehavior<T>(T component, UiTransitions transitioner) where T : MonoBehaviour, IModalCanvas
        {
            var pim = ObjectTracker.Instance.PlayerInput;

            // GetButtonDown is true only in the frame the button goes down, so one press requests
            // one close.
            if (pim.GetButtonDown(RewiredConsts.Action.Cancel) || pim.GetButtonDown(RewiredConsts.Action.Pause))
            {
                transitioner.CloseSelf();
            }

            // The close button can be clicked only while this transitioner is the active control.
            if (component.CloseButton != null)
                component.CloseButton.IsInteractable = transitioner.IsActiveControl;
        }
    }
}
