/*
 * Models the scripting syntax tree as classes laid out like F# unions and records. Enum-like
 * unions (Operator, LogicMode, LogicAction, StageDirectionBlockType) are sealed classes whose
 * cases are single static instances told apart by an int tag. Unions that carry data are abstract
 * bases with one nested sealed class per case, built through New factory methods. A Scene holds
 * Statement records, each pairing a StatementT case with Meta; Expression pairs an ExpressionT
 * case with Meta the same way, and Program gathers scenes and declared types. Fields are readonly,
 * but arrays are stored as passed, not copied, and records and data cases compare by handing field
 * arrays to FieldsEqual and FieldsHash.
 */
namespace Obbevo.Scripting
{
  using System;
  using System.Collections;
  using Microsoft.FSharp.Core;

  // Expressions, statements, scenes and declarations of the scripting language. Unions keep their
  // tag numbers: the typechecker, the interpreter and the code generator switch on them.
  public static partial class Ast
  {
    /// <summary>
    /// The ten operators, each one static instance made by the private constructor.
    /// makeBinaryOperatorChain wraps one in an OperatorExp and puts it at the function position of
    /// a CallFunc, so operators reach the tree only as callees.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class Operator
    {
      /// <summary>
      /// Tag values follow declaration order, 0 to 9. IsComparison relies on Equal (1) through
      /// Greater (6) being one contiguous run: Less (5) passes 1 &lt;= 5 &lt;= 6, while Not (9) and
      /// Neg (0) fail. A new case must go outside that run, or the range check must change with it.
      /// </summary>
      public static class Tags
      {
        public const int Neg = 0;
        public const int Equal = 1;
        public const int NotEqual = 2;
        public const int LessOrEqual = 3;
        public const int GreaterOrEqual = 4;
        public const int Less = 5;
        public const int Greater = 6;
        public const int And = 7;
        public const int Or = 8;
        public const int Not = 9;
      }
      /// <summary>
      /// Set only by the private constructor, so it always holds one of the Tags constants.
      /// </summary>
      readonly int _tag;
      Operator(int tag) { _tag = tag; }
      public int Tag { get { return _tag; } }
      /// <summary>
      /// Each static property is initialised once per type. The class does not overload ==, so ==
      /// compares references; Equals and Tag still work for an instance made another way, such as
      /// by deserialization.
      /// </summary>
      public static Operator Neg { get; } = new Operator(Tags.Neg);
      public static Operator Equal { get; } = new Operator(Tags.Equal);
      public static Operator NotEqual { get; } = new Operator(Tags.NotEqual);
      public static Operator LessOrEqual { get; } = new Operator(Tags.LessOrEqual);
      public static Operator GreaterOrEqual { get; } = new Operator(Tags.GreaterOrEqual);
      public static Operator Less { get; } = new Operator(Tags.Less);
      public static Operator Greater { get; } = new Operator(Tags.Greater);
      public static Operator And { get; } = new Operator(Tags.And);
      public static Operator Or { get; } = new Operator(Tags.Or);
      public static Operator Not { get; } = new Operator(Tags.Not);
      public bool IsNeg { get { return _tag == Tags.Neg; } }
      public bool IsEqual { get { return _tag == Tags.Equal; } }
      public bool IsNotEqual { get { return _tag == Tags.NotEqual; } }
      public bool IsLessOrEqual { get { return _tag == Tags.LessOrEqual; } }
      public bool IsGreaterOrEqual { get { return _tag == Tags.GreaterOrEqual; } }
      public bool IsLess { get { return _tag == Tags.Less; } }
      public bool IsGreater { get { return _tag == Tags.Greater; } }
      public bool IsAnd { get { return _tag == Tags.And; } }
      public bool IsOr { get { return _tag == Tags.Or; } }
      public bool IsNot { get { return _tag == Tags.Not; } }
      /// <summary>The six comparisons (=, !=, &lt;=, &gt;=, &lt;, &gt;), the only operators a counter may be compared with.</summary>
      public bool IsComparison { get { return _tag >= Tags.Equal && _tag <= Tags.Greater; } }
      /// <summary>
      /// Equality goes by tag, not by reference, and GetHashCode returns the tag, so equal
      /// operators always hash alike. A null or non-Operator argument gives false.
      /// </summary>
      public override bool Equals(object obj) { var o = obj as Operator; return o != null && o._tag == _tag; }
      public override int GetHashCode() { return _tag; }
    }

    /// <summary>Whether a logic atom is read in the current state or in the previous one.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class LogicMode
    {
      /// <summary>
      /// State is 0 and Previously is 1.
      /// </summary>
      public static class Tags
      {
        public const int State = 0;
        public const int Previously = 1;
      }
      readonly int _tag;
      LogicMode(int tag) { _tag = tag; }
      public int Tag { get { return _tag; } }
      /// <summary>
      /// Same scheme as Operator: exactly two instances, with Equals and GetHashCode going by the
      /// tag.
      /// </summary>
      public static LogicMode State { get; } = new LogicMode(Tags.State);
      public static LogicMode Previously { get; } = new LogicMode(Tags.Previously);
      public bool IsState { get { return _tag == Tags.State; } }
      public bool IsPreviously { get { return _tag == Tags.Previously; } }
      public override bool Equals(object obj) { var o = obj as LogicMode; return o != null && o._tag == _tag; }
      public override int GetHashCode() { return _tag; }
    }

