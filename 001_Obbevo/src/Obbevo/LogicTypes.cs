/*
 * Holds the variable-free logic values the engine stores and tests: predicates, terms, atoms,
 * literals and CNF conditions. It also holds the index-based CompiledLiteral and CompiledCnf that
 * LogicDomain.CompileCnf builds from a GroundCnf for LogicState.EvaluateCnf. Predicate,
 * GroundTerm, GroundAtom and GroundLiteral each define a total order, and their Equals is
 * CompareTo returning 0, so equality agrees with sorting. Fields are set only in constructors.
 */
using System;
using System.Collections;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Obbevo
{
  /// <summary>A predicate symbol: its name and how many arguments its atoms take.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class Predicate : IEquatable<Predicate>, IComparable<Predicate>, IComparable
  {
    [CompilationMapping(SourceConstructFlags.Field, 0)] public string Name { get; }
    [CompilationMapping(SourceConstructFlags.Field, 1)] public int Arity { get; }

    public Predicate(string name, int arity) { Name = name; Arity = arity; }

    /// <summary>
    /// A null other sorts first because this side returns 1. Names compare ordinally before arity,
    /// so p/2 precedes q/0 and p/1 precedes p/2.
    /// </summary>
    public int CompareTo(Predicate other)
    {
      if (other == null) return 1;
      int c = string.CompareOrdinal(Name, other.Name);
      return c != 0 ? c : Arity.CompareTo(other.Arity);
    }
    public int CompareTo(object obj) { return CompareTo((Predicate)obj); }
    /// <summary>
    /// Equality goes through CompareTo, so it means the same ordinal name and the same arity.
    /// </summary>
    public bool Equals(Predicate other) { return other != null && CompareTo(other) == 0; }
    public override bool Equals(object obj) { return Equals(obj as Predicate); }
    public override int GetHashCode() { return HashCode.Combine(Name, Arity); }
    /// <summary>
    /// Prints as name/arity, e.g. "at/2".
    /// </summary>
    public override string ToString() { return Name + "/" + Arity; }
  }

  /// <summary>A term without variables: an integer constant or a function symbol applied to ground
  /// terms (a symbol constant is a function with no arguments).</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public abstract class GroundTerm : IEquatable<GroundTerm>, IComparable<GroundTerm>, IComparable
  {
    /// <summary>
    /// Tag values follow the case order, Constant 0 and Function 1, which CompareTo uses to put
    /// every integer constant before every function term.
    /// </summary>
    public static class Tags
    {
      public const int Constant = 0;
      public const int Function = 1;
    }

    /// <summary>
    /// With an internal constructor no subclass can be made outside this assembly, so callers build
    /// terms through NewConstant and NewFunction.
    /// </summary>
    internal GroundTerm() { }

    [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
    public static GroundTerm NewConstant(int item) { return new Constant(item); }
    [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
    public static GroundTerm NewFunction(string item1, GroundTerm[] item2) { return new Function(item1, item2); }

    /// <summary>
    /// Any term that is not a Function reports Tags.Constant.
    /// </summary>
    public int Tag { get { return this is Function ? Tags.Function : Tags.Constant; } }
    public bool IsConstant { get { return this is Constant; } }
    public bool IsFunction { get { return this is Function; } }

    /// <summary>The name of a symbol constant (a function with no arguments); any other term throws.</summary>
    public string AsSymbolConstant
    {
      get
      {
        var f = this as Function;
        // Only a Function with an empty argument array qualifies; an integer Constant or f(1)
        // throws InvalidOperationException.
        if (f != null && f.item2.Length == 0) return f.item1;
        throw new InvalidOperationException("Term " + this + " is not a symbol constant");
      }
    }

    [Serializable]
    public sealed class Constant : GroundTerm
    {
      internal readonly int item;
      internal Constant(int item) { this.item = item; }
      [CompilationMapping(SourceConstructFlags.Field, 0, 0)] public int Item { get { return item; } }
    }

    [Serializable]
    public sealed class Function : GroundTerm
    {
      internal readonly string item1;
      internal readonly GroundTerm[] item2;
      internal Function(string item1, GroundTerm[] item2) { this.item1 = item1; this.item2 = item2; }
      [CompilationMapping(SourceConstructFlags.Field, 1, 0)] public string Item1 { get { return item1; } }
      [CompilationMapping(SourceConstructFlags.Field, 1, 1)] public GroundTerm[] Item2 { get { return item2; } }
    }

    public int CompareTo(GroundTerm other)
    {
      if (other == null) return 1;
      // Differing cases settle by Tag, so 5 sorts before the symbol a.
      if (Tag != other.Tag) return Tag.CompareTo(other.Tag);
      if (this is Constant) return ((Constant)this).item.CompareTo(((Constant)other).item);
      var x = (Function)this;
      var y = (Function)other;
      // Functions compare by ordinal name, then argument by argument until one differs. If one
      // argument list is a prefix of the other, the shorter sorts first: f(1) before f(1, 2), and
      // f(2) after f(1, 9).
      int c = string.CompareOrdinal(x.item1, y.item1);
      for (int i = 0; c == 0 && i < x.item2.Length && i < y.item2.Length; i++)
        c = x.item2[i].CompareTo(y.item2[i]);
      return c != 0 ? c : x.item2.Length.CompareTo(y.item2.Length);
    }
    public int CompareTo(object obj) { return CompareTo((GroundTerm)obj); }
    public bool Equals(GroundTerm other) { return other != null && CompareTo(other) == 0; }
    public override bool Equals(object obj) { return Equals(obj as GroundTerm); }
    public override int GetHashCode()
    {
      var c = this as Constant;
      // A constant hashes to its own value; a function folds its name hash and argument hashes as
      // h*31 + argument hash, so argument order matters.
      if (c != null) return c.item;
      var f = (Function)this;
      int h = f.item1.GetHashCode();
      foreach (var t in f.item2) h = h * 31 + t.GetHashCode();
      return h;
    }
    public override string ToString()
    {
      var c = this as Constant;
      if (c != null) return c.item.ToString();
      var f = (Function)this;
      // Symbol constants print bare, other functions as f(1, g(2)) with comma-space separators,
      // and constants as their integer.
      return f.item2.Length == 0 ? f.item1 : f.item1 + "(" + string.Join(", ", f.item2.Select(t => t.ToString())) + ")";
    }
  }

  /// <summary>A predicate name applied to ground terms: one fact that a logic state holds or not.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class GroundAtom : IEquatable<GroundAtom>, IComparable<GroundAtom>, IComparable
  {
    [CompilationMapping(SourceConstructFlags.Field, 0)] public string Name { get; }
    /// <summary>
    /// CompareTo, GetHashCode and ToString walk this F# list head to tail.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 1)] public FSharpList<GroundTerm> Args { get; }

    public GroundAtom(string name, FSharpList<GroundTerm> args) { Name = name; Args = args; }

    public int CompareTo(GroundAtom other)
    {
      if (other == null) return 1;
      int c = string.CompareOrdinal(Name, other.Name);
      var x = Args;
      var y = other.Args;
      for (; c == 0 && !x.IsEmpty && !y.IsEmpty; x = x.Tail, y = y.Tail)
        c = x.Head.CompareTo(y.Head);
      // After a common prefix the shorter list sorts first: an empty x against a non-empty y gives
      // true.CompareTo(false) = 1, negated to -1, so at(a) precedes at(a, 1).
      return c != 0 ? c : x.IsEmpty.CompareTo(y.IsEmpty) * -1;
    }
    public int CompareTo(object obj) { return CompareTo((GroundAtom)obj); }
    public bool Equals(GroundAtom other) { return other != null && CompareTo(other) == 0; }
    public override bool Equals(object obj) { return Equals(obj as GroundAtom); }
    public override int GetHashCode()
    {
      int h = Name.GetHashCode();
      foreach (var t in Args) h = h * 31 + t.GetHashCode();
      return h;
    }
    public override string ToString()
    {
      return Args.IsEmpty ? Name : Name + "(" + string.Join(", ", Args.Select(t => t.ToString())) + ")";
    }
  }

  /// <summary>An atom with a sign: Sign true means the atom holds (or is asserted), false that it does not.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class GroundLiteral : IEquatable<GroundLiteral>, IComparable<GroundLiteral>, IComparable
  {
    [CompilationMapping(SourceConstructFlags.Field, 0)] public GroundAtom Atom { get; }
    [CompilationMapping(SourceConstructFlags.Field, 1)] public bool Sign { get; }

    public GroundLiteral(GroundAtom atom, bool sign) { Atom = atom; Sign = sign; }

    public int CompareTo(GroundLiteral other)
    {
      if (other == null) return 1;
      int c = Atom.CompareTo(other.Atom);
      // Atom first, then sign with false before true, so !p sorts just before p.
      return c != 0 ? c : Sign.CompareTo(other.Sign);
    }
    public int CompareTo(object obj) { return CompareTo((GroundLiteral)obj); }
    public bool Equals(GroundLiteral other) { return other != null && CompareTo(other) == 0; }
    public override bool Equals(object obj) { return Equals(obj as GroundLiteral); }
    /// <summary>
    /// Doubling the atom hash and adding the sign bit keeps p and !p apart.
    /// </summary>
    public override int GetHashCode() { return Atom.GetHashCode() * 2 + (Sign ? 1 : 0); }
    /// <summary>
    /// Negative literals print with a leading !, e.g. !at(a).
    /// </summary>
    public override string ToString() { return (Sign ? "" : "!") + Atom; }
  }

  /// <summary>A condition in conjunctive normal form: it holds when every clause has a literal that
  /// holds. No clauses means true.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class GroundCnf
  {
    /// <summary>
    /// The outer array is the conjunction and the inner arrays the disjunctions. A clause with no
    /// literals is never satisfied in LogicState.EvaluateCnf, so it makes the whole condition
    /// false.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 0)] public GroundLiteral[][] cnfCnj { get; }
    public GroundCnf(GroundLiteral[][] cnfCnj) { this.cnfCnj = cnfCnj; }
  }

  /// <summary>A literal over a logic domain: fid is the index of the fact, pol the truth it asks for.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class CompiledLiteral : IEquatable<CompiledLiteral>, IComparable
  {
    /// <summary>
    /// fid indexes LogicState.facts and LogicDomain.data.preterms, and pol is compared with
    /// facts[fid].
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 0)] public int fid { get; }
    [CompilationMapping(SourceConstructFlags.Field, 1)] public bool pol { get; }

    public CompiledLiteral(int fid, bool pol) { this.fid = fid; this.pol = pol; }

    public bool Equals(CompiledLiteral other) { return other != null && fid == other.fid && pol == other.pol; }
    public override bool Equals(object obj) { return Equals(obj as CompiledLiteral); }
    /// <summary>
    /// fid*2 plus the polarity bit: fid 3 with pol true gives 7, fid 4 with pol false gives 8.
    /// </summary>
    public override int GetHashCode() { return fid * 2 + (pol ? 1 : 0); }
    /// <summary>
    /// Orders by that hash, so literals sort by fid and then false before true; obj must not be
    /// null.
    /// </summary>
    public int CompareTo(object obj) { return GetHashCode().CompareTo(obj.GetHashCode()); }
  }

  /// <summary>A GroundCnf compiled against a logic domain (see Logic.LogicDomain.CompileCnf).</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class CompiledCnf : IStructuralEquatable, IStructuralComparable
  {
    /// <summary>
    /// Same clause layout as GroundCnf.cnfCnj, with domain indices in place of atoms.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 0)] public CompiledLiteral[][] cnfLits { get; }
    public CompiledCnf(CompiledLiteral[][] cnfLits) { this.cnfLits = cnfLits; }
    /// <summary>
    /// The F# generic intrinsics walk the jagged array element by element with comp. There is no
    /// plain Equals override, so object.Equals stays reference equality.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp)
    {
      var o = obj as CompiledCnf;
      return o != null && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, cnfLits, o.cnfLits);
    }
    public int GetHashCode(IEqualityComparer comp) { return LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, cnfLits); }
    /// <summary>
    /// obj must be a CompiledCnf; any other type throws on the cast.
    /// </summary>
    public int CompareTo(object obj, IComparer comp) { return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, cnfLits, ((CompiledCnf)obj).cnfLits); }
  }
}
