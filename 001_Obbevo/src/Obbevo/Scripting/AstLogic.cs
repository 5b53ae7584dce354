/*
 * Defines the syntax tree's logic nodes: terms (variables, integer constants, function
 * applications) paired with where they were written, atoms, signed literals and CNF conditions.
 * Each node gets value equality by listing its fields in an object array and passing pairs of such
 * arrays to F# generic structural equality and hashing; TermT cases also compare their Tag.
 * Atom.AsGround leads into the logic engine by dropping source locations and turning a
 * variable-free atom into a GroundAtom.
 */
namespace Obbevo.Scripting
{
  using System;
  using System.Collections;
  using Microsoft.FSharp.Core;
  using Microsoft.FSharp.Collections;

  // The logic part of the syntax tree: terms, atoms, literals and CNFs, and the structural
  // equality every node of the tree shares.
  public static partial class Ast
  {
    internal static readonly object[] NoFields = new object[0];

    /// <summary>Structural equality over the fields each node lists (arrays element by element).</summary>
    internal static bool FieldsEqual(object[] x, object[] y)
    {
      // F# generic equality compares the object arrays element by element, recursing into nested
      // arrays such as Term[] and AtomicLiteral[][] and calling Equals on other elements.
      return LanguagePrimitives.HashCompare.GenericEqualityIntrinsic(x, y);
    }

    internal static int FieldsHash(int tag, object[] fields)
    {
      // Mixes the case tag into the hash of the field array; the record nodes pass tag 0.
      return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashIntrinsic(fields) + ((tag << 6) + (tag >> 2)));
    }

    public abstract partial class TermT
    {
      /// <summary>
      /// Built fresh on each call; the order of its items is what Equals and GetHashCode compare.
      /// </summary>
      internal abstract object[] Fields { get; }

      /// <summary>
      /// Tag is checked first, so only nodes of the same case reach field comparison.
      /// </summary>
      public bool Equals(TermT obj) { return obj != null && obj.Tag == Tag && FieldsEqual(Fields, obj.Fields); }
      public override bool Equals(object obj) { return Equals(obj as TermT); }
      /// <summary>
      /// The comparer is ignored here and in the hash and compare overloads below; each answers
      /// like its plain counterpart.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp) { return Equals(obj as TermT); }
      public override int GetHashCode() { return FieldsHash(Tag, Fields); }
      public int GetHashCode(IEqualityComparer comp) { return GetHashCode(); }
      public int CompareTo(object obj, IComparer comp) { return CompareTo((TermT) obj); }

      /// <summary>A logic variable, bound by a forall.</summary>
      [Serializable]
      public sealed class Variable : TermT
      {
        internal readonly string item;
        internal Variable(string item) { this.item = item; }
        public string Item { get { return item; } }
        internal override object[] Fields { get { return new object[] { item }; } }
      }

      [Serializable]
      public sealed class Constant : TermT
      {
        internal readonly int item;
        internal Constant(int item) { this.item = item; }
        public int Item { get { return item; } }
        internal override object[] Fields { get { return new object[] { item }; } }
      }

      /// <summary>A function symbol applied to terms; with no arguments, a symbol constant.</summary>
      [Serializable]
      public sealed class Function : TermT
      {
        internal readonly string item1;
        internal readonly Term[] item2;
        internal Function(string item1, Term[] item2) { this.item1 = item1; this.item2 = item2; }
        public string Item1 { get { return item1; } }
        public Term[] Item2 { get { return item2; } }
        /// <summary>
        /// The name and the argument array are both compared, the array element by element through
        /// each Term's Equals.
        /// </summary>
        internal override object[] Fields { get { return new object[] { item1, item2 }; } }
      }
    }