    /// <summary>What a fact statement does to its atom: assert, retract or (counters) increment.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class LogicAction
    {
      /// <summary>
      /// Assert is 0, retract 1 and increment 2. The Op_ prefix is part of the case names, so the
      /// static properties and the Is tests carry it too.
      /// </summary>
      public static class Tags
      {
        public const int Op_LogicAssert = 0;
        public const int Op_LogicRetract = 1;
        public const int Increment = 2;
      }
      readonly int _tag;
      LogicAction(int tag) { _tag = tag; }
      public int Tag { get { return _tag; } }
      public static LogicAction Op_LogicAssert { get; } = new LogicAction(Tags.Op_LogicAssert);
      public static LogicAction Op_LogicRetract { get; } = new LogicAction(Tags.Op_LogicRetract);
      public static LogicAction Increment { get; } = new LogicAction(Tags.Increment);
      public bool IsOp_LogicAssert { get { return _tag == Tags.Op_LogicAssert; } }
      public bool IsOp_LogicRetract { get { return _tag == Tags.Op_LogicRetract; } }
      public bool IsIncrement { get { return _tag == Tags.Increment; } }
      public override bool Equals(object obj) { var o = obj as LogicAction; return o != null && o._tag == _tag; }
      public override int GetHashCode() { return _tag; }
    }

    /// <summary>
    /// Whether the action after a stage direction waits for it (Default) or not (No). Generated
    /// code names the cases, so they keep these names.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class StageDirectionBlockType
    {
      /// <summary>
      /// Default is 0, so a tag of zero means the following action waits for the direction.
      /// </summary>
      public static class Tags
      {
        public const int Default = 0;
        public const int No = 1;
      }
      readonly int _tag;
      StageDirectionBlockType(int tag) { _tag = tag; }
      public int Tag { get { return _tag; } }
      /// <summary>
      /// Two shared instances. Equality is by tag, as with the other enum-like unions above.
      /// </summary>
      public static StageDirectionBlockType Default { get; } = new StageDirectionBlockType(Tags.Default);
      public static StageDirectionBlockType No { get; } = new StageDirectionBlockType(Tags.No);
      public bool IsDefault { get { return _tag == Tags.Default; } }
      public bool IsNo { get { return _tag == Tags.No; } }
      public override bool Equals(object obj) { var o = obj as StageDirectionBlockType; return o != null && o._tag == _tag; }
      public override int GetHashCode() { return _tag; }
    }

    /// <summary>
    /// One node of the expression tree: expr says which kind of expression it is, and meta carries
    /// the position data that Parser.Span combines.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Expression : IStructuralEquatable
    {
      internal readonly ExpressionT expr;
      internal readonly Meta meta;
      /// <summary>
      /// There are no null checks. makeBinaryOperatorChain passes EmptyMeta for the operator node
      /// itself, so only the enclosing call gets a real span (from its first to its last operand).
      /// </summary>
      public Expression(ExpressionT expr, Meta meta) { this.expr = expr; this.meta = meta; }
      public ExpressionT Expr { get { return expr; } }
      public Meta Meta { get { return meta; } }
      /// <summary>
      /// Equals and GetHashCode both pass expr and then meta, so equal nodes hash alike. Whether
      /// the same expression at two places compares equal depends on how Meta compares.
      /// </summary>
      public override bool Equals(object obj) { var o = obj as Expression; return o != null && FieldsEqual(new object[] { expr, meta }, new object[] { o.expr, o.meta }); }
      public override int GetHashCode() { return FieldsHash(0, new object[] { expr, meta }); }
      /// <summary>
      /// These structural overloads ignore the comparer and fall back to the plain Equals and
      /// GetHashCode above.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp) { return Equals(obj); }
      public int GetHashCode(IEqualityComparer comp) { return GetHashCode(); }
    }

