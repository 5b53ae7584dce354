using System;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using static Obbevo.Scripting.Ast;
using TextLocation = Obbevo.IO.TextLocation;

namespace Obbevo.Scripting
{
    static partial class Interpretation
    {
        /// <summary>Raises a runtime error at the script location; it never returns, the type
        /// parameter only lets it stand where a value is expected.</summary>
        internal static a runtimeError<a>(ErrorCode code, TextLocation loc, string msg)
        {
            throw new ScriptingException(new RuntimeError((int)code, loc, msg, null));
        }

        internal static a runtimeErrorWithInner<a>(ErrorCode code, TextLocation loc, string msg, Exception inner)
        {
            throw new ScriptingException(new RuntimeError((int)code, loc, msg, inner));
        }

        /// <summary>Evaluates a two-operand and (isAnd) or or: the right side runs only when the left
        /// side does not already decide the result. Both sides must be booleans.</summary>
        internal static object shortCircuit(Context c, Expression lhs, Expression rhs, bool isAnd)
        {
            var l = evaluate(c, lhs);
            if (!(l is bool))
                return runtimeError<object>(ErrorCode.TypeMismatch, lhs.meta.location, "Invalid arguments to operator");
            if ((bool)l != isAnd)
                return l;
            var r = evaluate(c, rhs);
            if (!(r is bool))
                return runtimeError<object>(ErrorCode.TypeMismatch, rhs.meta.location, "Invalid arguments to operator");
            return r;
        }
    }

    public partial class Interpreter
    {
        /// <summary>An interpreter over the scenes of a program, found by name (names must differ).</summary>
        public Interpreter(Scene[] scenes)
        {
            this.scenes = new Dictionary<string, Scene>();
            foreach (var scene in scenes)
                this.scenes.Add(scene.name, scene);
        }
    }
}
