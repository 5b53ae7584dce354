/*
 * Drives per-tick scheduling and scene playback over the shared ScheduleState. UpdateTickSchedule
 * advances the Scheduler first. UpdateTickScene then reacts to the recent event state changes by
 * running trigger and main scenes through SceneManager and wrapping their results in StageDirector
 * objects. At most one director is the player's viewed scene, whose dialogue, logic and alert
 * actions wait in a queue until NotifyDialogComplete; the others run as background scenes that
 * Update and UpdateTickScene step through updateScene, which dispatches each ready action by kind.
 * Initialize must run first, because it creates the collections and stores gstate.
 */
using Obbevo;
using static Obbevo.IO.Json;
using static Obbevo.Logic;
using Obbevo.Rarelog;
using Obbevo.Scripting;
using Elsinore;
using Elsinore.Core.Event_Scene;
using Elsinore.Game;
using static Elsinore.Game.Scheduler;
using Elsinore.Ui;
using Elsinore.Unity;
using Microsoft.FSharp.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.AI;
using AtomPredicate = Obbevo.Predicate;

/// <summary>
/// Maintains the actual character schedules based on the current game state and logic calculations
/// for open conditions. Also processes events and scenes.
/// PEvent -> HEvent
/// </summary>
public sealed class ScheduleManager : MonoBehaviour
{
    /// <summary>
    /// Update invokes OnCurrentlyViewedSceneEndedDelegate directly each time the viewed scene
    /// completes, so a handler is expected to be attached before then.
    /// </summary>
    public delegate void OnCurrentlyViewedSceneEnded();
    // How long non-blocking dialogue remains on screen.
    private const int SHOUT_DIALOGUE_DURATION = 5;

    /// <summary>
    /// Ids of the primitive events in the order the schedule data lists them; exposed through
    /// EventNames.
    /// </summary>
    private PEventId[] eventNames;

    /// <summary>
    /// Primitive events whose main scene became the player's viewed scene; filled in
    /// UpdateTickScene and read by DidPlayerAttend through each high-level event's primitives.
    /// </summary>
    private HashSet<PEventId> playerAttendedEvents;

    /// <summary>
    /// Built in Initialize by ToDictionary, which throws if two events share an id.
    /// </summary>
    private Dictionary<PEventId, PrimitiveEvent> allPrimitveEvents;
    private Dictionary<HEventId, ElsinoreEvent> allHighLevelEvents;

    /// <summary>
    /// One entry per event that has a main scene and a schedulable character assigned to it; the
    /// ContainsKey check in UpdateTickScene stops a second Add from throwing on a repeated id.
    /// </summary>
    private Dictionary<PEventId, HashSet<CharacterId>> enteringCharacters;

    private GameState gstate;
    private AllTheGui allTheGui;
    
    // Only dialogue and logic. (And possibly alerts). Stage directions are handled by StageDirectionManager.
    private List<(int, RuntimeAction)> activeDialogueAndLogicActions;  // "block" is a Runtime concept; designer thinks in terms of "action."
    /// <summary>
    /// Directors for background scenes only; the viewed scene is held in CurrentlyViewedScene and
    /// is never added here.
    /// </summary>
    private List<StageDirector> currentlyRunningScenes;

    /// <summary>
    /// Events started through Trigger whose teardown has not run yet; while non-empty, the next
    /// interrupting trigger or automatic scene gets an alert prepended and the set is cleared.
    /// </summary>
    private HashSet<PEventId> currentlyTriggeredEvents;
    public OnCurrentlyViewedSceneEnded OnCurrentlyViewedSceneEndedDelegate;
    /// <summary>
    /// Set only by startNewCurrentScene and cleared when updateScene reports the scene finished, or
    /// by CleanupForNextLoop.
    /// </summary>
    public StageDirector CurrentlyViewedScene { get; private set; }
    /// <summary>
    /// Falls back to an empty sequence because CleanupForNextLoop leaves the list null, so
    /// QuickSave still works between loops.
    /// </summary>
    private IEnumerable<StageDirector> CurrentlyRunningScenes => currentlyRunningScenes ?? Enumerable.Empty<StageDirector>();

