using System;
using Microsoft.FSharp.Core;
using Obbevo.IO;
using Obbevo.Scripting;
using static Obbevo.IO.Json;
using H = Serialization.SerializationHelpers;

namespace Elsinore.Game
{
  /// <summary>
  /// Developer switches, read from an optional debug.json. Every key may be left out and then keeps
  /// its Default value; the keys are the field names with a lower-case first letter.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class DebugConfig
  {
    public readonly bool ControllersEnabled;
    public readonly bool UseSingleThreadOnLoad;
    public readonly bool EnableDebugCameraControls;
    public readonly FSharpOption<GameMode> OverrideStartingState;
    public readonly bool OverrideUiEnabled;
    public readonly bool DoAutosave;
    public readonly bool DoRuntimeAnalysisChecks;
    public readonly bool DisableTutorialPrompts;
    public readonly bool AutoAutoText;
    public readonly bool DoShowExtraExplorationUiInformation;
    public readonly bool bma;
    /// <summary>The timeline shows every event, known to the player or not.</summary>
    public readonly bool ShowAllTimelineEvents;
    /// <summary>A folder that replaces the usual save folder; null keeps the usual one.</summary>
    public readonly string OverrideSaveFolder;
    public readonly bool bmd;

    public DebugConfig(bool controllersEnabled, bool useSingleThreadOnLoad, bool enableDebugCameraControls,
                       FSharpOption<GameMode> overrideStartingState, bool overrideUiEnabled, bool doAutosave,
                       bool doRuntimeAnalysisChecks, bool disableTutorialPrompts, bool autoAutoText,
                       bool doShowExtraExplorationUiInformation, bool bma, bool showAllTimelineEvents, string overrideSaveFolder, bool bmd)
    {
      ControllersEnabled = controllersEnabled;
      UseSingleThreadOnLoad = useSingleThreadOnLoad;
      EnableDebugCameraControls = enableDebugCameraControls;
      OverrideStartingState = overrideStartingState;
      OverrideUiEnabled = overrideUiEnabled;
      DoAutosave = doAutosave;
      DoRuntimeAnalysisChecks = doRuntimeAnalysisChecks;
      DisableTutorialPrompts = disableTutorialPrompts;
      AutoAutoText = autoAutoText;
      DoShowExtraExplorationUiInformation = doShowExtraExplorationUiInformation;
      this.bma = bma;
      this.ShowAllTimelineEvents = showAllTimelineEvents;
      OverrideSaveFolder = overrideSaveFolder;
      this.bmd = bmd;
    }

    /// <summary>What a release build runs with: controllers on, autosave on, nothing overridden.</summary>
    public static readonly DebugConfig Default =
      new DebugConfig(true, false, false, null, false, true, false, false, false, false, false, false, null, false);

    /// <summary>A key of the wrong kind throws TypeMismatchException.</summary>
    public static DebugConfig Parse(JsonValue json)
    {
      var d = Default;
      return new DebugConfig(
        JsonLoad.tryJLoadDefaultVal(null, json, "controllersEnabled", d.ControllersEnabled, new H.BoolFromJsonThird()),
        JsonLoad.tryJLoadDefaultVal(null, json, "useSingleThreadOnLoad", d.UseSingleThreadOnLoad, new H.BoolFromJsonFourth()),
        JsonLoad.tryJLoadDefaultVal(null, json, "enableDebugCameraControls", d.EnableDebugCameraControls, new H.BoolFromJsonFifth()),
        JsonLoad.tryJloadNull(null, json, "overrideStartingState", new H.GameModeParserSecond()),
        JsonLoad.tryJLoadDefaultVal(null, json, "overrideUiEnabled", d.OverrideUiEnabled, new H.BoolFromJsonSixth()),
        JsonLoad.tryJLoadDefaultVal(null, json, "doAutosave", d.DoAutosave, new H.BoolFromJsonSeventh()),
        JsonLoad.tryJLoadDefaultVal(null, json, "doRuntimeAnalysisChecks", d.DoRuntimeAnalysisChecks, new H.BoolFromJsonEighth()),
        JsonLoad.tryJLoadDefaultVal(null, json, "disableTutorialPrompts", d.DisableTutorialPrompts, new H.BoolFromJsonNinth()),
        JsonLoad.tryJLoadDefaultVal(null, json, "autoAutoText", d.AutoAutoText, new H.BoolFromJsonTenth()),
        JsonLoad.tryJLoadDefaultVal(null, json, "doShowExtraExplorationUiInformation", d.DoShowExtraExplorationUiInformation, new H.BoolFromJsonEleventh()),
        JsonLoad.tryJLoadDefaultVal(null, json, "bma", d.bma, new H.BoolFromJsonTwelfth()),
        JsonLoad.tryJLoadDefaultVal(null, json, "bmb", d.ShowAllTimelineEvents, new H.BoolFromJsonThirteenth()),
        JsonLoad.tryJLoadDefaultVal(null, json, "overrideSaveFolder", d.OverrideSaveFolder, new H.StringFromJsonFortyFifth()),
        JsonLoad.tryJLoadDefaultVal(null, json, "bmd", d.bmd, new H.BoolFromJsonFourteenth()));
    }
  }

