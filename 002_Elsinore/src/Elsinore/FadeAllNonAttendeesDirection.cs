/*
 * Hides every NPC that the director does not count as in the scene and shows those it does, all at
 * once.
 */
using UnityEngine;
using CharacterId = Elsinore.Game.CharacterId;

namespace Elsinore
{
  using UI = Ui;

  public sealed class FadeAllNonAttendeesDirection : InstaneousStageDirection
  {
    public override string Category
    {
      get { return "Unknown"; }
    }

    protected override void ActivateImpl(Game.StageDirector director, ObjectTracker ot)
    {
      Debug.Log("asdf");

      foreach (var actor in ot.Info.Data.Names.ActorIds)
      {
        var actorObj = ot.Npc(actor);
        var cmove = actorObj?.GetComponent<CharacterMovement>();
        if (cmove != null)
        {
          // Visibility is set both ways, so characters earlier hidden but now in the scene are
          // shown again.
          cmove.SetIsHiddenFromPlayer(!director.IsCharacterInScene(actor));
        }
      }
    }
  }
}
