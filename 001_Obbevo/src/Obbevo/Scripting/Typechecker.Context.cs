/*
 * Type-checks statements, operators and logic statements for a TypecheckContext, and mostly
 * records problems through error and errort instead of throwing. tcStatement dispatches on each
 * statement's tag and recurses into blocks and if branches. It calls tcExpression for
 * subexpressions, tcLogicStatement for logic statements, and tcMember or tcMethodExt for
 * assignment targets and stage directions. tcOperator picks a result type from the operator tag
 * and the argument count, then passes a list of expected types to a closure for each argument.
 * doFlowAnalysisChecks builds a scene's control flow graph and runs a forward label analysis over
 * it, and the closure classes at the end build per-speaker emotion sets.
 */
using System;
using System.Collections.Generic;

namespace Obbevo.Scripting
{
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;
    using IO;

    using static Obbevo.Scripting.FlowAnalysis;

    public static partial class Typechecker
    {
        public partial class TypecheckContext
        {
            /// <summary>
            /// Always returns Some of a result type, typeof(object) when the operator is invalid,
            /// so callers get a type even after an error. Every argument is type-checked first, in
            /// order, and its result is stored in targs before the tag is examined.
            /// </summary>
            internal FSharpOption<Type> tcOperator(TextLocation loc, Ast.Operator op, Ast.Expression[] args)
            {
                // A null argument array raises an exception instead of a reported type error.
                if (args == null)
                {
                    throw new ArgumentNullException("array");
                }
                var targs = new FSharpOption<Type>[args.Length];
                {
                    int index = 0;
                    int loopTo = targs.Length - 1;
                    while (index <= loopTo)
                    {
                        targs[index] = tcExpression(args[index]);
                        index += 1;
                    }
                }
                FSharpOption<Type>[] topt = targs;

                // Reports InvalidOperator at loc and yields a one-element expectation list holding
                // errort's result, with object as the result type. Every arity mismatch below uses
                // it.
                Tuple<FSharpList<FSharpOption<Type>>, Type> invalidOperator()
                {
                    return new Tuple<FSharpList<FSharpOption<Type>>, Type>(FSharpList<FSharpOption<Type>>.Cons(errort(ErrorCode.InvalidOperator, loc, "Invalid operator"), FSharpList<FSharpOption<Type>>.Empty), typeof(object));
                }

                Tuple<FSharpList<FSharpOption<Type>>, Type> tup;
                // Each case builds a pair: Item1 is the list later handed to the closure for every
                // argument, and Item2 is the operator's result type.
                switch (op.Tag)
                {
                    // Tags 1 and 2 take exactly two arguments. The list holds only the first
                    // argument's computed type, and the result is bool.
                    case 1:
                    case 2:
                        if (args.Length == 2)
                        {
                            tup = new Tuple<FSharpList<FSharpOption<Type>>, Type>(FSharpList<FSharpOption<Type>>.Cons(topt[0], FSharpList<FSharpOption<Type>>.Empty), typeof(bool));
                        }
                        else
                        {
                            tup = invalidOperator();
                        }

                        break;
                    // Tags 3 to 6 take two arguments. The list holds tcomp followed by the first
                    // argument's type, and the result is bool.
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                        if (args.Length == 2)
                        {
                            tup = new Tuple<FSharpList<FSharpOption<Type>>, Type>(FSharpList<FSharpOption<Type>>.Cons(FSharpOption<Type>.Some(tcomp), FSharpList<FSharpOption<Type>>.Cons(topt[0], FSharpList<FSharpOption<Type>>.Empty)), typeof(bool));
                        }
                        else
                        {
                            tup = invalidOperator();
                        }

                        break;
                    // Tags 7 and 8 take two arguments, with tbool as the only list entry, and give
                    // bool.
                    case 7:
                    case 8:
                        if (args.Length == 2)
                        {
                            tup = new Tuple<FSharpList<FSharpOption<Type>>, Type>(FSharpList<FSharpOption<Type>>.Cons(FSharpOption<Type>.Some(tbool), FSharpList<FSharpOption<Type>>.Empty), typeof(bool));
                        }
                        else
                        {
                            tup = invalidOperator();
                        }

                        break;
                    // Tag 9 is the only listed one-argument case: tbool in the list, bool out.
                    case 9:
                        if (args.Length == 1)
                        {
                            tup = new Tuple<FSharpList<FSharpOption<Type>>, Type>(FSharpList<FSharpOption<Type>>.Cons(FSharpOption<Type>.Some(tbool), FSharpList<FSharpOption<Type>>.Empty), typeof(bool));
                        }
                        else
                        {
                            tup = invalidOperator();
                        }

                        break;
                    // Every other tag, including 0, takes one argument, with tint in the list and
                    // int out. For example, a tag-0 operator given two arguments falls to
                    // invalidOperator and yields object.
                    default:
                        if (args.Length == 1)
                        {
                            tup = new Tuple<FSharpList<FSharpOption<Type>>, Type>(FSharpList<FSharpOption<Type>>.Cons(FSharpOption<Type>.Some(tint), FSharpList<FSharpOption<Type>>.Empty), typeof(int));
                        }
                        else
                        {
                            tup = invalidOperator();
                        }

                        break;
                }

                var get = tup;
                var rt = get.Item2;
                var ret = get.Item1;
                {
                    int index = 0;
                    int loopTo1 = args.Length - 1;
                    // For each argument, Iterate invokes a new ExpressionTypeCheckClosure once per
                    // entry in ret. Tags 3 to 6 with two arguments therefore give 2 × 2 = 4
                    // invocations.
                    while (index <= loopTo1)
                    {
                        var e = args[index];
                        Microsoft.FSharp.Collections.ListModule.Iterate<FSharpOption<Type>>(new ExpressionTypeCheckClosure(this, topt, index, e), ret);
                        index += 1;
                    }
                }

                return FSharpOption<Type>.Some(rt);
            }

