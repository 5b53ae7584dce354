/*
 * Sets both clock hands from the visible game time each frame, keeping their x and y angles.
 * Negative z turns a hand clockwise: at 3:30 the minute hand gets 30 × -6 = -180 and the hour hand
 * 3 × -30 - 30/2 = -105, which places the hour hand halfway between 3 and 4.
 */
namespace Elsinore.Ui
{
    using UnityEngine;
    /// <summary>
    /// Rotates the hands of the clock to the correct angle every frame.
    /// </summary>
    public class RotatingClockHands : MonoBehaviour
    {
        [SerializeField]
        [Tooltip("The transform associated with the minute hand of a clock.")]
        private Transform MinuteHand;

        [SerializeField]
        [Tooltip("The transform associated with the minute hand of a clock.")]
        private Transform HourHand;

        private void Awake()
        {
        }

        private void Update()
        {
            Vector3 minute = MinuteHand.rotation.eulerAngles;
            Vector3 hour = HourHand.rotation.eulerAngles;

            var time = ObjectTracker.Instance.Info.VisibleTime;

            minute.z = time.Minute * -6;
            hour.z = time.Hour * -30 - time.Minute / 2;

            this.MinuteHand.transform.rotation = Quaternion.Euler(minute);
            this.HourHand.transform.rotation = Quaternion.Euler(hour);
        }
    }
}
