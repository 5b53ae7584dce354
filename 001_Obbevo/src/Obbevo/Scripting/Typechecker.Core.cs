using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Obbevo.IO;

namespace Obbevo.Scripting
{
  public static partial class Typechecker
  {
    /// <summary>Before compilation scenes may still hold sections, foralls and counter
    /// comparisons; after it they must not, and every tested atom should be in the domain.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class CompilationPhase : IStructuralEquatable
    {
      readonly int tag;
      CompilationPhase(int tag) { this.tag = tag; }
      public static CompilationPhase PreCompile { get; } = new CompilationPhase(0);
      public static CompilationPhase PostCompile { get; } = new CompilationPhase(1);
      public int Tag { get { return tag; } }
      public bool Equals(object obj, IEqualityComparer comp) { var o = obj as CompilationPhase; return o != null && o.tag == tag; }
      public int GetHashCode(IEqualityComparer comp) { return tag; }
      public override bool Equals(object obj) { return Equals(obj, null); }
      public override int GetHashCode() { return tag; }
      public override string ToString() { return tag == 0 ? "PreCompile" : "PostCompile"; }
    }

    /// <summary>Whether a member is read (tag 0) or assigned (tag 1).</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class ReadWrite
    {
      readonly int tag;
      ReadWrite(int tag) { this.tag = tag; }
      public static ReadWrite Readable { get; } = new ReadWrite(0);
      public static ReadWrite Writable { get; } = new ReadWrite(1);
      public int Tag { get { return tag; } }
    }

    /// <summary>A declared predicate or counter: its name and the type name of each argument.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class PredicateDeclaration
    {
      public string Name { get; }
      public string[] ArgTypes { get; }
      public PredicateDeclaration(string name, string[] argTypes) { Name = name; ArgTypes = argTypes; }
    }

    /// <summary>A declared basic type of the logic (its name and what it is declared as).</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class BasicType
    {
      public string Name { get; }
      public FSharpOption<string> Declaration { get; }
      public BasicType(string name, FSharpOption<string> declaration) { Name = name; Declaration = declaration; }
    }

    /// <summary>The type of a logic term (None when unknown) and the variables it uses.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class LogicTypeResult
    {
      public FSharpOption<string> Type { get; }
      public FSharpSet<string> Vars { get; }
      public LogicTypeResult(FSharpOption<string> type, FSharpSet<string> vars) { Type = type; Vars = vars; }
    }

    /// <summary>What the game has for one speaker: its name, the emotions it has portraits for,
    /// and its voice lines.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class SpeakerDialogueInfo
    {
      public string cap { get; }
      public string[] Emotions { get; }
      public string[] car { get; }
      public SpeakerDialogueInfo(string name, string[] emotions, string[] voiceLines) { cap = name; Emotions = emotions; car = voiceLines; }
    }

    /// <summary>The phase, the script API type (bare names, calls, assignments), the stage API type
    /// (stage directions) and the logic domain.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class TypecheckConfig
    {
      public CompilationPhase Phase { get; }
      public Type ScriptApi { get; }
      public Type StageApi { get; }
      public Logic.LogicDomain Domain { get; }
      public TypecheckConfig(CompilationPhase phase, Type scriptApi, Type stageApi, Logic.LogicDomain domain)
      {
        Phase = phase; ScriptApi = scriptApi; StageApi = stageApi; Domain = domain;
      }
    }

    /// <summary>The declarations scenes are checked against: basic types, speakers (actors),
    /// predicates, counters and functions (each keyed by name).</summary>
    [Serializable]
    public sealed class TypeDeclarations
    {
      public Dictionary<string, BasicType> BasicTypes { get; }
      public HashSet<string> Speakers { get; }
      public Dictionary<string, PredicateDeclaration> Predicates { get; }
      public Dictionary<string, PredicateDeclaration> Counters { get; }
      public Dictionary<string, Ast.DeclarationT.FunctionType> Functions { get; } = new Dictionary<string, Ast.DeclarationT.FunctionType>();
      public TypeDeclarations(Dictionary<string, BasicType> basicTypes, HashSet<string> speakers,
                              Dictionary<string, PredicateDeclaration> predicates, Dictionary<string, PredicateDeclaration> counters)
      {
        BasicTypes = basicTypes; Speakers = speakers; Predicates = predicates; Counters = counters;
      }
    }

