/*
 * Decides where save and preference files live and reads, writes, moves and deletes them there,
 * mostly through GameRunner. SaveFileDirectory picks the folder once per process, and every other
 * member builds its paths from it. MigrateOldSaveFiles gathers files from Unity's persistent data
 * folder into that directory and gives them their current names, so it has to run before
 * preferences or progress are loaded. A loaded or saved ProgressData stays cached in Data until
 * DeleteData clears it.
 */
using System;
using System.IO;
using UnityEngine;
using Elsinore;
using Elsinore.Game;
using Elsinore.Game.Preference;
using Elsinore.Game.SystemConfig;

public class SaveLoad : MonoBehaviour {
    /// <summary>
    /// Stays null until the first read of SaveFileDirectory, then holds the chosen folder for the
    /// rest of the process.
    /// </summary>
    static string saveFileDirectory = null;
    public static string SaveFileDirectory {
        get {
            // The folder is resolved only once. Later reads return the cached path and do not
            // check again that the folder exists.
            if (saveFileDirectory == null) {
                var overrideSaveFolder = GameInitialization.DebugConfig?.OverrideSaveFolder;

                if (overrideSaveFolder != null) {
                    // The override is made absolute, so a relative setting is resolved against the
                    // current working directory.
                    overrideSaveFolder = Path.GetFullPath(overrideSaveFolder);
                    Debug.LogFormat(
                        "Using specified override directory: {0}",
                        overrideSaveFolder);
                    saveFileDirectory = overrideSaveFolder;
                }
                else {
                    // Documents folder
                    var myDocsFolder = Environment.GetFolderPath(
                        Environment.SpecialFolder.MyDocuments);
                    // The Documents path is only used when it is non-empty and Unity supplies both
                    // a company and a product name. Otherwise the persistent data folder is used.
                    if (myDocsFolder != null
                        && !Miscellany.IsEmpty(myDocsFolder)
                        && Application.companyName != null
                        && Application.productName != null) {
                        saveFileDirectory = Path.Combine(
                            myDocsFolder, Application.companyName, Application.productName);
                    }
                    // Persistent data folder
                    else {
                        saveFileDirectory = Application.persistentDataPath;
                    }
                }

                // CreateDirectory also creates any missing parent folders. If it throws, the
                // persistent data path is used as given, without being created here.
                if (!Directory.Exists(saveFileDirectory)) {
                    try {
                        Directory.CreateDirectory(saveFileDirectory);
                    }
                    catch (Exception exn) {
                        Debug.LogErrorFormat(
                            "Failed to create save directory: \"{0}\"; using backup: \"{1}\". Exception: {2}",
                            saveFileDirectory, Application.persistentDataPath, exn);
                        saveFileDirectory = Application.persistentDataPath;
                    }
                }
            }
            return saveFileDirectory;
        }
    }

    public GameRunner.ProgressData Data { get; set; }

    /// <summary>
    /// True once progress has been loaded or saved, and false again after DeleteData.
    /// </summary>
    public bool IsData { get { return Data != null; } }

    /// <summary>
    /// Static, so it outlives any single SaveLoad instance. Only LoadData sets it, and only to
    /// true.
    /// </summary>
    public static bool WasDataLoadingIssue { get; set; }

    public static bool MigrateOldSaveFiles() {
        // In previous versions, the game stored save files in
        // Unity's PersistentDataPath.
        // In this version, the default path is in the Documents folder.
        // So for players with save files in the old folder, we want to move them
        // to the new location.
        var successful = true;

        var oldDir = Application.persistentDataPath;

        // A plain string comparison. When the resolved directory is the persistent data folder
        // itself, no files are moved.
        if (Directory.Exists(oldDir) && oldDir != SaveFileDirectory) {
            try {
                foreach (var filePath in Directory.EnumerateFiles(oldDir)) {
                    var fileName = Path.GetFileName(filePath);
                    // Every file except the Unity log is moved. File.Move throws when the target
                    // name already exists, which ends the loop and leaves the remaining files in
                    // place.
                    if (fileName != "output_log.txt") {
                        File.Move(filePath, Path.Combine(SaveFileDirectory, fileName));
                    }
                }
            }
            catch (Exception exn) {
                Debug.LogFormat(
                    "Failed to move save files in old directory! Exception: {0}",
                    exn);
                successful = false;
            }
        }

        // Files in the old directory can also have different names than in the newer version, so
        // we want to manage that.
        try {
            // This pass runs even if the move above failed, so files already in the save directory
            // still get their current names.
            foreach (var filePath in Directory.EnumerateFiles(SaveFileDirectory)) {
                var fileName = Path.GetFileName(filePath);
                string newName;
                switch (fileName) {
                    case "config.json":
                        newName = GameRunner.PreferencesFile;
                        break;
                    case "demodata":
                        newName = GameRunner.SaveDataFileName(GameMode.Demo);
                        break;
                    case "save":
                        newName = GameRunner.SaveDataFileName(GameMode.MainGame);
                        break;
                    default:
                        continue;
                }

                // Skips files whose old name matches the current one, since moving a file onto
                // itself is not needed.
                if (fileName != newName) {
                    File.Move(filePath, Path.Combine(SaveFileDirectory, newName));
                }
            }
        }
        catch (Exception exn) {
            Debug.LogFormat(
                "Failed to migrate old save files! Exception: {0}",
                exn);
            successful = false;
        }

        return successful;
    }

