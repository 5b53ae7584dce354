using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Logic;
using M = Elsinore.ModuleValues.Game.Model;

namespace Elsinore.Game
{
  /// <summary>
  /// The game's fixed logic vocabulary and helpers over it. The predicates and the constant atoms
  /// are the values held in Elsinore.ModuleValues.Game.Model, under the names the game uses.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class Model
  {
    /// <summary>The UI features that the logic switches on (uiEnabled) and has told the player
    /// about (uiNotified). In atoms a control is named with a lower-case first letter:
    /// uiEnabled(loopReset).</summary>
    public enum UiControl
    {
      LoopReset,
      FastForward,
      TutorialControls,
      Journal,
      JournalLeads,
      JournalCharacters,
      JournalHearsay,
      MiniMap,
      MapRoom,
      Timeline,
      TimelinePastEvent,
      TimelineFutureEvent,
    }

    public static Predicate LOOP => M.Loop;
    public static Predicate HAVE_ENDING_BOOK => M.HaveEndingBook;
    public static Predicate OWNED_INFO => M.OwnedInformation;
    public static Predicate HAS_SEEN => M.HasSeen;
    public static Predicate DEAD => M.Dead;
    public static Predicate BELIEVES => M.Believes;
    public static Predicate WANTS => M.Wants;
    public static Predicate ENCOUNTERED => M.Encountered;
    public static Predicate BUSY => M.Busy;
    public static Predicate INVITED => M.Invited;
    public static Predicate AWARE => M.Aware;
    public static Predicate UPSET => M.Upset;
    public static Predicate SHATTERED => M.Shattered;
    public static Predicate UI_ENABLED => M.UiEnabled;
    public static Predicate UI_NOTIFIED => M.UiNotified;
    public static Predicate UNLOCKED_ENDING => M.UnlockedEnding;
    public static Predicate GAME_OVER => M.GameOver;
    public static Predicate HOLDS => M.Holds;
    public static Predicate HAVE_SEEN_CURTAIN_CALL => M.HaveSeenCurtainCall;
    public static Predicate SCENE_ACCESSED_FROM_ENDING_UI => M.SceneWasAccessedFromBookUi;
    public static Predicate FORCE_CONFIRM_ENDING => M.ForceConfirmEnding;
    public static Predicate ENDING_CONFIRMED => M.EndingConfirmed;
    public static Predicate TOWN_UNLOCKED => M.TownUnlocked;
    public static Predicate LEAD_ACTIVATED => M.LeadActivated;
    public static Predicate LEAD_OBSOLESCED => M.LeadObsolesced;
    public static Predicate LEAD_ACTIVE => M.LeadActive;

    /// <summary>Counters, incremented rather than asserted.</summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class Counter
    {
      /// <summary>How often the player erased the save.</summary>
      public static Predicate ERASED => M.ErasedCount;
      /// <summary>How many endings are unlocked.</summary>
      public static Predicate UNLOCKED_ENDING => M.EndingCount;
    }

    /// <summary>
    /// The fact pred(args...) with each argument a symbol constant. The number of arguments must be
    /// the predicate's arity, or ArgumentException is thrown.
    /// </summary>
    public static GroundAtom makeBasicAtom(Predicate pred, FSharpList<string> args)
    {
      if (args.Length != pred.Arity)
        throw new ArgumentException(pred.Name + " takes " + pred.Arity + " arguments, got " + args.Length, "args");
      return new GroundAtom(pred.Name, ListModule.Map(FuncConvert.FromFunc<string, GroundTerm>(s => GroundTerm.NewFunction(s, new GroundTerm[0])), args));
    }

    static GroundAtom atom(Predicate pred, params string[] args) => makeBasicAtom(pred, ListModule.OfArray(args));

    /// <summary>An enum member as a logic constant: its name with a lower-case first letter.</summary>
    static string symbol(object x)
    {
      string s = x.ToString();
      return s.Length == 0 ? s : char.ToLowerInvariant(s[0]) + s.Substring(1);
    }

    /// <summary>The facts the game itself reads and writes.</summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class Atom
    {
      public static GroundAtom GameOver => M.GameOverAtom;
      /// <summary>busy(ophelia): the player is in a scene or event.</summary>
      public static GroundAtom PlayerBusy => M.BusyOpheliaAtom;
      public static GroundAtom HaveEndingBook => M.HaveEndingBookAtom;
      public static GroundAtom TownUnlocked => M.TownUnlockedAtom;
      public static GroundAtom ForceConfirmEnding => M.ForceConfirmEndingAtom;
      public static GroundAtom SceneAccessedFromEndingUi => M.SceneAccessedFromEndingUiAtom;
      public static GroundAtom LoopResetUiEnabled => M.LoopResetUiEnabledAtom;
      public static GroundAtom FastForwardUiEnabled => M.FastForwardUiEnabledAtom;
      public static GroundAtom TutorialUiEnabled => M.TutorialControlsUiEnabledAtom;
      public static GroundAtom LoopResetUiNotified => M.LoopResetUiNotifiedAtom;
      public static GroundAtom FastForwardUiNotified => M.FastForwardUiNotifiedAtom;
      public static GroundAtom JournalNotified => M.JournalUiNotifiedAtom;
      public static GroundAtom JournalLeadsNotified => M.JournalLeadsUiNotifiedAtom;
      public static GroundAtom JournalCharactersNotified => M.JournalCharactersUiNotifiedAtom;
      public static GroundAtom JournalHearsayNotified => M.JournalHearsayUiNotifiedAtom;
      public static GroundAtom MiniMapNotified => M.MiniMapUiNotifiedAtom;
      public static GroundAtom MapRoomNotified => M.MapRoomUiNotifiedAtom;
      public static GroundAtom TimelineNotified => M.TimelineUiNotifiedAtom;
      public static GroundAtom TimelinePastEventNotified => M.TimelinePastEventUiNotifiedAtom;
      public static GroundAtom TimelineFutureEventNotified => M.TimelineFutureEventUiNotifiedAtom;

      public static GroundAtom UiEnabled(UiControl c) => atom(UI_ENABLED, symbol(c));
      public static GroundAtom UiNotified(UiControl c) => atom(UI_NOTIFIED, symbol(c));
      public static GroundAtom Encountered(CharacterId c) => atom(ENCOUNTERED, c.Name);
      public static GroundAtom Dead(CharacterId c) => atom(DEAD, c.Name);
      public static GroundAtom Upset(CharacterId c) => atom(UPSET, c.Name);
      public static GroundAtom Shattered(CharacterId c) => atom(SHATTERED, c.Name);
      public static GroundAtom RoomLocked(RoomId r) => atom(M.RoomLocked, r.Name);
      public static GroundAtom OwnedInfo(InformationId i) => atom(OWNED_INFO, i.Name);
      /// <summary>hasSeen(c, i): the character has seen the player present the information.</summary>
      public static GroundAtom HasSeen(CharacterId c, InformationId i) => atom(HAS_SEEN, c.Name, i.Name);
      public static GroundAtom Invited(HEventId e) => atom(INVITED, e.Name);
      public static GroundAtom PlayerAttended(HEventId e) => atom(M.PlayerAttended, e.Name);
      public static GroundAtom PlayerAttendedP(PEventId e) => atom(M.PlayerAttended, e.Name);
      public static GroundAtom OccurredP(PEventId e) => atom(M.Occurred, e.Name);
      public static GroundAtom LeadActivated(LeadType typ, string lead, string line) => atom(LEAD_ACTIVATED, symbol(typ), lead, line);
      public static GroundAtom LeadObsolesced(LeadType typ, string lead, string line) => atom(LEAD_OBSOLESCED, symbol(typ), lead, line);
      public static GroundAtom LeadActive(LeadType typ, string lead, string line) => atom(LEAD_ACTIVE, symbol(typ), lead, line);
      public static GroundAtom EndingConfirmed(EndingId e) => atom(ENDING_CONFIRMED, e.Name);
      public static GroundAtom UnlockedEnding(EndingId e) => atom(UNLOCKED_ENDING, e.Name);
      /// <summary>consented(e): the player said yes to the prompt of event e.</summary>
      public static GroundAtom Consented(HEventId e) => atom(M.Consented, e.Name);
      public static GroundAtom BelievesSimple(CharacterId c, string belief) => atom(BELIEVES, c.Name, belief);
    }

    /// <summary>An origin for changes the game makes outside any scene, at the state's current time.</summary>
    public static Origin EmptyOrigin(GameState state) => new Origin("", state.Time.TotalMinutesI, state.Time.Loop);

    /// <summary>"Build 1234 (2019-05-01)"; nothing for a missing config.</summary>
    public static void formatBuildVersion(StringBuilder sb, GameConfig config)
    {
      if (config != null)
        sb.Append("Build ").Append(config.BuildId).Append(" (").Append(config.BuildDate).Append(')');
    }

    /// <summary>Every logic change of the results, in order.</summary>
    public static GroundLiteral[] allLogicChangesOf(InterpreterResult[] results)
      => results.SelectMany(r => r.LogicChanges).ToArray();

    /// <summary>
    /// The names scripts can use: the fade colours, then the data's ids, each bound to its id:
    /// characters, rooms, stage markers, environments, music states, sound events, animation
    /// parameters, primitive events, events, endings and close-ups. Where two share a name the later
    /// kind in this list wins (an event over its primitive event of the same name).
    /// </summary>
    public static Tuple<string, object>[] builtInVariableSeq(ElsinoreData data)
    {
      var names = data.Names;
      IEnumerable<IId> ids = names.CharacterIds.Cast<IId>()
        .Concat(names.Locations.Select(l => (IId)l.Id))
        .Concat(names.Locations.SelectMany(l => l.StageMarkers).Cast<IId>())
        .Concat(names.EnvironmentIds.Cast<IId>())
        .Concat(names.MusicStateIds.Cast<IId>())
        .Concat(names.SoundEventIds.Cast<IId>())
        .Concat(data.Animations.SelectMany(c => c.Animations).Select(a => (IId)a.Param))
        .Concat(data.Schedule.PrimitiveEvents.Select(e => (IId)e.Id))
        .Concat(data.Schedule.Events.Select(e => (IId)e.Id))
        .Concat(data.Endings.List.Select(e => (IId)e.Id))
        .Concat(data.Closeups.List.Select(c => (IId)c.Id));
      return Enum.GetValues(typeof(FadeColor)).Cast<object>().Select(c => Tuple.Create(c.ToString(), c))
        .Concat(ids.Select(id => Tuple.Create(id.Name, (object)id))).ToArray();
    }

    public static FSharpMap<string, object> builtInVariables(ElsinoreData data) => MapModule.OfArray(builtInVariableSeq(data));

    /// <summary>
    /// Whether the player is told of a change: only assertions are, and only when the atom has a
    /// text, or, without an entry for the atom, its predicate has a text and none of its arguments
    /// is suppressed. An entry mapped to no text suppresses.
    /// </summary>
    public static bool shouldShowLiteralToPlayer(TextMappingData tm, GroundLiteral lit)
    {
      if (!lit.Sign) return false;
      FSharpOption<string> text;
      if (tm.Atoms.TryGetValue(lit.Atom, out text)) return text != null;
      return tm.lookup(tm.Strings, lit.Atom.Name) != null && !lit.Atom.Args.Any(tm.isTermSuppressed);
    }

    /// <summary>
    /// One line per literal of the group: the atom's text, or else its predicate's text used as a
    /// format whose {0}, {1}... are the arguments' texts (an argument without text shows as
    /// written), or else the literal as written.
    /// </summary>
    public static void formatGroupedLiterals(GameState state, StringBuilder sb, GroupedLiterals group)
    {
      TextMappingData tm = state.TextMapping;
      for (int i = 0; i < group.Literals.Length; i++)
      {
        GroundAtom a = group.Literals[i].Atom;
        if (i > 0) sb.Append('\n');
        FSharpOption<string> text = tm.lookup(tm.Atoms, a), pattern = tm.lookup(tm.Strings, a.Name);
        if (text != null) sb.Append(text.Value);
        else if (pattern != null)
          sb.AppendFormat(pattern.Value, a.Args.Select(t => { var tt = tm.lookup(tm.Terms, t); return (object)(tt != null ? tt.Value : t.ToString()); }).ToArray());
        else sb.Append(group.Literals[i]);
      }
    }

    /// <summary>The character a fact is about: its first argument when that names one of the data's
    /// characters, as in dead(hamlet) or believes(ophelia, x); None otherwise.</summary>
    public static FSharpOption<CharacterId> subjectOfAtomG(ElsinoreData data, GroundAtom a)
    {
      var f = a.Args.IsEmpty ? null : a.Args.Head as GroundTerm.Function;
      if (f == null || f.Item2.Length != 0) return null;
      var c = new CharacterId(f.Item1);
      return Array.IndexOf(data.Names.CharacterIds, c) >= 0 ? FSharpOption<CharacterId>.Some(c) : null;
    }
  }
}
