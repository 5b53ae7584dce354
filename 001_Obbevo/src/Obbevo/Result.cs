/*
 * Implements a two-case result union in the F# style. The abstract Result<T,E> has two nested
 * subclasses: Ok, which carries a T, and Err, which carries an E; outside the assembly, these are
 * created only through NewOk and NewErr. Tag is 0 for Ok and 1 for Err. The equality, hash and
 * comparison members all check the case first and only then the payload, handing payload work to
 * F#'s generic helpers. AsOk, Value and AsErr unwrap the payload and throw
 * InvalidOperationException for the wrong case, and the nested debug views make debuggers show
 * only the payload.
 */
#pragma warning disable 1182
namespace Obbevo
{
  using System.Collections.Generic;

  /// <summary>
  /// Defines a discriminated union of <typeparamref name="T"/> results (<typeparamref name="T"/>Ok) and
  /// <typeparamref name="E"/> results (<typeparamref name="E"/>Err).
  /// </summary>
  /// <typeparam name="T">The type of the <code>Ok</code> value.</typeparam>
  /// <typeparam name="E">The type of the <code>Err</code> value.</typeparam>
  [System.Serializable]
  [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
  [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
  public abstract class Result<T, E> : System.IEquatable<Result<T, E>>, System.Collections.IStructuralEquatable, System.IComparable<Result<T, E>>, System.IComparable, System.Collections.IStructuralComparable
  {
    /// <summary>
    /// Internal, so code outside the assembly cannot add further cases.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    internal Result()
    {
    }

    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
    public static Result<T, E> NewOk(T item)
    {
      return new Result<T, E>.Ok(item);
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public bool IsOk
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return this is Ok;
      }
    }

    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
    public static Result<T, E> NewErr(E item)
    {
      return new Result<T, E>.Err(item);
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public bool IsErr
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return this is Err;
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public int Tag
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        // With only two cases, anything that is not Err reports 0; the comparison and hash members
        // rely on this numbering.
        return this is Err ? 1 : 0;
      }
    }

    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerNonUserCode]
    internal object __DebugDisplay()
    {
      // Used by the DebuggerDisplay attributes; it renders the value through F#'s %A structured
      // printer.
      return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<Result<T, E>, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<Result<T, E>, string>, Microsoft.FSharp.Core.Unit, string, string, string>("%+0.8A")).Invoke(this);
    }

    public override string ToString()
    {
      // Uses F#'s %A structured formatting, so the text names the case along with its payload.
      return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<Result<T, E>, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<Result<T, E>, string>, Microsoft.FSharp.Core.Unit, string, string, Result<T, E>>("%+A")).Invoke(this);
    }

    public int CompareTo(Result<T, E> obj)
    {
      // Null sorts before any value. Otherwise, differing cases decide by Tag difference, so Ok
      // sorts before Err (0 - 1 = -1). Only values of the same case reach the payload comparison,
      // which uses F#'s GenericComparer.
      return this == null ? (obj == null ? 0 : -1) : obj == null ? 1 : (this is Err ? 1 : 0) != (obj is Err ? 1 : 0) ? (this is Err ? 1 : 0) - (obj is Err ? 1 : 0) : this is Ok ? Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, ((Ok)this).item, ((Ok)obj).item) : Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<E>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, ((Err)this).item, ((Err)obj).item);
    }

    public int CompareTo(object obj)
    {
      // Casting null yields null, which the typed overload orders after this (it returns 1). An
      // object of another type throws InvalidCastException.
      return this.CompareTo((Result<T, E>)obj);
    }

    public int CompareTo(object obj, System.Collections.IComparer comp)
    {
      Result<T, E> other = (Result<T, E>)obj;
      // Same ordering as the typed overload, except that payloads are compared with the supplied
      // comp instead of GenericComparer.
      return this == null ? (other == null ? 0 : -1) : other == null ? 1 : (this is Err ? 1 : 0) != (other is Err ? 1 : 0) ? (this is Err ? 1 : 0) - (other is Err ? 1 : 0) : this is Ok ? Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T>(comp, ((Ok)this).item, ((Ok)other).item) : Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<E>(comp, ((Err)this).item, ((Err)other).item);
    }

    public int GetHashCode(System.Collections.IEqualityComparer comp)
    {
      // The case index is folded in as (tag << 6) + (tag >> 2), so Ok adds 0 and Err adds 64. For
      // example, a payload hash of 10 gives -1640531517 for Ok and -1640531453 for Err, and equal
      // payloads in different cases hash apart.
      if (this != null)
      {
        int num1;
        int num2;
        if (this is Ok)
        {
          Ok ok = (Ok)this;
          num1 = 0;
          int num3 = -1640531527;
          T obj = ok.item;
          int num4 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<T>(comp, obj);
          int num5 = num1 << 6;
          int num6 = num1 >> 2;
          int num7 = num4 + num5 + num6;
          num2 = num3 + num7;
        }
        else
        {
          Err err = (Err)this;
          num1 = 1;
          int num3 = -1640531527;
          E obj = err.item;
          int num4 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<E>(comp, obj);
          int num5 = num1 << 6;
          int num6 = num1 >> 2;
          int num7 = num4 + num5 + num6;
          num2 = num3 + num7;
        }

        return num2;
      }

      return 0;
    }

    /// <summary>
    /// Sealed like Equals(object), so the nested cases cannot override either; hashing uses F#'s
    /// GenericEqualityComparer.
    /// </summary>
    public sealed override int GetHashCode()
    {
      return this.GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Payloads are compared under the supplied comp; an obj that is not a Result, including null,
    /// counts as unequal.
    /// </summary>
    public bool Equals(object obj, System.Collections.IEqualityComparer comp)
    {
      if (this != null)
      {
        Result<T, E> other = obj as Result<T, E>;
        if (other != null)
        {
          // The case check comes first, so the casts below always match the runtime type of both
          // operands.
          if ((this is Err ? 1 : 0) != (other is Err ? 1 : 0))
          {
            return false;
          }
          else if (this is Ok)
          {
            Ok ok = (Ok)this;
            Ok ok_ = (Ok)other;
            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<T>(comp, ok.item, ok_.item);
          }
          else
          {
            Err err = (Err)this;
            Err err_ = (Err)other;
            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<E>(comp, err.item, err_.item);
          }
        }
        else
        {
          return false;
        }
      }
      else
      {
        return obj == null;
      }
    }

    /// <summary>
    /// Same test as IsOk.
    /// </summary>
    public bool IsSuccess
    {
      get
      {
        return this is Ok;
      }
    }

    public T AsOk
    {
      get
      {
        // Throws rather than returning a default, so callers should check IsOk before reading.
        if (this is Ok)
        {
          Ok ok = (Ok)this;
          return ok.item;
        }

        throw new System.InvalidOperationException("not an Ok!");
      }
    }

    /// <summary>
    /// Same as AsOk, including the exception for an Err.
    /// </summary>
    public T Value
    {
      get
      {
        Result<T, E> x = this;
        return x.AsOk;
      }
    }

    public E AsErr
    {
      get
      {
        // Mirrors AsOk, throwing InvalidOperationException when the value is an Ok.
        if (this is Err)
        {
          Err err = (Err)this;
          return err.item;
        }

        throw new System.InvalidOperationException("not an Err!");
      }
    }

    /// <summary>
    /// Payloads are compared with F#'s equivalence-relation generic equality, under which a NaN
    /// payload equals itself; as in the comparer overload, the case check comes before the casts.
    /// </summary>
    public bool Equals(Result<T, E> obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          if ((this is Err ? 1 : 0) != (obj is Err ? 1 : 0))
          {
            return false;
          }
          else if (this is Ok)
          {
            Ok ok = (Ok)this;
            Ok ok_ = (Ok)obj;
            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<T>(ok.item, ok_.item);
          }
          else
          {
            Err err = (Err)this;
            Err err_ = (Err)obj;
            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<E>(err.item, err_.item);
          }
        }
        else
        {
          return false;
        }
      }

      return obj == null;
    }

    public sealed override bool Equals(object obj)
    {
      // Null and objects that are not a Result give false; anything else gets the typed overload's
      // answer.
      Result<T, E> other = obj as Result<T, E>;
      return other != null ? this.Equals(other) : false;
    }

    /// <summary>
    /// <typeparamref name="T"/> results of type Ok.
    /// </summary>
    [System.Serializable]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerTypeProxy(typeof(Result<,>.OkDebugView))]
    [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    public class Ok : Result<T, E>
    {
      /// <summary>
      /// Internal, so code outside the assembly makes Ok values only through NewOk.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode]
      internal Ok(T item)
      {
        this.item = item;
      }

      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
      [System.Diagnostics.DebuggerNonUserCode]
      public T Item
      {
        [System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.item;
        }
      }

      /// <summary>
      /// Readonly, so the payload is fixed once the Ok is constructed.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly T item;
    }

    /// <summary>
    /// <typeparamref name="E"/> results of type Err.
    /// </summary>
    [System.Serializable]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerTypeProxy(typeof(Result<,>.ErrDebugView))]
    [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    public class Err : Result<T, E>
    {
      /// <summary>
      /// Internal, so code outside the assembly makes Err values only through NewErr.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode]
      internal Err(E item)
      {
        this.item = item;
      }

      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
      [System.Diagnostics.DebuggerNonUserCode]
      public E Item
      {
        [System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.item;
        }
      }

      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly E item;
    }

    /// <summary>
    /// Target of the DebuggerTypeProxy on Ok, so debuggers show only Item instead of the raw
    /// fields.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal class OkDebugView
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal Result<T, E>.Ok _obj;

      [System.Diagnostics.DebuggerNonUserCode]
      public OkDebugView(Result<T, E>.Ok obj)
      {
        this._obj = obj;
      }

      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
      [System.Diagnostics.DebuggerNonUserCode]
      public T Item
      {
        [System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this._obj.item;
        }
      }
    }

    /// <summary>
    /// Target of the DebuggerTypeProxy on Err, so debuggers show only the E payload as Item.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal class ErrDebugView
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal Result<T, E>.Err _obj;

      [System.Diagnostics.DebuggerNonUserCode]
      public ErrDebugView(Result<T, E>.Err obj)
      {
        this._obj = obj;
      }

      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
      [System.Diagnostics.DebuggerNonUserCode]
      public E Item
      {
        [System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this._obj.item;
        }
      }
    }
  }
}