    // The IDs of all characters in the story. Used when flags need to apply to every character equally!
    public IEnumerable<CharacterId> AllCharacters { get; private set; }
    /// <summary>
    /// Each tick UpdateTickScene looks up the current event of each of these characters.
    /// </summary>
    public IEnumerable<CharacterId> SchedulableCharacters { get; private set; }

    // a bitmask of NavMesh "areas" of zero cost, that would be blocked
    // by patrolling Ophelia.
    public int SensitiveNavAreaMask { get; private set; }

    /// <summary>
    /// The state lives in GameState and is mutated by the Scheduler functions this class calls.
    /// </summary>
    public ScheduleState State => gstate.Schedule;
    /// <summary>
    /// Update and UpdateTickScene call RemoveAll on the list nulled here, so Initialize or
    /// RestoreQuickSave has to supply a new list before the next tick.
    /// </summary>
    public void CleanupForNextLoop()
    {
        currentlyRunningScenes = null;
        CurrentlyViewedScene = null;
    }

    /// <summary>
    /// Caches lookups from the loaded story data and resets all per-run collections and the
    /// sensitive mask.
    /// </summary>
    public void Initialize(GameState gstate)
    {
        this.gstate = gstate;
        var log = Elsinore.Logging.Logger;

        var estate = gstate.Data;
        AllCharacters = estate.Names.CharacterIds;
        SchedulableCharacters = estate.Names.ActorIds;
        var allPEvents = estate.Schedule.PrimitiveEvents;
        allPrimitveEvents = allPEvents.ToDictionary((e) => e.Id);
        allHighLevelEvents = estate.Schedule.Events.ToDictionary((e) => e.Id);
        eventNames = allPEvents.Select((e) => e.Id).ToArray();
        enteringCharacters = new Dictionary<PEventId, HashSet<CharacterId>>();
        playerAttendedEvents = new HashSet<PEventId>();

        currentlyRunningScenes = new List<StageDirector>();
        CurrentlyViewedScene = null;
        currentlyTriggeredEvents = new HashSet<PEventId>();
        activeDialogueAndLogicActions = new List<(int, RuntimeAction)>();

        allTheGui = ObjectTracker.Instance.Gui;
        // Stays empty until updateSensitiveRooms runs in the first UpdateTickScene.
        SensitiveNavAreaMask = 0;
    }
     
    /// <summary>
    /// Rebuilds the background directors from JSON using the StageDirectionManager converter.
    /// Actions that were started but not finished are triggered again, so their stage directions or
    /// shouts resume. No viewed scene is restored, so any logic change among them is marked
    /// finished at once.
    /// </summary>
    public void RestoreQuickSave(ScheduleState schedule, JsonValue[] directors)
    { 
        var scenes = directors.Select(j => StageDirector.FromJson<IStageDirection>(null, GetComponent<StageDirectionManager>().JsonToStageDirection, schedule, j)).ToList();
        currentlyRunningScenes = scenes;
        foreach (var s in scenes)
        {
            for (int i = 0; i < s.Count; ++i)
            {
                if (s.IsStarted(i) && !s.IsFinished(i))
                    triggerNewAction(s, i);
                    
            }
        }
    } 

    public JsonValue[] QuickSave()
    {
        var sm = ObjectTracker.Instance.GetComponent<ScheduleManager>();
        var sdm = GetComponent<StageDirectionManager>();
        return sm.CurrentlyRunningScenes.Select(sd => sd.ToJson(o => sdm.StageDirectionToJson((IStageDirection)o))).ToArray();
    }

    /// <summary>
    /// Returns the first active event, in ScheduleState order, that is awaiting trigger, has been
    /// triggered and is attendable; null if none matches.
    /// </summary>
    public PrimitiveEvent NextTriggeredEvent
    {
        get
        {
            foreach (var e in State._ActiveEvents)
            {
                if (e.State.IsAwaitingTrigger && e.IsTriggered && e.Event.IsAttendable)
                    return e.Event;
            }
            return null;
        }
    }

