/*
 * Static helpers and small F# function objects that the game's serialization and logic code pass
 * around as values. The comparison methods order LeadLineCheckData, TimelineEvent and TimelineItem
 * field by field. Each comes in a default form that uses F#'s generic comparer and a With form
 * that takes the caller's IComparer. Lead line checks are built by LeadCheckDataBuilder, which
 * calls CreateLeadLineCheckData once per line; that method asks IndexOfLeadAtom for three atom
 * indices through the three atom factory closures. Parser and formatter closures turn JSON into
 * InterpreterResult values and ids and back again, using the keys action, blocks and changes on
 * both sides. The remaining closures filter literals, history entries and characters, or wrap
 * curried string functions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Obbevo;
using Obbevo.Scripting;
using Elsinore.Game;
using static Obbevo.IO.Json;

namespace Serialization {
/// <summary>
/// Holds only internal static methods and nested closure classes; it keeps no state of its own.
/// </summary>
internal static class LogicHelpers {
    /// <summary>
    /// A stage action may start only if slot i has not started and every index in action.Blocks is
    /// marked done. An empty Blocks array needs nothing else, so a not-yet-started action is ready at
    /// once. Each Blocks entry must be a valid index into isDone.
    /// </summary>
    internal static bool IsStageReady(Elsinore.Game.StageDirector x, int i, Obbevo.Scripting.InterpreterResult action) {
        // A started slot is never ready again, whatever its blocks say. Because this check runs
        // first, isDone is not read at all for a slot that has already started.
        if (x.isStarted[i]) {
            return false;
        }
        int[] blocks = action.Blocks;
        for (int index = 0; index < blocks.Length; index = index + 1) {
            // blocks holds indices into isDone, and an index outside that array throws
            // IndexOutOfRangeException rather than counting as not done. Example: Blocks [0, 2]
            // with isDone [true, false, true] passes both checks and the method returns true.
            if (!x.isDone[blocks[index]]) {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Orders by ActivatedIndex, then ObsolescedIndex, then ActivationCondition, then ObsolescenceCondition. The first non-zero result wins.
    /// CompareLeadLineCheckWith must keep the same field order, or sorting with and without a
    /// comparer will disagree.
    /// </summary>
    internal static int CompareLeadLineCheck(Elsinore.Game.LeadLineCheckData @this, Elsinore.Game.LeadLineCheckData obj, Microsoft.FSharp.Core.Unit unitVar) {
        // F#'s generic comparer, used structurally for the two condition fields.
        IComparer comparer = LanguagePrimitives.GenericComparer;
        // Example: ActivatedIndex 3 against 5 gives a negative result here, and nothing after this
        // line is compared.
        int result = @this.ActivatedIndex.CompareTo(obj.ActivatedIndex);
        if (result != 0) {
            return result;
        }
        result = @this.ObsolescedIndex.CompareTo(obj.ObsolescedIndex);
        if (result != 0) {
            return result;
        }
        // ActivationCondition and ObsolescenceCondition compare structurally through the comparer. ActivatedIndex and ObsolescedIndex use their own
        // CompareTo.
        result = @this.ActivationCondition.CompareTo((object)obj.ActivationCondition, comparer);
        if (result != 0) {
            return result;
        }
        return @this.ObsolescenceCondition.CompareTo((object)obj.ObsolescenceCondition, comparer);
    }
    /// <summary>
    /// Same field order as CompareLeadLineCheck, but the caller's comparer replaces the generic one
    /// for ActivationCondition and ObsolescenceCondition.
    /// </summary>
    internal static int CompareLeadLineCheckWith(IComparer comp, Elsinore.Game.LeadLineCheckData @this, Elsinore.Game.LeadLineCheckData objTemp, Microsoft.FSharp.Core.Unit unitVar) {
        // ActivatedIndex and ObsolescedIndex ignore comp and use plain CompareTo, so a custom
        // comparer only changes the outcome when both indices tie.
        int result = @this.ActivatedIndex.CompareTo(objTemp.ActivatedIndex);
        if (result != 0) {
            return result;
        }
        result = @this.ObsolescedIndex.CompareTo(objTemp.ObsolescedIndex);
        if (result != 0) {
            return result;
        }
        result = @this.ActivationCondition.CompareTo((object)objTemp.ActivationCondition, comp);
        if (result != 0) {
            return result;
        }
        return @this.ObsolescenceCondition.CompareTo((object)objTemp.ObsolescenceCondition, comp);
    }
    /// <summary>
    /// Turns a lead line into its position in the logic domain. atomfn is curried over three
    /// arguments, and InvokeFast applies all three in one call instead of building the two partial
    /// functions in between. Which kind of atom is looked up depends only on the factory passed as
    /// atomfn.
    /// </summary>
    internal static int IndexOfLeadAtom(Elsinore.Game.LeadUpdater @this, Elsinore.Game.LeadType typ, Elsinore.Game.Lead lead, Elsinore.Game.LeadLine line, FSharpFunc<LeadType, FSharpFunc<string, FSharpFunc<string, GroundAtom>>> atomfn) {
        Elsinore.Game.LeadUpdater updater = @this;
        // The atom is built from the lead type, lead.Id and line.Id, and then looked up in the
        // logic domain. A missing atom gives whatever IndexOfAtom returns for it.
        return updater.logic.domain.IndexOfAtom(FSharpFunc<Elsinore.Game.LeadType, string>.InvokeFast<string, Obbevo.GroundAtom>(atomfn, typ, lead.Id, line.Id));
    }
    /// <summary>
    /// Builds the check data for one line of one lead. The three atom lookups each create a fresh
    /// factory object and query the domain separately. getCnf is invoked twice, once for
    /// ActivationCondition and once for ObsolescenceCondition.
    /// </summary>
    internal static Elsinore.Game.LeadLineCheckData CreateLeadLineCheckData(Elsinore.Game.LeadUpdater @this, Elsinore.Game.LeadType typ, FSharpFunc<Obbevo.Scripting.Ast.Expression, CompiledCnf> getCnf, Elsinore.Game.Lead lead, Elsinore.Game.LeadLine line) {
        Elsinore.Game.LeadUpdater updater = @this;
        // The constructor arguments go in a fixed order: activated, obsolete and active atom
        // indices, then the compiled CNFs of ActivationCondition and ObsolescenceCondition. Swapping two factories here silently
        // swaps the meaning of those fields.
        return new Elsinore.Game.LeadLineCheckData(IndexOfLeadAtom(updater, typ, lead, line, new LogicHelpers.LeadActivatedAtomFactory()), IndexOfLeadAtom(updater, typ, lead, line, new LogicHelpers.LeadObsoleteAtomFactory()), IndexOfLeadAtom(updater, typ, lead, line, new LogicHelpers.LeadActiveAtomFactory()), getCnf.Invoke(line.ActivationCondition), getCnf.Invoke(line.ObsolescenceCondition));
    }
    /// <summary>
    /// Orders timeline events by bmj, then bmk, then bml, then the CharacterId array bmm, and the
    /// first non-zero result wins. bmj goes through the generic comparer, while bmk and bml use
    /// their own CompareTo. CompareTimelineEventWith keeps the same field order.
    /// </summary>
    internal static int CompareTimelineEvent(TimelineEvent @this, TimelineEvent obj, Microsoft.FSharp.Core.Unit unitVar) {
        IComparer comparer = LanguagePrimitives.GenericComparer;
        int result = @this.bmj.CompareTo((object)obj.bmj, comparer);
        if (result != 0) {
            return result;
        }
        result = @this.bmk.CompareTo(obj.bmk);
        if (result != 0) {
            return result;
        }
        result = @this.bml.CompareTo(obj.bml);
        if (result != 0) {
            return result;
        }
        // The arrays are compared by F# generic comparison, so their contents decide the result,
        // not their references.
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<CharacterId[]>(LanguagePrimitives.GenericComparer, @this.bmm, obj.bmm);
    }
    /// <summary>
    /// Same order as CompareTimelineEvent. comp replaces the generic comparer for bmj and bmm,
    /// while bmk and bml still use their own CompareTo.
    /// </summary>
    internal static int CompareTimelineEventWith(IComparer comp, TimelineEvent @this, TimelineEvent objTemp, Microsoft.FSharp.Core.Unit unitVar) {
        int result = @this.bmj.CompareTo((object)objTemp.bmj, comp);
        if (result != 0) {
            return result;
        }
        result = @this.bmk.CompareTo(objTemp.bmk);
        if (result != 0) {
            return result;
        }
        result = @this.bml.CompareTo(objTemp.bml);
        if (result != 0) {
            return result;
        }
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<CharacterId[]>(comp, @this.bmm, objTemp.bmm);
    }
    /// <summary>
    /// Orders timeline items by the SceneId array sceneIds first, then startTick, endTick and died.
    /// Example: two items with equal sceneIds and startTick 5 against 7 return a negative value at
    /// the startTick step, and endTick and died are never read.
    /// </summary>
    internal static int CompareTimelineItem(TimelineItem @this, TimelineItem obj, Microsoft.FSharp.Core.Unit unitVar) {
        int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<SceneId[]>(LanguagePrimitives.GenericComparer, @this.sceneIds, obj.sceneIds);
        if (result != 0) {
            return result;
        }
        result = @this.startTick.CompareTo(obj.startTick);
        if (result != 0) {
            return result;
        }
        result = @this.endTick.CompareTo(obj.endTick);
        if (result != 0) {
            return result;
        }
        return @this.died.CompareTo(obj.died);
    }
    /// <summary>
    /// Matches CompareTimelineItem field for field. comp is used only for the sceneIds arrays, and
    /// the three later fields use their own CompareTo.
    /// </summary>
    internal static int CompareTimelineItemWith(IComparer comp, TimelineItem @this, TimelineItem objTemp, Microsoft.FSharp.Core.Unit unitVar) {
        int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<SceneId[]>(comp, @this.sceneIds, objTemp.sceneIds);
        if (result != 0) {
            return result;
        }
        result = @this.startTick.CompareTo(objTemp.startTick);
        if (result != 0) {
            return result;
        }
        result = @this.endTick.CompareTo(objTemp.endTick);
        if (result != 0) {
            return result;
        }
        return @this.died.CompareTo(objTemp.died);
    }
    /// <summary>
    /// Predicate on interpreter results that looks only at the tag of result.Action. Tags 1 and 4
    /// give false and every other tag gives true. For example, an action with tag 2 returns true,
    /// and the result's Blocks and LogicChanges play no part.
    /// </summary>
    [System.Serializable]
    internal sealed class IsTerminalResult : FSharpFunc<Obbevo.Scripting.InterpreterResult, bool> {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal IsTerminalResult() {
        }
        public override bool Invoke(Obbevo.Scripting.InterpreterResult result) {
            switch (result.Action.Tag) {
            case 1:
            case 4:
                return false;
            default:
                return true;
            }
        }
    }
    /// <summary>
    /// Two-argument closure that turns a group index i and its literal groups into a new
    /// InterpreterResult. The result has a LogicChange action and an empty literal change array. It
    /// blocks on everything in lastBlocking plus one extra index derived from i.
    /// </summary>
    [System.Serializable]
    internal sealed class ResultBuilder : OptimizedClosures.FSharpFunc<int, GroupedLiterals[], InterpreterResult> {
        /// <summary>
        /// Only its Length is read, to place the extra blocking index after the original results.
        /// </summary>
        public InterpreterResult[] origResults;
        public int[] lastBlocking;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal ResultBuilder(InterpreterResult[] origResults, int[] lastBlocking) {
            this.origResults = origResults;
            this.lastBlocking = lastBlocking;
        }
        public override InterpreterResult Invoke(int i, GroupedLiterals[] groups) {
            // Append returns a new array, so the shared lastBlocking is never changed across
            // calls. Example: origResults of length 3, lastBlocking [0, 1] and i = 1 give Blocks
            // [0, 1, 3]. With i = 0 the result is [0, 1, 2], which points at the last original
            // result.
            return new InterpreterResult(RuntimeAction.NewLogicChange(groups), ArrayModule.Append<int>(lastBlocking, new int[]{origResults.Length + i - 1}), new GroundLiteral[0]);
        }
    }
    /// <summary>
    /// Predicate that keeps a literal only when Model.shouldShowLiteralToPlayer allows it under the
    /// captured text mapping data.
    /// </summary>
    [System.Serializable]
    internal sealed class VisibleLiteralFilter : FSharpFunc<GroundLiteral, bool> {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Elsinore.Game.TextMappingData tmdata;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal VisibleLiteralFilter(Elsinore.Game.TextMappingData tmdata) {
            this.tmdata = tmdata;
        }
        public override bool Invoke(GroundLiteral x) {
            return Elsinore.Game.Model.shouldShowLiteralToPlayer(tmdata, x);
        }
    }
    /// <summary>
    /// Chooser over character and CNF pairs. It reads only Item1 and keeps the character when the
    /// captured schedule places that character at the captured event; the GroundCnf is not
    /// consulted.
    /// </summary>
    [System.Serializable]
    internal sealed class SceneCharacterFilter : FSharpFunc<System.Tuple<CharacterId, GroundCnf>, FSharpOption<CharacterId>> {
        public Elsinore.Game.Scheduler.ScheduleState schedule;
        public Elsinore.Game.Scheduler.EventInfo ScheduledEvent;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal SceneCharacterFilter(Elsinore.Game.Scheduler.ScheduleState schedule, Elsinore.Game.Scheduler.EventInfo scheduledEvent) {
            this.schedule = schedule;
            this.ScheduledEvent = scheduledEvent;
        }
        public override FSharpOption<CharacterId> Invoke(System.Tuple<CharacterId, GroundCnf> entry) {
            CharacterId character = entry.Item1;
            if (schedule.IsCharacterAtEvent(ScheduledEvent, character)) {
                return FSharpOption<CharacterId>.Some(character);
            }
            // A null FSharpOption is F#'s None.
            return null;
        }
    }
    /// <summary>
    /// Adapts a .NET Func delegate to an F# function so it can be handed to RuntimeAction.Parse.
    /// </summary>
    [System.Serializable]
    internal sealed class StageDirectionParser<TStageAction> : FSharpFunc<JsonValue, TStageAction> where TStageAction : IStageAction {
        public Func<JsonValue, TStageAction> parseStageDirection;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal StageDirectionParser(Func<JsonValue, TStageAction> parseStageDirection) {
            this.parseStageDirection = parseStageDirection;
        }
        public override TStageAction Invoke(JsonValue j) {
            return parseStageDirection.Invoke(j);
        }
    }
    /// <summary>
    /// Parses one JSON value into a RuntimeAction, passing the shared ActionTable and
    /// DirectionParser along unchanged.
    /// </summary>
    [System.Serializable]
    internal sealed class RuntimeActionParser<TStageAction> : FSharpFunc<JsonValue, RuntimeAction> where TStageAction : IStageAction {
        public Dictionary<object, JsonValue> ActionTable;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<JsonValue, TStageAction> DirectionParser;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal RuntimeActionParser(Dictionary<object, JsonValue> actionTable, FSharpFunc<JsonValue, TStageAction> directionParser) {
            this.ActionTable = actionTable;
            this.DirectionParser = directionParser;
        }
        public override RuntimeAction Invoke(JsonValue json) {
            return RuntimeAction.Parse<TStageAction>(ActionTable, DirectionParser, json);
        }
    }
    /// <summary>
    /// Reads a JSON value as an int with Json.asInt. InterpreterResultParser uses it for the blocks
    /// array.
    /// </summary>
    [System.Serializable]
    internal sealed class IntJsonParser : FSharpFunc<JsonValue, int> {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal IntJsonParser() {
        }
        public override int Invoke(JsonValue j) {
            return Obbevo.IO.Json.asInt(j);
        }
    }
    /// <summary>
    /// Reads a JSON string and hands its text to the fast ground logic parser to get a literal.
    /// InterpreterResultParser uses it for the changes array.
    /// </summary>
    [System.Serializable]
    internal sealed class LiteralJsonParser : FSharpFunc<JsonValue, GroundLiteral> {
        public Parser.FastGroundLogicParser logicParser;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal LiteralJsonParser(Parser.FastGroundLogicParser logicParser) {
            this.logicParser = logicParser;
        }
        public override GroundLiteral Invoke(JsonValue x) {
            return logicParser.ParseLiteral(Obbevo.IO.Json.asString(x));
        }
    }
    /// <summary>
    /// Reads one InterpreterResult from a JSON object with the keys action, blocks and changes, the
    /// same keys InterpreterResultFormatter writes.
    /// </summary>
    [System.Serializable]
    internal sealed class InterpreterResultParser<TStageAction> : FSharpFunc<JsonValue, InterpreterResult> where TStageAction : IStageAction {
        public Dictionary<object, JsonValue> JsonTable;
        public Func<JsonValue, TStageAction> parseStageDirection;
        public Parser.FastGroundLogicParser logicParser;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal InterpreterResultParser(Dictionary<object, JsonValue> jsonTable, Func<JsonValue, TStageAction> parseStageDirection, Parser.FastGroundLogicParser logicParser) {
            this.JsonTable = jsonTable;
            this.parseStageDirection = parseStageDirection;
            this.logicParser = logicParser;
        }
        public override InterpreterResult Invoke(JsonValue j) {
            // Wraps the Func in an F# function on every call, and the wrapper keeps no state of
            // its own.
            FSharpFunc<JsonValue, TStageAction> directionParser = new LogicHelpers.StageDirectionParser<TStageAction>(parseStageDirection);
            // The three loaders fill the InterpreterResult constructor in the order action,
            // blocks, changes. JsonTable is passed to each loader and to the action parser.
            return new InterpreterResult(JsonLoad.jload<RuntimeAction>(JsonTable, j, "action", new LogicHelpers.RuntimeActionParser<TStageAction>(JsonTable, directionParser)), JsonLoad.jloadArray<int>(JsonTable, j, "blocks", new LogicHelpers.IntJsonParser()), JsonLoad.jloadArray<GroundLiteral>(JsonTable, j, "changes", new LogicHelpers.LiteralJsonParser(logicParser)));
        }
    }
    /// <summary>
    /// Reads a JSON string as a SceneId. string.Intern makes equal names share one string instance,
    /// so repeated ids do not each keep their own copy.
    /// </summary>
    [System.Serializable]
    internal sealed class SceneIdParser : FSharpFunc<JsonValue, SceneId> {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal SceneIdParser() {
        }
        public override Elsinore.Game.SceneId Invoke(JsonValue x) {
            return new Elsinore.Game.SceneId(string.Intern(Obbevo.IO.Json.asString(x)));
        }
    }
    /// <summary>
    /// Delegates to SceneRunType.Parse with the JSON value as it is.
    /// </summary>
    [System.Serializable]
    internal sealed class SceneRunTypeParser : FSharpFunc<JsonValue, SceneRunType> {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal SceneRunTypeParser() {
        }
        public override Elsinore.Game.SceneRunType Invoke(JsonValue json) {
            return SceneRunType.Parse(json);
        }
    }
    /// <summary>
    /// Same pattern as SceneIdParser: the string is interned before it is wrapped in a PEventId.
    /// </summary>
    [System.Serializable]
    internal sealed class PEventIdParser : FSharpFunc<JsonValue, PEventId> {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal PEventIdParser() {
        }
        public override PEventId Invoke(JsonValue x) {
            return new PEventId(string.Intern(Obbevo.IO.Json.asString(x)));
        }
    }
    /// <summary>
    /// Reads a JSON string, interns it and wraps it as a CharacterId. CharacterIdFormatter writes
    /// the Name back as a JSON string.
    /// </summary>
    [System.Serializable]
    internal sealed class CharacterIdParser : FSharpFunc<JsonValue, CharacterId> {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal CharacterIdParser() {
        }
        public override CharacterId Invoke(JsonValue x) {
            return new CharacterId(string.Intern(Obbevo.IO.Json.asString(x)));
        }
    }
    /// <summary>
    /// Reads a JSON value as a bool with Json.asBool.
    /// </summary>
    [System.Serializable]
    internal sealed class BoolJsonParser : FSharpFunc<JsonValue, bool> {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal BoolJsonParser() {
        }
        public override bool Invoke(JsonValue j) {
            return Obbevo.IO.Json.asBool(j);
        }
    }
    /// <summary>
    /// Performs the same asBool conversion as BoolJsonParser.
    /// </summary>
    [System.Serializable]
    internal sealed class FlagJsonParser : FSharpFunc<JsonValue, bool> {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal FlagJsonParser() {
        }
        public override bool Invoke(JsonValue j) {
            return Obbevo.IO.Json.asBool(j);
        }
    }
    /// <summary>
    /// Reads an int through JsonLoad.asIntM, not through Json.asInt as IntJsonParser does.
    /// </summary>
    [System.Serializable]
    internal sealed class MaybeIntJsonParser : FSharpFunc<JsonValue, int> {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal MaybeIntJsonParser() {
        }
        public override int Invoke(JsonValue j) {
            return Obbevo.Scripting.JsonLoad.asIntM(j);
        }
    }
    /// <summary>
    /// Adapts the formatStageDirection delegate to the IStageAction function that
    /// RuntimeAction.ToJson takes. The action is passed on as object.
    /// </summary>
    [System.Serializable]
    internal sealed class StageDirectionFormatter : FSharpFunc<IStageAction, JsonValue> {
        public Func<object, JsonValue> formatStageDirection;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal StageDirectionFormatter(Func<object, JsonValue> formatStageDirection) {
            this.formatStageDirection = formatStageDirection;
        }
        public override JsonValue Invoke(IStageAction x) {
            return formatStageDirection.Invoke((object)x);
        }
    }
    /// <summary>
    /// Writes an int as a JSON int. InterpreterResultFormatter uses it for blocks.
    /// </summary>
    [System.Serializable]
    internal sealed class IntJsonFormatter : FSharpFunc<int, JsonValue> {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal IntJsonFormatter() {
        }
        public override JsonValue Invoke(int value) {
            return JsonValue.NewInt(value);
        }
    }
    /// <summary>
    /// Writes a literal as a JSON string holding the text from Parser.LiteralGToString.
    /// LiteralJsonParser reads the changes array in this shape.
    /// </summary>
    [System.Serializable]
    internal sealed class LiteralJsonFormatter : FSharpFunc<GroundLiteral, JsonValue> {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal LiteralJsonFormatter() {
        }
        public override JsonValue Invoke(GroundLiteral x) {
            return JsonValue.NewString(Parser.LiteralGToString(x));
        }
    }
    /// <summary>
    /// Writes an InterpreterResult as a JSON object with three fields.
    /// </summary>
    [System.Serializable]
    internal sealed class InterpreterResultFormatter : FSharpFunc<InterpreterResult, JsonValue> {
        public Func<object, JsonValue> formatStageDirection;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal InterpreterResultFormatter(Func<object, JsonValue> formatStageDirection) {
            this.formatStageDirection = formatStageDirection;
        }
        public override JsonValue Invoke(InterpreterResult ir) {
            // The list is built from nested Cons calls, so the fields come out in the order
            // action, blocks, changes. These keys must stay equal to the ones
            // InterpreterResultParser reads, or the parser will look under keys the object does
            // not have.
            FSharpList<System.Tuple<string, JsonValue>> fields = FSharpList<System.Tuple<string, JsonValue>>.Cons(new System.Tuple<string, JsonValue>("action", ir.Action.ToJson(new LogicHelpers.StageDirectionFormatter(formatStageDirection))), FSharpList<System.Tuple<string, JsonValue>>.Cons(new System.Tuple<string, JsonValue>("blocks", JsonLoad.jArrayFromArray<int>(new LogicHelpers.IntJsonFormatter(), ir.Blocks)), FSharpList<System.Tuple<string, JsonValue>>.Cons(new System.Tuple<string, JsonValue>("changes", JsonLoad.jArrayFromArray<GroundLiteral>(new LogicHelpers.LiteralJsonFormatter(), ir.LogicChanges)), FSharpList<System.Tuple<string, JsonValue>>.Empty)));
            return JsonValue.NewObject(JObject.ofList(fields));
        }
    }
    /// <summary>
    /// Writes a CharacterId as a JSON string of its Name.
    /// </summary>
    [System.Serializable]
    internal sealed class CharacterIdFormatter : FSharpFunc<CharacterId, JsonValue> {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal CharacterIdFormatter() {
        }
        public override JsonValue Invoke(CharacterId x) {
            return JsonValue.NewString(x.Name);
        }
    }
    /// <summary>
    /// Writes a bool as a JSON bool.
    /// </summary>
    [System.Serializable]
    internal sealed class BoolJsonFormatter : FSharpFunc<bool, JsonValue> {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal BoolJsonFormatter() {
        }
        public override JsonValue Invoke(bool value) {
            return JsonValue.NewBool(value);
        }
    }
    /// <summary>
    /// Gives the same output as BoolJsonFormatter.
    /// </summary>
    [System.Serializable]
    internal sealed class FlagJsonFormatter : FSharpFunc<bool, JsonValue> {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal FlagJsonFormatter() {
        }
        public override JsonValue Invoke(bool value) {
            return JsonValue.NewBool(value);
        }
    }
    /// <summary>
    /// Compiles a ground CNF against the captured logic domain with LogicDomain.CompileCnf.
    /// </summary>
    [System.Serializable]
    internal sealed class CnfCompiler : FSharpFunc<GroundCnf, CompiledCnf> {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Obbevo.Logic.LogicDomain objectArg;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal CnfCompiler(Obbevo.Logic.LogicDomain objectArg) {
            this.objectArg = objectArg;
        }
        public override CompiledCnf Invoke(GroundCnf cnf) {
            return objectArg.CompileCnf(cnf);
        }
    }
    /// <summary>
    /// Composes two steps: CompilerUtilities.extractCnf turns an expression into a ground CNF, and
    /// func2 compiles it. Its type matches the getCnf parameter of CreateLeadLineCheckData.
    /// </summary>
    [System.Serializable]
    internal sealed class ExpressionCnfCompiler : FSharpFunc<Obbevo.Scripting.Ast.Expression, CompiledCnf> {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<GroundCnf, CompiledCnf> func2;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal ExpressionCnfCompiler(FSharpFunc<GroundCnf, CompiledCnf> func2) {
            this.func2 = func2;
        }
        public override CompiledCnf Invoke(Obbevo.Scripting.Ast.Expression x) {
            return func2.Invoke(Elsinore.Game.CompilerUtilities.extractCnf(x));
        }
    }
    /// <summary>
    /// Curried three-argument factory for the lead-activated atom of a lead type, lead id and line
    /// id. IndexOfLeadAtom uses it for the first constructor argument of LeadLineCheckData.
    /// </summary>
    [System.Serializable]
    internal sealed class LeadActivatedAtomFactory : OptimizedClosures.FSharpFunc<LeadType, string, string, GroundAtom> {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal LeadActivatedAtomFactory() {
        }
        public override GroundAtom Invoke(LeadType typ, string lead, string line) {
            return Elsinore.Game.Model.Atom.LeadActivated(typ, lead, line);
        }
    }
    /// <summary>
    /// Builds the atom from Model.Atom.LeadObsolesced. It supplies the second index of
    /// LeadLineCheckData.
    /// </summary>
    [System.Serializable]
    internal sealed class LeadObsoleteAtomFactory : OptimizedClosures.FSharpFunc<LeadType, string, string, GroundAtom> {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal LeadObsoleteAtomFactory() {
        }
        public override GroundAtom Invoke(LeadType typ, string lead, string line) {
            return Elsinore.Game.Model.Atom.LeadObsolesced(typ, lead, line);
        }
    }
    /// <summary>
    /// Builds the atom from Model.Atom.LeadActive. It supplies the third index of
    /// LeadLineCheckData.
    /// </summary>
    [System.Serializable]
    internal sealed class LeadActiveAtomFactory : OptimizedClosures.FSharpFunc<LeadType, string, string, GroundAtom> {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal LeadActiveAtomFactory() {
        }
        public override GroundAtom Invoke(LeadType typ, string lead, string line) {
            return Elsinore.Game.Model.Atom.LeadActive(typ, lead, line);
        }
    }
    /// <summary>
    /// Maps one lead to an array of check data, with one entry per line in the order of lead.Lines.
    /// It declares no constructor of its own, so its three public fields must be assigned before
    /// Invoke runs; they are read on every call.
    /// </summary>
    [System.Serializable]
    internal sealed class LeadCheckDataBuilder : FSharpFunc<Lead, LeadLineCheckData[]> {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public LeadUpdater @this;
        public Elsinore.Game.LeadType LeadType;
        public FSharpFunc<Obbevo.Scripting.Ast.Expression, CompiledCnf> getCnf;
        public override Elsinore.Game.LeadLineCheckData[] Invoke(Lead lead) {
            LeadLine[] lines = lead.Lines;
            // A null Lines array throws ArgumentNullException with the parameter name array. An
            // empty one yields an empty result.
            if (lines == null) {
                throw new System.ArgumentNullException("array");
            }
            Elsinore.Game.LeadLineCheckData[] checks = new Elsinore.Game.LeadLineCheckData[lines.Length];
            for (int index = 0; index < checks.Length; index = index + 1) {
                checks[index] = LogicHelpers.CreateLeadLineCheckData(this.@this, LeadType, getCnf, lead, lines[index]);
            }
            return checks;
        }
    }
    /// <summary>
    /// Innermost wrapper of a curried string function. It passes the text to Inner and returns
    /// Inner's result unchanged.
    /// </summary>
    [System.Serializable]
    internal sealed class ChainedStringTransform : FSharpFunc<string, string> {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<string, string> Inner;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal ChainedStringTransform(FSharpFunc<string, string> inner) {
            this.Inner = inner;
        }
        public override string Invoke(string text) {
            return Inner.Invoke(text);
        }
    }
    /// <summary>
    /// Middle wrapper: applies Inner to the first string and wraps the partial function it returns
    /// in a ChainedStringTransform.
    /// </summary>
    [System.Serializable]
    internal sealed class StringPairTransform : FSharpFunc<string, FSharpFunc<string, string>> {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<string, FSharpFunc<string, string>> Inner;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal StringPairTransform(FSharpFunc<string, FSharpFunc<string, string>> inner) {
            this.Inner = inner;
        }
        public override FSharpFunc<string, string> Invoke(string text) {
            FSharpFunc<string, string> next = Inner.Invoke(text);
            return new LogicHelpers.ChainedStringTransform(next);
        }
    }
    /// <summary>
    /// Outer wrapper of a three-string curried function. Applying it to a, b and c in turn gives
    /// Inner a b c, with a fresh wrapper object built at each of the first two steps.
    /// </summary>
    [System.Serializable]
    internal sealed class StringTripleTransform : FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> Inner;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal StringTripleTransform(FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> inner) {
            this.Inner = inner;
        }
        public override FSharpFunc<string, FSharpFunc<string, string>> Invoke(string text) {
            FSharpFunc<string, FSharpFunc<string, string>> next = Inner.Invoke(text);
            return new LogicHelpers.StringPairTransform(next);
        }
    }
    /// <summary>
    /// Passes a string straight to Inner. It is the last step of StringCurriedTransform.
    /// </summary>
    [System.Serializable]
    internal sealed class StringTransformSingle : FSharpFunc<string, string> {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<string, string> Inner;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal StringTransformSingle(FSharpFunc<string, string> inner) {
            this.Inner = inner;
        }
        public override string Invoke(string text) {
            return Inner.Invoke(text);
        }
    }
    /// <summary>
    /// Two-string counterpart of StringTripleTransform. Applying it to a and then b gives Inner a
    /// b, with the partial result wrapped in a StringTransformSingle.
    /// </summary>
    [System.Serializable]
    internal sealed class StringCurriedTransform : FSharpFunc<string, FSharpFunc<string, string>> {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<string, FSharpFunc<string, string>> Inner;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal StringCurriedTransform(FSharpFunc<string, FSharpFunc<string, string>> inner) {
            this.Inner = inner;
        }
        public override FSharpFunc<string, string> Invoke(string text) {
            FSharpFunc<string, string> next = Inner.Invoke(text);
            return new LogicHelpers.StringTransformSingle(next);
        }
    }
    /// <summary>
    /// Chooser over logic history entries for one loop, whose number is captured at construction.
    /// </summary>
    [System.Serializable]
    internal sealed class LoopLiteralFilter : FSharpFunc<Obbevo.Logic.HistoryItem, FSharpOption<GroundLiteral>> {
        public GameState state;
        public int loop;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal LoopLiteralFilter(GameState state, int loop) {
            this.state = state;
            this.loop = loop;
        }
        /// <summary>
        /// A history entry passes only if its Origin.Loop equals this loop and the literal is shown to
        /// the player. Visible entries from other loops are dropped.
        /// </summary>
        public override FSharpOption<GroundLiteral> Invoke(Obbevo.Logic.HistoryItem hi) {
            bool visible;
            // The loop test comes first, so the visibility lookup on the text mapping is skipped
            // for entries from other loops.
            if (hi.Origin.Loop == loop) {
                visible = Elsinore.Game.Model.shouldShowLiteralToPlayer(state.TextMapping, hi.ccm);
            } else {
                visible = false;
            }
            if (visible) {
                return FSharpOption<GroundLiteral>.Some(hi.ccm);
            }
            return null;
        }
    }
    /// <summary>
    /// Gives the history items recorded for a scene, looked up by the scene's Name.
    /// </summary>
    [System.Serializable]
    internal sealed class SceneHistoryProvider : FSharpFunc<Elsinore.Game.SceneId, Obbevo.Logic.HistoryItem[]> {
        public GameState state;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal SceneHistoryProvider(GameState state) {
            this.state = state;
        }
        public override Obbevo.Logic.HistoryItem[] Invoke(Elsinore.Game.SceneId s) {
            // Reads only the head entry of LogicStates, so history comes from that entry alone.
            return state.LogicStates.Head.ChangesOfScene(s.Name);
        }
    }
    /// <summary>
    /// Predicate that keeps a literal whose atom's subject, as found by Model.subjectOfAtomG in the
    /// game data, equals the subjectId of the captured timeline item.
    /// </summary>
    [System.Serializable]
    internal sealed class CharacterSubjectMatcher : FSharpFunc<GroundLiteral, bool> {
        public TimelineItem Item;
        public GameState state;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal CharacterSubjectMatcher(TimelineItem item, GameState state) {
            this.Item = item;
            this.state = state;
        }
        public override bool Invoke(GroundLiteral lit) {
            // The two sides are compared as options. An atom with no subject gives None, which
            // never equals Some, so such literals are rejected. The literal's Sign is not
            // consulted.
            return LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<FSharpOption<CharacterId>>(Elsinore.Game.Model.subjectOfAtomG(state.Data, lit.Atom), FSharpOption<CharacterId>.Some(Item.subjectId));
        }
    }
    /// <summary>
    /// Chooser that maps literals to information ids.
    /// </summary>
    [System.Serializable]
    internal sealed class InformationIdExtractor : FSharpFunc<GroundLiteral, FSharpOption<InformationId>> {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal InformationIdExtractor() {
        }
        /// <summary>
        /// This yields an id only for a positive literal (Sign true) whose predicate name equals
        /// OWNED_INFO's. Negated literals and all other predicates give None.
        /// </summary>
        public override FSharpOption<InformationId> Invoke(GroundLiteral lc) {
            bool isOwnedInfo;
            if (lc.Sign) {
                // string.Equals compares the two names ordinally and case-sensitively.
                isOwnedInfo = string.Equals(lc.Atom.Name, Elsinore.Game.Model.OWNED_INFO.Name);
            } else {
                isOwnedInfo = false;
            }
            if (isOwnedInfo) {
                // The id comes from the atom's first argument, read as a symbol constant.
                return FSharpOption<InformationId>.Some(new InformationId(lc.Atom.Args[0].AsSymbolConstant));
            }
            return null;
        }
    }
}
}
