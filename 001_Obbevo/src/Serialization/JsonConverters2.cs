/*
 * Holds four closure classes with the same body: each passes a context and a statement to
 * Interpretation.execute and returns its result. Because they derive from
 * OptimizedClosures.FSharpFunc, a caller can supply both arguments in one call instead of applying
 * them one at a time. None of them holds any state, so a single instance can be reused for any
 * number of statements.
 */
using System;
using Microsoft.FSharp.Core;
using Obbevo.Scripting;

namespace Serialization
{
    /// <summary>The statement executors the interpreter's run loops take: each runs one statement
    /// in the context (one class per caller, as F# makes one closure per use).</summary>
    internal static class JsonConverters2
    {
        [Serializable]
        internal sealed class ExecuteStatement : OptimizedClosures.FSharpFunc<Interpretation.Context, Ast.Statement, Interpretation.Result>
        {
            /// <summary>
            /// Passes both arguments straight to Interpretation.execute, so a statement runs
            /// exactly as a direct call would run it.
            /// </summary>
            public override Interpretation.Result Invoke(Interpretation.Context c, Ast.Statement s) { return Interpretation.execute(c, s); }
        }

        [Serializable]
        internal sealed class ExecuteStatementAlt : OptimizedClosures.FSharpFunc<Interpretation.Context, Ast.Statement, Interpretation.Result>
        {
            /// <summary>
            /// Has the same body as ExecuteStatement, so swapping one of these classes for another
            /// changes no behaviour.
            /// </summary>
            public override Interpretation.Result Invoke(Interpretation.Context c, Ast.Statement s) { return Interpretation.execute(c, s); }
        }

        [Serializable]
        internal sealed class ExecuteStatementCopy : OptimizedClosures.FSharpFunc<Interpretation.Context, Ast.Statement, Interpretation.Result>
        {
            public override Interpretation.Result Invoke(Interpretation.Context c, Ast.Statement s) { return Interpretation.execute(c, s); }
        }

        /// <summary>
        /// Runs every kind of statement through Interpretation.execute, exactly as the other three
        /// classes do.
        /// </summary>
        [Serializable]
        internal sealed class ActionOnlyExecutor : OptimizedClosures.FSharpFunc<Interpretation.Context, Ast.Statement, Interpretation.Result>
        {
            public override Interpretation.Result Invoke(Interpretation.Context c, Ast.Statement s) { return Interpretation.execute(c, s); }
        }
    }
}
