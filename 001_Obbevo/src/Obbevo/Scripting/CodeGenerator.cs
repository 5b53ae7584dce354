/*
 * Turns a parsed script program into the C# source of a class deriving from
 * GeneratedInterpreterBase, and supplies the run-time members that such a class relies on.
 * Generate writes the class header, a constructor that registers each scene, one method per scene
 * and then one private field per allocated value. Before writing each scene, Transformer rewrites
 * its expressions and Serializer turns the result into C# text. One AllocationSet is shared by
 * every scene's rewrite: rewriting collects ground atoms and compiled CNFs, and the generated code
 * refers to them as this.allocated_N. At run time, scene methods call addDialogue, addStage and
 * addNop, which build an ordered list of InterpreterResult whose block indices come from labels
 * and from the previous blocking action.
 */
using System;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Reflection;

using Obbevo.IO;

namespace Obbevo.Scripting
{
[CompilationMapping(SourceConstructFlags.Module)]
public static partial class CodeGenerator 
{
  /// <summary>
  /// Folds the hashes of all seven config fields in a fixed order: ExtraCode, Locals, StageApi,
  /// ScriptApi, Program, ClassName, LogicDomain. Each step adds the constant, the field's hash and
  /// the running hash shifted left by 6 and right by 2. A null string contributes 0. Equals
  /// compares these same seven fields, so equal configs hash alike. In the default unchecked
  /// context, overflow wraps around without throwing.
  /// </summary>
  internal static int ComputeConfigHash(IEqualityComparer comp, GeneratorConfig @this, Unit unitVar)
  {
    int hash = 0;
    string text = @this.ExtraCodeValue;
    // With hash still 0, both shift terms are 0, so the first step is just the constant plus the
    // ExtraCode hash.
    hash = -1640531527 + ((text != null ? text.GetHashCode() : 0) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpMap<string, object>>(comp, @this.LocalsValue) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<System.Type>(comp, @this.StageApiType) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<System.Type>(comp, @this.ScriptApiType) + ((hash << 6) + (hash >> 2)));
    // Program is hashed through its own structural GetHashCode(comp), not through the generic
    // intrinsic used for the other fields.
    hash = -1640531527 + (@this.ProgramValue.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
    text = @this.ClassNameValue;
    hash = -1640531527 + ((text != null ? text.GetHashCode() : 0) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Logic.LogicDomain>(comp, @this.LogicDomainValue) + ((hash << 6) + (hash >> 2)));
    return hash;
  }

  /// <summary>
  /// Rewrites a scene in two passes and then serializes it as a method at indent level 1. Basic
  /// statements are mapped first, and their expressions are mapped second. Both transformers share
  /// tcfg, so every value allocated while rewriting this scene lands in the same AllocationSet that
  /// Generate later writes out as fields.
  /// </summary>
  internal static void WriteSceneCode(TextWriter writer, TransformerConfig tcfg, Ast.Scene scene)
  {
    // The inner mapBasicStmts call runs before the outer mapExpressions call, so expressions
    // produced by the statement rewrite also go through the expression rewrite.
    Serializer.serializeScene(writer, 1, AstManipulation.mapExpressions(new ExpressionTransformer(tcfg), AstManipulation.mapBasicStmts(new StatementTransformer(tcfg), scene)));
  }

  /// <summary>
  /// Emits one C# class to the writer. For example, with class "Foo", a script API type "A.S", a
  /// stage API type "A.T" and scenes "intro" and "end", it writes "public class Foo :
  /// ...GeneratedInterpreterBase&lt;A.S,A.T&gt; {", the extra code and a newline. It then writes "
  /// public Foo() : base(2) {", two RegisterScene lines and "    }", followed by the two scene
  /// methods, the allocated_N fields and "}".
  /// </summary>
  public static void Generate(TextWriter writer, GeneratorConfig config)
  {
    // Created empty for each call. Scenes fill it during WriteSceneCode, which is why the fields
    // are written only after every scene method.
    var allocationSet = new AllocationSet();
    var transformerConfig = new TransformerConfig(allocationSet, config.LogicDomainValue, config.ScriptApiType, config.LocalsValue);

    // Curried format with three string holes; ClassHeaderFormatter applies the holes one at a
    // time.
    var classHeader = PrintfModule.PrintFormatToStringThen<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>(
      new PrintfFormat<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>, Unit, string, string, Tuple<string, string, string>>(
        "public class %s : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<%s,%s> {\n"));
    // The three arguments fill the holes in order: class name, script API full name, stage API
    // full name.
    writer.Write(FSharpFunc<string, string>.InvokeFast<string, string>(new ClassHeaderFormatter(classHeader), config.ClassNameValue, config.ScriptApiType.FullName, config.StageApiType.FullName));
    // Copied verbatim into the class body ahead of the constructor, so it must already be valid
    // member declarations.
    writer.Write(config.ExtraCodeValue);
    writer.Write("\n");

    var constructorHeader = PrintfModule.PrintFormatToStringThen<FSharpFunc<string, FSharpFunc<int, string>>>(
      new PrintfFormat<FSharpFunc<string, FSharpFunc<int, string>>, Unit, string, string, Tuple<string, int>>(
        "    public %s() : base(%d) {\n"));
    // The constructor passes the number of scenes to the base constructor; for a program with 3
    // scenes it writes "base(3)".
    writer.Write(FSharpFunc<string, int>.InvokeFast<string>(new ConstructorHeaderFormatter(constructorHeader), config.ClassNameValue, config.ProgramValue.scenes.Length));

    Ast.Scene[] scenes = config.ProgramValue.scenes;
    for (int index = 0; index < scenes.Length; ++index)
    {
      Ast.Scene scene = scenes[index];
      var registration = PrintfModule.PrintFormatToStringThen<FSharpFunc<string, FSharpFunc<string, string>>>(
        new PrintfFormat<FSharpFunc<string, FSharpFunc<string, string>>, Unit, string, string, Tuple<string, string>>(
          "        RegisterScene(\"%s\",%s);\n"));
      // Mangling replaces "__" with "___" first and then "$" with "__"; "a$b" becomes
      // "Invoke_a__b" and "a__b" becomes "Invoke_a___b". methodNameOfScene and serializeScene
      // apply the same steps, and all three must agree or the registration names a method that was
      // never emitted.
      string methodName = "Invoke_" + scene.name.Replace("__", "___").Replace("$", "__");
      // The dictionary key is the raw scene name inside quotes, with no escaping. The second
      // argument is the method name, which the generated C# turns into an Action through
      // method-group conversion.
      writer.Write(FSharpFunc<string, string>.InvokeFast<string>(new SceneRegistrationFormatter(registration), scene.name, methodName));
    }
    // Closes the constructor.
    writer.Write("    }\n");

    // A second pass over the same scenes writes the method bodies. The constructor must be
    // complete first, because the methods follow it in the class.
    scenes = config.ProgramValue.scenes;
    for (int index = 0; index < scenes.Length; ++index)
      WriteSceneCode(writer, transformerConfig, scenes[index]);

    // Writes one field per allocation in index order, named allocated_0, allocated_1 and so on.
    // Each index matches the one AddAllocation returned while rewriting, which the Allocated nodes
    // in the scene bodies refer to.
    ArrayModule.IterateIndexed<object>(new AllocationWriter(writer), allocationSet.AllAllocations);
    // Closes the class opened by the header.
    writer.Write("}\n");
  }

  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public partial class GeneratedInterpreterBase<ScriptApi, StageApi> 
  {
    /// <summary>
    /// Results gathered while a scene runs with collection on. ExecuteScene copies them out and
    /// then clears the list.
    /// </summary>
    internal List<InterpreterResult> simulationResult;
    /// <summary>
    /// Literals changed since the last recorded result. They are attached to the next
    /// InterpreterResult and then cleared.
    /// </summary>
    internal List<GroundLiteral> logicChanges;

    /// <summary>
    /// Maps a label to the index of its action in simulationResult. It is cleared after each scene,
    /// so labels only resolve within one scene run.
    /// </summary>
    internal Dictionary<string, int> labels;
    /// <summary>
    /// Filled by RegisterScene calls in the generated constructor; the key is the raw scene name
    /// and the value is the scene method.
    /// </summary>
    internal Dictionary<string, Action> sceneMapping;
    /// <summary>
    /// Named expression delegates looked up by EvaluateExpression.
    /// </summary>
    internal Dictionary<string, Func<object>> expressionMapping;

    /// <summary>
    /// These public fields are set before a scene or expression runs; generated code reads them as
    /// this._scriptApi, this._stageApi and so on.
    /// </summary>
    [DefaultValue]
    public ScriptApi _scriptApi = default(ScriptApi);
    [DefaultValue]
    public StageApi _stageApi = default(StageApi);
    [DefaultValue]
    public Logic.LogicState _logicState = default(Logic.LogicState);
    [DefaultValue]
    public FSharpOption<Logic.LogicState> _previousState = default(FSharpOption<Logic.LogicState>);
    [DefaultValue]
    public Logic.Origin _logicOrigin = default(Logic.Origin);

    /// <summary>
    /// Dictionary.Add throws ArgumentException if the same scene name is registered twice.
    /// </summary>
    public void RegisterScene(string n, Action v) { this.sceneMapping.Add(n, v); }
    public void RegisterExpression(string n, Func<object> v) { this.expressionMapping.Add(n, v); }

    /// <summary>
    /// When false, addResult records nothing, so a scene runs only for its logic side effects.
    /// </summary>
    internal bool doCollectActions;
    /// <summary>
    /// Index of the most recent action that blocks whatever comes after it. It is null at the start
    /// of each scene run.
    /// </summary>
    internal int? previousBlocker;
    /// <summary>
    /// Scratch list refilled on each addResult call before it is copied into an array.
    /// </summary>
    internal List<int> blocks;

    /// <summary>
    /// Runs one registered scene. The scene is looked up before any field is set, so an unknown
    /// name throws KeyNotFoundException with the previous state left in place. A trailing Nothing
    /// action is then recorded: it waits on the last blocking action and carries any logic changes
    /// not yet attached.
    /// </summary>
    internal void executeScene(string sceneName, Environment env) {
      this.previousBlocker = null;
      var f = this.sceneMapping[sceneName];
      // The casts from env fail if callee or stageApi is not of the class's type arguments.
      this._scriptApi = (ScriptApi)env.callee;
      this._stageApi = (StageApi)env.stageApi;
      this._logicOrigin = env.logicOrigin;
      this._logicState = env.logicState;
      this._previousState = env.previous;
      // The scene method calls back into addDialogue, addStage, addNop and the logic members, all
      // of which read the fields set just above.
      f();
      this.addResult(RuntimeAction.Nothing, null, null, false);
      // Cleared even when collection is off, because assertLogic and retractLogic add to it
      // regardless.
      this.logicChanges.Clear();
      this.labels.Clear();
    }

    /// <summary>
    /// Collecting version: it returns the actions in the order the scene produced them and leaves
    /// the instance empty for the next call.
    /// </summary>
    public InterpreterResult[] ExecuteScene(string sceneName, Environment env) {
      this.doCollectActions = true;
      this.executeScene(sceneName, env);
      // The copy is taken before Clear, so the returned array is unaffected by the next run.
      var r = this.simulationResult.ToArray();
      this.simulationResult.Clear();
      return r;
    }

    /// <summary>
    /// Runs a scene for its logic effects only; addResult skips every action, and labels and logic
    /// changes are still cleared afterwards.
    /// </summary>
    public void ExecuteActionlessScene(string sceneName, Environment env) {
      this.doCollectActions = false;
      this.executeScene(sceneName, env);
    }

    /// <summary>
    /// Only _scriptApi is set here. The logic state and origin keep whatever the last scene run
    /// left in them.
    /// </summary>
    public object EvaluateExpression(ScriptApi scriptApi, string exprName) {
      var f = this.expressionMapping[exprName];
      this._scriptApi = scriptApi;
      return f();
    }

    /// <summary>
    /// Dialogue always blocks the next action.
    /// </summary>
    public void addDialogue(RuntimeAction actn, FSharpOption<string> label, string[] blockers) 
      { this.addResult(actn, label, blockers, true); }
    /// <summary>
    /// A stage direction blocks the next action unless its block type is No.
    /// </summary>
    public void addStage(Ast.StageDirectionBlockType block, IStageAction direction, FSharpOption<string> label, string[] blockers) 
      { this.addResult(RuntimeAction.NewStage(new StageAction(direction)), label, blockers, 
        block.IsNo ? false : true); }
    /// <summary>
    /// Records nothing yet. The returned continuation adds the Nothing action when it is invoked,
    /// and the caller's boolean decides whether it blocks the next one.
    /// </summary>
    public FSharpFunc<bool,Unit> addNop(FSharpOption<string> label, string[] blockers) {
      var action = RuntimeAction.Nothing;
      return new NopContinuation<ScriptApi, StageApi>(this, label, blockers, action);
    }


    /// <summary>
    /// Appends one result whose block list is built from the named blockers and the previous
    /// blocker. For example, dialogue with label "a" gets index 0 and blocks [] and sets
    /// previousBlocker to 0. A non-blocking stage action with blockers ["a"] gets index 1 and
    /// blocks [0, 0], and previousBlocker stays 0. The next dialogue gets index 2 and blocks [0].
    /// </summary>
    internal void addResult(RuntimeAction action, FSharpOption<string> labelOpt, string[] blockArr, bool doesBlockNext) 
    {
      if (doCollectActions) {
        // The new action's index is the current count, taken before the add at the end.
        var actionIndex = this.simulationResult.Count;
        if (labelOpt != null) {
          var label = labelOpt.Value;
          // Dictionary.Add throws if a label repeats within one scene run.
          this.labels.Add(label, actionIndex);
        } else { }  // not a labeled block
        this.blocks.Clear();

        // A null blocker array means the action waits only on the previous blocker, if any.
        if (!LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<string[]>(blockArr, null)) {
          for (var i = 0; i < blockArr.Length; ++i) {
            var blocker = blockArr[i];
            // A label resolves only if an earlier action in this scene registered it. An unknown
            // label is logged and skipped, and the action is still recorded without that block;
            // any other exception propagates.
            try { this.blocks.Add(this.labels[blocker]); } catch(Exception e) {
              if (e is KeyNotFoundException) {
                var msg = string.Format("Bad label {0}", blocker);
                DebugPrinter.logAction.Invoke(DebugPrinter.LogLevel.Error, msg);
              } else throw;
            }
          }
        } else // combinator doesn't want to block anything
        { }

        // The implicit block on the previous blocking action is appended after the named ones. The
        // list may therefore hold the same index twice.
        if (this.previousBlocker != null) {
          int pbVal = (int) this.previousBlocker;
          this.blocks.Add(pbVal);
        } else { }  // no previous blocker

        // previousBlocker is updated only after this action's blocks are built, so an action never
        // lists itself.
        if (doesBlockNext) {
          this.previousBlocker = actionIndex;
        } else { }  // doesn't block anything in the future

        int[] blocksArr = this.blocks.ToArray();
        // The pending logic changes belong to this action and are cleared right after being
        // copied.
        this.simulationResult.Add(new InterpreterResult(action, blocksArr, this.logicChanges.ToArray()));
        this.logicChanges.Clear();
      } else { }  // we don't wish to collect simulation results right now
    }

    /// <summary>
    /// Checks a ground atom against the current logic state.
    /// </summary>
    public bool holds(GroundAtom atom) { return this._logicState.IsTrue(atom); }
    /// <summary>
    /// Returns false when there is no previous state; otherwise it checks the atom against that
    /// state.
    /// </summary>
    public bool previously(GroundAtom atom) { FSharpOption<Logic.LogicState>
         var = this._previousState; if (var == null) return false; else { Logic.LogicState var2 = var.Value; return var2.IsTrue(atom); } }
    public bool holds(CompiledCnf cnf) { return this._logicState.EvaluateCnf(cnf); }

    /// <summary>
    /// Asserts atom index atom. A literal is recorded only when AssertI reports a change, and it is
    /// built from the preterm entry at that same index.
    /// </summary>
    public void assertLogic(int atom) {
      var @this = this;
      // AssertI receives _logicOrigin, so the origin from the environment of the scene being run
      // goes with the change.
      if (this._logicState.AssertI(atom, this._logicOrigin)) {
        this.logicChanges.Add(
          new GroundLiteral(@this._logicState.domain.data.preterms[atom].Item1, true));
      } else { }  // didn't change the state
    }

    /// <summary>
    /// Mirror of assertLogic: a change is recorded as a false literal, and nothing is recorded if
    /// RetractI reports no change.
    /// </summary>
    public void retractLogic(int atom) {
      var @this = this;
      if (this._logicState.RetractI(atom, this._logicOrigin)) {
        this.logicChanges.Add(
          new GroundLiteral(@this._logicState.domain.data.preterms[atom].Item1, false));
      } else { }  // didn't change the state
    }

    /// <summary>
    /// Unlike assert and retract, an increment adds no entry to logicChanges.
    /// </summary>
    public void incrementLogic(int atom) {
      this._logicState.IncrementI(atom, this._logicOrigin);
    }

    /// <summary>
    /// The generic return type lets generated code place this call where any expression type is
    /// expected. Transformer emits it for unknown identifiers, so the failure appears only when
    /// that expression runs.
    /// </summary>
    public a error<a>(string msg) { throw new InvalidOperationException(msg); }

    internal a[] emptyArr<a>() => new a[0];

    public void executeLogicStatement(object s) { }
  }

  /// <summary>
  /// Deferred addResult for a Nothing action, returned by addNop. It keeps the label and blockers
  /// until the generated code decides whether the action blocks the next one.
  /// </summary>
  [Serializable]
  internal sealed class NopContinuation<ScriptApi, StageApi> : FSharpFunc<bool, Unit>
  {
    public GeneratedInterpreterBase<ScriptApi, StageApi> Owner;
    public FSharpOption<string> label;
    public string[] blockers;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public RuntimeAction action;

    [DebuggerNonUserCode]
    internal NopContinuation(GeneratedInterpreterBase<ScriptApi, StageApi> owner, FSharpOption<string> label, string[] blockers, RuntimeAction action)
    {
      this.Owner = owner;
      this.label = label;
      this.blockers = blockers;
      this.action = action;
    }

    /// <summary>
    /// Returns null, which is how F# represents unit.
    /// </summary>
    public override Unit Invoke(bool doesBlockNext)
    {
      this.Owner.addResult(this.action, this.label, this.blockers, doesBlockNext);
      return null;
    }
  }

  /// <summary>
  /// Immutable record of the seven inputs to Generate. Equality and hashing cover all seven fields.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.RecordType)]
  [Serializable]
  public sealed class GeneratorConfig : IEquatable<GeneratorConfig>, IStructuralEquatable
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly Logic.LogicDomain LogicDomainValue;

    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public Logic.LogicDomain LogicDomain
    {
      get
      {
        return this.LogicDomainValue;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly string ClassNameValue;

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public string ClassName
    {
      get
      {
        return this.ClassNameValue;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly Ast.Program ProgramValue;

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public Ast.Program Program
    {
      get
      {
        return this.ProgramValue;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly System.Type ScriptApiType;

    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public System.Type ScriptApi
    {
      get
      {
        return this.ScriptApiType;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly System.Type StageApiType;

    [CompilationMapping(SourceConstructFlags.Field, 4)]
    public System.Type StageApi
    {
      get
      {
        return this.StageApiType;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly FSharpMap<string, object> LocalsValue;

    [CompilationMapping(SourceConstructFlags.Field, 5)]
    public FSharpMap<string, object> Locals
    {
      get
      {
        return this.LocalsValue;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly string ExtraCodeValue;

    [CompilationMapping(SourceConstructFlags.Field, 6)]
    public string ExtraCode
    {
      get
      {
        return this.ExtraCodeValue;
      }
    }

    /// <summary>
    /// Stores the arguments as given; nothing is checked here.
    /// </summary>
    public GeneratorConfig(Logic.LogicDomain logicDomain, string className, Ast.Program program, System.Type scriptApi, System.Type stageApi, FSharpMap<string, object> locals, string extraCode)
    {
      this.LogicDomainValue = logicDomain;
      this.ClassNameValue = className;
      this.ProgramValue = program;
      this.ScriptApiType = scriptApi;
      this.StageApiType = stageApi;
      this.LocalsValue = locals;
      this.ExtraCodeValue = extraCode;
    }

    /// <summary>
    /// Uses F# "%+A" structured formatting of the whole record, including field names.
    /// </summary>
    public override string ToString()
    {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GeneratorConfig, string>>(new PrintfFormat<FSharpFunc<GeneratorConfig, string>, Unit, string, string, GeneratorConfig>("%+A")).Invoke(this);
    }

    /// <summary>
    /// Delegates to ComputeConfigHash so that the comparer is passed on to the nested fields.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp)
    {
      if (this == null)
        return 0;
      return CodeGenerator.ComputeConfigHash(comp, this, null);
    }

    public sealed override int GetHashCode()
    {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Compares fields in the order LogicDomain, ClassName, Program, ScriptApi, StageApi, Locals
    /// and ExtraCode, and stops at the first difference. A non-GeneratorConfig obj returns false;
    /// the strings use ordinal string.Equals.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp)
    {
      if (this == null)
        return obj == null;
      GeneratorConfig generatorConfig = obj as GeneratorConfig;
      if (generatorConfig == null || !LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Logic.LogicDomain>(comp, this.LogicDomainValue, generatorConfig.LogicDomainValue) || !string.Equals(this.ClassNameValue, generatorConfig.ClassNameValue) || !this.ProgramValue.Equals((object) generatorConfig.ProgramValue, comp) || (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<System.Type>(comp, this.ScriptApiType, generatorConfig.ScriptApiType) || !LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<System.Type>(comp, this.StageApiType, generatorConfig.StageApiType)) || !LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpMap<string, object>>(comp, this.LocalsValue, generatorConfig.LocalsValue))
        return false;
      return string.Equals(this.ExtraCodeValue, generatorConfig.ExtraCodeValue);
    }

    /// <summary>
    /// Uses the F# equivalence-relation intrinsics, under which NaN equals NaN, unlike the
    /// comparer-based overload above.
    /// </summary>
    public bool Equals(GeneratorConfig obj)
    {
      if (this == null)
        return obj == null;
      if (obj != null && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Logic.LogicDomain>(this.LogicDomainValue, obj.LogicDomainValue) && string.Equals(this.ClassNameValue, obj.ClassNameValue) && this.ProgramValue.Equals(obj.ProgramValue) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<System.Type>(this.ScriptApiType, obj.ScriptApiType) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<System.Type>(this.StageApiType, obj.StageApiType))
        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpMap<string, object>>(this.LocalsValue, obj.LocalsValue) && string.Equals(this.ExtraCodeValue, obj.ExtraCodeValue);
      return false;
    }

    /// <summary>
    /// A null obj or an object of another type gives false; otherwise it defers to the typed
    /// Equals.
    /// </summary>
    public sealed override bool Equals(object obj)
    {
      GeneratorConfig generatorConfig = obj as GeneratorConfig;
      if (generatorConfig != null)
        return this.Equals(generatorConfig);
      return false;
    }
  }

  /// <summary>
  /// Record of the four values that every expression and statement rewrite needs. The AllocationSet
  /// inside is mutable and shared, so all transformers built from one config add to the same set.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.RecordType)]
  [Serializable]
  public sealed class TransformerConfig : IEquatable<TransformerConfig>, IStructuralEquatable
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly CodeGenerator.AllocationSet AllocationSetValue;

    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public CodeGenerator.AllocationSet AllocationSet
    {
      get
      {
        return this.AllocationSetValue;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly Logic.LogicDomain LogicDomainValue;

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public Logic.LogicDomain LogicDomain
    {
      get
      {
        return this.LogicDomainValue;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly System.Type ScriptApiType;

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public System.Type ScriptApi
    {
      get
      {
        return this.ScriptApiType;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly FSharpMap<string, object> LocalsValue;

    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public FSharpMap<string, object> Locals
    {
      get
      {
        return this.LocalsValue;
      }
    }

    public TransformerConfig(CodeGenerator.AllocationSet allocationSet, Logic.LogicDomain logicDomain, System.Type scriptApi, FSharpMap<string, object> locals)
    {
      this.AllocationSetValue = allocationSet;
      this.LogicDomainValue = logicDomain;
      this.ScriptApiType = scriptApi;
      this.LocalsValue = locals;
    }

    public override string ToString()
    {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TransformerConfig, string>>(new PrintfFormat<FSharpFunc<TransformerConfig, string>, Unit, string, string, TransformerConfig>("%+A")).Invoke(this);
    }

    /// <summary>
    /// Hashes the fields in reverse declaration order (Locals, ScriptApi, LogicDomain,
    /// AllocationSet) with the same mixing step as ComputeConfigHash.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp)
    {
      if (this == null)
        return 0;
      int hash = 0;
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpMap<string, object>>(comp, this.LocalsValue) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<System.Type>(comp, this.ScriptApiType) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Logic.LogicDomain>(comp, this.LogicDomainValue) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<CodeGenerator.AllocationSet>(comp, this.AllocationSetValue) + ((hash << 6) + (hash >> 2)));
      return hash;
    }

    public sealed override int GetHashCode()
    {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Compares AllocationSet, LogicDomain and ScriptApi with comp, then Locals, and stops at the
    /// first difference; an obj of another type gives false.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp)
    {
        if (this != null)
		{
			var transformerConfig = obj as TransformerConfig;
			if (transformerConfig == null)
				return false;
            if ((!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<CodeGenerator.AllocationSet>(comp, this.AllocationSetValue, transformerConfig.AllocationSetValue) || !LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Logic.LogicDomain>(comp, this.LogicDomainValue, transformerConfig.LogicDomainValue) || !LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<System.Type>(comp, this.ScriptApiType, transformerConfig.ScriptApiType)))
				return false;
			return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpMap<string, object>>(comp, this.LocalsValue, transformerConfig.LocalsValue);
			
		}
		else
        	return obj == null;
    }

    /// <summary>
    /// Same four fields as the comparer overload, using the equivalence-relation intrinsics.
    /// </summary>
    public bool Equals(TransformerConfig obj)
    {
      if (this == null)
        return obj == null;
      if (obj == null || !LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<CodeGenerator.AllocationSet>(this.AllocationSetValue, obj.AllocationSetValue) || !LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Logic.LogicDomain>(this.LogicDomainValue, obj.LogicDomainValue) || !LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<System.Type>(this.ScriptApiType, obj.ScriptApiType))
        return false;
      return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpMap<string, object>>(this.LocalsValue, obj.LocalsValue);
    }
	
    public sealed override bool Equals(object obj)
    {
		var transformerConfig = obj as TransformerConfig;
		if (transformerConfig != null) { 
			return this.Equals(transformerConfig);
		}
		return false;
    }
  }

  [CompilationMapping(SourceConstructFlags.ObjectType)]
  [Serializable]
  public partial class AllocationSet
  {
    /// <summary>
    /// Maps each distinct value to a dense index from 0 to Count-1, in first-insertion order;
    /// values the dictionary judges equal share one index.
    /// </summary>
    internal Dictionary<object, int> mapping;
    /// <summary>
    /// Returns the existing index of o, or assigns the next one. For example, adding A, then B,
    /// then A again returns 0, 1 and 0, and the set then holds two entries.
    /// </summary>
    public int AddAllocation(object o)
    {
      var @this = this;
      var val1 = CollectionExtensions.TryGetOption<object, int>(this.mapping, o);
      // The index is the count before the add, so the indices run 0, 1, 2 without gaps.
      if (val1 == null) { int idx; this.mapping.Add(o, idx = @this.mapping.Count); return idx; }
      else { FSharpOption<int> val2 = val1; int r = val2.Value; return r;}
    }
    /// <summary>
    /// Inverts the mapping into an array ordered by index rather than by dictionary enumeration
    /// order, so slot i holds the value that AddAllocation returned i for.
    /// </summary>
    public object[] AllAllocations { get {
      var array = ArrayModule.ZeroCreate<object>(this.mapping.Count);
      var source = this.mapping;
      var  enumerator = source.GetEnumerator();
      try {
        while (enumerator.MoveNext())
        {
          var index = enumerator.Current;
          // Because the indices are dense, every slot from 0 to Count-1 is written exactly once.
          array[index.Value] = index.Key;
        }
      }
      finally
      {
        enumerator.Dispose();
      }
      return array;
    } }
  }

  /// <summary>
  /// Adapts transformExpression to the F# function type that mapExpressions takes, with the config
  /// captured.
  /// </summary>
  [Serializable]
  internal sealed class ExpressionTransformer : FSharpFunc<Ast.Expression, Ast.Expression>
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public TransformerConfig tcfg;

    [DebuggerNonUserCode]
    internal ExpressionTransformer(TransformerConfig tcfg)
    {
      this.tcfg = tcfg;
    }

    public override Ast.Expression Invoke(Ast.Expression e)
    {
      return CodeGenerator.Transformer.transformExpression(this.tcfg, e);
    }
  }

  [Serializable]
  internal sealed partial class StatementTransformer : FSharpFunc<Ast.Statement, Ast.Statement>
  {
    /// <summary>
    /// Config used for statement rewriting when this is passed to mapBasicStmts in WriteSceneCode.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public TransformerConfig tcfg;

    [DebuggerNonUserCode]
    internal StatementTransformer(TransformerConfig tcfg)
    {
      this.tcfg = tcfg;
    }
  }

  /// <summary>
  /// This class and the ones after it through SceneRegistrationFormatter wrap curried printf
  /// formatters: each Invoke applies one argument and wraps the partial result until the last
  /// argument yields the string.
  /// </summary>
  [Serializable]
  internal sealed class StringFuncAdapter : FSharpFunc<string, string>
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpFunc<string, string> Inner;

    [DebuggerNonUserCode]
    internal StringFuncAdapter(FSharpFunc<string, string> inner)
    {
      this.Inner = inner;
    }

    public override string Invoke(string arg30)
    {
      return this.Inner.Invoke(arg30);
    }
  }

  [Serializable]
  internal sealed class StringPairAdapter : FSharpFunc<string, FSharpFunc<string, string>>
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpFunc<string, FSharpFunc<string, string>> Inner;

    [DebuggerNonUserCode]
    internal StringPairAdapter(FSharpFunc<string, FSharpFunc<string, string>> inner)
    {
      this.Inner = inner;
    }

    public override FSharpFunc<string, string> Invoke(string arg20)
    {
      return new StringFuncAdapter(this.Inner.Invoke(arg20));
    }
  }

  /// <summary>
  /// Entry point for the three-string class-header format used by Generate.
  /// </summary>
  [Serializable]
  internal sealed class ClassHeaderFormatter : FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> Inner;

    [DebuggerNonUserCode]
    internal ClassHeaderFormatter(FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> inner)
    {
      this.Inner = inner;
    }

    public override FSharpFunc<string, FSharpFunc<string, string>> Invoke(string arg10)
    {
      return new StringPairAdapter(this.Inner.Invoke(arg10));
    }
  }

  /// <summary>
  /// Final step of the constructor-header format, which takes the scene count.
  /// </summary>
  [Serializable]
  internal sealed class IntFuncAdapter : FSharpFunc<int, string>
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpFunc<int, string> Inner;

    [DebuggerNonUserCode]
    internal IntFuncAdapter(FSharpFunc<int, string> inner)
    {
      this.Inner = inner;
    }

    public override string Invoke(int arg20)
    {
      return this.Inner.Invoke(arg20);
    }
  }

  /// <summary>
  /// Applies the class name to the constructor-header format and wraps the remaining int step.
  /// </summary>
  [Serializable]
  internal sealed class ConstructorHeaderFormatter : FSharpFunc<string, FSharpFunc<int, string>>
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpFunc<string, FSharpFunc<int, string>> Inner;

    [DebuggerNonUserCode]
    internal ConstructorHeaderFormatter(FSharpFunc<string, FSharpFunc<int, string>> inner)
    {
      this.Inner = inner;
    }

    public override FSharpFunc<int, string> Invoke(string arg10)
    {
      return new IntFuncAdapter(this.Inner.Invoke(arg10));
    }
  }

  /// <summary>
  /// Final step of the scene-registration format, which takes the method name.
  /// </summary>
  [Serializable]
  internal sealed class StringFuncWrapper : FSharpFunc<string, string>
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpFunc<string, string> Inner;

    [DebuggerNonUserCode]
    internal StringFuncWrapper(FSharpFunc<string, string> inner)
    {
      this.Inner = inner;
    }

    public override string Invoke(string arg20)
    {
      return this.Inner.Invoke(arg20);
    }
  }

  /// <summary>
  /// Applies the scene name to the registration format and wraps the remaining method-name step.
  /// </summary>
  [Serializable]
  internal sealed class SceneRegistrationFormatter : FSharpFunc<string, FSharpFunc<string, string>>
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpFunc<string, FSharpFunc<string, string>> Inner;

    [DebuggerNonUserCode]
    internal SceneRegistrationFormatter(FSharpFunc<string, FSharpFunc<string, string>> inner)
    {
      this.Inner = inner;
    }

    public override FSharpFunc<string, string> Invoke(string arg10)
    {
      return new StringFuncWrapper(this.Inner.Invoke(arg10));
    }
  }

  /// <summary>
  /// Called once per allocation by IterateIndexed. It writes the value as a private field named
  /// allocated_ followed by its index, at indent level 1.
  /// </summary>
  [Serializable]
  internal sealed class AllocationWriter : OptimizedClosures.FSharpFunc<int, object, Unit>
  {
    public TextWriter writer;

    [DebuggerNonUserCode]
    internal AllocationWriter(TextWriter writer)
    {
      this.writer = writer;
    }

    public override Unit Invoke(int i, object o)
    {
      CodeGenerator.Serializer.serializeField<object>(this.writer, 1, string.Format("allocated_{0}", i.ToString()), o);
      return null;
    }
  }

  [CompilationMapping(SourceConstructFlags.Module)]
  internal static partial class Transformer
  {
    /// <summary>
    /// Maps an F# option to a nullable reference: None, which is null at run time, gives null, and
    /// Some v gives v.
    /// </summary>
    internal static a opt2null<a>(FSharpOption<a> x) where a : class {
      if (x == null) {
        a result = null; // we've got no value
        return result;
      }
      else {
        a result = x.Value;
        return result;
      }
    }

    /// <summary>
    /// Rewrites one expression node for code generation, using the config's allocation set, logic
    /// domain, script API type and locals. Calls to bare names become calls on _scriptApi, logic
    /// tests become holds or previously calls on allocated fields, and identifiers become local
    /// constants, script API members or run-time errors. Other node kinds are returned unchanged.
    /// </summary>
    internal static Ast.Expression transformExpression(
      TransformerConfig cfg,
      Ast.Expression e)
    {
      AllocationSet allocationSet = cfg.AllocationSetValue;
      Ast.ExpressionT expressionT = e.expr;
      switch (expressionT.Tag)
      {
        case Ast.ExpressionT.Tags.CallFunc:
        {
          Ast.ExpressionT.CallFunc callFunc = (Ast.ExpressionT.CallFunc) expressionT;
          // The arguments are rewritten before the callee is examined, so nested calls and logic
          // tests inside them are handled too.
          Ast.Expression[] args = callFunc.item2;
          if (args == null)
            throw new ArgumentNullException("array");
          Ast.Expression[] otherArgs = new Ast.Expression[args.Length];
          for (int index = 0; index < otherArgs.Length; ++index)
            otherArgs[index] = transformExpression(cfg, args[index]);
          // A call to a bare identifier is turned into a method call on this._scriptApi. Any other
          // callee is kept as it is, and only the arguments change.
          if (callFunc.item1.expr.Tag == Ast.ExpressionT.Tags.Ident)
          {
            string fName = ((Ast.ExpressionT.Ident) callFunc.item1.expr).item;
            return call("this._scriptApi", fName, otherArgs);
          }
          return new Ast.Expression(Ast.ExpressionT.NewCallFunc(callFunc.item1, otherArgs), e.meta);
        }
        case Ast.ExpressionT.Tags.Reference:
        {
          Ast.ExpressionT.Reference reference = (Ast.ExpressionT.Reference) expressionT;
          // A member access on a bare "this" is returned untouched, target included; any other
          // target is rewritten and the member name is kept.
          if (reference.item1.expr.Tag == Ast.ExpressionT.Tags.Ident
              && string.Equals(((Ast.ExpressionT.Ident) reference.item1.expr).item, "this"))
            return e;
          return new Ast.Expression(Ast.ExpressionT.NewReference(transformExpression(cfg, reference.item1), reference.item2), e.meta);
        }
        case Ast.ExpressionT.Tags.LogicExpression:
        {
          Ast.ExpressionT.LogicExpression logicExpression = (Ast.ExpressionT.LogicExpression) expressionT;
          Ast.LogicMode item1 = logicExpression.item1;
          Ast.Atom atom = logicExpression.item2;
          // The same ground atom in several places gets one index and so one field.
          int idx = allocationSet.AddAllocation(atom.AsGround);
          string key;
          // The mode only selects the method name; "previously" reads the previous state, which
          // GeneratedInterpreterBase treats as false when there is none.
          if (item1.IsPreviously)
            key = "previously";
          else
            key = "holds";
          return call(
              "this",  key , new Ast.Expression[] { 
              new Ast.Expression(Ast.ExpressionT.NewAllocated(idx), Ast.EmptyMeta)
            });
        }
        case Ast.ExpressionT.Tags.LogicConjunction:
        {
          GroundCnf conjunction = ((Ast.ExpressionT.LogicConjunction) expressionT).item;
          try
          {
            // The conjunction is compiled against the logic domain before it is allocated, so the
            // field holds the compiled form that holds(CompiledCnf) takes.
            int idx1 = allocationSet.AddAllocation(cfg.LogicDomainValue.CompileCnf(conjunction));
            return call(
                "this",  "holds" , new Ast.Expression[] { 
                new Ast.Expression(Ast.ExpressionT.NewAllocated(idx1), Ast.EmptyMeta)
              });
          }
          catch (ArgumentException)
          {
            // On an ArgumentException from compiling or allocating, the call refers to an
            // identifier named FAILED_TO_GROUND instead of an allocated field, and the exception
            // is not rethrown.
            return call(
                "this", "holds", new Ast.Expression[] 
                {
                  new Ast.Expression(Ast.ExpressionT.NewIdent("FAILED_TO_GROUND"), Ast.EmptyMeta)
                });
          }
        }
        case Ast.ExpressionT.Tags.Ident:
        {
          string name = ((Ast.ExpressionT.Ident) expressionT).item;
          // Locals take precedence over script API members of the same name.
          FSharpOption<object> fsharpOption = cfg.LocalsValue.TryFind(name);
          if (fsharpOption == null)
          {
            // Only checked when the name is not a local; the pair holds the property and the field
            // lookups.
            var propertyOrField = Reflection.getPropertyOrField(cfg.ScriptApiType, name);
            // Neither a property nor a field exists, so the name becomes a this.error call. The
            // generated code still builds, and it throws InvalidOperationException with this
            // message when the expression is evaluated.
            if (propertyOrField.Item1 == null && propertyOrField.Item2 == null)
              return call("this", "error", new Ast.Expression[] {
                new Ast.Expression(Ast.ExpressionT.NewLiteral(string.Format("No such local or property '{0}'", name)), Ast.EmptyMeta)
              });
            // A script API member becomes a member access on _scriptApi.
            return @ref("_scriptApi", name);
          }
          // The local's value is embedded as a Construct node, which serializeConstruct later
          // writes as a C# expression that rebuilds it.
          return new Ast.Expression(Ast.ExpressionT.NewConstruct(fsharpOption.Value), e.meta);
        }
        // Any other kind, including literals and operators, passes through unchanged.
        default:
          return e;
      }
    }
  }

  [CompilationMapping(SourceConstructFlags.Module)]
  internal static partial class Serializer
  {
    /// <summary>
    /// Gives the C# spelling of a runtime type for a field declaration. Option types are rebuilt
    /// recursively around their argument, and for an F# union the declaring type's full name is
    /// used, so a nested type "Ns.U+Case" yields "Ns.U".
    /// </summary>
    internal static string typToTypeName(System.Type typ)
    {
      // Matched by substring of the full name, so every instantiation of FSharpOption takes this
      // branch.
      if (typ.FullName.Contains("Microsoft.FSharp.Core.FSharpOption")) {
        return string.Format("Microsoft.FSharp.Core.FSharpOption<{0}>", CodeGenerator.Serializer.typToTypeName(typ.GetGenericArguments()[0]));
      }
      else if (FSharpType.IsUnion(typ, (FSharpOption<BindingFlags>) null))
        return typ.DeclaringType.FullName.Replace('+', '.');
      // Reflection separates nested type names with '+', while C# source uses '.'.
      return typ.FullName.Replace('+', '.');
    }

    /// <summary>
    /// Writes the elements comma-separated through f, with no surrounding brackets; the callers add
    /// those.
    /// </summary>
    internal static void serializeArray<a>(TextWriter writer, FSharpFunc<TextWriter, FSharpFunc<a, Unit>> f, a[] arr)  {
      ArrayModule.IterateIndexed<a>(new CodeGenerator.Serializer.SeparatedItemWriter<a>(writer, f), arr);
    }

    /// <summary>
    /// Maps an operator to its C# token.
    /// </summary>
    internal static string strOfOp(Ast.Operator op)
    {
      switch (op.Tag)
      {
        case Ast.Operator.Tags.Equal:
          return "==";
        case Ast.Operator.Tags.NotEqual:
          return "!=";
        case Ast.Operator.Tags.LessOrEqual:
          return "<=";
        case Ast.Operator.Tags.GreaterOrEqual:
          return ">=";
        case Ast.Operator.Tags.Less:
          return "<";
        case Ast.Operator.Tags.Greater:
          return ">";
        case Ast.Operator.Tags.And:
          return "&&";
        case Ast.Operator.Tags.Or:
          return "||";
        case Ast.Operator.Tags.Not:
          return "!";
        // Any tag not listed above, which includes any arithmetic operator, is written as "-".
        default:
          return "-";
      }
    }

    /// <summary>
    /// Writes C# source that rebuilds the value o. The checks run in order: IConstructable, F#
    /// list, option, union, record, array, primitive, string, enum. A value matching an earlier
    /// branch never reaches a later one, and null, which is also how None is represented, writes
    /// "null".
    /// </summary>
    internal static void serializeConstruct(TextWriter writer, object o)
    {
      // The type is read before the null check; it is only used on the non-null path.
      System.Type typ = object.ReferenceEquals(o, (object) null) ? (System.Type) null : o.GetType();
      if (o != null) {
        IConstructable e;
        // An IConstructable supplies its own constructor arguments, which are serialized
        // recursively inside "new Type(...)".
        if ((e = o as IConstructable) != null) {
          System.Type type1 = typ;
          IConstructable arg = e;
          writer.Write("new ");
          writer.Write(type1.FullName.Replace('+', '.'));
          writer.Write('(');
          CodeGenerator.Serializer.serializeArray<object>(writer, new CodeGenerator.Serializer.ConstructArgWriter(), arg.ConstructorArguments);
          writer.Write(')');
        }
        else if (typ.FullName.Contains("Microsoft.FSharp.Collections.FSharpList")) {
          System.Type type1 = typ;
          // An F# list is rebuilt from an array of its element type, for example
          // "Microsoft.FSharp.Collections.ListModule.OfArray(new System.Int32[]{1, 2})".
          writer.Write("Microsoft.FSharp.Collections.ListModule.OfArray(new ");
          writer.Write(type1.GetGenericArguments()[0].FullName.Replace('+', '.'));
          writer.Write("[]{");
          CodeGenerator.Serializer.serializeArray<object>(writer, new CodeGenerator.Serializer.ListItemWriter(), ArrayModule.OfSeq<object>(SeqModule.Cast<object>((IEnumerable) o)));
          writer.Write("})");
        }
        else if (typ.FullName.Contains("Microsoft.FSharp.Core.FSharpOption")) {
          // Only Some values reach this branch, because None is null; the inner value is read
          // through reflection and serialized recursively.
          writer.Write("new Microsoft.FSharp.Core.FSharpOption<");
          writer.Write(typ.GetGenericArguments()[0].FullName.Replace('+', '.'));
          writer.Write(">(");
          object res = typ.GetProperty("Value").GetGetMethod().Invoke(o, new object[] { });
          CodeGenerator.Serializer.serializeConstruct(writer, res);
          writer.Write(')');
        }
        else if (FSharpType.IsUnion(typ, (FSharpOption<BindingFlags>) null))
        {
          // The fields of the current case are extracted so that they can be rebuilt through the
          // case's constructor.
          Tuple<UnionCaseInfo, object[]> unionFields = FSharpValue.GetUnionFields(o, typ, (FSharpOption<BindingFlags>) null);
          object[] args = unionFields.Item2;
          // A case with no fields is written as a static member such as "Ns.U.None"; a case with
          // fields uses "Ns.U.NewSome(...)".
          if (args != null && args.Length == 0)
          {
            UnionCaseInfo c = unionFields.Item1;
            writer.Write(c.DeclaringType.FullName.Replace('+', '.'));
            writer.Write('.');
            writer.Write(c.Name);
          }
          else
          {
            var item = unionFields;
            UnionCaseInfo cfg = item.Item1;
            args = item.Item2;
            writer.Write(cfg.DeclaringType.FullName.Replace('+', '.'));
            writer.Write(".New");
            writer.Write(cfg.Name);
            writer.Write('(');
            CodeGenerator.Serializer.serializeArray<object>(writer, new CodeGenerator.Serializer.UnionFieldWriter(), args);
            writer.Write(')');
          }
        }
        else if (FSharpType.IsRecord(typ, (FSharpOption<BindingFlags>) null))
        {
          // The record's fields come back in declaration order, which is the order the record's
          // constructor takes.
          object[] items = FSharpValue.GetRecordFields(o, (FSharpOption<BindingFlags>) null);
          writer.Write("new ");
          writer.Write(typ.FullName.Replace('+', '.'));
          writer.Write('(');
          CodeGenerator.Serializer.serializeArray<object>(writer, new CodeGenerator.Serializer.RecordFieldWriter(), items);
          writer.Write(')');
        }
        else if (typ.IsArray)
        {
          // The array's type name already ends in "[]", so "System.Int32[]" with two items becomes
          // "new System.Int32[]{1, 2}".
          Array arr = (Array) o;
          // ArrayElementSequence reads elements with Array.GetValue(int), which needs a
          // one-dimensional array.
          var items = SeqModule.ToArray<object>(new CodeGenerator.Serializer.ArrayElementSequence(arr, 0, (IEnumerator<int>) null, 0, (object) null));
          writer.Write("new ");
          writer.Write(typ.FullName.Replace('+', '.'));
          writer.Write("{");
          CodeGenerator.Serializer.serializeArray<object>(writer, new CodeGenerator.Serializer.ArrayItemWriter(), items);
          writer.Write('}');
        }
        else if (typ.IsPrimitive)
          CodeGenerator.Serializer.serializeExpressionT(false, writer, Ast.ExpressionT.NewLiteral((IComparable) o));
        else if (o is string)
          CodeGenerator.Serializer.serializeExpressionT(false, writer, Ast.ExpressionT.NewLiteral((IComparable) o));
        else if (typ.IsEnum)
        {
          // An enum is written as Type.Member using its ToString text.
          writer.Write(typ.FullName.Replace('+', '.'));
          writer.Write('.');
          writer.Write(o.ToString());
        }
        else
        {
          // No branch matched, so an ArgumentException names the value and its type.
          var format = PrintfModule.PrintFormatToStringThen<FSharpFunc<object, FSharpFunc<string, string>>>(
            new PrintfFormat<FSharpFunc<object, FSharpFunc<string, string>>, Unit, string, string, Tuple<object, string>>("invalid constructed object '%A' with type %s"));
          string msg = FSharpFunc<object, string>.InvokeFast<string>(new CodeGenerator.Serializer.ObjectFormatter(format), o, typ.Name);
          throw new ArgumentException(msg, "expr");
        }
      }
      else
        writer.Write("null");
    }

    /// <summary>
    /// Writes one expression node as C# text. doParenWrap only affects calls whose target is an
    /// identifier or a member access. Nested operands are written with it off and wrapped in
    /// parentheses explicitly, so the operator layout never depends on C# precedence. Any node kind
    /// or shape without a branch reaches the ArgumentException at the end.
    /// </summary>
    internal static void serializeExpressionT(
      bool doParenWrap,
      TextWriter writer,
      Ast.ExpressionT expr)
    {
      switch (expr.Tag)
      {
        // Only null, string, int, float and bool literals have a form; any other value, such as a
        // double, breaks out to the final error.
        case Ast.ExpressionT.Tags.Literal:
        {
          object obj = ((Ast.ExpressionT.Literal) expr).item;
          if (obj == null)
          {
            writer.Write("null");
            return;
          }
          if (obj is string)
          {
            string str = (string) obj;
            writer.Write('"');
            // Backslashes, quotes and newlines are escaped, so any text gives a valid C# literal.
            writer.Write(str.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n"));
            writer.Write('"');
            return;
          }
          // Written through TextWriter.Write(int), with no suffix.
          if (obj is int)
          {
            int intVal = (int) obj;
            writer.Write(intVal);
            return;
          }
          // Invariant culture keeps the decimal point as '.', and the "f" suffix makes 1.5 come
          // out as "1.5f", a float literal.
          if (obj is float)
          {
            float floatVal = (float) obj;
            writer.Write(floatVal.ToString(CultureInfo.InvariantCulture));
            writer.Write("f");
            return;
          }
          if (obj is bool)
          {
            bool boolVal = (bool) obj;
            writer.Write(boolVal ? "true" : "false");
            return;
          }
          // A literal of an unsupported type leaves the switch and reaches the "invalid
          // expression" error.
          break;
        }
        case Ast.ExpressionT.Tags.Ident:
        {
          // Uses the same "__" and "$" mangling as scene method names, so "x$y" is written as
          // "x__y".
          string identName = ((Ast.ExpressionT.Ident) expr).item;
          writer.Write(identName.Replace("__", "___").Replace("$", "__"));
          return;
        }
        case Ast.ExpressionT.Tags.CallFunc:
        {
          Ast.ExpressionT.CallFunc callFunc = (Ast.ExpressionT.CallFunc) expr;
          Ast.ExpressionT target = callFunc.item1.expr;
          Ast.Expression[] otherArgs = callFunc.item2;
          switch (target.Tag)
          {
            case Ast.ExpressionT.Tags.Ident:
            case Ast.ExpressionT.Tags.Reference:
              // With wrapping on, "f(a, b)" becomes "(f(a, b))".
              if (doParenWrap)
                writer.Write('(');
              CodeGenerator.Serializer.serializeExpressionT(true, writer, target);
              writer.Write('(');
              CodeGenerator.Serializer.serializeArray<Ast.Expression>(writer, new CodeGenerator.Serializer.ExpressionWriter(), otherArgs);
              writer.Write(')');
              if (doParenWrap)
                writer.Write(')');
              return;
            case Ast.ExpressionT.Tags.OperatorExp:
            {
              Ast.Operator op = ((Ast.ExpressionT.OperatorExp) target).item;
              // A single operand gives the prefix form, for example Not applied to x becomes
              // "!(x)".
              if (otherArgs != null && otherArgs.Length == 1)
              {
                writer.Write(CodeGenerator.Serializer.strOfOp(op));
                writer.Write('(');
                CodeGenerator.Serializer.serializeExpression(false, writer, otherArgs[0]);
                writer.Write(')');
                return;
              }
              if (otherArgs != null && otherArgs.Length == 2)
              {
                Ast.Expression left = otherArgs[0];
                Ast.Expression right = otherArgs[1];
                // Equality is written as an Equals call rather than ==, so "a == b" becomes
                // "((a).Equals(b))". It compares through Equals on the left value, and a null left
                // value throws NullReferenceException at run time.
                if (op.Tag == Ast.Operator.Tags.Equal)
                {
                  writer.Write("((");
                  CodeGenerator.Serializer.serializeExpression(false, writer, left);
                  writer.Write(").Equals(");
                  CodeGenerator.Serializer.serializeExpression(false, writer, right);
                  writer.Write("))");
                  return;
                }
                if (op.Tag == Ast.Operator.Tags.NotEqual)
                {
                  writer.Write("(!(");
                  CodeGenerator.Serializer.serializeExpression(false, writer, left);
                  writer.Write(").Equals(");
                  CodeGenerator.Serializer.serializeExpression(false, writer, right);
                  writer.Write("))");
                  return;
                }
                // Other binary operators put each side in its own parentheses: Less with a and b
                // becomes "((a)<(b))".
                writer.Write("((");
                CodeGenerator.Serializer.serializeExpression(false, writer, left);
                writer.Write(')');
                writer.Write(CodeGenerator.Serializer.strOfOp(op));
                writer.Write('(');
                CodeGenerator.Serializer.serializeExpression(false, writer, right);
                writer.Write("))");
                return;
              }
              // An operator call with any other number of arguments falls through to the error.
              break;
            }
          }
          break;
        }
        case Ast.ExpressionT.Tags.Reference:
        {
          Ast.ExpressionT.Reference reference = (Ast.ExpressionT.Reference) expr;
          Ast.Expression target = reference.item1;
          string name = reference.item2;
          // The target is wrapped in parentheses and the member name is written unmangled, so x.y
          // becomes "(x).y".
          writer.Write('(');
          CodeGenerator.Serializer.serializeExpression(false, writer, target);
          writer.Write(").");
          writer.Write(name);
          return;
        }
        case Ast.ExpressionT.Tags.Construct:
        {
          object construct = ((Ast.ExpressionT.Construct) expr).item;
          CodeGenerator.Serializer.serializeConstruct(writer, construct);
          return;
        }
        case Ast.ExpressionT.Tags.Constructor:
        {
          Ast.ExpressionT.Constructor constructor = (Ast.ExpressionT.Constructor) expr;
          System.Type type = constructor.item1;
          Ast.Expression[] constructorArgs = constructor.item2;
          // For a union, the case is the one whose name the type's full name ends with;
          // ArrayModule.Find throws KeyNotFoundException if no case name matches.
          if (FSharpType.IsUnion(type, (FSharpOption<BindingFlags>) null))
          {
            string name = type.FullName.Replace('+', '.');
            // For a case type "Ns.U+Some", the name is "Ns.U.Some", which ends with "Some" and so
            // selects that case.
            UnionCaseInfo unionCase = ArrayModule.Find<UnionCaseInfo>(new CodeGenerator.Serializer.UnionCaseNameMatcher(name), FSharpType.GetUnionCases(type, (FSharpOption<BindingFlags>) null));
            writer.Write(unionCase.DeclaringType.FullName.Replace('+', '.'));
            writer.Write(".New");
            writer.Write(unionCase.Name);
          }
          else
          {
            writer.Write("new ");
            writer.Write(type.FullName.Replace('+', '.'));
          }
          writer.Write('(');
          CodeGenerator.Serializer.serializeArray<Ast.Expression>(writer, new CodeGenerator.Serializer.ExpressionArgWriter(), constructorArgs);
          writer.Write(')');
          return;
        }
        case Ast.ExpressionT.Tags.Allocated:
        {
          // Refers to the field that Generate writes for the same allocation index.
          int allocationIndex = ((Ast.ExpressionT.Allocated) expr).item;
          writer.Write("this.allocated_");
          writer.Write(allocationIndex);
          return;
        }
      }
      // Every unsupported node kind or shape ends here, and the node appears in the message
      // formatted with %A.
      string msg = PrintfModule.PrintFormatToStringThen<FSharpFunc<Ast.ExpressionT, string>>(
        new PrintfFormat<FSharpFunc<Ast.ExpressionT, string>, Unit, string, string, Ast.ExpressionT>("invalid expression %A")).Invoke(expr);
      throw new ArgumentException(msg, "expr");
    }

    /// <summary>
    /// Must produce the same name that Generate registers and serializeScene declares.
    /// </summary>
    internal static string methodNameOfScene(Ast.Scene scene)
    {
      string str = "Invoke_";
      string name = scene.name;
      return str + name.Replace("__", "___").Replace("$", "__");
    }

    /// <summary>
    /// Writes a parameterless public void method for the scene with each statement one level deeper
    /// than the header. The closing brace is always written with four spaces, which lines up only
    /// when indentLevel is 1, the level WriteSceneCode passes.
    /// </summary>
    internal static void serializeScene(
      TextWriter writer,
      int indentLevel,
      Ast.Scene scene)
    {
      // Each indent level is four spaces.
      writer.Write(StringModule.Replicate(indentLevel, "    "));
      writer.Write("public void ");
      TextWriter writer1_1 = writer;
      string str1 = "Invoke_";
      string fName = scene.name;
      string str2 = fName.Replace("__", "___").Replace("$", "__");
      string str3 = str1 + str2;
      writer1_1.Write(str3);
      writer.Write("() {\n");
      Ast.Statement[] statements = scene.statements;
      FSharpFunc<Ast.Statement, Unit> statementWriter;
      // Statements sit one level below the method header, so level 1 puts them at eight spaces.
      int indentLevel1 = indentLevel + 1;
      statementWriter = new CodeGenerator.Serializer.SceneStatementWriter(writer, indentLevel1);
      if (statements == null)
        throw new ArgumentNullException("array");
      int length = statements.Length;
      for (int i = 0; i < length; ++i)
      {
        statementWriter.Invoke(statements[i]);
      }
      // A null statements array throws above, before any statement is written.
      writer.Write("    }\n");
    }

    /// <summary>
    /// Writes one private field initialized with C# that rebuilds obj. For example, index 0 holding
    /// a value of type Ns.T gives "    private Ns.T allocated_0 = new Ns.T(...);".
    /// </summary>
    internal static void serializeField<a>(
      TextWriter writer,
      int indentLevel,
      string name,
      a obj)
    {
      writer.Write(StringModule.Replicate(indentLevel, "    "));
      writer.Write("private ");
      TextWriter writer1_1 = writer;
      // The declared type comes from the value's runtime type, not from the type parameter a.
      writer1_1.Write(CodeGenerator.Serializer.typToTypeName(obj.GetType()));
      writer.Write(' ');
      writer.Write(name);
      writer.Write(" = ");
      CodeGenerator.Serializer.serializeConstruct(writer, (object) obj);
      writer.Write(";\n");
    }

    /// <summary>
    /// Item writer for serializeArray: it writes ", " before every element except the first, then
    /// calls the element writer.
    /// </summary>
    [Serializable]
    internal sealed class SeparatedItemWriter<a> : OptimizedClosures.FSharpFunc<int, a, Unit>
    {
      public TextWriter writer;
      public FSharpFunc<TextWriter, FSharpFunc<a, Unit>> ElementWriter;
      [DebuggerNonUserCode]
      internal SeparatedItemWriter(
        TextWriter writer,
        FSharpFunc<TextWriter, FSharpFunc<a, Unit>> elementWriter)
      {
        this.writer = writer;
        this.ElementWriter = elementWriter;
      }

      public override Unit Invoke(int i, a x)
      {
        // Index 0 gets no separator, so three items come out as "x, y, z".
        if (i > 0)
          this.writer.Write(", ");
        return FSharpFunc<TextWriter, a>.InvokeFast<Unit>(this.ElementWriter, this.writer, x);
      }
    }

    /// <summary>
    /// This writer and the three after it serialize constructor arguments, list items, union fields
    /// and record fields by recursing into serializeConstruct.
    /// </summary>
    [Serializable]
    internal sealed class ConstructArgWriter : OptimizedClosures.FSharpFunc<TextWriter, object, Unit>
    {
      [DebuggerNonUserCode]
      internal ConstructArgWriter()
      {
      }

      public override Unit Invoke(TextWriter writer, object o)
      {
        CodeGenerator.Serializer.serializeConstruct(writer, o);
        return null;
      }
    }

    /// <summary>
    /// Writes one list element as a constructed value.
    /// </summary>
    [Serializable]
    internal sealed class ListItemWriter : OptimizedClosures.FSharpFunc<TextWriter, object, Unit>
    {
      [DebuggerNonUserCode]
      internal ListItemWriter()
      {
      }

      public override Unit Invoke(TextWriter writer, object o)
      {
        CodeGenerator.Serializer.serializeConstruct(writer, o);
        return null;
      }
    }

    /// <summary>
    /// Writes one union case field as a constructed value.
    /// </summary>
    [Serializable]
    internal sealed class UnionFieldWriter : OptimizedClosures.FSharpFunc<TextWriter, object, Unit>
    {
      [DebuggerNonUserCode]
      internal UnionFieldWriter()
      {
      }

      public override Unit Invoke(TextWriter writer, object o)
      {
        CodeGenerator.Serializer.serializeConstruct(writer, o);
        return null;
      }
    }

    /// <summary>
    /// Writes one record field as a constructed value.
    /// </summary>
    [Serializable]
    internal sealed class RecordFieldWriter : OptimizedClosures.FSharpFunc<TextWriter, object, Unit>
    {
      [DebuggerNonUserCode]
      internal RecordFieldWriter()
      {
      }

      public override Unit Invoke(TextWriter writer, object o)
      {
        CodeGenerator.Serializer.serializeConstruct(writer, o);
        return null;
      }
    }

    /// <summary>
    /// Lazy sequence over the indices 0 to Length-1 of arr that yields arr.GetValue(i).
    /// ProgramCounter is 0 before the start, 2 after each yielded element and 3 when finished; an
    /// empty array yields nothing, because the range 0 to -1 is empty.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.Closure)]
    [SpecialName]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal sealed class ArrayElementSequence : Microsoft.FSharp.Core.CompilerServices.GeneratedSequenceBase<object>
    {
      public Array arr;
      public int Index;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public IEnumerator<int> @enum;
      /// <summary>
      /// State marker read by GenerateNext, Close and CheckClose.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int ProgramCounter;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public object current;

      public ArrayElementSequence(
        Array arr,
        int index,
        IEnumerator<int> @enum,
        int programCounter,
        object current)
      {
        this.arr = arr;
        this.Index = index;
        this.@enum = @enum;
        this.ProgramCounter = programCounter;
        this.current = current;
      }

      public override int GenerateNext(ref IEnumerable<object> next)
      {
        bool finishing = false;
        // GenerateNext returns 1 after storing the next element in current, and 0 when the
        // sequence is finished.
        switch (this.ProgramCounter)
        {
          case 1:
            finishing = true;
            break;
          case 2:
            this.Index = 0;
            break;
          case 3:
            this.current = null;
            return 0;
          // First call: the index enumerator is created, and the code below takes the first
          // element.
          default:
            this.@enum = Operators.OperatorIntrinsics.RangeInt32(0, 1, this.arr.Length - 1).GetEnumerator();
            this.ProgramCounter = 1;
            break;
        }
        // Each successful MoveNext moves to the next index; state 2 makes the following call
        // continue from here.
        if (!finishing && this.@enum.MoveNext())
        {
          this.Index = this.@enum.Current;
          this.ProgramCounter = 2;
          this.current = this.arr.GetValue(this.Index);
          return 1;
        }
        // Finishing disposes the index enumerator, drops it and stays in state 3 for any further
        // call.
        this.ProgramCounter = 3;
        LanguagePrimitives.IntrinsicFunctions.Dispose<IEnumerator<int>>(this.@enum);
        this.@enum = null;
        this.ProgramCounter = 3;
        this.current = null;
        return 0;
      }

      /// <summary>
      /// Disposes the index enumerator if iteration had started, and ends in state 3. An exception
      /// from disposal is rethrown after the loop.
      /// </summary>
      public override void Close()
      {
        Exception exception = null;
        while (this.ProgramCounter != 3)
        {
          try
          {
            if (this.ProgramCounter != 0)
            {
              this.ProgramCounter = 3;
              LanguagePrimitives.IntrinsicFunctions.Dispose<IEnumerator<int>>(this.@enum);
            }
            this.ProgramCounter = 3;
            this.current = null;
          }
          catch (Exception ex)
          {
            exception = ex;
          }
        }
        if (exception != null)
          throw exception;
      }

      /// <summary>
      /// True only while iteration has begun and not finished, so only then does Close have work to
      /// do.
      /// </summary>
      public override bool CheckClose
      {
        get
        {
          return this.ProgramCounter != 0 && this.ProgramCounter != 3;
        }
      }

      public override object LastGenerated
      {
        [DebuggerNonUserCode]
        get
        {
          return this.current;
        }
      }

      /// <summary>
      /// Each new enumeration gets a new instance in state 0, so it starts again at index 0.
      /// </summary>
      [DebuggerNonUserCode]
      public override IEnumerator<object> GetFreshEnumerator()
      {
        return new CodeGenerator.Serializer.ArrayElementSequence(this.arr, 0, null, 0, null);
      }
    }

    /// <summary>
    /// Writes one array element as a constructed value.
    /// </summary>
    [Serializable]
    internal sealed class ArrayItemWriter : OptimizedClosures.FSharpFunc<TextWriter, object, Unit>
    {
      [DebuggerNonUserCode]
      internal ArrayItemWriter()
      {
      }

      public override Unit Invoke(TextWriter writer, object o)
      {
        CodeGenerator.Serializer.serializeConstruct(writer, o);
        return null;
      }
    }

    /// <summary>
    /// Last step of the error-message format in serializeConstruct, which takes the type name.
    /// </summary>
    [Serializable]
    internal sealed class FormattedStringAdapter : FSharpFunc<string, string>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> Inner;
      [DebuggerNonUserCode]
      internal FormattedStringAdapter(FSharpFunc<string, string> inner)
      {
        this.Inner = inner;
      }

      public override string Invoke(string arg20)
      {
        return this.Inner.Invoke(arg20);
      }
    }

    /// <summary>
    /// Applies the offending value to the error-message format and wraps the step that waits for
    /// the type name.
    /// </summary>
    [Serializable]
    internal sealed class ObjectFormatter : FSharpFunc<object, FSharpFunc<string, string>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<object, FSharpFunc<string, string>> Inner;
      [DebuggerNonUserCode]
      internal ObjectFormatter(FSharpFunc<object, FSharpFunc<string, string>> inner)
      {
        this.Inner = inner;
      }

      public override FSharpFunc<string, string> Invoke(object arg10)
      {
        return new CodeGenerator.Serializer.FormattedStringAdapter(this.Inner.Invoke(arg10));
      }
    }

    /// <summary>
    /// Writes call arguments without outer wrapping, through serializeExpression with doParenWrap
    /// false.
    /// </summary>
    [Serializable]
    internal sealed class ExpressionWriter : OptimizedClosures.FSharpFunc<TextWriter, Ast.Expression, Unit>
    {
      [DebuggerNonUserCode]
      internal ExpressionWriter()
      {
      }

      public override Unit Invoke(TextWriter w, Ast.Expression e)
      {
        CodeGenerator.Serializer.serializeExpression(false, w, e);
        return null;
      }
    }

    /// <summary>
    /// Selects the union case whose name the stored full type name ends with; Constructor
    /// serialization uses it.
    /// </summary>
    [Serializable]
    internal sealed class UnionCaseNameMatcher : FSharpFunc<UnionCaseInfo, bool>
    {
      public string fullname;
      [DebuggerNonUserCode]
      internal UnionCaseNameMatcher(string fullname)
      {
        this.fullname = fullname;
      }

      public override bool Invoke(UnionCaseInfo c)
      {
        return this.fullname.EndsWith(c.Name);
      }
    }

    /// <summary>
    /// Writes constructor arguments through serializeExpression with doParenWrap false.
    /// </summary>
    [Serializable]
    internal sealed class ExpressionArgWriter : OptimizedClosures.FSharpFunc<TextWriter, Ast.Expression, Unit>
    {
      [DebuggerNonUserCode]
      internal ExpressionArgWriter()
      {
      }

      public override Unit Invoke(TextWriter w, Ast.Expression e)
      {
        CodeGenerator.Serializer.serializeExpression(false, w, e);
        return null;
      }
    }

    /// <summary>
    /// Writes each statement through serializeStatement at the fixed indent it was built with.
    /// </summary>
    [Serializable]
    internal sealed class IndentedStatementWriter : FSharpFunc<Ast.Statement, Unit>
    {
      public TextWriter writer;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int indentLevel;
      [DebuggerNonUserCode]
      internal IndentedStatementWriter(TextWriter writer, int indentLevel)
      {
        this.writer = writer;
        this.indentLevel = indentLevel;
      }

      public override Unit Invoke(Ast.Statement stmt)
      {
        CodeGenerator.Serializer.serializeStatement(this.writer, this.indentLevel, stmt);
        return null;
      }
    }

    /// <summary>
    /// Used by serializeScene to write each scene statement at the scene body's indent level.
    /// </summary>
    [Serializable]
    internal sealed class SceneStatementWriter : FSharpFunc<Ast.Statement, Unit>
    {
      public TextWriter writer;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int indentLevel;
      [DebuggerNonUserCode]
      internal SceneStatementWriter(TextWriter writer, int indentLevel)
      {
        this.writer = writer;
        this.indentLevel = indentLevel;
      }

      public override Unit Invoke(Ast.Statement stmt)
      {
        CodeGenerator.Serializer.serializeStatement(this.writer, this.indentLevel, stmt);
        return null;
      }
    }
  }
}
}
