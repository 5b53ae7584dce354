// Stands in for the engine (not on these machines): assets, rendering, physics and animation; plain
// holders, and an animator keeping the state of its layers.
using System;

namespace UnityEngine {
    public class Texture : Object {
        public virtual int width { get; set; } = 1;
        public virtual int height { get; set; } = 1;
    }
    /// <summary>A blank placeholder: every pixel is opaque white.</summary>
    public class Texture2D : Texture {
        public Color GetPixel(int x, int y) => Color.white;
    }
    public class Sprite : Object { public Texture2D texture { get; set; } = new Texture2D(); }
    public class TextAsset : Object { public string text { get; internal set; } = ""; }
    public class Font : Object { }
    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
    /// <summary>Empty unless the host fills it (no model files here).</summary>
    public class Mesh : Object {
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public int[] triangles { get; set; } = new int[0];
    }
    public class Shader : Object { }
    /// <summary>Nothing is drawn: shader properties are not kept.</summary>
    public class Material : Object {
        public void SetFloat(string name, float value) { }
        public void SetTexture(string name, Texture value) { }
    }

    public class Camera : Behaviour {
        /// <summary>The first live camera tagged MainCamera.</summary>
        public static Camera main => Array.Find(FindObjectsOfType<Camera>(), c => c.CompareTag("MainCamera"));
        public static Camera current => main;

        /// <summary>Half the view's height and width at a depth: a 60 degree perspective camera
        /// through its transform, over the whole screen.</summary>
        static (float h, float w) HalfView(float depth) {
            var h = (float)Math.Tan(30 * Mathf.Deg2Rad) * depth;
            return (h, h * Screen.width / Screen.height);
        }

        public Vector3 WorldToViewportPoint(Vector3 position) {
            var p = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            var (h, w) = HalfView(p.z);
            return new Vector3(0.5f + p.x / (2 * w), 0.5f + p.y / (2 * h), p.z);
        }
        public Vector3 ViewportToScreenPoint(Vector3 position) => new Vector3(position.x * Screen.width, position.y * Screen.height, position.z);
        public Vector3 WorldToScreenPoint(Vector3 position) => ViewportToScreenPoint(WorldToViewportPoint(position));
        public Vector3 ScreenToWorldPoint(Vector3 position) {
            var (h, w) = HalfView(position.z);
            var p = new Vector3((position.x / Screen.width - 0.5f) * 2 * w, (position.y / Screen.height - 0.5f) * 2 * h, position.z);
            return transform.rotation * p + transform.position;
        }
    }

    public class Canvas : Behaviour { public float scaleFactor => 1f; }
    public class CanvasGroup : Component { public float alpha { get; set; } = 1f; }

    public class Renderer : Component {
        public bool enabled { get; set; } = true;
        public Material material { get; set; }
        public Rendering.ShadowCastingMode shadowCastingMode { get; set; } = Rendering.ShadowCastingMode.On;
    }
    public class MeshRenderer : Renderer { public Material[] sharedMaterials { get; set; } = new Material[0]; }
    public class SkinnedMeshRenderer : Renderer { }
    public class ParticleSystemRenderer : Renderer { }
    public class ParticleSystem : Component { public void Play() { } }

    /// <summary>An animator controller; the assets are not here, so its user describes it: the entry
    /// state of each layer, and the animations a trigger plays on a layer from some states (none
    /// listed: from any), each ending in a state. An animation's clip is a blank second.</summary>
    public class RuntimeAnimatorController : Object {
        internal readonly string[] layers;
        internal readonly System.Collections.Generic.List<(string trigger, int layer, string[] from, string to)> animations =
            new System.Collections.Generic.List<(string, int, string[], string)>();
        public RuntimeAnimatorController(string name, params string[] entryStates) { this.name = name; layers = entryStates; }
        public void AddAnimation(string trigger, int layer, string[] fromStates, string endState) => animations.Add((trigger, layer, fromStates, endState));
    }

    /// <summary>Keeps the state each layer of its controller is in (no controller: no layers, and
    /// triggers are dropped). A trigger starts the animation it plays from the layer's state: the
    /// layer is in a state of the trigger's name for the clip's length, then in the animation's end
    /// state; a trigger nothing plays from the layer's state is dropped. Time is game time.</summary>
    public class Animator : Behaviour {
        const float ClipLength = 1f;
        RuntimeAnimatorController controller;
        (string state, float since, string then)[] layers = new (string, float, string)[0];

