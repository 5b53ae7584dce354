// Stands in for the engine (not on these machines): objects, components, game objects and their life cycle.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
    /// <summary>
    /// ToString gives just the name here, while the engine's adds the type in brackets after it.
    /// </summary>
    public class Object {
        public virtual string name { get; set; }
        internal bool destroyed;

        static bool Alive(Object o) => !ReferenceEquals(o, null) && !o.destroyed;
        public static implicit operator bool(Object o) => Alive(o);
        // A destroyed object compares equal to null, as in the engine.
        public static bool operator ==(Object a, Object b) =>
            Alive(a) || Alive(b) ? ReferenceEquals(a, b) : true;
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object o) => o is Object x && this == x;
        public override int GetHashCode() => base.GetHashCode();
        public override string ToString() => name;
        internal Object CloneShallow() => (Object)MemberwiseClone();

        /// <summary>Destroyed at the end of the frame, as in the engine.</summary>
        public static void Destroy(Object obj) {
            if (Alive(obj)) Loop.pendingDestroy.Add(obj);
        }

        /// <summary>
        /// This stub marks the root of the target's hierarchy as kept, so the whole tree survives a
        /// scene load. The engine takes only root objects, or components on them, and for a child
        /// it logs a warning and keeps nothing.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) {
            var go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.keepOnLoad = true;
        }

        public static T FindObjectOfType<T>() where T : Object => FindObjectsOfType<T>().FirstOrDefault();

        /// <summary>Components of live, active game objects.</summary>
        public static T[] FindObjectsOfType<T>() where T : Object =>
            GameObject.live.Where(g => g.activeInHierarchy)
                .SelectMany(g => g.components).OfType<T>().ToArray();

        public static T Instantiate<T>(T original) where T : Object => Copy(original, null, false, null);
        public static T Instantiate<T>(T original, Transform parent) where T : Object => Copy(original, parent, false, null);
        public static T Instantiate<T>(T original, Transform parent, bool instantiateInWorldSpace) where T : Object => Copy(original, parent, instantiateInWorldSpace, null);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => Copy(original, null, false, (position, rotation));

        /// <summary>
        /// Copies the original's whole game object tree; fields of the copied components that point
        /// into the original tree are pointed at the copies, and their events start with no
        /// listeners. Awake and OnEnable run on the copy once it is placed.
        /// </summary>
        static T Copy<T>(T original, Transform parent, bool instantiateInWorldSpace, (Vector3, Quaternion)? place) where T : Object {
            var srcGo = original as GameObject ?? (original as Component).gameObject;
            var map = new Dictionary<Object, Object>();
            var copy = srcGo.CloneTree(map);
            copy.name = srcGo.name + "(Clone)";
            // Each copied component starts as a memberwise copy of the original, so every field is
            // carried over, private and non-serialized ones too. The engine copies only serialized
            // fields and leaves the rest as a fresh object's constructor sets them.
            foreach (var c in map.Values.OfType<Component>()) {
                for (var t = c.GetType(); t != null && t != typeof(Component); t = t.BaseType)
                    foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (f.GetValue(c) is Object o && map.TryGetValue(o, out var o2)) f.SetValue(c, o2);
                        else if (f.GetValue(c) is Events.IListeners e) f.SetValue(c, Activator.CreateInstance(e.GetType()));
            }
            if (parent != null) copy.transform.SetParent(parent, instantiateInWorldSpace);
            if (place is (Vector3 p, Quaternion r)) { copy.transform.position = p; copy.transform.rotation = r; }
            copy.Activate();
            return (T)map[original];
        }
    }

    public class Component : Object {
        public GameObject gameObject { get; internal set; }
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public Transform transform => gameObject.transform;
        public bool CompareTag(string tag) => gameObject.CompareTag(tag);
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T[] GetComponents<T>() => gameObject.GetComponents<T>();
        public T GetComponentInChildren<T>(bool includeInactive = false) => gameObject.GetComponentInChildren<T>(includeInactive);
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) => gameObject.GetComponentsInChildren<T>(includeInactive);
        public T GetComponentInParent<T>() => gameObject.GetComponentInParent<T>();
    }

    public class Behaviour : Component {
        bool isEnabled = true;
        public bool enabled {
            get => isEnabled;
            set {
                if (isEnabled == value) return;
                isEnabled = value;
                if (this is MonoBehaviour mb && gameObject.activeInHierarchy && mb.awoken) Loop.Send(mb, value ? "OnEnable" : "OnDisable");
            }
        }
        public bool isActiveAndEnabled => isEnabled && gameObject != null && gameObject.activeInHierarchy;
    }

    /// <summary>
    /// Script messages (Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy,
    /// OnApplicationQuit) are found by name and sent by the object model and Loop.
    /// </summary>
    public class MonoBehaviour : Behaviour {
        internal bool awoken, started;

        /// <summary>
        /// The engine refuses to start a coroutine on a behaviour whose game object is inactive and
        /// logs an error. This stub has no such check, so the routine is listed and run up to its
        /// first yield either way.
        /// </summary>
        public Coroutine StartCoroutine(System.Collections.IEnumerator routine) {
            var c = new Coroutine(this, routine);
            Loop.coroutines.Add(c);
            c.Step();
            return c;
        }
    }

    public class ScriptableObject : Object { }

    public class GameObject : Object {
        internal static readonly List<GameObject> live = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        internal bool keepOnLoad;
        bool active = true;

        public GameObject(string name) {
            this.name = name;
            live.Add(this);
            AddComponent<Transform>();
        }

        public Transform transform => (Transform)components[0];
        public GameObject gameObject => this;
        /// <summary>
        /// Any string is accepted as a tag here, whereas the engine throws when a tag is set that
        /// is not defined in its tag list.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }
        public bool activeSelf => active;
        public bool activeInHierarchy => active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public bool CompareTag(string tag) => this.tag == tag;

        /// <summary>On an active object Awake and then OnEnable run at once.</summary>
        public T AddComponent<T>() where T : Component {
            var c = (Component)Activator.CreateInstance(typeof(T));
            c.gameObject = this;
            if (c is Transform t && components.Count > 0) {
                // A RectTransform takes the plain Transform's place.
                var old = transform;
                (t.parent_, t.children, t.localPosition, t.localRotation, t.localScale) = (old.parent_, old.children, old.localPosition, old.localRotation, old.localScale);
                if (t.parent_ != null) t.parent_.children[t.parent_.children.IndexOf(old)] = t;
                foreach (var ch in t.children) ch.parent_ = t;
                components[0] = t;
                return (T)c;
            }
            components.Add(c);
            if (c is MonoBehaviour mb && activeInHierarchy) Loop.Wake(mb);
            return (T)c;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        IEnumerable<GameObject> Tree(bool includeInactive) =>
            includeInactive || activeInHierarchy
                ? new[] { this }.Concat(transform.children.SelectMany(c => c.gameObject.Tree(includeInactive)))
                : Enumerable.Empty<GameObject>();

        public T GetComponentInChildren<T>(bool includeInactive = false) => GetComponentsInChildren<T>(includeInactive).FirstOrDefault();
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) => Tree(includeInactive).SelectMany(g => g.components.OfType<T>()).ToArray();

        public T GetComponentInParent<T>() {
            for (var t = transform; t != null; t = t.parent)
                if (t.gameObject.activeInHierarchy && t.GetComponent<T>() is T c && c != null) return c;
            return default;
        }

        /// <summary>OnEnable/OnDisable run on the behaviours whose active-in-hierarchy state changes.</summary>
        public void SetActive(bool value) {
            if (active == value) return;
            if (value) { active = true; Activate(); }
            else { Deactivate(); active = false; }
        }

        internal void Activate() {
            if (!activeInHierarchy) return;
            foreach (var mb in components.OfType<MonoBehaviour>().ToList())
                if (!mb.awoken) Loop.Wake(mb);
                else if (mb.enabled) Loop.Send(mb, "OnEnable");
            foreach (var c in transform.children.ToList()) c.gameObject.Activate();
        }

        internal void Deactivate() {
            if (!activeInHierarchy) return;
            foreach (var c in transform.children.ToList()) c.gameObject.Deactivate();
            foreach (var mb in components.OfType<MonoBehaviour>().ToList()) {
                if (mb.awoken && mb.enabled) Loop.Send(mb, "OnDisable");
                Loop.coroutines.RemoveAll(co => co.owner == mb);
            }
        }

        internal void DestroyNow() {
            if (destroyed) return;
            foreach (var c in transform.children.ToList()) c.gameObject.DestroyNow();
            Deactivate();
            foreach (var mb in components.OfType<MonoBehaviour>())
                if (mb.awoken) Loop.Send(mb, "OnDestroy");
            foreach (var c in components) c.destroyed = true;
            destroyed = true;
            transform.parent?.children.Remove(transform);
            live.Remove(this);
        }

        internal GameObject CloneTree(Dictionary<Object, Object> map) {
            var go = new GameObject(name) { tag = tag, layer = layer, active = active };
            map[this] = go;
            go.components.Clear();
            foreach (var c in components) {
                var c2 = (Component)c.CloneShallow();
                c2.gameObject = go;
                if (c2 is MonoBehaviour mb) { mb.awoken = false; mb.started = false; }
                if (c2 is Transform t2) { t2.children = new List<Transform>(); t2.parent_ = null; }
                go.components.Add(c2);
                map[c] = c2;
            }
            foreach (var ch in transform.children) {
                var chGo = ch.gameObject.CloneTree(map);
                chGo.transform.parent_ = go.transform;
                go.transform.children.Add(chGo.transform);
            }
            return go;
        }

        /// <summary>The first live game object with this name; a path "a/b" is looked up from a root.</summary>
        public static GameObject Find(string name) {
            var parts = name.Split('/');
            foreach (var g in live.ToList()) {
                if (!g.activeInHierarchy || g.name != parts[0] || (parts.Length > 1 && g.transform.parent != null)) continue;
                var t = parts.Length > 1 ? g.transform.Find(string.Join("/", parts.Skip(1))) : g.transform;
                if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
            return null;
        }
    }
}
