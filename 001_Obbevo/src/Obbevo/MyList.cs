/*
 * Builds immutable F# lists from mutable lists by consing elements from the back toward the front,
 * so the result keeps the source order.
 */
using System.Collections.Generic;
using Microsoft.FSharp.Collections;

namespace Obbevo
{
  public static class MyList
  {
    public static FSharpList<A> ofMutableList<A>(List<A> lst)
    {
      FSharpList<A> list1 = FSharpList<A>.Empty;
      int num1;
      int num2 = lst.Count - 1;
      for (num1 = 0; num1 <= num2; ++num1)
        list1 = FSharpList<A>.Cons(lst[num2 - num1], list1);
      return list1;
    }

    public static FSharpList<A> ofMutableListRange<A>(List<A> lst, int start, int end_)
    {
      FSharpList<A> list1 = FSharpList<A>.Empty;
      int num1;
      int num2 = end_ - 1;
      for (num1 = start; num1 <= num2; ++num1)
        list1 = FSharpList<A>.Cons(lst[num2 - num1 + start], list1);
      return list1;
    }
  }
}
