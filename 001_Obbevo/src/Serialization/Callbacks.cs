/*
 * Holds the process-wide logging and profiling delegates behind DebugPrinter and DebugProfiler,
 * plus small F# function wrappers. The static constructor installs no-op targets for all three
 * handlers before any static member is first used, so calls through the public properties find a
 * delegate unless null is assigned later. FormatterFactory applies a wrapped string-to-formatter
 * function and wraps the resulting int-to-string function in FormatterBinding.
 */
using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;

namespace Serialization
{
internal static class Callbacks
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static Action<Obbevo.DebugPrinter.LogLevel, string> logHandler;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static Action<string> profileBeginHandler;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static Action profileEndHandler;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static int sequence;

    static Callbacks()
    {
        logHandler = new Action<Obbevo.DebugPrinter.LogLevel, string>(new Obbevo.DebugPrinter.LogTarget().Invoke);
        profileBeginHandler = new Action<string>(new Obbevo.DebugProfiler.ProfileBeginTarget().Invoke);
        profileEndHandler = new Action(new Obbevo.DebugProfiler.ProfileEndTarget().Invoke);
    }

    [Serializable]
    internal sealed class FormatterBinding : FSharpFunc<int, string>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<int, string> inner;

        [DebuggerNonUserCode]
        internal FormatterBinding(FSharpFunc<int, string> inner)
        {
            this.inner = inner;
        }

        public override string Invoke(int arg20)
        {
            // Passes the argument through unchanged, so the binding returns exactly what inner
            // returns.
            return this.inner.Invoke(arg20);
        }
    }

    [Serializable]
    internal sealed class FormatterFactory : FSharpFunc<string, FSharpFunc<int, string>>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<string, FSharpFunc<int, string>> formatter;

        [DebuggerNonUserCode]
        internal FormatterFactory(FSharpFunc<string, FSharpFunc<int, string>> formatter)
        {
            this.formatter = formatter;
        }

        public override FSharpFunc<int, string> Invoke(string arg10)
        {
            FSharpFunc<int, string> closure = this.formatter.Invoke(arg10);
            return new FormatterBinding(closure);
        }
    }

    [Serializable]
    internal sealed class HandleCreatorFactory<a> : FSharpFunc<Unit, Obbevo.HandleCreator<a>>
    {
        [DebuggerNonUserCode]
        internal HandleCreatorFactory()
        {
        }

        public override Obbevo.HandleCreator<a> Invoke(Unit _arg1)
        {
            // Each call creates a new instance, so every creator starts with its counter at 0,
            // independent of the others.
            return new Obbevo.HandleCreator<a>();
        }
    }
  }
}