  /// <summary>
  /// The shipped config.json: {"logging": {...}, "build": {"id": "...", "date": "..."},
  /// "startingState": "MainGame"}. Every key is required.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class GameConfig
  {
    public readonly LoggingConfig Logging;
    /// <summary>The whole "build" object, sent along with telemetry.</summary>
    public readonly JsonValue Build;
    public readonly GameMode StartingState;
    public readonly string BuildId;
    public readonly string BuildDate;

    public GameConfig(LoggingConfig logging, JsonValue build, GameMode startingState, string buildId, string buildDate)
    {
      Logging = logging;
      Build = build;
      StartingState = startingState;
      BuildId = buildId;
      BuildDate = buildDate;
    }

    public static GameConfig Parse(ParseResult pr)
    {
      JsonValue json = pr.cgq;
      JsonValue build = JsonLoad.jload(null, json, "build", new H.JsonIdentityThird());
      return new GameConfig(
        JsonLoad.jload(null, json, "logging", new H.LoggingConfigParser(null)),
        build,
        JsonLoad.jload(null, json, "startingState", new H.GameModeParserAlt()),
        JsonLoad.jload(null, build, "id", new H.StringFromJsonFortyThird()),
        JsonLoad.jload(null, build, "date", new H.StringFromJsonFortyFourth()));
    }
  }

  /// <summary>An integer setting's bounds and default, for settings of P.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class NumericalRange<P, T>
  {
    public readonly T MinValue;
    public readonly T MaxValue;
    public readonly T Default;

    public NumericalRange(T minValue, T maxValue, T defaultValue)
    {
      MinValue = minValue;
      MaxValue = maxValue;
      Default = defaultValue;
    }
  }

  /// <summary>Reads and writes one integer setting of P within its range.</summary>
  public partial class NumericalRangeAccessor<P>
  {
    public NumericalRangeAccessor(NumericalRange<P, int> range, FSharpFunc<Tuple<P, FSharpOption<int>>, Unit> setter,
                                  FSharpFunc<P, FSharpOption<int>> getter)
    {
      this.range = range;
      this.setter = setter;
      this.getter = getter;
    }

    public NumericalRange<P, int> Type => range;

    /// <summary>The stored value; the range's default when none is stored.</summary>
    public int Get(P p)
    {
      FSharpOption<int> v = getter.Invoke(p);
      return v == null ? range.Default : v.Value;
    }

    /// <summary>Stores v clamped into the range: 150 in 0..100 stores 100.</summary>
    public void Set(P p, int v)
    {
      setter.Invoke(Tuple.Create(p, FSharpOption<int>.Some(Math.Min(Math.Max(v, range.MinValue), range.MaxValue))));
    }
  }

  [CompilationMapping(SourceConstructFlags.Module)]
  public static class Accessor
  {
    /// <summary>An accessor over a setting that always holds a value; storing None stores the default.</summary>
    public static NumericalRangeAccessor<P> Create<P>(NumericalRange<P, int> range, Func<P, int> get, Action<P, int> set)
    {
      return new NumericalRangeAccessor<P>(
        range,
        FuncConvert.FromAction<Tuple<P, FSharpOption<int>>>(t => set(t.Item1, t.Item2 == null ? range.Default : t.Item2.Value)),
        FuncConvert.FromFunc<P, FSharpOption<int>>(p => FSharpOption<int>.Some(get(p))));
    }
  }

