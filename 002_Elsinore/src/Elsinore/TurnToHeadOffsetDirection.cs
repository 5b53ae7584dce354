/*
 * Rotates a character in place by its current face offset. Activate refuses offsets under one
 * degree and animation states that cannot turn in place. Otherwise it sets a rotation-only goal
 * and estimates the duration from the angle, and IsDone watches that goal.
 */
using Obbevo;
using static Obbevo.IO.Json;
using Obbevo.Scripting;
using Elsinore.Game;
using JetBrains.Annotations;
using UnityEngine;

namespace Elsinore {
    public sealed class TurnToHeadOffsetDirection : IStageDirection<CharacterId>, IAnyUsageStageDirection {
        [CanBeNull]
        public Handle<MoveUtils.HGoal>? Handle { get; private set; }
        public CharacterId Target { get; }

        /// <summary>
        /// Stays 0 whenever Activate bails out early.
        /// </summary>
        private float estimatedDuration;

        public TurnToHeadOffsetDirection(CharacterId actor) {
            this.Target = actor;
            this.estimatedDuration = 0f;
        }

        public bool Activate([NotNull] StageDirector director, [NotNull] ObjectTracker tracker) {
            CharacterMovement cmovement = tracker.CharacterMovement(Target);
            // Returning true here sets no goal, so Handle stays null and IsDone reports done at
            // once.
            if (Mathf.Abs(cmovement.CurrentFaceOffset) < 1f) {
                Debug.LogWarningFormat("Couldn't activate TurnToHeadOffsetDirection on {0} because they don't have enough current head offset: {1}", cmovement.name, cmovement.CurrentFaceOffset);
                return true;
            }

            if (!cmovement.InValidTurnInPlaceAnim()) {
                Debug.LogErrorFormat("Couldn't activate TurnToHeadOffsetDirection on {0} because they are in an animation state that can't turn: {1}", cmovement.name, cmovement.GetCachedAnimState(0).curStateId.Name);
                return true;
            }

            Vector3 euler = cmovement.transform.rotation.eulerAngles;
            // Only the yaw changes. Example: yaw 30 with an offset of -45 gives a target yaw of
            // -15.
            Quaternion targetRot = Quaternion.Euler(euler.x, euler.y + cmovement.CurrentFaceOffset, euler.z);
            Handle = cmovement.SetGoalPosition(cmovement.transform.position, targetRot, 0f,null, false, false, 0f, false);
            // Example: an offset of 90 gives 90 / 60 = 1.5 × NormalRealSecondsPerGameMinute.
            estimatedDuration = Mathf.Abs(cmovement.CurrentFaceOffset) / 60f * tracker.GetComponent<ImTheBoss>().NormalRealSecondsPerGameMinute;
            return false;
        }

        public bool IsDone([NotNull] ObjectTracker tracker) {
            CharacterMovement cmovement = tracker.CharacterMovement(Target);
            // A null Handle means Activate set no goal, which counts as done.
            if (Handle != null) {
                return !cmovement.IsGoalInProgress(Handle.Value);
            } else {
                return true;
            }
        }

        public string Category { get { return MovementSaveLoader.CategoryName; } }

        public float? GetDurationEstimateInRealSeconds() {
            return estimatedDuration;
        }

        public static TurnToHeadOffsetDirection Parse(JsonValue jval) {
            return new TurnToHeadOffsetDirection(jval.GetField("actor").AsCharacterId());
        }

        public const string TypeKey = "TurnToHeadOffset";
        string ISerializableStageDirection.Type { get { return TurnToHeadOffsetDirection.TypeKey; } }
        /// <summary>
        /// Only the actor is stored; the offset is read fresh from the character on each
        /// activation.
        /// </summary>
        public JsonValue ToJson() {
            var builder = new ObjectBuilder();
            builder.AddId("actor", Target);
            return builder.Finish();
        }
    }
}