    public partial class TypecheckContext
    {
      internal readonly TypecheckConfig config;
      internal readonly TypeDeclarations types;
      internal readonly FSharpMap<string, Type> locals;
      internal readonly FSharpOption<Dictionary<string, Tuple<HashSet<string>, HashSet<string>>>> speakerInfoMap;
      internal readonly HashSet<string> allSceneNames;
      internal readonly List<ScriptingError> errors = new List<ScriptingError>();

      internal readonly Type tint = typeof(int);
      internal readonly Type tbool = typeof(bool);
      internal readonly Type tcomp = typeof(IComparable);
      internal readonly Type tunit = typeof(void);

      internal TypecheckContext(TypecheckConfig config, TypeDeclarations types, FSharpMap<string, object> locals,
                                FSharpFunc<string, SpeakerDialogueInfo> speakerInfo, IEnumerable<string> sceneNames)
      {
        this.config = config;
        this.types = types;
        this.locals = MapModule.Map(new TypeOfValueFunc(), locals);
        this.speakerInfoMap = speakerInfo == null ? null
          : FSharpOption<Dictionary<string, Tuple<HashSet<string>, HashSet<string>>>>.Some(new SpeakerInfoMapBuilder { @this = this }.Invoke(speakerInfo));
        this.allSceneNames = new HashSet<string>(sceneNames);
      }

      internal bool isPostComp { get { return config.Phase.Equals(CompilationPhase.PostCompile); } }

      void report(Severity severity, ErrorCode code, TextLocation loc, string msg)
      {
        errors.Add(new ScriptingError { subtype = "typecheck", severity = severity, code = (int)code, location = loc, errorMessage = msg });
      }

      internal void error(ErrorCode code, TextLocation loc, string msg) { report(Severity.Error, code, loc, msg); }
      internal void warn(ErrorCode code, TextLocation loc, string msg) { report(Severity.Warning, code, loc, msg); }

      /// <summary>Reports an error where a type is expected and gives None in its place.</summary>
      internal FSharpOption<Type> errort(ErrorCode code, TextLocation loc, string msg)
      {
        error(code, loc, msg);
        return null;
      }

      /// <summary>The actual type must be the expected one or derive from it; an unknown side
      /// (already reported) is not checked.</summary>
      internal void tcType(TextLocation loc, FSharpOption<Type> expected, FSharpOption<Type> actual)
      {
        if (expected == null || actual == null) return;
        if (!expected.Value.IsAssignableFrom(actual.Value))
          error(ErrorCode.TypeMismatch, loc, string.Format("Expected type {0} but got {1}", expected.Value.Name, actual.Value.Name));
      }

      /// <summary>A variable has the type it was bound with; an integer is an int; a declared function
      /// has its result type, any other symbol no known type. Unbound variables are errors.</summary>
      internal LogicTypeResult tcFolTerm(FSharpMap<string, FSharpOption<string>> variables, Ast.Term term)
      {
        var t = term.Value;
        var v = t as Ast.TermT.Variable;
        if (v != null)
        {
          var bound = variables.TryFind(v.item);
          if (bound == null)
            error(ErrorCode.UnknownIdentifier, term.Meta.location, string.Format("Unbound logic variable {0}", v.item));
          return new LogicTypeResult(bound == null ? null : bound.Value, SetModule.Singleton(v.item));
        }
        var f = t as Ast.TermT.Function;
        if (f != null)
        {
          var vars = SetModule.Empty<string>();
          foreach (var arg in f.item2) vars = vars + tcFolTerm(variables, arg).Vars;
          var fun = CollectionExtensions.TryGetOption(types.Functions, f.item1);
          return new LogicTypeResult(fun == null ? null : FSharpOption<string>.Some(fun.Value.item2), vars);
        }
        return new LogicTypeResult(FSharpOption<string>.Some("int"), SetModule.Empty<string>());
      }

