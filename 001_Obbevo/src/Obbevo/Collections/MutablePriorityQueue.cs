/*
 * Keeps items in an unsorted list. Enqueue only appends, and Dequeue asks Peek which item to hand
 * out and then deletes it from the list, so no order is kept on insert. Filter prunes the list in
 * place, and enumeration returns the raw list in insertion order.
 */
namespace Obbevo.Collections
{
  using System;
  using System.Collections.Generic;
  using Microsoft.FSharp.Core;
  using Microsoft.FSharp.Collections;

  [Serializable]
  [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
  public partial class MutablePriorityQueue<T> : IEnumerable<T>
  {
    internal FSharpFunc<T, int> evaluator;
    internal List<T> contents;

    public bool IsEmpty
    {
      get
      {
        return this.contents.Count == 0;
      }
    }

    public void Enqueue(T t)
    {
      this.contents.Add(t);
    }

    public T Dequeue()
    {
      MutablePriorityQueue<T> queue = this;
      T peek = queue.Peek;
      // List.Remove deletes only the first entry equal to peek under default equality, so a
      // duplicate stays queued for a later Dequeue.
      int num = queue.contents.Remove(peek) ? 1 : 0;
      return peek;
    }

    public void Filter(FSharpFunc<T, bool> pred)
    {
      // RemovePredicate adapts the F# function to a Predicate<T>, and RemoveAll drops every
      // element it matches.
      int num = this.contents.RemoveAll(new Predicate<T>(new Serialization.Closures.RemovePredicate<T>(pred).Invoke));
    }

    /// <summary>
    /// Full unfiltered contents. Not sorted
    /// </summary>
    IEnumerator<T> System.Collections.Generic.IEnumerable<T>.GetEnumerator()
    {
      return (IEnumerator<T>)this.contents.GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return (System.Collections.IEnumerator)this.contents.GetEnumerator();
    }
  }
}