    /// <summary>
    /// The kinds of expression that carry data. Each case is a nested sealed class reached through
    /// the New factories below.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class ExpressionT
    {
      /// <summary>
      /// Numbered 0 to 9 in declaration order; each case's Tag override returns its constant from
      /// here.
      /// </summary>
      public static class Tags
      {
        public const int Literal = 0;
        public const int Ident = 1;
        public const int OperatorExp = 2;
        public const int CallFunc = 3;
        public const int Reference = 4;
        public const int LogicExpression = 5;
        public const int LogicConjunction = 6;
        public const int Construct = 7;
        public const int Constructor = 8;
        public const int Allocated = 9;
      }
      /// <summary>
      /// Internal, so no class outside this assembly can add a case.
      /// </summary>
      internal ExpressionT() { }
      public abstract int Tag { get; }
      /// <summary>
      /// Each case lists its data in constructor order. Equals and GetHashCode on the base read
      /// only this array, so a field added to a case but not listed here is ignored in comparisons
      /// and hashing.
      /// </summary>
      internal abstract object[] Fields { get; }
      /// <summary>
      /// Two cases are equal only if their tags match and their field arrays compare equal. For
      /// example, Ident "x" and Literal "x" each hold a single field "x" but differ in tag, so they
      /// are not equal. The tag also seeds the hash.
      /// </summary>
      public override bool Equals(object obj) { var o = obj as ExpressionT; return o != null && o.Tag == Tag && FieldsEqual(Fields, o.Fields); }
      public override int GetHashCode() { return FieldsHash(Tag, Fields); }

      /// <summary>
      /// The factories store their arguments as given, with no null checks, and keep arrays by
      /// reference.
      /// </summary>
      public static ExpressionT NewLiteral(IComparable item) { return new Literal(item); }
      public static ExpressionT NewIdent(string item) { return new Ident(item); }
      public static ExpressionT NewOperatorExp(Operator item) { return new OperatorExp(item); }
      /// <summary>
      /// item1 is the callee and item2 the argument list. makeBinaryOperatorChain builds this with
      /// an OperatorExp callee and the two-element array [left, right].
      /// </summary>
      public static ExpressionT NewCallFunc(Expression item1, Expression[] item2) { return new CallFunc(item1, item2); }
      public static ExpressionT NewReference(Expression item1, string item2) { return new Reference(item1, item2); }
      public static ExpressionT NewLogicExpression(LogicMode item1, Atom item2) { return new LogicExpression(item1, item2); }
      public static ExpressionT NewLogicConjunction(GroundCnf item) { return new LogicConjunction(item); }
      public static ExpressionT NewConstruct(object item) { return new Construct(item); }
      /// <summary>
      /// System.Type is spelled out because Ast.Type, the declared-name record below, hides it
      /// inside Ast.
      /// </summary>
      public static ExpressionT NewConstructor(System.Type item1, Expression[] item2) { return new Constructor(item1, item2); }
      public static ExpressionT NewAllocated(int item) { return new Allocated(item); }

      /// <summary>An int, float, bool or string constant.</summary>
      [Serializable]
      public sealed class Literal : ExpressionT
      {
        internal readonly IComparable item;
        internal Literal(IComparable item) { this.item = item; }
        public IComparable Item { get { return item; } }
        public override int Tag { get { return Tags.Literal; } }
        internal override object[] Fields { get { return new object[] { item }; } }
      }

      /// <summary>A local or a member of the script API.</summary>
      [Serializable]
      public sealed class Ident : ExpressionT
      {
        internal readonly string item;
        internal Ident(string item) { this.item = item; }
        public string Item { get { return item; } }
        public override int Tag { get { return Tags.Ident; } }
        internal override object[] Fields { get { return new object[] { item }; } }
      }

      /// <summary>An operator in the function position of a call.</summary>
      [Serializable]
      public sealed class OperatorExp : ExpressionT
      {
        internal readonly Operator item;
        internal OperatorExp(Operator item) { this.item = item; }
        public Operator Item { get { return item; } }
        public override int Tag { get { return Tags.OperatorExp; } }
        internal override object[] Fields { get { return new object[] { item }; } }
      }

      [Serializable]
      public sealed class CallFunc : ExpressionT
      {
        internal readonly Expression item1;
        /// <summary>
        /// Arguments are held in order. For an operator chain over [a; b; c], the outer call's
        /// array is [op(a, b), c] and the inner call's array is [a, b].
        /// </summary>
        internal readonly Expression[] item2;
        internal CallFunc(Expression item1, Expression[] item2) { this.item1 = item1; this.item2 = item2; }
        public Expression Item1 { get { return item1; } }
        public Expression[] Item2 { get { return item2; } }
        public override int Tag { get { return Tags.CallFunc; } }
        /// <summary>
        /// The argument array is a single entry in Fields, so equality of two calls depends on how
        /// FieldsEqual treats arrays.
        /// </summary>
        internal override object[] Fields { get { return new object[] { item1, item2 }; } }
      }

      /// <summary>Member item2 of the value of item1.</summary>
      [Serializable]
      public sealed class Reference : ExpressionT
      {
        internal readonly Expression item1;
        /// <summary>
        /// A plain member name rather than an Expression, so the member itself carries no Meta.
        /// </summary>
        internal readonly string item2;
        internal Reference(Expression item1, string item2) { this.item1 = item1; this.item2 = item2; }
        public Expression Item1 { get { return item1; } }
        public string Item2 { get { return item2; } }
        public override int Tag { get { return Tags.Reference; } }
        internal override object[] Fields { get { return new object[] { item1, item2 }; } }
      }

      /// <summary>Whether an atom holds in the current or the previous logic state.</summary>
      [Serializable]
      public sealed class LogicExpression : ExpressionT
      {
        internal readonly LogicMode item1;
        internal readonly Atom item2;
        internal LogicExpression(LogicMode item1, Atom item2) { this.item1 = item1; this.item2 = item2; }
        public LogicMode Item1 { get { return item1; } }
        public Atom Item2 { get { return item2; } }
        public override int Tag { get { return Tags.LogicExpression; } }
        internal override object[] Fields { get { return new object[] { item1, item2 }; } }
      }

      /// <summary>Whether a ground CNF holds in the current logic state.</summary>
      [Serializable]
      public sealed class LogicConjunction : ExpressionT
      {
        internal readonly GroundCnf item;
        internal LogicConjunction(GroundCnf item) { this.item = item; }
        public GroundCnf Item { get { return item; } }
        public override int Tag { get { return Tags.LogicConjunction; } }
        /// <summary>
        /// Compares and hashes by the GroundCnf's cnfCnj member, not by the GroundCnf object.
        /// Because it dereferences item, a case built with a null GroundCnf throws
        /// NullReferenceException on Equals or GetHashCode.
        /// </summary>
        internal override object[] Fields { get { return new object[] { item.cnfCnj }; } }
      }

      /// <summary>A value the code generator writes out as a constructor expression.</summary>
      [Serializable]
      public sealed class Construct : ExpressionT
      {
        /// <summary>
        /// Typed object, so nothing here limits which value is stored; its equality comes from the
        /// value itself through FieldsEqual.
        /// </summary>
        internal readonly object item;
        internal Construct(object item) { this.item = item; }
        public object Item { get { return item; } }
        public override int Tag { get { return Tags.Construct; } }
        internal override object[] Fields { get { return new object[] { item }; } }
      }

      [Serializable]
      public sealed class Constructor : ExpressionT
      {
        internal readonly System.Type item1;
        internal readonly Expression[] item2;
        internal Constructor(System.Type item1, Expression[] item2) { this.item1 = item1; this.item2 = item2; }
        public System.Type Item1 { get { return item1; } }
        public Expression[] Item2 { get { return item2; } }
        public override int Tag { get { return Tags.Constructor; } }
        internal override object[] Fields { get { return new object[] { item1, item2 }; } }
      }

      /// <summary>Field allocated_N of a generated class.</summary>
      [Serializable]
      public sealed class Allocated : ExpressionT
      {
        internal readonly int item;
        internal Allocated(int item) { this.item = item; }
        public int Item { get { return item; } }
        public override int Tag { get { return Tags.Allocated; } }
        internal override object[] Fields { get { return new object[] { item }; } }
      }
    }

