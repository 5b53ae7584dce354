/*
 * Builds a garden and a hall below one root inside the main scene, joined by two doors that point
 * at each other, and drives a player goal through whole frames. Each test builds the scene first,
 * teleports the player into the garden, sets a goal on the hall's chair, steps frames until the
 * goal ends, and then checks where the player stopped. The scene and the grounds are destroyed in
 * `finally`, so a failed assertion still tears them down.
 */
using Elsinore.Game;
using UnityEngine;
using Xunit;

namespace Tests.Game002
{
  [Collection("Engine")]
  public class MovementTests
  {
    /// <summary>
    /// The world position is set before parenting. `SetParent` keeps world positions by default, so
    /// the given coordinates stay world coordinates under any parent.
    /// </summary>
    static Transform At(string name, Vector3 position, Transform parent)
    {
      var t = new GameObject(name).transform;
      t.position = position;
      t.SetParent(parent);
      return t;
    }

    /// <summary>
    /// The object is inactive while `RoomMarker` is added, so `objectsToHide` is already set when
    /// the marker wakes on activation.
    /// </summary>
    static RoomMarker Room(string name, Transform parent)
    {
      var go = At(name, Vector3.zero, parent).gameObject;
      go.SetActive(false);
      var room = go.AddComponent<RoomMarker>();
      room.objectsToHide = new GameObject[0];
      go.SetActive(true);
      return room;
    }

    /// <summary>Garden and hall below one root, joined by a pair of warping doors: out of the
    /// garden at (0,0,5), into the hall at its spawn point (20,0,1); a chair in the hall.</summary>
    static (GameObject root, RoomMarker garden, RoomMarker hall, DoorMarker gate, StageMarker chair) Grounds()
    {
      var root = new GameObject("Grounds").transform;
      RoomMarker garden = Room("garden", root), hall = Room("hall", root);
      var gate = At("gate", new Vector3(0, 0, 5), root).gameObject.AddComponent<DoorMarker>();
      var hallDoor = At("hallDoor", new Vector3(20, 0, 0), root).gameObject.AddComponent<DoorMarker>();
      // Leaving the hall through `hallDoor` lands the player at `gateSpawn` (0,0,4), one unit
      // inside the garden from the gate.
      gate.DestinationRoom = hall; gate.ConnectedDoor = hallDoor; gate.SpawnPoint = At("gateSpawn", new Vector3(0, 0, 4), root);
      hallDoor.DestinationRoom = garden; hallDoor.ConnectedDoor = gate; hallDoor.SpawnPoint = At("hallSpawn", new Vector3(20, 0, 1), root);
      // The chair is parented under the hall, and its world position (20,0,4) is three units from
      // the hall spawn (20,0,1).
      var chair = At("chair", new Vector3(20, 0, 4), hall.transform).gameObject.AddComponent<StageMarker>();
      return (root.gameObject, garden, hall, gate, chair);
    }

    [Fact]
    public void AGoalInAnotherRoomIsReachedThroughTheWarpingDoor()
    {
      var scene = MainScene.Build();
      var (root, garden, hall, gate, chair) = Grounds();
      try
      {
        var player = ObjectTracker.Instance.Player;
        player.Teleport(garden);

        var goal = player.SetGoal(chair);
        Assert.Equal(new[] { hall }, player.Path.RoomsLeft);
        // At most 100 frames of 0.1 s, which is ten seconds of game time, before the assertions
        // run.
        for (int i = 0; i < 100 && player.IsGoalInProgress(goal); i++) Loop.Frame(0.1f);

        Assert.False(player.IsGoalInProgress(goal));
        Assert.Same(hall, player.CurrentRoom);
        Assert.Same(gate, player.WarpFadeSource);
        Assert.Equal(0f, Vector3.Distance(chair.transform.position, player.transform.position), 3);
      }
      finally { MainScene.Destroy(scene, root); }
    }

    [Fact]
    public void APathStopsAtADoorIntoALockedRoom()
    {
      var scene = MainScene.Build();
      var (root, garden, hall, gate, chair) = Grounds();
      try
      {
        var state = ObjectTracker.Instance.Info.State;
        // The lock is asserted before the goal is set, so the path is planned with the hall
        // already locked.
        state.Logic.Assert(Model.Atom.RoomLocked(hall.Id), Model.EmptyOrigin(state));
        var player = ObjectTracker.Instance.Player;
        player.Teleport(garden);

        var goal = player.SetGoal(chair, stopAtLockedDoors: true);
        for (int i = 0; i < 100 && player.IsGoalInProgress(goal); i++) Loop.Frame(0.1f);

        Assert.Same(gate, player.Path.StoppingLockedDoor);
        Assert.Same(garden, player.CurrentRoom);
        Assert.Equal(0f, Vector3.Distance(gate.transform.position, player.transform.position), 3);
      }
      finally { MainScene.Destroy(scene, root); }
    }
  }
}