    public static bool LoadPreferences(
        out Preferences prefs,
        out SystemConfig sysConfig) {
        // Defaults are assigned first so that both out values are set on every path, including
        // when an exception is thrown.
        prefs = Preferences.Default;
        sysConfig = SystemConfig.Default;
        var dir = SaveFileDirectory;
        try {
            var r1 = GameRunner.LoadPreferences(Preferences.FromJson, dir);
            if (r1.IsOk) {
                var prefsHere = r1.AsOk;
                prefs = prefsHere;
            }

            var r2 = GameRunner.LoadPreferences(SystemConfig.FromJson, dir);
            if (r2.IsOk) {
                var sysConfigHere = r2.AsOk;
                sysConfig = sysConfigHere;
            }
            // Each file is applied on its own when it loads. True is returned only when both load,
            // so a false result can still carry one loaded value.
            if (r1.IsOk && r2.IsOk) {
                return true;
            }
        }
        catch (Exception exn) {
            Debug.LogWarningFormat(
                "Exception trying to load preferences from {0}, trying next directory: {1}",
                dir, exn);
        }

        // Reached when either file is missing or bad; that one keeps its default.
        Debug.LogWarning("Could not load preferences, using default.");
        return false; // Using defaults
    }

    public bool LoadData(GameMode startingMode) {
        // Already-cached progress is returned as is, even if startingMode differs from the mode it
        // was loaded for.
        if (Data != null) {
            return true;
        }

        var dir = SaveFileDirectory;
        try {
            var result = GameRunner.LoadProgress(dir, startingMode);
            if (result.IsOk) {
                Data = result.AsOk;
                return true;
            }
            if (result.AsErr == GameRunner.ProgressError.FromPreviousVersion) {
                Debug.LogError("save data from a previous version of the game, deleting.");
            }
            else if (result.AsErr == GameRunner.ProgressError.BadFormat) {
                Debug.LogError("save data is corrupt, deleting.");
            }
            // A missing file counts as a fresh start and leaves the flag alone. Any other error,
            // including unexpected ones, marks a loading issue.
            if (result.AsErr != GameRunner.ProgressError.CouldNotOpenFile) {
                WasDataLoadingIssue = true;
                return false;
            }
        }
        catch (Exception exn) {
            // An exception is only logged. It returns false without setting WasDataLoadingIssue.
            Debug.LogFormat("failed to read savedata! exception: {0}", exn);
        }
        return false;
    }

    public void SaveData(
        GameState state, GameRunner.WithinLoopSaveData withinLoop, GameMode nextMode) {
        Debug.Log("saving data...");
        // Data is replaced before the write, so the in-memory progress is updated even when
        // writing to disk fails.
        Data = GameRunner.ProgressFromState(
            GameInitialization.GameConfig, state, withinLoop.ToOptionC(), nextMode);
        try {
            // The file is chosen from the mode of the current state, not from nextMode.
            GameRunner.SaveProgress(SaveFileDirectory, state.Data.Mode, Data);
        }
        catch (Exception exn) {
            Debug.LogFormat("failed to write savedata! exception: {0}", exn);
        }
    }


    public void DeleteData(GameMode startingMode) {
        // Clearing the cache makes the next LoadData read from disk again instead of returning the
        // old progress.
        Data = null;
        GameRunner.DeleteProgress(SaveFileDirectory, startingMode);
    }

    public void BackupDataForMigration(GameMode startingMode) {
        GameRunner.BackupProgressForMigration(SaveFileDirectory, startingMode);
    }
}
