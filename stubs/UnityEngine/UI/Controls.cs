// Stands in for the engine (not on these machines): UI controls; plain holders with working events.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI {
    public class Button : Selectable, IPointerClickHandler, ISubmitHandler {
        public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
        /// <summary>
        /// Any pointer button clicks it here, while Unity's Button reacts only to the left one.
        /// </summary>
        public virtual void OnPointerClick(PointerEventData eventData) { if (IsActive()) onClick.Invoke(); }
        public virtual void OnSubmit(BaseEventData eventData) { if (IsActive()) onClick.Invoke(); }
        bool IsActive() => isActiveAndEnabled && interactable;
    }

    /// <summary>Setting isOn to a new value raises onValueChanged; in a group, turning one on turns the others off, and the last one on stays on.</summary>
    public class Toggle : Selectable, IPointerClickHandler {
        public class ToggleEvent : UnityEvent<bool> { }
        public ToggleEvent onValueChanged { get; set; } = new ToggleEvent();
        bool on;
        ToggleGroup toggleGroup;

        public ToggleGroup group {
            get => toggleGroup;
            set { toggleGroup = value; if (on) value?.NotifyToggleOn(this); }
        }

        public bool isOn {
            get => on;
            set {
                if (on == value) return;
                if (!value && toggleGroup != null && !toggleGroup.Toggles().Any(t => t != this && t.on)) return;
                on = value;
                if (value) toggleGroup?.NotifyToggleOn(this);
                onValueChanged.Invoke(value);
            }
        }

        /// <summary>
        /// The pressed button is not checked here either, while Unity's Toggle also reacts only to
        /// the left one.
        /// </summary>
        public virtual void OnPointerClick(PointerEventData eventData) { if (isActiveAndEnabled && interactable) isOn = !isOn; }
    }

    /// <summary>Its toggles are the live active ones whose group it is.</summary>
    public class ToggleGroup : UIBehaviour {
        internal IEnumerable<Toggle> Toggles() => FindObjectsOfType<Toggle>().Where(t => t.group == this);
        internal void NotifyToggleOn(Toggle toggle) {
            foreach (var t in Toggles()) if (t != toggle) t.isOn = false;
        }
    }

    /// <summary>Value is clamped to [minValue, maxValue] (and rounded with wholeNumbers); a change raises onValueChanged.</summary>
    public class Slider : Selectable {
        public class SliderEvent : UnityEvent<float> { }
        public SliderEvent onValueChanged { get; set; } = new SliderEvent();
        public RectTransform handleRect { get; set; }
        float v;
        public float minValue { get; set; }
        public float maxValue { get; set; } = 1f;
        public bool wholeNumbers { get; set; }
        public virtual float value {
            get => v;
            set {
                var n = Mathf.Clamp(value, minValue, maxValue);
                if (wholeNumbers) n = Mathf.RoundToInt(n);
                if (n == v) return;
                v = n;
                onValueChanged.Invoke(n);
            }
        }
    }

    public class Scrollbar : Selectable {
        public RectTransform handleRect { get; set; }
        float v;
        public float value { get => v; set => v = Mathf.Clamp01(value); }
    }

    public class ScrollRect : UIBehaviour {
        public Scrollbar verticalScrollbar { get; set; }
        /// <summary>
        /// Only a stored number here: setting it moves no content and leaves verticalScrollbar as
        /// it was, while in Unity the two are kept in step.
        /// </summary>
        public float verticalNormalizedPosition { get; set; }
    }

    public class RectOffset {
        public int top { get; set; }
        public int bottom { get; set; }
        public int vertical => top + bottom;
    }
    public abstract class LayoutGroup : UIBehaviour { public RectOffset padding { get; set; } = new RectOffset(); }
    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup { public float spacing { get; set; } }
    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
    public class LayoutElement : UIBehaviour {
        public float minHeight { get; set; } = -1;
        public float preferredHeight { get; set; } = -1;
    }

    /// <summary>No layout pass runs here.</summary>
    public static class LayoutRebuilder {
        public static void MarkLayoutForRebuild(RectTransform rect) { }
    }

    /// <summary>Nothing is drawn, so a UI raycast hits nothing.</summary>
    public class GraphicRaycaster : UIBehaviour {
        public void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList) { }
    }
}
