// Stands in for the engine (not on these machines): time, logging, application, screen and input.
using System;
using System.IO;

namespace UnityEngine {
    /// <summary>Advanced by Loop.Frame; deltaTime and time are scaled by timeScale.</summary>
    public static class Time {
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float realtimeSinceStartup { get; private set; }
        /// <summary>
        /// fixedTime equals time here and moves on with every frame, while the engine advances it
        /// in fixedDeltaTime steps as physics ticks run.
        /// </summary>
        public static float fixedTime => time;
        public static float timeScale { get; set; } = 1f;
        public static float fixedDeltaTime { get; set; } = 0.02f;
        internal static int frameCount { get; private set; }

        internal static void Advance(float dt) {
            frameCount++;
            unscaledDeltaTime = dt;
            realtimeSinceStartup += dt;
            deltaTime = dt * timeScale;
            time += deltaTime;
        }
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    /// <summary>Prints to the console and raises Application.logMessageReceivedThreaded.</summary>
    public static class Debug {
        /// <summary>A player's build, not a development build.</summary>
        public static bool isDebugBuild => false;

        static void Emit(LogType type, string message, string stackTrace = "") {
            (type == LogType.Log ? Console.Out : Console.Error).WriteLine(stackTrace == "" ? message : message + "\n" + stackTrace);
            Application.Raise(message, stackTrace, type);
        }

        public static void Log(object message) => Emit(LogType.Log, message?.ToString() ?? "Null");
        public static void LogFormat(string format, params object[] args) => Emit(LogType.Log, string.Format(format, args));
        public static void LogWarning(object message) => Emit(LogType.Warning, message?.ToString() ?? "Null");
        public static void LogWarningFormat(string format, params object[] args) => Emit(LogType.Warning, string.Format(format, args));
        public static void LogError(object message) => Emit(LogType.Error, message?.ToString() ?? "Null");
        public static void LogErrorFormat(string format, params object[] args) => Emit(LogType.Error, string.Format(format, args));
        public static void LogException(Exception exception) => Emit(LogType.Exception, exception.GetType().Name + ": " + exception.Message, exception.StackTrace ?? "");
        /// <summary>Pauses the editor; there is none.</summary>
        public static void Break() { }
    }

    public static class Application {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LogCallback logMessageReceivedThreaded;
        internal static void Raise(string c, string s, LogType t) => logMessageReceivedThreaded?.Invoke(c, s, t);

        public static bool isPlaying => true;
        public static int targetFrameRate { get; set; } = -1;
        public static string companyName => "Elsinore";
        public static string productName => "Elsinore";

        /// <summary>The user's application data folder (made when missing), Elsinore/Elsinore in it.</summary>
        public static string persistentDataPath {
            get {
                // The engine puts this folder under the LocalLow data folder on Windows, but this
                // stub uses the Local application data folder.
                var dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), companyName, productName);
                Directory.CreateDirectory(dir);
                return dir;
            }
        }

        /// <summary>Asks the host to stop (see Loop.QuitRequested).</summary>
        public static void Quit() => Loop.QuitRequested = true;

        /// <summary>No browser here: the request is logged.</summary>
        public static void OpenURL(string url) => Debug.Log("OpenURL " + url);
    }

    public enum FullScreenMode { ExclusiveFullScreen, FullScreenWindow, MaximizedWindow, Windowed }

    public struct Resolution {
        public int width;
        public int height;
    }

    /// <summary>One fixed screen; a resolution or mode set is kept and read back.</summary>
    public static class Screen {
        public static int width { get; private set; } = 1920;
        public static int height { get; private set; } = 1080;
        public static FullScreenMode fullScreenMode { get; set; } = FullScreenMode.FullScreenWindow;
        public static Resolution[] resolutions => new[] { new Resolution { width = 1280, height = 720 }, new Resolution { width = 1920, height = 1080 } };
        /// <summary>
        /// The new size and mode are read back at once. In the engine the switch takes effect only
        /// at the end of the current frame.
        /// </summary>
        public static void SetResolution(int w, int h, FullScreenMode mode) { width = w; height = h; fullScreenMode = mode; }
    }

    public static class SystemInfo {
        /// <summary>
        /// The engine gives a hardware-derived identifier, whereas this stub returns the machine
        /// name.
        /// </summary>
        public static string deviceUniqueIdentifier => Environment.MachineName;
        public static string operatingSystem => Environment.OSVersion.ToString();
        public static string deviceModel => "PC";
        public static int systemMemorySize => (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes >> 20);
        public static int graphicsDeviceID => 0;
        public static int graphicsDeviceVendorID => 0;
        public static string graphicsDeviceVersion => "none";
        public static string graphicsDeviceName => "none";
        public static string processorType => System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture.ToString();
        public static int processorCount => Environment.ProcessorCount;
        public static int processorFrequency => 0;
    }

    /// <summary>Three levels; the level set is kept and read back.</summary>
    public static class QualitySettings {
        static int level;
        public static string[] names => new[] { "Low", "Medium", "High" };
        public static int GetQualityLevel() => level;
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) => level = index;
    }

    public enum KeyCode { A, C, F, H, J, V, X, Y, Z, UpArrow }

    /// <summary>Nothing is pressed.</summary>
    public static class Input {
        public static bool GetKey(KeyCode key) => false;
        public static bool GetKeyDown(KeyCode key) => false;
        public static Vector3 mousePosition => Vector3.zero;
    }

    public enum CursorLockMode { None, Locked }
    public enum CursorMode { Auto }

    public static class Cursor {
        public static bool visible { get; set; } = true;
        public static CursorLockMode lockState { get; set; }
        public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode) { }
    }

    public static class GUIUtility {
        public static string systemCopyBuffer { get; set; } = "";
    }

    public static class WWW {
        /// <summary>
        /// The engine's EscapeURL turns a space into '+', but Uri.EscapeDataString gives "%20".
        /// </summary>
        public static string EscapeURL(string s) => Uri.EscapeDataString(s);
    }

    /// <summary>
    /// Loads Resources/&lt;path&gt;.* under the working directory as a TextAsset's text; anything
    /// else (or a TextAsset with no file) is a blank placeholder.
    /// </summary>
    public static class Resources {
        /// <summary>
        /// A path with no asset gives null in the engine, while this stub always returns a new
        /// blank object of type T.
        /// </summary>
        public static T Load<T>(string path) where T : Object {
            var asset = (T)Activator.CreateInstance(typeof(T));
            asset.name = Path.GetFileName(path);
            if (asset is TextAsset text) {
                var dir = Path.Combine("Resources", Path.GetDirectoryName(path) ?? "");
                var files = Directory.Exists(dir) ? Directory.GetFiles(dir, Path.GetFileName(path) + ".*") : new string[0];
                text.text = files.Length > 0 ? File.ReadAllText(files[0]) : "";
            }
            return asset;
        }
    }
}
