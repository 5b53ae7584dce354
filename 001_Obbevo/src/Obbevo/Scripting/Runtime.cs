/*
 * Defines the values a running scene is given and produces. These are the Environment it runs in,
 * the RuntimeAction union of what each step shows together with its payload records, the
 * InterpreterResult for each step, and the error codes and exceptions for runtime failures. The
 * record and union types mirror F# records and unions through CompilationMapping attributes and
 * give value equality. Environment and RuntimeAction route comparison through the F# generic
 * equality and hash helpers over their fields or payload, while the payload records compare their
 * own properties. InterpreterResult does not override equality, so two results compare by
 * reference.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Obbevo.IO;

namespace Obbevo.Scripting
{
  /// <summary>What a running scene sees: the script API (bare names and calls), the stage API (stage
  /// directions), the locals, the logic state it reads and changes, the state of the previous
  /// loop (None when there is none) and the origin stamped on every change.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class Environment : IStructuralEquatable
  {
    public readonly object callee;
    public readonly object stageApi;
    public readonly FSharpMap<string, object> localVariables;
    public readonly Logic.LogicState logicState;
    public readonly FSharpOption<Logic.LogicState> previous;
    public readonly Logic.Origin logicOrigin;

    public Environment(object callee, object stageApi, FSharpMap<string, object> localVariables,
                       Logic.LogicState logicState, FSharpOption<Logic.LogicState> previous, Logic.Origin logicOrigin)
    {
      this.callee = callee; this.stageApi = stageApi; this.localVariables = localVariables;
      this.logicState = logicState; this.previous = previous; this.logicOrigin = logicOrigin;
    }

    /// <summary>
    /// Fields fixes the order in which both Equals and GetHashCode visit the six fields. A field
    /// added to the record must also be added here, or equality ignores it. A new array is built on
    /// each call.
    /// </summary>
    object[] Fields { get { return new object[] { callee, stageApi, localVariables, logicState, previous, logicOrigin }; } }

    public bool Equals(object obj, IEqualityComparer comp)
    {
      var o = obj as Environment;
      // The comparer is passed down, so the same comparer decides equality of nested values such
      // as the locals map and the options.
      return o != null && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, Fields, o.Fields);
    }
    public int GetHashCode(IEqualityComparer comp) { return LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, Fields); }
    public override bool Equals(object obj) { return Equals(obj, LanguagePrimitives.GenericEqualityComparer); }
    public override int GetHashCode() { return GetHashCode(LanguagePrimitives.GenericEqualityComparer); }
  }

  /// <summary>A stage direction as the stage API returns it; the engine knows what to do with it.</summary>
  public interface IStageAction { }

  /// <summary>A stage action that the history log shows.</summary>
  public interface ILoggableStageAction : IStageAction { }

  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class StageAction : IEquatable<StageAction>
  {
    /// <summary>
    /// IStageAction declares no members, so whether two stage actions are equal depends entirely on
    /// the Equals of the concrete direction type.
    /// </summary>
    public IStageAction Direction { get; }
    public StageAction(IStageAction direction) { Direction = direction; }
    public bool Equals(StageAction other) { return other != null && Equals(Direction, other.Direction); }
    public override bool Equals(object obj) { return Equals(obj as StageAction); }
    /// <summary>
    /// A null direction hashes to 0, and the static Equals used above treats two null directions as
    /// equal, so the two stay consistent.
    /// </summary>
    public override int GetHashCode() { return Direction == null ? 0 : Direction.GetHashCode(); }
  }

  /// <summary>One spoken line: the speaker's id, the portrait emotion and the voice line (None when
  /// absent) and the text.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class DialogueAction : IEquatable<DialogueAction>
  {
    public string Character { get; }
    /// <summary>
    /// An F# option holds None as null, which the static object.Equals in Equals below handles, so
    /// two missing emotions or voice lines compare equal.
    /// </summary>
    public FSharpOption<string> Emotion { get; }
    public FSharpOption<string> VoiceLine { get; }
    public string Text { get; }

    public DialogueAction(string character, FSharpOption<string> emotion, FSharpOption<string> voiceLine, string text)
    {
      Character = character; Emotion = emotion; VoiceLine = voiceLine; Text = text;
    }
    public bool Equals(DialogueAction o)
    {
      return o != null && Character == o.Character && Equals(Emotion, o.Emotion) && Equals(VoiceLine, o.VoiceLine) && Text == o.Text;
    }
    public override bool Equals(object obj) { return Equals(obj as DialogueAction); }
    /// <summary>
    /// HashCode.Combine uses the same four values that Equals compares, so equal dialogue lines
    /// always get equal hashes.
    /// </summary>
    public override int GetHashCode() { return HashCode.Combine(Character, Emotion, VoiceLine, Text); }
  }

  /// <summary>A notice shown in the dialogue box without a speaker.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class AlertAction : IEquatable<AlertAction>
  {
    public string Text { get; }
    public AlertAction(string text) { Text = text; }
    public bool Equals(AlertAction other) { return other != null && Text == other.Text; }
    public override bool Equals(object obj) { return Equals(obj as AlertAction); }
    public override int GetHashCode() { return Text == null ? 0 : Text.GetHashCode(); }
  }

  /// <summary>Logic changes of one predicate, shown together as one notice.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class GroupedLiterals : IEquatable<GroupedLiterals>
  {
    public Predicate Predicate { get; }
    /// <summary>
    /// The literals are held in an array, so equality cannot rely on the default reference
    /// comparison; Equals compares the array element by element.
    /// </summary>
    public GroundLiteral[] Literals { get; }
    public GroupedLiterals(Predicate predicate, GroundLiteral[] literals) { Predicate = predicate; Literals = literals; }
    public bool Equals(GroupedLiterals o)
    {
      // GenericEqualityERIntrinsic compares the arrays structurally, so two groups built from
      // separate arrays with equal literals in the same order are equal.
      return o != null && Equals(Predicate, o.Predicate) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(Literals, o.Literals);
    }
    public override bool Equals(object obj) { return Equals(obj as GroupedLiterals); }
    public override int GetHashCode() { return LanguagePrimitives.HashCompare.GenericHashIntrinsic(new object[] { Predicate, Literals }); }
  }

  /// <summary>What one step of a scene shows: nothing, a stage direction, a line of dialogue, an
  /// alert, or a notice of logic changes.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public abstract partial class RuntimeAction : IEquatable<RuntimeAction>, IStructuralEquatable
  {
    /// <summary>
    /// These values must match the case numbers in the UnionCase and Field attributes below and the
    /// order that Tag reports.
    /// </summary>
    public static class Tags
    {
      public const int Nothing = 0;
      public const int Stage = 1;
      public const int Dialogue = 2;
      public const int Alert = 3;
      public const int LogicChange = 4;
    }

    /// <summary>
    /// The internal constructor keeps the set of cases closed, so only the nested classes in this
    /// assembly derive from it.
    /// </summary>
    internal RuntimeAction() { }

    /// <summary>
    /// Nothing carries no data, so one shared instance serves every use. IsNothing tests the type
    /// rather than this reference.
    /// </summary>
    static readonly RuntimeAction _unique_Nothing = new _Nothing();
    public static RuntimeAction Nothing { [CompilationMapping(SourceConstructFlags.UnionCase, 0)] get { return _unique_Nothing; } }
    [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
    public static RuntimeAction NewStage(StageAction item) { return new Stage(item); }
    [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
    public static RuntimeAction NewDialogue(DialogueAction item) { return new Dialogue(item); }
    [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
    public static RuntimeAction NewAlert(AlertAction item) { return new Alert(item); }
    [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
    public static RuntimeAction NewLogicChange(GroupedLiterals[] item) { return new LogicChange(item); }

    public int Tag
    {
      get
      {
        // Any instance that is none of the four data cases is reported as Nothing.
        return this is Stage ? Tags.Stage : this is Dialogue ? Tags.Dialogue : this is Alert ? Tags.Alert
             : this is LogicChange ? Tags.LogicChange : Tags.Nothing;
      }
    }
    public bool IsNothing { get { return this is _Nothing; } }
    public bool IsStage { get { return this is Stage; } }
    public bool IsDialogue { get { return this is Dialogue; } }
    public bool IsAlert { get { return this is Alert; } }
    public bool IsLogicChange { get { return this is LogicChange; } }
    /// <summary>
    /// The As accessors cast without checking, so calling one on the wrong case throws
    /// InvalidCastException; test Tag or the matching Is property first.
    /// </summary>
    public StageAction AsStage { get { return ((Stage)this).item; } }
    public DialogueAction AsDialogue { get { return ((Dialogue)this).item; } }
    public AlertAction AsAlert { get { return ((Alert)this).item; } }
    public GroupedLiterals[] AsLogicChange { get { return ((LogicChange)this).item; } }

    [Serializable]
    public sealed class _Nothing : RuntimeAction { internal _Nothing() { } }

    [Serializable]
    public sealed class Stage : RuntimeAction
    {
      internal readonly StageAction item;
      internal Stage(StageAction item) { this.item = item; }
      [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
      public StageAction Item { get { return item; } }
    }

    [Serializable]
    public sealed class Dialogue : RuntimeAction
    {
      internal readonly DialogueAction item;
      internal Dialogue(DialogueAction item) { this.item = item; }
      [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
      public DialogueAction Item { get { return item; } }
    }

    [Serializable]
    public sealed class Alert : RuntimeAction
    {
      internal readonly AlertAction item;
      internal Alert(AlertAction item) { this.item = item; }
      [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
      public AlertAction Item { get { return item; } }
    }

    [Serializable]
    public sealed class LogicChange : RuntimeAction
    {
      internal readonly GroupedLiterals[] item;
      internal LogicChange(GroupedLiterals[] item) { this.item = item; }
      [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
      public GroupedLiterals[] Item { get { return item; } }
    }

    /// <summary>
    /// Payload is null for Nothing, so two Nothing values compare equal and are told apart from
    /// every other case by Tag alone.
    /// </summary>
    object Payload
    {
      get
      {
        switch (Tag)
        {
          case Tags.Stage: return AsStage;
          case Tags.Dialogue: return AsDialogue;
          case Tags.Alert: return AsAlert;
          case Tags.LogicChange: return AsLogicChange;
          default: return null;
        }
      }
    }

    public bool Equals(object obj, IEqualityComparer comp)
    {
      var o = obj as RuntimeAction;
      // Tag is compared first, so two different cases are never equal just because their payloads
      // match.
      return o != null && Tag == o.Tag && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, Payload, o.Payload);
    }
    public int GetHashCode(IEqualityComparer comp)
    {
      // Multiplying the tag by 31 mixes the case into the hash, so for example an Alert and a
      // Stage whose payloads hash alike still tend to get different hashes.
      return Tag * 31 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, Payload);
    }
    public bool Equals(RuntimeAction other) { return Equals(other, LanguagePrimitives.GenericEqualityComparer); }
    public override bool Equals(object obj) { return Equals(obj, LanguagePrimitives.GenericEqualityComparer); }
    public override int GetHashCode() { return GetHashCode(LanguagePrimitives.GenericEqualityComparer); }
  }

  /// <summary>One step of a run scene: its action, the indices of the earlier results it waits
  /// for, and the logic changes made since the previous step.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class InterpreterResult
  {
    public RuntimeAction Action { get; }
    public int[] Blocks { get; }
    public GroundLiteral[] LogicChanges { get; }

    /// <summary>
    /// The arrays are stored as given, not copied, so a caller that later changes one also changes
    /// this result.
    /// </summary>
    public InterpreterResult(RuntimeAction action, int[] blocks, GroundLiteral[] logicChanges)
    {
      Action = action; Blocks = blocks; LogicChanges = logicChanges;
    }
  }

  /// <summary>Codes of errors raised while a scene runs (4001 is the internal simulator error).</summary>
  public enum ErrorCode
  {
    /// <summary>
    /// The codes are written out explicitly, so reordering or inserting members never changes an
    /// existing number.
    /// </summary>
    IllegalLabel = 4002,
    UnknownLabel = 4003,
    ExternalGetterException = 4004,
    ExternalMemberNotFound = 4005,
    TypeMismatch = 4006,
    InvalidExpression = 4007,
    IllegalStatement = 4008,
    InvalidAssignmentLHS = 4009,
  }

  /// <summary>An error raised while a scene runs.</summary>
  [Serializable]
  public class RuntimeError : ScriptingError
  {
    /// <summary>
    /// The code is taken as an int, so ErrorCode members must be cast by the caller, and codes
    /// outside the enum such as 4001 can be passed as well. The constructor fills the inherited
    /// ScriptingError fields directly, giving every error the subtype "runtime" and Error severity.
    /// </summary>
    public RuntimeError(int code, TextLocation location, string errorMessage, Exception innerException)
    {
      this.subtype = "runtime";
      this.severity = Severity.Error;
      this.code = code;
      this.location = location;
      this.errorMessage = errorMessage;
      this.InnerException = innerException;
    }
  }

  /// <summary>Carries a scripting error out of the typechecker or the interpreter.</summary>
  [Serializable]
  public class ScriptingException : Exception
  {
    public ScriptingError Error { get; }
    /// <summary>
    /// The message and the inner exception come from the error itself, so code that catches this
    /// and reads Message or InnerException sees the same text and cause as the ScriptingError.
    /// </summary>
    public ScriptingException(ScriptingError error) : base(error.FullMessage, error.InnerException) { Error = error; }
  }
}