  /// <summary>
  /// A setting of P that takes one of a fixed list of values, in the order a slider steps through
  /// them; Names are the values' names.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public sealed class OrderedNominal<P, T>
  {
    public readonly T[] Values;
    public readonly string[] Names;
    internal readonly FSharpFunc<P, T> getter;
    internal readonly FSharpFunc<Tuple<P, T>, Unit> setter;

    public OrderedNominal(Func<P, T> getter, Action<P, T> setter, params T[] values)
    {
      Values = values;
      Names = Array.ConvertAll(values, v => v.ToString());
      this.getter = FuncConvert.FromFunc(getter);
      this.setter = FuncConvert.FromAction<Tuple<P, T>>(t => setter(t.Item1, t.Item2));
    }

    /// <summary>An accessor that is never disabled.</summary>
    public static implicit operator OrderedNominalAccessor<P, T>(OrderedNominal<P, T> type)
      => new OrderedNominalAccessor<P, T>(type, FuncConvert.FromFunc<P, FSharpOption<string>>(p => null));
  }

  /// <summary>Steps an ordered setting by index; DisabledText, when Some, is shown instead of the value.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public sealed class OrderedNominalAccessor<P, T>
  {
    public readonly OrderedNominal<P, T> Type;
    internal readonly FSharpFunc<P, FSharpOption<string>> disabledText;

    public OrderedNominalAccessor(OrderedNominal<P, T> type, FSharpFunc<P, FSharpOption<string>> disabledText)
    {
      Type = type;
      this.disabledText = disabledText;
    }

    /// <summary>Position of the stored value in Type.Values; -1 when it is not one of them.</summary>
    public int GetIndex(P p) => Array.IndexOf(Type.Values, Type.getter.Invoke(p));

    public void SetIndex(P p, int i) => Type.setter.Invoke(Tuple.Create(p, Type.Values[i]));

    public FSharpOption<string> DisabledText(P p) => disabledText.Invoke(p);
  }
}

namespace Elsinore.Game.Preference
{
  /// <summary>
  /// The player's settings, kept in the save folder as {"game": {"textSpeed": "Fast"}, "audio":
  /// {"master": 100, "music": 100, "effects": 100, "voice": 100}}. Mutable: the settings screen
  /// edits a Clone and keeps it only on confirm. Equal when every setting is equal.
  /// </summary>
  [Serializable]
  public sealed class Preferences : IEquatable<Preferences>
  {
    [Serializable]
    public sealed class GamePreferences
    {
      public TextSpeed TextSpeed;
    }

    /// <summary>Volumes from 0 to 100.</summary>
    [Serializable]
    public sealed class AudioPreferences
    {
      public int MasterVolume;
      public int MusicVolume;
      public int EffectsVolume;
      public int VoiceVolume;
    }

    public GamePreferences Game = new GamePreferences();
    public AudioPreferences Audio = new AudioPreferences();

    /// <summary>A new object each time: text speed Fast, every volume 100.</summary>
    public static Preferences Default
    {
      get
      {
        var p = new Preferences();
        p.Game.TextSpeed = TextSpeed.Fast;
        p.Audio.MasterVolume = p.Audio.MusicVolume = p.Audio.EffectsVolume = p.Audio.VoiceVolume = 100;
        return p;
      }
    }

    public Preferences Clone()
    {
      var p = new Preferences();
      p.Game.TextSpeed = Game.TextSpeed;
      p.Audio.MasterVolume = Audio.MasterVolume;
      p.Audio.MusicVolume = Audio.MusicVolume;
      p.Audio.EffectsVolume = Audio.EffectsVolume;
      p.Audio.VoiceVolume = Audio.VoiceVolume;
      return p;
    }

