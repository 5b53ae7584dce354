/*
 * Lists two severity levels, with Error as 0 and Warning as 1.
 */
using System;
using Microsoft.FSharp.Core;

namespace Obbevo.Scripting
{
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public enum Severity
  {
    Error,
    Warning,
  }
}