            /// <summary>
            /// Checks a logic statement and returns the logic variables it mentions that no forall
            /// inside it binds. boundVars maps each variable in scope to its estimated type, or
            /// None.
            /// </summary>
            internal FSharpSet<string> tcLogicStatement(TextLocation loc, FSharpMap<string, FSharpOption<string>> boundVars, Ast.LogicStatement lgStmt)
            {
                if (lgStmt is Ast.LogicStatement.Forall)
                {
                    var verbVar = (Ast.LogicStatement.Forall)lgStmt;
                    var boundVar = verbVar.item1;
                    var body = verbVar.item3;
                    var atomWithoutVar = verbVar.item2;
                    // The error is only recorded and checking continues, so later errors in the
                    // same forall are still reported.
                    if (isPostComp)
                    {
                        error(ErrorCode.IllegalStatement, loc, "forall statements must be a-priori grounded to a block of fact statements");
                    }

                    var maybeVarType = estimateTypeOfVariableFromUsageA(boundVar, atomWithoutVar);

                    // None means the condition atom's usage did not settle a type. The variable is
                    // still bound with None so that the rest of the check runs.
                    if (maybeVarType == null)
                    {
                        error(ErrorCode.IndeterminateType, loc, Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<FSharpFunc<String, String>>(new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<String, String>, Unit, String, String, String>("cannot determine type of var '%s' from usage")).Invoke(boundVar));
                    }

                    var newBoundVars = boundVars.Add(boundVar, maybeVarType);
                    // The condition atom is checked with no logic action, while fact statements
                    // pass theirs. Both calls return the variables the atom mentions.
                    var condVars = tcFolAtom(newBoundVars, null, atomWithoutVar);
                    if (!condVars.Contains(boundVar))
                    {
                        error(ErrorCode.MissingLogicVariable, atomWithoutVar.Meta.location, Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<FSharpFunc<String, String>>(new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<String, String>, Unit, String, String, String>("Found unused variable %s in forall condition")).Invoke(boundVar));
                    }
                    // Recursion handles nested foralls. The body sees the new binding, and Add
                    // replaces any outer binding of the same name.
                    var bodyVars = tcLogicStatement(loc, newBoundVars, body);
                    if (!bodyVars.Contains(boundVar))
                    {
                        error(ErrorCode.MissingLogicVariable, loc, Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<FSharpFunc<String, String>>(new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<String, String>, Unit, String, String, String>("Found unused variable %s in forall body")).Invoke(boundVar));
                    }
                    // Condition and body variables are joined, and the bound variable is removed
                    // so an enclosing forall sees only the free ones. For example, condition vars
                    // {x} and body vars {x, y} for forall x return {y}.
                    var totalVars = condVars + bodyVars;
                    var verbVars = new FSharpSet<string>(FSharpList<string>.Cons(boundVar, FSharpList<string>.Empty));
                    return totalVars - verbVars;
                }
                else
                {
                    // Any statement that is not a Forall is cast to FactStatement, and any other
                    // case would throw InvalidCastException.
                    var factStmt = (Ast.LogicStatement.FactStatement)lgStmt;
                    var atom = factStmt.item.atom;
                    var logicAction = factStmt.item.action;
                    // This rule applies only to one-argument atoms whose predicate name is a key
                    // in types.BasicTypes. The same name with two arguments is allowed.
                    if (atom.Args.Length == 1 && types.BasicTypes.ContainsKey(atom.Name))
                    {
                        error(ErrorCode.InvalidPredicate, loc, Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<FSharpFunc<String, String>>(new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<String, String>, Unit, String, String, String>("cannot directly assert predicate %s/1 since it is a basic type")).Invoke(atom.Name));
                    }

                    // The fact's action is passed along with the atom, and the atom's variables
                    // are returned unchanged as the free set.
                    return tcFolAtom(boundVars, Microsoft.FSharp.Core.FSharpOption<Ast.LogicAction>.Some(logicAction), atom);
                }
            }

