/*
 * Answers two kinds of analysis request about a recorded game and turns each answer into text.
 * query looks at the Query case. A SuppressionHistory request runs SuppressedStatePredicate over
 * every recorded state and groups the resulting flags into runs held by ClusterResponse. An
 * EventDetail request resolves one game state, maps the event to its scheduler EventInfo and packs
 * both into an EventResponse. Both responses implement IResponse, so callers render either one by
 * calling ToText with a TextWriter; EventResponse adds the activation checklist from
 * WriteActivationDetails only for pending events, while the small FSharpFunc subclasses let
 * curried printf formatters take several strings in one InvokeFast call.
 */
using System;
using System.IO;
using Microsoft.FSharp.Core;
namespace Elsinore.Game {
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static partial class Analysis {
    /// <summary>
    /// Writes one line with a name and then a bold value; for n "Rooms" and v "Hall" the line is
    /// "Rooms &lt;b&gt;Hall&lt;/b&gt;". The formatter is curried, so FirstStringFunc wraps it to
    /// take both strings through InvokeFast.
    /// </summary>
    internal static void WriteLabelValue(global::System.IO.TextWriter w, string n, string v) {
      FSharpFunc<string, FSharpFunc<string, string>> format = global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<FSharpFunc<string, FSharpFunc<string, string>>>(new PrintfFormat<FSharpFunc<string, FSharpFunc<string, string>>, Unit, string, string, global::System.Tuple<string, string>>("%s <b>%s</b>"));
      w.WriteLine(global::Microsoft.FSharp.Core.FSharpFunc<string, string>.InvokeFast<string>(new Analysis.FirstStringFunc(format), n, v));
    }

    /// <summary>
    /// Returns a new IdentityFunc instance on every call; no instance is cached or shared between
    /// callers.
    /// </summary>
    internal static FSharpFunc<a, a> CreateIdentityFunc<a>() {
      return new Analysis.IdentityFunc<a>();
    }

    /// <summary>
    /// Returns a new PassThroughFunc instance on every call; no instance is cached or shared
    /// between callers.
    /// </summary>
    internal static FSharpFunc<a, a> CreatePassThroughFunc<a>() {
      return new Analysis.PassThroughFunc<a>();
    }

    /// <summary>
    /// Writes a titled yes/no checklist on whether an event can start, built from the scheduler's
    /// activation debug info for that event in the given state. Each check reads as yes when the
    /// matching list in the debug info is empty.
    /// </summary>
    internal static void WriteActivationDetails(GameState state, Scheduler.EventInfo ei1, global::System.IO.TextWriter w, Unit unitVar) {
      WriteTitle(w, "Can Event Activate?");
      // Timing is judged against the head of LogicStates, so LogicStates must be non-empty or Head throws.
      Scheduler.DebugEventActivationInfo info = Scheduler.getActivationDebugInfo(state.Schedule, state.LogicStates.Head, ei1);
      WriteLabelYesNo(w, "Within time window?", info.isWithinTimeWindow);
      string label = "No resource conflicts?";
      bool noConflicts;
      // Conflicts count as absent only when both the used-rooms and used-characters lists are
      // empty; for example one used room and no used characters gives false, so the line reports a
      // conflict.
      if (info.usedRooms.Length == 0) {
        noConflicts = info.usedCharacters.Length == 0;
      }
      else {
        noConflicts = false;
      }
      WriteLabelYesNo(w, label, noConflicts);
      // The condition counts as satisfied only when no conjunct of the event's condition is left
      // unsatisfied.
      WriteLabelYesNo(w, "Condition satisfied?", info.unsatisfiedConjuncts.Length == 0);
      // Suppression is judged by the suppressedBy list alone; any entry in it turns this line into
      // a no.
      WriteLabelYesNo(w, "Not suppressed?", info.suppressedBy.Length == 0);
    }

    /// <summary>
    /// Dispatches on the query case and returns a response object; nothing is written here, and
    /// text is produced later through IResponse.ToText.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
    public static Analysis.IResponse query(Analysis.Data data, Analysis.Query q) {
      if (q is Analysis.Query.SuppressionHistory) {
        Analysis.Query.SuppressionHistory history = (Analysis.Query.SuppressionHistory)q;
        HEventId hev = history.Item;
        // The primitive events are looked up in the state selected with Some(0), and that one
        // array is then reused for every state in the history, so the lookup is taken to be the
        // same across states.
        PrimitiveEvent[] pids = data.State(FSharpOption<int>.Some(0)).Lookup.PrimitiveEventsOf(hev);
        // ForEachState yields one flag per recorded state, true where SuppressedStatePredicate
        // finds the event suppressed in that state.
        bool[] suppressed = data.history.ForEachState<bool>(new Analysis.SuppressedStatePredicate(pids));
        // Consecutive equal flags are grouped, keyed by the flag itself through BoolIdentityFunc,
        // so a history of false,false,true,true,true,false collapses into three runs;
        // ClusterResponse keeps the result as an array of (int, int, bool) tuples.
        return new Analysis.ClusterResponse(global::Obbevo.MyArray.groupConsecutiveBy<bool, bool>(new Analysis.BoolIdentityFunc(), suppressed));
      }
      // Any query that is not SuppressionHistory is cast to EventDetail; a query of any other
      // subclass would throw InvalidCastException here.
      Analysis.Query.EventDetail detail = (Analysis.Query.EventDetail)q;
      HEventId eventId = detail.Item1;
      // Item2 is handed unchanged to data.State, which decides which recorded state it selects.
      FSharpOption<int> stateIndex = detail.Item2;
      GameState state = data.State(stateIndex);
      PrimitiveEvent[] pl = state.Lookup.PrimitiveEventsOf(eventId);
      // A null array from the lookup is reported as ArgumentNullException with parameter name
      // "array" before any element is read.
      if (pl == null) {
        throw new global::System.ArgumentNullException("array");
      }
      Scheduler.EventInfo[] phr = new Scheduler.EventInfo[pl.Length];
      // Each primitive event id is turned into an index through eventToIndex, and that index picks
      // its EventInfo out of eventInfos in the selected state's schedule.
      for (int i = 0; i < phr.Length; i = i + 1) {
        Scheduler.ScheduleState scheduleState = state.Schedule;
        phr[i] = scheduleState.eventInfos[global::Obbevo.MyDict.find<PEventId, int>(scheduleState.eventToIndex, pl[i].Id)];
      }
      // Only the first primitive event's info goes into the response; an empty lookup result makes
      // this index throw IndexOutOfRangeException.
      Scheduler.EventInfo ei1 = phr[0];
      return new Analysis.EventResponse(eventId, state, ei1, ei1.primitiveEvent);
    }

    /// <summary>
    /// Request type with two cases shown here: EventDetail (tag 0) carries an event id and an
    /// optional state index, SuppressionHistory (tag 1) carries only an event id. Equality, hashing
    /// and ordering look at the case first and then at the payload fields in order.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    public abstract class Query : global::System.IEquatable<Analysis.Query>, global::System.Collections.IStructuralEquatable, global::System.IComparable<Analysis.Query>, global::System.IComparable, global::System.Collections.IStructuralComparable {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal Query() {
      }

