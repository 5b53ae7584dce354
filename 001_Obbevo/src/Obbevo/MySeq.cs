/*
 * Offers sequence helpers built on F# folds. duplicates threads a HashSet through the fold: the
 * set records each first sighting, and every later repeat is consed onto the accumulator.
 * histogram folds the values into an immutable map from each value to its count.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Obbevo
{
  public static class MySeq
  {
    public static IEnumerable<A> duplicates<A>(IEnumerable<A> seq)
    {
      HashSet<A> set = new HashSet<A>();
      FSharpList<A> list_1 =
        SeqModule.Fold<A, FSharpList<A>>(new MySeq.DuplicateCollector<A>(set), FSharpList<A>.Empty, seq);
      // Distinct collapses repeated repeats: [a; b; a; a] collects a twice and returns just a.
      // Consing reverses the order, so [x; y; x; y] yields y and then x.
      return (IEnumerable<A>) SeqModule.Distinct<A>((IEnumerable<A>) list_1);
    }

    public static FSharpMap<A, int> histogram<A>(IEnumerable<A> seq)
    {
      return SeqModule.Fold<A, FSharpMap<A, int>>(new MySeq.HistogramAccumulator<A>(), MapModule.Empty<A, int>(), seq);
    }

    [Serializable]
    internal sealed class DuplicateCollector<A> : OptimizedClosures.FSharpFunc<FSharpList<A>, A, FSharpList<A>>
    {
      public HashSet<A> set;

      [DebuggerNonUserCode]
      internal DuplicateCollector(HashSet<A> set)
      {
        this.set = set;
      }

      public override FSharpList<A> Invoke(FSharpList<A> acc, A elem)
      {
        // HashSet.Add returns false for a value already present, which is what marks a repeat.
        return this.set.Add(elem) ? acc : FSharpList<A>.Cons(elem, acc);
      }
    }

    [Serializable]
    internal sealed class HistogramAccumulator<A> : OptimizedClosures.FSharpFunc<FSharpMap<A, int>, A, FSharpMap<A, int>>
    {
      [DebuggerNonUserCode]
      internal HistogramAccumulator()
      {
      }

      public override FSharpMap<A, int> Invoke(FSharpMap<A, int> m, A x)
      {
        // A missing key starts the count at 1, and an existing count is incremented; Add then
        // replaces the old entry. For [a; a; b] the map ends with a at 2 and b at 1.
        FSharpOption<int> fsharpOption = MapModule.TryFind<A, int>(x, m);
        int num;
        if (fsharpOption != null)
        {
          FSharpOption<int> valOption = fsharpOption;
          num = valOption.Value + 1;
        }
        else
          num = 1;
        int Item2 = num;
        return m.Add(x, Item2);
      }
    }
  }
}
