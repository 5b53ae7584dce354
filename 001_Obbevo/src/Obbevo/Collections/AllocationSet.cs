using System.Collections.Generic;

namespace Obbevo.Scripting
{
  public static partial class CodeGenerator
  {
    public partial class AllocationSet
    {
      /// <summary>Equal objects (by Equals) share one index.</summary>
      public AllocationSet()
      {
        mapping = new Dictionary<object, int>();
      }
    }
  }
}
