/*
 * Defines small objects that subclass F# function types, so the typechecker can pass them wherever
 * a curried F# function is expected. Most are forwarders. A one-argument forwarder returns its
 * stored inner function's result unchanged. A curried forwarder applies its inner function to the
 * first argument and wraps the partial result in the next forwarder, so f a b c d passes through
 * one wrapper per argument. A few carry state from the enclosing check: a basic-type resolver, two
 * variable type matchers, a literal checker and two string-set unions.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Obbevo.Scripting {
  public static partial class Typechecker {
    /// <summary>
    /// Innermost link of CurriedStringAdapter: applies the stored string function to one string and
    /// returns its result as is, adding a call layer without changing behaviour.
    /// </summary>
    [Serializable]
    internal sealed class StringFuncAdapter : FSharpFunc<string, string> {
      /// <summary>
      /// Target of every Invoke in this class. The constructor sets it, and nothing in this class
      /// reassigns it.
      /// </summary>
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> InnerFunc;

      [DebuggerNonUserCode]
      internal StringFuncAdapter (FSharpFunc<string, string> innerFunc) {
        this.InnerFunc = innerFunc;
      }

      public override string Invoke (string arg20) {
        return this.InnerFunc.Invoke (arg20);
      }
    }

    /// <summary>
    /// Two-string function in curried form. For f a b, Invoke runs InnerCurriedFunc on a, then
    /// wraps the returned one-argument function in a StringFuncAdapter that forwards b.
    /// </summary>
    [Serializable]
    internal sealed class CurriedStringAdapter : FSharpFunc<string, FSharpFunc<string, string>> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, string>> InnerCurriedFunc;

      [DebuggerNonUserCode]
      internal CurriedStringAdapter (FSharpFunc<string, FSharpFunc<string, string>> innerCurriedFunc) {
        this.InnerCurriedFunc = innerCurriedFunc;
      }

      public override FSharpFunc<string, string> Invoke (string arg10) {
        FSharpFunc<string, string> innerFunc = this.InnerCurriedFunc.Invoke (arg10);
        // The cast is only an upcast. The wrapper is returned instead of innerFunc itself, so the
        // second application also goes through a forwarding layer.
        return (FSharpFunc<string, string>) new Typechecker.StringFuncAdapter (innerFunc);
      }
    }

    /// <summary>
    /// Maps an AST type declaration to an optional (name, BasicType) pair, registering a predicate
    /// as a side effect during pre-compilation.
    /// </summary>
    [Serializable]
    internal sealed class BasicTypeResolver : FSharpFunc<Ast.Type, FSharpOption<Tuple<string, BasicType>>> {
      /// <summary>
      /// Read on each call only for config.Phase, which decides whether a predicate is registered.
      /// </summary>
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public Typechecker.TypecheckContext context;
      /// <summary>
      /// Held by reference, so entries added by Invoke are visible to whoever passed the dictionary
      /// in.
      /// </summary>
      public Dictionary<string, PredicateDeclaration> predicates;

      /// <summary>
      /// Only declarations tagged BasicType produce a result. Every other declaration kind returns
      /// None and leaves the dictionary unchanged.
      /// </summary>
      public override FSharpOption<Tuple<string, BasicType>> Invoke (Ast.Type td) {
        Ast.DeclarationT declaration = td.cfn;
        if (declaration.Tag == Ast.DeclarationT.Tags.BasicType) {
          Ast.DeclarationT.BasicType basicDeclaration = (Ast.DeclarationT.BasicType) declaration;
          string typeName = basicDeclaration.item;
          // Phase is compared with F# generic equality against the boxed PreCompile value. In any
          // other phase no predicate is added, but the BasicType is still returned.
          if (this.context.config.Phase.Equals ((object) CompilationPhase.PreCompile, LanguagePrimitives.GenericEqualityComparer)) {
            // Dictionary.Add throws ArgumentException when td.Name is already a key, so in the
            // pre-compile phase each type name can be resolved at most once per dictionary. The
            // predicate takes the type's name and lists that name as its single entry.
            this.predicates.Add (td.Name, new PredicateDeclaration (td.Name, new string[1]
            {
              td.Name
            }));
          }
          // Example: a declaration named "Color" whose basic item is "int" yields Some("Color",
          // BasicType("Color", Some "int")), keyed by the declaration's name rather than the
          // underlying type.
          return FSharpOption<Tuple<string, BasicType>>.Some (new Tuple<string, BasicType> (td.Name, new BasicType (td.Name, FSharpOption<string>.Some (typeName))));
        }
        // F# represents None as null, so callers see None here.
        return null;
      }

      [DebuggerNonUserCode]
      internal BasicTypeResolver (Typechecker.TypecheckContext context, Dictionary<string, PredicateDeclaration> predicates) {
        this.context = context;
        this.predicates = predicates;
      }
    }

    /// <summary>
    /// Same forwarding shape as StringFuncAdapter. CurriedStringForwarder wraps its partial results
    /// in this type.
    /// </summary>
    [Serializable]
    internal sealed class StringFuncForwarder : FSharpFunc<string, string> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> InnerFunc;

      [DebuggerNonUserCode]
      internal StringFuncForwarder (FSharpFunc<string, string> innerFunc) {
        this.InnerFunc = innerFunc;
      }

      public override string Invoke (string arg20) {
        return this.InnerFunc.Invoke (arg20);
      }
    }

    /// <summary>
    /// Curried two-string forwarder. Applying it to a calls InnerCurriedFunc with a and wraps the
    /// resulting function in a StringFuncForwarder for the second string.
    /// </summary>
    [Serializable]
    internal sealed class CurriedStringForwarder : FSharpFunc<string, FSharpFunc<string, string>> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, string>> InnerCurriedFunc;

      [DebuggerNonUserCode]
      internal CurriedStringForwarder (FSharpFunc<string, FSharpFunc<string, string>> innerCurriedFunc) {
        this.InnerCurriedFunc = innerCurriedFunc;
      }

      public override FSharpFunc<string, string> Invoke (string arg10) {
        FSharpFunc<string, string> innerFunc = this.InnerCurriedFunc.Invoke (arg10);
        return (FSharpFunc<string, string>) new Typechecker.StringFuncForwarder (innerFunc);
      }
    }

    /// <summary>
    /// One-string forwarder used as the second link after CurriedStringRelay.
    /// </summary>
    [Serializable]
    internal sealed class StringFuncRelay : FSharpFunc<string, string> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> InnerFunc;

      [DebuggerNonUserCode]
      internal StringFuncRelay (FSharpFunc<string, string> innerFunc) {
        this.InnerFunc = innerFunc;
      }

      public override string Invoke (string arg20) {
        return this.InnerFunc.Invoke (arg20);
      }
    }

    /// <summary>
    /// Curried two-string forwarder. The first string goes to InnerCurriedFunc, and the returned
    /// function is wrapped in a StringFuncRelay.
    /// </summary>
    [Serializable]
    internal sealed class CurriedStringRelay : FSharpFunc<string, FSharpFunc<string, string>> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, string>> InnerCurriedFunc;

      [DebuggerNonUserCode]
      internal CurriedStringRelay (FSharpFunc<string, FSharpFunc<string, string>> innerCurriedFunc) {
        this.InnerCurriedFunc = innerCurriedFunc;
      }

      public override FSharpFunc<string, string> Invoke (string arg10) {
        FSharpFunc<string, string> innerFunc = this.InnerCurriedFunc.Invoke (arg10);
        return (FSharpFunc<string, string>) new Typechecker.StringFuncRelay (innerFunc);
      }
    }

    /// <summary>
    /// Last link of the four-argument chain that starts at IntToStringCurry. It receives the final
    /// string and returns the inner result.
    /// </summary>
    [Serializable]
    internal sealed class StringFuncThunk : FSharpFunc<string, string> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> InnerFunc;

      [DebuggerNonUserCode]
      internal StringFuncThunk (FSharpFunc<string, string> innerFunc) {
        this.InnerFunc = innerFunc;
      }

      public override string Invoke (string arg40) {
        return this.InnerFunc.Invoke (arg40);
      }
    }

    /// <summary>
    /// Third link of the IntToStringCurry chain. It applies one string and wraps the remaining
    /// one-string function in a StringFuncThunk.
    /// </summary>
    [Serializable]
    internal sealed class CurriedStringThunk : FSharpFunc<string, FSharpFunc<string, string>> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, string>> InnerFunc;

      [DebuggerNonUserCode]
      internal CurriedStringThunk (FSharpFunc<string, FSharpFunc<string, string>> innerFunc) {
        this.InnerFunc = innerFunc;
      }

      public override FSharpFunc<string, string> Invoke (string arg30) {
        FSharpFunc<string, string> innerFunc = this.InnerFunc.Invoke (arg30);
        return (FSharpFunc<string, string>) new Typechecker.StringFuncThunk (innerFunc);
      }
    }

    /// <summary>
    /// Second link of the IntToStringCurry chain. It takes the first string and hands the remaining
    /// two-string function to CurriedStringThunk.
    /// </summary>
    [Serializable]
    internal sealed class NestedStringFuncAdapter : FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> InnerFunc;

      [DebuggerNonUserCode]
      internal NestedStringFuncAdapter (FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> innerFunc) {
        this.InnerFunc = innerFunc;
      }

      public override FSharpFunc<string, FSharpFunc<string, string>> Invoke (string arg20) {
        FSharpFunc<string, FSharpFunc<string, string>> innerFunc = this.InnerFunc.Invoke (arg20);
        return (FSharpFunc<string, FSharpFunc<string, string>>) new Typechecker.CurriedStringThunk (innerFunc);
      }
    }

    /// <summary>
    /// Outer link for an int, string, string, string to string function. For f 3 "a" "b" "c",
    /// control passes IntToStringCurry(3), then NestedStringFuncAdapter("a"),
    /// CurriedStringThunk("b") and StringFuncThunk("c"). Each step invokes the corresponding inner
    /// function once, and the final string is the inner function's own result.
    /// </summary>
    [Serializable]
    internal sealed class IntToStringCurry : FSharpFunc<int, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<int, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>> InnerFunc;

      [DebuggerNonUserCode]
      internal IntToStringCurry (FSharpFunc<int, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>> innerFunc) {
        this.InnerFunc = innerFunc;
      }

      public override FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> Invoke (int arg10) {
        FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> innerFunc = this.InnerFunc.Invoke (arg10);
        return (FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>) new Typechecker.NestedStringFuncAdapter (innerFunc);
      }
    }

    [Serializable]
    internal sealed class VariableTypeMatcher : FSharpFunc<Tuple<Ast.Term, string>, FSharpOption<string>> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public Typechecker.TypecheckContext context;
      /// <summary>
      /// Name of the variable whose type is being sought. Matching against it is exact and
      /// case-sensitive.
      /// </summary>
      public string @var;

      public override FSharpOption<string> Invoke (Tuple<Ast.Term, string> tupledArg) {
        Ast.Term term = tupledArg.Item1;
        string typeName = tupledArg.Item2;
        Ast.TermT termT = term.Value;
        if (termT is Ast.TermT.Variable) {
          Ast.TermT.Variable variable = (Ast.TermT.Variable) termT;
          if (string.Equals (variable.item, this.@var)) {
            return FSharpOption<string>.Some (typeName);
          }
        }
        // The Function branch ignores typeName and returns the context's estimate as is, which may
        // itself be None when no usage fixes the type.
        if (termT is Ast.TermT.Function)
          return this.context.estimateTypeOfVariableFromUsageT (this.@var, term);
        return null;
      }
    }

    /// <summary>
    /// Has the same logic as VariableTypeMatcher: exact name match on a Variable term yields the
    /// paired type, a Function term defers to estimateTypeOfVariableFromUsageT, and anything else
    /// gives None.
    /// </summary>
    [Serializable]
    internal sealed class VariableUsageMatcher : FSharpFunc<Tuple<Ast.Term, string>, FSharpOption<string>> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public Typechecker.TypecheckContext context;
      public string @var;

      public override FSharpOption<string> Invoke (Tuple<Ast.Term, string> tupledArg) {
        Ast.Term term = tupledArg.Item1;
        string typeName = tupledArg.Item2;
        Ast.TermT termT = term.Value;
        if (termT is Ast.TermT.Variable) {
          Ast.TermT.Variable variable = (Ast.TermT.Variable) termT;
          if (string.Equals (variable.item, this.@var)) {
            return FSharpOption<string>.Some (typeName);
          }
        }
        if (termT is Ast.TermT.Function)
          return this.context.estimateTypeOfVariableFromUsageT (this.@var, term);
        return null;
      }
    }

    /// <summary>
    /// Innermost link of the StringIntCurry chain. It forwards the last int and returns the inner
    /// string.
    /// </summary>
    [Serializable]
    internal sealed class IntToStringAdapter : FSharpFunc<int, string> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<int, string> InnerFunc;

      [DebuggerNonUserCode]
      internal IntToStringAdapter (FSharpFunc<int, string> innerFunc) {
        this.InnerFunc = innerFunc;
      }

      public override string Invoke (int arg30) {
        return this.InnerFunc.Invoke (arg30);
      }
    }

    /// <summary>
    /// Middle link of the StringIntCurry chain. It applies the first int and wraps the remaining
    /// int-to-string function in an IntToStringAdapter.
    /// </summary>
    [Serializable]
    internal sealed class IntCurriedStringAdapter : FSharpFunc<int, FSharpFunc<int, string>> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<int, FSharpFunc<int, string>> InnerFunc;

      [DebuggerNonUserCode]
      internal IntCurriedStringAdapter (FSharpFunc<int, FSharpFunc<int, string>> innerFunc) {
        this.InnerFunc = innerFunc;
      }

      public override FSharpFunc<int, string> Invoke (int arg20) {
        FSharpFunc<int, string> innerFunc = this.InnerFunc.Invoke (arg20);
        return (FSharpFunc<int, string>) new Typechecker.IntToStringAdapter (innerFunc);
      }
    }

    /// <summary>
    /// Outer link for a string, int, int to string function. For f "p" 1 2, control passes
    /// StringIntCurry("p"), IntCurriedStringAdapter(1) and IntToStringAdapter(2), each invoking its
    /// inner function once.
    /// </summary>
    [Serializable]
    internal sealed class StringIntCurry : FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, string>>> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, string>>> InnerFunc;

      [DebuggerNonUserCode]
      internal StringIntCurry (FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, string>>> innerFunc) {
        this.InnerFunc = innerFunc;
      }

      public override FSharpFunc<int, FSharpFunc<int, string>> Invoke (string arg10) {
        FSharpFunc<int, FSharpFunc<int, string>> innerFunc = this.InnerFunc.Invoke (arg10);
        return (FSharpFunc<int, FSharpFunc<int, string>>) new Typechecker.IntCurriedStringAdapter (innerFunc);
      }
    }

    /// <summary>
    /// Derives from the optimized two-argument closure base, so a caller that supplies both sets at
    /// once reaches Invoke directly without creating a partial application.
    /// </summary>
    [Serializable]
    internal sealed class SetUnionOperator : OptimizedClosures.FSharpFunc<FSharpSet<string>, FSharpSet<string>, FSharpSet<string>> {
      [DebuggerNonUserCode]
      internal SetUnionOperator () {
      }

      public override FSharpSet<string> Invoke (FSharpSet<string> set1, FSharpSet<string> set2) {
        // F# set union. It returns a new immutable set and leaves both inputs unchanged. A string
        // present in both appears once, and two empty sets give an empty set.
        return set1 + set2;
      }
    }

    /// <summary>
    /// Last link of the ArityMismatchMessage chain. It takes the final int.
    /// </summary>
    [Serializable]
    internal sealed class IntStringRelay : FSharpFunc<int, string> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<int, string> InnerFunc;

      [DebuggerNonUserCode]
      internal IntStringRelay (FSharpFunc<int, string> innerFunc) {
        this.InnerFunc = innerFunc;
      }

      public override string Invoke (int arg40) {
        return this.InnerFunc.Invoke (arg40);
      }
    }

    /// <summary>
    /// Third link of the ArityMismatchMessage chain. It applies one int and wraps the rest in an
    /// IntStringRelay.
    /// </summary>
    [Serializable]
    internal sealed class IntCurriedRelay : FSharpFunc<int, FSharpFunc<int, string>> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<int, FSharpFunc<int, string>> InnerFunc;

      [DebuggerNonUserCode]
      internal IntCurriedRelay (FSharpFunc<int, FSharpFunc<int, string>> innerFunc) {
        this.InnerFunc = innerFunc;
      }

      public override FSharpFunc<int, string> Invoke (int arg30) {
        FSharpFunc<int, string> innerFunc = this.InnerFunc.Invoke (arg30);
        return (FSharpFunc<int, string>) new Typechecker.IntStringRelay (innerFunc);
      }
    }

    /// <summary>
    /// Second link of the ArityMismatchMessage chain. It applies the second string and passes the
    /// remaining two-int function to IntCurriedRelay.
    /// </summary>
    [Serializable]
    internal sealed class StringIntCurriedRelay : FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, string>>> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, string>>> InnerFunc;

      [DebuggerNonUserCode]
      internal StringIntCurriedRelay (FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, string>>> innerFunc) {
        this.InnerFunc = innerFunc;
      }

      public override FSharpFunc<int, FSharpFunc<int, string>> Invoke (string arg20) {
        FSharpFunc<int, FSharpFunc<int, string>> innerFunc = this.InnerFunc.Invoke (arg20);
        return (FSharpFunc<int, FSharpFunc<int, string>>) new Typechecker.IntCurriedRelay (innerFunc);
      }
    }

    /// <summary>
    /// Outer link for a string, string, int, int to string function. For f "a" "b" 2 3, control
    /// passes ArityMismatchMessage("a"), StringIntCurriedRelay("b"), IntCurriedRelay(2) and
    /// IntStringRelay(3), and the final string comes unchanged from the inner function.
    /// </summary>
    [Serializable]
    internal sealed class ArityMismatchMessage : FSharpFunc<string, FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, string>>>> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, string>>>> InnerFunc;

      [DebuggerNonUserCode]
      internal ArityMismatchMessage (FSharpFunc<string, FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, string>>>> innerFunc) {
        this.InnerFunc = innerFunc;
      }

      public override FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, string>>> Invoke (string arg10) {
        FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, string>>> innerFunc = this.InnerFunc.Invoke (arg10);
        return (FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, string>>>) new Typechecker.StringIntCurriedRelay (innerFunc);
      }
    }

    /// <summary>
    /// Same union as SetUnionOperator, in a separate type. Either one can be used as a two-argument
    /// combiner, for example in a fold over string sets.
    /// </summary>
    [Serializable]
    internal sealed class SetUnionCombiner : OptimizedClosures.FSharpFunc<FSharpSet<string>, FSharpSet<string>, FSharpSet<string>> {
      [DebuggerNonUserCode]
      internal SetUnionCombiner () {
      }

      public override FSharpSet<string> Invoke (FSharpSet<string> set1, FSharpSet<string> set2) {
        return set1 + set2;
      }
    }

    /// <summary>
    /// One-string forwarder wrapped around each partial result of CurriedStringPassthrough.
    /// </summary>
    [Serializable]
    internal sealed class StringFuncPassthrough : FSharpFunc<string, string> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> InnerFunc;

      [DebuggerNonUserCode]
      internal StringFuncPassthrough (FSharpFunc<string, string> innerFunc) {
        this.InnerFunc = innerFunc;
      }

      public override string Invoke (string arg20) {
        return this.InnerFunc.Invoke (arg20);
      }
    }

    /// <summary>
    /// Curried two-string forwarder. The first string goes to InnerFunc, and the returned function
    /// is wrapped in a StringFuncPassthrough.
    /// </summary>
    [Serializable]
    internal sealed class CurriedStringPassthrough : FSharpFunc<string, FSharpFunc<string, string>> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, string>> InnerFunc;

      [DebuggerNonUserCode]
      internal CurriedStringPassthrough (FSharpFunc<string, FSharpFunc<string, string>> innerFunc) {
        this.InnerFunc = innerFunc;
      }

      public override FSharpFunc<string, string> Invoke (string arg10) {
        FSharpFunc<string, string> innerFunc = this.InnerFunc.Invoke (arg10);
        return (FSharpFunc<string, string>) new Typechecker.StringFuncPassthrough (innerFunc);
      }
    }

    /// <summary>
    /// One-string forwarder wrapped around each partial result of CurriedStringEcho.
    /// </summary>
    [Serializable]
    internal sealed class StringFuncEcho : FSharpFunc<string, string> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> InnerFunc;

      [DebuggerNonUserCode]
      internal StringFuncEcho (FSharpFunc<string, string> innerFunc) {
        this.InnerFunc = innerFunc;
      }

      public override string Invoke (string arg20) {
        return this.InnerFunc.Invoke (arg20);
      }
    }

    /// <summary>
    /// Curried two-string forwarder. The first string goes to InnerFunc, and the returned function
    /// is wrapped in a StringFuncEcho.
    /// </summary>
    [Serializable]
    internal sealed class CurriedStringEcho : FSharpFunc<string, FSharpFunc<string, string>> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, string>> InnerFunc;

      [DebuggerNonUserCode]
      internal CurriedStringEcho (FSharpFunc<string, FSharpFunc<string, string>> innerFunc) {
        this.InnerFunc = innerFunc;
      }

      public override FSharpFunc<string, string> Invoke (string arg10) {
        FSharpFunc<string, string> innerFunc = this.InnerFunc.Invoke (arg10);
        return (FSharpFunc<string, string>) new Typechecker.StringFuncEcho (innerFunc);
      }
    }

    /// <summary>
    /// One-string forwarder wrapped around each partial result of CurriedStringIdentity.
    /// </summary>
    [Serializable]
    internal sealed class StringFuncIdentity : FSharpFunc<string, string> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> InnerFunc;

      [DebuggerNonUserCode]
      internal StringFuncIdentity (FSharpFunc<string, string> innerFunc) {
        this.InnerFunc = innerFunc;
      }

      public override string Invoke (string arg20) {
        return this.InnerFunc.Invoke (arg20);
      }
    }

    /// <summary>
    /// Curried two-string forwarder. The first string goes to InnerFunc, and the returned function
    /// is wrapped in a StringFuncIdentity.
    /// </summary>
    [Serializable]
    internal sealed class CurriedStringIdentity : FSharpFunc<string, FSharpFunc<string, string>> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, string>> InnerFunc;

      [DebuggerNonUserCode]
      internal CurriedStringIdentity (FSharpFunc<string, FSharpFunc<string, string>> innerFunc) {
        this.InnerFunc = innerFunc;
      }

      public override FSharpFunc<string, string> Invoke (string arg10) {
        FSharpFunc<string, string> innerFunc = this.InnerFunc.Invoke (arg10);
        return (FSharpFunc<string, string>) new Typechecker.StringFuncIdentity (innerFunc);
      }
    }

    [Serializable]
    internal sealed partial class ConjunctionClauseChecker : FSharpFunc<GroundLiteral[], Microsoft.FSharp.Core.Unit> {
      /// <summary>
      /// Checks a whole array of ground literals against one expression. The context and expression
      /// are fixed per instance and passed unchanged to Typechecker.cam for every literal.
      /// </summary>
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public Typechecker.TypecheckContext context;
      public Ast.Expression expr;

      /// <summary>
      /// Returns F# unit. Its only effects are whatever Typechecker.cam does for each element.
      /// </summary>
      public override Microsoft.FSharp.Core.Unit Invoke (GroundLiteral[] array) {
        // A null array is rejected up front, while an empty array makes no calls and simply
        // returns.
        if (array == null)
          throw new ArgumentNullException ("array");
        for (int index = 0; index < array.Length; ++index) {
          GroundLiteral literal = array[index];
          // Literals are checked in array order, so if cam throws for one element, later elements
          // are never checked.
          Typechecker.cam (this.context, this.expr, literal);
        }
        // F# represents the unit value as null, so this is the normal return and not an error.
        return (Microsoft.FSharp.Core.Unit) null;
      }
    }

    /// <summary>
    /// Forwards a string to a lookup function returning an optional (MethodInfo, Type array, Type)
    /// triple. The result, including None when nothing is found, is passed back without inspection.
    /// </summary>
    [Serializable]
    internal sealed class CanCheckFunctionWrapper : FSharpFunc<string, FSharpOption<Tuple<MethodInfo, System.Type[], System.Type>>> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpOption<Tuple<MethodInfo, System.Type[], System.Type>>> InnerFunc;

      [DebuggerNonUserCode]
      internal CanCheckFunctionWrapper (FSharpFunc<string, FSharpOption<Tuple<MethodInfo, System.Type[], System.Type>>> innerFunc) {
        this.InnerFunc = innerFunc;
      }

      public override FSharpOption<Tuple<MethodInfo, System.Type[], System.Type>> Invoke (string arg10) {
        return this.InnerFunc.Invoke (arg10);
      }
    }
  }
}
