// Stands in for the engine (not on these machines): navigation, video, assertions, serialization and canvas helpers.
using System;

namespace UnityEngine {
    public interface ICanvasRaycastFilter {
        bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera);
    }

    public static class RectTransformUtility {
        /// <summary>Screen and canvas share one space here (no camera): the point relative to the rect's pivot.</summary>
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint) {
            localPoint = screenPoint - (Vector2)rect.position;
            return true;
        }
    }

    // Named by the scene data's type aliases only.
    public class SpriteRenderer : Renderer { }
    public class LineRenderer : Renderer { }
    public class Animation : Behaviour { }
    public class Rigidbody : Component { }
    public enum TextAnchor { }
}

namespace UnityEngine.AI {
    public struct NavMeshHit {
        public Vector3 position { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
    }

    /// <summary>No baked mesh: every point is on it and every straight line is clear.</summary>
    public static class NavMesh {
        public const int AllAreas = -1;
        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask) {
            hit = new NavMeshHit { position = sourcePosition, normal = Vector3.up };
            return true;
        }
        public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, int areaMask) {
            hit = new NavMeshHit { position = targetPosition, distance = Vector3.Distance(sourcePosition, targetPosition) };
            return false;
        }
        public static int GetAreaFromName(string areaName) => 0;
    }
}

namespace UnityEngine.Video {
    /// <summary>No video is decoded: Play prepares and ends at once, raising loopPointReached.</summary>
    public class VideoPlayer : Behaviour {
        public delegate void EventHandler(VideoPlayer source);
        public event EventHandler loopPointReached;
        public float targetCameraAlpha { get; set; } = 1f;
        public void Play() => loopPointReached?.Invoke(this);
    }
}

namespace UnityEngine.Assertions {
    public static class Assert { }
}

namespace UnityEngine.Serialization {
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public sealed class FormerlySerializedAsAttribute : Attribute {
        public FormerlySerializedAsAttribute(string oldName) { }
    }
}