    /// <summary>A term and where it was written.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Term : IComparable
    {
      public TermT Value { get; }
      public Meta Meta { get; }
      public Term(TermT value, Meta meta) { this.Value = value; this.Meta = meta; }
      /// <summary>
      /// Meta takes part in equality, hashing and ordering along with Value.
      /// </summary>
      object[] Fields { get { return new object[] { Value, Meta }; } }
      public override bool Equals(object obj) { var o = obj as Term; return o != null && FieldsEqual(Fields, o.Fields); }
      public override int GetHashCode() { return FieldsHash(0, Fields); }
      /// <summary>
      /// Ordering uses F# generic comparison over the same fields; obj must be a Term.
      /// </summary>
      public int CompareTo(object obj) { return LanguagePrimitives.HashCompare.GenericComparisonIntrinsic(Fields, ((Term) obj).Fields); }
    }

    /// <summary>A predicate (Name) applied to terms (Args), written at Meta.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Atom : IComparable
    {
      public Meta Meta { get; }
      public string Name { get; }
      public Term[] Args { get; }
      public Atom(Meta meta, string name, Term[] args) { this.Meta = meta; this.Name = name; this.Args = args; }
      /// <summary>
      /// Meta is listed first, so CompareTo weighs it before Name and Args.
      /// </summary>
      object[] Fields { get { return new object[] { Meta, Name, Args }; } }
      public override bool Equals(object obj) { var o = obj as Atom; return o != null && FieldsEqual(Fields, o.Fields); }
      public override int GetHashCode() { return FieldsHash(0, Fields); }
      public int CompareTo(object obj) { return LanguagePrimitives.HashCompare.GenericComparisonIntrinsic(Fields, ((Atom) obj).Fields); }

      /// <summary>The atom as a fact of the logic state; throws ArgumentException when it holds a variable.</summary>
      public GroundAtom AsGround
      {
        // Meta is dropped, so the same atom written at two places yields Equal GroundAtoms.
        // Arguments convert recursively: p(a, 3) becomes a GroundAtom named p with the terms a and
        // 3.
        get { return new GroundAtom(Name, ListModule.OfArray(Array.ConvertAll(Args, GroundTermOf))); }
      }

      static GroundTerm GroundTermOf(Term t)
      {
        // Constants and functions map case for case, with functions recursing into their
        // arguments. A variable at any depth aborts the whole conversion with an ArgumentException
        // naming it.
        var c = t.Value as TermT.Constant;
        if (c != null) return GroundTerm.NewConstant(c.item);
        var f = t.Value as TermT.Function;
        if (f != null) return GroundTerm.NewFunction(f.item1, Array.ConvertAll(f.item2, GroundTermOf));
        throw new ArgumentException("Logic variable " + ((TermT.Variable) t.Value).item + " in a ground atom");
      }
    }

    /// <summary>An atom (Atom) that holds (Sign true) or does not.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class AtomicLiteral
    {
      public Atom Atom { get; }
      public bool Sign { get; }
      public AtomicLiteral(Atom atom, bool sign) { this.Atom = atom; Sign = sign; }
      /// <summary>
      /// Atom and sign are compared together, so p and !p written at the same place are unequal.
      /// </summary>
      object[] Fields { get { return new object[] { Atom, Sign }; } }
      public override bool Equals(object obj) { var o = obj as AtomicLiteral; return o != null && FieldsEqual(Fields, o.Fields); }
      public override int GetHashCode() { return FieldsHash(0, Fields); }
    }

    /// <summary>A conjunction of clauses, each a disjunction of literals.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ConjunctiveNormalForm
    {
      public AtomicLiteral[][] Clauses { get; }
      public ConjunctiveNormalForm(AtomicLiteral[][] clauses) { Clauses = clauses; }
      /// <summary>
      /// Wrapping Clauses in a one-item array lets the generic equality compare the jagged array
      /// clause by clause and literal by literal.
      /// </summary>
      public override bool Equals(object obj) { var o = obj as ConjunctiveNormalForm; return o != null && FieldsEqual(new object[] { Clauses }, new object[] { o.Clauses }); }
      public override int GetHashCode() { return FieldsHash(0, new object[] { Clauses }); }
    }
  }
}