    #region scene flow
    // First (potentially-)Blocking Scene: set up the scene with said first scene.
    private void startNewCurrentScene(StageDirector sd, ScriptApi api)
    {
        // Clearing the queue drops any pending dialogue of the previous viewed scene without
        // marking it finished in that director.
        CurrentlyViewedScene = sd;        
        activeDialogueAndLogicActions.Clear();
        // Asserted for every scene that becomes the viewed scene, whether one-on-one, personal or
        // event.
        gstate.Logic.Assert(Elsinore.Game.Model.Atom.PlayerBusy, api.Origin);   // Any one-on-one or event counts as busy.
    }

    private void startBackgroundScene(EventInfo ei, FSharpOption<SceneId> scene)
    {
        // An FSharpOption None is represented as null, so a null check means the event has no such
        // scene.
        if (scene != null)
        {
            var api = new ScriptApi(GetComponent<ScriptApiManager>(), scene.Value, ei, null, false);
            // The whole scene is interpreted up front; the director then plays back its results
            // action by action on later ticks.
            var results = GetComponent<SceneManager>().ExecuteEntireScene(scene.Value, api, SceneManager.CheckLeadsOption.DoNotCheckLeads);
            var sd = StageDirector.CreateEvent(ObjectTracker.Instance.Info.State, State, scene.Value, ei, results);
            currentlyRunningScenes.Add(sd);
        }
    }

    /// <summary>
    /// Each room name that matches a NavMesh area sets that area's bit. For example, rooms mapping
    /// to areas 3 and 5 give (1&lt;&lt;3)|(1&lt;&lt;5) = 8|32 = 40. Names with no area return -1
    /// and are skipped.
    /// </summary>
    public static int GetNavAreaMaskForEvent(ElsinoreEvent hEvent)
    {
        var mask = 0;
        foreach (var r in hEvent.Rooms)
        {
            var index = NavMesh.GetAreaFromName(r.Name);
            if (index >= 0)
                mask |= 1 << index;
        }
        return mask;
    }

    /// <summary>
    /// Rebuilds the mask from scratch each tick, so rooms drop out as soon as their event tears
    /// down or stops being active.
    /// </summary>
    private void updateSensitiveRooms()
    {
        var boss = ObjectTracker.Instance.Boss;
        var newMask = 0;
        foreach (var e in State._ActiveEvents)
        {
            // Include only the primitive event; if the high-level component event is sensitive, all its primitives are.
            if (e.Event.Parent != null && e.State != EventState.TearingDown)
            {
                // An event counts only if it has a parent event and that parent is marked
                // sensitive.
                var parent = boss.Info.State.Lookup.ParentEventOf(e.Event.Id);
                if (parent != null && parent.IsSensitive)
                   newMask |= GetNavAreaMaskForEvent(parent);
            }
        }
        SensitiveNavAreaMask = newMask;
    }

    public void UpdateTickSchedule()
    {
        Scheduler.update(State, gstate.Logic);
    }

