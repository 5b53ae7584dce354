using System;
using System.Globalization;
using System.IO;
using System.Text;
using Microsoft.FSharp.Core;
using Obbevo.IO;
using static Obbevo.IO.Json;

namespace Elsinore.Game
{
  /// <summary>
  /// A time of day on the game's clock, as minutes (with fraction) from the epoch: midnight of day 0,
  /// a Monday. 5 * 60 is 5:00 AM on day 0; 24 * 60 + 90 is 1:30 AM on day 1.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public readonly struct GameClock
  {
    static readonly string[] Days = { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" };

    internal readonly float minutes;

    public GameClock(float minutes) { this.minutes = minutes; }

    /// <summary>Whole minutes, rounded down: 90.7 gives 90, -0.5 gives -1.</summary>
    public int MinutesFromEpoch => (int)Math.Floor(minutes);

    /// <summary>The day since the epoch, from 0.</summary>
    public int Day => (int)Math.Floor(MinutesFromEpoch / 1440.0);

    int MinuteOfDay => MinutesFromEpoch - Day * 1440;

    /// <summary>Hour of the day, 0 to 23.</summary>
    public int Hour => MinuteOfDay / 60;

    /// <summary>Whole minute within the hour, 0 to 59.</summary>
    public int Minute => MinuteOfDay % 60;

    /// <summary>Minute within the hour with its fraction: 0 to just under 60.</summary>
    public float MinuteFloat => Minute + (minutes - MinutesFromEpoch);

    /// <summary>"Monday, 5:07 AM"; 12-hour clock, midnight and noon as 12.</summary>
    public string AsStringWithDayOfWeek
    {
      get
      {
        var sb = new StringBuilder();
        FormatWithDayOfWeek(sb);
        return sb.ToString();
      }
    }

    public void FormatWithDayOfWeek(StringBuilder sb)
    {
      int h12 = Hour % 12 == 0 ? 12 : Hour % 12;
      sb.Append(Days[((Day % 7) + 7) % 7]).Append(", ").Append(h12).Append(':')
        .Append(Minute.ToString("00")).Append(Hour < 12 ? " AM" : " PM");
    }

    public override string ToString() => AsStringWithDayOfWeek;
  }

  /// <summary>A moment of play: which loop (replay of the day) and the clock within it.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public readonly struct GameTime
  {
    public readonly int Loop;
    public readonly GameClock gameClock;

    public GameTime(int loop, float minutes)
    {
      Loop = loop;
      gameClock = new GameClock(minutes);
    }

    public static GameTime FromLoopMinute(int loop, int minute) => new GameTime(loop, minute);

    /// <summary>The same loop, the given minutes later.</summary>
    public GameTime Advance(float minutes) => new GameTime(Loop, TotalMinutesF + minutes);

    /// <summary>The same loop at the given minute.</summary>
    public GameTime AdvanceTo(float minutes) => new GameTime(Loop, minutes);

    public float TotalMinutesF => gameClock.minutes;

    /// <summary>The tick the time falls in: minutes rounded down.</summary>
    public int TotalMinutesI => gameClock.MinutesFromEpoch;

    /// <summary>Writes {"loop":L,"minutes":M} with M in invariant culture.</summary>
    public void ToJsonString(TextWriter writer)
    {
      writer.Write("{\"loop\":");
      writer.Write(Loop.ToString(CultureInfo.InvariantCulture));
      writer.Write(",\"minutes\":");
      writer.Write(TotalMinutesF.ToString("R", CultureInfo.InvariantCulture));
      writer.Write('}');
    }

    public override string ToString() => "loop " + Loop + ", " + gameClock;
  }

  /// <summary>Times of day in content files: "H:MM" (24-hour) or a number of minutes.</summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class GTime
  {
    /// <summary>"10:30" gives 630, 630 gives 630; anything else throws TypeMismatchException.</summary>
    public static int fromJson(JsonValue j)
    {
      if (j.IsString)
      {
        string s = asString(j);
        string[] parts = s.Split(':');
        int h, m;
        if (parts.Length == 2 && int.TryParse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out h)
            && parts[1].Length == 2 && int.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out m) && m < 60)
          return h * 60 + m;
        throw new TypeMismatchException(j, "time", "Times must look like H:MM, as in 10:30", null);
      }
      return asInt(j);
    }

    /// <summary>630 gives "10:30"; hours past 23 are kept (1500 gives "25:00").</summary>
    public static string toHourMinuteString(int minutes) => (minutes / 60) + ":" + (minutes % 60).ToString("00");
  }
}
