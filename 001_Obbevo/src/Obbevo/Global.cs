/*
 * Provides helpers that convert between Nullable and F# options, supply defaults for missing
 * values and test for null through an object cast.
 */
using System;
using Microsoft.FSharp.Core;

namespace Obbevo
{
  [AutoOpen]
  public static class Global
  {
    public static A defaultArgN<A>(Nullable<A> x, A v) where A : struct
    {
      return x.HasValue ? x.Value : v;
    }

    public static FSharpOption<A> nullable2option<A>(Nullable<A> x) where A : struct
    {
      return x.HasValue ? FSharpOption<A>.Some(x.Value) : (FSharpOption<A>) null;
    }

    public static Nullable<A> option2nullable<A>(FSharpOption<A> x) where A : struct
    {
      if (x != null)
      {
        A a = x.Value;
        return new Nullable<A>(a);
      }
      Nullable<A> nullable2 = default (Nullable<A>);
      return nullable2;
    }

    public static bool isNull<A>(A x)
    {
      // Casting to object boxes value types, so a plain struct value is never null here, while a
      // null reference or an empty Nullable gives true.
      return (object) (object) x == null;
    }

    public static bool isNotNull<A>(A x)
    {
      return (object) (object) x != null;
    }

    public static bool equalsN<A>(A x, A y)
    {
      bool flag1 = (object) x == null;
      bool flag2 = (object) y == null;
      if (flag1 != flag2)
        return false;
      // Two nulls are equal and a null against a value is unequal; only when both sides are
      // non-null does F# generic equality decide.
      return flag1 || LanguagePrimitives.GenericEquality<A>(x, y);
    }
  }
}
