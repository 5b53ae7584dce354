/*
 * Drives a character in the scene from the schedule and logic state. Each tick it reads the
 * character's current scheduled event and picks a destination marker for it. It sets a movement
 * goal with a random start delay, then switches between walking and running so the character
 * reaches the destination before the assembly deadline. UpdateTick handles event changes,
 * teleports the character to its goal once an event is awaiting its trigger, and sends dead
 * characters to Limbo. Update re-applies the event goal while time runs and refreshes the
 * assembling icon. The class also answers UI queries from the alive, distressed and busy state,
 * and supplies a navmesh area mask that leaves out sensitive areas while the character is
 * offscreen.
 */
using System.Collections.Generic;
using System.Linq;
using Obbevo;
using static Obbevo.Logic;
using Elsinore.Game;
using static Elsinore.Game.Scheduler;
using Elsinore.Ui;
using static Elsinore.Ui.AllTheGui;
using Elsinore.Unity;
using Microsoft.FSharp.Core;
using UnityEngine;
using UnityEngine.AI;

public class CharacterBehavior : MonoBehaviour, IIdentifiable<CharacterId>, ISceneInteractable {
    private CharacterId id;

    private Animator anim;

    public GameObject BloodstainPrefab;

    private PrimitiveEvent currentEvent;

    private ILocationMarker currentIdleLocation;

    /// <summary>
    /// Goal handle that UpdateTick keeps for offscreen idle movement, or for a goal already inside
    /// an event's room; null when no goal is being kept.
    /// </summary>
    private Handle<MoveUtils.HGoal>? currentGoal;

    private ObjectTracker system;

    /// <summary>
    /// Every CharacterMovement found at Awake; chooseArbitraryUnoccupiedMarkerInRoom reads their
    /// destinations to see which markers are taken.
    /// </summary>
    private CharacterMovement[] characters;

    private Billboard assemblingIcon;

    private bool assemblingForEvent;

    public const string EventIconName = "event_icon_container";

    public CharacterId Id {
        get {
            // Builds the id lazily from the GameObject name the first time it is read, while the
            // stored id has no name yet; interning lets equal names share one string.
            if (id.Name == null) id = new CharacterId(string.Intern(name));
            return id;
        }
    }

    public GameTime LastTimeBusy { get; private set; }

    public bool IsAlive {
        get {
            // The dead atom is built once and then reused; the character counts as alive while the
            // logic does not hold it.
            if (deadAtom == null) deadAtom = Elsinore.Game.Model.Atom.Dead(Id);
            return !system.Logic.IsTrue(deadAtom);
        }
    }

    private void Awake() {
        // Awake has to run before Initialize, because Initialize uses the assembling icon found
        // here.
        system = FindObjectOfType<ObjectTracker>();
        characters = FindObjectsOfType<CharacterMovement>();
        anim = transform.GetChild(0).GetComponent<Animator>();
        _cachedLocationSet = new HashSet<ILocationMarker>();
        var billboards = GetComponentsInChildren<Billboard>();
        foreach (var billboard in billboards) {
            if (billboard.name != "event_icon_container") continue;
            assemblingIcon = billboard;
            break;
        }
    }

    public void Initialize() {
        currentEvent = null;
        currentIdleLocation = null;
        // Seeds LastTimeBusy with a negative time, so the recent-minutes test in WasBusy does not
        // fire before the character has really been busy.
        LastTimeBusy = new GameTime(0, -1000f);
        assemblingIcon.transform.GetComponentInChildren<MeshRenderer>(true).enabled = false;
        gameObject.layer = LayerMask.NameToLayer("Character");
        setAssemblingForEvent(false);
        // No event nav areas are added to GetNavigableAreaMask until UpdateTick sees an event and
        // recomputes the mask.
        curEventNavAreaMask = 0;
    }

    private Obbevo.GroundAtom[] distressedAtoms;

    public bool IsDistressed => distressedState != DistressedType.None;

