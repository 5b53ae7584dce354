/*
 * Hands out typed integer handles. HandleCollection keeps one counter per key: New increments it
 * and returns it wrapped in a Handle, and MostRecent reads it without incrementing. Handle<a>
 * carries only the id, and the type parameter keeps handles of different types apart at compile
 * time and names the type in ToString. Every equality, ordering and hash member of Handle looks at
 * the id alone, so handles made under different keys can share an id and compare equal.
 */
namespace Obbevo
{
  using System;
  using System.Collections.Generic;

  [Serializable]
  [Microsoft.FSharp.Core.Struct]
  [Microsoft.FSharp.Core.StructuralEqualityAttribute]
  [Microsoft.FSharp.Core.StructuralComparisonAttribute]
  [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
  public readonly struct Handle<a> : IEquatable<Handle<a>>, System.Collections.IStructuralEquatable, IComparable<Handle<a>>, IComparable, System.Collections.IStructuralComparable
  {
    internal readonly int _id;

    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    internal int id
    {
      get
      {
        return this._id;
      }
    }

    public int CompareTo(Handle<a> obj)
    {
      int num1 = this._id;
      int num2 = obj._id;

      if (num1 < num2)
        return -1;

      return num1 > num2 ? 1 : 0;
    }

    public int CompareTo(object obj)
    {
      // Unboxing throws for null or for a boxed value of another type.
      return this.CompareTo((Handle<a>)obj);
    }

    /// <summary>
    /// The comparer argument is not consulted, so the result matches CompareTo(Handle&lt;a&gt;).
    /// </summary>
    public int CompareTo(object obj, System.Collections.IComparer comp)
    {
      Handle<a> x = (Handle<a>)obj;
      int num1 = this._id;
      int num2 = x._id;

      if (num1 < num2)
        return -1;

      return num1 > num2 ? 1 : 0;
    }

    public int GetHashCode(System.Collections.IEqualityComparer comp)
    {
      // The seed is zero, so both shift terms vanish and the hash is -1640531527 plus the id; id 5
      // gives -1640531522. The comparer argument plays no part.
      int num1 = 0;
      int num2 = -1640531527;
      int i = this._id;
      int num3 = i;
      int num4 = num1 << 6;
      int num5 = num1 >> 2;
      int num6 = num3 + num4 + num5;
      int num7 = num2 + num6;
      return num7;
    }

    public override int GetHashCode()
    {
      return this.GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(object obj, System.Collections.IEqualityComparer comp)
    {
      // A non-Handle object, including null, makes this return false instead of throwing.
      if (!Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.TypeTestGeneric<Handle<a>>(obj))
      {
        return false;
      }
      else
      {
        Handle<a> y = (Handle<a>)obj;
        return this._id == y._id;
      }
    }

    public Handle(int id)
    {
      this._id = id;
    }

    public static bool operator ==(Handle<a> x, Handle<a> y)
    {
      return x._id == y._id;
    }

    public static bool operator !=(Handle<a> x, Handle<a> y)
    {
      return x._id != y._id;
    }

    public override string ToString()
    {
      // Builds an F# formatter for the pattern Handle<%s>(%d), which is then filled with
      // typeof(a).Name and the id.
      Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<int, string>> format = Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<int, string>>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<int, string>>, Microsoft.FSharp.Core.Unit, string, string>("Handle<%s>(%d)"));
      return Microsoft.FSharp.Core.FSharpFunc<string, int>.InvokeFast<string>(new Serialization.Callbacks.FormatterFactory(format), typeof(a).Name, this._id);
    }

    public bool Equals(Handle<a> obj)
    {
      return this._id == obj._id;
    }

    public override bool Equals(object obj)
    {
      return this.Equals(obj, Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }
  }

  [Serializable]
  [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
  public partial class HandleCollection<a, k>
  {
    internal Dictionary<k, HandleCreator<a>> handleCreators;

    public Handle<a> New(k key)
    {
      HandleCreator<a> handleCreator = this.getCreator(key);
      // The counter is bumped before it is read, so right after New(key), MostRecent(key) returns
      // the same id.
      ++handleCreator.counter;
      return new Handle<a>(handleCreator.counter);
    }

    public Handle<a> MostRecent(k key)
    {
      // Reads the counter without changing it, so repeated calls return the same id until the next
      // New for that key.
      return new Handle<a>(this.getCreator(key).counter);
    }

    internal HandleCreator<a> getCreator(k key)
    {
      return MyDict.getAddDefaultFn<k, HandleCreator<a>>(this.handleCreators, key, new Serialization.Callbacks.HandleCreatorFactory<a>());
    }
  }
}
