/*
 * Exposes a replaceable logging callback stored in Callbacks. By default it points at LogTarget,
 * whose Invoke discards every message, so logging does nothing until a handler is assigned.
 */
using System;
using Microsoft.FSharp.Core;
using Serialization;

namespace Obbevo
{
  public static class DebugPrinter
  {
    [CompilationMapping(SourceConstructFlags.Value)]
    public static Action<DebugPrinter.LogLevel, string> logAction
    {
      get
      {
        return Callbacks.logHandler;
      }
      set
      {
        Callbacks.logHandler = value;
      }
    }

    [CompilationMapping(SourceConstructFlags.Closure)]
    [Serializable]
    internal sealed class LogTarget
    {
      internal void Invoke(DebugPrinter.LogLevel _arg1, string s)
      {
      }
    }

    /// <summary>
    /// Implicit values run from Verbose (0) to Error (4).
    /// </summary>
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    [Serializable]
    public enum LogLevel
    {
      Verbose,
      Debug,
      Info,
      Warning,
      Error,
    }
  }
}