    private DistressedType distressedState {
        get {
            var logic = system.Info.State.Logic;
            if (distressedAtoms == null)
                distressedAtoms = new[] {Elsinore.Game.Model.Atom.Upset(Id), Elsinore.Game.Model.Atom.Shattered(Id)};
            // Shattered is tested first, so it wins when both the upset atom and the shattered
            // atom hold.
            if (logic.IsTrue(distressedAtoms[1])) return DistressedType.Shattered;
            return logic.IsTrue(distressedAtoms[0]) ? DistressedType.Upset : DistressedType.None;
        }
    }

    public bool CanInteract => IsAlive && !WasBusy(2);
    public bool IsMajor => system.Info.Data.Names.IsMajor(Id);

    private Color tooltipColor() {
        if (!IsAlive) return Color.grey;
        if (IsDistressed) return Color.red;
        return system.Info.Data.Names.IsMajor(Id) ? Color.white : Color.grey;
    }

    Elsinore.Ui.TooltipInfo IInteractable.Tooltip {
        get {
            // TryFind yields an F# option, which is null when the name is absent; a missing name
            // is shown as "???".
            var self = system.Info.Data.NameMap.Names.TryFind(Id.Name);
            var text = self != null ? self.Value : "???";
            var distressedType = distressedState;
            // Only one suffix is added, with priority Dead, then Shattered, then Upset, then Busy.
            if (!IsAlive) text += " (Dead)";
            else if (distressedType == DistressedType.Shattered)
                text += " (Shattered)";
            else if (distressedType == DistressedType.Upset) text += " (Upset)";
            else if (WasBusy(2)) text += " (Busy)";
            return new Elsinore.Ui.TooltipInfo(text, tooltipColor());
        }
    }

    Elsinore.Ui.CursorInfo IInteractable.Cursor => !CanInteract ? CursorInfo.Pointer : CursorInfo.Selection;
    IEnumerable<SceneId> ISceneInteractable.Scenes => Enumerable.Empty<SceneId>();
    RoomId ISceneInteractable.Room => GetComponent<CharacterMovement>().CurrentRoom.Id;

    Transform IInteractable.transform => transform;

    /// <summary>
    /// Major actors open the NPC action canvas and other actors open smalltalk; nothing happens
    /// when CanInteract is false.
    /// </summary>
    public void Interact(UiTransitions t) {
        var self = ObjectTracker.Instance.Info.State.Lookup.Actor(Id);
        if (CanInteract && self.IsMajor) {
            t.ActivateNpcActionCanvas(this);
            return;
        }

        if (CanInteract) t.ActivateSmalltalk(Id);
    }

    public bool HasArrivedAtCurrentEvent {
        get {
            var movement = GetComponent<CharacterMovement>();
            var currentEventDestination = CurrentEventDestination;
            var currentDestination = movement.CurrentDestination;
            // With an event destination, arrival needs the movement target to be that same marker
            // and its goal to have stopped progressing; with no event destination the character
            // counts as arrived.
            if (currentEventDestination != null)
                return currentDestination == currentEventDestination &&
                       !movement.IsGoalInProgress(movement.CurrentGoalHandle.Value);
            return true;
        }
    }

    public bool IsBusy {
        get {
            var eventInfo = system.Info.State.Schedule.EventOfCharacterN(Id);
            // Only Important events that are still awaiting their trigger count as busy, and only
            // when the character is a listed participant.
            return eventInfo != null && eventInfo.Event.Importance == EventImportance.Important &&
                   eventInfo.State == EventState.AwaitingTrigger &&
                   eventInfo.Event.Participants.Contains(Id);
        }
    }

    public bool WasBusy(int recentMinutes) {
        // Example: last busy at minute 100 and now minute 101, so 1 < 2 gives true; at minute 102
        // the result is false unless IsBusy holds.
        return IsBusy || system.Info.Time.TotalMinutesI - LastTimeBusy.TotalMinutesI < recentMinutes;
    }

