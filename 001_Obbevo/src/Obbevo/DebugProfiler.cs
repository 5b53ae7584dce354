/*
 * Wraps the profiling begin and end callbacks held in Callbacks, whose defaults do nothing.
 * Profile calls the begin action, runs the function, then calls the end action in a finally block,
 * so each begin is matched by an end even when the function throws. The Profiler struct gives the
 * same pairing through a using block. Its constructor calls begin and sets used, and Dispose calls
 * end only while used is true. All of its equality, comparison and hash members work on that
 * single flag.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;
using Serialization;

namespace Obbevo
{
  public static partial class DebugProfiler
  {
    [CompilationMapping(SourceConstructFlags.Value)]
    public static Action<string> profileBeginAction
    {
      get
      {
        return Callbacks.profileBeginHandler;
      }
      set
      {
        Callbacks.profileBeginHandler = value;
      }
    }

    [CompilationMapping(SourceConstructFlags.Value)]
    public static Action profileEndAction
    {
      get
      {
        return Callbacks.profileEndHandler;
      }
      set
      {
        Callbacks.profileEndHandler = value;
      }
    }

    public static A Profile<A>(string n, FSharpFunc<Unit, A> f)
    {
      try
      {
        // Begin is called inside the try, so the end action runs even if begin itself throws.
        DebugProfiler.profileBeginAction.Invoke(n);
        return f.Invoke((Unit) null);
      }
      finally
      {
        DebugProfiler.profileEndAction.Invoke();
      }
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.Closure)]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal sealed class ProfileBeginTarget
    {
      internal void Invoke(string _arg1)
      {
      }
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.Closure)]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal sealed class ProfileEndTarget
    {
      internal void Invoke()
      {
      }
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public struct Profiler : IEquatable<DebugProfiler.Profiler>, IStructuralEquatable, IComparable<DebugProfiler.Profiler>, IComparable, IStructuralComparable, IDisposable
    {
      /// <summary>
      /// True only for a Profiler built with the name constructor and not yet disposed;
      /// default(Profiler) has it false, so disposing that value calls nothing.
      /// </summary>
      internal bool used;

      public int CompareTo(DebugProfiler.Profiler obj)
      {
        ref DebugProfiler.Profiler local = ref obj;
        bool flag1 = this.used;
        bool flag2 = local.used;
        // False sorts before true: comparing an unused profiler with an active one returns -1, and
        // equal flags return 0.
        if ((flag1 ? 1 : 0) < (flag2 ? 1 : 0))
          return -1;
        return (flag1 ? 1 : 0) > (flag2 ? 1 : 0) ? 1 : 0;
      }

      public int CompareTo(object obj)
      {
        // The cast throws when obj is not a Profiler, and unboxing null throws as well.
        return this.CompareTo((DebugProfiler.Profiler) obj);
      }

      public int CompareTo(object obj, IComparer comp)
      {
        DebugProfiler.Profiler objB = (DebugProfiler.Profiler) obj;
        ref DebugProfiler.Profiler local = ref objB;
        bool flag1 = this.used;
        bool flag2 = local.used;
        if ((flag1 ? 1 : 0) < (flag2 ? 1 : 0))
          return -1;
        return (flag1 ? 1 : 0) > (flag2 ? 1 : 0) ? 1 : 0;
      }

      public int GetHashCode(IEqualityComparer comp)
      {
        int num = 0;
        // Since num is zero, its shift terms add nothing, and the hash is the constant plus 1 when
        // used is set or plus 0 when it is not.
        return -1640531527 + ((this.used ? 1 : 0) + ((num << 6) + (num >> 2)));
      }

      public override int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      public bool Equals(object obj, IEqualityComparer comp)
      {
        // An object of any other type is reported unequal rather than throwing.
        if (!LanguagePrimitives.IntrinsicFunctions.TypeTestGeneric<DebugProfiler.Profiler>(obj))
          return false;
        DebugProfiler.Profiler profiler = (DebugProfiler.Profiler) obj;
        ref DebugProfiler.Profiler local = ref profiler;
        return this.used == local.used;
      }

      public Profiler(string name)
        : this()
      {
        // Begin runs before used is set, so if the begin action throws, no Profiler value is
        // produced that would later call end.
        DebugProfiler.profileBeginAction.Invoke(name);
        this.used = true;
      }

      void IDisposable.Dispose()
      {
        if (!this.used)
          return;
        DebugProfiler.profileEndAction.Invoke();
        // Clearing the flag makes a second Dispose of the same value do nothing; struct copies
        // each carry their own flag.
        this.used = false;
      }

      public bool Equals(DebugProfiler.Profiler obj)
      {
        ref DebugProfiler.Profiler local = ref obj;
        return this.used == local.used;
      }

      public override bool Equals(object obj)
      {
        if (!LanguagePrimitives.IntrinsicFunctions.TypeTestGeneric<DebugProfiler.Profiler>(obj))
          return false;
        DebugProfiler.Profiler profiler = (DebugProfiler.Profiler) obj;
        DebugProfiler.Profiler obj1 = profiler;
        ref DebugProfiler.Profiler local = ref obj1;
        return this.used == local.used;
      }
    }
  }
}
