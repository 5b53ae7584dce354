/*
 * Gives scripts a view of the game backend, with each instance bound to one scene, an optional
 * event and target, and whether the player attends. Most queries fetch the ImTheBoss,
 * ScheduleManager or ObjectTracker component from the owning ScriptApiManager at call time.
 * Several calls force event states directly through the schedule manager. Scripts report
 * characters entering and leaving through MarkEnter and MarkExit.
 * GetDeltasAndMarkAttendeesNotified then turns those marks into entrance and exit lists relative
 * to its previous call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elsinore;
using Elsinore.Game;
using static Elsinore.Game.Scheduler;
using Microsoft.FSharp.Core;
using UnityEngine;

using Collection     = Obbevo.Collections;
using Scripting      = Obbevo.Scripting;
using Environment    = Obbevo.Scripting.Environment;
using InterpreterApi = Obbevo.Scripting.InterpreterAPI;
using Origin         = Obbevo.Logic.Origin;

/// <summary>
/// API for calling out from scripts into our backend
/// </summary>
public sealed class ScriptApi: IScriptApi {
    private ScriptApiManager parent;
    
    private EventInfo eventInfo;

    private CharacterId? target;

    public bool IsPlayerAttending { get; private set; }

    public Origin Origin { get; private set; }

    private SceneId scene;

    public ScriptApi(ScriptApiManager parent, SceneId scene, EventInfo einfo, CharacterId? target, bool isPlayerAttending) {
        var bossMgr = parent.GetComponent<ImTheBoss>();

        this.parent = parent;
        eventInfo = einfo;
        this.target = target;
        IsPlayerAttending = isPlayerAttending;
        this.scene = scene;

        var gt = bossMgr.Info.Time;
        // Origin is fixed at construction from the scene name and the game clock's minute and loop
        // counts; it does not follow later time changes.
        Origin = new Origin(scene.Name, gt.TotalMinutesI, gt.Loop);
    }

    bool IScriptApi.IsCurrentTimeLeq(int time) {
        return parent.GetComponent<ImTheBoss>().Info.Time.TotalMinutesI <= time;
    }

    bool IScriptApi.IsCurrentTimeGeq(int time) {
        return parent.GetComponent<ImTheBoss>().Info.Time.TotalMinutesI >= time;
    }

    void IScriptApi.ResetEventToScheduled(HEventId e) {
        parent.GetComponent<ScheduleManager>().DevForceSetEventState(e.AsPrimitive, EventState.Pending);
    }

    void IScriptApi.ResetEventToScheduledP(PEventId e) {
        parent.GetComponent<ScheduleManager>().DevForceSetEventState(e, EventState.Pending);
    }

    bool IScriptApi.IsEventActive(HEventId evnt) {
        return parent.GetComponent<ScheduleManager>().IsHighLevelEventActive(evnt);
    }

    bool IScriptApi.IsEventTimeWindowActive(HEventId evnt) {
        var state = parent.GetComponent<ImTheBoss>().Info.State;
        // Only the first primitive event of the high-level event is checked, so at least one must
        // exist; the window test uses the schedule's current time plus one, i.e. the next minute.
        var pevent = state.Lookup.PrimitiveEventsOf(evnt)[0];
        var evntInfo = state.Schedule[pevent.Id];
        return Scheduler.isInWindow(state.Schedule.CurrentTime + 1, evntInfo.TimeWindow);
    }

    RoomId IScriptApi.CurrentRoomOfPlayer() {
        return parent.GetComponent<ObjectTracker>().Player.CurrentRoom.Id;
    }

    bool IScriptApi.IsCharacterHere(CharacterId npc) {
        var oTracker = parent.GetComponent<ObjectTracker>();
        return oTracker.Player.CurrentRoom.Id == oTracker.Npc(npc).GetComponent<CharacterMovement>().CurrentRoom.Id;
    }

    bool IScriptApi.IsCharacterObserving(CharacterId npc) {
        return eventInfo != null && ObjectTracker.Instance.Info.State.Schedule.IsCharacterAtEvent(eventInfo, npc);
    }

    bool IScriptApi.FlipCoin() {
        // Range with integer bounds excludes the upper bound, so the result is 0 or 1 and this
        // returns true about half the time.
        return UnityEngine.Random.Range(0, 2) == 0;
    }

    void IScriptApi.TutorialHack_CancelObservationEvent(HEventId id) {
        ScheduleManager scMgr = parent.GetComponent<ScheduleManager>();
        foreach (var evtId in scMgr.EventNames) {
            // This is a prefix match: every event whose name starts with the given name is
            // abandoned, so "Talk" also matches "Talk_2" and "Talkative".
            if (evtId.Name.StartsWith(id.Name)) {
                scMgr.DevForceSetEventState(evtId, EventState.Abandoned);
            }
        }
    }

    void IScriptApi.NotNeededHack_ForceKillCharactersEvent(CharacterId cid) {
        var schedMgr = parent.GetComponent<ScheduleManager>();

        var what = schedMgr.State.EventOfCharacterN(cid);
        // Nothing happens if the character is not at any event.
        if (what != null) {
            schedMgr.DevForceSetEventState(what.Event.Id, EventState.Abandoned);
        }
    }

    void IScriptApi.ForceTriggerPhonyTerminalEvent() {
        var scMgr = parent.GetComponent<ScheduleManager>();
        PrimitiveEvent e = HighLevelScheduler.PhonyTerminalEvent;
        // The event is moved through Assembling and then AwaitingTrigger before ForceTrigger is
        // called.
        scMgr.DevForceSetEventState(e.Id, EventState.Assembling);
        scMgr.DevForceSetEventState(e.Id, EventState.AwaitingTrigger);
        scMgr.ForceTrigger(e);
    }

    void IScriptApi.MarkEnter(CharacterId cid) {
        currentAttendees.Add(cid);
    }
    void IScriptApi.MarkExit(CharacterId cid) {
        currentAttendees.Remove(cid);
    }

    /// <summary>
    /// currentAttendees holds who is present now; postedAttendees holds what the last
    /// GetDeltasAndMarkAttendeesNotified call reported.
    /// </summary>
    private HashSet<CharacterId> currentAttendees = new HashSet<CharacterId>();
    private HashSet<CharacterId> postedAttendees = new HashSet<CharacterId>();

    public void GetDeltasAndMarkAttendeesNotified(out CharacterId[] entrances, out CharacterId[] exits, out bool allExited) {
        entrances = currentAttendees.Except(postedAttendees).ToArray();
        exits = postedAttendees.Except(currentAttendees).ToArray();
        // allExited is true only when someone was reported before and nobody remains. Posted {A,B}
        // with current {B,C} gives entrances [C], exits [A] and allExited false; posted {A} with
        // current {} gives exits [A] and allExited true.
        allExited = (currentAttendees.Count == 0) && (postedAttendees.Count > 0);
        // A copy is taken so later MarkEnter and MarkExit calls do not alter the snapshot used for
        // the next delta.
        postedAttendees = new HashSet<CharacterId>(currentAttendees);
    }
}
