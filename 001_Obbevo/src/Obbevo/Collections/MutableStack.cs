/*
 * Wraps a Stack<T> for F# callers. Peek and Pop pass straight through and throw on an empty stack,
 * while TryPeek returns None instead. PushMany loads a whole sequence by pushing it back to front,
 * and enumeration runs from the top down.
 */
namespace Obbevo.Collections
{
  using System;
  using System.Collections.Generic;
  using Microsoft.FSharp.Core;
  using Microsoft.FSharp.Collections;

  [Serializable]
  [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
  public partial class MutableStack<T> : IEnumerable<T>
  {
    internal Stack<T> contents;

    public bool IsEmpty
    {
      get
      {
        return this.contents.Count == 0;
      }
    }

    public void Push(T v)
    {
      this.contents.Push(v);
    }

    public void PushMany(FSharpList<T> seq)
    {
      Stack<T> contents = this.contents;
      // Reverses the list and feeds each element, last first, to a PushAction built over this same
      // Stack instance.
      ListModule.Iterate<T>(new Serialization.Closures.PushAction<T>(contents), ListModule.Reverse<T>(seq));
    }

    public void PushMany(T[] seq)
    {
      int index;
      // Walks from the last index down, so seq[0] is pushed last and ends on top: for [a; b; c],
      // Pop returns a, then b, then c.
      for (index = seq.Length - 1; index >= 0; --index)
        this.contents.Push(seq[index]);
    }

    public T Peek
    {
      get
      {
        return this.contents.Peek();
      }
    }

    public FSharpOption<T> TryPeek
    {
      get
      {
        // A null FSharpOption is F#'s None, so an empty stack yields None rather than the
        // InvalidOperationException that Peek would throw.
        return this.contents.Count > 0 ? FSharpOption<T>.Some(this.contents.Peek()) : null;
      }
    }

    public T Pop()
    {
      return this.contents.Pop();
    }

    /// <summary>
    /// Top element first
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
