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
  }
}
