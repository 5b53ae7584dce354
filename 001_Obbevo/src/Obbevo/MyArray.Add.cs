using Microsoft.FSharp.Core;

namespace Obbevo
{
  public static partial class MyArray
  {
    /// <summary>A new array: arr followed by x (arr itself is left as it is).</summary>
    public static a[] add<a>(a[] arr, a x)
    {
      var result = new a[arr.Length + 1];
      arr.CopyTo(result, 0);
      result[arr.Length] = x;
      return result;
    }

    internal sealed partial class OptionIdentity<b>
    {
      public override FSharpOption<b> Invoke(FSharpOption<b> x) => x;
    }
  }
}
