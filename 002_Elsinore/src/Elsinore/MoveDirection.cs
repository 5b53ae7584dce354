/*
 * Moves a character to a marker or to another character's position and tracks the movement goal
 * until the character has arrived and is idle. GetMovementParams resolves the destination and
 * prefers a character over a marker. Activate turns it into either a marker goal, used only when
 * UseRotation is set, or a plain position goal, then records a duration estimate. The instant flag
 * lets Activate report completion at once while the character keeps moving. ToJson writes every
 * setting that Parse reads back through the private constructor.
 */
using System;
using Obbevo;
using static Obbevo.IO.Json;
using Obbevo.Scripting;
using Elsinore.Game;
using JetBrains.Annotations;
using static MoveUtils;
using UnityEngine;

namespace Elsinore {
    public sealed class MoveDirection : IStageDirection<CharacterId>, IAnyUsageStageDirection {
        [CanBeNull]
        public Handle<HGoal>? Handle { get; private set; }
        /// <summary>
        /// The moving character, not the destination.
        /// </summary>
        public CharacterId Target { get; }

        /// <summary>
        /// Each public constructor sets exactly one of DestMarker and DestChar. Parse can set both,
        /// and then DestChar wins.
        /// </summary>
        [CanBeNull]
        public UnknownMarkerId? DestMarker { get; private set; }
        [CanBeNull]
        public CharacterId? DestChar { get; private set; }
        
        private readonly RunState runState;
        public float EndSpacing { get; private set; }
        public bool UseRotation { get; private set; }

        [CanBeNull]
        private float? estimatedDuration;
        /// <summary>
        /// When true, Activate returns true as soon as the goal starts. It is also switched to true
        /// when the character is already at its goal, and that value is saved by ToJson.
        /// </summary>
        private bool instantaneousDirection;

        public MoveDirection(CharacterId actor, UnknownMarkerId target, RunState runState = RunState.ForceWalk, bool useRotation = true, float endSpacing = 0f, bool doHappenInstantly = false) {
            Target = actor;
            DestMarker = target;
            this.runState = runState;
            UseRotation = useRotation;
            EndSpacing = endSpacing;
            instantaneousDirection = doHappenInstantly;
        }

        /// <summary>
        /// Character destinations never use rotation and are never instantaneous.
        /// </summary>
        public MoveDirection(CharacterId actor, CharacterId targetChar, RunState runState = RunState.ForceWalk, float endSpacing = 0f) {
            Target = actor;
            DestChar = targetChar;
            this.runState = runState;
            UseRotation = false;
            EndSpacing = endSpacing;
            instantaneousDirection = false;
        }

        /// <summary>
        /// Used only by Parse, where either destination may be null.
        /// </summary>
        private MoveDirection([NotNull] CharacterId actor, [CanBeNull] CharacterId? targetChar, [CanBeNull] UnknownMarkerId? targetMarker, RunState runState, bool useRotation, float endSpacing, bool doHappenInstantly) {
            Target = actor;
            DestChar = targetChar;
            DestMarker = targetMarker;
            this.runState = runState;
            UseRotation = useRotation;
            EndSpacing = endSpacing;
            instantaneousDirection = doHappenInstantly;
        }

        /// <summary>
        /// Returns true when a goal can be built: either rotation is wanted and the marker exists,
        /// or a position was found.
        /// </summary>
        public bool GetMovementParams([NotNull] ObjectTracker tracker, [CanBeNull] out Vector3? outTargetPos, [CanBeNull] out ILocationMarker outTargetMarker) {
            outTargetPos = null;
            outTargetMarker = null;

            tracker.CharacterMovement(Target);
            // Checked first, so the marker is ignored when both ids are set.
            if (DestChar != null) {
                CharacterMovement other = tracker.CharacterMovement(DestChar.Value);
                if (other != null) {
                    outTargetPos = other.transform.position;
                }
            } else if (DestMarker != null) {
                outTargetMarker = tracker.Marker(DestMarker.Value);
                if (outTargetMarker != null) {
                    outTargetPos = outTargetMarker.gameObject.transform.position;
                }
            }

            return (UseRotation && outTargetMarker != null) || outTargetPos != null;
        }