    /// <summary>Every key is required; a missing key or a wrong kind throws.</summary>
    public static Preferences FromJson(JsonValue json)
    {
      JsonValue game = getField(json, "game"), audio = getField(json, "audio");
      var p = new Preferences();
      p.Game.TextSpeed = JsonLoad.enumFromJson<TextSpeed>(getField(game, "textSpeed"));
      p.Audio.MasterVolume = asInt(getField(audio, "master"));
      p.Audio.MusicVolume = asInt(getField(audio, "music"));
      p.Audio.EffectsVolume = asInt(getField(audio, "effects"));
      p.Audio.VoiceVolume = asInt(getField(audio, "voice"));
      return p;
    }

    public JsonValue ToJson()
    {
      return JsonValue.NewObject(JObject.ofSeq(new[] {
        Tuple.Create("game", JsonValue.NewObject(JObject.ofSeq(new[] {
          Tuple.Create("textSpeed", JsonLoad.jsonFromEnum(Game.TextSpeed)) }))),
        Tuple.Create("audio", JsonValue.NewObject(JObject.ofSeq(new[] {
          Tuple.Create("master", JsonValue.NewInt(Audio.MasterVolume)),
          Tuple.Create("music", JsonValue.NewInt(Audio.MusicVolume)),
          Tuple.Create("effects", JsonValue.NewInt(Audio.EffectsVolume)),
          Tuple.Create("voice", JsonValue.NewInt(Audio.VoiceVolume)) }))) }));
    }

    public bool Equals(Preferences o)
      => o != null && Game.TextSpeed == o.Game.TextSpeed && Audio.MasterVolume == o.Audio.MasterVolume
         && Audio.MusicVolume == o.Audio.MusicVolume && Audio.EffectsVolume == o.Audio.EffectsVolume
         && Audio.VoiceVolume == o.Audio.VoiceVolume;

    public override bool Equals(object obj) => Equals(obj as Preferences);

    public override int GetHashCode()
      => HashCode.Combine(Game.TextSpeed, Audio.MasterVolume, Audio.MusicVolume, Audio.EffectsVolume, Audio.VoiceVolume);
  }
}

namespace Elsinore.Game.SystemConfig
{
  /// <summary>
  /// Machine settings, kept beside the preferences as {"graphics": {"quality": 3, "screenMode":
  /// "Full"}}. Quality is the engine's quality level index. Mutable like Preferences; equal when
  /// every setting is equal.
  /// </summary>
  [Serializable]
  public sealed class SystemConfig : IEquatable<SystemConfig>
  {
    [Serializable]
    public sealed class GraphicsConfig
    {
      public int Quality;
      public ScreenMode ScreenMode;
    }

    public GraphicsConfig Graphics = new GraphicsConfig();

    /// <summary>A new object each time: quality 3, full screen.</summary>
    public static SystemConfig Default
    {
      get
      {
        var c = new SystemConfig();
        c.Graphics.Quality = 3;
        c.Graphics.ScreenMode = ScreenMode.Full;
        return c;
      }
    }

    public SystemConfig Clone()
    {
      var c = new SystemConfig();
      c.Graphics.Quality = Graphics.Quality;
      c.Graphics.ScreenMode = Graphics.ScreenMode;
      return c;
    }

    /// <summary>Every key is required; a missing key or a wrong kind throws.</summary>
    public static SystemConfig FromJson(JsonValue json)
    {
      JsonValue g = getField(json, "graphics");
      var c = new SystemConfig();
      c.Graphics.Quality = asInt(getField(g, "quality"));
      c.Graphics.ScreenMode = JsonLoad.enumFromJson<ScreenMode>(getField(g, "screenMode"));
      return c;
    }

    public JsonValue ToJson()
    {
      return JsonValue.NewObject(JObject.ofSeq(new[] {
        Tuple.Create("graphics", JsonValue.NewObject(JObject.ofSeq(new[] {
          Tuple.Create("quality", JsonValue.NewInt(Graphics.Quality)),
          Tuple.Create("screenMode", JsonLoad.jsonFromEnum(Graphics.ScreenMode)) }))) }));
    }

    public bool Equals(SystemConfig o)
      => o != null && Graphics.Quality == o.Graphics.Quality && Graphics.ScreenMode == o.Graphics.ScreenMode;

    public override bool Equals(object obj) => Equals(obj as SystemConfig);

    public override int GetHashCode() => HashCode.Combine(Graphics.Quality, Graphics.ScreenMode);
  }
}
