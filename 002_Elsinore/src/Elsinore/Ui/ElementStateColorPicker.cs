/*
 * Tints this object's Graphic with the UiElementsColor palette whenever the nearest
 * IUiStateInteractable on this object or an ancestor raises OnStateChange.
 */
using Elsinore.Ui;
using UnityEngine;
using UnityEngine.UI;

namespace Elsinore.Ui {
    
    public class ElementStateColorPicker : MonoBehaviour  {

        private void Awake() {
            AllTheGui gui = ObjectTracker.Instance.Gui;

            UiSettings.ButtonColorData colors = gui.Settings.UiElementsColor;

            IUiStateInteractable parent = GetComponentInParent<IUiStateInteractable>();
            Graphic image = GetComponent<Graphic>();
            // Only a listener is added, so the color changes on the first state event and not at
            // Awake.
            parent.OnStateChange.AddListener(state => image.color = colors.ColorOfState(state));
        }
    }
}
