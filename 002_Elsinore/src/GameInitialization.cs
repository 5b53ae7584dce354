/*
 * Boots the game once per process: the first Awake loads the debug and game configs, migrates and
 * loads saved preferences, applies them, and routes library and Unity logging into the file
 * logger. Game content is loaded lazily for each GameMode into three static arrays indexed by the
 * mode's integer value. It moves from raw files to compiled data to the extended data returned by
 * GameDataForMode, and each stage is cached so repeated requests reuse it. Script errors are
 * reported through DisplayError, which caches split source lines per mode and file until
 * ClearFileCache is called.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Threading;

using UnityEngine;
using UnityEngine.Serialization;

using Elsinore;
using Elsinore.Game;
using Elsinore.Log;
using Elsinore.Ui;
using Elsinore.Ui.RichText;

using Obbevo;
using Obbevo.IO;
using Obbevo.Scripting;
using static Obbevo.DebugPrinter;
using Elsinore.Game.Inventory;

using Debug = UnityEngine.Debug;

#pragma warning disable CC0091

public class GameInitialization : MonoBehaviour
{
    public static GameConfig GameConfig { get; private set; }
    public static DebugConfig DebugConfig { get; private set; }
    public static bool IsDebugMode { get; private set; }
    public static Elsinore.Game.Preference.Preferences LoadedPreferences;
    public static Elsinore.Game.SystemConfig.SystemConfig LoadedSysConfig;

    public static ElsinoreLogger Logger { get; private set; }

    /// <summary>
    /// Static, so it survives scene reloads, and any later GameInitialization instance skips setup
    /// in Awake.
    /// </summary>
    private static bool isInitialized = false;

    #region DEBUG EDITOR PARAMETERS

    [SerializeField, Header("Debug Editor Settings (no effect in build)"), FormerlySerializedAs("StartingGameMode")]
    private GameMode startingGameMode;
    [SerializeField] private bool doOverrideStartingGameMode = false;
    [SerializeField] private bool doOverrideEnableUi = false;

    #endregion

    private static ElsinoreFileData[] loadedFiles;
    private static ElsinoreData[] loadedData;
    private static ElsinoreDataEx[] loadedExData;

    private static void initializeArrays()
    {
        // The array length is the count of GameMode values, so indexing by (int)mode needs every
        // mode's value to be below that count.
        var numModes = MyEnum.values<GameMode>().Length;
        loadedFiles = new ElsinoreFileData[numModes];
        loadedData = new ElsinoreData[numModes];
        loadedExData = new ElsinoreDataEx[numModes];
    }

    static GameInitialization()
    {
        initializeArrays();
    }

    private static Thread unityThread;

    #region Profiling
    [Conditional("UNITY_EDITOR")]
    private static void BeginSample(string name)
    {
        var mainThread = GameInitialization.unityThread;
        var thisThread = Thread.CurrentThread;
    }

    [Conditional("UNITY_EDITOR")]
    private static void EndSample()
    {
        var mainThread = GameInitialization.unityThread;
        var thisThread = Thread.CurrentThread;
    }
    #endregion


    private static void LoadConfigs()
    {
        Debug.Log("Loading configs...");

        try
        {
            // The presence of debug.json alone switches debug mode on; a missing file is the
            // normal release case and is ignored quietly.
            string debugString = File.ReadAllText("debug.json");
            DebugConfig = DebugConfig.Parse(Json.Parse(debugString));

            IsDebugMode = true;
            Debug.Log("config file found, running in debug mode");
        }
        catch (Exception ex)
        {
            bool fileNotFound =
                ex is FileNotFoundException ||
                ex is IsolatedStorageException;
            if (!fileNotFound)
            {
                // Some non-file-related error.
                Debug.LogError(ex);
            }
        }

        // Reached when the file was missing or failed to parse; debug mode then follows whether
        // the player is a development build.
        if (DebugConfig == null)
        {
            DebugConfig = Elsinore.Game.DebugConfig.Default;
            IsDebugMode = Debug.isDebugBuild;
            Debug.LogFormat("running in {0} mode", IsDebugMode ? "debug" : "release");
        }

        try
        {
            var gameConfigText = Miscellany.ReadEntireFile("config.json");
            Debug.LogFormat("Read config.json: {0}", gameConfigText);
            GameConfig = GameConfig.Parse(Json.ParseWithMeta(gameConfigText, "config.json"));
        }
        catch (Exception ex)
        {
            Debug.LogError("error loading game config:");
            Debug.LogError(ex);
        }
    }

    #region EDITOR_INIT
    // Unity will execute this editor method when in editor mode. 
    public static void EditorInitialize()
    {
        LoadConfigs();

        // Recreating the arrays drops any files and data cached earlier in the editor session.
        initializeArrays();
    }
    #endregion

    private static string ExecuteAndGetStdout(string exe, string arguments)
    {
        var cmdInfo = new ProcessStartInfo()
        {
            FileName = exe,
            Arguments = arguments,
            UseShellExecute = false,
            RedirectStandardOutput = true,
        };

        var proc = new Process() { StartInfo = cmdInfo };
        proc.Start();
        // Stdout is read to the end before WaitForExit, because waiting first can deadlock once
        // the child fills the redirected pipe.
        string output = proc.StandardOutput.ReadToEnd();
        proc.WaitForExit();
        return output;
    }

    // Unity will invoke this when the game starts in a build. 
    private void Awake()
    {
        // Recorded before the guard, so each new instance updates the thread even when setup is
        // skipped.
        unityThread = Thread.CurrentThread;

        if (isInitialized)
        {
            return;
        }

        Application.targetFrameRate = 60;

        // logging output
        DebugPrinter.logAction = LogAction;

        // profiling output
        DebugProfiler.profileBeginAction = (name) => { };
        DebugProfiler.profileEndAction = () => { };

        LoadConfigs();

        SaveLoad.MigrateOldSaveFiles();

        SaveLoad.LoadPreferences(out LoadedPreferences, out LoadedSysConfig);

        GraphicsPreferenceManager.ApplyQualitySetting(LoadedSysConfig);
        AudioPreferencesManager.Apply(LoadedPreferences);

        // Logs are rotated in the save directory before the new logger opens there, and the
        // library-wide logger is then wrapped around it.
        var saveDir = SaveLoad.SaveFileDirectory;
        ElsinoreLogger.RotateLogFiles(saveDir);
        Logger = new ElsinoreLogger(saveDir);
        Elsinore.Logging.Logger = Elsinore.Logging.ElsinoreLogger.NewWithLogger(Logger);

        // The threaded event can fire from any thread; the handler forwards only exceptions to the
        // logger.
        Application.logMessageReceivedThreaded += OnLogMessageReceived;

        isInitialized = true;
    }

    void OnApplicationQuit()
    {
        var logger = Logging.Logger;
        // Unsubscribing depends on this check, so without a logger the handler stays registered.
        if (logger != null)
        {
            logger.Close();
            Application.logMessageReceivedThreaded -= OnLogMessageReceived;
        }
    }

    public static void LogAction(LogLevel level, string str)
    {
        switch (level)
        {
            // Verbose and Info share Unity's plain log; any level not listed here is dropped
            // silently.
            case LogLevel.Verbose:
            case LogLevel.Info:
                UnityEngine.Debug.Log(str);
                break;
            case LogLevel.Warning:
                UnityEngine.Debug.LogWarning(str);
                break;
            case LogLevel.Error:
                UnityEngine.Debug.LogError(str);
                break;
        }
    }

    private static void OnLogMessageReceived(string name, string stackTrace, LogType type)
    {
        if (type == LogType.Exception)
        {
            Logging.Logger.ExceptionOccured(name, stackTrace);
        }
    }

    #region Loading game files/data

    public static void LoadGameFiles(GameMode mode)
    {
        // Always rereads the mode's directory and overwrites the cached slot, without touching
        // parsed data already built from older files.
        loadedFiles[(int)mode] = GameRunner.LoadContent(Miscellany.ReadEntireFile, GameRunner.DirectoryOfGameMode(mode) + "/");
    }

    private static void loadGameData(GameMode mode)
    {
        // if the game data for this mode is already loaded, don't 
        // load it again.
        if (loadedData[(int)mode] != null)
            return;

        var files = loadedFiles[(int)mode];

        // if not, load the game files for this mode
        if (files == null)
        {
            LoadGameFiles(mode);
            files = loadedFiles[(int)mode];
        }

        // show any errors caused while loading scripts           
        try
        {
            var errors = new List<ScriptingError>();
            var data = GameRunner.ParseContent(files, mode);
            data = GameRunner.CompileContent(data);
            // Stored only after parse and compile both succeed; on a ScriptingException the slot
            // stays null, so a later call tries again and reports the error again.
            loadedData[(int)mode] = data;
        }
        catch (ScriptingException ex)
        {
            DisplayError(mode, ex.Error, files);
        }
    }

    public static ElsinoreDataEx GameDataForMode(GameMode mode)
    {
        // Built once per mode and then reused, even if some group members failed to load and
        // contributed null.
        if (loadedExData[(int)mode] == null)
        {
            var dataGroup = GameDataGroupForMode(mode);
            loadedExData[(int)mode] = new ElsinoreDataEx(loadedData[(int)mode], dataGroup, loadedFiles[(int)mode], GameConfig);
        }

        return loadedExData[(int)mode];
    }

    public static ElsinoreData[] GameDataGroupForMode(GameMode mode)
    {
        // Loads each mode in the group in order, then returns their cached data, which is null for
        // any mode whose scripts failed.
        return GameRunner.GroupForMode(mode).Select(g => { GameInitialization.loadGameData(g); return loadedData[(int)g]; }).ToArray();
    }

    public static ElsinoreData LoadGameDataWithoutShowingErrors(GameMode mode)
    {
        // Bypasses every cache and reads fresh from disk; a ScriptingException or any other
        // failure reaches the caller instead of being logged.
        var loadedFiles = GameRunner.LoadContent(Miscellany.ReadEntireFile, GameRunner.DirectoryOfGameMode(mode) + "/");
        return GameRunner.CompileContent(GameRunner.ParseContent(loadedFiles, mode));
    }

    public static ElsinoreData LoadGameDataWithoutCompiling(GameMode mode)
    {
        var loadedFiles = GameRunner.LoadContent(Miscellany.ReadEntireFile, GameRunner.DirectoryOfGameMode(mode) + "/");
        // Stops after parsing; nothing here is stored in the static arrays.
        return GameRunner.ParseContent(loadedFiles, mode);
    }

    #endregion

    #region Error handling

    // maintain a dictionary of script files that we've already loaded, so we 
    // don't load the same file twice for every error. 
    private static Dictionary<Tuple<GameMode, string>, string[]> cachedFileLines;

    public static void DisplayError(GameMode mode, ScriptingError err, ElsinoreFileData efiles)
    {
        // Created on the first error, so the dictionary stays null until something is reported.
        if (cachedFileLines == null)
            cachedFileLines = new Dictionary<Tuple<GameMode, string>, string[]>();

        string[] lines;
        var key = Tuple.Create(mode, err.location.Filename);

        if (!cachedFileLines.TryGetValue(key, out lines))
        {
            // Without passed-in files, the mode's directory is reread just to find the source for
            // this message.
            if (efiles == null)
                efiles = GameRunner.LoadContent(Miscellany.ReadEntireFile, GameRunner.DirectoryOfGameMode(mode) + "/");

            var f = efiles.AllFiles.FirstOrDefault(fd => fd.Name == err.location.Filename);

            if (f != null)
            {
                lines = f.Contents.Split('\n');
                cachedFileLines.Add(key, lines);
            }
            else
            {
                // A missing file is not cached, so the lookup repeats on every error from that
                // file.
                lines = null;
            }
        }

        Action<object> logFunction;
        switch (err.severity)
        {
            case Severity.Error: logFunction = UnityEngine.Debug.LogError; break;
            case Severity.Warning: logFunction = UnityEngine.Debug.LogWarning; break;
            // Only Error and Warning severities are accepted; anything else throws instead of
            // logging.
            default: throw new ArgumentException("bad error message!");
        }

        if (lines != null)
        {
            // With source lines available, the message is the mode name followed by the compiler
            // error formatted as rich text against those lines.
            var message = string.Format("{0} {1}",
                mode,
                Error.formatCompilerError(Error.FormatType.RichText, lines, err));

            logFunction(message);
        }
        else
        {
            // Without source, the bare message is logged, plus the inner exception's message and
            // stack trace when there is one.
            logFunction(err.FullMessage);

            if (err.InnerException != null)
            {
                logFunction(err.InnerException.Message);
                logFunction(err.InnerException.StackTrace);
            }
        }
    }

    public static void ClearFileCache()
    {
        // Clearing lets the next error for a file reread its contents, for example after scripts
        // change on disk.
        if (cachedFileLines != null)
            cachedFileLines.Clear();
    }
    #endregion
}
