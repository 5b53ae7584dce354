using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using static Obbevo.Scripting.Ast;
using TextLocation = Obbevo.IO.TextLocation;
using MutableStack = Obbevo.Collections.MutableStack<Obbevo.Scripting.Ast.Statement>;

namespace Obbevo.Scripting
{
    static partial class Interpretation
    {
        /// <summary>
        /// Mixes one value into a running hash by adding a fixed constant, the new value, the old
        /// hash shifted left by 6, and the old hash arithmetically shifted right by 2. Each step
        /// depends on the previous hash, so feeding the same values in a different order usually
        /// gives a different result. Integer addition wraps on overflow when run unchecked.
        /// </summary>
        private static int combineHash(int hash, int value)
        {
            // Worked example: combineHash(0, 5) gives -1640531527 + (5 + (0 + 0)) = -1640531522.
            // Feeding that result back in as the hash with value 0 adds (hash << 6) + (hash >> 2),
            // which wraps around the int range.
            return -1640531527 + (value + ((hash << 6) + (hash >> 2)));
        }

        /// <summary>
        /// Holds the interpreter's run state, which is only the stack of statements still waiting
        /// to run. Equality and hashing are structural over that stack, so two states with equal
        /// pending statements compare equal even when they are different objects.
        /// </summary>
        internal sealed class State : IEquatable<State>, IStructuralEquatable
        {
            /// <summary>
            /// The pending-statement stack. execute pushes block contents and chosen if-branches
            /// onto it, and isDone reports completion when its contents are empty. The field is
            /// shared by reference with whoever built the State, so pushes made here are visible to
            /// that caller.
            /// </summary>
            internal MutableStack toExecute;
            internal MutableStack ToExecute { get { return toExecute; } }
            internal State(MutableStack toExecute)
            {
                this.toExecute = toExecute;
            }

            /// <summary>
            /// Renders the state with the F# structured "%+A" format, which prints the record
            /// together with its field names.
            /// </summary>
            public override string ToString()
            {
                var format = new PrintfFormat<FSharpFunc<State, string>, Unit, string, string>("%+A");
                return ExtraTopLevelOperators.PrintFormatToString(format).Invoke(this);
            }

            /// <summary>
            /// Hashes only the stack, seeded with 0, so the result equals combineHash(0, hash of
            /// toExecute) under the given comparer.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                return combineHash(0, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, toExecute));
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Comparer-driven structural equality. A non-State argument, including null, yields
            /// false before any stack comparison happens.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                var other = obj as State;
                return other != null
                  && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, toExecute, other.toExecute);
            }

            /// <summary>
            /// Typed equality using F# equivalence-relation semantics for the stack comparison, as
            /// opposed to the comparer supplied in the overload above.
            /// </summary>
            public bool Equals(State obj)
            {
                return obj != null
                  && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(toExecute, obj.toExecute);
            }

