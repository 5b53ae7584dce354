using System.Collections.Generic;

namespace Obbevo
{
  public partial class HandleCollection<a, k>
  {
    /// <summary>Keys are told apart by comparer (the game passes reference identity for its objects).</summary>
    public HandleCollection(IEqualityComparer<k> comparer)
    {
      handleCreators = new Dictionary<k, HandleCreator<a>>(comparer);
    }
  }
}
