/*
 * Tints this object's Graphic with the IconElementsColor palette whenever the nearest
 * IUiStateInteractable on this object or an ancestor raises OnStateChange.
 */
using Elsinore.Ui;
using UnityEngine;
using UnityEngine.UI;

namespace Elsinore.Ui {
    
public class IconStateColorPicker : MonoBehaviour  {

        private void Awake() {
            AllTheGui gui = ObjectTracker.Instance.Gui;

            UiSettings.ButtonColorData colors = gui.Settings.IconElementsColor;

            IUiStateInteractable parent = GetComponentInParent<IUiStateInteractable>();
            Graphic image = GetComponent<Graphic>();
            // Nothing sets an initial color; the Graphic keeps its own color until the first state
            // event.
            parent.OnStateChange.AddListener(state => image.color = colors.ColorOfState(state));
        }
    }
}