            /// <summary>
            /// Checks one statement according to its tag and records errors. It returns nothing,
            /// and tags without a case, such as 0, are skipped.
            /// </summary>
            internal void tcStatement(Ast.Statement stmt)
            {
                var loc = stmt.meta.location;
                var get = stmt.stmt;
                switch (get.Tag)
                {
                    // Tag 1 is a block, and each inner statement is checked in order by recursion.
                    case 1:
                        Ast.Statement[] statements = ((Ast.StatementT.Block)get).item;
                        if (statements == null)
                        {
                            throw new ArgumentNullException("array");
                        }
                        {
                            int index = 0;
                            int loopTo = statements.Length - 1;
                            while (index <= loopTo)
                            {
                                tcStatement(statements[index]);
                                index += 1;
                            }
                        }
                        break;
                    // An expression statement must have type tunit. A None from tcExpression
                    // produces no further error here.
                    case 3:
                        var expr = ((Ast.StatementT.ExpressionStatement)get).item;
                        var type = tcExpression(expr);
                        if (type != null)
                        {
                            var type0 = type.Value;
                            if (!(type0 == tunit))
                            {
                                var get0 = expr.expr;
                                // A string literal gets a more specific message. The break leaves
                                // the switch, so the generic message below is not also recorded.
                                if (get0.Tag == 0)
                                {
                                    string stringLiteral = ((Ast.ExpressionT.Literal)get0).item as string;
                                    if (stringLiteral != null)
                                    {
                                        error(ErrorCode.NonUnitExpression, loc, "Expression is a string literal. Did you mean a dialogue statement?");
                                        break;
                                    }
                                }

                                error(ErrorCode.NonUnitExpression, loc, Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<FSharpFunc<String, String>>(new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<String, String>, Unit, String, String, String>("Standalone expressions must have type void, but has type %s")).Invoke(type0.Name));
                            }
                        }
                        break;
                    // An action is a stage direction, a no-op or dialogue. Any other kind would
                    // fail the Dialogue cast.
                    case 2:
                        var action = ((Ast.StatementT.Action)get).item;
                        var actionStatement = action.statement;
                        var get1 = actionStatement;
                        if (!(get1 is Ast.ActionStatement.StageDirection))
                        {
                            if (get1 is Ast.ActionStatement._NopAction)
                            {
                            }

                            else
                            {
                                var @object = (Ast.ActionStatement.Dialogue)actionStatement;
                                var maybeSpeakerEmotion = @object.item2;
                                var speaker = @object.item1;
                                // An unknown speaker is reported, but the emotion check below
                                // still runs for that name.
                                if (!types.Speakers.Contains(speaker))
                                {
                                    error(ErrorCode.UnknownDialogueCharacter, loc, Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<FSharpFunc<String, String>>(new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<String, String>, Unit, String, String, String>("'%s' is not a valid dialogue character")).Invoke(speaker));
                                }

                                var m = speakerInfoMap;
                                // Emotions are checked only when speakerInfoMap is Some and the
                                // line names an emotion. If either is missing, the dialogue passes
                                // with no emotion check.
                                if (m != null)
                                {
                                    var innerMap = m;
                                    if (maybeSpeakerEmotion != null)
                                    {
                                        var emotion = maybeSpeakerEmotion;
                                        var @this = innerMap.Value;
                                        string str = emotion.Value;

                                        bool @if;
                                        // A speaker missing from the map counts as having no
                                        // emotions, so any emotion it names gets
                                        // MissingEmotionPortrait.
                                        if (@this.ContainsKey(speaker))
                                        {
                                            // Item1 is the set built from info.Emotions in
                                            // SpeakerInfoMapper.
                                            @if = @this[speaker].Item1.Contains(str);
                                        }
                                        else
                                        {
                                            @if = false;
                                        }

                                        if (!@if)
                                        {
                                            FSharpFunc<String, FSharpFunc<String, String>>
                                            f = Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<FSharpFunc<String, FSharpFunc<String, String>>>(
                                                new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<String, FSharpFunc<String, String>>, Unit, String, String, Tuple<string, string>>("Missing portrait emotion '%s' for character %s")
                                            );

                                            // The emotion str and then the speaker are supplied,
                                            // in the order of the two %s placeholders in the
                                            // format.
                                            error(ErrorCode.MissingEmotionPortrait, loc, FSharpFunc<String, String>.InvokeFast<String>(new PortraitEmotionMessage(f), str, speaker));
                                        }
                                    }
                                }
                            }

                            // This break ends the case for no-op and dialogue actions. Stage
                            // directions skip the if and reach the code below.
                            break;
                        }

                        var stageDirection = (Ast.ActionStatement.StageDirection)actionStatement;
                        var directionName = stageDirection.item2;
                        var arguments = stageDirection.item3;
                        // Stage directions are checked as method calls on the config.StageApi type. The
                        // returned type is not used.
                        var actorDictType = tcMethodExt<global::System.Type>(new MethodStatementCheckClosure(this, stmt, loc), loc, FSharpOption<Type>.Some(config.StageApi), directionName, arguments);
                        break;
                    case 4:
                        // A scene call is checked only by looking up its name in allSceneNames.
                        var sceneName = ((Ast.StatementT.SceneCall)get).item;
                        if (!allSceneNames.Contains(sceneName))
                        {
                            error(ErrorCode.UnknownScene, loc, Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<FSharpFunc<String, String>>(new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<String, String>, Unit, String, String, String>("Calling unknown scene %s")).Invoke(sceneName));
                        }

                        break;
                    case 5:
                        // The condition is checked against tbool and the then branch is checked.
                        // ElseBranchCheck runs on the else branch only when maybeE1 is Some.
                        var ifStmt = (Ast.StatementT.IfStatement)get;
                        var e0 = ifStmt.item2;
                        var maybeE1 = ifStmt.item3;
                        expr = ifStmt.item1;
                        tcType(expr.meta.location, Microsoft.FSharp.Core.FSharpOption<Type>.Some(tbool), tcExpression(expr));
                        tcStatement(e0);
                        Microsoft.FSharp.Core.OptionModule.Iterate<Ast.Statement>(new ElseBranchCheck(this), maybeE1);
                        break;
                    case 6:
                        var assign = (Ast.StatementT.Assignment)get;
                        var rhsExpr = assign.item2;
                        var lhsExpr = assign.item1;
                        // The right side is checked before the target, so its errors are recorded
                        // first.
                        type = tcExpression(rhsExpr);
                        FSharpOption<Type> assignedType;
                        var lhs = lhsExpr.expr;
                        // Tag 1 is a plain identifier and tag 4 a member reference. Every other
                        // left side is rejected.
                        if (lhs.Tag == 1)
                        {
                            var name = ((Ast.ExpressionT.Ident)lhs).item;
                            // A name bound in locals cannot be assigned. Only names that are not
                            // in locals are looked up as writable members of config.ScriptApi.
                            if (CollectionExtensions.TryGetOption<string, Type>(locals, name) != null)
                            {
                                assignedType = errort(ErrorCode.AssignToImmutableValue, lhsExpr.meta.location, Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<FSharpFunc<String, String>>(new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<String, String>, Unit, String, String, String>("cannot assign to constant '%s'")).Invoke(name));
                            }
                            else
                            {
                                assignedType = tcMember<Type>(loc, FSharpOption<Type>.Some(config.ScriptApi), name, ReadWrite.Writable);
                            }
                        }
                        else if (lhs.Tag == 4)
                        {
                            var reference = (Ast.ExpressionT.Reference)lhs;
                            // The object expression is type-checked first, and the named member on
                            // its type must be writable.
                            assignedType = tcMember<Type>(loc, tcExpression(reference.item1), reference.item2, ReadWrite.Writable);
                        }
                        else
                        {
                            assignedType = errort(ErrorCode.InvalidAssignmentLHS, lhsExpr.meta.location, "invalid expression for assignment lhs, must be reference or identifier");
                        }

                        // The target's type goes first and the right side's type second, even when
                        // the target produced an error.
                        tcType(loc, assignedType, type);
                        break;
                    case 7:
                        // Tag 7 is rejected only when isPostComp is set and needs no other check.
                        if (isPostComp)
                        {
                            error(ErrorCode.IllegalStatement, stmt.meta.location, "sections are not allowed in compiled scenes!");
                        }

                        break;
                    case 8:
                        var lgStmt = ((Ast.StatementT.LogicStatementStatement)get).item;
                        // Top-level logic statements start with no bound variables, and the
                        // returned free-variable set is not used.
                        var declaredVars = tcLogicStatement(loc, Microsoft.FSharp.Collections.MapModule.Empty<String, FSharpOption<String>>(), lgStmt);
                        break;
                    default:
                        return;
                }
            }