    /// <summary>
    /// What an action does, in three cases numbered 0 to 2. The Is properties test the virtual Tag,
    /// so they work on any case.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class ActionStatement
    {
      public static class Tags
      {
        public const int StageDirection = 0;
        public const int Dialogue = 1;
        public const int NopAction = 2;
      }
      internal ActionStatement() { }
      public abstract int Tag { get; }
      internal abstract object[] Fields { get; }
      public override bool Equals(object obj) { var o = obj as ActionStatement; return o != null && o.Tag == Tag && FieldsEqual(Fields, o.Fields); }
      public override int GetHashCode() { return FieldsHash(Tag, Fields); }

      public static ActionStatement NewStageDirection(StageDirectionBlockType item1, string item2, Expression[] item3) { return new StageDirection(item1, item2, item3); }
      public static ActionStatement NewDialogue(string item1, FSharpOption<string> item2, FSharpOption<string> item3, string item4) { return new Dialogue(item1, item2, item3, item4); }
      /// <summary>
      /// One shared instance, created once. _NopAction has an internal constructor, so other
      /// assemblies cannot make more.
      /// </summary>
      public static ActionStatement NopAction { get; } = new _NopAction();
      public bool IsStageDirection { get { return Tag == Tags.StageDirection; } }
      public bool IsDialogue { get { return Tag == Tags.Dialogue; } }
      public bool IsNopAction { get { return Tag == Tags.NopAction; } }

      /// <summary>A call of stage API method item2 with arguments item3.</summary>
      [Serializable]
      public sealed class StageDirection : ActionStatement
      {
        /// <summary>
        /// Decides whether the action after this direction waits for it; see
        /// StageDirectionBlockType.
        /// </summary>
        internal readonly StageDirectionBlockType item1;
        internal readonly string item2;
        internal readonly Expression[] item3;
        internal StageDirection(StageDirectionBlockType item1, string item2, Expression[] item3) { this.item1 = item1; this.item2 = item2; this.item3 = item3; }
        public StageDirectionBlockType Item1 { get { return item1; } }
        public string Item2 { get { return item2; } }
        public Expression[] Item3 { get { return item3; } }
        public override int Tag { get { return Tags.StageDirection; } }
        internal override object[] Fields { get { return new object[] { item1, item2, item3 }; } }
      }

      /// <summary>A line: speaker, emotion, voice line and text.</summary>
      [Serializable]
      public sealed class Dialogue : ActionStatement
      {
        internal readonly string item1;
        /// <summary>
        /// FSharpOption None is null at run time, so Item2 and Item3 are null when the emotion or
        /// voice line is absent. Check for null, or use get_IsSome, before reading Value.
        /// </summary>
        internal readonly FSharpOption<string> item2;
        internal readonly FSharpOption<string> item3;
        internal readonly string item4;
        internal Dialogue(string item1, FSharpOption<string> item2, FSharpOption<string> item3, string item4) { this.item1 = item1; this.item2 = item2; this.item3 = item3; this.item4 = item4; }
        public string Item1 { get { return item1; } }
        public FSharpOption<string> Item2 { get { return item2; } }
        public FSharpOption<string> Item3 { get { return item3; } }
        public string Item4 { get { return item4; } }
        public override int Tag { get { return Tags.Dialogue; } }
        internal override object[] Fields { get { return new object[] { item1, item2, item3, item4 }; } }
      }

      [Serializable]
      public sealed class _NopAction : ActionStatement
      {
        internal _NopAction() { }
        public override int Tag { get { return Tags.NopAction; } }
        /// <summary>
        /// No data, so equality rests on the tag plus NoFields.
        /// </summary>
        internal override object[] Fields { get { return NoFields; } }
      }
    }

