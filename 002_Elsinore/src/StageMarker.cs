/*
 * Marks a named position inside a room. Its id is built lazily from the interned object name, and
 * its room is the nearest RoomMarker at or above it, looked up on every access.
 */
using UnityEngine;
using Elsinore.Game;

public class StageMarker : MonoBehaviour, IIdentifiable<StageMarkerId>, ILocationMarker
{
    public bool IsPossibleDefaultPosition;
    public bool TeleportOnly;
    public bool OutsideNavMesh;
    public bool BetweenWarpDoors;

    StageMarkerId id;

    /// <summary>
    /// Either flag makes this true, telling callers to ignore navmesh distance for this marker.
    /// </summary>
    public bool IgnoreNavMeshDist() {
      return TeleportOnly || OutsideNavMesh;
    }

    public StageMarkerId Id {
      get {
        if (null == id.Name) {
          id = new StageMarkerId(System.String.Intern(this.name));
        }
        return id;
      }
    }

    public RoomMarker Room {
      get {
        return this.GetComponentInParent<RoomMarker>();
      }
    }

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
}