      /// <summary>Each term whose type is known must have the declared type of its position.</summary>
      internal void tcLogicType(string name, Ast.Term[] terms, string[] argTypes, LogicTypeResult[] results)
      {
        for (int i = 0; i < terms.Length; i++)
        {
          var t = results[i].Type;
          if (t != null && t.Value != argTypes[i])
            error(ErrorCode.TypeMismatch, terms[i].Meta.location, string.Format("Argument {0} of {1} must have type {2} but has type {3}", i + 1, name, argTypes[i], t.Value));
        }
      }

      /// <summary>The declared type of the first argument position of the atom's predicate where the
      /// variable appears (searching inside function terms too); None when it does not appear.</summary>
      internal FSharpOption<string> estimateTypeOfVariableFromUsageA(string var, Ast.Atom atom)
      {
        var decl = CollectionExtensions.TryGetOption(types.Predicates, atom.Name);
        if (decl == null || decl.Value.ArgTypes.Length != atom.Args.Length) return null;
        return ArrayModule.TryPick(new VariableTypeMatcher { context = this, @var = var }, ArrayModule.Zip(atom.Args, decl.Value.ArgTypes));
      }

      /// <summary>Same search inside a function term, whose argument types come from the function's
      /// declaration.</summary>
      internal FSharpOption<string> estimateTypeOfVariableFromUsageT(string var, Ast.Term term)
      {
        var f = term.Value as Ast.TermT.Function;
        if (f == null) return null;
        var decl = CollectionExtensions.TryGetOption(types.Functions, f.item1);
        if (decl == null || decl.Value.item1.Length != f.item2.Length) return null;
        return ArrayModule.TryPick(new VariableUsageMatcher { context = this, @var = var }, ArrayModule.Zip(f.item2, decl.Value.item1));
      }
    }

    /// <summary>Checks one literal of a ground conjunction: its predicate must be declared with that
    /// many arguments, and after compilation its atom should be in the domain.</summary>
    internal static void cam(TypecheckContext ctx, Ast.Expression expr, GroundLiteral literal)
    {
      var atom = literal.Atom;
      var loc = expr.meta.location;
      var decl = CollectionExtensions.TryGetOption(ctx.types.Predicates, atom.Name);
      if (decl == null)
        ctx.error(ErrorCode.UnknownIdentifier, loc, string.Format("No such predicate {0}", atom.Name));
      else if (decl.Value.ArgTypes.Length != atom.Args.Length)
        ctx.error(ErrorCode.ArityMismatch, loc, string.Format("The predicate {0} expects {1} arguments but given {2}", atom.Name, decl.Value.ArgTypes.Length, atom.Args.Length));
      else if (ctx.isPostComp && !ctx.config.Domain.IsInDomain(atom))
        ctx.warn(ErrorCode.AtomNotInDomain, loc, string.Format("Atom {0} is not in logic domain, meaning it is never asserted, either by the scripts or the game runtime.", atom));
    }

    /// <summary>Looks a method up by name on the type: the method, its parameter types and its
    /// return type (void for none), or None.</summary>
    internal static FSharpFunc<string, FSharpOption<Tuple<MethodInfo, Type[], Type>>> can(TypecheckContext ctx, Type typ)
    {
      return FSharpFunc<string, FSharpOption<Tuple<MethodInfo, Type[], Type>>>.FromConverter(name =>
      {
        var m = Reflection.getMethod(typ, name);
        return m == null ? null : FSharpOption<Tuple<MethodInfo, Type[], Type>>.Some(
          new Tuple<MethodInfo, Type[], Type>(m.Value, m.Value.GetParameters().Select(p => p.ParameterType).ToArray(), m.Value.ReturnType));
      });
    }