    private ILocationMarker destinationOfEvent(PrimitiveEvent e) {
        CharacterId id;
        using (var samplingGuard = new SamplingGuard("destinationOfEvent")) {
            samplingGuard.Begin("getid");
            id = Id;
            samplingGuard.End();
            samplingGuard.Begin("lookup");
            // Indexing throws KeyNotFoundException when the event has no arrival entry for this
            // character; CurrentEventDestination catches that exception.
            var arrivalLocation = e.ArrivalLocations[id];
            samplingGuard.End();
            if (arrivalLocation.IsAtMarker) {
                samplingGuard.Begin("marker");
                return system.Marker(arrivalLocation.AsAtMarker);
            }

            if (arrivalLocation.IsArbitraryAvailableMarkerInRoom) {
                samplingGuard.Begin("arbitrary");
                var roomId = HighLevelScheduler.PrimaryRoomOfEvent(e);
                if (!roomId.HasValue) {
                    Debug.LogError(string.Format("Character {0} is supposed to arrive to event {1} without a room!",
                        Id.Name, e.Id.Name));
                    return null;
                }

                // For an arbitrary marker, the event's primary room is resolved and a free stage
                // marker in it is chosen.
                return chooseArbitraryUnoccupiedMarkerInRoom(system.RoomMarker(roomId.Value));
            }

            samplingGuard.Begin("nothing");
            return null;
        }
    }

    public float TimeToIdeallyArriveAtEvent(EventInfo ei) {
        // Returns the minutes left until 95% of the assembly period has passed. Example:
        // activation at 600 with an assembly of 20 gives a target of 619; at minute 610 the result
        // is 9. The result is negative once the target has passed.
        return ei.ActivationTime.Value + 0.95f * ei.Event.Duration.Assembly -
               ((Component) system).GetComponent<ImTheBoss>().Info.Time.TotalMinutesF;
    }

    public ILocationMarker CurrentEventDestination {
        get {
            ILocationMarker result;
            using (var samplingGuard = new SamplingGuard("CurrentEventDestination")) {
                if (!system.Info.State.Schedule.IsCharacterInSchedule(Id)) return null;
                samplingGuard.Begin("part1");
                EventInfo eventInfo = null;
                eventInfo = system.Info.State.Schedule.EventOfCharacterN(Id);
                samplingGuard.End();
                samplingGuard.Begin("part2");
                try {
                    result = eventInfo != null ? destinationOfEvent(eventInfo.Event) : null;
                } catch (KeyNotFoundException) {
                    Debug.LogErrorFormat("event {0} does not specify an arrival location for {1}!",
                        eventInfo.Event.Id.Name, Id.Name);
                    return null;
                }
            }

            return result;
        }
    }

    private float GetEventPathDelay(EventInfo ei) {
        var timeLeft = TimeToIdeallyArriveAtEvent(ei);
        var delay = 0f;
        if (timeLeft < 30f)
            delay = UnityEngine.Random.Range(0f, 2f);
        else if (timeLeft < 120f)
            delay = UnityEngine.Random.Range(2f, 4f);
        else delay = UnityEngine.Random.Range(4f, 6f);
        // Example: with 60 minutes left the delay is drawn from 2 to 4, and an important event
        // halves it to 1 to 2.
        return (ei.Event.IsImportant ? 0.5f : 1f) * delay;
    }

    private void setGoalToCurrentEventDestination(CharacterMovement cm, bool updateOnlyIfInAssembling) {
        var currentEventDestination = CurrentEventDestination;
        // A goal is re-issued if the active path was built with a different navmesh area mask than
        // the current one, even when the destination has not changed.
        var areaMaskChanged = cm.Path.IsActiveWithPath && cm.CurrentDestination != null &&
                              cm.Path.NavMeshAreaMask != cm.GetNavMeshAreaMask();
        var needsNewGoal = cm.CurrentDestination != currentEventDestination || areaMaskChanged;
        if (currentEventDestination != null && needsNewGoal && IsAlive) {
            var eventInfo = system.Info.State.Schedule.EventOfCharacterN(Id);
            // Update passes true so that per-frame calls only re-target while the event is
            // assembling; UpdateTick passes false when the event changes.
            if (!updateOnlyIfInAssembling || eventInfo.State.IsAssembling) {
                cm.SetGoal(currentEventDestination);
                cm.SetMoveDelay(GetEventPathDelay(eventInfo));
            }
        }
    }

