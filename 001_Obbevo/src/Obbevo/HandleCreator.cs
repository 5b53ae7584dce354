/*
 * Declares a generic, serializable holder with a single integer counter field.
 */
using System;
using Microsoft.FSharp.Core;

namespace Obbevo
{
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public class HandleCreator<a>
  {
    internal int counter;
  }
}
