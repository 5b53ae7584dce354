using Obbevo;
using Elsinore.Game;
using UnityEngine;

namespace Elsinore
{
    /// <summary>
    /// A stage direction that restores a character to the anim state it had when entering a scene.
    /// </summary>
    public sealed class RestorePreSceneStateDirection : IStageDirection
    {
        public CharacterId actor;
        public bool restoreAnim;
        public bool restoreTransform;
        private CharacterMovement cmove;
        private SceneId scene;
        private System.Collections.Generic.List<AnimStateId> savedAnimStatesByLayer;
        private Vector3 savedPosition;
        private Quaternion savedRotation;
        private System.Collections.Generic.List<AnimStateId> goalAnimStatesByLayer;
        private Handle<MoveUtils.HGoal>? moveHandle;

        /// <summary>
        /// Constructs a new <see cref="RestorePreSceneStateDirection"/>.
        /// </summary>
        public RestorePreSceneStateDirection(CharacterId inActor, bool inRestoreAnim, bool inRestoreTransform)
        {
            actor = inActor;
            restoreAnim = inRestoreAnim;
            restoreTransform = inRestoreTransform;
        }

        ///<summary>Activate this stage direction.</summary>
        public bool Activate(StageDirector director, ObjectTracker tracker)
        {
            cmove = tracker.CharacterMovement(actor);
            scene = director.Scene;
            if (cmove == null || !cmove.GetPreSceneAnimState(scene, out savedAnimStatesByLayer) || !cmove.GetPreSceneTransform(scene, out savedPosition, out savedRotation))
            {
                // Without a movement component or a saved pre-scene state there is nothing to
                // restore, so the direction finishes at once.
                return true;
            }

            // One slot per layer, Invalid meaning no restore transition is in flight; later polls
            // read these goals to wait out transitions.
            goalAnimStatesByLayer = new System.Collections.Generic.List<AnimStateId>();
            for (var i = 0; i < cmove.LayerCount; ++i)
            {
                goalAnimStatesByLayer.Add(CharacterMovement.InvalidAnimStateId);
            }

            // Activate and IsDone share one routine, so the first restore attempt happens on the
            // activation frame.
            return TryRestoringAnimState();
        }

        /// <summary>Return true iff the director is complete.</summary>
        public bool IsDone(ObjectTracker tracker)
        {
            return TryRestoringAnimState();
        }

        /// <summary>
        /// Retrieve the guesstimate of real duration of executing this stage direction.
        /// </summary>
        /// <remarks>
        /// Unfortunately, we don't know many animations' durations, so return a fixed estimate.
        /// </remarks>
        public float? GetDurationEstimateInRealSeconds()
        {
            return 5.0f;
        }

        /// <summary>
        /// Category name of this stage direction.
        /// </summary>
        public string Category
        {
            get
            {
                return AnimationSaveLoader.CategoryName;
            }
        }