    /// <summary>An action with the label it defines and the labels it waits for (tags).</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Action
    {
      /// <summary>
      /// The ActionStatement this record labels and orders.
      /// </summary>
      internal readonly ActionStatement statement;
      /// <summary>
      /// None (null at run time) when the action defines no label.
      /// </summary>
      internal readonly FSharpOption<string> label;
      /// <summary>
      /// The labels this action waits for, kept as the array passed in; nothing here stops it from
      /// being empty.
      /// </summary>
      internal readonly string[] tags;
      public Action(ActionStatement statement, FSharpOption<string> label, string[] tags) { this.statement = statement; this.label = label; this.tags = tags; }
      public ActionStatement Statement { get { return statement; } }
      public FSharpOption<string> Label { get { return label; } }
      public string[] Tags { get { return tags; } }
      /// <summary>
      /// Unlike Expression, this record does not implement IStructuralEquatable. Equals and
      /// GetHashCode pass statement, label and tags in the same order, so equal actions hash alike.
      /// </summary>
      public override bool Equals(object obj) { var o = obj as Action; return o != null && FieldsEqual(new object[] { statement, label, tags }, new object[] { o.statement, o.label, o.tags }); }
      public override int GetHashCode() { return FieldsHash(0, new object[] { statement, label, tags }); }
    }

    /// <summary>
    /// Leaf of a logic statement: a FactStatement wraps exactly one Fact.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Fact
    {
      internal readonly LogicAction action;
      internal readonly Atom atom;
      public Fact(LogicAction action, Atom atom) { this.action = action; this.atom = atom; }
      public LogicAction Action { get { return action; } }
      public Atom Atom { get { return atom; } }
      public override bool Equals(object obj) { var o = obj as Fact; return o != null && FieldsEqual(new object[] { action, atom }, new object[] { o.action, o.atom }); }
      public override int GetHashCode() { return FieldsHash(0, new object[] { action, atom }); }
    }

    /// <summary>
    /// A tree of logic statements with only two cases. Forall nests another LogicStatement, so any
    /// chain of Foralls ends in a FactStatement.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class LogicStatement
    {
      public static class Tags
      {
        public const int Forall = 0;
        public const int FactStatement = 1;
      }
      internal LogicStatement() { }
      public abstract int Tag { get; }
      internal abstract object[] Fields { get; }
      public override bool Equals(object obj) { var o = obj as LogicStatement; return o != null && o.Tag == Tag && FieldsEqual(Fields, o.Fields); }
      public override int GetHashCode() { return FieldsHash(Tag, Fields); }

      public static LogicStatement NewForall(string item1, Atom item2, LogicStatement item3) { return new Forall(item1, item2, item3); }
      public static LogicStatement NewFactStatement(Fact item) { return new FactStatement(item); }

      /// <summary>For each value of variable item1 for which atom item2 holds, run item3.</summary>
      [Serializable]
      public sealed class Forall : LogicStatement
      {
        internal readonly string item1;
        internal readonly Atom item2;
        /// <summary>
        /// The body, which may itself be a Forall binding a further variable.
        /// </summary>
        internal readonly LogicStatement item3;
        internal Forall(string item1, Atom item2, LogicStatement item3) { this.item1 = item1; this.item2 = item2; this.item3 = item3; }
        public string Item1 { get { return item1; } }
        public Atom Item2 { get { return item2; } }
        public LogicStatement Item3 { get { return item3; } }
        public override int Tag { get { return Tags.Forall; } }
        internal override object[] Fields { get { return new object[] { item1, item2, item3 }; } }
      }

      [Serializable]
      public sealed class FactStatement : LogicStatement
      {
        internal readonly Fact item;
        internal FactStatement(Fact item) { this.item = item; }
        public Fact Item { get { return item; } }
        public override int Tag { get { return Tags.FactStatement; } }
        internal override object[] Fields { get { return new object[] { item }; } }
      }
    }

