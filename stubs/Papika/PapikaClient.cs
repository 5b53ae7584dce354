// Stands in for the Papika telemetry client (its service is not reachable from here): it keeps what
// it is given, sessions, tasks and events, and sends nothing anywhere.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Papika
{
    public class ClientArgs
    {
        public ClientArgs(Uri baseUri, string releaseId, string releaseKey)
        {
            BaseUri = baseUri;
            ReleaseId = releaseId;
            ReleaseKey = releaseKey;
        }

        public readonly Uri BaseUri;
        public readonly string ReleaseId;
        public readonly string ReleaseKey;
    }

    /// <summary>The client component; one is placed in the scene for telemetry to be on.</summary>
    public class PapikaClient : MonoBehaviour
    {
        public ClientArgs Args { get; private set; }
        public Guid? SessionId { get; private set; }
        public Guid UserId { get; private set; }
        public string SessionDetail { get; private set; }

        /// <summary>The task tree of the session.</summary>
        public readonly Root Root = new Root();

        public void Initialize(ClientArgs args) => Args = args;

        public void StartSession(Guid userId, string detail)
        {
            SessionId = Guid.NewGuid();
            UserId = userId;
            SessionDetail = detail;
        }
    }

    public class Root
    {
        public readonly List<TaskLogger> Tasks = new List<TaskLogger>();

        public TaskLogger StartTask(Guid userId, int category, int type, string detail)
        {
            var task = new TaskLogger(userId, category, type, detail);
            Tasks.Add(task);
            return task;
        }
    }

    public class TaskLogger
    {
        public TaskLogger(Guid userId, int category, int type, string detail)
        {
            UserId = userId;
            Category = category;
            Type = type;
            Detail = detail;
        }

        public readonly Guid UserId;
        public readonly int Category;
        public readonly int Type;
        public readonly string Detail;
        public readonly List<(short Category, short Type, string Detail)> Events = new List<(short, short, string)>();

        public void LogEvent(short category, short type, string detail) => Events.Add((category, type, detail));
    }
}
