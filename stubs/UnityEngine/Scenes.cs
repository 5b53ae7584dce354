// Stands in for the engine (not on these machines): scene loading. No engine scenes exist, so a load
// request is logged and carried out on a later frame: the objects not kept by DontDestroyOnLoad are
// destroyed and activeSceneChanged is raised, where the host builds the new scene's objects.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement {
    public struct Scene {
        public string name { get; internal set; }
        public int buildIndex { get; internal set; }
    }

    public enum LoadSceneMode { Single }

    public static class SceneManager {
        static readonly List<(Scene scene, AsyncOperation op)> pending = new List<(Scene, AsyncOperation)>();
        static Scene active;

        public static event UnityAction<Scene, Scene> activeSceneChanged;

        public static void LoadScene(string sceneName) => Request(new Scene { name = sceneName, buildIndex = -1 });
        public static void LoadScene(int sceneBuildIndex) => Request(new Scene { buildIndex = sceneBuildIndex });

        /// <summary>progress stops at 0.9 until allowSceneActivation is set, as in the engine.</summary>
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode = LoadSceneMode.Single) =>
            Request(new Scene { name = sceneName, buildIndex = -1 });

        static AsyncOperation Request(Scene scene) {
            Debug.LogFormat("scene load requested: {0}", scene.name ?? "#" + scene.buildIndex);
            var op = new AsyncOperation();
            pending.Add((scene, op));
            return op;
        }

        internal static void Advance() {
            foreach (var (scene, op) in pending.ToList()) {
                op.progress = 0.9f;
                if (!op.allowSceneActivation) continue;
                pending.Remove((scene, op));
                foreach (var g in GameObject.live.Where(g => g.transform.parent == null && !g.keepOnLoad).ToList()) g.DestroyNow();
                var prev = active;
                active = scene;
                op.progress = 1f;
                op.isDone = true;
                activeSceneChanged?.Invoke(prev, scene);
            }
        }
    }
}
