/*
 * Defines the typechecker's numeric error codes and a set of small F# function objects that the
 * typechecker uses as callbacks. Most are curried wrappers. Each Invoke applies one argument to
 * the wrapped function and either returns the finished result or wraps the partial result in the
 * next wrapper, so a function of a string and two ints, or of two strings, is applied one argument
 * at a time. The others capture a TypecheckContext and send a value into a typechecker check,
 * report undefined and duplicate labels while folding statements, or intersect label sets.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Obbevo.IO;

namespace Obbevo.Scripting
{
     /// <summary>
     /// The typechecker module.
     /// </summary>
    public static partial class Typechecker
    {      
        /// <summary>
        /// Codes passed to the context's error method. Each member has an explicit value from 3001
        /// upward, with 3013 and 3020 unassigned, so reordering members does not change any code.
        /// </summary>
        public enum ErrorCode
        {
            InternalError = 3001,
          
            TypeMismatch = 3002,

            UnknownIdentifier = 3003, // unknown variable

            InvalidExpression = 3004,

            UnknownMember = 3005, // member that cannot be resolved

            ArityMismatch = 3006, // function applied with wrong number of arguments 

            InvalidOperator = 3007, // operator applied to invalid types 

            NonUnitExpression = 3008, // expression statement where expression result should be unit, but was not

            UnknownDialogueCharacter = 3009,

            UnknownScene = 3010,

            AssignToImmutableValue = 3011,

            InvalidAssignmentLHS = 3012,

            BadStageDirectionBlock = 3014,

            DuplicateTypeDeclaration = 3015,

            MissingLogicVariable = 3016,

            InvalidPredicate = 3017,

            AtomNotInDomain = 3018,

            InvalidStageDirectionUsage = 3019,
      
            UnknownType = 3021,

            InvalidType = 3022, // Type expected for type, got something else

            IndeterminateType = 3023,
            IllegalStatement = 3024,

            MissingEmotionPortrait = 3025, // Missing portrait for character-emotion combination

            MissingVoiceLine = 3026,

            /// <summary>
            /// CollectLabelsClosure reports this when an action tags a label that is not in the
            /// current scope.
            /// </summary>
            InvalidLabel = 3027,

            /// <summary>
            /// CollectLabelsClosure reports this when an action defines a label that is already in
            /// scope.
            /// </summary>
            DuplicateLabel = 3028
        }

        [Serializable]
        internal sealed partial class CanCheckClosure<TType> : FSharpFunc<TType, FSharpFunc<string, FSharpOption<Tuple<MethodInfo, System.Type[], System.Type>>>> where TType : System.Type
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public TypecheckContext @this;

            public override FSharpFunc<string, FSharpOption<Tuple<MethodInfo, System.Type[], System.Type>>> Invoke(TType arg00)
            {
                var clo = Typechecker.can(@this, arg00);
                return new CanCheckFunctionWrapper(clo);
            }
        }
        /// <summary>
        /// Innermost link of the string-int-int chain: it forwards the last int and returns the
        /// finished string.
        /// </summary>
        [Serializable]
        internal sealed class IntToStringClosure : FSharpFunc<int, string>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<int, string> Inner;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal IntToStringClosure(FSharpFunc<int, string> inner)
            {
                this.Inner = inner;
            }
            public override string Invoke(int arg30)
            {
                return Inner.Invoke(arg30);
            }
        }
        /// <summary>
        /// Applies the first int and wraps the remaining int-to-string function in
        /// IntToStringClosure, so the chain keeps its curried shape.
        /// </summary>
        [Serializable]
        internal sealed class IntPairToStringClosure : FSharpFunc<int, FSharpFunc<int, string>>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<int, FSharpFunc<int, string>> Inner;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal IntPairToStringClosure(FSharpFunc<int, FSharpFunc<int, string>> inner)
            {
                this.Inner = inner;
            }
            public override FSharpFunc<int, string> Invoke(int arg20)
            {
                FSharpFunc<int, string> clo3 = Inner.Invoke(arg20);
                return new IntToStringClosure(clo3);
            }
        }
        /// <summary>
        /// Outer link for a function of a string and two ints. Example: Invoke("f") returns an
        /// IntPairToStringClosure, its Invoke(2) returns an IntToStringClosure, and that one's
        /// Invoke(3) returns the string the wrapped function gives for "f", 2 and 3.
        /// </summary>
        [Serializable]
        internal sealed class MethodArityMessage : FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, string>>>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, string>>> Inner;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MethodArityMessage(FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, string>>> inner)
            {
                this.Inner = inner;
            }
            public override FSharpFunc<int, FSharpFunc<int, string>> Invoke(string arg10)
            {
                var clo2 = Inner.Invoke(arg10);
                return new IntPairToStringClosure(clo2);
            }
        }
        /// <summary>
        /// Final link of MissingMethodMessage's chain; it passes the second string through and
        /// returns the result unchanged.
        /// </summary>
        [Serializable]
        internal sealed class StringToStringClosure : FSharpFunc<string, string>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<string, string> Inner;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StringToStringClosure(FSharpFunc<string, string> inner)
            {
                this.Inner = inner;
            }
            public override string Invoke(string arg20)
            {
                return Inner.Invoke(arg20);
            }
        }
        /// <summary>
        /// Applies the first string and wraps the resulting function in StringToStringClosure. The
        /// wrapped function alone decides the text.
        /// </summary>
        [Serializable]
        internal sealed class MissingMethodMessage : FSharpFunc<string, FSharpFunc<string, string>>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, string>> Inner;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MissingMethodMessage(FSharpFunc<string, FSharpFunc<string, string>> inner)
            {
                this.Inner = inner;
            }
            public override FSharpFunc<string, string> Invoke(string arg10)
            {
                var clo2 = Inner.Invoke(arg10);
                return new StringToStringClosure(clo2);
            }
        }
        /// <summary>
        /// Callback that accepts a MethodInfo and does nothing. Returning null is how the F# unit
        /// value is represented.
        /// </summary>
        [Serializable]
        internal sealed class IgnoreMethodCall : FSharpFunc<MethodInfo, Unit>
        {

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal IgnoreMethodCall()
            {
            }
            public override Unit Invoke(MethodInfo _arg1)
            {
                return null;
            }
        }
        [Serializable]
        internal sealed partial class ExpressionTypeCheckClosure : FSharpFunc<FSharpOption<System.Type>, Unit>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public TypecheckContext @this;
            /// <summary>
            /// Types indexed by position; Index selects the entry this closure checks against.
            /// </summary>
            public FSharpOption<System.Type>[] types;
            public int Index;
            public Ast.Expression Expression;

            /// <summary>
            /// Calls tcType with the expression's location, the received rt and types[Index], so
            /// any reported mismatch points at that expression. Index must lie inside types, or the
            /// array access throws.
            /// </summary>
            public override Unit Invoke(FSharpOption<System.Type> rt)
            {
                @this.tcType(Expression.meta.location, rt, types[Index]);
                return null;
            }
        }
        /// <summary>
        /// Final link of PortraitEmotionMessage's chain; it forwards the second string and returns
        /// the result.
        /// </summary>
        [Serializable]
        internal sealed class StringToStringWrapper : FSharpFunc<string, string>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<string, string> Inner;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StringToStringWrapper(FSharpFunc<string, string> inner)
            {
                this.Inner = inner;
            }
            public override string Invoke(string arg20)
            {
                return Inner.Invoke(arg20);
            }
        }
        /// <summary>
        /// Two-string curried wrapper. Invoke(a) applies a and wraps the rest in
        /// StringToStringWrapper, so Invoke(a).Invoke(b) gives what the inner function gives for a
        /// and then b.
        /// </summary>
        [Serializable]
        internal sealed class PortraitEmotionMessage : FSharpFunc<string, FSharpFunc<string, string>>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, string>> Inner;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PortraitEmotionMessage(FSharpFunc<string, FSharpFunc<string, string>> inner)
            {
                this.Inner = inner;
            }
            public override FSharpFunc<string, string> Invoke(string arg10)
            {
                var clo2 = Inner.Invoke(arg10);
                return new StringToStringWrapper(clo2);
            }
        }
        /// <summary>
        /// Final link of StringCurriedForwarder's chain; it forwards the second string unchanged.
        /// </summary>
        [Serializable]
        internal sealed class StringToStringForwarder : FSharpFunc<string, string>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<string, string> Inner;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StringToStringForwarder(FSharpFunc<string, string> inner)
            {
                this.Inner = inner;
            }
            public override string Invoke(string arg20)
            {
                return Inner.Invoke(arg20);
            }
        }
        /// <summary>
        /// Has the same two-step shape as MissingMethodMessage and PortraitEmotionMessage. Each of
        /// these pairs with its own final-link class, so the three chains never share wrapper
        /// instances.
        /// </summary>
        [Serializable]
        internal sealed class StringCurriedForwarder : FSharpFunc<string, FSharpFunc<string, string>>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, string>> Inner;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StringCurriedForwarder(FSharpFunc<string, FSharpFunc<string, string>> inner)
            {
                this.Inner = inner;
            }
            public override FSharpFunc<string, string> Invoke(string arg10)
            {
                var clo2 = Inner.Invoke(arg10);
                return new StringToStringForwarder(clo2);
            }
        }
        /// <summary>
        /// Runs the statement-level check tcStageDirectionMethod for a resolved method. The statement and its location
        /// are captured when the closure is created.
        /// </summary>
        [Serializable]
        internal sealed partial class MethodStatementCheckClosure : FSharpFunc<MethodInfo,Unit>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public TypecheckContext @this;
            public Ast.Statement Statement;
            public TextLocation Location;

            public override Unit Invoke(MethodInfo arg00)
            {
                // The check's result is not used. Returning null yields F# unit, so the closure
                // fits wherever a MethodInfo-to-unit callback is expected.
                Typechecker.tcStageDirectionMethod(@this, Statement, Location, arg00);
                return null;
            }
        }
        [Serializable]
        internal sealed partial class ElseBranchCheck : FSharpFunc<Ast.Statement, Unit>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public TypecheckContext @this;

            /// <summary>
            /// Typechecks whatever statement it is given through the captured context's tcStatement
            /// and returns unit. It can therefore serve as a per-statement callback, for example
            /// over an optional statement.
            /// </summary>
            public override Unit Invoke(Ast.Statement stmt)
            {
                @this.tcStatement(stmt);
                return null;
            }
        }
        [Serializable]
        internal sealed partial class CollectLabelsClosure : FSharpFunc<Tuple<FSharpSet<string>, Ast.Statement>, FSharpSet<string>>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public TypecheckContext @this;

            /// <summary>
            /// Fold step that carries the set of labels defined so far. Only Action statements
            /// change the result. Every label in the action's tags must already be in scope,
            /// otherwise InvalidLabel is reported. A label the action defines is added to the
            /// scope, and DuplicateLabel is reported if it was already there. Errors do not stop
            /// the fold. Example: with scope {a}, an action tagged a and b that defines c reports b
            /// as undefined and returns {a, c}.
            /// </summary>
            public override FSharpSet<string> Invoke(Tuple<FSharpSet<string>, Ast.Statement> tupledArg)
            {
                var scope = tupledArg.Item1;
                var t = tupledArg.Item2;
                var kind = t.stmt;
                // Tag 2 is the Action case, as the cast below shows.
                if (kind.Tag == 2)
                {
                    var action = (Ast.StatementT.Action) kind;
                    var act = action.item;
                    var refs = act.tags;
                    foreach (string label in refs)
                    {
                        // Each missing tag gets its own error, so one action can produce several.
                        if (!scope.Contains(label))
                        {
                            @this.error(Typechecker.ErrorCode.InvalidLabel, t.meta.location,
                                PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(
                                    new PrintfFormat<FSharpFunc<string, string>, Unit, string, string, string>(
                                        "Label '%s' is undefined or not defined on all code paths.")).Invoke(label));
                        }
                    }

                    var newLabelOption = act.label;
                    if (newLabelOption == null)
                        return scope;
                    else
                    {
                        var newLabel = newLabelOption.Value;
                        if (scope.Contains(newLabel))
                            @this.error(Typechecker.ErrorCode.DuplicateLabel, t.meta.location,
                                PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(
                                    new PrintfFormat<FSharpFunc<string, string>, Unit, string, string, string>(
                                        "Duplicate label '%s'")).Invoke(newLabel));

                        // FSharpSet is immutable: Add returns a new set and leaves the incoming
                        // scope untouched, so different paths can extend one shared scope on their
                        // own. Adding a label that is already present gives an equal set.
                        return scope.Add(newLabel);
                    }
                }

                // Statements other than actions return the scope unchanged.
                return scope;
            }
        }
        [Serializable]
        internal sealed class IntersectLabelSetsClosure : FSharpFunc<IEnumerable<FSharpSet<string>>, FSharpSet<string>>
        {

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal IntersectLabelSetsClosure()
            {
            }
            /// <summary>
            /// Keeps only the labels present in every given set, so a label defined in just one of
            /// the merged sets is dropped. Example: {a, b} and {a, c} give {a}.
            /// SetModule.IntersectMany requires a non-empty sequence of sets.
            /// </summary>
            public override FSharpSet<string> Invoke(IEnumerable<FSharpSet<string>> sets)
            {
                return SetModule.IntersectMany<string>(sets);
            }
        }
    }
}
