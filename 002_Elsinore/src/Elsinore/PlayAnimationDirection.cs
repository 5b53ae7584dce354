using System;
using Obbevo;
using static Obbevo.IO.Json;
using Elsinore.Game;
using UnityEngine;

namespace Elsinore
{
    /// <summary>
    /// A stage direction that orders a character to play an animation.
    /// </summary>
    public sealed class PlayAnimationDirection : IAnyUsageStageDirection
    {
        /// <summary>
        /// The unique stage direction type for serialization.
        /// </summary>
        public const string TypeKey = "PlayAnimation";
        
        /// <summary>
        /// Constructs a new <see cref="PlayAnimationDirection"/>.
        /// </summary>
        /// <param name="actor">The character playing the animation.</param>
        /// <param name="animation">The animation to play.</param>
        public PlayAnimationDirection(CharacterId actor, AnimParamId animation)
        {
            Actor = actor;
            Animation = animation;
        }

        ///<summary>Activate this stage direction.</summary>
        public bool Activate(StageDirector director, ObjectTracker tracker)
        {
            var charMove = tracker.CharacterMovement(Actor);
            var anim = charMove.FindAnimByParam(Animation);
            if (anim == null)
            {
                Debug.LogErrorFormat("Failed to find anim param {0} for character {1}!", Animation.Name, charMove.name);
                // Returning true ends the direction at once, so a missing anim param skips the
                // step instead of stalling the scene.
                return true;
            }
            // These are cached because IsDone and ForceDone read them on later frames, after the
            // anim lookup is gone.
            StartStates = anim.StartStates;
            EndState = anim.EndState;
            LayerIndex = anim.Layer;
            // A roundtrip ends in the state it starts from, so being in the end state says nothing
            // yet; started stays false until the animator leaves that state. For any other
            // animation, being in the end state already counts as finished.
            isRoundtrip = (StartStates.Length == 1 && StartStates[0] == anim.EndState);
            HasAnimationStarted = !isRoundtrip;

            if (!charMove.SetAnimTriggerSafe(Animation, false, true, false, true /*warn*/))
            {
                // The anim param is not available. Try to continue anyway, instead of blocking progress.
                return true;
            }
            if (Animation == CharacterMovement.AnimParamForceIdle)
            {
                // Since Idle overrides PICK/PUT, make sure the hand state is cleared on such a transition.
                // Switch back to generic prop resetting
                charMove.gameObject.GetComponentInChildren<PropManager>().resetProps();
            }

            // register this direction as the current direction continually updated with window timing
            charMove.PostStartAnimDirection(this);

            // False keeps the director polling IsDone until the animation reaches its end state.
            return false;
        }

        /// <summary>True iff the stage direction has completed execution.</summary>
        public bool IsDone(ObjectTracker tracker)
        {
            var charMove = tracker.CharacterMovement(Actor);

            // If the animation has no single end state, it is done right away, unless it forces idle:
            // then it is done once the character is idle.
            if (EndState == CharacterMovement.InvalidAnimStateId)
            {
                // With no single end state there is nothing to wait for, except ForceIdle, which
                // waits until the character is idle.
                return Animation != CharacterMovement.AnimParamForceIdle || charMove.IsInIdle();
            }

            // we know the animation has started when we are in the animator state that is not our destination state.
            bool isInEndAnimState = charMove.IsAnimatorInStateNamed(EndState.Name, LayerIndex);

            // if we are not in the end state, then the animation has started
            if (!HasAnimationStarted && !isInEndAnimState)
            {
                // Once set, this latch is never cleared, so returning to the end state later reads
                // as completion.
                HasAnimationStarted = true;
            }

            // The actual criteria of being done with the direction
            var done = HasAnimationStarted && isInEndAnimState;

            // A forced finish has already aligned with root if it forced the state, and must not
            // snap the character when the animator was left to progress on its own.
            if (done && !forceDone)
            {
                charMove.alignWithRoot();
            }
            if (done)
            {
                // This can run on every poll once done, and again after ForceDone, so the stop
                // notification may repeat.
                charMove.OnStopAnimDirection(this);
            }

            // forceDone ends the direction even if the animator never reached the end state.
            return (done || forceDone);
        }

        /// <summary>
        /// Request this direction be considered complete.
        /// </summary>
        /// <param name="transitionTime">Duration of transition for forcing animation.</param>
        /// <param name="forceAnimState">If true, force the anim to this action's end state. Else, leave it to the animator to progress the anim from its current state.</param>
        public void ForceDone(float transitionTime = 0.0f, bool forceAnimState = true)
        {
            // Set first so the next IsDone returns true whatever the animator state is.
            forceDone = true;
            ObjectTracker tracker = ObjectTracker.Instance;
            var charMove = tracker.CharacterMovement(Actor);
            if (forceAnimState)
            {
                // If ForceDone runs before Activate, EndState and LayerIndex still hold their
                // default values.
                charMove.ForceAnimationState(EndState, LayerIndex, transitionTime);
                charMove.alignWithRoot();
            }
            charMove.OnStopAnimDirection(this);
        }

        /// <summary>
        /// The character playing the animation.
        /// </summary>
        public CharacterId Actor { get; }

        /// <summary>
        /// The animation we're supposed to play.
        /// </summary>
        public AnimParamId Animation { get; }

        /// <summary>
        /// Whether the actor has transitioned out of its starting state.
        /// </summary>
        public bool HasAnimationStarted { get; private set; }

        /// <summary>
        /// The state in which we expect the start the animation.
        /// </summary>
        public AnimStateId[] StartStates { get; private set; }

        /// <summary>
        /// The state in which we expect the animation to end.
        /// </summary>
        public AnimStateId EndState { get; private set; }

        /// <summary>
        /// The animation layer on which the animation takes place.
        /// </summary>
        public int LayerIndex { get; private set; }

        /// <summary>
        /// Set to true iff StartState == EndState.
        /// The roundtrip gets true before the animation realy started, so we have to pay attention to that.
        /// </summary>
        bool isRoundtrip = false;

        /// <summary>
        /// This action considers itself complete
        /// </summary>
        bool forceDone = false;

        /// <summary>
        /// Category name for this stage direction based on type.
        /// </summary>
        public string Category
        {
            get
            {
                return AnimationSaveLoader.CategoryName;
            }
        }

        /// <summary>
        /// Retrieve the guessed real duration of executing this stage direction.
        /// </summary>
        /// <remarks>
        /// Unfortunately, we don't know many animations' durations, so return a fixed estimate.
        /// </remarks>
        public float? GetDurationEstimateInRealSeconds()
        {
            // A fixed estimate is returned for every animation, whatever its length.
            return 5.0f;
        }

        /// <summary>
        /// Parse a stage direction from Json.
        /// </summary>
        /// <param name="jval">The Json value containing the stage direction.</param>
        /// <returns>The parsed stage direction.</returns>
        public static PlayAnimationDirection Parse(JsonValue jval)
        {
            // Only actor and animation are stored; the cached states and flags are rebuilt on
            // Activate.
            return new PlayAnimationDirection(jval.GetField("actor").AsCharacterId(), jval.GetField("animation").AsAnimParamId());
        }

        /// <summary>
        /// Convert to Json.
        /// </summary>
        /// <returns>The Json value representing the stage direction.</returns>
        public JsonValue ToJson()
        {
            ObjectBuilder ob = new ObjectBuilder();
            ob.AddId("actor", Actor);
            ob.AddId("animation", Animation);
            return ob.Finish();
        }

        string ISerializableStageDirection.Type { get { return TypeKey; } }
    }
}
