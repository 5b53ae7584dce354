/*
 * Sends two characters to a meeting point halfway along the path between them, where they stop
 * endSpacing apart and face each other. Activate first gives actor1 a goal at actor2's position
 * only so that a path exists, then measures that path. It then replaces the goal with two new
 * goals set symmetrically about the path's midpoint. IsDone waits until both goals have ended, and
 * a zero duration estimate marks a failed activation.
 */
using Obbevo;
using static Obbevo.IO.Json;
using Obbevo.Scripting;
using Elsinore.Game;
using JetBrains.Annotations;
using static MoveUtils;
using UnityEngine;

namespace Elsinore {
    public sealed class MeetHalfwayDirection : IStageDirection{
        private readonly CharacterId actor1;
        private readonly CharacterId actor2;
        /// <summary>
        /// One handle per character's goal. IsDone treats a null handle as finished.
        /// </summary>
        private Handle<HGoal>? handle1;
        private Handle<HGoal>? handle2;

        private float? estimatedDuration;
        private readonly RunState runState;
        /// <summary>
        /// The gap left between the two characters when they stop. Each one stops half of it short
        /// of the midpoint.
        /// </summary>
        private readonly float endSpacing;
        
        public MeetHalfwayDirection(CharacterId actor1, CharacterId actor2, RunState runState = RunState.ForceWalk, float endSpacing = 2f) {
            this.actor1 = actor1;
            this.actor2 = actor2;
            this.runState = runState;
            this.endSpacing = endSpacing;
        }

        public bool Activate([NotNull] StageDirector director, [NotNull] ObjectTracker tracker) {
            CharacterMovement cmove1 = tracker.CharacterMovement(actor1);
            CharacterMovement cmove2 = tracker.CharacterMovement(actor2);
            
            // This goal exists only to build cmove1.Path. The handle is overwritten a few lines
            // below.
            handle1 = cmove1.SetGoalPosition(cmove2.transform.position, null, 0f, runState);
            float halfwayOffset = 0.5f * endSpacing;
            // The remaining distance at index 0 is the path length used to find the midpoint.
            float pathPos = cmove1.Path.RemainingDistances[0];

            int trash;
            float overlap;
            Vector3 thisPos = cmove1.Path.FindPositionAtDistance(0.5f * pathPos, out trash, out overlap);
            
            // Example: a 10-unit path with endSpacing 2 gives stopping distances of 4 and 6 along
            // actor1's path.
            float pos1 = 0.5f * pathPos - halfwayOffset;
            float pos2 = 0.5f * pathPos + halfwayOffset;
            int index1;
            int index2;
            float unused1;
            float unused2;
            Vector3 pos1V = cmove1.Path.FindPositionAtDistance(pos1, out index1, out unused1);
            Vector3 pos2V = cmove1.Path.FindPositionAtDistance(pos2, out index2, out unused2);

            // Each rotation looks from one stopping point toward the other, so the pair end up
            // facing each other.
            Quaternion rot1 = MoveUtils.LookAtFlat(pos1V, pos2V);
            Quaternion rot2 = MoveUtils.LookAtFlat(pos2V, pos1V);
            
            handle1 = cmove1.SetGoalPosition(pos1V, rot1, 0f, runState, false, false, 0f, true, true);
            // actor2's goal also lies on the path computed for actor1, not on a path of its own.
            handle2 = cmove2.SetGoalPosition(pos2V, rot2, 0f, runState, false, false, 0f, true, true);

            float? estimate1 = cmove1.GetRemainingPathTime(true);
            float? estimate2 = cmove2.GetRemainingPathTime(true);

            // The estimate uses the slower of the two characters. Example: path times 2 and 3 give
            // 1.5 × 3 × NormalRealSecondsPerGameMinute. If either goal has no estimate or is not
            // running, the estimate is 0.
            if (estimate1 != null && handle1 != null && cmove1.IsGoalInProgress(handle1.Value) && estimate2 != null && handle2 != null && cmove2.IsGoalInProgress(handle2.Value)) {
                estimatedDuration = 1.5f * Mathf.Max(estimate1.Value, estimate2.Value) * tracker.GetComponent<ImTheBoss>().NormalRealSecondsPerGameMinute;
            } else {
                estimatedDuration = 0f;
            }
            // Returns false on every path, leaving completion to IsDone.
            return false;
        }

        public bool IsDone([NotNull] ObjectTracker tracker) {
            if (handle1 == null || handle2 == null || estimatedDuration == 0f) {
                return true; // Failed, we're done
            }
            
            CharacterMovement cmove2 = tracker.CharacterMovement(actor2);
            CharacterMovement cmove1 = tracker.CharacterMovement(actor1);

            
            // Finished only when neither goal is still in progress.
            return !(cmove1.IsGoalInProgress(handle1.Value)) && !(cmove2.IsGoalInProgress(handle2.Value));
        }

        public string Category { get { return MovementSaveLoader.CategoryName; } }

        public float? GetDurationEstimateInRealSeconds() {
            return estimatedDuration;
        }

        /// <summary>
        /// All four fields are read, so the constructor's defaults for state and spacing never
        /// apply to parsed directions.
        /// </summary>
        public static MeetHalfwayDirection Parse(JsonValue jval) {
            return new MeetHalfwayDirection(
                jval.GetField("actor1").AsCharacterId(),
                jval.GetField("actor2").AsCharacterId(),
                jval.GetField("state").AsEnum<RunState>(),
                jval.GetField("spacing").AsFloat
            );
        }
    }
}
