/*
 * Fades a light-ray and dust effect in and out with the visible game clock. Between startHour and
 * endHour the shared opacity t rises by 0.005 per frame up to 1, and after endHour it falls back
 * by the same step. Outside the window the objects are disabled. When isDynamic is set, the
 * transform also turns once around rotateAngle per game day.
 */
using UnityEngine;

public class TimeOfDayRay : MonoBehaviour {
    public Vector3 rotateAngle;

    public float startHour = 14f;

    public float endHour = 19f;

    public GameObject[] objects;

    public bool isDynamic = true;

    private Material rayMat;

    private Material dustMat;

    private float t;

    private void Awake() {
        rotateAngle.Normalize();
    }

    private void Start() {
        rayMat = gameObject.transform.GetChild(0).GetChild(0).GetComponent<Renderer>().material;
        // The dust material comes from objects[1], so the array needs at least two entries.
        dustMat = objects[1].gameObject.GetComponent<ParticleSystemRenderer>().material;
    }

    private void Update() {
        var gameClock = ObjectTracker.Instance.Info.VisibleTime;
        var hour = gameClock.Hour + gameClock.MinuteFloat / 60f;
        if (hour >= startHour && hour < endHour && t < 1f) {
            t += 0.005f;
            foreach (var obj in objects) obj.SetActive(true);
        }
        else if (hour >= endHour && t > 0f) {
            t -= 0.005f;
        }
        else if (hour < startHour || hour > endHour) {
            t = 0f;
            foreach (var obj in objects) obj.SetActive(false);
        }

        rayMat.SetFloat("_Opacity", Mathf.Clamp01(t));
        dustMat.SetFloat("_Opacity", Mathf.Clamp01(t));
        if (isDynamic) {
            var dayFraction = hour / 24f;
            // Example: at 12:00 dayFraction is 0.5, which gives 450°, that is 90°.
            var angle = 270f + dayFraction * 360f;
            transform.localRotation = Quaternion.AngleAxis(angle, rotateAngle);
        }
    }

    private void OnDestroy() {
        // Resets both materials to transparent when the component is destroyed.
        rayMat.SetFloat("_Opacity", 0f);
        dustMat.SetFloat("_Opacity", 0f);
    }
}
