// Stands in for the engine (not on these machines): the UI event system. Nothing is drawn and no
// pointer exists, so raycasts hit nothing; the handlers are called by the game or the host.
using System.Collections.Generic;

namespace UnityEngine.EventSystems {
    public interface IPointerClickHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IPointerEnterHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler { void OnPointerExit(PointerEventData eventData); }
    public interface ISubmitHandler { void OnSubmit(BaseEventData eventData); }

    public class BaseEventData {
        public BaseEventData(EventSystem eventSystem) { }
    }

    public class PointerEventData : BaseEventData {
        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }
        public Vector2 position { get; set; }
        public int pointerId { get; set; }
    }

    public struct RaycastResult {
        public GameObject gameObject { get; set; }
        public Vector3 worldPosition;
    }

    /// <summary>The last enabled EventSystem is current.</summary>
    public class EventSystem : UIBehaviour {
        public static EventSystem current { get; set; }
        public BaseInputModule currentInputModule => GetComponent<BaseInputModule>();
        public GameObject currentSelectedGameObject { get; private set; }

        protected override void OnEnable() => current = this;
        protected override void OnDisable() { if (current == this) current = null; }

        public void SetSelectedGameObject(GameObject selected) => currentSelectedGameObject = selected;
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults) { }
    }

    public abstract class BaseInputModule : UIBehaviour { }

    public abstract class PointerInputModule : BaseInputModule {
        public const int kMouseLeftId = -1;
    }

    public class PhysicsRaycaster : UIBehaviour { }

    /// <summary>Its entries came from the editor; none exist here, so the calls do nothing.</summary>
    public class EventTrigger : MonoBehaviour, IPointerDownHandler, IPointerEnterHandler, IPointerExitHandler {
        public virtual void OnPointerDown(PointerEventData eventData) { }
        public virtual void OnPointerEnter(PointerEventData eventData) { }
        public virtual void OnPointerExit(PointerEventData eventData) { }
    }
}