        /// <summary>Setting it starts every layer at its entry state.</summary>
        public RuntimeAnimatorController runtimeAnimatorController { get => controller; set { controller = value; Rebind(); } }
        public int layerCount => layers.Length;
        public void Rebind() => layers = controller == null ? new (string, float, string)[0] : Array.ConvertAll(controller.layers, s => (s, Time.time, (string)null));

        public void SetTrigger(string name) {
            for (var i = 0; i < layers.Length; i++) {
                var now = Current(i).state;
                var a = controller.animations.Find(x => x.trigger == name && x.layer == i && (x.from.Length == 0 || Array.IndexOf(x.from, now) >= 0));
                if (a.trigger != null) layers[i] = (name, Time.time, a.to);
            }
        }

        /// <summary>Puts the layer in the state at once, at the given point of its clip.</summary>
        public void Play(string stateName, int layer, float normalizedTime) => layers[layer] = (stateName, Time.time - normalizedTime * ClipLength, null);

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layer) {
            var l = Current(layer);
            return new AnimatorStateInfo { name = l.state, normalizedTime = (Time.time - l.since) / ClipLength };
        }

        (string state, float since, string then) Current(int layer) {
            var l = layers[layer];
            if (l.then != null && Time.time >= l.since + ClipLength) layers[layer] = l = (l.then, l.since + ClipLength, null);
            return l;
        }
    }

    public struct AnimatorStateInfo {
        internal string name;
        public float normalizedTime { get; internal set; }
        public bool IsName(string name) => this.name == name;
    }

    public class Collider : Component {
        public bool enabled { get; set; } = true;
        public Bounds bounds => new Bounds(transform.position, Vector3.zero);
        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { hitInfo = default; return false; }
    }
    public class BoxCollider : Collider { }
    public class SphereCollider : Collider { }
    public class CapsuleCollider : Collider {
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
    }
    public class MeshCollider : Collider { public Mesh sharedMesh { get; set; } }
    /// <summary>No 2D shapes here: a distance is never valid.</summary>
    public class Collider2D : Behaviour {
        public ColliderDistance2D Distance(Collider2D collider) => default;
    }
    public struct ColliderDistance2D {
        public float distance { get; set; }
        public bool isOverlapped { get; set; }
        public bool isValid { get; set; }
        public Vector2 normal { get; set; }
    }

    public struct RaycastHit {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        internal Collider collider;
        public Transform transform => collider?.transform;
    }

    /// <summary>No colliders exist: nothing is hit.</summary>
    public static class Physics {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask) { hitInfo = default; return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask) { hitInfo = default; return false; }
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance, int layerMask) => new RaycastHit[0];
    }

    /// <summary>Layers are numbered in the order their names are first asked for.</summary>
    public struct LayerMask {
        static readonly System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string> { "Default" };
        public static int NameToLayer(string name) {
            lock (names) { if (!names.Contains(name)) names.Add(name); return names.IndexOf(name); }
        }
        public static string LayerToName(int layer) { lock (names) return layer < names.Count ? names[layer] : ""; }
        public static int GetMask(params string[] layerNames) {
            int m = 0; foreach (var n in layerNames) m |= 1 << NameToLayer(n); return m;
        }
    }

    /// <summary>Editor drawing aids: nothing is drawn.</summary>
    public static class Gizmos {
        public static Color color { get; set; }
        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawCube(Vector3 center, Vector3 size) { }
    }

    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class TooltipAttribute : Attribute { public TooltipAttribute(string tooltip) { } }
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)] public sealed class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
    [AttributeUsage(AttributeTargets.Class)] public sealed class CreateAssetMenuAttribute : Attribute { public string fileName { get; set; } public string menuName { get; set; } public int order { get; set; } }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)] public sealed class RequireComponent : Attribute { public RequireComponent(Type type) { } }
    [AttributeUsage(AttributeTargets.Class)] public sealed class ExecuteInEditMode : Attribute { }
}

namespace UnityEngine.Rendering {
    public enum ShadowCastingMode { Off, On, TwoSided, ShadowsOnly }
}