    /// <summary>
    /// Order matters: the state changes from the Scheduler update are handled first, then assembly,
    /// proximity triggers, entering-character bookkeeping and sensitive rooms, and finally the
    /// background scenes are stepped.
    /// </summary>
    public void UpdateTickScene()   // Note this is not an "update", but follows the Update of ScheduleManager.
    {
        var ot = ObjectTracker.Instance;
        var sceneManager = GetComponent<SceneManager>();
        var boss = ot.Boss;
        foreach (var p in State._RecentEventStateChanges)
        {
            var e = p.Item1;
            var change = p.Item2;
            Elsinore.Logging.Logger.EventChangedState(e.Event.Id, change);
            // An event that just began awaiting its trigger may play an auxiliary scene as the
            // viewed scene, replacing any scene the player is watching, and may also start a
            // background scene.
            if (change.IsAwaitingTrigger)
            {
                if (e.Event.AuxilliaryTriggerScene != null)
                {
                    var s = e.Event.AuxilliaryTriggerScene.Value;
                    var api = new ScriptApi(GetComponent<ScriptApiManager>(), s, e, null, true);
                    var results = sceneManager.ExecuteEntireScene(s, api, SceneManager.CheckLeadsOption.DoNotCheckLeads);
                    // If the player is inside a triggered event, an interrupt alert is prepended
                    // here.
                    results = appendAlertOnMandatoryEventInterrupt(results);
                    startNewCurrentScene(StageDirector.CreateEvent(ObjectTracker.Instance.Info.State, State, s, e, results), api);
                }
                startBackgroundScene(e, e.Event.AwaitingTriggerScene);
            }
            else if (change.IsTearingDown)
            {
                // The player attends only if the event was triggered and is attendable; only then
                // does the main scene check leads.
                var playerAttending = e.IsTriggered && e.Event.IsAttendable;
                // NO_SCENE stands in when the event has no main scene, so the api still has a
                // scene id.
                var api = new ScriptApi(GetComponent<ScriptApiManager>(), e.Event.MainScene != null ? e.Event.MainScene.Value : ScriptApiManager.NO_SCENE, e, null, playerAttending);
                var checkLeads = playerAttending ? SceneManager.CheckLeadsOption.DoCheckLeads : SceneManager.CheckLeadsOption.DoNotCheckLeads;
                var mainSceneResult = e.Event.MainScene != null ? sceneManager.ExecuteEntireScene(e.Event.MainScene.Value, api, checkLeads) : null;
                // Automatic events can interrupt whatever the player triggered, hence the alert.
                if (e.Event.Trigger == EventTrigger.Automatic)
                    mainSceneResult = appendAlertOnMandatoryEventInterrupt(mainSceneResult);
                // The main scene becomes the viewed scene only when nothing else is being viewed.
                // Otherwise an attendable event's results go to HandleSkippedStageDirections
                // instead.
                if (playerAttending && e.Event.MainScene != null && !IsCurrentlyViewedScene)
                {
                    var parentEvent = boss.Info.State.Lookup.ParentEventOf(e.Event.Id);
                    GetComponent<HistoryTracker>().AddEventHeader(parentEvent);
                    startNewCurrentScene(StageDirector.CreateEvent(ObjectTracker.Instance.Info.State, State, e.Event.MainScene.Value, e, mainSceneResult), api);
                    playerAttendedEvents.Add(e.Event.Id);
                }
                else if (e.Event.IsAttendable)
                {
                    GetComponent<StageDirectionManager>().HandleSkippedStageDirections(e.Event.MainScene.Value, e.Event.Parent.Value, mainSceneResult, false);
                }
                // Teardown ends the trigger, so this event no longer counts as interrupted.
                currentlyTriggeredEvents.Remove(e.Event.Id);
            }
        }
        foreach (var e in State._ActiveEvents)
        {
            if (e.State.IsAssembling)
            {
                // For attendable events, assembly waits until the player is in the event's first
                // room; non-attendable events assemble as soon as every participant has arrived.
                if (!e.Event.IsAttendable || ot.Player.CurrentRoom.Id == e.Event.Rooms[0])
                {   // Don't check until Ophelia arrives; not strictly necessary, but may confuse the observation parser.
                    if (e.Event.Participants.All((p) => ot.Npc(p).HasArrivedAtCurrentEvent))
                    {
                        Elsinore.Logging.Logger.EventAssembled(e.Event);
                        Scheduler.markAssembled(e.Event.Id, State);
                    }
                }
            }
        }
        // Runs after assembly, so events that were just marked assembled can be
        // proximity-triggered in the same tick.
        CheckTriggers();

        foreach (var c in SchedulableCharacters)
        {
            var ei = State.EventOfCharacterN(c);
            if (ei != null && !enteringCharacters.ContainsKey(ei.Event.Id) && ei.Event.MainScene != null)
            {
                enteringCharacters.Add(ei.Event.Id, new HashSet<CharacterId>());
            }
        }

        updateSensitiveRooms();
        // updateScene returns true for finished or deactivated directors, so RemoveAll both steps
        // every scene and drops the completed ones.
        currentlyRunningScenes.RemoveAll(updateScene);
    }

