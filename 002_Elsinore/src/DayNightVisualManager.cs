/*
 * Fades a night overlay's _Opacity from the visible in-game time. Each frame t steps toward 1 or
 * 0, and it is forced straight to 1 or 0 when the hour is more than an hour past either day or
 * night boundary.
 */
using UnityEngine;

public class DayNightVisualManager : MonoBehaviour {
    public float dayStartHour;
    public float nightStartHour;
    public Material nightMat;
    private float t;

    private void Awake() {
    }

    void Update() {

        Elsinore.Game.GameClock time = ObjectTracker.Instance.Info.VisibleTime;
        // Hour with the minutes as a fraction, for example 18:30 gives 18.5.
        float inGameHr = time.Hour + ((float)time.MinuteFloat / 60);

        if(inGameHr <= dayStartHour - 1 || inGameHr > nightStartHour + 1)
        {
            t = 1;
        }

        if(inGameHr >= dayStartHour + 1 && inGameHr < nightStartHour - 1)
        {
            t = 0;
        }

        // The fade toward night starts 0.3 h before nightStartHour, and toward day 0.3 h before
        // dayStartHour. At 0.0025 per frame a full fade takes 400 frames, so its real duration
        // depends on frame rate.
        if(!(inGameHr >= dayStartHour - 0.3f) || !(inGameHr < nightStartHour - 0.3f))
        {
            if(t < 1)
            {
                t += 0.0025f;
            }
        }

        if(inGameHr >= dayStartHour - 0.3f && inGameHr < nightStartHour - 0.3f)
        {
            if(t > 0)
            {
                t-= 0.0025f;
            }
        }

        nightMat.SetFloat("_Opacity", Mathf.Clamp01(t));
    }

    private void OnDestroy() {
        nightMat.SetFloat("_Opacity", 0);
    }
}
