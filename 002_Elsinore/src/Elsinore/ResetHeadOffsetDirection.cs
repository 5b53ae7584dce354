using Obbevo;
using Elsinore.Game;
using JetBrains.Annotations;
using UnityEngine;
using static Obbevo.IO.Json;

namespace Elsinore
{
    /// <summary>
    /// Turns the head back to the body's facing: a goal at the character's own position and
    /// rotation clears the head offset, as in RestorePreSceneStateDirection.
    /// </summary>
    public sealed class ResetHeadOffsetDirection : IStageDirection<CharacterId>, IAnyUsageStageDirection
    {
        public const string TypeKey = "ResetHeadOffset";

        [CanBeNull]
        public Handle<MoveUtils.HGoal>? Handle { get; private set; }
        public CharacterId Target { get; }

        private float estimatedDuration;

        public ResetHeadOffsetDirection(CharacterId actor)
        {
            Target = actor;
        }

        public bool Activate([NotNull] StageDirector director, [NotNull] ObjectTracker tracker)
        {
            CharacterMovement cmovement = tracker.CharacterMovement(Target);
            // Less than a degree of offset counts as already reset.
            if (Mathf.Abs(cmovement.CurrentFaceOffset) < 1f)
            {
                return true;
            }
            Handle = cmovement.SetGoalPosition(cmovement.transform.position, cmovement.transform.rotation, 0f, null, false, false, 0f, false);
            // The same 60 degrees per game minute as TurnToHeadOffsetDirection.
            estimatedDuration = Mathf.Abs(cmovement.CurrentFaceOffset) / 60f * tracker.Boss.NormalRealSecondsPerGameMinute;
            return false;
        }

        public bool IsDone([NotNull] ObjectTracker tracker)
        {
            return Handle == null || !tracker.CharacterMovement(Target).IsGoalInProgress(Handle.Value);
        }

        public string Category => MovementSaveLoader.CategoryName;

        public float? GetDurationEstimateInRealSeconds() => estimatedDuration;

        public static ResetHeadOffsetDirection Parse(JsonValue jval)
        {
            return new ResetHeadOffsetDirection(jval.GetField("actor").AsCharacterId());
        }

        string ISerializableStageDirection.Type => TypeKey;

        public JsonValue ToJson()
        {
            var builder = new ObjectBuilder();
            builder.AddId("actor", Target);
            return builder.Finish();
        }
    }
}