        public bool Activate([NotNull] StageDirector director, [NotNull] ObjectTracker tracker) {
            CharacterMovement cmovement = tracker.CharacterMovement(Target);
            Vector3? targetPos = null;
            ILocationMarker targetMarker = null;
            GetMovementParams(tracker, out targetPos, out targetMarker);

            // A marker goal is used only with UseRotation. Otherwise even a marker destination
            // becomes a plain position goal at the marker's position.
            if (UseRotation && targetMarker != null) {
                Handle = cmovement.SetGoal(targetMarker, (RunState?) this.runState, false, false, EndSpacing);
            } else if (targetPos != null) {
                Handle = cmovement.SetGoalPosition(targetPos.Value, null, 0f, runState, false, false, EndSpacing);
            } else {
                Debug.LogErrorFormat("Failed to set movement target for {0} to either a Marker or a CharacterMovement!", cmovement.name);
            }
            
            float? estimate = cmovement.GetRemainingPathTime(true);
            // Example: a path time of 4 gives a duration of 1.5 × 4 = 6 ×
            // NormalRealSecondsPerGameMinute.
            if (estimate != null && Handle != null && cmovement.IsGoalInProgress(Handle.Value)) {
                this.estimatedDuration = 1.5f * estimate.Value * tracker.GetComponent<ImTheBoss>().NormalRealSecondsPerGameMinute;
                // For an instant direction this returns true while the character is still moving.
                // Otherwise false leaves completion to IsDone.
                return instantaneousDirection;
            }
            
            // Clearing Handle and zeroing the estimate make IsDone report done on its first call.
            this.estimatedDuration = 0f;
            Handle = null;
            // Already standing at the goal counts as success. The flag is set so the direction
            // reports as instant, and ToJson saves it that way.
            if (cmovement.AtGoalTransform()) {
                instantaneousDirection = true;
                return true;
            }
            
            Debug.LogErrorFormat("MoveDirection failed for {0}!", cmovement.name);
            // On failure the stored flag is returned, and IsDone reports done because Handle is
            // null.
            return instantaneousDirection;
        }

        public bool IsDone([NotNull] ObjectTracker tracker) {
            if (Handle == null || estimatedDuration == 0f) {
                return true; // Failed, we're done
            }
            
            CharacterMovement cmovement = tracker.CharacterMovement(Target);
            // The goal ending is not enough on its own; the character must also be idle.
            return !(cmovement.IsGoalInProgress(Handle.Value)) && cmovement.IsInIdle(false);
        }

        public string Category { get { return MovementSaveLoader.CategoryName; } }

        public float? GetDurationEstimateInRealSeconds() {
            return estimatedDuration;
        }

        /// <summary>
        /// "target-character" and "target-marker" may each be null. The field names match ToJson.
        /// </summary>
        public static MoveDirection Parse(JsonValue jval) {
            return new MoveDirection(
                jval.GetField("actor").AsCharacterId(),
                jval.GetField("target-character").AsNullableCharacterId(),
                jval.GetField("target-marker").AsNullableUnknownMarkerId(),
                jval.GetField("state").AsEnum<RunState>(),
                jval.GetField("use-rotation").AsBool,
                jval.GetField("spacing").AsFloat,
                jval.GetField("instant").AsBool
            );
        }

        public const string TypeKey = "Move";
        string ISerializableStageDirection.Type { get { return MoveDirection.TypeKey; } }
        /// <summary>
        /// "instant" is written from the current flag, which Activate may have switched to true.
        /// </summary>
        public JsonValue ToJson() {
            var builder = new ObjectBuilder();
            builder.AddId("actor", Target);
            builder.AddNullableId("target-character", DestChar);
            builder.AddNullableId("target-marker", DestMarker);
            builder.AddEnum("state", runState);
            builder.AddBool("use-rotation", UseRotation);
            builder.AddFloat("spacing", EndSpacing);
            builder.AddBool("instant", instantaneousDirection);
            return builder.Finish();
        }

    }
}
