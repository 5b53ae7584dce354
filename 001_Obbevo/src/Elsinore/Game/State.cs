/*
 * Declares shared game-state types. One holder bundles file data, game data, configuration, the
 * logic domain, a lookup and schedule data. EventFlags is a combinable bit set. Interfaces
 * describe data items, named ids and markers. A range accessor pairs a numeric range with getter
 * and setter functions. Plain enums cover panning, pets, triggers, event kinds, fade colors and
 * game modes. None of these types carries logic of its own.
 */
using System;
using System.Collections.Generic;
using static Obbevo.IO.Json;
using static Obbevo.Logic;
using Obbevo.Scripting;
using static Obbevo.Scripting.Typechecker;
using Microsoft.FSharp.Core;

namespace Elsinore.Game
{
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public partial class ElsinoreDataEx
  {
    internal ElsinoreFileData fileData;
    internal ElsinoreData data;
    internal GameConfig config;
    internal LogicDomain domain;
    internal DataLookup mapping;
    internal Scheduler.StaticScheduleData scheddata;
  }
  /// <summary>
  /// Each member is a distinct power of two, so flags combine with bitwise OR and are tested by
  /// masking, as in (f &amp; AvatarOnly) != 0; Crucial | Sensitive is 257, and None (0) means no
  /// bit is set.
  /// </summary>
  [Serializable]
  [Flags]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public enum EventFlags
  {
    None = 0,
    Crucial = 1,
    OccursWhenTriggered = 2,
    ConditionsOnAllSections = 4,
    AvatarOnly = 8,
    HighPriorityBackground = 16,
    LowPriorityBackground = 32,
    MinimumPriorityBackground = 64,
    CanAdvanceEarly = 128,
    Sensitive = 256,
    DeadCharactersAllowed = 512,
    OccursIfNotTriggered = 1024,
    HighActivationPriority = 2048,
  }

  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public interface IDataType
  {
    Dictionary<object, JsonValue> Meta { get; }
    SceneId[] ReferencedScenes(CompilationPhase p);

    string[] DisplayedText { get; }
  }

  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public interface IId
  {
    string Name { get; }
  }

  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public interface MarkerId
  {
    UnknownMarkerId AsUnknown { get; }
  }

  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public partial class NumericalRangeAccessor<P>
  {
    internal NumericalRange<P, int> range;
    /// <summary>
    /// The setter takes the target and an optional int as one tuple, and the getter returns an
    /// optional int, so a missing value is None rather than a sentinel number.
    /// </summary>
    internal FSharpFunc<Tuple<P, FSharpOption<int>>, Unit> setter;
    internal FSharpFunc<P, FSharpOption<int>> getter;
  }
  /// <summary>
  /// Values are single bits, so a diagonal such as Up | Left comes to 5.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public enum PanDirection
  {
    Up = 1,
    Down = 2,
    Left = 4,
    Right = 8,
  }
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public enum PetType
  {
    Cat = 1,
    Dog = 2,
  }
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public enum EventTrigger
  {
    None = 0,
    Automatic = 1,
    Bubble = 2,
    Proximity = 3,
    Talk = 4,
  }
  /// <summary>
  /// Values are explicit, so inserting a member elsewhere leaves existing stored numbers unchanged.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public enum EventType
  {
    Background = 0,
    Observation = 1,
    Involuntary = 2,
    Voluntary = 3,
    Mandatory = 4,
    Unattendable = 5,
    LoopingBackground = 6,
    InvoluntaryBackground = 7,
    InvoluntaryLoopingBackground = 8,
    UnattendableBackground = 9,
  }
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public enum FadeColor
  {
    Black = 0,
    White = 1,
    Pain = 2,
    Fire = 3,
  }

  /// <summary>
  /// Values run contiguously from 0 to 12, so the next free number is 13.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public enum GameMode
  {
    MainGame = 0,
    Tutorial = 1,
    PerfectDay = 2,
    Demo = 3,
    DemoTitle = 4,
    Prologue = 5,
    Epilogue = 6,
    Wednesday = 7,
    Nightmare = 8,
    DemoCd = 9,
    DemoNoUi = 10,
    Main = 11,
    TheBeach = 12,
  }
}
