using System;
using System.Security.Cryptography;
using System.Text;
using Microsoft.FSharp.Core;
using Obbevo;
using Obbevo.Scripting;
using Elsinore.Game;
using static Obbevo.IO.Json;

namespace Elsinore
{
  /// <summary>
  /// The game's event log: Logger is the session's logger (null until start-up makes it), and each
  /// of its methods records one event, stamped with the current game time, to an ILogger.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class Logging
  {
    /// <summary>Where logged events go: a file, telemetry, or both.</summary>
    public interface ILogger
    {
      void LogEvent(EventData data);
      void Flush();
      void Close();
    }

    /// <summary>The kind of an event; its number is the "type" of a log line.</summary>
    public enum EventType
    {
      GameStarted = 1, LoopStarted, ExceptionOccured, FeedbackFormOpened,
      JournalOpened, JournalLeadsOpened, JournalCharactersOpened, JournalHearsayOpened,
      MapWarped, PlayerPresented, EventChangedState, EventAssembled, PlayerAttended,
      SceneExecuted, LogicStateChanged,
    }

    /// <summary>The group an event type belongs to, for telemetry.</summary>
    public enum EventCategory { Session = 1, Ui, Schedule, Scene }

    public sealed class EventData
    {
      public readonly GameTime GameTime;
      public readonly EventType TypeId;
      public readonly EventCategory Category;
      public readonly JsonValue Detail;
      public EventData(GameTime gameTime, EventType typeId, EventCategory category, JsonValue detail)
      { GameTime = gameTime; TypeId = typeId; Category = category; Detail = detail; }
    }

    public static ElsinoreLogger Logger { get; set; }

    /// <summary>The game-facing logger over an ILogger; GameTime stamps every later event.</summary>
    public sealed class ElsinoreLogger
    {
      readonly ILogger logger;
      public GameTime GameTime { get; set; } = new GameTime(0, 0f);

      ElsinoreLogger(ILogger logger) { this.logger = logger; }
      public static ElsinoreLogger NewWithLogger(ILogger logger) => new ElsinoreLogger(logger);

      void log(EventType type, EventCategory category, params (string, JsonValue)[] fields)
      {
        var b = new ObjectBuilder();
        foreach (var (k, v) in fields) b.Add(k, v);
        logger.LogEvent(new EventData(GameTime, type, category, b.Finish()));
      }
      static JsonValue str(object o) => JsonValue.NewString(o.ToString());

      public void Flush() => logger.Flush();
      public void Close() => logger.Close();

      public void GameStarted() => log(EventType.GameStarted, EventCategory.Session);
      public void LoopStarted(int loop) => log(EventType.LoopStarted, EventCategory.Session, ("loop", JsonValue.NewInt(loop)));
      public void ExceptionOccured(string message, string stackTrace)
        => log(EventType.ExceptionOccured, EventCategory.Session, ("message", str(message)), ("stack", str(stackTrace)));
      public void FeedbackFormOpened(Guid sessionId) => log(EventType.FeedbackFormOpened, EventCategory.Session, ("id", str(sessionId)));

      public void JournalOpened() => log(EventType.JournalOpened, EventCategory.Ui);
      public void JournalLeadsOpened() => log(EventType.JournalLeadsOpened, EventCategory.Ui);
      public void JournalCharactersOpened() => log(EventType.JournalCharactersOpened, EventCategory.Ui);
      public void JournalHearsayOpened() => log(EventType.JournalHearsayOpened, EventCategory.Ui);
      public void MapWarped(RoomId room) => log(EventType.MapWarped, EventCategory.Ui, ("room", str(room.Name)));
      public void PlayerPresented(InformationId info, CharacterId character)
        => log(EventType.PlayerPresented, EventCategory.Ui, ("info", str(info.Name)), ("character", str(character.Name)));

      public void EventChangedState(PEventId e, EventState state)
        => log(EventType.EventChangedState, EventCategory.Schedule, ("event", str(e.Name)), ("state", str(state)));
      public void EventAssembled(PrimitiveEvent e) => log(EventType.EventAssembled, EventCategory.Schedule, ("event", str(e.Id.Name)));
      public void PlayerAttended(PrimitiveEvent e) => log(EventType.PlayerAttended, EventCategory.Schedule, ("event", str(e.Id.Name)));

      public void SceneExecuted(SceneId scene) => log(EventType.SceneExecuted, EventCategory.Scene, ("scene", str(scene.Name)));
      public void LogicStateChanged(GroundLiteral literal, SceneId scene)
        => log(EventType.LogicStateChanged, EventCategory.Scene, ("literal", str(Parser.LiteralGToString(literal))), ("scene", str(scene.Name)));
    }

    /// <summary>A name-based (SHA-1, version 5) UUID, RFC 4122: the same namespace and name always
    /// give the same id.</summary>
    public static Guid MakeUuidVersion5(Guid namespaceId, string name)
    {
      var ns = namespaceId.ToByteArray();
      swapByteOrder(ns);
      byte[] hash;
      using (var sha1 = SHA1.Create())
      {
        var nameBytes = Encoding.UTF8.GetBytes(name);
        var input = new byte[ns.Length + nameBytes.Length];
        Buffer.BlockCopy(ns, 0, input, 0, ns.Length);
        Buffer.BlockCopy(nameBytes, 0, input, ns.Length, nameBytes.Length);
        hash = sha1.ComputeHash(input);
      }
      var uuid = new byte[16];
      Array.Copy(hash, uuid, 16);
      uuid[6] = (byte)((uuid[6] & 0x0F) | 0x50);
      uuid[8] = (byte)((uuid[8] & 0x3F) | 0x80);
      swapByteOrder(uuid);
      return new Guid(uuid);
    }

    // Guid's byte array keeps its first three fields little-endian; RFC 4122 wants network order.
    static void swapByteOrder(byte[] g)
    {
      Array.Reverse(g, 0, 4); Array.Reverse(g, 4, 2); Array.Reverse(g, 6, 2);
    }
  }
}
