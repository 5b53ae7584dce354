/*
 * Marks a collider as a walkable floor piece tied to a room: it reports the navigation cursor with
 * an empty tooltip, turns mouse-driven movement on the main canvas on and off on pointer down and
 * up, and, when the pointer sits far enough above or below the room's height, picks the nearest
 * door leading out of that room.
 */
using Elsinore.Ui;
using UnityEngine;
using UnityEngine.EventSystems;

#pragma warning disable CS0282
/// <summary>
/// The collision script that sets up the triangle mesh to walk around on
/// </summary>
public class NavMeshCollision : MonoBehaviour, IInteractable, IPointerDownHandler, IPointerUpHandler
{
    /// <summary>
    /// Stays -1 until some instance's Awake runs; every instance then writes the same layer index.
    /// </summary>
    public static int InteractiveLayer = -1;

    public RoomMarker room;
    public RoomMarker visibilityRoom;
    public bool interactWithDoors;

    public bool canNavigateFromElsewhere = true;
    public float doorInteractHeightDiff = 0.125f;
    private void Awake()
    {
        InteractiveLayer = LayerMask.NameToLayer("InteractiveNavMesh");
    }

    Transform IInteractable.transform => base.transform;

    public TooltipInfo Tooltip => default;

    public CursorInfo Cursor => CursorInfo.Navigation;

    /// <summary>
    /// Searches only when door interaction is on, a room is set and the pointer's height differs
    /// from the room's by more than doorInteractHeightDiff (room at y 0, pointer at y 0.2: 0.2 &gt;
    /// 0.125, so it searches); returns null otherwise or when the room has no incoming doors.
    /// </summary>
    public DoorMarker GetInteractiveDoor(Vector3 pointerPosition)
    {
        if (interactWithDoors &&
            room != null &&
            Mathf.Abs(pointerPosition.y - room.transform.position.y) > doorInteractHeightDiff)
        {
            DoorMarker foundDoor = null;
            float minDist = float.MaxValue;
            foreach (var tmpInDoor in room.IncomingDoors)
            {
                // Each incoming door's connected door is the candidate, so the result is the door
                // on the far side of the link that is nearest the pointer.
                var tmpDoor = tmpInDoor.ConnectedDoor;
                float dist = Vector3.Distance(tmpDoor.transform.position, pointerPosition);
                if (dist < minDist)
                {
                    foundDoor = tmpDoor;
                    minDist = dist;
                }
            }

            if (foundDoor != null)
            {
                return foundDoor;
            }
        }

        return null;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        ObjectTracker.Instance.Gui.MainCanvas.StartMouseMoving();
    }
    public void OnPointerUp(PointerEventData eventData)
    {
        ObjectTracker.Instance.Gui.MainCanvas.StopMouseMoving();
    }
}
