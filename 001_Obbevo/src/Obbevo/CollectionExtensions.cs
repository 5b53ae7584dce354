/*
 * Adds helpers that cut the tail off a list and turn dictionary lookups into F# options.
 */
using System.Collections.Generic;
using Microsoft.FSharp.Core;

namespace Obbevo
{
  [AutoOpen]
  public static class CollectionExtensions
  {
    public static void TruncateFrom<T>(List<T> x, int startIdx)
    {
      // Removes every element from startIdx to the end; a startIdx equal to Count removes nothing,
      // and a value below 0 or above Count throws.
      x.RemoveRange(startIdx, x.Count - startIdx);
    }

    public static FSharpOption<TValue> TryGetOption<TKey, TValue>(IDictionary<TKey, TValue> x, TKey key)
    {
      TValue local;
      TValue local1 = default (TValue);
      local = local1;
      // A missing key returns null, which is how F# represents None.
      return x.TryGetValue(key, out local) ? FSharpOption<TValue>.Some(local) : (FSharpOption<TValue>) null;
    }
  }
}