    /// <summary>
    /// A statement with its Meta, the statement counterpart of Expression.
    /// AstManipulation.mapBasicStmts maps over a scene's array of these and builds a new Scene with
    /// the same name and meta.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Statement
    {
      internal readonly StatementT stmt;
      internal readonly Meta meta;
      public Statement(StatementT stmt, Meta meta) { this.stmt = stmt; this.meta = meta; }
      public StatementT Stmt { get { return stmt; } }
      public Meta Meta { get { return meta; } }
      public override bool Equals(object obj) { var o = obj as Statement; return o != null && FieldsEqual(new object[] { stmt, meta }, new object[] { o.stmt, o.meta }); }
      public override int GetHashCode() { return FieldsHash(0, new object[] { stmt, meta }); }
    }

    /// <summary>
    /// The kinds of statement. Unlike the other unions here, the tags start at 1, so no case uses
    /// 0, and code must not treat the tag as a zero-based index.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class StatementT
    {
      /// <summary>
      /// Block is 1 and LogicStatementStatement is 8, in declaration order.
      /// </summary>
      public static class Tags
      {
        public const int Block = 1;
        public const int Action = 2;
        public const int ExpressionStatement = 3;
        public const int SceneCall = 4;
        public const int IfStatement = 5;
        public const int Assignment = 6;
        public const int SectionBlock = 7;
        public const int LogicStatementStatement = 8;
      }
      internal StatementT() { }
      public abstract int Tag { get; }
      internal abstract object[] Fields { get; }
      public override bool Equals(object obj) { var o = obj as StatementT; return o != null && o.Tag == Tag && FieldsEqual(Fields, o.Fields); }
      public override int GetHashCode() { return FieldsHash(Tag, Fields); }

      public static StatementT NewBlock(Statement[] item) { return new Block(item); }
      /// <summary>
      /// Ast.Action is spelled out because the nested case class StatementT.Action hides the Action
      /// record inside StatementT.
      /// </summary>
      public static StatementT NewAction(Ast.Action item) { return new Action(item); }
      public static StatementT NewExpressionStatement(Expression item) { return new ExpressionStatement(item); }
      public static StatementT NewSceneCall(string item) { return new SceneCall(item); }
      public static StatementT NewIfStatement(Expression item1, Statement item2, FSharpOption<Statement> item3) { return new IfStatement(item1, item2, item3); }
      public static StatementT NewAssignment(Expression item1, Expression item2) { return new Assignment(item1, item2); }
      public static StatementT NewSectionBlock(string item1, Statement[] item2) { return new SectionBlock(item1, item2); }
      public static StatementT NewLogicStatementStatement(LogicStatement item) { return new LogicStatementStatement(item); }
      /// <summary>
      /// The only Is test on this union; other cases are told apart by Tag or by type tests.
      /// </summary>
      public bool IsExpressionStatement { get { return Tag == Tags.ExpressionStatement; } }

      [Serializable]
      public sealed class Block : StatementT
      {
        /// <summary>
        /// Each nested Statement keeps its own Meta.
        /// </summary>
        internal readonly Statement[] item;
        internal Block(Statement[] item) { this.item = item; }
        public Statement[] Item { get { return item; } }
        public override int Tag { get { return Tags.Block; } }
        internal override object[] Fields { get { return new object[] { item }; } }
      }

      [Serializable]
      public sealed class Action : StatementT
      {
        internal readonly Ast.Action item;
        internal Action(Ast.Action item) { this.item = item; }
        public Ast.Action Item { get { return item; } }
        public override int Tag { get { return Tags.Action; } }
        internal override object[] Fields { get { return new object[] { item }; } }
      }

      [Serializable]
      public sealed class ExpressionStatement : StatementT
      {
        internal readonly Expression item;
        internal ExpressionStatement(Expression item) { this.item = item; }
        public Expression Item { get { return item; } }
        public override int Tag { get { return Tags.ExpressionStatement; } }
        internal override object[] Fields { get { return new object[] { item }; } }
      }

      /// <summary>A call of the scene named item; the content compiler inlines it.</summary>
      [Serializable]
      public sealed class SceneCall : StatementT
      {
        /// <summary>
        /// Only the scene name is stored, so the callee is found by name, not by a reference to its
        /// Scene.
        /// </summary>
        internal readonly string item;
        internal SceneCall(string item) { this.item = item; }
        public string Item { get { return item; } }
        public override int Tag { get { return Tags.SceneCall; } }
        internal override object[] Fields { get { return new object[] { item }; } }
      }

      [Serializable]
      public sealed class IfStatement : StatementT
      {
        internal readonly Expression item1;
        internal readonly Statement item2;
        /// <summary>
        /// The else branch: None (null at run time) when there is none. Each branch is one
        /// Statement, which can be a Block to hold several.
        /// </summary>
        internal readonly FSharpOption<Statement> item3;
        internal IfStatement(Expression item1, Statement item2, FSharpOption<Statement> item3) { this.item1 = item1; this.item2 = item2; this.item3 = item3; }
        public Expression Item1 { get { return item1; } }
        public Statement Item2 { get { return item2; } }
        public FSharpOption<Statement> Item3 { get { return item3; } }
        public override int Tag { get { return Tags.IfStatement; } }
        internal override object[] Fields { get { return new object[] { item1, item2, item3 }; } }
      }

      [Serializable]
      public sealed class Assignment : StatementT
      {
        internal readonly Expression item1;
        internal readonly Expression item2;
        internal Assignment(Expression item1, Expression item2) { this.item1 = item1; this.item2 = item2; }
        public Expression Item1 { get { return item1; } }
        public Expression Item2 { get { return item2; } }
        public override int Tag { get { return Tags.Assignment; } }
        internal override object[] Fields { get { return new object[] { item1, item2 }; } }
      }

      /// <summary>Section item1 of a scene; the content compiler makes it scene "scene$item1".</summary>
      [Serializable]
      public sealed class SectionBlock : StatementT
      {
        internal readonly string item1;
        internal readonly Statement[] item2;
        internal SectionBlock(string item1, Statement[] item2) { this.item1 = item1; this.item2 = item2; }
        public string Item1 { get { return item1; } }
        public Statement[] Item2 { get { return item2; } }
        public override int Tag { get { return Tags.SectionBlock; } }
        internal override object[] Fields { get { return new object[] { item1, item2 }; } }
      }

      [Serializable]
      public sealed class LogicStatementStatement : StatementT
      {
        internal readonly LogicStatement item;
        internal LogicStatementStatement(LogicStatement item) { this.item = item; }
        public LogicStatement Item { get { return item; } }
        public override int Tag { get { return Tags.LogicStatementStatement; } }
        internal override object[] Fields { get { return new object[] { item }; } }
      }
    }

