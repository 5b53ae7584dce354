using static Obbevo.IO.Json;

namespace Obbevo.Scripting
{
  public static partial class JsonLoad
  {
    public static JsonValue jMakeInt(int x) => JsonValue.NewInt(x);

    /// <summary>An int that must not be negative (counts, priorities).</summary>
    public static int asUint(JsonValue j)
    {
      int n = asInt(j);
      if (n < 0) throw new TypeMismatchException(j, "non-negative int", "Negative number", null);
      return n;
    }

    /// <summary>An int read where null was already handled (nullable/optional loaders).</summary>
    public static int asIntM(JsonValue j) => asInt(j);
  }
}
