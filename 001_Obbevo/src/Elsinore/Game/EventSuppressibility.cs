/*
 * Models an event's suppressibility as a closed three-case union: Insuppressible, ProofRequired
 * carrying an int, and NoProofRequired. The case rank (0, 1, 2 in that order) drives comparison,
 * equality and hashing. Only ProofRequired's integer is looked at beyond the rank. Parse maps a
 * JSON integer or boolean onto a case and ToJson maps back the same way: an integer means
 * ProofRequired, true means Insuppressible and false means NoProofRequired. The nested proxy
 * classes only shape what a debugger shows.
 */
namespace Elsinore.Game {
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Diagnostics;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using static Obbevo.IO.Json;
  using Obbevo.Scripting;
  using Microsoft.FSharp.Collections;
  using Microsoft.FSharp.Core;

  [Serializable]
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public abstract class EventSuppressibility : IEquatable<EventSuppressibility>, IStructuralEquatable, IComparable<EventSuppressibility>, IComparable, IStructuralComparable {
    /// <summary>
    /// This is the one shared instance for the payload-free case, and the Insuppressible property
    /// returns it on every call.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly EventSuppressibility _unique_Insuppressible = new _Insuppressible();

    /// <summary>
    /// The internal constructor limits subclasses to this assembly, so the nested case classes are
    /// the only shown ones.
    /// </summary>
    [DebuggerNonUserCode]
    internal EventSuppressibility() {
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
    public static EventSuppressibility Insuppressible => _unique_Insuppressible;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsInsuppressible => this is _Insuppressible;

    /// <summary>
    /// Allocates a fresh case object on each call, unlike the two payload-free cases, which reuse
    /// shared instances.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
    public static EventSuppressibility NewProofRequired(int item) => new ProofRequired(item);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsProofRequired => this is ProofRequired;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly EventSuppressibility _unique_NoProofRequired = new _NoProofRequired();

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
    public static EventSuppressibility NoProofRequired => _unique_NoProofRequired;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsNoProofRequired => this is _NoProofRequired;

    /// <summary>
    /// The numbering matches the CompilationMapping case indexes and the num1/num2 ranks computed
    /// inside CompareTo, Equals and GetHashCode.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public int Tag => this is _NoProofRequired ? 2 : this is ProofRequired ? 1 : 0;

    /// <summary>
    /// Builds the debugger display string with the "%+0.8A" printf format.
    /// </summary>
    [SpecialName]
    [DebuggerNonUserCode]
    internal object __DebugDisplay()
      => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<EventSuppressibility, string>>(new PrintfFormat<FSharpFunc<EventSuppressibility, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

    public override string ToString()
      => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<EventSuppressibility, string>>(new PrintfFormat<FSharpFunc<EventSuppressibility, string>, Unit, string, string, EventSuppressibility>("%+A")).Invoke(this);

    /// <summary>
    /// Orders by case rank first: Insuppressible (0) &lt; any ProofRequired (1) &lt;
    /// NoProofRequired (2). So Insuppressible against NoProofRequired returns 0 - 2 = -2. Two
    /// ProofRequired values compare by their integers, so 3 against 5 gives a negative result.
    /// </summary>
    public int CompareTo(EventSuppressibility obj) {
      if (this != null) {
        if (obj != null) {
          int num1;
          EventSuppressibility eventSuppressibility1 = this;
          num1 = !(eventSuppressibility1 is _NoProofRequired) ? (!(eventSuppressibility1 is ProofRequired) ? 0 : 1) : 2;
          int num2;
          EventSuppressibility eventSuppressibility2 = obj;
          num2 = !(eventSuppressibility2 is _NoProofRequired) ? (!(eventSuppressibility2 is ProofRequired) ? 0 : 1) : 2;
          // Equal ranks mean the same case. Both casts run only when that case is ProofRequired,
          // so they cannot fail, and the payload-free cases are simply equal.
          if (num1 == num2)
            return !(this is ProofRequired) ? 0 : LanguagePrimitives.GenericComparer.Compare(((ProofRequired) (object) this).item, ((ProofRequired) (object) obj).item);
          return num1 - num2;
        }
        return 1;
      }
      return obj == null ? 0 : -1;
    }

    public int CompareTo(object obj) => CompareTo((EventSuppressibility) obj);

    /// <summary>
    /// Uses the same rank-then-payload ordering as the typed CompareTo, with the comparer argument
    /// unused. The cast throws for a non-null argument of another type.
    /// </summary>
    public int CompareTo(object obj, IComparer comp) {
      EventSuppressibility eventSuppressibility = (EventSuppressibility) obj;
      if (this != null) {
        if ((EventSuppressibility) obj != null) {
          int num1;
          EventSuppressibility eventSuppressibility1 = this;
          num1 = !(eventSuppressibility1 is _NoProofRequired) ? (!(eventSuppressibility1 is ProofRequired) ? 0 : 1) : 2;
          int num2;
          EventSuppressibility eventSuppressibility2 = eventSuppressibility;
          num2 = !(eventSuppressibility2 is _NoProofRequired) ? (!(eventSuppressibility2 is ProofRequired) ? 0 : 1) : 2;
          if (num1 == num2)
            return !(this is ProofRequired) ? 0 : ((ProofRequired) (object) this).item.CompareTo(((ProofRequired) (object) eventSuppressibility).item);
          return num1 - num2;
        }
        return 1;
      }
      return (EventSuppressibility) obj == null ? 0 : -1;
    }

    /// <summary>
    /// ProofRequired(n) hashes to -1640531527 + n + 64, because h = 1 gives (1 &lt;&lt; 6) + (1
    /// &gt;&gt; 2) = 64. The payload-free cases return their rank: 0 for Insuppressible and 2 for
    /// NoProofRequired. The rank expression below cannot yield 1, since ProofRequired has already
    /// returned.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) {
      if (this != null) {
        int h = 1;
        if (this is ProofRequired)
          return -1640531527 + (((ProofRequired) (object) this).item + ((h << 6) + (h >> 2)));
        EventSuppressibility eventSuppressibility = this;
        return !(eventSuppressibility is _NoProofRequired) ? (!(eventSuppressibility is ProofRequired) ? 0 : 1) : 2;
      }
      return 0;
    }

    public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

    /// <summary>
    /// Returns true when the ranks match and, for ProofRequired, the integers also match. A null or
    /// other-typed argument gives false.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp) {
      if (this != null) {
        EventSuppressibility _y = obj as EventSuppressibility;
        if (_y != null) {
          int num1;
          EventSuppressibility eventSuppressibility1 = this;
          num1 = !(eventSuppressibility1 is _NoProofRequired) ? (!(eventSuppressibility1 is ProofRequired) ? 0 : 1) : 2;
          int num2;
          EventSuppressibility eventSuppressibility2 = _y;
          num2 = !(eventSuppressibility2 is _NoProofRequired) ? (!(eventSuppressibility2 is ProofRequired) ? 0 : 1) : 2;
          if (num1 == num2)
            return !(this is ProofRequired) || ((ProofRequired) (object) this).item == ((ProofRequired) (object) _y).item;
          return false;
        }
        return false;
      }
      return obj == null;
    }

    /// <summary>
    /// A JSON integer becomes ProofRequired with that value unchanged, since multiplying by 1
    /// leaves it as read. Boolean true becomes Insuppressible and false becomes NoProofRequired.
    /// Every other JSON kind throws TypeMismatchException tagged "suppressibility".
    /// </summary>
    public static EventSuppressibility Parse(JsonValue jval) {
      switch (jval.Tag) {
        case 1:
          int item = ((JsonValue.Int) jval).item;
          return NewProofRequired(1 * item);
        case 3:
          return ((JsonValue.Bool) jval).item ? Insuppressible : NoProofRequired;
        default:
          throw new TypeMismatchException(jval, "suppressibility", "Invalid suppressibility", null);
      }
    }

    /// <summary>
    /// Inverts Parse: ProofRequired writes its integer, NoProofRequired writes false, and
    /// Insuppressible falls through to true.
    /// </summary>
    public JsonValue ToJson() {
      EventSuppressibility _this = this;
      if (_this is ProofRequired) {
        ProofRequired proofRequired = (ProofRequired) this;
        return JsonLoad.jMakeInt(proofRequired.item);
      }
      return !(_this is _NoProofRequired) ? JsonValue.NewBool(true) : JsonValue.NewBool(false);
    }

    public bool Equals(EventSuppressibility obj) {
      if (this != null) {
        if (obj != null) {
          int num1;
          EventSuppressibility eventSuppressibility1 = this;
          num1 = !(eventSuppressibility1 is _NoProofRequired) ? (!(eventSuppressibility1 is ProofRequired) ? 0 : 1) : 2;
          int num2;
          EventSuppressibility eventSuppressibility2 = obj;
          num2 = !(eventSuppressibility2 is _NoProofRequired) ? (!(eventSuppressibility2 is ProofRequired) ? 0 : 1) : 2;
          if (num1 == num2)
            return !(this is ProofRequired) || ((ProofRequired) (object) this).item == ((ProofRequired) (object) obj).item;
          return false;
        }
        return false;
      }
      return obj == null;
    }

    /// <summary>
    /// A null or non-EventSuppressibility argument returns false before the typed Equals runs.
    /// </summary>
    public sealed override bool Equals(object obj) {
      EventSuppressibility obj1 = obj as EventSuppressibility;
      return obj1 != (EventSuppressibility) null && this.Equals(obj1);
    }

    /// <summary>
    /// The only public case class and the only one with a payload; item is assigned once in the
    /// constructor.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerTypeProxy(typeof (ProofRequiredProxy))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public class ProofRequired : EventSuppressibility {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int item;

      [DebuggerNonUserCode]
      internal ProofRequired(int item) {
        this.item = item;
      }

      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
      public int Item => this.item;
    }

