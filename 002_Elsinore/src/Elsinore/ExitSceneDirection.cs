/*
 * Sends each listed NPC out of the scene and holds the direction while exits that can still be
 * seen are underway. Activate starts every exit and records, in two lists sharing one index, each
 * movement whose exit goal is still in progress; it reports done at once when there are none.
 * IsDone then waits only on characters that are both on screen and visible to the player,
 * teleporting any others straight to their goal.
 */
using UnityEngine;
using System.Collections.Generic;
using CharacterId = Elsinore.Game.CharacterId;
using HGoal = MoveUtils.HGoal;

namespace Elsinore
{
  using UI = Ui;

  public sealed class ExitSceneDirection : IStageDirection, Obbevo.Scripting.IStageAction
  {
    private readonly CharacterId[] actors;
    /// <summary>
    /// Parallel to moveHandles: index i of each list belongs to the same character.
    /// </summary>
    private readonly List<CharacterMovement> charMoves;
    private readonly List<Obbevo.Handle<HGoal>?> moveHandles;

    public ExitSceneDirection(CharacterId[] actors)
    {
      this.actors = actors;
      charMoves = new List<CharacterMovement>();
      moveHandles = new List<Obbevo.Handle<HGoal>?>();
    }

    public bool Activate(Elsinore.Game.StageDirector director, ObjectTracker tracker)
    {
      var sceneId = director.Scene;

      var anyActorStillMoving = false;

      // For each specified actor, if they are in the scene, start them walking to the player.
      foreach (var actorId in actors)
      {
        var actorObj = tracker.Npc(actorId);
        var cmove = actorObj?.GetComponent<CharacterMovement>();

        if (cmove != null)
        {
          // ExitScene may return no goal, in which case the character is not tracked.
          var maybeMoveGoal = cmove.ExitScene(sceneId);
          if (maybeMoveGoal != null && cmove.IsGoalInProgress(maybeMoveGoal.Value)) {
            anyActorStillMoving = true;
            charMoves.Add(cmove);
            moveHandles.Add(maybeMoveGoal);
          }
        }
      }

      // True means the direction finishes immediately and IsDone is not needed.
      return !anyActorStillMoving; // If all actors are not in the scene (or are not moving), then skip ahead to the player now
    }

    public bool IsDone(ObjectTracker tracker)
    {
      var playerMove = tracker.PlayerMove;
      for (var i = 0; i < charMoves.Count; i++) {
        var charMove = charMoves[i];
        var moveHandle = moveHandles[i];
        if (moveHandle != null) {
          // A character counts as still exiting while its goal runs, it is off its goal transform,
          // or layer 0 is transitioning.
          if (charMove.IsGoalInProgress(moveHandle.Value) || !charMove.AtGoalTransform() ||
            charMove.IsAnimatorTransitioning(animLayer: 0)) {
            if (EnterAndFadeOthersDirection.IsCharPosOnScreen(charMove.transform.position, charMove) && charMove.ShouldBeVisibleToPlayer(playerMove)) {
              return false;
            } else {
              // An unseen character is snapped to its goal so off-screen walking never delays the
              // scene.
              charMove.TeleportToCurrentGoal();
            }
          }
        }
      }

      return true;
    }

    public string Category
    {
      get { return "Unknown"; }
    }

    public float? GetDurationEstimateInRealSeconds()
    {
      // No duration estimate is given, since the exits depend on each character's path.
      return null;
    }
  }
}
