/*
 * Applies the net result of skipped PlayAnimation directions: for each character and animator
 * layer it keeps only the end state of the last such direction, then forces each layer to that
 * state at time 0 and shows any prop mapped to it. The map persists across calls, but its
 * per-character contents are emptied at the start of each call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Elsinore {
  public class AnimationSkipHandler : IStageDirectionSkipHandler {
    // dictionary of [Character -> [AnimLayer, TargetState]]
    private Dictionary<Game.CharacterId, Dictionary<int, Game.AnimStateId>> lastAnimPerLayerPerChar;

    public AnimationSkipHandler() {

      lastAnimPerLayerPerChar = new Dictionary<Game.CharacterId, Dictionary<int, Game.AnimStateId>>();
    }

    public string Category {
      get { return "Animation"; }
    }

    public void HandleSkippedEvents(Game.SceneId scene, Game.HEventId highLevelEvent, ObjectTracker ot, IStageDirection[] events, Boolean includePlayer) {
      // Inner maps are cleared rather than removed, so characters from earlier calls stay as keys
      // with empty maps and do nothing in the restore loop.
      foreach (var kvpair in lastAnimPerLayerPerChar) {
        kvpair.Value.Clear();
      }

      foreach (var curDirection in events) {
        var playAnimAction = curDirection as PlayAnimationDirection;
        // The player's own animations are skipped unless includePlayer is set.
        if (playAnimAction != null && (playAnimAction.Actor != ot.Player.Id || includePlayer)) {
          Dictionary<int, Game.AnimStateId> charAnimUpdates = null;
          if (!lastAnimPerLayerPerChar.TryGetValue(playAnimAction.Actor, out charAnimUpdates) || charAnimUpdates == null) {
            charAnimUpdates = new Dictionary<int, Game.AnimStateId>();
            lastAnimPerLayerPerChar.Add(playAnimAction.Actor, charAnimUpdates);
          }

          var anim = ot.CharacterMovement(playAnimAction.Actor).FindAnimByParam(playAnimAction.Animation);
          // Later directions overwrite earlier ones per layer: A then B on layer 0 leaves B's end
          // state.
          charAnimUpdates[anim.Layer] = anim.EndState;
        }
      }

      foreach (var charKVPair in lastAnimPerLayerPerChar) {
        var character = charKVPair.Key;
        var animMap = charKVPair.Value;

        var cmove = ot.CharacterMovement(character);

        foreach (var layerKVPair in animMap) {
          // Restore animator to last animation
          if (layerKVPair.Value != CharacterMovement.InvalidAnimStateId) {
            cmove.ForceAnimationState(layerKVPair.Value, layerKVPair.Key, transitionInterp: 0f, forceToNormTime: 0f);
          }

          string animProp;
          // The prop lookup runs even for an invalid state id; a character without a PropManager
          // is skipped.
          if (ot.Info.Data.AnimPropMap.Mapping.TryGetValue(layerKVPair.Value, out animProp)) {
            var propMgr = cmove.GetComponentInChildren<PropManager>();
            if (propMgr != null) {
              propMgr.showProp(animProp);
            }
          }
        }
      }
    }
  }
}
