namespace Obbevo
{
  public static partial class DebugProfiler
  {
    /// <summary>Opens a named profiling section; every Begin needs one End.</summary>
    public static void Begin(string name) => profileBeginAction.Invoke(name);

    public static void End() => profileEndAction.Invoke();
  }
}