            /// <summary>
            /// Runs a forward analysis over cfg with string sets as state, starting from the empty
            /// set. CollectLabelsClosure and IntersectLabelSetsClosure are passed as its two
            /// functions.
            /// </summary>
            internal void checkLabels(ControlFlowGraph cfg)
            {
                doForwardAnalysis<FSharpSet<string>>(new CollectLabelsClosure(this), new IntersectLabelSetsClosure(), Microsoft.FSharp.Collections.SetModule.Empty<string>(), cfg);
            }

            internal void doFlowAnalysisChecks(Ast.Scene scene)
            {
                // Label checking is the only analysis this method runs on the built graph.
                var @this = this;
                var cfg = controlFlowGraph(scene);
                @this.checkLabels(cfg);
            }
        }

        [Serializable]
        internal sealed class TypeOfValueFunc : OptimizedClosures.FSharpFunc<string, object, Type>
        {
            internal TypeOfValueFunc()
            {
            }

            /// <summary>
            /// Ignores the key and returns the value's runtime type. A null value throws
            /// NullReferenceException.
            /// </summary>
            public override Type Invoke(string key, object value)
            {
                return value.GetType();
            }
        }

        [Serializable]
        internal sealed class SpeakerInfoMapper : FSharpFunc<string, Tuple<string, Tuple<HashSet<string>, HashSet<string>>>>
        {
            /// <summary>
            /// Supplies the SpeakerDialogueInfo for a speaker name. Invoke calls it once per
            /// speaker mapped.
            /// </summary>
            public FSharpFunc<string, SpeakerDialogueInfo> SpeakerInfoSource;