    public void UpdateTick() {
        var scheduleManager = ((Component) system).GetComponent<ScheduleManager>();
        var movement = GetComponent<CharacterMovement>();
        var state = system.Info.State.Schedule;
        var eventInfo = state.EventOfCharacterN(Id);
        var @event = eventInfo?.Event;
        // The character idles offscreen when it is not in the viewed scene and it has either no
        // event or an event that is still assembling.
        var idleOffscreen = !scheduleManager.IsCharacterInViewedScene(Id) &&
                            (eventInfo == null || eventInfo.State.IsAssembling);
        if (eventInfo != null) {
            if (eventInfo.Event != currentEvent) {
                currentEvent = @event;
                currentIdleLocation = null;
                // The nav area mask is recomputed before the goal is set, so the new path uses the
                // new event's areas.
                updateEventNavAreaMask();
                setGoalToCurrentEventDestination(movement, false);
                if (eventInfo.Event.Importance == EventImportance.Important) setAssemblingForEvent(true);
                // If the character has no arrival location but is already heading into the event's
                // first room, that goal is kept so the idle logic below does not replace it;
                // otherwise the kept goal is dropped.
                if (!@event.ArrivalLocations.ContainsKey(Id) && movement.CurrentDestination != null &&
                    @event.Rooms.Length != 0 &&
                    movement.CurrentDestination.Room.Id == @event.Rooms[0])
                    currentGoal = movement.CurrentGoalHandle;
                else
                    currentGoal = null;
            }

            if (eventInfo.State.IsAwaitingTrigger || eventInfo.State.IsTearingDown) {
                setAssemblingForEvent(false);
                // Once a non-background event awaits its trigger, an attendee or participant who
                // has not reached the goal is teleported there.
                if (eventInfo.State.IsAwaitingTrigger &&
                    !ObjectTracker.Instance.Info.State.Lookup.ParentEventOf(eventInfo.Event.Id).IsBackground &&
                    CurrentEventDestination != null && !movement.AtGoalTransform() &&
                    (eventInfo.Event.IsAttendable || state.IsCharacterAParticipant(eventInfo, Id)))
                    movement.TeleportToCurrentGoal();
            }

            var currentEventDestination = CurrentEventDestination;
            var remainingPathTime = movement.GetRemainingPathTime(false);
            if (currentEventDestination != null && movement.CurrentGoalHandle.HasValue && remainingPathTime.HasValue) {
                var remaining = remainingPathTime.Value;
                var duration = TimeToIdeallyArriveAtEvent(eventInfo);
                if (remaining > duration && duration > 0f) {
                    if (movement.GetCurRunState(out var runState) && runState == MoveUtils.RunState.WalkPreferred) {
                        // Runs when the remaining path time exceeds the time left, with the speed
                        // ratio capped at RunSpeedMultiplier. Example: 30 path minutes with 20
                        // left gives 1.5. This only changes a WalkPreferred state.
                        var speedMultiplier = Mathf.Min(remaining / duration, movement.MoveSettings.RunSpeedMultiplier);
                        movement.SetCurRunState(MoveUtils.RunState.ForceRun, speedMultiplier);
                    }
                }
                else {
                    // Example: a walk multiplier of 1 at a current multiplier of 1.5 gives 0.667;
                    // with 10 path minutes and 20 left the needed ratio is 0.5, so forced running
                    // drops back to forced walking.
                    var walkRatio = movement.MoveSettings.WalkSpeedMultiplier / movement.CurSpeedMultiplier;
                    var neededRatio = remaining / duration;
                    if (movement.GetCurRunState(out var runState2) && runState2 == MoveUtils.RunState.ForceRun &&
                        duration > 0f && walkRatio > neededRatio)
                        movement.SetCurRunState(MoveUtils.RunState.ForceWalk);
                }
            }
        }
        else if (IsAlive) {
            setAssemblingForEvent(false);
            if (currentEvent != null) {
                currentEvent = null;
                updateEventNavAreaMask();
            }
        }
        else {
            // A dead character with no event is parked in Limbo.
            movement.Teleport(movement.Limbo);
            setAssemblingForEvent(false);
        }

        // Offscreen with no event, the character keeps walking to its idle location whenever no
        // kept goal is active; for a room marker a free stage marker in that room is chosen.
        if (idleOffscreen && (!currentGoal.HasValue || !movement.IsGoalActive(currentGoal.Value)) && @event == null &&
            currentIdleLocation != null) {
            if (currentIdleLocation is RoomMarker roomMarker)
                currentGoal = movement.SetGoal(chooseArbitraryUnoccupiedMarkerInRoom(roomMarker));
            else
                currentGoal = movement.SetGoal(currentIdleLocation);
        }

        if (IsBusy) LastTimeBusy = ((Component) system).GetComponent<ImTheBoss>().Info.Time;
    }