    /// <summary>A stage direction must name a stage API method that returns an IStageAction.</summary>
    internal static void tcStageDirectionMethod(TypecheckContext ctx, Ast.Statement stmt, TextLocation loc, MethodInfo m)
    {
      if (!typeof(IStageAction).IsAssignableFrom(m.ReturnType))
        ctx.error(ErrorCode.InvalidStageDirectionUsage, loc, string.Format("Stage direction {0} must return an IStageAction, but returns {1}", m.Name, m.ReturnType.Name));
    }

    /// <summary>Typechecks a whole program: its declarations (actors are the speakers), every
    /// statement of every scene and the labels along each scene's control flow. Locals are the
    /// names bound for the scripts; speakerInfo (null when absent) lets emotions be checked.
    /// Returns the errors and warnings found (empty when the program is well typed).</summary>
    public static ScriptingError[] typecheckProgram(TypecheckConfig config, FSharpMap<string, object> locals,
                                                    FSharpFunc<string, SpeakerDialogueInfo> speakerInfo, Ast.Program program)
    {
      var types = new TypeDeclarations(new Dictionary<string, BasicType>(), new HashSet<string>(),
                                       new Dictionary<string, PredicateDeclaration>(), new Dictionary<string, PredicateDeclaration>());
      var ctx = new TypecheckContext(config, types, locals, speakerInfo, program.scenes.Select(s => s.name));
      foreach (var td in program.Types)
      {
        var d = td.cfn;
        if (types.BasicTypes.ContainsKey(td.Name) || types.Predicates.ContainsKey(td.Name) || types.Counters.ContainsKey(td.Name) || types.Functions.ContainsKey(td.Name) || types.Speakers.Contains(td.Name))
          ctx.error(ErrorCode.DuplicateTypeDeclaration, td.Meta.location, string.Format("Duplicate declaration of {0}", td.Name));
        else if (d.Tag == Ast.DeclarationT.Tags.PredicateType)
          types.Predicates.Add(td.Name, new PredicateDeclaration(td.Name, ((Ast.DeclarationT.PredicateType)d).item));
        else if (d.Tag == Ast.DeclarationT.Tags.CounterType)
          types.Counters.Add(td.Name, new PredicateDeclaration(td.Name, ((Ast.DeclarationT.CounterType)d).item));
        else if (d.Tag == Ast.DeclarationT.Tags.FunctionType)
          types.Functions.Add(td.Name, (Ast.DeclarationT.FunctionType)d);
        else if (d.Tag == Ast.DeclarationT.Tags.ActorType)
          types.Speakers.Add(td.Name);
        else
        {
          var basic = new BasicTypeResolver(ctx, types.Predicates).Invoke(td);
          if (basic != null) types.BasicTypes.Add(basic.Value.Item1, basic.Value.Item2);
        }
      }
      foreach (var scene in program.scenes)
      {
        foreach (var stmt in scene.statements) ctx.tcStatement(stmt);
        ctx.doFlowAnalysisChecks(scene);
      }
      return ctx.errors.ToArray();
    }

    internal sealed partial class CanCheckClosure<TType>
    {
      internal CanCheckClosure(TypecheckContext @this) { this.@this = @this; }
    }

    internal sealed partial class ExpressionTypeCheckClosure
    {
      internal ExpressionTypeCheckClosure(TypecheckContext @this, FSharpOption<Type>[] types, int index, Ast.Expression expression)
      {
        this.@this = @this; this.types = types; Index = index; Expression = expression;
      }
    }

    internal sealed partial class MethodStatementCheckClosure
    {
      internal MethodStatementCheckClosure(TypecheckContext @this, Ast.Statement statement, TextLocation location)
      {
        this.@this = @this; Statement = statement; Location = location;
      }
    }

    internal sealed partial class ElseBranchCheck
    {
      internal ElseBranchCheck(TypecheckContext @this) { this.@this = @this; }
    }

    internal sealed partial class ConjunctionClauseChecker
    {
      internal ConjunctionClauseChecker(TypecheckContext context, Ast.Expression expr) { this.context = context; this.expr = expr; }
    }

    internal sealed partial class CollectLabelsClosure
    {
      internal CollectLabelsClosure(TypecheckContext @this) { this.@this = @this; }
    }
  }
}