    /// <summary>
    /// A named scene with its top-level statements and Meta. All three fields are readonly, so
    /// mapBasicStmts returns a new Scene rather than changing this one.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Scene
    {
      internal readonly string name;
      internal readonly Statement[] statements;
      internal readonly Meta meta;
      public Scene(string name, Statement[] statements, Meta meta) { this.name = name; this.statements = statements; this.meta = meta; }
      public string Name { get { return name; } }
      public Statement[] Statements { get { return statements; } }
      public Meta Meta { get { return meta; } }
      /// <summary>
      /// Name, statements and meta all take part, in the same order for Equals and GetHashCode.
      /// </summary>
      public override bool Equals(object obj) { var o = obj as Scene; return o != null && FieldsEqual(new object[] { name, statements, meta }, new object[] { o.name, o.statements, o.meta }); }
      public override int GetHashCode() { return FieldsHash(0, new object[] { name, statements, meta }); }
    }

    /// <summary>A declaration of the logic vocabulary; ordered and hashed by the helpers in Ast.cs.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class DeclarationT : IComparable, IStructuralComparable, IStructuralEquatable
    {
      /// <summary>
      /// Numbered 0 to 4 in declaration order.
      /// </summary>
      public static class Tags
      {
        public const int BasicType = 0;
        public const int ActorType = 1;
        public const int PredicateType = 2;
        public const int FunctionType = 3;
        public const int CounterType = 4;
      }
      /// <summary>
      /// Unlike ExpressionT, the tag lives in a base field set through each case's constructor, and
      /// the cases have no Fields array. Ordering, equality and hashing all go through
      /// CompareDeclarations, CompareDeclarationsWith and GetDeclarationHash.
      /// </summary>
      internal readonly int _tag;
      internal DeclarationT(int tag) { _tag = tag; }
      public int Tag { get { return _tag; } }
      /// <summary>
      /// Casts without a type test, so comparing with an object that is not a DeclarationT throws
      /// InvalidCastException, while null is passed on as null.
      /// </summary>
      public int CompareTo(object obj) { return CompareDeclarations(this, (DeclarationT) obj, null); }
      public int CompareTo(object obj, IComparer comp) { return CompareDeclarationsWith(comp, this, (DeclarationT) obj, null); }
      /// <summary>
      /// Equality is defined as a comparison result of zero, so Equals and CompareTo always agree.
      /// The comparer is ignored here, although GetHashCode passes it on.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp) { var o = obj as DeclarationT; return o != null && CompareDeclarations(this, o, null) == 0; }
      public int GetHashCode(IEqualityComparer comp) { return GetDeclarationHash(comp, this, null); }
      /// <summary>
      /// The plain overrides route through the structural overloads using F#'s
      /// GenericEqualityComparer.
      /// </summary>
      public override bool Equals(object obj) { return Equals(obj, LanguagePrimitives.GenericEqualityComparer); }
      public override int GetHashCode() { return GetHashCode(LanguagePrimitives.GenericEqualityComparer); }

      public static DeclarationT NewBasicType(string item) { return new BasicType(item); }
      /// <summary>
      /// One shared instance. IsActorType checks the tag, so it also matches any other _ActorType.
      /// </summary>
      public static DeclarationT ActorType { get; } = new _ActorType();
      public static DeclarationT NewPredicateType(string[] item) { return new PredicateType(item); }
      public static DeclarationT NewFunctionType(string[] item1, string item2) { return new FunctionType(item1, item2); }
      public static DeclarationT NewCounterType(string[] item) { return new CounterType(item); }
      public bool IsActorType { get { return _tag == Tags.ActorType; } }

      /// <summary>A type of logic constants, standing for the named C# type.</summary>
      [Serializable]
      public sealed class BasicType : DeclarationT
      {
        internal readonly string item;
        /// <summary>
        /// Each case hands its own constant to the base constructor. A new case needs a new Tags
        /// constant; otherwise it shares a tag with an existing case.
        /// </summary>
        internal BasicType(string item) : base(Tags.BasicType) { this.item = item; }
        public string Item { get { return item; } }
      }

      /// <summary>A character that can speak.</summary>
      [Serializable]
      public sealed class _ActorType : DeclarationT
      {
        internal _ActorType() : base(Tags.ActorType) { }
      }

      /// <summary>A predicate with the types of its arguments.</summary>
      [Serializable]
      public sealed class PredicateType : DeclarationT
      {
        internal readonly string[] item;
        internal PredicateType(string[] item) : base(Tags.PredicateType) { this.item = item; }
        public string[] Item { get { return item; } }
      }

      /// <summary>A function symbol: argument types and result type.</summary>
      [Serializable]
      public sealed class FunctionType : DeclarationT
      {
        internal readonly string[] item1;
        internal readonly string item2;
        internal FunctionType(string[] item1, string item2) : base(Tags.FunctionType) { this.item1 = item1; this.item2 = item2; }
        public string[] Item1 { get { return item1; } }
        public string Item2 { get { return item2; } }
      }

      /// <summary>A counter with the types of its arguments.</summary>
      [Serializable]
      public sealed class CounterType : DeclarationT
      {
        internal readonly string[] item;
        internal CounterType(string[] item) : base(Tags.CounterType) { this.item = item; }
        public string[] Item { get { return item; } }
      }
    }

