/*
 * Holds shared game-model constants: named predicates, pre-built ground atoms, and fixed sets of
 * predicate and counter names. All members are static and readonly except SequenceNumber, so they
 * are built once, when the class is first used. The Predicate fields declared here are separate
 * objects from the ones in Elsinore.Game.Model. The tracked and watched arrays and every pre-built
 * atom reference the Elsinore.Game.Model members. Changing a name or number here therefore changes
 * neither those arrays nor the atoms.
 */
using Obbevo;

namespace Elsinore.ModuleValues.Game
{
    /// <summary>
    /// Static field initializers run in textual order. No field here reads another field of this
    /// class, only members of Elsinore.Game.Model, so reordering these declarations does not change
    /// any value.
    /// </summary>
    internal static class Model
    {
       /// <summary>
       /// Each predicate pairs a name with a small integer, 0 to 3 in this file. Where a matching
       /// atom is built below, the integer agrees with the argument list. For example, the
       /// zero-integer predicates pair with empty lists, and the busy predicate (1) pairs with a
       /// one-name list.
       /// </summary>
       internal static readonly Predicate Loop = new Predicate("loop", 0);
       internal static readonly Predicate HaveEndingBook = new Predicate("haveEndingBook", 0);
       internal static readonly Predicate OwnedInformation = new Predicate("ownedInformation", 1);
       /// <summary>
       /// The predicates hasSeen, believes and wants take 2 as their number, the only ones here
       /// besides the lead predicates that take more than 1.
       /// </summary>
       internal static readonly Predicate HasSeen = new Predicate("hasSeen", 2);
       internal static readonly Predicate Dead = new Predicate("dead", 1);
       internal static readonly Predicate Believes = new Predicate("believes", 2);
       internal static readonly Predicate Wants = new Predicate("wants", 2);
       internal static readonly Predicate RoomLocked = new Predicate("roomLocked", 1);
       internal static readonly Predicate Occurred = new Predicate("occurred", 1);
       internal static readonly Predicate PlayerAttended = new Predicate("playerAttended", 1);
       internal static readonly Predicate Encountered = new Predicate("encountered", 1);
       internal static readonly Predicate Busy = new Predicate("busy", 1);
       internal static readonly Predicate Invited = new Predicate("invited", 1);
       internal static readonly Predicate Aware = new Predicate("aware", 1);
       internal static readonly Predicate Upset = new Predicate("upset", 1);
       internal static readonly Predicate Shattered = new Predicate("shattered", 1);
       internal static readonly Predicate UiEnabled = new Predicate("uiEnabled", 1);
       internal static readonly Predicate UiNotified = new Predicate("uiNotified", 1);
       internal static readonly Predicate UnlockedEnding = new Predicate("unlockedEnding", 1);
       internal static readonly Predicate GameOver = new Predicate("gameOver", 0);
       internal static readonly Predicate Consented = new Predicate("consented", 1);
       internal static readonly Predicate Holds = new Predicate("holds", 1);
       internal static readonly Predicate PlayerHas = new Predicate("playerHas", 1);
       internal static readonly Predicate HaveSeenCurtainCall = new Predicate("haveSeenCurtainCall", 0);
       internal static readonly Predicate SceneWasAccessedFromBookUi = new Predicate("sceneWasAccessedFromBookUI", 0);
       internal static readonly Predicate ForceConfirmEnding = new Predicate("forceConfirmEnding", 0);
       internal static readonly Predicate EndingConfirmed = new Predicate("endingConfirmed", 1);
       internal static readonly Predicate TownUnlocked = new Predicate("townUnlocked", 0);
       /// <summary>
       /// The three lead predicates all take 3, so atoms built from them would need three values
       /// each.
       /// </summary>
       internal static readonly Predicate LeadActivated = new Predicate("leadActivated", 3);
       internal static readonly Predicate LeadObsolesced = new Predicate("leadObsolesced", 3);
       internal static readonly Predicate LeadActive = new Predicate("leadActive", 3);
       internal static readonly Predicate ErasedCount = new Predicate("erasedCount", 0);
       internal static readonly Predicate OccurrenceCount = new Predicate("occurrenceCount", 1);
       internal static readonly Predicate EndingCount = new Predicate("endingCount", 0);
       internal static readonly Predicate Witnessed = new Predicate("witnessed", 1);
       /// <summary>
       /// The explicit size 13 must equal the number of initializer entries, or the compiler
       /// rejects the array. Adding or removing an entry therefore means changing this count too.
       /// The entries come from Elsinore.Game.Model, not from the fields above.
       /// </summary>
       internal static readonly Predicate[] TrackedPredicates = new Predicate[13]
       {
          Elsinore.Game.Model.OWNED_INFO,
          Elsinore.Game.Model.ENCOUNTERED,
          Elsinore.Game.Model.UI_ENABLED,
          Elsinore.Game.Model.UI_NOTIFIED,
          Elsinore.Game.Model.UNLOCKED_ENDING,
          Elsinore.Game.Model.HAVE_ENDING_BOOK,
          Elsinore.Game.Model.AWARE,
          Elsinore.Game.Model.LEAD_ACTIVATED,
          Elsinore.Game.Model.LEAD_OBSOLESCED,
          Elsinore.Game.Model.LEAD_ACTIVE,
          Elsinore.Game.Model.HAVE_SEEN_CURTAIN_CALL,
          Elsinore.Game.Model.ENDING_CONFIRMED,
          Elsinore.Game.Model.TOWN_UNLOCKED
       };
       /// <summary>
       /// Zero-argument atoms are built with makeBasicAtom and an empty F# string list. Each is
       /// built once at class initialization and then shared as one instance.
       /// </summary>
       internal static readonly GroundAtom LoopAtom = Elsinore.Game.Model.makeBasicAtom(Elsinore.Game.Model.LOOP, Microsoft.FSharp.Collections.ListModule.Empty<string>());
       internal static readonly GroundAtom HaveEndingBookAtom = Elsinore.Game.Model.makeBasicAtom(Elsinore.Game.Model.HAVE_ENDING_BOOK, Microsoft.FSharp.Collections.ListModule.Empty<string>());
       internal static readonly GroundAtom GameOverAtom = Elsinore.Game.Model.makeBasicAtom(Elsinore.Game.Model.GAME_OVER, Microsoft.FSharp.Collections.ListModule.Empty<string>());
       /// <summary>
       /// The single argument "ophelia" also appears in CharacterNames below.
       /// </summary>
       internal static readonly GroundAtom BusyOpheliaAtom = Elsinore.Game.Model.makeBasicAtom(Elsinore.Game.Model.BUSY, Microsoft.FSharp.Collections.ListModule.OfArray<string>(new string[1]
       {
          "ophelia"
       }));
       internal static readonly GroundAtom HaveSeenCurtainCallAtom = Elsinore.Game.Model.makeBasicAtom(Elsinore.Game.Model.HAVE_SEEN_CURTAIN_CALL, Microsoft.FSharp.Collections.ListModule.Empty<string>());
       internal static readonly GroundAtom SceneAccessedFromEndingUiAtom = Elsinore.Game.Model.makeBasicAtom(Elsinore.Game.Model.SCENE_ACCESSED_FROM_ENDING_UI, Microsoft.FSharp.Collections.ListModule.Empty<string>());
       internal static readonly GroundAtom ForceConfirmEndingAtom = Elsinore.Game.Model.makeBasicAtom(Elsinore.Game.Model.FORCE_CONFIRM_ENDING, Microsoft.FSharp.Collections.ListModule.Empty<string>());
       internal static readonly GroundAtom TownUnlockedAtom = Elsinore.Game.Model.makeBasicAtom(Elsinore.Game.Model.TOWN_UNLOCKED, Microsoft.FSharp.Collections.ListModule.Empty<string>());
       /// <summary>
       /// This atom is built from the Counter.UNLOCKED_ENDING member rather than the
       /// UNLOCKED_ENDING predicate used in TrackedPredicates. The two should not be swapped.
       /// </summary>
       internal static readonly GroundAtom UnlockedEndingCounterAtom = Elsinore.Game.Model.makeBasicAtom(Elsinore.Game.Model.Counter.UNLOCKED_ENDING, Microsoft.FSharp.Collections.ListModule.Empty<string>());
       /// <summary>
       /// UI-enabled atoms come from the Atom.UiEnabled helper with a UiControl value instead of
       /// makeBasicAtom. Only three controls get an enabled atom here: loop reset, fast forward and
       /// tutorial controls.
       /// </summary>
       internal static readonly GroundAtom LoopResetUiEnabledAtom = Elsinore.Game.Model.Atom.UiEnabled(Elsinore.Game.Model.UiControl.LoopReset);
       internal static readonly GroundAtom FastForwardUiEnabledAtom = Elsinore.Game.Model.Atom.UiEnabled(Elsinore.Game.Model.UiControl.FastForward);
       internal static readonly GroundAtom TutorialControlsUiEnabledAtom = Elsinore.Game.Model.Atom.UiEnabled(Elsinore.Game.Model.UiControl.TutorialControls);
       /// <summary>
       /// The notified atoms cover those three controls plus the journal, its tabs, the maps and
       /// the timeline views. That makes eleven in all, each from Atom.UiNotified.
       /// </summary>
       internal static readonly GroundAtom LoopResetUiNotifiedAtom = Elsinore.Game.Model.Atom.UiNotified(Elsinore.Game.Model.UiControl.LoopReset);
       internal static readonly GroundAtom FastForwardUiNotifiedAtom = Elsinore.Game.Model.Atom.UiNotified(Elsinore.Game.Model.UiControl.FastForward);
       internal static readonly GroundAtom TutorialControlsUiNotifiedAtom = Elsinore.Game.Model.Atom.UiNotified(Elsinore.Game.Model.UiControl.TutorialControls);
       internal static readonly GroundAtom JournalUiNotifiedAtom = Elsinore.Game.Model.Atom.UiNotified(Elsinore.Game.Model.UiControl.Journal);
       internal static readonly GroundAtom JournalLeadsUiNotifiedAtom = Elsinore.Game.Model.Atom.UiNotified(Elsinore.Game.Model.UiControl.JournalLeads);
       internal static readonly GroundAtom JournalCharactersUiNotifiedAtom = Elsinore.Game.Model.Atom.UiNotified(Elsinore.Game.Model.UiControl.JournalCharacters);
       internal static readonly GroundAtom JournalHearsayUiNotifiedAtom = Elsinore.Game.Model.Atom.UiNotified(Elsinore.Game.Model.UiControl.JournalHearsay);
       internal static readonly GroundAtom MiniMapUiNotifiedAtom = Elsinore.Game.Model.Atom.UiNotified(Elsinore.Game.Model.UiControl.MiniMap);
       internal static readonly GroundAtom MapRoomUiNotifiedAtom = Elsinore.Game.Model.Atom.UiNotified(Elsinore.Game.Model.UiControl.MapRoom);
       internal static readonly GroundAtom TimelineUiNotifiedAtom = Elsinore.Game.Model.Atom.UiNotified(Elsinore.Game.Model.UiControl.Timeline);
       internal static readonly GroundAtom TimelinePastEventUiNotifiedAtom = Elsinore.Game.Model.Atom.UiNotified(Elsinore.Game.Model.UiControl.TimelinePastEvent);
       internal static readonly GroundAtom TimelineFutureEventUiNotifiedAtom = Elsinore.Game.Model.Atom.UiNotified(Elsinore.Game.Model.UiControl.TimelineFutureEvent);
       /// <summary>
       /// An FSharpSet keeps one copy of each value and orders its elements by comparison, so the
       /// list order given here is not kept. With three distinct names the set has three members.
       /// </summary>
       internal static readonly Microsoft.FSharp.Collections.FSharpSet<string> CharacterNames =
          new Microsoft.FSharp.Collections.FSharpSet<string>(Microsoft.FSharp.Collections.ListModule.OfArray<string>(new string[3]
          {
             "ophelia",
             "ghost",
             "quince"
          }));
       /// <summary>
       /// Mixes a counter's Name property with three literal names. Because this is a set, it would
       /// hold only three entries if that Name equaled one of the literals. The count of 4 in the
       /// array creation fixes only the input array, not the set size.
       /// </summary>
       internal static readonly Microsoft.FSharp.Collections.FSharpSet<string> TrackedCounterNames =
          new Microsoft.FSharp.Collections.FSharpSet<string>(Microsoft.FSharp.Collections.ListModule.OfArray<string>(new string[4]
          {
             Elsinore.Game.Model.Counter.ERASED.Name,
             "warCount",
             "homeCount",
             "decidedHome"
          }));
       /// <summary>
       /// The size 10 must match the ten entries listed. OWNED_INFO, AWARE and LEAD_ACTIVE also
       /// appear in TrackedPredicates, so a predicate can belong to both groups.
       /// </summary>
       internal static readonly Predicate[] WatchedPredicates = new Predicate[10]
       {
          Elsinore.Game.Model.DEAD,
          Elsinore.Game.Model.SHATTERED,
          Elsinore.Game.Model.UPSET,
          Elsinore.Game.Model.OWNED_INFO,
          Elsinore.Game.Model.WANTS,
          Elsinore.Game.Model.BELIEVES,
          Elsinore.Game.Model.INVITED,
          Elsinore.Game.Model.AWARE,
          Elsinore.Game.Model.LEAD_ACTIVE,
          Elsinore.Game.Model.HOLDS
       };
       /// <summary>
       /// The only mutable member, shared by all code that touches this class. It starts at 0 as
       /// the default for a static int, and nothing in this class changes it.
       /// </summary>
       internal static int SequenceNumber;
    }
}
