/*
 * Lists screen display modes, with implicit values 0 to 2 in declaration order.
 */
using System;
using Microsoft.FSharp.Core;

namespace Elsinore.Game.SystemConfig
{
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public enum ScreenMode
  {
    Windowed,
    Full,
    Borderless,
  }
}