            internal SpeakerInfoMapper(FSharpFunc<string, SpeakerDialogueInfo> speakerInfoSource)
            {
                SpeakerInfoSource = speakerInfoSource;
            }

            /// <summary>
            /// Copies the speaker's two collections into HashSets so the dialogue check can look
            /// emotions up in constant time. Item1 holds the emotions from Emotions, and Item2 holds
            /// car.
            /// </summary>
            public override Tuple<string, Tuple<HashSet<string>, HashSet<string>>> Invoke(string speaker)
            {
                var info = SpeakerInfoSource.Invoke(speaker);
                var emotions = new HashSet<string>(info.Emotions);
                var others = new HashSet<string>(info.car);
                // The first item is info.cap, paired with the emotion set and the set copied from
                // car.
                return new Tuple<string, Tuple<HashSet<string>, HashSet<string>>>(info.cap, new Tuple<HashSet<string>, HashSet<string>>(emotions, others));
            }
        }

        [Serializable]
        internal sealed class SpeakerInfoMapBuilder : FSharpFunc<FSharpFunc<string, SpeakerDialogueInfo>, Dictionary<string, Tuple<HashSet<string>, HashSet<string>>>>
        {
            /// <summary>
            /// The context whose types.Speakers supplies the names. It must be set before Invoke is
            /// called.
            /// </summary>
            public TypecheckContext @this;

            public override Dictionary<string, Tuple<HashSet<string>, HashSet<string>>> Invoke(FSharpFunc<string, SpeakerDialogueInfo> speakerInfoSource)
            {
                // Only speakers in types.Speakers get an entry, so the emotion lookup for any other
                // name falls back to the absent path.
                HashSet<string> speakers = @this.types.Speakers;
                // Map is lazy, so the source function runs for each speaker when MyDict.ofSeq
                // enumerates the mapped tuples.
                return MyDict.ofSeq(Microsoft.FSharp.Collections.SeqModule.Map(new SpeakerInfoMapper(speakerInfoSource), speakers));
            }
        }
    }
}