        private bool TryRestoringAnimState()
        {
            var unableToRestore = false;
            var moveComplete = false;

            // restore the transform if the character isn't moving and is in an in-place animation
            if (moveHandle != null &&  cmove.IsGoalInProgress( (Handle<MoveUtils.HGoal>)moveHandle ) )
            {
                moveComplete = true;
            }
            // A move is issued at most once; after it finishes the handle stays set and the
            // transform is not checked again.
            if (!moveComplete && moveHandle == null)
            {
                var resetPos = cmove.gameObject.transform.position;
                var resetRot = cmove.gameObject.transform.rotation;
                var needsTransformRestore = false;

                // Snapping the transform is only attempted while the character is in an in-place
                // animation, so a move does not fight locomotion.
                if (restoreTransform && cmove.InValidTurnInPlaceAnim())
                {
                    // Tolerances of 1 mm and 0.1 degrees keep rounding noise from starting a move.
                    if (Vector3.Distance(cmove.gameObject.transform.position, savedPosition) > 0.001f ||
                        Quaternion.Angle(cmove.gameObject.transform.rotation, savedRotation) > 0.1f)
                    {
                        resetPos = savedPosition;
                        resetRot = savedRotation;
                        needsTransformRestore = true;
                        var resetDelta = resetPos - cmove.gameObject.transform.position;
                        var resetRotDelta = resetRot.eulerAngles.y - cmove.gameObject.transform.rotation.eulerAngles.y;
                        Debug.LogFormat("Restoring {0} to saved transform with delta {1}m, body {2}º, face {3}º", actor.Name, resetDelta, resetRotDelta, -cmove.CurrentFaceOffset);
                    }
                }
                // Even with the body in place, a nonzero face offset still needs a move goal to
                // clear it; that goal targets the current position and rotation.
                if (!needsTransformRestore && Mathf.Abs(cmove.CurrentFaceOffset) > 0.0f)
                {
                    // We need to resolve lingering head/neck/face offsets by invoking a MoveUtils action.
                    needsTransformRestore = true;
                    Debug.LogFormat("Restoring {0} head offset with delta {1}º", actor.Name, -cmove.CurrentFaceOffset);
                }
                if (needsTransformRestore)
                {
                    // A zero-distance target still goes through the move system so the head and
                    // face offset are resolved.
                    moveHandle = cmove.SetGoalPosition(resetPos, resetRot, 0.0f, MoveUtils.RunState.ForceWalk, false, false);
                    if (moveHandle != null && cmove.IsGoalInProgress( (Handle<MoveUtils.HGoal>)moveHandle ))
                    {
                        moveComplete = true;
                    }
                }
            }

            // restore the anim state
            if (restoreAnim)
            {
                // The loop is bounded by both counts, so a layer count that changed since the save
                // is tolerated.
                for (var layerIndex = 0; layerIndex < savedAnimStatesByLayer.Count && layerIndex < cmove.LayerCount; ++layerIndex)
                {
                    // Note: this code isn't executed for the idle layer when re-positioning the NPC through move system.
                    if (layerIndex == 0 && moveComplete && restoreTransform)
                    {
                        // Layer 0 is left to the move system while it repositions the character,
                        // so its trigger does not fight the walk.
                        continue;
                    }

                    var layerState = cmove.GetCachedAnimState(layerIndex);
                    if (layerState == null)
                    {
                        continue;
                    }
                    AnimStateId curStateId = layerState.curStateId;
                    AnimStateId goalStateId = goalAnimStatesByLayer[layerIndex];
                    // Check for a transition to the goal of this sequence
                    if (layerState.inTransition || (goalStateId != CharacterMovement.InvalidAnimStateId && curStateId != goalStateId))
                    {
                        unableToRestore = true;
                        continue;
                    }
                    AnimStateId startStateId = savedAnimStatesByLayer[layerIndex];
                    AnimStateId idleStateId = CharacterMovement.IdleLoops[layerIndex];
                    // Check for a need to restore, not already on a transition to the saved state.
                    if (curStateId != startStateId)
                    {
                        AnimParamId animParamId = CharacterMovement.InvalidAnimParamId;
                        bool found = false;
                        // Prefer a direct transition to the saved state; otherwise step to idle
                        // first, and a later poll tries again from idle.
                        if (cmove.FindAnimByStartAndEndState(curStateId, startStateId, out animParamId))
                        {
                            Debug.LogFormat("Restoring {0} to saved anim state {1} in layer {2} with param {3}", actor.Name, startStateId.Name, layerIndex, animParamId.Name);
                            found = true;
                            goalStateId = startStateId;
                        }
                        else if (curStateId != idleStateId && cmove.FindAnimByStartAndEndState(curStateId, idleStateId, out animParamId))
                        {
                            Debug.LogFormat("Restoring {0} to intermediate anim state {1} in layer {2} with param {3}", actor.Name, idleStateId.Name, layerIndex, animParamId.Name);
                            found = true;
                            goalStateId = idleStateId;
                        }
                        else
                        {
                            // With no path the layer is left as is and does not hold the direction
                            // open.
                            Debug.LogWarningFormat("Unable to restore {0} to anim state {1} in layer {2} from {3} directly or via idle {4}", actor.Name, startStateId.Name, layerIndex, curStateId.Name, idleStateId.Name);
                        }
                        if (found)
                        {
                            cmove.SetAnimTriggerSafe(animParamId, false, true, false, true);
                            goalAnimStatesByLayer[layerIndex] = goalStateId;
                            // Firing a trigger keeps the direction pending until a later poll sees
                            // the layer settled.
                            unableToRestore = true;
                        }
                    }
                }
            }

            if (!unableToRestore)
            {
                // The saved state is cleared only once every layer is settled, so a pending
                // restore can still read it.
                cmove.ClearPreSceneState(scene);
            }

            // return true once neither the move nor the anim restoration is still pending
            return !moveComplete && !unableToRestore;
        }
    }
}
