using System.Collections.Generic;
using Microsoft.FSharp.Core;

namespace Obbevo
{
  /// <summary>Helpers for mutable lists.</summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class MyMList
  {
    /// <summary>Makes tgt hold the items of src, in order.</summary>
    public static void copyTo<T>(List<T> src, List<T> tgt)
    {
      tgt.Clear();
      tgt.AddRange(src);
    }
  }
}
