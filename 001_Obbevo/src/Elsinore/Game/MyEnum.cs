using System;
using Microsoft.FSharp.Core;

namespace Elsinore.Game
{
  /// <summary>Typed helpers over System.Enum.</summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class MyEnum
  {
    /// <summary>Every member in value order; an enum whose values run from zero without gaps can
    /// size arrays indexed by (int)value with values&lt;T&gt;().Length.</summary>
    public static T[] values<T>() where T : struct, Enum => (T[])Enum.GetValues(typeof(T));

    /// <summary>The member named text, ignoring case; a number or unknown name throws
    /// ArgumentException.</summary>
    public static T parse<T>(string text) where T : struct, Enum
    {
      T value;
      int ignored;
      if (int.TryParse(text, out ignored) || !Enum.TryParse(text, true, out value))
        throw new ArgumentException("'" + text + "' is not a " + typeof(T).Name + "; expected one of " + string.Join(", ", Enum.GetNames(typeof(T))), "text");
      return value;
    }
  }
}
