/*
 * Instantly makes every actor visible to the player again, undoing hiding done by other
 * directions.
 */
using UnityEngine;
using System.Linq;
using CharacterId = Elsinore.Game.CharacterId;
using HGoal = MoveUtils.HGoal;

using Linq = System.Linq.Enumerable;

namespace Elsinore
{
  using UI = Ui;

  public sealed class ReappearCharactersDirection : InstaneousStageDirection
  {
    protected override void ActivateImpl(Game.StageDirector director, ObjectTracker tracker) {
      var objtrack = tracker;

      var playerRoomId = objtrack.Player.CurrentRoom.Id;

      // bring back all characters
      foreach (var actor in tracker.Info.Data.Names.ActorIds)
      {
        // Every actor id is unhidden regardless of scene membership; ids without a movement
        // component are skipped.
        var actorObj = objtrack.CharacterMovement(actor);
        if (actorObj != null) {
          actorObj.SetIsHiddenFromPlayer(false);
        }
      }
    }

    public override string Category
    {
      get { return "Unknown"; }
    }
  }
}
