/*
 * Type-checks script expressions and first-order logic atoms for a script context. It returns
 * either the set of variable names an atom's terms use, or the optional .NET type an expression
 * yields. tcExpression dispatches on the expression kind. Identifiers resolve through tcIdent
 * (locals, then ScriptApi members), member reads go through tcMember, calls go through
 * tcMethod/tcMethodExt using reflection, and logic atoms go to tcFolAtom, which checks
 * declarations, arity and term types. The methods read the shared config (Phase, Domain,
 * ScriptApi), types (Predicates, Counters) and locals, and report problems through error, warn and
 * errort at the offending node's location.
 */
namespace Obbevo.Scripting
{
    public static partial class Typechecker
    {
        public partial class TypecheckContext
        {
            /// <summary>
            /// Checks one logic atom and returns the union of the variable sets from its argument
            /// terms; every failure path returns the empty set. An action whose Tag is 2 makes it a
            /// counter atom, looked up in types.Counters; any other action, or none, means a
            /// predicate atom looked up in types.Predicates. Term checking is delegated to
            /// tcFolTerm (per term) and tcLogicType (against the declared argument types).
            /// </summary>
            [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
            internal Microsoft.FSharp.Collections.FSharpSet<string> tcFolAtom(Microsoft.FSharp.Collections.FSharpMap<string, Microsoft.FSharp.Core.FSharpOption<string>> variables, Microsoft.FSharp.Core.FSharpOption<Ast.LogicAction> action, Ast.Atom atom)
            {
                // The profiler is disposed in the finally block, so it is closed even if a check
                // below throws.
                DebugProfiler.Profiler profiler = new DebugProfiler.Profiler("tcFolAtom");
                Microsoft.FSharp.Collections.FSharpSet<string> result;
                try
                {
                    // A missing action (None) counts as not a counter action, so plain predicate
                    // atoms take the domain check and the Predicates table.
                    bool isCounterAction = action != null && action.Value.Tag == 2;
                    if (!isCounterAction)
                    {
                        Typechecker.CompilationPhase phase = config.Phase;
                        Typechecker.CompilationPhase postCompile = Typechecker.CompilationPhase.PostCompile;
                        // The domain check runs only in the PostCompile phase, when config.Domain
                        // can be consulted; earlier phases skip it.
                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(phase, postCompile))
                        {
                            GroundAtom groundAtom = atom.AsGround;
                            Logic.LogicDomain domain = config.Domain;
                            // The atom is converted to its ground form and looked up in the
                            // domain's atom2index. A miss is only a warning, so checking goes on
                            // and the atom's variables are still returned.
                            if (CollectionExtensions.TryGetOption(domain.atom2index, groundAtom) == null)
                            {
                                this.warn(Typechecker.ErrorCode.AtomNotInDomain, atom.Meta.location, Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<string, string>, Microsoft.FSharp.Core.Unit, string, string, string>("Atom %s is not in logic domain, meaning it is never asserted, either by the scripts or the game runtime.")).Invoke(groundAtom.ToString()));
                            }
                        }
                    }

                    string atomName = atom.Name;
                    // An atom named exactly "counter_" (ordinal comparison) is accepted with no
                    // lookup, arity or term check, and contributes no variables. The domain
                    // warning above has already run for it if it applied.
                    if (System.StringComparer.Ordinal.Equals(atomName, "counter_"))
                        result = Microsoft.FSharp.Collections.SetModule.Empty<string>();
                    else
                    {
                        // The pair holds the word used in messages ("counter" or "predicate") and
                        // the declaration table it belongs to, so the arity and unknown-name
                        // errors read correctly for either kind.
                        System.Tuple<string, System.Collections.Generic.Dictionary<string, Typechecker.PredicateDeclaration>> kindAndDeclarations;
                        if (isCounterAction)
                            kindAndDeclarations = new System.Tuple<string, System.Collections.Generic.Dictionary<string, Typechecker.PredicateDeclaration>>("counter", types.Counters);
                        else
                            kindAndDeclarations = new System.Tuple<string, System.Collections.Generic.Dictionary<string, Typechecker.PredicateDeclaration>>("predicate", types.Predicates);

                        System.Collections.Generic.Dictionary<string, Typechecker.PredicateDeclaration> declarations = kindAndDeclarations.Item2;
                        string kind = kindAndDeclarations.Item1;
                        // The lookup key is the Name of a Predicate built from the atom's name and
                        // argument count, not the bare atom name.
                        Microsoft.FSharp.Core.FSharpOption<Typechecker.PredicateDeclaration> declaration = CollectionExtensions.TryGetOption(declarations, new Predicate(atom.Name, atom.Args.Length).Name);
                        if (declaration != null)
                        {
                            Typechecker.PredicateDeclaration predicateDeclaration = declaration.Value;
                            // The declared argument count is compared with the actual count. For
                            // example, a predicate p declared with 2 argument types but used with
                            // 3 arguments reports "The predicate p expects 2 arguments but given
                            // 3" and returns the empty set without checking any term.
                            if (predicateDeclaration.ArgTypes.Length != atom.Args.Length)
                            {
                                Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.FSharpFunc<int, string>>>> format = Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.FSharpFunc<int, string>>>>, Microsoft.FSharp.Core.Unit, string, string, System.Tuple<string, string, int, int>>("The %s %s expects %d arguments but given %d"));
                                this.error(Typechecker.ErrorCode.ArityMismatch, atom.Meta.location, Microsoft.FSharp.Core.FSharpFunc<string, string>.InvokeFast(format, kind, atom.Name, predicateDeclaration.ArgTypes.Length, atom.Args.Length));
                                result = Microsoft.FSharp.Collections.SetModule.Empty<string>();
                            }
                            else
                            {
                                // Every term is checked first, in order, so that tcLogicType
                                // receives all term results together with the declared argument
                                // types.
                                Ast.Term[] terms = atom.Args;
                                Typechecker.LogicTypeResult[] termResults = new Typechecker.LogicTypeResult[terms.Length];
                                for (int index = 0; index < termResults.Length; index = index + 1)
                                {
                                    termResults[index] = this.tcFolTerm(variables, terms[index]);
                                }
                                // Its result is not used here; any mismatch is left for
                                // tcLogicType itself to report, and the variables are collected
                                // regardless.
                                this.tcLogicType(predicateDeclaration.Name, atom.Args, predicateDeclaration.ArgTypes, termResults);
                                Microsoft.FSharp.Collections.FSharpSet<string>[] termSets = new Microsoft.FSharp.Collections.FSharpSet<string>[termResults.Length];
                                for (int index = 0; index < termSets.Length; index = index + 1)
                                {
                                    termSets[index] = termResults[index].Vars;
                                }
                                // Folds the term variable sets with set union, starting from the
                                // empty set. For example, term sets {x}, {} and {x, y} give {x,
                                // y}; an atom with no arguments gives the empty set.
                                result = Microsoft.FSharp.Collections.ArrayModule.Fold<Microsoft.FSharp.Collections.FSharpSet<string>, Microsoft.FSharp.Collections.FSharpSet<string>>(new Typechecker.SetUnionCombiner(), Microsoft.FSharp.Collections.SetModule.Empty<string>(), termSets);
                            }
                        }
                        else
                        {
                            // Reached when the name has no declaration of the chosen kind, e.g.
                            // "No such counter score" for a counter action.
                            Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<string, string>> format = Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<string, string>>, Microsoft.FSharp.Core.Unit, string, string, System.Tuple<string, string>>("No such %s %s"));
                            this.error(Typechecker.ErrorCode.UnknownIdentifier, atom.Meta.location, Microsoft.FSharp.Core.FSharpFunc<string, string>.InvokeFast(format, kind, atom.Name));
                            result = Microsoft.FSharp.Collections.SetModule.Empty<string>();
                        }
                    }
                }
                finally
                {
                    ((System.IDisposable)profiler).Dispose();
                }
                return result;
            }

            /// <summary>
            /// A literal is checked only through its atom; the literal wrapper adds no checks of
            /// its own, and the result is that atom's variable set.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
            internal Microsoft.FSharp.Collections.FSharpSet<string> tcFolLiteral(Microsoft.FSharp.Collections.FSharpMap<string, Microsoft.FSharp.Core.FSharpOption<string>> variables, Microsoft.FSharp.Core.FSharpOption<Ast.LogicAction> action, Ast.AtomicLiteral literal)
            {
                return this.tcFolAtom(variables, action, literal.Atom);
            }

            /// <summary>
            /// Resolves a named property or field on the container type and returns its .NET type.
            /// rwtype Tag 1 requires the property to be writable, and any other tag requires it to
            /// be readable. Fields are accepted without any read/write test. When both lookups come
            /// back empty, an UnknownMember error is reported.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1, 1 })]
            internal Microsoft.FSharp.Core.FSharpOption<System.Type> tcMember<TContainer>(Obbevo.IO.TextLocation loc, Microsoft.FSharp.Core.FSharpOption<TContainer> containerType, string name, Typechecker.ReadWrite rwtype) where TContainer : System.Type
            {
                DebugProfiler.Profiler profiler = new DebugProfiler.Profiler("tcMember");
                Microsoft.FSharp.Core.FSharpOption<System.Type> result;
                try
                {
                    // An absent container type yields None with no report of its own, so an
                    // unresolved left-hand side does not produce a second error here.
                    if (containerType != null)
                    {
                        TContainer container = containerType.Value;
                        System.Tuple<Microsoft.FSharp.Core.FSharpOption<System.Reflection.PropertyInfo>, Microsoft.FSharp.Core.FSharpOption<System.Reflection.FieldInfo>> members = Obbevo.Scripting.Reflection.getPropertyOrField(container, name);
                        // When getPropertyOrField finds a property, that property is used and any
                        // field result is not consulted.
                        if (members.Item1 != null)
                        {
                            System.Reflection.PropertyInfo property = members.Item1.Value;
                            bool accessible;
                            // Only the access the caller asked for is tested. For example, a
                            // property with a getter but no setter passes a Readable check and
                            // fails a write check with "Member X in T is not readable/writable".
                            if (rwtype.Tag == 1)
                                accessible = property.CanWrite;
                            else
                                accessible = property.CanRead;

                            if (accessible)
                            {
                                result = Microsoft.FSharp.Core.FSharpOption<System.Type>.Some(property.PropertyType);
                            }
                            else
                            {
                                Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<string, string>> format = Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<string, string>>, Microsoft.FSharp.Core.Unit, string, string, System.Tuple<string, string>>("Member %s in %s is not readable/writable"));
                                result = this.errort(Typechecker.ErrorCode.UnknownMember, loc, Microsoft.FSharp.Core.FSharpFunc<string, string>.InvokeFast(format, name, container.Name));
                            }
                        }
                        else if (members.Item2 != null)
                        {
                            // A field's type is returned directly; readonly fields are not
                            // distinguished from writable ones here.
                            System.Reflection.FieldInfo field = members.Item2.Value;
                            result = Microsoft.FSharp.Core.FSharpOption<System.Type>.Some(field.FieldType);
                        }
                        else
                        {
                            // Neither a property nor a field of that name exists on the container,
                            // and the message names both the member and the container type.
                            Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<string, string>> format = Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<string, string>>, Microsoft.FSharp.Core.Unit, string, string, System.Tuple<string, string>>("No such member %s in %s"));
                            result = this.errort(Typechecker.ErrorCode.UnknownMember, loc, Microsoft.FSharp.Core.FSharpFunc<string, string>.InvokeFast(format, name, container.Name));
                        }
                    }
                    else
                        result = null;
                }
                finally
                {
                    ((System.IDisposable)profiler).Dispose();
                }
                return result;
            }

            /// <summary>
            /// Resolves a bare identifier: a local variable's recorded type takes precedence,
            /// otherwise the name is looked up as a readable member of config.ScriptApi.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
            internal Microsoft.FSharp.Core.FSharpOption<System.Type> tcIdent(Obbevo.IO.TextLocation loc, string name)
            {
                DebugProfiler.Profiler profiler = new DebugProfiler.Profiler("tcIdent");
                Microsoft.FSharp.Core.FSharpOption<System.Type> result;
                try
                {
                    // A local with the same name as a ScriptApi member hides that member, and the
                    // local's type is returned without any read/write check.
                    Microsoft.FSharp.Core.FSharpOption<System.Type> localType = CollectionExtensions.TryGetOption(locals, name);
                    if (localType == null)
                    {
                        // ScriptApi identifiers are always checked as Readable, so a write-only
                        // API property reports the not-readable/writable error here.
                        result = this.tcMember<System.Type>(loc, Microsoft.FSharp.Core.FSharpOption<System.Type>.Some(config.ScriptApi), name, Typechecker.ReadWrite.Readable);
                    }
                    else
                    {
                        result = localType;
                    }
                }
                finally
                {
                    ((System.IDisposable)profiler).Dispose();
                }
                return result;
            }

            /// <summary>
            /// Returns the type an expression produces, or whatever the error path yields. It
            /// recurses through the left-hand side of references and method targets, so a chain
            /// like a.b.c resolves a first, then b on a's type, then c.
            /// </summary>
            internal Microsoft.FSharp.Core.FSharpOption<System.Type> tcExpression(Ast.Expression expr)
            {
                DebugProfiler.Profiler profiler = new DebugProfiler.Profiler("tcExpression");
                Microsoft.FSharp.Core.FSharpOption<System.Type> result;
                try
                {
                    Obbevo.IO.TextLocation loc = expr.meta.location;
                    Ast.ExpressionT expression = expr.expr;
                    switch (expression.Tag)
                    {
                        // A literal's type is the runtime type of its boxed value, e.g. an integer
                        // literal gives that integer's type.
                        case 0:
                        {
                            System.IComparable literalValue = ((Ast.ExpressionT.Literal)expression).item;
                            result = Microsoft.FSharp.Core.FSharpOption<System.Type>.Some(literalValue.GetType());
                            break;
                        }
                        case 1:
                        {
                            string identName = ((Ast.ExpressionT.Ident)expression).item;
                            result = this.tcIdent(loc, identName);
                            break;
                        }
                        // A call is classified by its callee: a bare identifier calls a ScriptApi
                        // method, an operator is an operator application, and a reference is a
                        // method on another expression's type. Any other callee is an invalid
                        // expression.
                        case 3:
                        {
                            Ast.ExpressionT.CallFunc call = (Ast.ExpressionT.CallFunc)expression;
                            Ast.ExpressionT callee = call.item1.expr;
                            Ast.Expression[] args = call.item2;
                            switch (callee.Tag)
                            {
                                case 1:
                                {
                                    Ast.ExpressionT.Ident calleeIdent = (Ast.ExpressionT.Ident)callee;
                                    Obbevo.IO.TextLocation calleeLoc = call.item1.meta.location;
                                    // The callee's own location is used here, so an unknown method
                                    // name is reported at the name rather than at the whole call.
                                    result = this.tcMethod(calleeLoc, Microsoft.FSharp.Core.FSharpOption<System.Type>.Some(config.ScriptApi), calleeIdent.item, args);
                                    break;
                                }
                                case 2:
                                {
                                    Ast.ExpressionT.OperatorExp operatorExp = (Ast.ExpressionT.OperatorExp)callee;
                                    Ast.Operator op = operatorExp.item;
                                    // Recognises a logic comparison: an operator applied to
                                    // exactly two arguments where the first is a logic atom and
                                    // the second a literal, e.g. comparing a counter atom with a
                                    // number. Every other operator call goes to tcOperator.
                                    if (args != null && args.Length == 2 && args[0].expr.Tag == 5 && args[1].expr.Tag == 0)
                                    {
                                        Ast.ExpressionT.LogicExpression logicExpression = (Ast.ExpressionT.LogicExpression)args[0].expr;
                                        Ast.ExpressionT.Literal literal = (Ast.ExpressionT.Literal)args[1].expr;
                                        Ast.Expression literalExpr = args[1];
                                        System.IComparable literalValue = literal.item;
                                        Ast.Atom atom = logicExpression.item2;
                                        Typechecker.CompilationPhase phase = config.Phase;
                                        Typechecker.CompilationPhase postCompile = Typechecker.CompilationPhase.PostCompile;
                                        // In the PostCompile phase these comparisons are reported
                                        // as errors, but the remaining checks below still run.
                                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(phase, postCompile))
                                        {
                                            this.error(Typechecker.ErrorCode.InvalidExpression, expr.meta.location, "Logic comparision expressions must be compiled to standard logic expressions.");
                                        }

                                        // The atom is checked as a counter (Increment action) with
                                        // no bound variables, so it is looked up in
                                        // types.Counters; the returned variable set is discarded.
                                        this.tcFolAtom(Microsoft.FSharp.Collections.MapModule.Empty<string, Microsoft.FSharp.Core.FSharpOption<string>>(), Microsoft.FSharp.Core.FSharpOption<Ast.LogicAction>.Some(Ast.LogicAction.Increment), atom);
                                        // The literal's runtime type must match tint, and any
                                        // mismatch is reported at the literal's location.
                                        this.tcType(literalExpr.meta.location, Microsoft.FSharp.Core.FSharpOption<System.Type>.Some(tint), Microsoft.FSharp.Core.FSharpOption<System.Type>.Some(literalValue.GetType()));
                                        // A non-comparison operator is an error, yet the
                                        // expression is still typed as tbool so that checking of
                                        // the enclosing expression can continue.
                                        if (!(op.IsComparison))
                                        {
                                            this.error(Typechecker.ErrorCode.InvalidOperator, atom.Meta.location, Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<Ast.Operator, string>, Microsoft.FSharp.Core.Unit, string, string, Ast.Operator>("Operator '%A' is not a comparision operator, must be in {=,!=,<,>,<=,>=}")).Invoke(op));
                                        }

                                        result = Microsoft.FSharp.Core.FSharpOption<System.Type>.Some(tbool);
                                    }
                                    else
                                    {
                                        // tcOperator receives the whole argument array, so
                                        // operator arity and operand types are its concern.
                                        result = this.tcOperator(loc, op, args);
                                    }
                                    break;
                                }
                                // For a method call on another expression, the target is
                                // type-checked first and its result becomes the container; the
                                // call's overall location is used for errors.
                                case 4:
                                {
                                    Ast.ExpressionT.Reference reference = (Ast.ExpressionT.Reference)callee;
                                    result = this.tcMethod(loc, this.tcExpression(reference.item1), reference.item2, args);
                                    break;
                                }
                                default:
                                    result = this.errort(Typechecker.ErrorCode.InvalidExpression, loc, "Invalid Expression");
                                    break;
                            }
                            break;
                        }
                        // A member read: the target expression's type is the container, and the
                        // member must be readable.
                        case 4:
                        {
                            Ast.ExpressionT.Reference reference = (Ast.ExpressionT.Reference)expression;
                            result = this.tcMember<System.Type>(loc, this.tcExpression(reference.item1), reference.item2, Typechecker.ReadWrite.Readable);
                            break;
                        }
                        // A standalone logic atom is checked as a predicate (no action) with no
                        // bound variables and always types as tbool; its variable set is not used.
                        case 5:
                        {
                            Ast.Atom atom = ((Ast.ExpressionT.LogicExpression)expression).item2;
                            this.tcFolAtom(Microsoft.FSharp.Collections.MapModule.Empty<string, Microsoft.FSharp.Core.FSharpOption<string>>(), null, atom);
                            result = Microsoft.FSharp.Core.FSharpOption<System.Type>.Some(tbool);
                            break;
                        }
                        case 6:
                        {
                            GroundCnf conjunction = ((Ast.ExpressionT.LogicConjunction)expression).item;
                            // Each clause of the ground CNF is passed to a
                            // ConjunctionClauseChecker built with this context and the expression;
                            // the conjunction types as tbool whatever the clauses contain.
                            Microsoft.FSharp.Core.FSharpFunc<GroundLiteral[], Microsoft.FSharp.Core.Unit> clauseChecker = new Typechecker.ConjunctionClauseChecker(this, expr);
                            Microsoft.FSharp.Collections.ArrayModule.Iterate<GroundLiteral[]>(clauseChecker, conjunction.cnfCnj);
                            result = Microsoft.FSharp.Core.FSharpOption<System.Type>.Some(tbool);
                            break;
                        }
                        // Remaining kinds, including an operator or call shape not handled above,
                        // are reported as invalid expressions.
                        default:
                            result = this.errort(Typechecker.ErrorCode.InvalidExpression, loc, "Invalid Expression");
                            break;
                    }
                }
                finally
                {
                    ((System.IDisposable)profiler).Dispose();
                }
                return result;
            }

            /// <summary>
            /// Resolves a method by name on the container type and checks the call's arguments
            /// against it. CanCheckClosure supplies the method, its parameter types and its return
            /// type, or None. When the argument count matches, each argument is checked against its
            /// parameter in order, the callback f receives the MethodInfo, and the return type is
            /// the result. tcMethod supplies the callback used for ordinary calls.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1, 1, 1 })]
            internal Microsoft.FSharp.Core.FSharpOption<System.Type> tcMethodExt<TContainer>(Microsoft.FSharp.Core.FSharpFunc<System.Reflection.MethodInfo, Microsoft.FSharp.Core.Unit> f, Obbevo.IO.TextLocation loc, Microsoft.FSharp.Core.FSharpOption<TContainer> containerType, string name, Ast.Expression[] args) where TContainer : System.Type
            {
                DebugProfiler.Profiler profiler = new DebugProfiler.Profiler("tcMethod");
                Microsoft.FSharp.Core.FSharpOption<System.Type> result;
                try
                {
                    // As with tcMember, an absent container yields None without an error of its
                    // own.
                    if (containerType != null)
                    {
                        TContainer container = containerType.Value;
                        Microsoft.FSharp.Core.FSharpOption<System.Tuple<System.Reflection.MethodInfo, System.Type[], System.Type>> found = Microsoft.FSharp.Core.FSharpFunc<TContainer, string>.InvokeFast<Microsoft.FSharp.Core.FSharpOption<System.Tuple<System.Reflection.MethodInfo, System.Type[], System.Type>>>(new Typechecker.CanCheckClosure<TContainer>(this), container, name);
                        if (found != null)
                        {
                            System.Type returnType = found.Value.Item3;
                            System.Type[] parameterTypes = found.Value.Item2;
                            System.Reflection.MethodInfo method = found.Value.Item1;
                            // Arity must match exactly: no optional or variadic parameters are
                            // considered. For example, a method with 2 parameters called with 1
                            // argument reports "Method m expects 2 arguments, got 1".
                            if (parameterTypes.Length == args.Length)
                            {
                                for (int index = 0; index < args.Length; index = index + 1)
                                {
                                    System.Type parameterType = parameterTypes[index];
                                    Ast.Expression arg = args[index];
                                    Obbevo.IO.TextLocation argLoc = arg.meta.location;
                                    Microsoft.FSharp.Core.FSharpOption<System.Type> expectedType = Microsoft.FSharp.Core.FSharpOption<System.Type>.Some(parameterType);
                                    Ast.ExpressionT argExpression = arg.expr;
                                    Microsoft.FSharp.Core.FSharpOption<System.Type> argType;
                                    // An identifier argument goes straight to tcIdent; any other
                                    // argument is checked through tcExpression.
                                    if (argExpression.Tag == 1)
                                    {
                                        Ast.ExpressionT.Ident argIdent = (Ast.ExpressionT.Ident)argExpression;
                                        argType = this.tcIdent(argLoc, argIdent.item);
                                    }
                                    else
                                    {
                                        argType = this.tcExpression(arg);
                                    }

                                    // tcType compares each argument's type with its parameter
                                    // type. The loop does not stop on a mismatch, so all arguments
                                    // are checked and reported.
                                    this.tcType(argLoc, expectedType, argType);
                                }
                                // The callback runs once the arity matches, whatever tcType
                                // reported for the individual arguments, and before the return
                                // type is produced.
                                f.Invoke(method);
                                result = Microsoft.FSharp.Core.FSharpOption<System.Type>.Some(returnType);
                            }
                            else
                            {
                                Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.FSharpFunc<int, string>>> format = Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.FSharpFunc<int, string>>>, Microsoft.FSharp.Core.Unit, string, string, System.Tuple<string, int, int>>("Method %s expects %d arguments, got %d"));
                                result = this.errort(Typechecker.ErrorCode.ArityMismatch, loc, Microsoft.FSharp.Core.FSharpFunc<string, int>.InvokeFast(format, name, parameterTypes.Length, args.Length));
                            }
                        }
                        else
                        {
                            Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<string, string>> format = Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<string, string>>, Microsoft.FSharp.Core.Unit, string, string, System.Tuple<string, string>>("No such method %s in %s"));
                            string message = Microsoft.FSharp.Core.FSharpFunc<string, string>.InvokeFast(format, name, container.Name);
                            // If the unknown name is "call" in any letter case (e.g. "Call"), a
                            // hint about the call <scene> form is appended to the message.
                            result = this.errort(Typechecker.ErrorCode.UnknownMember, loc, System.StringComparer.Ordinal.Equals(name.ToLower(), "call") ? System.String.Concat(message, " (did you mean \'call <scene>\'?)") : message);
                        }
                    }
                    else
                        result = null;
                }
                finally
                {
                    ((System.IDisposable)profiler).Dispose();
                }
                return result;
            }

            /// <summary>
            /// The usual entry point for method calls. It forwards to tcMethodExt with an
            /// IgnoreMethodCall instance as the callback that receives the resolved method.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1, 1 })]
            internal Microsoft.FSharp.Core.FSharpOption<System.Type> tcMethod(Obbevo.IO.TextLocation loc, Microsoft.FSharp.Core.FSharpOption<System.Type> containerType, string name, Ast.Expression[] args)
            {
                return this.tcMethodExt<System.Type>(new Typechecker.IgnoreMethodCall(), loc, containerType, name, args);
            }
        }
    }
}
