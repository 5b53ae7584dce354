using System;
using System.Collections.Generic;
using Microsoft.FSharp.Core;

namespace Serialization
{
    /// <summary>
    /// Function values for the mutable collections: the test MutablePriorityQueue.Filter removes by,
    /// and the push MutableStack.PushMany applies to each element.
    /// </summary>
    internal static class Closures
    {
        [Serializable]
        internal sealed class RemovePredicate<T> : FSharpFunc<T, bool>
        {
            public FSharpFunc<T, bool> pred;

            internal RemovePredicate(FSharpFunc<T, bool> pred)
            {
                this.pred = pred;
            }

            /// <summary>
            /// Filter keeps the elements pred accepts, so an element is removed when pred rejects it.
            /// </summary>
            public override bool Invoke(T x)
            {
                return !pred.Invoke(x);
            }
        }

        [Serializable]
        internal sealed class PushAction<T> : FSharpFunc<T, Unit>
        {
            public Stack<T> contents;

            internal PushAction(Stack<T> contents)
            {
                this.contents = contents;
            }

            public override Unit Invoke(T x)
            {
                contents.Push(x);
                return null;
            }
        }
    }
}
