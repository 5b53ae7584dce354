/*
 * Looks up a public property, field or method by name on a type, trying the type itself first and
 * then each interface it implements. Each lookup kind is an F# function object that returns null
 * when nothing is found, and `OptionalLookup` turns such results into options. The public lookups
 * are wrapped in profiler begin/end calls, and `finally` keeps them paired even if reflection
 * throws.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using System;
using System.Reflection;
using static Obbevo.DebugProfiler;

namespace Obbevo.Scripting
{
    public static class Reflection
    {
        /// <summary>
        /// A null result from the type itself counts as not found. The search then moves to
        /// `GetInterfaces()` and returns the first interface whose lookup is non-null. If none
        /// matches, the result is None, which is represented as null.
        /// </summary>
        internal static FSharpOption<T> lookupMember<T>(FSharpFunc<Type, T> fn, Type typ) where T : class => fn.Invoke(typ) is T found
            ? FSharpOption<T>.Some(found)
            : ArrayModule.TryPick(new OptionalLookup<T>(fn), typ.GetInterfaces());

        public static Tuple<FSharpOption<PropertyInfo>, FSharpOption<FieldInfo>> getPropertyOrField(Type typ, string name)
        {
            profileBeginAction("getPropertyOrField");
            try
            {
                // None is null, so it fails the type pattern and control falls through to the
                // field lookup. At most one side of the tuple is Some, and both are None when
                // neither a property nor a field matches.
                return lookupMember(new PropertyLookup(name), typ) is FSharpOption<PropertyInfo> t1
                    ? new Tuple<FSharpOption<PropertyInfo>, FSharpOption<FieldInfo>>(FSharpOption<PropertyInfo>.Some(t1.Value), null)
                    : new Tuple<FSharpOption<PropertyInfo>, FSharpOption<FieldInfo>>(null, lookupMember(new FieldLookup(name), typ));
            }
            finally
            {
                profileEndAction();
            }
        }

        public static FSharpOption<MethodInfo> getMethod(Type typ, string name)
        {
            profileBeginAction(nameof(getMethod));
            try
            {
                // Only the name is passed to `GetMethod`, so a name with several overloads throws
                // `AmbiguousMatchException` rather than returning None.
                return lookupMember(new MethodLookup(name), typ);
            }
            finally
            {
                profileEndAction();
            }
        }

        /// <summary>
        /// The type parameter named `Attribute` shadows `System.Attribute`. Inheritance is ignored
        /// (`false`), and only the first matching attribute is returned.
        /// </summary>
        public static FSharpOption<Attribute> attributeOf<Attribute>(MemberInfo m) => m.GetCustomAttributes(typeof(Attribute), false) is var attrs && attrs.Length > 0 ? FSharpOption<Attribute>.Some(LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Attribute>(attrs[0])) : null;

        [Serializable]
        internal sealed class OptionalLookup<T> : FSharpFunc<System.Type, FSharpOption<T>> where T : class
        {
            public FSharpFunc<System.Type, T> fn;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal OptionalLookup(FSharpFunc<System.Type, T> fn)
            {
                this.fn = fn;
            }

            /// <summary>
            /// Wraps each non-null result in Some so that `TryPick` stops at the first interface
            /// that matches.
            /// </summary>
            public override FSharpOption<T> Invoke(System.Type i) => fn.Invoke(i) is var pattern_result && pattern_result != null ? FSharpOption<T>.Some(pattern_result) : null;
        }

        [Serializable]
        internal sealed class PropertyLookup : FSharpFunc<Type, PropertyInfo>
        {
            public string name;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal PropertyLookup(string name)
            {
                this.name = name;
            }

            public override PropertyInfo Invoke(Type t) => t.GetProperty(name);
        }

        [Serializable]
        internal sealed class FieldLookup : FSharpFunc<Type, FieldInfo>
        {
            public string name;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal FieldLookup(string name)
            {
                this.name = name;
            }

            public override FieldInfo Invoke(Type t) => t.GetField(name);
        }

        [Serializable]
        internal sealed class MethodLookup : FSharpFunc<Type, MethodInfo>
        {
            public string name;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal MethodLookup(string name)
            {
                this.name = name;
            }

            public override MethodInfo Invoke(Type t) => t.GetMethod(name);
        }
    }
}
