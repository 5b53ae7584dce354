using System;
using Obbevo;

/// <summary>
/// A profiler sample for a using block: opens the named sample, lets Begin/End nest sub-samples
/// inside it, and on Dispose closes whatever is still open (an early return may leave a Begin
/// without its End) and then the sample itself.
/// </summary>
public sealed class SamplingGuard : IDisposable
{
    int open;

    public SamplingGuard(string name) { Begin(name); }

    public void Begin(string name)
    {
        DebugProfiler.Begin(name);
        open++;
    }

    public void End()
    {
        if (open == 0) return;
        DebugProfiler.End();
        open--;
    }

    public void Dispose()
    {
        while (open > 0) End();
    }
}
