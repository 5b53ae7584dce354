using System;

/// <summary>
/// Guards code that must not run again while it is running (a tick during loop start-up, or a
/// start-up triggered from inside a tick): Lock throws InvalidOperationException when the lock is
/// already held; disposing the returned object releases it.
/// </summary>
public sealed class ReentryLocker
{
    bool locked;

    public IDisposable Lock()
    {
        if (locked) throw new InvalidOperationException("reentered locked code");
        locked = true;
        return new Releaser(this);
    }

    sealed class Releaser : IDisposable
    {
        ReentryLocker owner;
        public Releaser(ReentryLocker owner) { this.owner = owner; }
        public void Dispose()
        {
            if (owner != null) owner.locked = false;
            owner = null;
        }
    }
}
