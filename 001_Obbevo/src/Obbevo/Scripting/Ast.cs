/*
 * Supplies ordering, hashing and matching helpers for a script syntax tree, along with the Meta
 * record and the TermT union they work on. TermT tags are Variable = 0, Constant = 1 and Function
 * = 2, and every comparison here orders by tag first and by case contents only on a tie. The
 * TryGet matchers return an F# option, where null stands for None. Callers can therefore test for
 * a shape and pull out its parts in one step. Shared values such as EmptyMeta and the scene
 * attributes are read through properties that forward to ModuleValues.
 */
namespace Obbevo.Scripting
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Diagnostics;
  using Microsoft.FSharp.Core;
  using Microsoft.FSharp.Collections;

  using Obbevo.IO;

  [CompilationMapping(SourceConstructFlags.Module)]
  public static partial class Ast 
  {
    /// <summary>Term comparer. Comparison on the tags first and then the contents.</summary>
    internal static int CompareTerms(TermT term, TermT obj, Unit unitVar) {
      // A null obj sorts before every term, so any non-null term compares greater than it.
      if (obj == null) return 1;
      var num = term.Tag;
      var num2 = obj.Tag;
      // Tag subtraction orders the cases: comparing a Constant (1) with a Function (2) gives 1 - 2
      // = -1, so every constant sorts before every function.
      if (num != num2) return num - num2;
      if (term.IsConstant) {
        var x = ((TermT.Constant) term).item;
        var y = ((TermT.Constant) obj).item;
        // A three-way test is used instead of x - y because subtraction can overflow: int.MinValue
        // - 1 would wrap to a positive number and give the wrong sign.
        return x < y ? -1 : x > y ? 1 : 0;
      }
      if (term.IsFunction) {
        var left = (TermT.Function) term;
        var right = (TermT.Function) obj;
        // Function terms compare their names ordinally first. Only when the names match are the
        // argument arrays compared with F# structural comparison, element by element.
        var num3 = string.CompareOrdinal(left.item1, right.item1);
        return (num3 != 0) ? num3 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic
                 (LanguagePrimitives.GenericComparer, left.item2, right.item2);
      }
      // Tags are equal and neither Constant nor Function matched, so both terms must be Variables,
      // and their names decide the order ordinally.
      return string.CompareOrdinal(((TermT.Variable) term).item, ((TermT.Variable) obj).item);
    }

    /// <summary>
    /// Each read returns whatever ModuleValues currently holds for the empty metadata value.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static Meta EmptyMeta { get { return Obbevo.ModuleValues.Scripting.Ast.EmptyMeta; } }

    /// <summary>Matches a function term without arguments and gives its name.</summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static FSharpOption<string> TryGetNullaryFunction(Ast.TermT term) { 
        // Only a Function whose argument array is non-null and empty matches. Function("f", [])
        // gives Some "f", while Function("f", [x]) and any Variable or Constant give null, which
        // means None.
        if (term is TermT.Function) {
            var function = (TermT.Function) term;
            var items = function.item2; 
            if ((items != null) && items.Length == 0) {
              var name = function.item1; 
              return FSharpOption<string>.Some(name);
            }
        }
        return null;
    }

    /// <summary>Matches a call whose function value is an operator.</summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static FSharpOption<Tuple<Ast.Operator, Ast.Expression[]>> TryGetOperatorCall(Ast.ExpressionT e) {
      // Tag 3 is handled as CallFunc, as the cast shows, and the callee expression is tested for
      // tag 2, OperatorExp. The argument array is placed in the tuple as the same reference the
      // node holds.
      if (e.Tag == 3) {
          var call = (ExpressionT.CallFunc) e;
          if (call.item1.expr.Tag == 2) {
              var op = ((ExpressionT.OperatorExp) call.item1.expr).item;
              return FSharpOption<Tuple<Ast.Operator, Ast.Expression[]>>.Some(new
                        Tuple<Ast.Operator, Ast.Expression[]>(op, call.item2));
          }
      }
      return null;
    }

    /// <summary>Matches a call whose function value is an identifier, e.g. CallFunc(Ident(&quot;Add&quot;),..)</summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static FSharpOption<Tuple<string, Ast.Expression[]>> TryGetNamedCall(Ast.ExpressionT e) {
        // Same shape as TryGetOperatorCall, except the callee must carry tag 1 (Ident), and its
        // name string is returned with the arguments.
        if (e.Tag == 3) {
            var call = (ExpressionT.CallFunc) e;
            if (call.item1.expr.Tag == 1) {
                var name = ((ExpressionT.Ident) call.item1.expr).item;
                return FSharpOption<Tuple<string, Ast.Expression[]>>.Some(new
                          Tuple<string, Ast.Expression[]>(name, call.item2));
            }
        }
        return null;
    }

    /// <summary>Matches an integer literal.</summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static FSharpOption<int> TryGetIntLiteral(Ast.ExpressionT e) {
        // Tag 0 is a Literal holding a boxed value. TypeTestGeneric<int> accepts only a boxed int,
        // so literals of any other type give None rather than an invalid cast.
        if (e.Tag == 0) {
            var literal = (ExpressionT.Literal) e;
            if (LanguagePrimitives.IntrinsicFunctions.TypeTestGeneric<int>(literal.item)) {
                return FSharpOption<int>.Some((int) literal.item);
            }
        }
        return null;
    }

    /// <summary>Gets the direct child statements of a block or an if statement.</summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static FSharpOption<Ast.Statement[]> TryGetChildStatements(Ast.StatementT s) {
        // Only Block (tag 1) and IfStatement (tag 5) produce children; every other statement tag
        // gives None.
        switch (s.Tag) {
          case 1: return FSharpOption<Statement[]>.Some(((StatementT.Block) s).item);

          case 5: {
            var ifStatement = (StatementT.IfStatement) s;
            // item2 is always included. item3 is an option, so a second child is added only when
            // it is Some, giving one or two statements.
            return FSharpOption<Statement[]>.Some((ifStatement.item3 != null)
              ? new Statement[] { ifStatement.item2, ifStatement.item3.Value }
              : new Statement[] { ifStatement.item2 });
          }
          default: return null;
        }
    }

    /// <summary>Declaration comparor. Comparison on the tags first and then name.</summary>
    internal static int CompareDeclarations(DeclarationT declaration, DeclarationT obj, Unit unitVar) {
      // Unlike CompareTerms there is no null check on obj, so a null obj throws when its _tag is
      // read. The tag difference decides the order before any contents are read.
      var num = declaration._tag; 
      var num2 = obj._tag; 
      if (num != num2) return num - num2;
      // Tags 1 and anything above 4 have no case here, so two such declarations with equal tags
      // compare as 0 through the default branch.
      switch (declaration.Tag) {
        case 0: {
          var x = ((DeclarationT.BasicType) declaration).item;
          var y = ((DeclarationT.BasicType) obj).item;
          return string.CompareOrdinal(x, y);
        }
        case 2: {
          var x = ((DeclarationT.PredicateType) declaration).item;
          var y = ((DeclarationT.PredicateType) obj).item;
          return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic
                   (LanguagePrimitives.GenericComparer, x, y);
        }
        case 3: {
          var left = (DeclarationT.FunctionType) declaration;
          var right = (DeclarationT.FunctionType) obj;
          // FunctionType orders by item1 with generic comparison and falls back to an ordinal
          // comparison of item2 only on a tie.
          var num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic
                       (LanguagePrimitives.GenericComparer, left.item1, right.item1);
          return (num3 != 0) ? num3 : string.CompareOrdinal(left.item2, right.item2);
        }
        case 4: {
          var x = ((DeclarationT.CounterType) declaration).item;
          var y = ((DeclarationT.CounterType) obj).item;
          return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic
                   (LanguagePrimitives.GenericComparer, x, y);
        }
        default: return 0;
      }
    }

    /// <summary>
    /// Mirrors CompareDeclarations, but nested generic comparisons use the supplied comparer. The
    /// string fields in BasicType and FunctionType stay ordinal whatever comparer is passed.
    /// </summary>
    internal static int CompareDeclarationsWith(System.Collections.IComparer comp, DeclarationT declaration, DeclarationT obj, Unit unitVar) {
      var num = declaration._tag; 
      var num2 = obj._tag; 
      if (num != num2) return num - num2;
      switch (declaration.Tag) {
        case 0: {
          var x = ((DeclarationT.BasicType) declaration).item;
          var y = ((DeclarationT.BasicType) obj).item;
          return string.CompareOrdinal(x, y);
        }
        case 2: {
          var x = ((DeclarationT.PredicateType) declaration).item;
          var y = ((DeclarationT.PredicateType) obj).item;
          return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, x, y);
        }
        case 3: {
          var left = (DeclarationT.FunctionType) declaration;
          var right = (DeclarationT.FunctionType) obj;
          var num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, left.item1, right.item1);
          return (num3 != 0) ? num3 : string.CompareOrdinal(left.item2, right.item2);
        }
        case 4: {
          var x = ((DeclarationT.CounterType) declaration).item;
          var y = ((DeclarationT.CounterType) obj).item;
          return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, x, y);
        }
        default: return 0;
      }
    }

    /// <summary>
    /// Each case mixes its tag into the content hash as -1640531527 + (h + ((num &lt;&lt; 6) + (num
    /// &gt;&gt; 2))). For a BasicType with a null name, num = 0 and h = 0, so the result is
    /// -1640531527.
    /// </summary>
    internal static int GetDeclarationHash(System.Collections.IEqualityComparer comp, DeclarationT declaration, Unit unitVar) {
      var num = 0;
      switch (declaration.Tag) {
        case 0: {
          var x = ((DeclarationT.BasicType) declaration).item;
          num = 0;
          return -1640531527 + (((x == null) ? 0 : x.GetHashCode()) + ((num << 6) + (num >> 2)));
        }
        case 2: {
          var x = ((DeclarationT.PredicateType) declaration).item;
          num = 2;
          // With num = 2 the mix term is (2 << 6) + (2 >> 2) = 128 + 0 = 128, giving -1640531527 +
          // (h + 128).
          return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, x) + ((num << 6) + (num >> 2)));
        }
        case 3: {
          var function = (DeclarationT.FunctionType) declaration;
          num = 3;
          var x2 = function.item2;
          // FunctionType hashes item2 first with tag 3, whose mix term is (3 << 6) + (3 >> 2) =
          // 192. That result becomes the accumulator that item1's hash is combined with.
          num = -1640531527 + (((x2 == null) ? 0 : x2.GetHashCode()) + ((num << 6) + (num >> 2)));
          return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, function.item1) + ((num << 6) + (num >> 2)));
        }
        case 4: {
          var x = ((DeclarationT.CounterType) declaration).item;
          num = 4;
          return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, x) + ((num << 6) + (num >> 2)));
        }
        // Tags without a case, including 1, hash to the tag number alone. All such declarations
        // with the same tag therefore share one hash, which matches their comparison result of 0.
        default: return declaration._tag;
      }
    }

    /// <summary>
    /// The three scene attribute properties forward to values held in ModuleValues, like EmptyMeta.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static GroundAtom BackgroundSceneAttribute { get { return Obbevo.ModuleValues.Scripting.Ast.BackgroundSceneAttribute; } }
    [CompilationMapping(SourceConstructFlags.Value)]
    public static GroundAtom ModalSceneAttribute { get { return Obbevo.ModuleValues.Scripting.Ast.ModalSceneAttribute; } }
    [CompilationMapping(SourceConstructFlags.Value)]
    public static GroundAtom SpecialSceneAttribute { get { return Obbevo.ModuleValues.Scripting.Ast.SpecialSceneAttribute; } }

    /// <summary>Metadata associated with some language constructs</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Meta :
      IEquatable<Meta>, IStructuralEquatable, IComparable<Meta>, IComparable, IStructuralComparable {
      /// <summary>
      /// The backing fields are assigned only in the constructor; within this class the public
      /// properties only read them.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal TextLocation location;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal FSharpList<Atom> rawAttributes;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal FSharpSet<int> suppressedWarnings;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal FSharpSet<GroundAtom> attributes;

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public TextLocation Location { get { return this.location; } }

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public FSharpList<Atom> RawAttributes { get { return this.rawAttributes; } }

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public FSharpSet<int> SuppressedWarnings { get { return this.suppressedWarnings; } }

      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public FSharpSet<GroundAtom> Attributes { get { return this.attributes; } }

      /// <summary>
      /// Arguments are stored exactly as given, with no null checks. Null fields would make
      /// CompareTo, Equals and GetHashCode throw when they call methods on them.
      /// </summary>
      public Meta(TextLocation location, FSharpList<Atom> rawAttributes, FSharpSet<int> suppressedWarnings, FSharpSet<GroundAtom> attributes)
      {
        this.location = location;
        this.rawAttributes = rawAttributes;
        this.suppressedWarnings = suppressedWarnings;
        this.attributes = attributes;
      }

      /// <summary>
      /// Formats the record with F# structured printing (%+A), which includes field names.
      /// </summary>
      public override string ToString()
        { return 
        ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Meta, 
          string>, Unit, string, string, Meta>("%+A")).Invoke(this); }

      /// <summary>
      /// Fields are compared in declaration order (location, rawAttributes, suppressedWarnings,
      /// attributes), and the first nonzero result wins. A null obj sorts before this instance.
      /// </summary>
      public int CompareTo(Meta obj)
      { if (this == null) return (obj == null) ? 0 : -1;
        if (obj == null) return 1;
        var num = this.location.CompareTo(obj.location, LanguagePrimitives.GenericComparer);
        if (num != 0) return num;
        var num2 = this.rawAttributes.CompareTo(obj.rawAttributes, LanguagePrimitives.GenericComparer);
        if (num2 != 0) return num2;
        var num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic
                     (LanguagePrimitives.GenericComparer, this.suppressedWarnings, obj.suppressedWarnings);
        if (num3 != 0) return num3;
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic
                 (LanguagePrimitives.GenericComparer, this.attributes, obj.attributes); }

      public int CompareTo(object obj) { return this.CompareTo((Meta) obj); }

      /// <summary>
      /// The cast throws InvalidCastException when obj is not a Meta. Otherwise this matches
      /// CompareTo(Meta) but passes comp down to every field.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      { var other = (Meta) obj;
        if (this == null) return (other == null) ? 0 : -1;
        if (other == null) return 1;
        var num = this.location.CompareTo(other.location, comp);
        if (num != 0) return num;
        var num2 = this.rawAttributes.CompareTo(other.rawAttributes, comp);
        if (num2 != 0) return num2;
        var num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic
                     (comp, this.suppressedWarnings, other.suppressedWarnings);
        if (num3 != 0) return num3;
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic
                 (comp, this.attributes, other.attributes); }

      /// <summary>
      /// Fields are folded in reverse order, attributes first and location last, starting from 0.
      /// Each step reuses the previous accumulator in the shift terms, so field order changes the
      /// result.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      { if (this == null) return 0;
        var num = 0;
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic
                 (comp, this.attributes) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic
                 (comp, this.suppressedWarnings) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (this.rawAttributes.GetHashCode(comp) + ((num << 6) + (num >> 2)));
        return -1640531527 + (this.location.GetHashCode(comp) + ((num << 6) + (num >> 2))); }

      /// <summary>
      /// Hashes with the generic equality comparer so that equal values under Equals get equal
      /// hashes.
      /// </summary>
      public sealed override int GetHashCode()
        { return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer); }

      /// <summary>
      /// The as cast turns a non-Meta obj into null, so a mismatched type returns false instead of
      /// throwing.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      { if (this == null) return obj == null;
        var other = obj as Meta;
        if (other == null) return false;
        return this.location.Equals(other.location, comp)
          && this.rawAttributes.Equals(other.rawAttributes, comp)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic
               (comp, this.suppressedWarnings, other.suppressedWarnings)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic
               (comp, this.attributes, other.attributes); }

      /// <summary>
      /// Location uses its own Equals, and the three collection fields use F# generic equality in
      /// ER mode. Every field must match for the result to be true.
      /// </summary>
      public bool Equals(Meta obj)
      { if (this == null) return obj == null;
        if (obj == null) return false;
        return this.location.Equals(obj.location)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.rawAttributes, obj.rawAttributes)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.suppressedWarnings, obj.suppressedWarnings)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.attributes, obj.attributes); }

      /// <summary>
      /// Null or non-Meta arguments return false; everything else goes to the typed Equals.
      /// </summary>
      public sealed override bool Equals(object obj) 
      {
        var obj2 = obj as Meta;
        if (obj2 != null)
          return Equals(obj2);

        return false;
      }
    }

    /// <summary>Abstract syntax tree for terms</summary>
    [Serializable]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract partial class TermT :
      IEquatable<TermT>, IStructuralEquatable, IComparable<TermT>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// The internal constructor keeps new cases inside the assembly, so TermT values come from
      /// the NewVariable, NewConstant and NewFunction factories.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal TermT() { }

      /// <summary>
      /// Each factory returns a new instance of the matching nested case class.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      public static TermT NewVariable(string item) { return new TermT.Variable(item); }
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsVariable { [System.Diagnostics.DebuggerNonUserCodeAttribute()] get { return this is TermT.Variable; } }
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      public static TermT NewConstant(int item) { return new TermT.Constant(item); }
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsConstant { [System.Diagnostics.DebuggerNonUserCodeAttribute()] get { return this is TermT.Constant; } }
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
      public static TermT NewFunction(string item1, Ast.Term[] item2) { return new TermT.Function(item1, item2); }
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsFunction { [System.Diagnostics.DebuggerNonUserCodeAttribute()] get { return this is TermT.Function; } }

      /// <summary>
      /// Tag is derived from the runtime type. Anything that is neither Function nor Constant
      /// reports 0, the Variable tag, and CompareTerms depends on these numbers for case order.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public int Tag 
      { [System.Diagnostics.DebuggerNonUserCodeAttribute()] 
        get { 
          return this is TermT.Function ? 2 : 
          this is TermT.Constant ? 1 : 0; } }

      /// <summary>
      /// Feeds the DebuggerDisplay attribute on TermT, formatting the term with F# structured
      /// printing.
      /// </summary>
      [System.Runtime.CompilerServices.SpecialName]
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal Object __DebugDisplay() 
        { return 
          ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<TermT, 
            string>, Unit, string, string, string>("%+0.8A")).Invoke(this); }
      public override string ToString()
        { return
          ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<TermT, 
            string>, Unit, string, string, TermT>("%+A")).Invoke(this); }

      /// <summary>
      /// A null obj is handled inside CompareTerms, which returns 1. Null is passed for the F# unit
      /// argument.
      /// </summary>
      public int CompareTo(TermT obj) 
        { return (this == null) ? ((obj == null)? 0 : -1) :
          Ast.CompareTerms(this, obj, null); }

      /// <summary>
      /// A non-TermT argument makes the cast throw InvalidCastException before any comparison
      /// happens.
      /// </summary>
      public int CompareTo(Object obj) 
        { return this.CompareTo((TermT) obj); }
    }
  }
}
