/*
 * Declares the serializable set of text-speed choices; its members take implicit values from 0
 * upward in declaration order, so reordering them changes the stored numbers.
 */
using System;
using Microsoft.FSharp.Core;

namespace Elsinore.Game.Preference
{
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public enum TextSpeed
  {
    Normal,
    Fast,
    Fastest,
    Instant,
    TextSpeedInfinity,
    TextSpeed10,
    TextSpeed9,
    TextSpeed8,
    TextSpeed7,
    TextSpeed5,
    TextSpeed4,
    TextSpeed3,
    TextSpeed2,
    TextSpeed1Slow,
    TextSpeed0IsMax,
  }
}