            /// <summary>
            /// Routes object equality through the typed overload, so both paths agree.
            /// </summary>
            public override bool Equals(object obj)
            {
                var other = obj as State;
                return other != null && Equals(other);
            }
        }

        /// <summary>
        /// Bundles everything evaluate and execute read while running a statement: the environment
        /// (callee object, local variables, stage API, current and previous logic state), the run
        /// state with its statement stack, the scene table, and whether action statements should
        /// produce results. Equality and hashing cover all four fields structurally.
        /// </summary>
        internal sealed class Context : IEquatable<Context>, IStructuralEquatable
        {
            /// <summary>
            /// Source of callee, localVariables, stageApi, logicState, logicOrigin and previous,
            /// all of which are read by evaluate, execute and executeLogicStatement.
            /// </summary>
            internal Environment environment;
            internal State state;
            /// <summary>
            /// Scene table keyed by name. It takes part only in equality and hashing here, because
            /// scene calls are rejected at runtime.
            /// </summary>
            internal Dictionary<string, Scene> scenes;
            /// <summary>
            /// When false, execute turns every Action statement into Result.Null without evaluating
            /// its arguments or calling the stage API.
            /// </summary>
            internal bool doCreateActions;

            internal Environment Environment { get { return environment; } }
            internal State State { get { return state; } }
            internal Dictionary<string, Scene> Scenes { get { return scenes; } }
            internal bool DoCreateActions { get { return doCreateActions; } }

            internal Context(Environment environment, State state, Dictionary<string, Scene> scenes, bool doCreateActions)
            {
                this.environment = environment;
                this.state = state;
                this.scenes = scenes;
                this.doCreateActions = doCreateActions;
            }

            public override string ToString()
            {
                var format = new PrintfFormat<FSharpFunc<Context, string>, Unit, string, string>("%+A");
                return ExtraTopLevelOperators.PrintFormatToString(format).Invoke(this);
            }

            /// <summary>
            /// Folds the fields in the order doCreateActions, scenes, state, environment. Because
            /// combineHash is order-sensitive, reordering these lines changes every hash value.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                var hash = 0;
                hash = combineHash(hash, doCreateActions ? 1 : 0);
                hash = combineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, scenes));
                hash = combineHash(hash, state.GetHashCode(comp));
                hash = combineHash(hash, environment.GetHashCode(comp));
                return hash;
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Compares environment and state with the given comparer, then the scenes dictionary
            /// structurally, then the flag. The first mismatch short-circuits the rest.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                var other = obj as Context;
                return other != null
                  && environment.Equals(other.environment, comp)
                  && state.Equals(other.state, comp)
                  && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, scenes, other.scenes)
                  && doCreateActions == other.doCreateActions;
            }

            /// <summary>
            /// Same field order as the comparer overload, but uses each component's default
            /// equality.
            /// </summary>
            public bool Equals(Context obj)
            {
                return obj != null
                  && environment.Equals(obj.environment)
                  && state.Equals(obj.state)
                  && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(scenes, obj.scenes)
                  && doCreateActions == obj.doCreateActions;
            }

            public override bool Equals(object obj)
            {
                var other = obj as Context;
                return other != null && Equals(other);
            }
        }
    }

    static partial class Interpretation
    {
        /// <summary>
        /// Outcome of executing one statement, modelled as three cases. Null means nothing to
        /// report, Action carries an action produced by an Action statement, and LogicChange
        /// carries the literals a logic statement flipped. Callers tell the cases apart with the
        /// Is* properties or Tag.
        /// </summary>
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal abstract class Result : IEquatable<Result>, IStructuralEquatable
        {
            /// <summary>
            /// Single shared Null instance. Every Null result returned by execute is this object.
            /// </summary>
            internal static readonly Result _unique_Null = new _Null();
            internal Result() { }
            internal static Result Null { get { return _unique_Null; } }
            /// <summary>
            /// Tested by runtime type, so any _Null instance counts, not only the shared one.
            /// </summary>
            internal bool IsNull { get { return this is _Null; } }
            internal class _Null : Result
            {
                internal _Null() { }
            }

            /// <summary>
            /// Builds an Action result. execute passes the runtime action, whether it changes the
            /// frame, the optional label and the tags, in that order.
            /// </summary>
            internal static Result NewAction(RuntimeAction item1, bool item2, FSharpOption<string> item3, string[] item4)
            {
                return new Action(item1, item2, item3, item4);
            }
            internal bool IsAction { get { return this is Action; } }
            internal class Action : Result
            {
                /// <summary>
                /// The runtime action itself: a stage action, a dialogue action or
                /// RuntimeAction.Nothing.
                /// </summary>
                internal readonly RuntimeAction item1;
                /// <summary>
                /// Frame-change flag set by execute. It is true for Default stage directions and
                /// dialogue, and false for other stage-direction block types and for no-ops.
                /// </summary>
                internal readonly bool item2;
                /// <summary>
                /// Optional label copied from the action statement. It is None (null) when the
                /// statement has none.
                /// </summary>
                internal readonly FSharpOption<string> item3;
                /// <summary>
                /// Tags copied from the action statement. The array is stored by reference.
                /// </summary>
                internal readonly string[] item4;
                internal Action(RuntimeAction item1, bool item2, FSharpOption<string> item3, string[] item4)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                    this.item3 = item3;
                    this.item4 = item4;
                }
                internal RuntimeAction Item1 { get { return item1; } }
                internal bool Item2 { get { return item2; } }
                internal FSharpOption<string> Item3 { get { return item3; } }
                internal string[] Item4 { get { return item4; } }
            }

            /// <summary>
            /// Builds a LogicChange result. The array may be empty when the logic statement changed
            /// nothing.
            /// </summary>
            internal static Result NewLogicChange(GroundLiteral[] item)
            {
                return new LogicChange(item);
            }
            internal bool IsLogicChange { get { return this is LogicChange; } }
            internal class LogicChange : Result
            {
                /// <summary>
                /// Literals whose truth value changed. In the arrays from executeLogicStatement,
                /// true marks an assertion and false a retraction.
                /// </summary>
                internal readonly GroundLiteral[] item;
                internal LogicChange(GroundLiteral[] item)
                {
                    this.item = item;
                }
                internal GroundLiteral[] Item { get { return item; } }
            }

            /// <summary>
            /// Numeric case index: 0 for Null, 1 for Action, 2 for LogicChange. Equality checks it
            /// first, and GetHashCode uses it as the seed or the whole hash.
            /// </summary>
            internal int Tag
            {
                get
                {
                    return
                      (this is LogicChange) ? 2 :
                      (this is Action) ? 1 :
                      0;
                }
            }

            /// <summary>
            /// Debugger view built with the "%+0.8A" format, which limits the printed structure's
            /// depth and width so large results stay readable in the debugger.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName, System.Diagnostics.DebuggerHidden]
            internal object __DebugDisplay()
            {
                var format = new PrintfFormat<FSharpFunc<Result, string>, Unit, string, string, string>("%+0.8A");
                return ExtraTopLevelOperators.PrintFormatToString(format).Invoke(this);
            }
            public override string ToString()
            {
                var format = new PrintfFormat<FSharpFunc<Result, string>, Unit, string, string>("%+A");
                return ExtraTopLevelOperators.PrintFormatToString(format).Invoke(this);
            }

            /// <summary>
            /// Hashes each case with its tag as the seed, so different cases with similar contents
            /// tend to hash apart.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                var action = this as Action;
                if (action != null)
                {
                    // The Action hash starts at its tag (1) and folds item4, item3, item2 and
                    // item1, which is the reverse of their declaration order.
                    var hash = 1;
                    hash = combineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, action.item4));
                    hash = combineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, action.item3));
                    hash = combineHash(hash, action.item2 ? 1 : 0);
                    hash = combineHash(hash, action.item1.GetHashCode(comp));
                    return hash;
                }
                var change = this as LogicChange;
                if (change != null)
                {
                    // Example: a LogicChange holding an empty array hashes to combineHash(2, hash
                    // of the empty array).
                    return combineHash(2, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, change.item));
                }
                // Null carries no data, so its hash is simply its tag, 0.
                return Tag;
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Comparer-based structural equality. It rejects non-Results and results of a
            /// different case before comparing any fields.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                var other = obj as Result;
                // Once the tags match, the casts below cannot fail, because equal tags imply the
                // same concrete case.
                if (other == null || Tag != other.Tag)
                    return false;
                var action = this as Action;
                if (action != null)
                {
                    // Compares item1 with the comparer, item2 directly, and the label option and
                    // tags array structurally, so two tag arrays with equal elements count as
                    // equal.
                    var otherAction = (Action)other;
                    return action.item1.Equals(otherAction.item1, comp)
                      && action.item2 == otherAction.item2
                      && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, action.item3, otherAction.item3)
                      && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, action.item4, otherAction.item4);
                }
                var change = this as LogicChange;
                if (change != null)
                {
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, change.item, ((LogicChange)other).item);
                }
                // Two Null results are always equal, since that case holds no fields.
                return true;
            }

            /// <summary>
            /// Typed equality with the same case and field rules, using default component equality
            /// instead of a supplied comparer.
            /// </summary>
            public bool Equals(Result obj)
            {
                if (obj == null || Tag != obj.Tag)
                    return false;
                var action = this as Action;
                if (action != null)
                {
                    var otherAction = (Action)obj;
                    return action.item1.Equals(otherAction.item1)
                      && action.item2 == otherAction.item2
                      && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(action.item3, otherAction.item3)
                      && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(action.item4, otherAction.item4);
                }
                var change = this as LogicChange;
                if (change != null)
                {
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(change.item, ((LogicChange)obj).item);
                }
                return true;
            }

            public override bool Equals(object obj)
            {
                var other = obj as Result;
                return other != null && Equals(other);
            }
        }
    }

    static partial class Interpretation
    {
        /// <summary>
        /// Reads a member by name from a host object through reflection, preferring a property over
        /// a field when both are found. A property getter that throws is reported as a runtime
        /// error with the original exception as inner exception. A name that matches neither is
        /// reported as member-not-found.
        /// </summary>
        internal static object getMember(TextLocation loc, object o, string name)
        {
            // Uses the runtime type, so members of the actual object are reachable even when it is
            // held as a base type. A null o throws NullReferenceException here.
            var type = o.GetType();
            var tuple = Reflection.getPropertyOrField(type, name);
            // Reflection.getPropertyOrField returns a pair of F# options. An option is null when
            // it is None, so these null checks choose the property case, then the field case, then
            // the error.
            if (tuple.Item1 != null)
            {
                var t = tuple.Item1;
                var property = t.Value;
                object result = null;
                try
                {
                    // PropertyInfo.GetValue wraps an exception thrown inside the getter in a
                    // TargetInvocationException. That wrapper is what the catch receives.
                    result = property.GetValue(o, null);
                }
                catch (Exception e)
                {
                    var format = new PrintfFormat<FSharpFunc<string, FSharpFunc<string, string>>, Unit, string, string, Tuple<string, string>>(
                      "external getter %s threw exception: %s");
                    // The getter's failure is reported through runtimeErrorWithInner, whose result
                    // is returned in place of a value. The caught exception is passed along so its
                    // inner details stay reachable.
                    return runtimeErrorWithInner<object>(ErrorCode.ExternalGetterException, loc,
                      FSharpFunc<string, string>.InvokeFast(ExtraTopLevelOperators.PrintFormatToString(format), name, e.Message), e);
                }
                return result;
            }
            else if (tuple.Item2 != null)
            {
                var t = tuple.Item2;
                var field = t.Value;
                // Field reads are not inside the try, so an exception from FieldInfo.GetValue
                // propagates as it is.
                return field.GetValue(o);
            }
            else
            {
                var format = new PrintfFormat<FSharpFunc<string, FSharpFunc<string, string>>, Unit, string, string, Tuple<string, string>>(
                  "No such member '%s' in '%s'");
                // Example: reading "hp" from an object whose type Player has no such property or
                // field produces the message No such member 'hp' in 'Player'.
                return runtimeError<object>(ErrorCode.ExternalMemberNotFound, loc,
                  FSharpFunc<string, string>.InvokeFast(ExtraTopLevelOperators.PrintFormatToString(format), name, type.Name));
            }
        }

        /// <summary>
        /// Writes a member by name through reflection, using the same property-then-field lookup as
        /// getMember. The value is passed as it is, so it must already fit the member's type.
        /// </summary>
        internal static void setMember(TextLocation loc, object o, string name, object value)
        {
            var type = o.GetType();
            var tuple = Reflection.getPropertyOrField(type, name);
            if (tuple.Item1 != null)
            {
                var t = tuple.Item1;
                var property = t.Value;
                try
                {
                    // A value whose type does not fit the property, or an exception thrown by the
                    // setter, is caught below and reported through runtimeErrorWithInner with the
                    // original exception attached.
                    property.SetValue(o, value, null);
                }
                catch (Exception e)
                {
                    var format = new PrintfFormat<FSharpFunc<string, FSharpFunc<string, string>>, Unit, string, string, Tuple<string, string>>(
                      "external getter %s threw exception: %s");
                    runtimeErrorWithInner<Unit>(ErrorCode.ExternalGetterException, loc,
                       FSharpFunc<string, string>.InvokeFast(ExtraTopLevelOperators.PrintFormatToString(format), name, e.Message), e);
                }
            }
            else if (tuple.Item2 != null)
            {
                var t = tuple.Item2;
                var field = t.Value;
                // Field writes are not inside a try, so FieldInfo.SetValue exceptions, such as a
                // type mismatch, propagate unchanged.
                field.SetValue(o, value);
            }
            else
            {
                var format = new PrintfFormat<FSharpFunc<string, FSharpFunc<string, string>>, Unit, string, string, Tuple<string, string>>(
                  "No such member '%s' in '%s'");
                runtimeError<Unit>(ErrorCode.ExternalMemberNotFound, loc,
                  FSharpFunc<string, string>.InvokeFast(ExtraTopLevelOperators.PrintFormatToString(format), name, type.Name));
            }
        }

        /// <summary>
        /// Applies a non-short-circuit operator to already evaluated arguments. Each branch checks
        /// both the operator and the shape and runtime types of the arguments, and the first branch
        /// that matches wins. Anything that matches no branch becomes a TypeMismatch runtime error.
        /// </summary>
        internal static object evalOper(TextLocation loc, Operator o, object[] args)
        {
            // Negation accepts only a boxed int. Example: args [5] returns -5, while args [5L] or
            // [5.0] fall through to the type-mismatch error.
            if (o.IsNeg && args is { Length: 1 } && args[0] is int)
            {
                var i = (int)args[0];
                return -i;
            }
            // Equality uses the left value's virtual Equals, so boxed values of different numeric
            // types differ. Example: 1 == 1L is false because Int32.Equals(object) requires an
            // Int32. A null left operand throws here.
            if (o.IsEqual && args is { Length: 2 })
            {
                var rhs = args[1];
                var lhs = args[0];
                return lhs.Equals(rhs);
            }
            if (o.IsNotEqual && args is { Length: 2 })
            {
                var rhs = args[1];
                var lhs = args[0];
                return !lhs.Equals(rhs);
            }
            // The ordering operators need both sides to implement IComparable and call the left
            // side's CompareTo. Mixing types, as in an int against a string, makes built-in
            // CompareTo implementations throw ArgumentException rather than return a result.
            if (o.IsLessOrEqual && args is { Length: 2 } && args[0] is IComparable lhsle && args[1] is IComparable rhsle)
            {
                return lhsle.CompareTo(rhsle) <= 0;
            }
            if (o.IsGreaterOrEqual && args is { Length: 2 } && args[0] is IComparable lhsge && args[1] is IComparable rhsge)
            {
                return lhsge.CompareTo(rhsge) >= 0;
            }
            if (o.IsLess && args is { Length: 2 } && args[0] is IComparable lhslt && args[1] is IComparable rhslt)
            {
                return lhslt.CompareTo(rhslt) < 0;
            }
            if (o.IsGreater && args is { Length: 2 } && args[0] is IComparable lhsgt && args[1] is IComparable rhsgt)
            {
                return lhsgt.CompareTo(rhsgt) > 0;
            }
            // Logical not accepts only a boxed bool. And and Or never reach this method from
            // evaluate when they have exactly two operands, because those go through shortCircuit.
            if (o.IsNot && args is { Length: 1 } && args[0] is bool)
            {
                var b = (bool)args[0];
                return !b;
            }
            // Reached for unknown operator and argument combinations, such as Neg with two
            // arguments or Less with a non-comparable operand.
            return runtimeError<object>(ErrorCode.TypeMismatch, loc, "Invalid arguments to operator");
        }

        /// <summary>
        /// Invokes a method by name on a host object through reflection. The arguments are passed
        /// in the order given. A missing method and an exception thrown by the call are both turned
        /// into runtime errors.
        /// </summary>
        internal static object callMethod(TextLocation loc, object o, string name, object[] args)
        {
            var type = o.GetType();
            // The lookup is by type and name only. The argument array is not used to choose the
            // method, so MethodInfo.Invoke rejects argument counts or types that do not fit the
            // method it found.
            var result = Reflection.getMethod(type, name);
            if (result == null)
            {
                var format = new PrintfFormat<FSharpFunc<string, FSharpFunc<string, string>>, Unit, string, string, Tuple<string, string>>(
                  "No such method '%s' in '%s'");
                return runtimeError<object>(ErrorCode.ExternalMemberNotFound, loc,
                  FSharpFunc<string, string>.InvokeFast(ExtraTopLevelOperators.PrintFormatToString(format), name, type.Name));
            }
            var method = result.Value;
            object x = null;
            try
            {
                // MethodInfo.Invoke wraps an exception thrown by the called method in a
                // TargetInvocationException. The message reported below is that wrapper's message,
                // and the original exception sits inside the inner exception passed along.
                x = method.Invoke(o, args);
            }
            catch (Exception e)
            {
                var format = new PrintfFormat<FSharpFunc<string, FSharpFunc<string, string>>, Unit, string, string, Tuple<string, string>>(
                  "external method '%s' threw exception: %s");
                return runtimeErrorWithInner<object>(ErrorCode.ExternalGetterException, loc,
                  FSharpFunc<string, string>.InvokeFast(ExtraTopLevelOperators.PrintFormatToString(format), name, e.Message), e);
            }
            // A void method's Invoke result is null, so callers receive null for it.
            return x;
        }

        /// <summary>
        /// Evaluates an expression to a boxed value by switching on its case. Method calls, member
        /// reads and operators recurse into sub-expressions, and any shape the switch does not
        /// accept becomes an InvalidExpression runtime error.
        /// </summary>
        [CompilationArgumentCounts(new[] { 1, 1 })]
        internal static object evaluate(Context c, Expression e)
        {
            // The expression node wraps its case in Expr and keeps its source location in meta.
            // Every error raised here uses meta.location.
            var t = e.Expr;
            switch (t.Tag)
            {
                case ExpressionT.Tags.Literal:
                    {
                        var l = t as ExpressionT.Literal;
                        var value = l.item;
                        return value;
                    }
                case ExpressionT.Tags.CallFunc:
                    {
                        var x = t as ExpressionT.CallFunc;
                        // The callee expression decides what kind of call this is: an operator, a
                        // method on an evaluated object (Reference), or a method on the
                        // environment's callee (Ident). Any other callee shape breaks out to the
                        // invalid-expression error.
                        if (x.item1.Expr is ExpressionT.OperatorExp exp)
                        {
                            var inner = exp.item;
                            // And and Or are handed unevaluated operands so shortCircuit controls
                            // whether the right side is evaluated at all. The last argument
                            // selects And (true) or Or (false).
                            if (inner.IsAnd && x.item2 is { Length: 2 })
                            {
                                var rhs = x.item2[1];
                                var lhs = x.item2[0];
                                return shortCircuit(c, lhs, rhs, true);
                            }
                            if (inner.IsOr && x.item2 is { Length: 2 })
                            {
                                var rhs = x.item2[1];
                                var lhs = x.item2[0];
                                return shortCircuit(c, lhs, rhs, false);
                            }
                            var meta = e.meta;
                            var op = inner;
                            var args = x.item2;
                            // Every other operator evaluates all of its operands eagerly, left to
                            // right, before evalOper checks their types.
                            return evalOper(meta.location, op, args.Select(v => evaluate(c, v)).ToArray());
                        }
                        else if (x.item1.Expr is ExpressionT.Reference reference)
                        {
                            var args = x.item2;
                            var meta = e.meta;
                            // The target object is evaluated before the arguments. Example: for
                            // a.f(g()), a is evaluated first, then g(), then f is invoked on the
                            // value of a.
                            var target = evaluate(c, reference.item1);
                            var method = reference.item2;
                            return callMethod(meta.location, target, method, args.Select(v => evaluate(c, v)).ToArray());
                        }
                        else if (x.item1.Expr is ExpressionT.Ident ident)
                        {
                            var args = x.item2;
                            var meta = e.meta;
                            // A bare function name is resolved as a method on the environment's
                            // callee object, never as a local variable.
                            var callee = c.environment.callee;
                            var method = ident.item;
                            return callMethod(meta.location, callee, method, args.Select(v => evaluate(c, v)).ToArray());
                        }
                        else
                            break;
                    }
                // Reading an identifier checks the local variables first, so a local shadows any
                // callee member with the same name.
                case ExpressionT.Tags.Ident:
                    {
                        var identifier = t as ExpressionT.Ident;
                        var id = identifier.item;
                        // Map.TryFind returns an F# option, and a null option means the name is
                        // not bound locally.
                        var r = c.environment.localVariables.TryFind(id);
                        if (r != null)
                            return r.Value;
                        // Not a local, so the name falls back to a property or field of the
                        // callee. A missing member becomes an ExternalMemberNotFound error.
                        return getMember(e.meta.location, c.environment.callee, id);
                    }
                case ExpressionT.Tags.Reference:
                    {
                        var reference = t as ExpressionT.Reference;
                        var target = reference.item1;
                        var member = reference.item2;
                        // Evaluates the target expression first, then reads the named member from
                        // the resulting object.
                        return getMember(e.meta.location, evaluate(c, target), member);
                    }
                case ExpressionT.Tags.LogicExpression:
                    {
                        var x = t as ExpressionT.LogicExpression;
                        // A Previously atom is checked against the environment's previous logic
                        // state, which is an option. Any other logic expression is checked against
                        // the current logicState.
                        if (x.item1.IsPreviously)
                        {
                            var atom = x.item2;
                            var context = c.environment.previous;
                            // A previously atom is false when there is no previous state at all, rather
                            // than an error.
                            return context != null
                              ? context.Value.IsTrue(atom.AsGround)    // it has something in the state, let's use it as context
                              : false;                                 // it has nothing in the state, thus it cannot be true in the context
                        }
                        else
                        {
                            var atom = x.item2;
                            return c.environment.logicState.IsTrue(atom.AsGround); // context is the program
                        }
                    }
                case ExpressionT.Tags.LogicConjunction:
                    {
                        var x = t as ExpressionT.LogicConjunction;
                        var cnf = x.item;
                        // A conjunction is evaluated entirely by Logic.evaluateConjunction against
                        // the current logic state. Previous states are not consulted here.
                        return Logic.evaluateConjunction(c.environment.logicState, cnf);
                    }
            }
            // Reached only by a CallFunc whose callee shape is unsupported, or by an expression
            // case the switch does not list.
            var loc = e.meta.location;
            return runtimeError<object>(ErrorCode.InvalidExpression, loc, "Invalid expression.");
        }

        /// <summary>
        /// Applies one fact statement to the current logic state and returns the literals that
        /// actually changed. A forall reaching this point is an error, because it must have been
        /// expanded beforehand.
        /// </summary>
        [CompilationArgumentCounts(new[] { 1, 1, 1 })]
        internal static GroundLiteral[] executeLogicStatement(Meta meta, Context c, LogicStatement s)
        {
            if (s is LogicStatement.Forall)
            {
                return runtimeError<GroundLiteral[]>(ErrorCode.IllegalStatement, meta.location, "forall statements must be a-priori grounded to a block of fact statements");
            }
            else {
                // Any statement that is not a Forall is treated as a FactStatement, so another
                // case would fail this cast with InvalidCastException.
                var f = ((LogicStatement.FactStatement)s).item;
                var atom = f.atom;
                var action = f.action;

                // The atom must convert to ground form, because the domain indexes only ground
                // atoms and counters.
                var ground = atom.AsGround;
                bool flag;
                if (action.IsOp_LogicAssert)
                {
                    var context = c.environment.logicState;
                    var origin = c.environment.logicOrigin;
                    // if it's not there yet, it becomes true - this means: flag indicates something changed
                    flag = context.AssertI(context.domain.IndexOfAtom(ground), origin);
                }
                else if (action.IsOp_LogicRetract)
                {
                    var context = c.environment.logicState;
                    var origin = c.environment.logicOrigin;
                    // if it's there, flag indicates it becomes false - this means: flag indicates something changed
                    flag = context.RetractI(context.domain.IndexOfAtom(ground), origin);
                }
                else
                {
                    var context = c.environment.logicState;
                    var origin = c.environment.logicOrigin;
                    // Counter increments look up the counter index rather than the atom index and
                    // never report a changed literal, so an increment always returns an empty
                    // array.
                    context.IncrementI(context.domain.CounterIndexOfCounter(ground), origin);
                    flag = false;
                }

                // Example: asserting an atom that is already true makes AssertI return false, so
                // the result is empty. Retracting a true atom returns one literal with polarity
                // false.
                if (flag)
                {
                    var literals = new[] { new GroundLiteral(ground, !action.IsOp_LogicRetract) }; // true indicates assert, false indicates retraction
                    return literals;
                }
                else
                {
                    // returns an empty array because nothing changed
                    return new GroundLiteral[] { };
                }
            }
        }

        /// <summary>
        /// Runs one statement against the context and reports its outcome as a Result. Blocks and
        /// if statements do not run their contents directly: they push them onto the context's
        /// statement stack for later steps. Actions and logic statements produce Action and
        /// LogicChange results, and scene calls and sections are runtime errors.
        /// </summary>
        [CompilationArgumentCounts(new[] { 1, 1 })]
        internal static Result execute(Context c, Statement s)
        {
            var stmt = s.stmt;
            switch (stmt.Tag)
            {
                case StatementT.Tags.Block:
                    {
                        var block = stmt as StatementT.Block;
                        var statements = block.item;
                        // Pushing onto the shared stack, rather than recursing, keeps execution
                        // step by step: the caller pops and runs these statements on later calls,
                        // and isDone stays false until the stack drains.
                        c.state.ToExecute.PushMany(statements);
                        return Result.Null;
                    }
                case StatementT.Tags.ExpressionStatement:
                    {
                        var e = stmt as StatementT.ExpressionStatement;
                        var item = e.item;
                        // The value is discarded. The statement runs only for the effects of
                        // evaluating it, such as method calls on host objects.
                        var outcome = evaluate(c, item);
                        return Result.Null;
                    }
                case StatementT.Tags.Action:
                    {
                        // With action creation off, the statement is skipped entirely. Its
                        // arguments are not evaluated and the stage API is not called.
                        if (!c.doCreateActions)
                            return Result.Null;
                        var act = stmt as StatementT.Action;
                        var item = act.item;
                        Tuple<RuntimeAction, bool> tuple;
                        var statement = item.statement;
                        // The three action kinds are told apart by type. Anything that is neither
                        // a stage direction nor a no-op is cast to Dialogue.
                        if (statement is ActionStatement.StageDirection)
                        {
                            var stageDirection = statement as ActionStatement.StageDirection;
                            var name = stageDirection.item2;
                            var blockType = stageDirection.item1;
                            var args = stageDirection.item3;

                            bool changeFrame;
                            // Any block type other than Default leaves changeFrame false.
                            switch (blockType.Tag)
                            {
                                // Only blocking (Default) stage directions change the frame. Dialogue
                                // always changes it, and a no-op never does.
                                case StageDirectionBlockType.Tags.Default:
                                    changeFrame = true;
                                    break;
                                default:
                                    changeFrame = false;
                                    break;
                            }

                            var loc = s.meta.location;
                            var callee = c.environment.stageApi;
                            var name_ = name;

                            // Arguments are evaluated left to right, before the stage API is
                            // looked up and called.
                            var argvals = args.Select(v => evaluate(c, v)).ToArray();

                            // The stage-direction name is used as a method name on the
                            // environment's stageApi object, so each stage direction maps to a
                            // method of that object.
                            var obj = callMethod(loc, callee, name_, argvals);
                            IStageAction action;
                            // The stage method must return an IStageAction. Any other return
                            // value, including null from a void method, becomes a TypeMismatch
                            // runtime error.
                            if (obj is IStageAction)
                            {
                                var x = (IStageAction)obj;
                                action = x;
                            }
                            else
                            {
                                var ls = s.meta.location;
                                action = runtimeError<IStageAction>(ErrorCode.TypeMismatch, ls, "stage action must evaluate to an IStageAction");
                            }
                            // Wraps the stage action as a runtime action and pairs it with the
                            // frame-change flag chosen above.
                            tuple = new Tuple<RuntimeAction, bool>(RuntimeAction.NewStage(new StageAction(action)), changeFrame);
                        }
                        else if (statement is ActionStatement._NopAction)
                        {
                            // A no-op yields RuntimeAction.Nothing and never changes the frame,
                            // but it still produces an Action result that carries the label and
                            // tags.
                            tuple = new Tuple<RuntimeAction, bool>(RuntimeAction.Nothing, false);
                        }
                        else
                        {
                            var dialogue = (ActionStatement.Dialogue)statement;
                            var item3 = dialogue.item3;
                            var item4 = dialogue.item4;
                            var item2 = dialogue.item2;
                            var item1 = dialogue.item1;
                            // Dialogue fields are passed to DialogueAction in their declared
                            // order, and dialogue always changes the frame.
                            tuple = new Tuple<RuntimeAction, bool>(RuntimeAction.NewDialogue(new DialogueAction(item1, item2, item3, item4)), true);
                        }
                        var resultAction = tuple.Item1;
                        var changesFrame = tuple.Item2;
                        var label = item.label;
                        var tags = item.tags;
                        // Combines the chosen action and frame flag with the statement's own label
                        // and tags into an Action result.
                        return Result.NewAction(resultAction, changesFrame, label, tags);
                    }
                case StatementT.Tags.SceneCall:
                    {
                        var ls = s.meta.location;
                        // Scene calls must be inlined before execution starts, so meeting one here
                        // is an IllegalStatement error.
                        return runtimeError<Result>(ErrorCode.IllegalStatement, ls, "Cannot call scenes at runtime. These must be inlined!");
                    }
                case StatementT.Tags.IfStatement:
                    {
                        var ifs = stmt as StatementT.IfStatement;
                        var thenBranch = ifs.item2;
                        var elseBranch = ifs.item3;
                        var item = ifs.item1;
                        // The condition is evaluated at once, but only the chosen branch is
                        // pushed. It runs on a later step, not inside this call.
                        var condition = evaluate(c, item);
                        if (!(condition is bool)) // Condition: not boolean
                        {
                            var loc = s.meta.location;
                            return runtimeError<Result>(ErrorCode.TypeMismatch, loc, PrintfModule.PrintFormatToStringThen(new PrintfFormat<string, Unit, string, string>("If statement condition must be boolean")));
                        }
                        var conditionResult = (bool)condition;
                        // Checks condition and push the bloody thing to the stack
                        var toExecute = c.state.toExecute;
                        // The branch is pushed directly onto the stack's contents, so it becomes
                        // the next statement popped.
                        if (conditionResult)
                        {
                            toExecute.contents.Push(thenBranch);
                        }
                        else
                        {
                            // The else branch is optional. OptionModule.Iterate pushes it only
                            // when it is present, so a false condition without an else pushes
                            // nothing.
                            OptionModule.Iterate(FSharpFunc<Statement, Unit>.FromConverter(v => { toExecute.contents.Push(v); return null; }), elseBranch);
                        }
                        return Result.Null;
                    }
                case StatementT.Tags.Assignment:
                    {
                        var ass = stmt as StatementT.Assignment;
                        // The right-hand side is evaluated before the target. For a.b = f(), f()
                        // runs first, then a is evaluated, then b is written.
                        var value = evaluate(c, ass.item2);
                        var target = ass.item1.Expr;
                        switch (target.Tag)
                        {
                            case ExpressionT.Tags.Ident:
                                {
                                    var ident = target as ExpressionT.Ident;
                                    var id = ident.item;
                                    var callee = c.environment.callee;
                                    var name = id;
                                    var meta = ass.item1.meta;
                                    var loc = meta.location;
                                    // A bare identifier target always writes a callee member,
                                    // never a local variable, even though reading the same name
                                    // would prefer a local.
                                    setMember(loc, callee, name, value);
                                    break;
                                }
                            case ExpressionT.Tags.Reference:
                                {
                                    var reference = target as ExpressionT.Reference;
                                    var item = reference.item1;
                                    var id = reference.item2;
                                    // Evaluates the object part of a.b and then writes member b on
                                    // the result.
                                    var result = evaluate(c, item);
                                    var meta = ass.item1.meta;
                                    var location = meta.location;
                                    setMember(location, result, id, value);
                                    break;
                                }
                            // Targets other than identifiers and member references, such as
                            // literals or calls, are rejected with InvalidAssignmentLHS.
                            default:
                                var lhs = ass.item1;
                                runtimeError<Unit>(ErrorCode.InvalidAssignmentLHS, lhs.meta.location, "invalid expression for assignment lhs");
                                break;
                        }
                        return Result.Null;
                    }
                case StatementT.Tags.SectionBlock:
                    {
                        var ls = s.meta.location;
                        return runtimeError<Result>(ErrorCode.IllegalStatement, ls, "Cannot execute section. Sections must be removed from scenes!");
                    }
                case StatementT.Tags.LogicStatementStatement:
                    {
                        var logic = stmt as StatementT.LogicStatementStatement;
                        var item = logic.item;
                        // The logic statement's literals, possibly an empty array, become a
                        // LogicChange result, so callers see exactly which atoms flipped and in
                        // which direction.
                        var groundLiterals = executeLogicStatement(s.meta, c, item);
                        return Result.NewLogicChange(groundLiterals);
                    }
            }
            // Reached for statement cases the switch does not list, which produce no result.
            return Result.Null;
        }

        /// <summary>
        /// Execution is finished when the pending-statement stack is empty. Since blocks and
        /// if-branches push onto that stack, it can refill while statements run.
        /// </summary>
        internal static bool isDone(Context c)
        {
            var state = c.state;
            var toExecute = state.toExecute;
            return toExecute.contents.Count == 0;
        }
    }
}
