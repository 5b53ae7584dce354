/*
 * Writes game events as one JSON object per line to a local log file and, when a PapikaClient
 * object exists in the scene, also sends them as telemetry. The constructor opens the file, writes
 * a session-detail line from constructSessionDetail, then initializes the client from
 * GameInitialization.GameConfig and starts a session under the GUID from selectLoggingUserId. A
 * failure in that setup drops telemetry but keeps file logging. StartNewTask creates the task that
 * LogEvent sends telemetry to. RotateLogFiles is static; run before the constructor, it keeps the
 * previous log, because the constructor overwrites the unsuffixed file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Obbevo.Scripting;
using UnityEngine;
using UnityEngine.UI;
using Steamworks;
using Papika;

namespace Elsinore.Log
{
    using Game;

    public class ElsinoreLogger : Logging.ILogger
    {
        /// <summary>
        /// Opened in the constructor. LogEvent writes to it under lockObj, while Flush and Close
        /// act on it directly.
        /// </summary>
        StreamWriter jsonFile;
        /// <summary>
        /// Null when no client was found or its setup threw; each telemetry path checks it before
        /// use.
        /// </summary>
        PapikaClient papika;
        TaskLogger currentTask;

        /// <summary>
        /// The builder is reused for every telemetry payload and cleared by setting Length to 0.
        /// swriter wraps it and is created on the first LogEvent.
        /// </summary>
        StringBuilder builder = new StringBuilder();
        StringWriter swriter;

        public static string logFileName = "elsinore_log";
        public static string logFileExt = ".json";

        /// <summary>
        /// Highest index RotateLogFiles keeps; the file at this index is deleted when logs rotate.
        /// </summary>
        private static int maxLogFiles = 4;

        public ElsinoreLogger(string logFolder)
        {
            // A StreamWriter opened on a path overwrites any existing file rather than appending
            // to it.
            jsonFile = new StreamWriter(Path.Combine(logFolder, logFileName + logFileExt));

            papika = UnityEngine.Object.FindObjectOfType<PapikaClient>();
            if (papika != null)
            {
                try
                {
                    var userGuid = selectLoggingUserId();
                    var gameConfig = GameInitialization.GameConfig;
                    var detail = constructSessionDetail(gameConfig).ToString();
                    // The session detail becomes the file's first line before the client is
                    // initialized, so it stays in the file even if initialization then throws.
                    jsonFile.WriteLine(detail);
                    papika.Initialize(new ClientArgs(new Uri(gameConfig.Logging.BaseUri), gameConfig.Logging.ReleaseId, gameConfig.Logging.ReleaseKey));
                    papika.StartSession(userGuid, detail);
                }
                catch(Exception e)
                {
                    Debug.LogError("Failed to initialize telemetry!");
                    Debug.LogException(e);
                    // With papika cleared, StartNewTask, LogEvent and GetDebugInfo skip telemetry
                    // for the rest of this logger's life.
                    papika = null;
                }
            }
        }

        /// <summary>
        /// Index 1 maps to the plain name and higher indexes get a suffix: 1 gives
        /// elsinore_log.json and 3 gives elsinore_log_3.json.
        /// </summary>
        static string getIndexedLogFilePath(string logFolder, int index)
        {
            var filename = index > 1
                ? $"{logFileName}_{index}{logFileExt}"
                : logFileName + logFileExt;
            return Path.Combine(logFolder, filename);
        }

        public static void RotateLogFiles(string logFolder)
        {
            // Counting down frees each destination before anything moves into it. With four files,
            // _4 is deleted, _3 becomes _4, _2 becomes _3 and elsinore_log.json becomes
            // elsinore_log_2.json. Counting up would make File.Move meet an existing file.
            for (var i = maxLogFiles; i > 0; --i)
            {
                var path = getIndexedLogFilePath(logFolder, i);
                if (File.Exists(path))
                {
                    if (i == maxLogFiles)
                    {
                        File.Delete(path);
                    }
                    else
                    {
                        var newpath = getIndexedLogFilePath(logFolder, i+1);
                        File.Move(path, newpath);
                    }
                }
                
            }
        }

        /// <summary>
        /// Builds {build, user:{id}, device:{id, os, model, memory, gpu:{...}, cpu:{...}}} from the
        /// config's build value and Unity's SystemInfo.
        /// </summary>
        public static Obbevo.IO.Json.JsonValue constructSessionDetail(GameConfig cfg)
        {
            var dict = new Dictionary<string, Obbevo.IO.Json.JsonValue>();
            dict["build"] = cfg.Build;

            var user = new Dictionary<string, object>();
            string userId = null;
            // If the Steam lookup throws InvalidOperationException, the user id is written as
            // null. Other exception types propagate to the caller.
            try
            {
                userId = SteamUser.GetSteamID().GetAccountID().ToString();
            }
            catch(InvalidOperationException)
            {
            }
            user["id"] = userId;
            dict["user"] = Obbevo.IO.Json.fromObject(user);

            var device = new Dictionary<string, object>();
            device["id"] = SystemInfo.deviceUniqueIdentifier;
            device["os"] = SystemInfo.operatingSystem;
            device["model"] = SystemInfo.deviceModel;
            device["memory"] = SystemInfo.systemMemorySize;

            var gpu = new Dictionary<string, object>();
            gpu["id"] = SystemInfo.graphicsDeviceID;
            gpu["vendor"] = SystemInfo.graphicsDeviceVendorID;
            gpu["version"] = SystemInfo.graphicsDeviceVersion;
            gpu["name"] = SystemInfo.graphicsDeviceName;
            device["gpu"] = gpu;

            var cpu = new Dictionary<string, object>();
            cpu["name"] = SystemInfo.processorType;
            cpu["cores"] = SystemInfo.processorCount;
            cpu["clock"] = SystemInfo.processorFrequency;
            device["cpu"] = cpu;

            dict["device"] = Obbevo.IO.Json.fromObject(device);

            return Obbevo.IO.Json.objectOfDict(dict);
        }

        /// <summary>
        /// Builds the session GUID from a fixed namespace GUID and a name. The name is the Steam
        /// account ID when that lookup succeeds, otherwise the device identifier. Any other failure
        /// is logged and a fixed fallback GUID is returned.
        /// </summary>
        Guid selectLoggingUserId()
        {
            try
            {
                var namespaceGuid = new Guid("0779d212-141f-492d-bbf0-b2a16f6cea3d");

                var id = SystemInfo.deviceUniqueIdentifier;
                try
                {
                    id = SteamUser.GetSteamID().GetAccountID().ToString();
                }
                catch (InvalidOperationException e)
                {
                    Debug.LogException(e);
                }
                return Logging.MakeUuidVersion5(namespaceGuid, id);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                return new Guid("0ece8393-6dd1-4b6e-b952-7da129df3c5a");
            }
        }

        public void StartNewTask()
        {
            // This is the same fixed GUID as selectLoggingUserId's fallback, not the session's
            // user GUID.
            var userGuid = new Guid("0ece8393-6dd1-4b6e-b952-7da129df3c5a");
            lock (lockObj)
            {
                if (papika != null)
                {
                    // Replaces any earlier task, so all later events go to this one.
                    currentTask = papika.Root.StartTask(userGuid, 0, 0, "null");
                }
            }
        }

        object lockObj = new object();

        public string GetDebugInfo()
        {
            return papika != null ? papika.SessionId?.ToString() : null;
        }

        public void LogEvent(Logging.EventData data)
        {
            lock (lockObj)
            {
                // The wall-clock time is local time as formatted by the current culture, and is
                // written as a quoted string.
                var rtime = System.DateTime.Now.ToString();
                if(swriter == null)
                {
                    swriter = new StringWriter(builder);
                }

                // Each record is one line, {"rtime":..., "gtime":..., "type":int, "detail":...}.
                // Nothing is flushed here; that happens only in Flush or Close.
                var writer = jsonFile;
                writer.Write("{\"rtime\":\"");
                writer.Write(rtime);
                writer.Write("\", \"gtime\":");
                data.GameTime.ToJsonString(writer);
                writer.Write(", \"type\":");
                writer.Write((int)data.TypeId);
                writer.Write(", \"detail\":");
                data.Detail.SerializeTo(writer);
                writer.Write("}\n");

                if (papika != null)
                {
                    // Emptying the shared builder makes the payload hold only this event.
                    builder.Length = 0;
                    swriter.Write("{\"time\":");
                    data.GameTime.ToJsonString(swriter);
                    swriter.Write(",\"data\":");
                    data.Detail.SerializeTo(swriter);
                    swriter.Write("}");
                    var details = swriter.ToString();

                    try
                    {
                        // Any exception from the telemetry call is discarded, so the file record
                        // already written stands. This includes the case before StartNewTask has
                        // run, when currentTask is still null.
                        currentTask.LogEvent((short)data.Category, (short)data.TypeId, details);
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }
        }

        public void Flush()
        {
            jsonFile.Flush();
        }

        public void Close()
        {
            jsonFile.Close();
        }
    }
}
