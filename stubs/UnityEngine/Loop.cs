// Stands in for the engine (not on these machines): the frame loop a host program drives, and coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
    /// <summary>
    /// The engine's player loop, driven by the host: each Frame updates input, starts pending behaviours, runs
    /// Update, resumes coroutines, runs LateUpdate, resumes end-of-frame coroutines, then carries
    /// out Destroy calls and scene loads.
    /// </summary>
    public static class Loop {
        internal enum Phase { Update, EndOfFrame }
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        /// <summary>Behaviours enabled and not yet started, in the order they were enabled: their Start runs in that order.</summary>
        static readonly List<MonoBehaviour> toStart = new List<MonoBehaviour>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>The input library's update, run at the start of each frame.</summary>
        internal static event Action InputUpdate;

        /// <summary>Set by Application.Quit; the host then calls Quit.</summary>
        public static bool QuitRequested { get; internal set; }

        /// <summary>Runs one frame of deltaTime real seconds.</summary>
        public static void Frame(float deltaTime) {
            Time.Advance(deltaTime);
            // A scene load asked for between frames is carried out before this frame's updates.
            SceneManagement.SceneManager.Advance();
            InputUpdate?.Invoke();
            for (var i = 0; i < toStart.Count; i++) {
                var mb = toStart[i];
                if (!mb.started && !mb.destroyed && mb.isActiveAndEnabled) { mb.started = true; Send(mb, "Start"); }
            }
            toStart.RemoveAll(mb => mb.started || mb.destroyed);
            foreach (var mb in Behaviours()) if (mb.started && mb.isActiveAndEnabled) Send(mb, "Update");
            RunCoroutines(Phase.Update);
            foreach (var mb in Behaviours()) if (mb.started && mb.isActiveAndEnabled) Send(mb, "LateUpdate");
            RunCoroutines(Phase.EndOfFrame);
            foreach (var o in pendingDestroy.ToList()) {
                pendingDestroy.Remove(o);
                if (o is GameObject g) g.DestroyNow();
                else if (o is Component c && !c.destroyed) {
                    if (c is MonoBehaviour mb && mb.awoken) {
                        if (mb.isActiveAndEnabled) Send(mb, "OnDisable");
                        Send(mb, "OnDestroy");
                        coroutines.RemoveAll(co => co.owner == mb);
                    }
                    c.destroyed = true;
                    c.gameObject.components.Remove(c);
                }
                else o.destroyed = true;
            }
            SceneManagement.SceneManager.Advance();
        }

        /// <summary>Sends OnApplicationQuit, then destroys every object (OnDisable, OnDestroy).</summary>
        public static void Quit() {
            foreach (var mb in Behaviours()) Send(mb, "OnApplicationQuit");
            foreach (var g in GameObject.live.Where(g => g.transform.parent == null).ToList()) g.DestroyNow();
        }

        static List<MonoBehaviour> Behaviours() =>
            GameObject.live.SelectMany(g => g.components).OfType<MonoBehaviour>().ToList();

        internal static void Wake(MonoBehaviour mb) {
            mb.awoken = true;
            Send(mb, "Awake");
            if (mb.enabled && mb.gameObject.activeInHierarchy) Send(mb, "OnEnable");
        }

        /// <summary>Calls the script's parameterless method of that name, if any; an IEnumerator
        /// result runs as a coroutine. Exceptions are logged, as the engine does.</summary>
        internal static void Send(MonoBehaviour mb, string message) {
            if (message == "OnEnable" && !mb.started && !toStart.Contains(mb)) toStart.Add(mb);
            var key = (mb.GetType(), message);
            if (!messages.TryGetValue(key, out var m)) {
                for (var t = mb.GetType(); m == null && t != typeof(Behaviour); t = t.BaseType)
                    m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                messages[key] = m;
            }
            if (m == null || mb.destroyed) return;
            try {
                if (m.Invoke(mb, null) is IEnumerator routine) mb.StartCoroutine(routine);
            }
            catch (TargetInvocationException e) {
                Debug.LogException(e.InnerException);
            }
        }

        static void RunCoroutines(Phase phase) {
            foreach (var c in coroutines.ToList()) if (!c.done && c.Ready(phase)) c.Step();
            coroutines.RemoveAll(c => c.done);
        }
    }

    public class YieldInstruction { }

    /// <summary>A running coroutine: a stack of enumerators (a yielded IEnumerator runs nested).</summary>
    public sealed class Coroutine : YieldInstruction {
        internal readonly MonoBehaviour owner;
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        object wait;
        int yieldFrame;
        float until;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine) {
            this.owner = owner;
            stack.Push(routine);
        }

        internal bool Ready(Loop.Phase phase) {
            switch (wait) {
                case WaitForEndOfFrame _: return phase == Loop.Phase.EndOfFrame;
                case WaitForSeconds _: return phase == Loop.Phase.Update && Time.time >= until;
                case WaitForSecondsRealtime _: return phase == Loop.Phase.Update && Time.realtimeSinceStartup >= until;
                case AsyncOperation op: return phase == Loop.Phase.Update && op.isDone;
                default: return phase == Loop.Phase.Update && Time.frameCount > yieldFrame;
            }
        }

        internal void Step() {
            while (stack.Count > 0) {
                var top = stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); break; }
                if (!more) { stack.Pop(); continue; }
                wait = top.Current;
                if (wait is IEnumerator nested) { stack.Push(nested); continue; }
                yieldFrame = Time.frameCount;
                if (wait is WaitForSeconds ws) until = Time.time + ws.seconds;
                if (wait is WaitForSecondsRealtime wr) until = Time.realtimeSinceStartup + wr.seconds;
                return;
            }
            done = true;
        }
    }

    public sealed class WaitForSeconds : YieldInstruction {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForSecondsRealtime {
        internal readonly float seconds;
        public WaitForSecondsRealtime(float time) { seconds = time; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    /// <summary>Waits one frame, like a null yield (no physics step here).</summary>
    public sealed class WaitForFixedUpdate : YieldInstruction { }

    public class AsyncOperation : YieldInstruction {
        public bool isDone { get; internal set; }
        public float progress { get; internal set; }
        public bool allowSceneActivation { get; set; } = true;
    }
}
