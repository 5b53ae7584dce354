using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Elsinore.Ui;
using CharacterId = Elsinore.Game.CharacterId;
using RoomId = Elsinore.Game.RoomId;
using SceneId = Elsinore.Game.SceneId;
using HGoal = MoveUtils.HGoal;

using Linq = System.Linq.Enumerable;

namespace Elsinore
{
  /// <summary>
  /// Hides everyone not listed, then walks each listed actor in from a point just off screen toward
  /// the player.
  /// </summary>
  public sealed class EnterAndFadeOthersDirection : IStageDirection, Obbevo.Scripting.IStageAction
  {
    static readonly Game.RoomId startingRoomPrimary = new RoomId("grounds");
    static readonly Game.RoomId startingRoomSecondary = new RoomId("courtyard");

    CharacterId[] actors;
    List<CharacterMovement> charMoves;
    List<Obbevo.Handle<HGoal>?> moveHandles;

    public EnterAndFadeOthersDirection(Game.CharacterId[] actors)
    {
      this.actors = actors;
      charMoves = new List<CharacterMovement>();
      moveHandles = new List<Obbevo.Handle<HGoal>?>();
    }

    public string Category
    {
      get { return "Unknown"; }
    }
    
    public bool Activate(Game.StageDirector director, ObjectTracker tracker)
    {
      var objtrack = tracker;
      var id = tracker.GetComponent<global::ImTheBoss>();

      var playerRoomId = objtrack.Player.CurrentRoom.Id;

      // Find all performers and hide non-performers
      foreach (var actor in id.Info.Data.Names.ActorIds)
      {
        if (!actors.Contains(actor))
        {
          var actorObj = objtrack.CharacterMovement(actor);
          if (actorObj != null) {
            actorObj.SetIsHiddenFromPlayer(true);
          }
        }
      }

      var playerPos = objtrack.Player.transform.position;
      var playerRoom = objtrack.Player.CurrentRoom;
      var playerRoomDoorsBySortedDistance =
        playerRoom.IncomingDoors
                  .OrderBy(door => Vector3.Distance(door.transform.position, playerPos))
                  .ToArray();
      if (playerRoomDoorsBySortedDistance.Length == 0)
      {
        Debug.LogWarningFormat("No doors leading to the player's current room: {0}!", playerRoom.playerFacingName);
      }

      int? furthestWalkableDoorIndex = null;
      var distToWalkUntilStop = 1.5f; // hardcoded 1.5s, instead of whatever the animation is
      for (var i = 0; i < playerRoomDoorsBySortedDistance.Length; i++)
      {
        // Doors are sorted nearest first, so this picks the nearest door farther than twice the
        // stop distance, i.e. more than 3 units from the player.
        if (Vector3.Distance(playerRoomDoorsBySortedDistance[i].transform.position, playerPos) > distToWalkUntilStop * 2) {
          furthestWalkableDoorIndex = i;
          break;
        }
      }
      if (furthestWalkableDoorIndex == null) {
        Debug.LogWarningFormat("Could not find any doors in room {0} far enough from player to walk through; furthest door is {1}.", playerRoom.playerFacingName, playerRoomDoorsBySortedDistance.Length > 0 ? playerRoomDoorsBySortedDistance.Last().Id.Name : "null");
      }

      // find stagemarkers in current room, then path to them, if they exist and are far enough away
      StageMarker[] stageMarkersSafeFromPlayer =
        objtrack.Player.CurrentRoom.StageMarkers
          .Where(stagemarker1 => {
              var pathAvailable = objtrack.Player.CanPathBetweenPoints(playerPos, stagemarker1.transform.position);
              return pathAvailable;
            })
          .OrderBy(stageMarker2 => Vector3.Distance(stageMarker2.transform.position, playerPos)).ToArray();
      int? furthestWalkableStageMarkerIndex = null;
      for (var i = 0; i < stageMarkersSafeFromPlayer.Length; i++)
      {
        // Nearest reachable stage marker more than 2 units from the player.
        if (Vector3.Distance(stageMarkersSafeFromPlayer[i].transform.position, playerPos) > 2f)
        {
          furthestWalkableStageMarkerIndex = i;
          break;
        }
      }
      if (furthestWalkableDoorIndex == null)
      {
        if (stageMarkersSafeFromPlayer.Length == 0 || furthestWalkableStageMarkerIndex == null)
        {
          Debug.LogErrorFormat("ERROR: player is too close to the door, and there are no valid stage markers to walk to in room: {0}!", playerRoom.playerFacingName);
          // With neither a far door nor a far marker there is nowhere to walk from, so the
          // direction finishes at once.
          return true;
        }
      }

      var anyActorStillMoving = false;
      var sceneId = director.Scene;

      // For each specified actor, if they are in the scene, start them walking to the player.
      foreach (var actorId in actors)
      {
        var actorObj = objtrack.Npc(actorId);
        var cmove = actorObj != null ? actorObj.GetComponent<CharacterMovement>() : null;

        if (cmove != null)
        {
          if (cmove.HasEnteredScene(sceneId)) {
            Debug.LogWarningFormat("{0} has already entered scene {1} with a previous EnterAndFadeOthers command!", actorId.Name, sceneId.Name);
          }

          // The result is kept so a character brought out of Limbo below can still be prepared,
          // avoiding a second call when it already teleported.
          var needToTeleportToStart = cmove.PrepareEnterScene(sceneId);

          Vector3 moveGoal = playerPos;
          Quaternion? moveGoalRot = null;
          Obbevo.Handle<HGoal>? moveGoalHandle = null;

          if (cmove.CurrentRoom == cmove.Limbo) {
            // if we're starting at Limbo, go ahead and teleport to another room to start with (preferrably one the player is not in)
            Elsinore.Game.RoomId targetRoomId = startingRoomPrimary;
            // Starting from Limbo, the character is placed in a room the player is not in, so the
            // walk-in begins out of sight.
            if (Equals(playerRoom.Id, targetRoomId)) {
              // if we're already going to warp to the main starting room, warp to this alternative room
              targetRoomId = startingRoomSecondary;
            }
            cmove.Teleport(objtrack.RoomMarker(targetRoomId));
            if (!needToTeleportToStart) { // if we didn't teleport to start initially, teleport us to start now (we're soft teleporting, so it won't snap to exit)
              cmove.PrepareEnterScene(director.Scene);
            }
          }

          moveGoalHandle = cmove.SetGoalPosition(playerPos, null, 0f, MoveUtils.RunState.ForceWalk); // always warm up the current goal to be the player

          // First try to walk to the last door this character passed through to go:
          DoorMarker playerEntryDoor = null;
          // Looks backwards along the path for the door that leads into the player's room; index 0
          // is never checked.
          for (var j = cmove.Path.FixedPath.Count - 1; j > 0; j--) // skip last -- want an actual door, not the char goal
          {
            DoorMarker doorExit = null;
            if (cmove.Path.DoorExits.TryGetValue(j, out doorExit) && doorExit != null && doorExit.Room == playerRoom)
            {
              playerEntryDoor = doorExit;
              break;
            }
          }
          // This goal replaces the one set above with a 2-unit warm-up.
          moveGoalRot = null; moveGoalHandle = cmove.SetGoalPosition(playerPos, null, 0f, MoveUtils.RunState.ForceWalk, false, false, 2f);
          var foundFarWalkPathToPlayerEntryDoor = false;
          if (playerEntryDoor != null) {
            foundFarWalkPathToPlayerEntryDoor = true;
            // A path that already crosses the chosen entry door clears the flag again, leaving it
            // true only when that door is off this path.
            for (var j = cmove.Path.FixedPath.Count - 1; j > 0; j--) {
              DoorMarker doorExit = null;
              if (cmove.Path.DoorExits.TryGetValue(j, out doorExit) && doorExit == playerEntryDoor) {
                foundFarWalkPathToPlayerEntryDoor = false;
                break;
              }
            }
          }
          if (cmove.CurrentRoom != playerRoom && furthestWalkableStageMarkerIndex < stageMarkersSafeFromPlayer.Length &&
              (!cmove.Path.RoomsLeft.Contains(playerRoom) || foundFarWalkPathToPlayerEntryDoor)) { // if the far door walk won't reach the player, then the character got separated, and we have to do the "walk elsewhere and then walk to the player" hack...
            // first, walk character to other chars marker (for the special "other char entered albany by stage marker" situation)
            PathToCharViaStageMarker(cmove, stageMarkersSafeFromPlayer, ref furthestWalkableStageMarkerIndex,
              playerPos, out moveGoal, out moveGoalRot, out moveGoalHandle);
          }

          // example:     if goal is 5-6 meters far away, use a 2 meter warmup so we can walk to player and through.
          // example: if goal is 3 meters, use no warmup to prevent character from being right on top of player
          if (moveGoalHandle == null) {
            moveGoalHandle = cmove.SetGoalPosition(moveGoal, moveGoalRot, 0f, MoveUtils.RunState.ForceWalk, false, false, 2f);
          }

          if (moveGoalHandle != null && cmove.IsGoalInProgress(moveGoalHandle.Value))
          {
            var nextPathIndex = cmove.Path.FixedPath.Count - 2;
            var extraPathWalkDist = 0.0f;
            var safelyOffScreen = true;
            // Walks back from the final path segment in 1-unit steps while each point tests as on
            // screen; the loop stops at the first point that does not.
            for (; nextPathIndex >= 0 && safelyOffScreen; --nextPathIndex)
            {
              var pathWalkStart = cmove.Path.FixedPath[nextPathIndex];
              var pathWalkEnd = cmove.Path.FixedPath[nextPathIndex + 1];
              var pathWalkDist = Vector3.Distance(pathWalkStart, pathWalkEnd);
              extraPathWalkDist = pathWalkDist - 0.001f;
              for (extraPathWalkDist = pathWalkDist - 0.001f; extraPathWalkDist > 0 && safelyOffScreen; extraPathWalkDist--)
              {
                var curPathPoint = Vector3.MoveTowards(pathWalkStart, pathWalkEnd, extraPathWalkDist);
                safelyOffScreen = IsCharPosOnScreen(curPathPoint, cmove);
              }
            }
            if (!safelyOffScreen) {
              nextPathIndex++;
              extraPathWalkDist++;
            }
            // Jumps the character along its path to where that scan stopped, so the visible walk
            // is kept short.
            cmove.FastForwardToPathIndex(nextPathIndex, extraPathWalkDist);

            anyActorStillMoving = true;
            charMoves.Add(cmove);
            moveHandles.Add(moveGoalHandle);
          }
        }
      }

      return !anyActorStillMoving; // If all actors are not in the scene (or are not moving), then skip ahead to the player now
    }

