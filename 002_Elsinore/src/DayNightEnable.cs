/*
 * Turns a group of night-only objects and their sounds on and off by the in-game clock. Awake
 * collects every sound event component under this object. Each frame, Update turns the visible
 * game time into a fractional hour. Only when day changes to night or back does it act: it
 * activates the direct children at night and deactivates them by day, starts the collected sounds
 * at nightfall and fades them out at daybreak.
 */
using Elsinore.Game;
using UnityEngine;


public class DayNightEnable : MonoBehaviour
{
    public float dayStartHour = 6f;
    public float nightStartHour = 17f;

    public float soundStopDuration = 0.5f;
    public AkCurveInterpolation soundStopCurve = AkCurveInterpolation.AkCurveInterpolation_SineRecip;

    /// <summary>
    /// Starts false, so the first frame that falls in daytime counts as a change and runs the day
    /// switch.
    /// </summary>
    private bool wasDayLastUpdate = false;
    private AkEvent[] nightSoundEvents;


    void Awake()
    {
        wasDayLastUpdate = false;
        nightSoundEvents = GetComponentsInChildren<AkEvent>();
     }

    // Update is called once per frame
    void Update()
    {
        GameClock gameTime = ObjectTracker.Instance.Info.VisibleTime;

        // Example: 17:30 gives 17 + 30/60 = 17.5, which fails the test against nightStartHour, so
        // with the defaults it is night. Day is the half-open range [6, 17).
        float curHour = gameTime.Hour + ((float)gameTime.MinuteFloat)/60f;
        bool isDay = ((curHour >= this.dayStartHour) && (curHour < this.nightStartHour));
        if (isDay != wasDayLastUpdate) {
            wasDayLastUpdate = isDay;
            foreach (Transform child in this.transform) {
                child.gameObject.SetActive(!isDay);
            }
            foreach (AkEvent akEvent in nightSoundEvents) {
                if (akEvent != null) {
                    if (isDay) {
                        // The fade length is converted from seconds to whole milliseconds, so the
                        // default 0.5 becomes 500.
                        akEvent.Stop(Mathf.RoundToInt(soundStopDuration*1000f), soundStopCurve);
                    }   else if (!isDay) {
                        akEvent.HandleEvent(null);
                    }
                }
            }
        }
    }
}