      /// <summary>
      /// Builds an EventDetail case; item2 is the optional state index that query later passes to
      /// data.State.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
      public static Analysis.Query NewEventDetail(HEventId item1, FSharpOption<int> item2) {
        return new Analysis.Query.EventDetail(item1, item2);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsEventDetail {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get {
          return this is Analysis.Query.EventDetail;
        }
      }

      /// <summary>
      /// Builds a SuppressionHistory case for the given event id.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
      public static Analysis.Query NewSuppressionHistory(HEventId item) {
        return new Analysis.Query.SuppressionHistory(item);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsSuppressionHistory {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get {
          return this is Analysis.Query.SuppressionHistory;
        }
      }

      /// <summary>
      /// The tag is derived from the runtime type, 1 for SuppressionHistory and 0 otherwise,
      /// matching the case numbers on the two factory methods.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public int Tag {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get {
          if (this is Analysis.Query.SuppressionHistory) {
            return 1;
          }
          else {
            return 0;
          }
        }
      }

      /// <summary>
      /// Backs the DebuggerDisplay attribute with a printf %A rendering of the case and its fields.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal object __DebugDisplay() {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<Analysis.Query, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<Analysis.Query, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
      }

      /// <summary>
      /// Renders the case and its payload with the F# %A structural formatter.
      /// </summary>
      public override string ToString() {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<Analysis.Query, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<Analysis.Query, string>, Unit, string, string, Analysis.Query>("%+A")).Invoke(this);
      }

      /// <summary>
      /// Orders first by tag, so every EventDetail sorts before every SuppressionHistory. Within
      /// EventDetail the event id decides unless the ids are equal, and only then the optional
      /// state index. A null argument counts as smaller, giving 1.
      /// </summary>
      public int CompareTo(Analysis.Query obj) {
        if (obj != null) {
          int thisTag = this.Tag;
          int objTag = obj.Tag;
          if (thisTag == objTag) {
            if (this is Analysis.Query.EventDetail) {
              Analysis.Query.EventDetail thisEvtDetail = (Analysis.Query.EventDetail)this;
              Analysis.Query.EventDetail objEvtDetail = (Analysis.Query.EventDetail)obj;
              global::System.Collections.IComparer comp = LanguagePrimitives.GenericComparer;
              int cmp = thisEvtDetail.Item1.CompareTo((object)objEvtDetail.Item1, comp);
              if (cmp < 0) {
                return cmp;
              }
              if (cmp > 0) {
                return cmp;
              }
              return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, thisEvtDetail.Item2, objEvtDetail.Item2);
            }
            Analysis.Query.SuppressionHistory thisSupHist = (Analysis.Query.SuppressionHistory)this;
            Analysis.Query.SuppressionHistory objSupHist = (Analysis.Query.SuppressionHistory)obj;
            return thisSupHist.Item.CompareTo((object)objSupHist.Item, LanguagePrimitives.GenericComparer);
          }
          // Tags are 0 or 1, so the difference is -1, 0 or 1 and cannot overflow.
          return thisTag - objTag;
        }
        return 1;
      }

      /// <summary>
      /// A non-Query argument throws InvalidCastException at the cast; null passes through and
      /// yields 1.
      /// </summary>
      public int CompareTo(object obj) {
        return this.CompareTo((Analysis.Query)obj);
      }

      /// <summary>
      /// Same ordering as the typed overload, but the caller's comparer is passed to both payload
      /// comparisons instead of the generic comparer.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp) {
        Analysis.Query other = (Analysis.Query)obj;
        if (other != null) {
          int thisTag = this.Tag;
          int otherTag = other.Tag;
          if (thisTag == otherTag) {
            if (this is Analysis.Query.EventDetail) {
              Analysis.Query.EventDetail thisEvtDetail = (Analysis.Query.EventDetail)this;
              Analysis.Query.EventDetail objEvtDetail = (Analysis.Query.EventDetail)other;
              int cmp = thisEvtDetail.Item1.CompareTo((object)objEvtDetail.Item1, comp);
              if (cmp < 0) {
                return cmp;
              }
              if (cmp > 0) {
                return cmp;
              }
              return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, thisEvtDetail.Item2, objEvtDetail.Item2);
            }
            Analysis.Query.SuppressionHistory thisSupHist = (Analysis.Query.SuppressionHistory)this;
            Analysis.Query.SuppressionHistory objSupHist = (Analysis.Query.SuppressionHistory)other;
            return thisSupHist.Item.CompareTo((object)objSupHist.Item, comp);
          }
          return thisTag - otherTag;
        }
        return 1;
      }

      /// <summary>
      /// Mixes payload hashes with a fixed constant plus shifted copies of the running value. For
      /// EventDetail the running value starts at 0 and Item2 is mixed in before Item1. For
      /// SuppressionHistory it starts at 1, so the single step adds (1 &lt;&lt; 6) + (1 &gt;&gt; 2)
      /// = 64 to the constant and the item hash.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
        int combinedHash = 0;
        if (this is Analysis.Query.EventDetail) {
          Analysis.Query.EventDetail thisEvtDetail = (Analysis.Query.EventDetail)this;
          combinedHash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, thisEvtDetail.Item2) + ((combinedHash << 6) + (combinedHash >> 2)));
          combinedHash = -1640531527 + (thisEvtDetail.Item1.GetHashCode(comp) + ((combinedHash << 6) + (combinedHash >> 2)));
          return combinedHash;
        }
        Analysis.Query.SuppressionHistory thisSupHist = (Analysis.Query.SuppressionHistory)this;
        combinedHash = 1;
        combinedHash = -1640531527 + (thisSupHist.Item.GetHashCode(comp) + ((combinedHash << 6) + (combinedHash >> 2)));
        return combinedHash;
      }

      /// <summary>
      /// Uses the generic equality comparer so the hash stays consistent with the structural Equals
      /// overload.
      /// </summary>
      public sealed override int GetHashCode() {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Structural equality using the caller's comparer. Different cases or a non-Query argument
      /// are unequal, and EventDetail needs both the event id and the state index to match under
      /// comp.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
        Analysis.Query other = obj as Analysis.Query;
        if (other != null) {
          if (this.Tag == other.Tag) {
            if (this is Analysis.Query.EventDetail) {
              Analysis.Query.EventDetail thisEvtDetail = (Analysis.Query.EventDetail)this;
              Analysis.Query.EventDetail objEvtDetail = (Analysis.Query.EventDetail)other;
              if (thisEvtDetail.Item1.Equals((object)objEvtDetail.Item1, comp)) {
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, thisEvtDetail.Item2, objEvtDetail.Item2);
              }
              return false;
            }
            Analysis.Query.SuppressionHistory thisSupHist = (Analysis.Query.SuppressionHistory)this;
            Analysis.Query.SuppressionHistory objSupHist = (Analysis.Query.SuppressionHistory)other;
            return thisSupHist.Item.Equals((object)objSupHist.Item, comp);
          }
          return false;
        }
        return false;
      }

      /// <summary>
      /// Compares event ids by their Name strings with string.Equals, which is ordinal and
      /// case-sensitive, and compares option indices with the F# equality intrinsic, so two None
      /// indices are equal.
      /// </summary>
      public bool Equals(Analysis.Query obj) {
        if (obj != null) {
          if (this.Tag == obj.Tag) {
            if (this is Analysis.Query.EventDetail) {
              Analysis.Query.EventDetail thisEvtDetail = (Analysis.Query.EventDetail)this;
              Analysis.Query.EventDetail objEvtDetail = (Analysis.Query.EventDetail)obj;
              if (string.Equals(thisEvtDetail.Item1.Name, objEvtDetail.Item1.Name)) {
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(thisEvtDetail.Item2, objEvtDetail.Item2);
              }
              return false;
            }
            Analysis.Query.SuppressionHistory thisSupHist = (Analysis.Query.SuppressionHistory)this;
            Analysis.Query.SuppressionHistory objSupHist = (Analysis.Query.SuppressionHistory)obj;
            return string.Equals(thisSupHist.Item.Name, objSupHist.Item.Name);
          }
          return false;
        }
        return false;
      }

      /// <summary>
      /// Routes to the typed Equals, so object equality also compares event ids by Name.
      /// </summary>
      public sealed override bool Equals(object obj) {
        Analysis.Query other = obj as Analysis.Query;
        if (other != null) {
          return this.Equals(other);
        }
        return false;
      }

      /// <summary>
      /// Payload of the detail case; both fields are readonly and set once by the internal
      /// constructor.
      /// </summary>
      [global::System.Serializable]
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Diagnostics.DebuggerTypeProxy(typeof(Analysis.Query.EventDetailDebugView))]
      [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class EventDetail : Analysis.Query {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly HEventId item1;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly FSharpOption<int> item2;

        [global::System.Diagnostics.DebuggerNonUserCode]
        internal EventDetail(HEventId item1, FSharpOption<int> item2) {
          this.item1 = item1;
          this.item2 = item2;
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public HEventId Item1 {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get {
            return item1;
          }
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 1)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public FSharpOption<int> Item2 {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get {
            return item2;
          }
        }
      }

      /// <summary>
      /// Payload of the suppression-history case; the event id is readonly and set once by the
      /// internal constructor.
      /// </summary>
      [global::System.Serializable]
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Diagnostics.DebuggerTypeProxy(typeof(Analysis.Query.SuppressionHistoryDebugView))]
      [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class SuppressionHistory : Analysis.Query {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly HEventId item;

        [global::System.Diagnostics.DebuggerNonUserCode]
        internal SuppressionHistory(HEventId item) {
          this.item = item;
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public HEventId Item {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get {
            return item;
          }
        }
      }

      /// <summary>
      /// Debugger proxy that shows the EventDetail fields as Item1 and Item2.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class EventDetailDebugView {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal Analysis.Query.EventDetail _obj;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public EventDetailDebugView(Analysis.Query.EventDetail obj) {
          this._obj = obj;
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public HEventId Item1 {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get {
            return _obj.item1;
          }
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 1)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public FSharpOption<int> Item2 {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get {
            return _obj.item2;
          }
        }
      }

      /// <summary>
      /// Debugger proxy that shows the SuppressionHistory event id as Item.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class SuppressionHistoryDebugView {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal Analysis.Query.SuppressionHistory _obj;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public SuppressionHistoryDebugView(Analysis.Query.SuppressionHistory obj) {
          this._obj = obj;
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public HEventId Item {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get {
            return _obj.item;
          }
        }
      }
    }

    /// <summary>
    /// Flags one game state as suppressed for the event whose primitive events are held in pids. It
    /// reads only pids[0]: that id is mapped through eventToIndex to its EventInfo, and the
    /// activation debug info is computed against the head of LogicStates. The state counts as
    /// suppressed when suppressedBy is non-empty. An empty pids array or an empty LogicStates
    /// throws.
    /// </summary>
    [global::System.Serializable]
    internal sealed class SuppressedStatePredicate : FSharpFunc<GameState, bool> {
      public PrimitiveEvent[] pids;

      [global::System.Diagnostics.DebuggerNonUserCode]
      internal SuppressedStatePredicate(PrimitiveEvent[] pids) {
        this.pids = pids;
      }

      public override bool Invoke(GameState state) {
        Scheduler.ScheduleState scheduleState = state.Schedule;
        PEventId pid = this.pids[0].Id;
        Scheduler.EventInfo ei1 = scheduleState.eventInfos[global::Obbevo.MyDict.find<PEventId, int>(scheduleState.eventToIndex, pid)];
        Scheduler.DebugEventActivationInfo x = Scheduler.getActivationDebugInfo(state.Schedule, state.LogicStates.Head, ei1);
        return !(x.suppressedBy.Length == 0);
      }
    }

    /// <summary>
    /// Key selector that returns its flag unchanged, so grouping splits the history exactly where
    /// the flag changes.
    /// </summary>
    [global::System.Serializable]
    internal sealed class BoolIdentityFunc : FSharpFunc<bool, bool> {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal BoolIdentityFunc() {
      }

      public override bool Invoke(bool x) {
        return x;
      }
    }

    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal sealed partial class ClusterResponse : Analysis.IResponse {
      /// <summary>
      /// One (int, int, bool) tuple per run produced by the suppression grouping in query.
      /// </summary>
      public global::System.Tuple<int, int, bool>[] clusters;

      /// <summary>
      /// Writes a fixed header and then the whole clusters array in F# %A layout; both parts end
      /// with "\n" rather than the writer's own newline.
      /// </summary>
      void Analysis.IResponse.ToText(global::System.IO.TextWriter w) {
        w.Write("RESPONSE:\n");
        w.Write(global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<FSharpFunc<global::System.Tuple<int, int, bool>[], string>>(new PrintfFormat<FSharpFunc<global::System.Tuple<int, int, bool>[], string>, Unit, string, string, global::System.Tuple<int, int, bool>[]>("%A\n")).Invoke(this.clusters));
      }
    }

    /// <summary>
    /// Forwards its one string argument to the stored one-argument function; this is the last stage
    /// of the two-argument chain that FirstStringFunc builds.
    /// </summary>
    [global::System.Serializable]
    internal sealed class InnerStringFunc : FSharpFunc<string, string> {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> innerFunc;

      [global::System.Diagnostics.DebuggerNonUserCode]
      internal InnerStringFunc(FSharpFunc<string, string> innerFunc) {
        this.innerFunc = innerFunc;
      }

      public override string Invoke(string arg) {
        return this.innerFunc.Invoke(arg);
      }
    }

    /// <summary>
    /// Applies the stored curried formatter to the first string and wraps the remaining
    /// one-argument function in InnerStringFunc, so WriteLabelValue can pass the name and value
    /// together.
    /// </summary>
    [global::System.Serializable]
    internal sealed class FirstStringFunc : FSharpFunc<string, FSharpFunc<string, string>> {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, string>> firstFunc;

      [global::System.Diagnostics.DebuggerNonUserCode]
      internal FirstStringFunc(FSharpFunc<string, FSharpFunc<string, string>> firstFunc) {
        this.firstFunc = firstFunc;
      }

      public override FSharpFunc<string, string> Invoke(string arg) {
        FSharpFunc<string, string> innerFunc = this.firstFunc.Invoke(arg);
        return new Analysis.InnerStringFunc(innerFunc);
      }
    }

    [global::System.Serializable]
    internal sealed partial class IdentityFunc<a> : FSharpFunc<a, a> {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal IdentityFunc() {
      }
    }

    [global::System.Serializable]
    internal sealed partial class PassThroughFunc<a> : FSharpFunc<a, a> {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal PassThroughFunc() {
      }
    }

    /// <summary>
    /// Last stage of the three-argument chain: forwards the final string to the stored function and
    /// returns the finished line.
    /// </summary>
    [global::System.Serializable]
    internal sealed class WrappedStringFunc : FSharpFunc<string, string> {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> wrappedFunc;

      [global::System.Diagnostics.DebuggerNonUserCode]
      internal WrappedStringFunc(FSharpFunc<string, string> wrappedFunc) {
        this.wrappedFunc = wrappedFunc;
      }

      public override string Invoke(string arg) {
        return this.wrappedFunc.Invoke(arg);
      }
    }

    /// <summary>
    /// Middle stage of the chain: applies the second string and wraps what remains in
    /// WrappedStringFunc.
    /// </summary>
    [global::System.Serializable]
    internal sealed class WrappingStringFunc : FSharpFunc<string, FSharpFunc<string, string>> {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, string>> wrappedFunc;

      [global::System.Diagnostics.DebuggerNonUserCode]
      internal WrappingStringFunc(FSharpFunc<string, FSharpFunc<string, string>> wrappedFunc) {
        this.wrappedFunc = wrappedFunc;
      }

      public override FSharpFunc<string, string> Invoke(string arg) {
        FSharpFunc<string, string> next = this.wrappedFunc.Invoke(arg);
        return new Analysis.WrappedStringFunc(next);
      }
    }

    /// <summary>
    /// First stage of the chain used by TransitionTimeWriter: applies the first string and wraps
    /// the rest in WrappingStringFunc, letting InvokeFast supply all three strings at once.
    /// </summary>
    [global::System.Serializable]
    internal sealed class WrappingFormatFunc : FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> wrappedFunc;

      [global::System.Diagnostics.DebuggerNonUserCode]
      internal WrappingFormatFunc(FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> wrappedFunc) {
        this.wrappedFunc = wrappedFunc;
      }

      public override FSharpFunc<string, FSharpFunc<string, string>> Invoke(string arg) {
        FSharpFunc<string, FSharpFunc<string, string>> next = this.wrappedFunc.Invoke(arg);
        return new Analysis.WrappingStringFunc(next);
      }
    }

    /// <summary>
    /// Callback for indexed iteration over transition times: i picks the state name from
    /// EventState.indexArr, and t is the time stored for that index, or null when none is stored.
    /// </summary>
    [global::System.Serializable]
    internal sealed class TransitionTimeWriter : OptimizedClosures.FSharpFunc<int, global::System.Nullable<int>, Unit> {
      public global::System.IO.TextWriter writer;

      [global::System.Diagnostics.DebuggerNonUserCode]
      internal TransitionTimeWriter(global::System.IO.TextWriter writer) {
        this.writer = writer;
      }

      public override Unit Invoke(int i, global::System.Nullable<int> t) {
        // i indexes EventState.indexArr directly, so a transition-times array longer than indexArr
        // throws IndexOutOfRangeException.
        string ev = EventState.indexArr[i].ToString();
        string rs;
        // A stored time is printed with the invariant culture, so digits do not follow local
        // settings; a missing time prints as "N/A".
        if (t.HasValue) {
          rs = t.Value.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
        }
        else {
          rs = "N/A";
        }
        string s;
        // Names of up to 8 characters get two tabs and longer ones get one, so the times line up;
        // a 6-character name is written as a tab, the name, a colon, two tabs, then the time.
        if (ev.Length <= 8) {
          s = "\t\t";
        }
        else {
          s = "\t";
        }
        // Index 0 writes nothing, and only entries from index 1 on produce a line. Both paths
        // return null as the F# unit value.
        if (i > 0) {
          FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> format = global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>(new PrintfFormat<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>, Unit, string, string, global::System.Tuple<string, string, string>>("\t%s:%s%s"));
          this.writer.WriteLine(global::Microsoft.FSharp.Core.FSharpFunc<string, string>.InvokeFast<string, string>(new Analysis.WrappingFormatFunc(format), ev.ToString(), s, rs));
          return null;
        }
        return null;
      }
    }

    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal sealed partial class EventResponse : Analysis.IResponse {
      /// <summary>
      /// Values captured by query: the requested event, the game state it was resolved in, and the
      /// scheduler info and primitive event of its first primitive event.
      /// </summary>
      public HEventId eventId;
      public GameState state;
      public Scheduler.EventInfo eventInfo;
      public PrimitiveEvent primitiveEvent;

      /// <summary>
      /// Writes a titled report: the primitive event's rooms joined with ", ", its scheduler state,
      /// and a table of transition times. When the state equals Pending, it also writes the
      /// activation checklist for the same game state.
      /// </summary>
      void Analysis.IResponse.ToText(global::System.IO.TextWriter w) {
        Analysis.WriteTitle(w, global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(new PrintfFormat<FSharpFunc<string, string>, Unit, string, string, string>("Details of event %s")).Invoke(this.eventId.Name));
        FSharpFunc<string, string> roomsFormat = global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(new PrintfFormat<FSharpFunc<string, string>, Unit, string, string, string>("Rooms: %s"));
        string separator = ", ";
        RoomId[] rooms = this.primitiveEvent.Rooms;
        // A null rooms array throws ArgumentNullException; an empty one writes "Rooms: " with
        // nothing after it.
        if (rooms == null) {
          throw new global::System.ArgumentNullException("array");
        }
        string[] roomNames = new string[rooms.Length];
        for (int i = 0; i < roomNames.Length; i = i + 1) {
          roomNames[i] = rooms[i].Name;
        }
        w.WriteLine(roomsFormat.Invoke(string.Join(separator, roomNames)));
        w.WriteLine(global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(new PrintfFormat<FSharpFunc<string, string>, Unit, string, string, string>("State: %s")).Invoke(this.eventInfo.eventState.ToString()));
        w.WriteLine(global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Unit>("<b>Transition Times</b>")));
        // IterateIndexed passes each transition time with its index to TransitionTimeWriter, which
        // writes to the same writer w.
        global::Microsoft.FSharp.Collections.ArrayModule.IterateIndexed<global::System.Nullable<int>>(new Analysis.TransitionTimeWriter(w), this.eventInfo.transitionTimes);
        EventState current = this.eventInfo.eventState;
        // Compared with the generic equality comparer; for any other state the report ends after
        // the transition times.
        if (current.Equals((object)EventState.Pending, LanguagePrimitives.GenericEqualityComparer)) {
          Analysis.WriteActivationDetails(this.state, this.eventInfo, w, null);
        }
      }
    }

    /// <summary>
    /// Common output contract for query results: ToText writes the response as text to the given
    /// writer.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
    public interface IResponse {
      void ToText(global::System.IO.TextWriter p0);
    }
  }
}