    /// <summary>
    /// The payload-free case classes and their constructors are internal, so code outside this
    /// assembly reaches them only through the static Insuppressible and NoProofRequired properties.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerTypeProxy(typeof (InsuppressibleProxy))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    internal class _Insuppressible : EventSuppressibility {
      [DebuggerNonUserCode]
      internal _Insuppressible() {
      }
    }

    [Serializable]
    [SpecialName]
    [DebuggerTypeProxy(typeof (NoProofRequiredProxy))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    internal class _NoProofRequired : EventSuppressibility {
      [DebuggerNonUserCode]
      internal _NoProofRequired() {
      }
    }

    /// <summary>
    /// The debugger shows a proxy's members in place of the case object. Of the three proxies, only
    /// ProofRequiredProxy exposes a member, Item.
    /// </summary>
    [SpecialName]
    internal class InsuppressibleProxy {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal EventSuppressibility._Insuppressible _obj;

      [DebuggerNonUserCode]
      public InsuppressibleProxy(_Insuppressible obj) {
        _obj = obj;
      }
    }

    [SpecialName]
    internal class ProofRequiredProxy {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal EventSuppressibility.ProofRequired _obj;

      [DebuggerNonUserCode]
      public ProofRequiredProxy(ProofRequired obj) {
        _obj = obj;
      }

      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
      public int Item => _obj.item;
    }

    [SpecialName]
    internal class NoProofRequiredProxy {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal EventSuppressibility._NoProofRequired _obj;

      [DebuggerNonUserCode]
      public NoProofRequiredProxy(_NoProofRequired obj) {
        _obj = obj;
      }
    }
  }
}
