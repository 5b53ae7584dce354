using System;
using System.Collections.Generic;
using Microsoft.FSharp.Core;

namespace Obbevo
{
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class MyDict
  {
    /// <summary>The value under key; KeyNotFoundException naming the key when there is none.</summary>
    public static V find<K, V>(Dictionary<K, V> d, K key)
    {
      if (d.TryGetValue(key, out V v)) return v;
      throw new KeyNotFoundException($"The key '{key}' was not present in the dictionary.");
    }

    /// <summary>The value under key, first adding mk() when the key is missing.</summary>
    public static V getAddDefaultFn<K, V>(Dictionary<K, V> d, K key, FSharpFunc<Unit, V> mk)
    {
      if (!d.TryGetValue(key, out V v)) d[key] = v = mk.Invoke(null);
      return v;
    }

    /// <summary>A dictionary of the pairs; a repeated key throws ArgumentException.</summary>
    public static Dictionary<K, V> ofSeq<K, V>(IEnumerable<Tuple<K, V>> pairs)
    {
      var d = new Dictionary<K, V>();
      foreach (var p in pairs) d.Add(p.Item1, p.Item2);
      return d;
    }

    /// <summary>Each item under key(item); a repeated key throws ArgumentException.</summary>
    public static Dictionary<b, a> ofArrayWithKey<a, b>(FSharpFunc<a, b> key, a[] arr)
    {
      var d = new Dictionary<b, a>(arr.Length);
      foreach (var x in arr) d.Add(key.Invoke(x), x);
      return d;
    }
  }
}
