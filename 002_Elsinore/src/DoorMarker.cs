/*
 * Scene door that links two rooms. It can be clicked, sends the player to the connected door's
 * spawn point, and hides its own mesh while characters overlap it. Initialize must run before
 * SetOverlappingCharacter: it registers the door as an incoming door of its destination room,
 * computes DoorNormal and creates the overlap set. When the destination room is locked,
 * LockedInteraction plays a sound and can queue a personal scene. Tooltip, cursor and scene list
 * come from inspector fields through explicit interface members.
 */
using System;
using System.Collections.Generic;
using Elsinore;
using Elsinore.Game;
using Elsinore.Ui;
using static Elsinore.Ui.AllTheGui;
using UnityEngine;
using UnityEngine.Serialization;

public class DoorMarker : SceneInteractable, IIdentifiable<DoorId>, ILocationMarker, ISceneInteractable {
    [Header("Navigation Information")]
    // To be assigned in the inspector.
    [FormerlySerializedAs("Interactive")]
    public bool IsInteractable = true;

    [Header("Connectivity Information")]
    // To be assigned in the inspector.
    public DoorMarker ConnectedDoor;
    public Transform SpawnPoint;
    public RoomMarker DestinationRoom;
    public bool SpawnPointOutsideNavMesh;
    public bool IgnoreNavChecks;

    [SerializeField]
    private string OverrideTooltip;
    [SerializeField]
    private string LockedDoorScene;

    // Computed properties.
    DoorId? id;

    [FormerlySerializedAs("cursorDirection")]
    public CursorInfo.Direction CursorDirection;

    [FormerlySerializedAs("WarpFade")]
    public bool DoesFadeOnWarp;
    [Header("Transition Information")]
    public bool DoesWarp = true;

    public float FadeTime = 1;

    public string OpenAkEventName = "ENV_Door_Open";
    public string LockedAkEventName = "ENV_Door_Locked";

    public GameObject DoorMesh;

    /// <summary>
    /// Built on first use from the GameObject name, interned and cached in the nullable field, so
    /// renaming the object later does not change it.
    /// </summary>
    public DoorId Id {
        get {
            if (id == null) {
                id = new DoorId(String.Intern(name));
            }

            return id.Value;
        }
    }

    /// <summary>
    /// Taken from the connected door's destination room, so ConnectedDoor must be assigned. It also
    /// supplies ISceneInteractable.Room.
    /// </summary>
    public RoomMarker Room {
        get { return ConnectedDoor.DestinationRoom; }
    }

    /// <summary>
    /// Carries the same name as Id, wrapped in an untyped marker id.
    /// </summary>
    UnknownMarkerId ILocationMarker.Id {
        get { return new UnknownMarkerId(Id.Name); }
    }

    GameObject ILocationMarker.gameObject => gameObject;

    public bool IsLocked {
        get { return DestinationRoom.IsLocked; }
    }

    public Vector3 DoorNormal { get; private set; }
    HashSet<CharacterMovement> overlappingCharacters;

    public void Initialize() {

        // The error is only logged. SpawnPoint and DestinationRoom are used below, so a missing
        // one still throws there.
        if (ConnectedDoor == null || SpawnPoint == null || DestinationRoom == null) {
            Debug.LogError(String.Format("This door {0} did not have one of its connection, spawn points, or destination set properly.",
                                         Id.Name));
        }

        gameObject.layer = LayerMask.NameToLayer("InteractiveDoor");

        DestinationRoom.AddIncomingDoor(this);
        // Unit vector from the door toward its spawn point. For example, a door at the origin with
        // its spawn at (0, 0, 2) gives (0, 0, 1).
        DoorNormal = (SpawnPoint.transform.position - transform.position).normalized;
        overlappingCharacters = new HashSet<CharacterMovement>();
    }

    public void PlayOpenSound(GameObject instigator) {
        // Only doors that don't warp play the open sound, and an empty event name turns it off.
        if (!DoesWarp && OpenAkEventName.Length > 0) {
            ObjectTracker.Instance.SoundManager.PostGlobalEvent(OpenAkEventName, instigator);
        }
    }

    /// <summary>
    /// An empty OverrideTooltip falls back to the destination room's player-facing name.
    /// </summary>
    TooltipInfo IInteractable.Tooltip =>
        new TooltipInfo(Miscellany.IsEmpty(OverrideTooltip) ? DestinationRoom.playerFacingName : OverrideTooltip);

    Transform IInteractable.transform => transform;
    CursorInfo IInteractable.Cursor => CursorInfo.Directional(CursorDirection);

    IEnumerable<SceneId> ISceneInteractable.Scenes => Miscellany.AsEnumerable(Miscellany.FieldToSceneId(LockedDoorScene));
    RoomId ISceneInteractable.Room => Room.Id;

    /// <summary>
    /// Does nothing unless the destination room is locked. The locked sound follows the same rule
    /// as PlayOpenSound (non-warping door, non-empty name) and is posted on the player object. A
    /// scene is queued only when LockedDoorScene converts to a scene id, and it runs later as a
    /// deferred UI action, not at once.
    /// </summary>
    public void LockedInteraction() {
        if (IsLocked) {
            if (!DoesWarp && LockedAkEventName.Length > 0) {
                ObjectTracker.Instance.SoundManager.PostGlobalEvent(LockedAkEventName,
                                                                      ObjectTracker.Instance.Player.gameObject);
            }
            var lockedScene = Miscellany.FieldToSceneId(LockedDoorScene);
            if (lockedScene != null) {
                ObjectTracker.Instance.Boss.AddPendingAction(DeferredAction.NewUiAction(() => {
                 ObjectTracker.Instance.GetComponent<ScheduleManager>().ActivatePersonalScene(lockedScene.Value);
                  return true;
              }));
            }
        }
    }
    /// <summary>
    /// Sends the player walking to the spawn point on the far side of the connected door and hides
    /// the goal indicator.
    /// </summary>
    public void Interact(UiTransitions t) {
        ObjectTracker.Instance.PlayerMove.SetTarget(ConnectedDoor.SpawnPoint.transform.position);
        ObjectTracker.Instance.PlayerMove.HideGoalIndicator();
    }

    /// <summary>
    /// Calls that don't change membership are ignored. The mesh renderer flips only when the set
    /// goes from empty to non-empty or back. Example: A enters and the mesh hides; B enters, no
    /// change; A leaves, no change; B leaves and the mesh shows again.
    /// </summary>
    public void SetOverlappingCharacter(CharacterMovement cmove, bool overlapping) {
        if (overlappingCharacters.Contains(cmove) != overlapping) {
            bool wasOverlapped = overlappingCharacters.Count > 0;
            if (overlapping) {
                overlappingCharacters.Add(cmove);
            } else {
                overlappingCharacters.Remove(cmove);
            }
            bool isOverlapped = overlappingCharacters.Count > 0;
            if (wasOverlapped != isOverlapped && DoorMesh != null) {
                DoorMesh.GetComponent<MeshRenderer>().enabled = !isOverlapped;
            }
        }
    }
}
