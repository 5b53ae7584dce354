using UnityEngine;

/// <summary>
/// The marker shown where the player clicked to walk. Animate plays its vanish and then removes
/// it; PlayerMove lets go of it at once and places a new one for the next goal.
/// </summary>
public class NavGoalIndicator : MonoBehaviour
{
    public float VanishSeconds = 0.5f;
    float? vanishLeft;

    public void Animate() { vanishLeft = VanishSeconds; }

    void Update()
    {
        if (!vanishLeft.HasValue) return;
        vanishLeft -= Time.deltaTime;
        transform.localScale = Vector3.one * Mathf.Max(vanishLeft.Value / VanishSeconds, 0f);
        if (vanishLeft <= 0f) Destroy(gameObject);
    }
}
