using UnityEngine;

namespace Elsinore
{
    public abstract partial class LookAtTransformDirection
    {
        /// <summary>
        /// How far the head turns each way; in Auto mode a wider turn is made with the body.
        /// </summary>
        public const float MaxHeadAngle = 60f;

        /// <summary>
        /// Works out the turn toward the target: Head keeps the body and turns the head (at most
        /// MaxHeadAngle), Body faces the target with the head straight, Auto turns the head when
        /// that is enough. False when there is no target or less than a degree to turn. Turning
        /// takes a game minute per 60 degrees, as in TurnToHeadOffsetDirection.
        /// </summary>
        public bool GetGoalParams(ObjectTracker tracker, out Quaternion targetRot, out float targetOffset, out float estimatedDuration)
        {
            CharacterMovement cmovement = tracker.CharacterMovement(actor);
            Quaternion body = cmovement.transform.rotation;
            targetRot = body;
            targetOffset = 0f;
            estimatedDuration = 0f;
            if (target == null)
            {
                return false;
            }

            Quaternion facing = MoveUtils.LookAtFlat(cmovement.transform.position, target.position, body);
            float delta = SignedAngle(body.eulerAngles.y, facing.eulerAngles.y);
            float turn;
            if (turnMode == TurnMode.Head || (turnMode == TurnMode.Auto && Mathf.Abs(delta) <= MaxHeadAngle))
            {
                targetOffset = Mathf.Clamp(delta, -MaxHeadAngle, MaxHeadAngle);
                turn = Mathf.Abs(targetOffset - cmovement.CurrentFaceOffset);
            }
            else
            {
                targetRot = facing;
                turn = Mathf.Abs(SignedAngle(body.eulerAngles.y + cmovement.CurrentFaceOffset, facing.eulerAngles.y));
            }
            if (turn < 1f)
            {
                return false;
            }
            estimatedDuration = turn / 60f * tracker.Boss.NormalRealSecondsPerGameMinute;
            return true;
        }

        /// <summary>
        /// The turn from one heading to another, -180 to 180 degrees.
        /// </summary>
        private static float SignedAngle(float from, float to)
        {
            return ((to - from) % 360f + 540f) % 360f - 180f;
        }
    }
}
