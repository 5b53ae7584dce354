using UnityEngine;

/// <summary>
/// The main camera's rig: it keeps an isometric offset (stretched by the room's zoom) from its
/// focus, which lies between the current room's camera target and the player (panBias 0 = the
/// room's target, 1 = the player), and eases there each frame. A player proxy stands in for the
/// player's position while the player warps. The room target set last is saved, and
/// RestoreSavedTarget eases back to it.
/// </summary>
public class IsometricCamera : MonoBehaviour
{
    public float FollowSpeed = 4f;
    public float ResumeFromExplorationDelay = 0.5f;

    Vector3 offset;
    bool hasOffset;
    float baseZoom;
    GameObject target, savedTarget;
    float zoom, panBias, savedZoom, savedPanBias;
    Vector3? playerProxy;
    float restoreDuration, restoreElapsed;
    bool restoring;
    float speedMult = 1f;

    Vector3 playerPosition
    {
        get
        {
            if (playerProxy.HasValue) return playerProxy.Value;
            var player = ObjectTracker.Instance != null ? ObjectTracker.Instance.Player : null;
            return player != null ? player.transform.position : transform.position - offset;
        }
    }

    Vector3 focus
    {
        get
        {
            var roomPos = target != null ? target.transform.position : playerPosition;
            return roomPos + (playerPosition - roomPos) * panBias;
        }
    }

    /// <summary>Where the rig sits: the offset, stretched as the zoom grows from the first room's.</summary>
    Vector3 rigPosition => focus + offset * (baseZoom > 0f ? zoom / baseZoom : 1f);

    void ensureOffset()
    {
        if (hasOffset) return;
        offset = transform.position - (target != null ? target.transform.position : Vector3.zero);
        baseZoom = zoom;
        hasOffset = true;
    }

    public void SetTarget(GameObject target, float zoom, float panBias)
    {
        this.target = savedTarget = target;
        this.zoom = savedZoom = zoom;
        this.panBias = savedPanBias = panBias;
        restoring = false;
        speedMult = 1f;
        ensureOffset();
    }

    /// <summary>Eases back to the saved room target over duration seconds, starting after -startTime
    /// seconds when startTime is negative.</summary>
    public void RestoreSavedTarget(float duration, float startTime)
    {
        target = savedTarget; zoom = savedZoom; panBias = savedPanBias;
        restoreDuration = duration;
        restoreElapsed = startTime;
        restoring = true;
    }

    /// <summary>Looks at focus (panBias 0) with the room's zoom times zoomMult, moving speedMult
    /// times as fast; null goes back to the saved room target.</summary>
    public void SetFocus(Transform focus, float zoomMult, float speedMult)
    {
        target = focus != null ? focus.gameObject : savedTarget;
        zoom = focus != null ? savedZoom * zoomMult : savedZoom;
        panBias = focus != null ? 0f : savedPanBias;
        this.speedMult = focus != null ? speedMult : 1f;
        restoring = false;
    }

    public void SetPlayerProxy(Vector3 position) { playerProxy = position; }
    public void ClearPlayerProxy() { playerProxy = null; }

    public void SnapToTarget()
    {
        ensureOffset();
        transform.position = rigPosition;
        restoring = false;
    }

    void LateUpdate()
    {
        ensureOffset();
        var dt = Time.unscaledDeltaTime;
        float t;
        if (restoring)
        {
            restoreElapsed += dt;
            if (restoreElapsed < 0f) return;
            t = restoreDuration > 0f ? Mathf.Clamp01(restoreElapsed / restoreDuration) : 1f;
            if (t >= 1f) restoring = false;
        }
        else
        {
            t = Mathf.Clamp01(FollowSpeed * speedMult * dt);
        }
        transform.position += (rigPosition - transform.position) * t;
    }
}
