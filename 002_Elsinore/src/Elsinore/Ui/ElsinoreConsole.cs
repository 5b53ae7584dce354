/*
 * Provides debugging commands for the in-game console. Methods tagged as type parsers turn typed
 * text into atoms, event ids, marker ids, character ids and game modes. Methods tagged as console
 * functions use those parsed values to reset or restart the game, query and force logic atoms,
 * inspect or force-start events, move the player and run analysis queries. Every command goes
 * through the ObjectTracker cached in Awake. Commands on a high-level event resolve it to its
 * primitive events and act on the first one.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;
using Obbevo;
using Obbevo.IO;
using static Obbevo.Scripting.Ast;
using Obbevo.Scripting;
using Elsinore.Game;
using Obbevo.Console;

namespace Elsinore.Ui
{
    /// <summary>
    /// Collection of in-game console functions attached to this script.
    /// 
    /// Registering with the console is done automatically by Obbevo/Console/Console.cs,
    /// search for registerConsoleFunctions to see how it scans for methods with
    /// [BaseConsoleFunction], [SimpleConsoleFunction], and [TypeParser] attributes.
    /// </summary>
    public class ElsinoreConsole : MonoBehaviour
    {
        /// <summary>
        /// The ObjectTracker singleton, cached once in Awake and read by every parser and command.
        /// </summary>
        ObjectTracker ot;

        void Awake()
        {
            ot = ObjectTracker.Instance;
        }

        [BaseConsoleFunction("echo", Usage = @"echo <string to echo>", Description = "Prints arguments to console")]
        public string Echo(string[] args)
        {
            // Joins the arguments with single spaces; an empty array yields an empty string.
            return String.Join(" ", args);
        }

        // Type converters are located in the console prompt whenever the typed inputs
        // are resolved into f# types, .NET types, or our own custom types.
        // Conceptually they are more like what we usually call "parsers",
        // but the console attribute is already called TypeParser, so hey.
        // These return stuff in the Ast namespace.
        [TypeParser]
        public Atom ParseAtom(string text)
        {
            // No source name or text position is attached to console input, so an empty name and
            // TextPosition.Empty are passed.
            return Parser.ParseAtom(text, "", TextPosition.Empty);
        }

        [TypeParser]
        public PEventId ParsePrimitiveEvent(string text)
        {
            // The text must exactly equal, with case sensitivity, the Name of some primitive event
            // in the loaded schedule data.
            if (!ot.Info.Data.Schedule.PrimitiveEvents.Any(e => e.Id.Name == text))
            {
                throw new ArgumentException("invalid pevent id");
            }
            return new PEventId(text);
        }

        [TypeParser]
        public HEventId ParseHighLevelEvent(string text)
        {
            // Validates against the schedule's high-level Events rather than its primitive events.
            if (!ot.Info.Data.Schedule.Events.Any(e => e.Id.Name == text))
            {
                throw new ArgumentException("invalid pevent id");
            }
            return new HEventId(text);
        }

        [TypeParser]
        public UnknownMarkerId ParseMarker(string text)
        {
            var markerId = new UnknownMarkerId(text);
            // Calls ot.Marker with the new id before returning it; the object it returns is not
            // kept here.
            ot.Marker(markerId);
            return markerId;
        }

        [TypeParser]
        public CharacterId ParseCharacter(string text)
        {
            var cid = new CharacterId(text);
            // Follows the same pattern as ParseMarker, calling CharacterMovement with the id and
            // discarding the result.
            ot.CharacterMovement(cid);
            return cid;
        }

        [TypeParser]
        public GameMode ParseMode(string text)
        {
            return MyEnum.parse<GameMode>(text);
        }

        #region game loop modification

        [SimpleConsoleFunction("erase", Category = "main", Description = "erase the same game and begin again")]
        public void EraseSave()
        {
            ot.Boss.EraseAndResetGame();
        }

        [SimpleConsoleFunction("reset", Category = "main", Description = "reset the game loop")]
        public void ResetLoop()
        {
            // Restarts the loop in the mode already stored in the current data, so the mode stays
            // the same.
            ot.Boss.ResetLoop(ot.Info.Data.Mode);
        }

        [SimpleConsoleFunction("playmovie", Category = "main", Description = "reset loop, playing a movie")]
        public void PlayMovie(GameMode nextMode, string movie)
        {
            // nextMode arrives through ParseMode, while the movie is passed on as plain text.
            ot.Boss.ShowVideoAndAdvanceToNewMode(nextMode, movie);
        }

        /// <summary>
        /// Casts NonEventAPI to IScriptApi to reach ForceTriggerPhonyTerminalEvent.
        /// </summary>
        [SimpleConsoleFunction("skiptime", Category = "main", Description = "triggers the phony event so time skips forward until a scene is triggered")]
        public void SkipTime()
        {
            ((IScriptApi) ot.Boss.GetComponent<ScriptApiManager>().NonEventAPI).ForceTriggerPhonyTerminalEvent();
        }

        [SimpleConsoleFunction("autotext", Category = "main", Description = "toggles automatically advancing dialogue text in scenes.")]
        public void ToggleAutoTextAdvance()
        {
            // Flips a static flag on DialogueUI, so the change affects all dialogue; running the
            // command twice restores the original setting.
            DialogueUI.DoAutoAdvanceText = !DialogueUI.DoAutoAdvanceText;

        }

        [SimpleConsoleFunction("eventlist", Category = "main", Description = "Open the event list in a browser.")]
        public void OpenEventList()
        {

            // Writes the bundled event-html text resource to events.html in the persistent data
            // folder, replacing any earlier copy, then opens it through a file URL.
            var targetPath = Path.Combine(Application.persistentDataPath, "events.html");
            var content = Resources.Load<TextAsset>("event-html").text;
            File.WriteAllText(targetPath, content, UTF8Encoding.UTF8);
            Application.OpenURL("file:///" + targetPath);
        }


        #endregion

        #region logic queries
        [SimpleConsoleFunction("holds?", Category = "Logic", Description = "Checks whether the given atom is currenly true.")]
        public string IsTrue(Atom atom)
        {
            // The parsed atom is grounded with groundAtomOf before the query, and the bool result
            // comes back as "True" or "False".
            return ot.Logic.IsTrue(Logic.groundAtomOf(atom)).ToString();
        }

        [SimpleConsoleFunction("getcounter", Category = "Logic", Description = "Gets the current value of the given counter.")]
        public string GetCounter(Atom atom)
        {
            return ot.Logic.CounterValue(Logic.groundAtomOf(atom)).ToString();
        }

        [SimpleConsoleFunction("assert", Category = "Logic", Description = "Force assert a logical atom")]
        public void Assert(Atom atom)
        {
            // Assert, retract and increment each pass Model.EmptyOrigin of the current state as
            // the origin of the change.
            ot.Logic.Assert(Logic.groundAtomOf(atom), Model.EmptyOrigin(ot.Info.State));
        }

        [SimpleConsoleFunction("retract", Category = "Logic", Description = "Force retract a logical atom")]
        public void Retract(Atom atom)
        {
            ot.Logic.Retract(Logic.groundAtomOf(atom), Model.EmptyOrigin(ot.Info.State));
        }

        [SimpleConsoleFunction("increment", Category = "Logic", Description = "Force increment a logical atom")]
        public void Increment(Atom atom)
        {
            ot.Logic.Increment(Logic.groundAtomOf(atom), Model.EmptyOrigin(ot.Info.State));
        }
        #endregion

        #region event queries
        [SimpleConsoleFunction("pstatus", Category = "event", Description = "Show the status of a primitive event")]
        public string EventStatus(PEventId evnt)
        {
            // Reads the primitive event's runtime entry from the current state's schedule.
            var evntInfo = ot.Info.State.Schedule[evnt];

            var state = evntInfo.State;
            var index = evntInfo.State.Index;
            // TransitionTimes is indexed by the current state's Index, so each state has its own
            // recorded time slot, which may be empty.
            int? tt = evntInfo.TransitionTimes[index];

            // A pending state, or a state with no recorded time, prints only the state name;
            // otherwise the state is followed by " at " and its time as hours and minutes.
            if (state.IsPending || !tt.HasValue)
            {
                return state.ToString();
            }
            else
            {
                return string.Format("{0} at {1}", state, GTime.toHourMinuteString(tt.Value));
            }
        }

        [SimpleConsoleFunction("status", Category = "event", Description = "Show the status of a high-level event")]
        public string EventStatus(HEventId evnt)
        {
            // hack: we can always use the first element because events now have a common schedule
            var pevnts = ot.Info.State.Lookup.PrimitiveEventsOf(evnt);
            // Passes the id of the first primitive event to the PEventId overload above.
            return EventStatus(pevnts[0].Id);
        }

        [SimpleConsoleFunction("status*", Category = "event", Description = "Show detailed information about a high-level event")]
        public string DetailedEventStatus(HEventId evnt)
        {
            var pevnts = ot.Info.State.Lookup.PrimitiveEventsOf(evnt);
            return EventStatus(pevnts[0].Id) + "\nnot fully implemented";
        }

        [SimpleConsoleFunction("run", Category = "event", Description = "Forcibly start and trigger a high-level event")]
        public void RunEvent(HEventId evnt)
        {
            var pevnts = ot.Info.State.Lookup.PrimitiveEventsOf(evnt);
            // Force-starts the first primitive event of the high-level event.
            ot.Boss.ForceStartEvent(pevnts[0]);
        }

        [SimpleConsoleFunction("reload-run", Category = "event", Description = "Forcibly start and trigger a high-level event")]
        public void ReloadAndRunEvent(HEventId evnt)
        {
            var pevnts = ot.Info.State.Lookup.PrimitiveEventsOf(evnt);
            // Same as run, except that it goes through ReloadDataAndForceStartEvent.
            ot.Boss.ReloadDataAndForceStartEvent(pevnts[0]);
        }
        #endregion

        #region player movement
        [SimpleConsoleFunction("teleport", Category = "movement", Description = "Instantly place the player at the given marker")]
        public void Teleport(UnknownMarkerId marker)
        {
            // Teleport places the player at the resolved marker immediately, while Move below only
            // sets that marker as the player's goal.
            ot.Player.Teleport(ot.Marker(marker));
        }

        [SimpleConsoleFunction("move", Category = "movement", Description = "Move the player to the given marker")]
        public void Move(UnknownMarkerId marker)
        {
            ot.Player.SetGoal(ot.Marker(marker));
        }

        [SimpleConsoleFunction("follow", Category = "movement", Description = "Have the player to follow the given character")]
        public void Follow(CharacterId npc)
        {
            // The character id is resolved to its movement object before the player is told to
            // follow it.
            var cid = ot.CharacterMovement(npc);
            ot.PlayerMove.FollowCharacter(cid);
        }
        #endregion

        #region analysis
        [SimpleConsoleFunction("analysis.eventdetail", Category = "Analysis", Description = "Detailed information about an event's status and history.")]
        public string AnalysisEventDetail(HEventId evnt)
        {
            // Builds analysis data from the live game state with null as the second argument, runs
            // an event-detail query and renders the response as text.
            var data = new Analysis.Data(ot.Info.State, null);
            var q = Elsinore.Game.Analysis.Query.NewEventDetail(evnt, null);
            var response = Analysis.query(data, q);
            var text = Analysis.response2text(response);
            return text;
        }
        [SimpleConsoleFunction("analysis.eventdetail.sim", Category = "Analysis", Description = "Detailed information about a simulated event's status and history.")]
        public string AnalysisEventDetailSim(HEventId evnt)
        {
            // Runs the same query on the static simulated state kept by TimelineUI; when that
            // state is null, it returns a message asking the user to open the timeline.
            if (TimelineUI.LastCalculatedGameState != null)
            {
                var data = new Analysis.Data(TimelineUI.LastCalculatedGameState, null);
                var q = Elsinore.Game.Analysis.Query.NewEventDetail(evnt, null);
                var response = Analysis.query(data, q);
                var text = Analysis.response2text(response);
                return text;
            }
            else
            {
                return "No simulated game state found. Please open the timeline to re-simulate the game state.";
            }
        }
        #endregion
    }
}