    private void Update() {
        // Nothing runs until the game is initialized.
        if (!ObjectTracker.Instance.Boss.IsGameInitialized) return;
        var movement = GetComponent<CharacterMovement>();
        if (system.Info.TimeMode == UiTimeMode.Running) setGoalToCurrentEventDestination(movement, true);
        updateAssemblingIcon();
    }

    public void ForceAttendEvent(PrimitiveEvent e) {
        var possibleMarker = destinationOfEvent(e);
        // Skips movement and teleports straight to the event marker; does nothing when no marker
        // resolves.
        if (possibleMarker != null) GetComponent<CharacterMovement>().Teleport(possibleMarker);
    }

    /// <summary>
    /// Reused on each call to avoid allocating a new set.
    /// </summary>
    private HashSet<ILocationMarker> _cachedLocationSet;

    private ILocationMarker chooseArbitraryUnoccupiedMarkerInRoom(RoomMarker room) {
        using (var samplingGuard = new SamplingGuard("chooseArbitraryUnoccupiedMarkerInRoom")) {
            var movement = GetComponent<CharacterMovement>();
            if (movement.CurrentDestination != null && movement.CurrentDestination.Room != null &&
                movement.CurrentDestination.Room.Id == room.Id) return movement.CurrentDestination;
            if (room == movement.Limbo) return room;
            var charLocs = _cachedLocationSet;
            charLocs.Clear();
            foreach (var characterMovement in characters) charLocs.Add(characterMovement.CurrentDestination);
            // Returns the first default-position stage marker that is not any character's current
            // destination; if none is free, it falls back to the room marker itself.
            foreach (var stageMarker in room.StageMarkers)
                if (stageMarker.IsPossibleDefaultPosition && !charLocs.Contains(stageMarker))
                    return stageMarker;
            Debug.LogWarning(string.Format("Ran out of default stage markers in {0}, had to send {1} to room marker!",
                room.Id, Id));
            return room;
        }
    }

    private void setAssemblingForEvent(bool state) {
        assemblingForEvent = state;
        updateAssemblingIcon();
    }

    private void updateAssemblingIcon() {
        var isExplorationUiActive = assemblingForEvent && ObjectTracker.Instance.Gui.IsExplorationUiActive;
        // The icon is shown only while the character is assembling and the exploration UI is
        // active; SetActive is called only when the state changes.
        if (assemblingIcon.gameObject.activeSelf != isExplorationUiActive)
            assemblingIcon.gameObject.SetActive(isExplorationUiActive);
    }

    private int curEventNavAreaMask;

    private void updateEventNavAreaMask() {
        curEventNavAreaMask = 0;
        var boss = ObjectTracker.Instance.Boss;
        // Only sub-events, which have a Parent, add the nav areas of their parent event.
        if (currentEvent != null && currentEvent.Parent != null) {
            var parentEventOf = boss.Info.State.Lookup.ParentEventOf(currentEvent.Id);
            curEventNavAreaMask |= ScheduleManager.GetNavAreaMaskForEvent(parentEventOf);
        }
    }

    public int GetNavigableAreaMask() {
        if (ObjectTracker.Instance != null && ObjectTracker.Instance.Boss != null) {
            var scheduleManager = ((Component) ObjectTracker.Instance.Boss).GetComponent<ScheduleManager>();
            if (!scheduleManager.IsCharacterInViewedScene(Id))
                return -1 & ~scheduleManager.SensitiveNavAreaMask | curEventNavAreaMask;
        }

        return -1;
    }

    private GroundAtom deadAtom;

    private const int WAS_BUSY_LIMIT = 2;

    private enum DistressedType {
        None,
        Upset,
        Shattered
    }
}