    private void PathToCharViaStageMarker(CharacterMovement charMove, StageMarker[] stageMarkers, ref int? iOtherCharStageMarker, Vector3 playerPos, out Vector3 moveGoalPos, out Quaternion? moveGoalRot, out Obbevo.Handle<HGoal>? moveHandle) {

      var origPos = charMove.transform.position; var origRot = charMove.transform.rotation;
      // Teleports to the marker only to compute a path to the player from there, then teleports
      // back before setting the real goal.
      moveHandle = charMove.SetGoalPosition(stageMarkers[iOtherCharStageMarker.Value].transform.position);
      charMove.TeleportToCurrentGoal();
      moveHandle = charMove.SetGoalPosition(playerPos, null, 0f, MoveUtils.RunState.ForceWalk, false, false, 2f);
      var stageMarkerPos = charMove.CurrentGoalPosition;
      charMove.SetGoalPosition(origPos, origRot);
      charMove.TeleportToCurrentGoal();
      moveGoalPos = stageMarkerPos;
      moveGoalRot = MoveUtils.LookAtFlat(moveGoalPos, playerPos, charMove.transform.rotation);
      moveHandle = charMove.SetGoalPosition(moveGoalPos, moveGoalRot, 0f, MoveUtils.RunState.ForceWalk);

      // Advances the shared index so the next actor routed this way is sent to a different marker;
      // it stays on the last one once reached.
      if (iOtherCharStageMarker < stageMarkers.Length - 1) {
        iOtherCharStageMarker = iOtherCharStageMarker + 1; // so we try a different one if we try this one again...
      }
    }