    /// <summary>
    /// Runs every frame. updateScene(null) returns false, so the end delegate fires only when a
    /// viewed scene actually finishes.
    /// </summary>
    public void Update()
    {
        if (updateScene(CurrentlyViewedScene))
        {
            CurrentlyViewedScene = null;
            OnCurrentlyViewedSceneEndedDelegate();
        }
        currentlyRunningScenes.RemoveAll(updateScene);
    }

    // No enabled check; characters may proximity trigger before becoming visible.
    public void CheckTriggers()
    {
        var ot = ObjectTracker.Instance;
        if (CurrentlyViewedScene == null)
        {
            foreach (var e in State._ActiveEvents)
            {
                if (e.Event.Trigger == EventTrigger.Proximity && e.State.IsAwaitingTrigger && !e.IsTriggered)
                {
                    if (e.Event.Rooms.Length == 0)
                    {
                        // An event with no rooms can never match the player's room, so it is
                        // logged and skipped.
                        Debug.LogError($"Proximity-triggered event {e.Event.Id.Name} doesn't have a room!");
                    }
                    else
                    {
                        var room = ot.Player.CurrentRoom.Id;
                        foreach (var eventRoom in e.Event.Rooms)
                        {
                            if (room == eventRoom)
                                Trigger(e.Event);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Marks the action started and routes it by kind: stage directions go to
    /// StageDirectionManager, background dialogue becomes a timed shout, and viewed-scene dialogue,
    /// logic and alerts wait in the queue. Each route marks the action finished later, through a
    /// callback or NotifyDialogComplete.
    /// </summary>
    private void triggerNewAction(StageDirector director, int index)
    {
        using (var sg = new SamplingGuard("new action"))
        {
            sg.Begin("new event");
            var result = director[index];
            director.MarkStarted(index); // start actions are dialogue-triggered or what have you.
            var action = result.Action;

            var bossInfo = GetComponent<ImTheBoss>();
            // Identity comparison against the viewed director decides which routing rules below
            // apply.
            var isCurrentSceneScene = director == CurrentlyViewedScene; // NOT getter CurrentScene

            // Empty actions, and logic changes outside the viewed scene, have nothing to play, so
            // they finish immediately.
            if (action.IsNothing || !isCurrentSceneScene && action.IsLogicChange)
            {
                director.MarkFinished(index);
                return;
            }        
            if (action.IsStage)
            {
                sg.Begin("stage");
                var stage = (IStageDirection)(object)action.AsStage.Direction;

                // Only background directors, while time is being skipped, may have their stage
                // directions interrupted.
                var interruptable = !isCurrentSceneScene &&
                                    bossInfo.Info.TimeMode == UiTimeMode.Skipping &&
                                    director.RunType == SceneRunType.Background;

                GetComponent<StageDirectionManager>().StartStageDirection(director, stage, () => director.MarkFinished(index), interruptable);
                if (director == CurrentlyViewedScene)
                    GetComponent<HistoryTracker>().AddEntry(action.AsStage);
            }
            else if (director != CurrentlyViewedScene && action.IsDialogue)
            {
                sg.Begin("dialogue");
                var historyTracker = GetComponent<HistoryTracker>();
                // Only a player standing in the event's first room hears the shout into the
                // history log, under the parent event's header or a generic chatter header when
                // the parent has no description.
                if (ObjectTracker.Instance.Player.CurrentRoom.Id == director.Event.Rooms[0])
                {
                    var parentEvent = bossInfo.Info.State.Lookup.ParentEventOf(director.Event.Id);
                    if (parentEvent.Description != null)
                        historyTracker.AddEventHeader(parentEvent);
                    else
                        historyTracker.AddObservationsChatterHeader();
                    historyTracker.AddEntry(action.AsDialogue);
                }
                // The shout stays up for SHOUT_DIALOGUE_DURATION and its callback marks the action
                // finished.
                GetComponent<GuiTracker>().AddShoutDialogue(action.AsDialogue, director.Scene, index, SHOUT_DIALOGUE_DURATION, () => director.MarkFinished(index));
            }
            else if (director == CurrentlyViewedScene && (action.IsDialogue || action.IsLogicChange || action.IsAlert))
            {
                activeDialogueAndLogicActions.Add((index, action));
            } 
            else
                Debug.LogErrorFormat("Invalid action: {0}", action);
            
        }
    }

    // Returns true if the scene is completed and should be removed.
    private bool updateScene(StageDirector director)
    {
        // Returns true to remove the director: either its event is no longer active for non-main
        // scenes, or every action is finished.
        using (var sg = new SamplingGuard("updateScene"))
        {
            var now = GetComponent<ImTheBoss>().Info.Time;
            sg.Begin("checking deactivation");
            if (director?.EventInfo != null)
            {
                // Entering scenes, meaning anything but the event's main scene, end as soon as
                // their event stops being active, even with actions left.
                if (director.Event.MainScene == null || director.Event.MainScene.Value != director.Scene) // For the entering scenes.
                {
                    if (!director.EventInfo.State.IsActive)
                        return true;
                }
            }
            sg.End();
            sg.Begin("loop");
            var loopCalls = 0;
            // Triggers every ready action in one call. It stops when all actions are finished,
            // when none is ready, or after 1000 iterations.
            while (director != null && loopCalls++ < 1000)
            {
                if (director.AllFinished())
                    return true;
                var next = director.NextReady;
                if (!next.HasValue)
                    break;
                triggerNewAction(director, next.Value);
            }
            return false;
        }
    }
    #endregion

    public IEnumerable<PEventId> EventNames => eventNames;

    public bool IsCurrentlyViewedScene => CurrentlyViewedScene != null;

    public bool IsCharacterInViewedScene(CharacterId character)
    {
        var scene = CurrentlyViewedScene;
        return scene != null && scene.IsCharacterInScene(character);
    }

    public PrimitiveEvent GetActivePEventFromHEvent(HEventId e)
    {
        // Returns the first primitive event of the high-level event, in Lookup order, whose state
        // is active.
        foreach (var id in gstate.Lookup.PrimitiveEventsOf(e))
        {
            if (State[id.Id].State.IsActive)
                return id;
        }
        return null;
    }

    public bool IsHighLevelEventActive(HEventId e)
    {
        foreach (var id in gstate.Lookup.PrimitiveEventsOf(e))
        {
            if (State[id.Id].State.IsActive)
                return true;
        }
        return false;
    }

    public bool HasEventOccurred(PEventId e) => State[e].State.IsOccurred; 

    public bool DidPlayerAttend(HEventId e)
    {
        foreach (var id in gstate.Lookup.PrimitiveEventsOf(e))
        {
            if (playerAttendedEvents.Contains(id.Id))
                return true;
        }
        return false;
    }

    // Only true of blocking scenes.
    public bool IsSceneActive(SceneId scene) => CurrentlyViewedScene != null && CurrentlyViewedScene.Scene == scene;
    // The current block in the current scene.
    public RuntimeAction ActiveDialogueAction
    {
        get
        {
            // The front of the queue is the action the UI is showing now; nothing is returned
            // while no scene is viewed.
            if (CurrentlyViewedScene != null && activeDialogueAndLogicActions.Count > 0)
                return activeDialogueAndLogicActions[0].Item2;
            return null;
        }
    }
    public int? ActiveDialogueIndex => (CurrentlyViewedScene != null && activeDialogueAndLogicActions.Count > 0) ? activeDialogueAndLogicActions[0].Item1 : (int?)null;
    public bool IsPlayerViewingScene => CurrentlyViewedScene != null;

    /// <summary>
    /// Expects a viewed scene and a non-empty queue. Marking the front action finished lets the
    /// next updateScene advance the viewed director.
    /// </summary>
    public void NotifyDialogComplete()
    {
        CurrentlyViewedScene.MarkFinished(activeDialogueAndLogicActions[0].Item1);
        activeDialogueAndLogicActions.RemoveAt(0);
    }

    // For one-on-one interaction with Characters, e.g. conversations.
    public void SetCurrentScene(SceneId scene, ScriptApi api, CharacterId npc)
    {
        // The one-on-one scene is executed in full against the given npc, then played as the
        // viewed scene.
        var results = GetComponent<SceneManager>().ExecuteOneOnOneScene(scene, api, npc);
        startNewCurrentScene(StageDirector.CreateOneOnOne(ObjectTracker.Instance.Info.State, scene, results, npc), api);
    }

    public void ActivatePersonalScene(SceneId scene)
    {
        // The player's own id stands in as the partner, making this a scene with no other
        // character.
        SetCurrentScene(scene, GetComponent<ScriptApiManager>().NonEventAPI, ObjectTracker.Instance.Player.Id);
    }

    // Checks for InScriptedScene and runs the corresponding scene.
    public void ActivateOneOnOneScene(SceneId scene, CharacterId other)
    {
        SetCurrentScene(scene, GetComponent<ScriptApiManager>().NonEventAPI, other);
    }

    /// <summary>
    /// Plays already-interpreted results as the viewed scene, with no scene id, using the non-event
    /// api.
    /// </summary>
    public void SetCurrentScene(InterpreterResult[] results)
    {
        startNewCurrentScene(StageDirector.CreateNonScene(ObjectTracker.Instance.Info.State, results), GetComponent<ScriptApiManager>().NonEventAPI);
    }
    #region Event trigger

    // Triggers the actual event logic; used for trigger by command or proximity and by input event handling.
    public void Trigger(PrimitiveEvent e)
    {
        var boss = GetComponent<ImTheBoss>();
        // Recording the id here is what later causes an interrupt alert if another scene cuts into
        // this event.
        currentlyTriggeredEvents.Add(e.Id);
        Scheduler.trigger(e.Id, State);
        if (e.IsAttendable)
            Elsinore.Logging.Logger.PlayerAttended(e);
    }

    // Forcibly starts an event without waiting for proximity trigger.
    public void ForceTrigger(PrimitiveEvent e)
    {
        // Unlike Trigger, the id is not recorded, so a forced event never produces an interrupt
        // alert.
        var boss = GetComponent<ImTheBoss>();
        Scheduler.forceTrigger(e.Id, State);
        if (e.IsAttendable && e.Parent != null)
            Elsinore.Logging.Logger.PlayerAttended(e);
    }

    public void DevForceSetEventState(PEventId e, EventState s)
    {
        Scheduler.devForceSetEventState(State, e, s);
    }

    /// <summary>
    /// Shifts every result's block numbers up by one and puts a generic alert at block 1. For
    /// example, results with blocks [1,2] become [2,3] after the alert. The alert is added at most
    /// once per set of triggered events, because the set is cleared; null results pass through
    /// unchanged.
    /// </summary>
    InterpreterResult[] appendAlertOnMandatoryEventInterrupt(InterpreterResult[] results)
    {
        if (currentlyTriggeredEvents.Count > 0 && results != null)
        {
            // prepend generic alert.
            var alert = new InterpreterResult(RuntimeAction.NewAlert(new AlertAction("Ophelia's current event is interrupted by a sudden interlude.")), new int[] { 1 }, new GroundLiteral[0]);
            results = results.Select(r => new InterpreterResult(r.Action, r.Blocks.Select(i => i + 1).ToArray(), r.LogicChanges)).Prepend(alert).ToArray();
            currentlyTriggeredEvents.Clear();
        }
        return results;
    }
    #endregion
}
