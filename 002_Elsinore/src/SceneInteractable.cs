/*
 * Forwards a pointer press on this object to the ISceneInteractable found on it in Awake, passing
 * the main canvas transitioner.
 */
using UnityEngine;
using UnityEngine.EventSystems;

using Elsinore.Ui;

public class SceneInteractable : MonoBehaviour, IPointerDownHandler
{
    private ISceneInteractable interactableInterface;

    protected virtual void Awake()
    {
        interactableInterface = GetComponent<ISceneInteractable>();
    }

    public virtual void OnPointerDown(PointerEventData eventData)
    {
        interactableInterface.Interact(ObjectTracker.Instance.Gui.MainCanvas.Transitioner);
    }
}
