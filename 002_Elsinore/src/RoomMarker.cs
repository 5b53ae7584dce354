/*
 * Marks a room in the scene and serves as its location marker. The room's id is built lazily from
 * the object name. Awake collects the stage markers beneath the room, locates the ImTheBoss object
 * and creates the door and occupant sets, so AddIncomingDoor, Occupants and IsLocked rely on it
 * having run. Occupants change only through the enter and leave callbacks. Lock state is read from
 * the game logic rather than stored here.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using Elsinore;
using Elsinore.Game;
using static Elsinore.Game.Model;
using Elsinore.Game.Preference;

public class RoomMarker : MonoBehaviour, IIdentifiable<RoomId>, ILocationMarker
{
    public float zoom = 5f;
    public string roomLayer = "Character";
    public string playerFacingName;
    public GameObject[] objectsToHide;
    public GameObject[] objectsToShow;
    public GameObject[] shadowCasters;
    public Camera currentCamera;
    public int level;
    public int floor = 0;
    public bool outdoors;
    public bool hidden;
    public Color debugColor = Color.white;
    public GameObject cameraTarget;
    public float panBias;

    RoomId id;
    HashSet<DoorMarker> incomingDoors;
    ImTheBoss boss;

    public RoomId Id {
      get {
        // A default RoomId has a null Name, so the first access builds it from the object name.
        // Interning lets rooms with equal names share one string, and renaming the object
        // afterwards does not change the id.
        if (null == id.Name) {
          id = new RoomId(String.Intern(this.name));
        }
        return id;
      }
    }

    public RoomMarker Room {
      get {
        return this;
      }
    }

    /// <summary>
    /// The interface id wraps the same interned name, so both ids match by name.
    /// </summary>
    UnknownMarkerId ILocationMarker.Id {
      get {
        return new UnknownMarkerId(Id.Name);
      }
    }

    GameObject ILocationMarker.gameObject {
      get {
        return this.gameObject;
      }
    }

    public IEnumerable<StageMarker> StageMarkers { get; private set; }

    public IEnumerable<DoorMarker> IncomingDoors { get { return incomingDoors; } }

    public void AddIncomingDoor(DoorMarker door) {
      incomingDoors.Add(door);
    }

    public HashSet<CharacterMovement> Occupants { get; private set; }

    public bool IsLocked {
      get {
        // Evaluated on every access, so it follows the logic state without any caching here.
        return boss.Info.State.Logic.IsTrue(Atom.RoomLocked(Id));
      }
    }

    void Awake()
    {
      incomingDoors = new HashSet<DoorMarker>();
      StageMarkers = this.transform.GetComponentsInChildren<StageMarker> ();
      boss = FindObjectOfType<ImTheBoss> ();

      Occupants = new HashSet<CharacterMovement>();
      // Null entries are only logged, while a null array itself would throw here.
      foreach(var obj in objectsToHide) {
        if(null == obj) {
          Debug.LogError(string.Format("Room {0} has a null object to hide!", Id.Name));
        }
      }
    }

    public void Initialize() {
      string lr = "Ignore Raycast";
      if (!Miscellany.CheckObjectOnCorrectLayer(this.gameObject, lr)) {
        Debug.LogError(string.Format("Room {0} is on the {1} layer instead of the {2} layer.", Id.Name, LayerMask.LayerToName(this.gameObject.layer), lr));
      }
    }

    public void OnCharacterLeaveRoom(CharacterMovement cmove) {
      Occupants.Remove(cmove);
    }

    public void OnCharacterEnterRoom(CharacterMovement cmove) {
      Occupants.Add(cmove);
    }

    /// <summary>
    /// True when the other room is level 0 or at least this room's level, and an outdoor viewer
    /// sees only outdoor rooms. For example, with this room at level 2, another room at level 1
    /// gives false, but at level 0 gives true.
    /// </summary>
    public bool IsVisibleFromRoom(RoomMarker otherRoom) {
      return (null != otherRoom &&
              (0 == otherRoom.level || level <= otherRoom.level) &&
              (!otherRoom.outdoors || this.outdoors));
    }
}
