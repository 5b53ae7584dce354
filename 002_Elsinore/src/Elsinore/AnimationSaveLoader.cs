/*
 * Saves and restores each character's animation pose as JSON stage-direction state, and parses the
 * one animation stage direction this loader recognizes. SaveState walks every tracked movement and
 * records, for each animator layer, a state id and normalized time, plus the face offset and the
 * names of any active props. RestoreState takes one such entry keyed by character name, rebinds
 * that character's animator, forces every layer to its saved state, applies the face angle, then
 * resets props and shows only the saved ones. Both sides share the key constants below, so
 * renaming one changes the stored format.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using static Obbevo.IO.Json;
using Elsinore.Game;

namespace Elsinore
{
  public sealed class AnimationSaveLoader : IStageDirectionSaveLoader
  {
    public static readonly string CategoryName = "Animation";

    public static readonly string LayersKey = "layers";
    public static readonly string AnimStateKey = "state";
    public static readonly string AnimTimeKey = "t";
    public static readonly string LookAtKey = "lookAt";
    public static readonly string SkippedTransitionKey = "skip";
    public static readonly string PropsKey = "props";

    public string Category { get { return CategoryName; } }

    public void RestoreState(ObjectTracker tracker, GameRunner.StageDirectionState data)
    {
      var charId = new Game.CharacterId(data.Key);
      var cmove = tracker.CharacterMovement(charId);

      var layerDataArray = data.Value.GetField(LayersKey).AsArray.ToArray();

      // Rebind before forcing states so each layer starts from a freshly bound animator rather
      // than whatever it was playing.
      cmove.Animator.Rebind();

      // The saved layer list must have at least as many entries as the animator has layers, since
      // it is indexed by the animator's own layer count.
      for (var i = 0; i < cmove.Animator.layerCount; i++)
      {
        var jCurrentLayer = layerDataArray[i];

        var animStateId = jCurrentLayer.GetField(AnimStateKey).AsAnimStateId();
        var animTime = jCurrentLayer.GetField(AnimTimeKey).AsFloat;
        var hadTransitionSkippedOpt = jCurrentLayer.TryGetField(SkippedTransitionKey);
        var hadTransitionSkipped = Miscellany.OptIsSome(hadTransitionSkippedOpt) && hadTransitionSkippedOpt.Value.IsBool && hadTransitionSkippedOpt.Value.AsBool;

        // An interpolation of 0 jumps straight to the saved state at the saved normalized time,
        // with no blend.
        cmove.ForceAnimationState(animStateId, i, transitionInterp: 0f, forceToNormTime: animTime);
      }

      var lookAt = data.Value.GetField(LookAtKey).AsFloat;
      cmove.ForceFaceOffsetAngle(lookAt);

      // Props are reset first, so a save without the props key leaves the character with none
      // shown.
      var propMgr = cmove.GetComponentInChildren<PropManager>();
      propMgr.resetProps();
      var propsOption = data.Value.TryGetField(PropsKey);
      if (Miscellany.OptIsSome(propsOption))
      {
        foreach (var jvProp in propsOption.Value.AsArray.ToArray())
        {
          propMgr.showProp(jvProp.AsString);
        }
      }
    }

    public GameRunner.StageDirectionState[] SaveState(ObjectTracker tracker)
    {
      // One builder of each kind is shared by every character and layer; each object is ended with
      // Finish before the next one is started.
      var charJObjBuilder = new ObjectBuilder();
      var layerJObjBuilder = new ObjectBuilder();

      return
        tracker.Movements.Select(cmove =>
        {
          cmove.CacheCurrentAnimInfo();
          var jArray = new List<JsonValue>();
          for (var i = 0; i < cmove.Animator.layerCount; i++)
          {
            var cachedLayerInfo = cmove.GetCachedAnimState(i);
            // A layer mid-transition is stored as its target state at time 0 with the skip flag,
            // e.g. a blend from idle to walk saves walk at 0 rather than a half-blended pose.
            if (cachedLayerInfo.inTransition)
            {
              layerJObjBuilder.AddId(AnimStateKey, cachedLayerInfo.nextStateId);
              layerJObjBuilder.AddFloat(AnimTimeKey, 0f);
              layerJObjBuilder.AddBool(SkippedTransitionKey, true);
            }
            else
            {
              layerJObjBuilder.AddId(AnimStateKey, cachedLayerInfo.curStateId);
              layerJObjBuilder.AddFloat(AnimTimeKey, cachedLayerInfo.curStateInfo.normalizedTime);
            }

            jArray.Add(layerJObjBuilder.Finish());
          }

          charJObjBuilder.Add(LayersKey, JsonValue.NewArray(JArray.ofSeq(jArray)));
          charJObjBuilder.AddFloat(LookAtKey, cmove.CurrentFaceOffset);

          var propMgr = cmove.GetComponentInChildren<PropManager>();
          // The props key is written only when at least one prop is active; RestoreState treats
          // its absence as no props.
          if (propMgr.activePropNames.Count > 0)
          {
            charJObjBuilder.Add(PropsKey, JsonValue.NewArray(JArray.ofSeq(propMgr.activePropNames.Select(propName => JsonValue.NewString(propName)))));
          }
          var charJObj = charJObjBuilder.Finish();

          // The key is the character's name, which RestoreState turns back into a CharacterId.
          return new GameRunner.StageDirectionState(CategoryName, cmove.Id.Name, charJObj);
        }).ToArray();
    }

    public ISerializableStageDirection LoadStageDirection(string type, JsonValue j)
    {
      switch (type)
      {
      case "PlayAnimation": return PlayAnimationDirection.Parse(j);

      // Any type other than PlayAnimation is rejected with an ArgumentException.
      default: throw new ArgumentException("invalid stage direction type for loader");
      }
    }
  }
}
