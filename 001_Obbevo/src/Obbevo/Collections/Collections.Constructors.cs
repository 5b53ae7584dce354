using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.FSharp.Core;

namespace Obbevo.Collections
{
  public partial class MutableStack<T>
  {
    /// <summary>The first item of seq ends on top, so statements pop in their written order.</summary>
    public MutableStack(IEnumerable<T> seq)
    {
      contents = new Stack<T>(seq.Reverse());
    }
  }

  public partial class MutablePriorityQueue<T>
  {
    /// <summary>The item with the lowest evaluator score comes out first.</summary>
    public MutablePriorityQueue(FSharpFunc<T, int> evaluator)
    {
      this.evaluator = evaluator;
      contents = new List<T>();
    }

    /// <summary>The lowest-scoring item, the earliest added among equals. Throws when empty.</summary>
    public T Peek
    {
      get
      {
        if (contents.Count == 0) throw new InvalidOperationException("The priority queue is empty.");
        T best = contents[0];
        int bestScore = evaluator.Invoke(best);
        for (int i = 1; i < contents.Count; i++)
        {
          int score = evaluator.Invoke(contents[i]);
          if (score < bestScore) { best = contents[i]; bestScore = score; }
        }
        return best;
      }
    }
  }

  public partial class RingBuffer<T>
  {
    public RingBuffer(int length)
    {
      buffer = new T[length];
      start = -1;
      end_ = 0;
    }

    /// <summary>Items held, at most the length; once full the newest overwrite the oldest.</summary>
    public int Count => start == -1 ? 0 : start < end_ ? end_ - start : buffer.Length - start + end_;
  }
}
