// Stands in for the engine (not on these machines): UI base classes; plain holders of their state.
using UnityEngine.EventSystems;

namespace UnityEngine.EventSystems {
    /// <summary>Base of UI behaviours: the script messages are virtual.</summary>
    public abstract class UIBehaviour : MonoBehaviour {
        protected virtual void Awake() { }
        protected virtual void OnEnable() { }
        protected virtual void OnDisable() { }
        protected virtual void OnDestroy() { }
    }
}

namespace UnityEngine.UI {
    public abstract class Graphic : UIBehaviour {
        public virtual Color color { get; set; } = Color.white;
        public RectTransform rectTransform => transform as RectTransform;
    }

    public class Image : Graphic {
        public Sprite sprite { get; set; }
    }

    public class RawImage : Graphic {
        public Texture texture { get; set; }
    }

    public class Text : Graphic {
        public virtual string text { get; set; } = "";
    }

    public struct ColorBlock {
        public Color normalColor { get; set; }
        public Color highlightedColor { get; set; }
    }

    public struct Navigation {
        public enum Mode { Explicit = 4 }
        public Mode mode { get; set; }
        public Selectable selectOnUp { get; set; }
        public Selectable selectOnDown { get; set; }
    }

    /// <summary>Tracks pointer down/inside itself; the state follows the engine's order. Only Select
    /// makes it the EventSystem's selection.</summary>
    public class Selectable : UIBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler {
        protected enum SelectionState { Normal, Highlighted, Pressed, Selected, Disabled }

        bool isPointerInside, isPointerDown;
        public bool interactable { get; set; } = true;
        public Graphic targetGraphic { get; set; }
        /// <summary>
        /// Starts with mode 0, which this stub's Mode does not name, while a Unity Selectable
        /// starts with Automatic navigation.
        /// </summary>
        public Navigation navigation { get; set; }
        public ColorBlock colors { get; set; } = new ColorBlock { normalColor = Color.white, highlightedColor = new Color(0.96f, 0.96f, 0.96f) };
        public Image image { get => targetGraphic as Image; set => targetGraphic = value; }

        protected SelectionState currentSelectionState =>
            !interactable ? SelectionState.Disabled
            : isPointerDown ? SelectionState.Pressed
            : EventSystem.current != null && EventSystem.current.currentSelectedGameObject == gameObject ? SelectionState.Selected
            : isPointerInside ? SelectionState.Highlighted
            : SelectionState.Normal;

        protected override void OnDisable() => isPointerInside = isPointerDown = false;

        public virtual void Select() => EventSystem.current?.SetSelectedGameObject(gameObject);

        /// <summary>
        /// Any pointer button presses it here, and OnPointerUp releases it the same way, while
        /// Unity's Selectable heeds only the left button for both.
        /// </summary>
        public virtual void OnPointerDown(PointerEventData eventData) => isPointerDown = true;
        public virtual void OnDeselect(BaseEventData eventData) { }
        public virtual void OnPointerUp(PointerEventData eventData) => isPointerDown = false;
        public virtual void OnPointerEnter(PointerEventData eventData) => isPointerInside = true;
        public virtual void OnPointerExit(PointerEventData eventData) => isPointerInside = false;
    }
}