    /// <summary>
    /// Done once every tracked actor has reached its goal, stopped moving and finished any layer 0
    /// transition.
    /// </summary>
    public bool IsDone(ObjectTracker tracker)
    {
      for (var i = 0; i < charMoves.Count; i++) {
        var charMove = charMoves[i];
        var moveHandle = moveHandles[i];
        if (moveHandle != null) {
          if (charMove.IsGoalInProgress(moveHandle.Value) || !charMove.AtGoalTransform() ||
            charMove.IsAnimatorTransitioning(animLayer: 0)) {
            return false;
          }
        }
      }

      return true;
    }

    public float? GetDurationEstimateInRealSeconds()
    {
      return 10f;
    }

    // returns true if any part of the character would appear on screen if it was at this position
    public static bool IsCharPosOnScreen(Vector3 worldPos, CharacterMovement cmove) {
      var camTransform = Camera.main.transform; // note: may become misaligned if camera rotates and is at an odd angle (e.g., camera swap?)

      var capCollider = cmove.transform.GetComponentInChildren<CapsuleCollider>();
      var worldPosHalf = worldPos + 0.5f * capCollider.height * Vector3.up;
      var worldPosFull = capCollider.height * Vector3.up;
      var screenBounds = new Bounds(GuiUtils.WorldToScreen(worldPosHalf), Vector3.zero);
      screenBounds.Encapsulate(GuiUtils.WorldToScreen(worldPos + capCollider.radius * camTransform.right));
      screenBounds.Encapsulate(GuiUtils.WorldToScreen(worldPos - capCollider.radius * camTransform.right));
      screenBounds.Encapsulate(GuiUtils.WorldToScreen(worldPos + capCollider.radius * camTransform.up));
      screenBounds.Encapsulate(GuiUtils.WorldToScreen(worldPos - capCollider.radius * camTransform.up));
      screenBounds.Encapsulate(GuiUtils.WorldToScreen(worldPos + worldPosFull + capCollider.radius * camTransform.right));
      screenBounds.Encapsulate(GuiUtils.WorldToScreen(worldPos + worldPosFull - capCollider.radius * camTransform.right));
      screenBounds.Encapsulate(GuiUtils.WorldToScreen(worldPos + worldPosFull + capCollider.radius * camTransform.up));
      screenBounds.Encapsulate(GuiUtils.WorldToScreen(worldPos + worldPosFull - capCollider.radius * camTransform.up));

      var screenBoundsShiftRight = Vector3.right * screenBounds.extents.x;
      var screenBoundsShiftLeft = Vector3.up * screenBounds.extents.y;

      return
        IsScreenPosOnScreen(screenBounds.center + screenBoundsShiftRight + screenBoundsShiftLeft) ||
        IsScreenPosOnScreen(screenBounds.center - screenBoundsShiftRight + screenBoundsShiftLeft) ||
        IsScreenPosOnScreen(screenBounds.center + screenBoundsShiftRight - screenBoundsShiftLeft) ||
        IsScreenPosOnScreen(screenBounds.center - screenBoundsShiftRight - screenBoundsShiftLeft);
    }

    /// <summary>
    /// x allows the full width inclusive while y excludes Screen.height.
    /// </summary>
    public static bool IsScreenPosOnScreen(Vector3 screenPos)
        {
          return
            (screenPos.x >= 0 && screenPos.x <= Screen.width) && // in x-bounds of the screen
            (screenPos.y >= 0 && screenPos.y < Screen.height); // in y-bounds of the screen
        }
  }
}