    /// <summary>A declared name (its declaration in cfn; C# forbids the member name Type here).</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Type
    {
      /// <summary>
      /// Pairs a declared name with its declaration and Meta. Defining Type inside Ast is what
      /// hides System.Type for code in Ast.
      /// </summary>
      internal readonly string name;
      internal readonly Meta meta;
      public Type(string name, DeclarationT cfn, Meta meta) { this.name = name; this.cfn = cfn; this.meta = meta; }
      public string Name { get { return name; } }
      /// <summary>
      /// A getter-only auto-property assigned once in the constructor, while name and meta are
      /// plain fields; equality reads it like the others.
      /// </summary>
      public DeclarationT cfn { get; }
      public Meta Meta { get { return meta; } }
      /// <summary>
      /// Name, declaration and meta all take part, so the same declaration at another position may
      /// compare differently, depending on how Meta compares.
      /// </summary>
      public override bool Equals(object obj) { var o = obj as Type; return o != null && FieldsEqual(new object[] { name, cfn, meta }, new object[] { o.name, o.cfn, o.meta }); }
      public override int GetHashCode() { return FieldsHash(0, new object[] { name, cfn, meta }); }
    }

    /// <summary>What the scene files of a mode declare: scenes and types.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Program : IStructuralEquatable
    {
      /// <summary>
      /// Scenes and types are kept as separate arrays, as passed in. Nothing here links a scene to
      /// the types it uses.
      /// </summary>
      internal readonly Scene[] scenes;
      internal readonly Type[] types;
      public Program(Scene[] scenes, Type[] types) { this.scenes = scenes; this.types = types; }
      public Scene[] Scenes { get { return scenes; } }
      public Type[] Types { get { return types; } }
      /// <summary>
      /// The comparer argument is ignored, and the overrides below pass null. All four methods
      /// therefore compare the same scenes and types arrays through FieldsEqual and FieldsHash.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp) { var o = obj as Program; return o != null && FieldsEqual(new object[] { scenes, types }, new object[] { o.scenes, o.types }); }
      public int GetHashCode(IEqualityComparer comp) { return FieldsHash(0, new object[] { scenes, types }); }
      public override bool Equals(object obj) { return Equals(obj, null); }
      public override int GetHashCode() { return GetHashCode(null); }
    }
  }
}
