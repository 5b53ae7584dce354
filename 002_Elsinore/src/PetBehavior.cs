/*
 * Pet character that moves between scheduled spots and gets out of the way of events and people.
 * Initialize sets it up from its data, and Activate places it at its first location. After that,
 * UpdateTick picks a new goal only when none is in progress. Candidates are taken in priority
 * order: the next scheduled location once its time has come, a distant room when a sensitive event
 * starts in the current room, then a free stage marker or a distant room when another character is
 * too close. Clicking the pet plays a random animal sound and starts its observation scene.
 */
using System.Collections.Generic;
using System.Linq;
using Elsinore.Game;
using Elsinore.Ui;
using static Elsinore.Ui.AllTheGui;
using UnityEngine;

public class PetBehavior : MonoBehaviour, IIdentifiable<CharacterId>, ISceneInteractable {
    public PetData Data { get; private set; }
    public CharacterId Id { get; private set; }

    public bool Active { get; private set; }

    CharacterMovement cmove;
    SkinnedMeshRenderer mesh;
    ObjectTracker tracker;
    ImTheBoss boss;
    /// <summary>
    /// Index of the next entry in Data.Locations to head for. Activate uses up entry 0, so
    /// scheduled movement starts at entry 1.
    /// </summary>
    int nextLocIndex;
    /// <summary>
    /// Remembers whether the current room had no sensitive event at the last check. The pet flees
    /// only when this flips from true to false, so one event triggers one flight, not a new goal on
    /// every tick.
    /// </summary>
    bool curRoomAvailable;

    /// <summary>
    /// Fixed fallback rooms, looked up as "grounds" and "courtyard" in Initialize and chosen
    /// between by GetDistantMarker.
    /// </summary>
    RoomMarker distantRoom1;
    RoomMarker distantRoom2;

    TooltipInfo IInteractable.Tooltip => new TooltipInfo(Data.Name);
    Transform IInteractable.transform => transform;
    CursorInfo IInteractable.Cursor => CursorInfo.Selection;
    public float PersonalSpace = 0.5f;

    IEnumerable<SceneId> ISceneInteractable.Scenes => Enumerable.Empty<SceneId>();

    /// <summary>
    /// Uses the direct parent's RoomMarker first, then the movement component's current room, and
    /// finally a "limbo" id. The warning fires only when there is no parent room, no DoorMarker and
    /// no CharacterMovement.
    /// </summary>
    RoomId ISceneInteractable.Room {
        get {
            RoomMarker room = transform.parent.GetComponent<RoomMarker>();
            CharacterMovement cmove = GetComponent<CharacterMovement>();
            if (room == null && GetComponent<DoorMarker>() == null && cmove == null) {
                Debug.LogWarning($"Observable scene object {name} needs to be an immediate child of " +
                        "a room marker, or have a CharacterMovement component!");
            }
            if (room != null)
                return room.Id;
            if (cmove != null)
                return cmove.CurrentRoom.Id;
            return new RoomId("limbo");
        }
    }

    private void Awake() {
        cmove = GetComponent<CharacterMovement>();
        mesh = this.GetComponentInChildren<SkinnedMeshRenderer>();
    }

    public void Initialize(ObjectTracker tracker, PetData data) {
        this.tracker = tracker;
        boss = tracker.GetComponent<ImTheBoss>();
        Data = data;
        // Sound registration is dropped before the object is renamed to the pet's character id and
        // redone after it.
        tracker.SoundManager.UnregisterGameObj(gameObject);
        Id = Data.Character;
        name = Id.Name;
        tracker.SoundManager.RegisterGameObj(gameObject);
        // The pet stays idle in UpdateTick until Activate sets this.
        Active = false;

        nextLocIndex = 0;
        curRoomAvailable = true;
        distantRoom1 = this.tracker.RoomMarker(new RoomId("grounds"));
        distantRoom2 = this.tracker.RoomMarker(new RoomId("courtyard"));

        // Any type other than cat uses the dog textures. TextureIndex must fall within the chosen
        // array.
        Texture[] sourceTextures = (Data.Type == PetType.Cat) ? tracker.PetManager.CatTextures : tracker.PetManager.DogTextures;
        this.mesh.material.SetTexture("_Diffuse", sourceTextures[Data.TextureIndex]);
    }

    /// <summary>
    /// Teleports to the first location only when it resolves to a marker. If it doesn't,
    /// nextLocIndex stays at 0, and UpdateTick will try that entry again once its time is reached.
    /// </summary>
    public void Activate() {
        Active = true;
        if (Data.Locations.Length > 0) {
            ILocationMarker marker = tracker.Marker(Data.Locations[0].Marker);
            if (marker != null) {
                cmove.Teleport(marker);
                nextLocIndex++;
            }
        }
    }

    public void Interact(UiTransitions t) {
        ObjectTracker tracker = ObjectTracker.Instance;
        tracker.HistoryTracker.AddObservationsChatterHeader();
        string soundEvt = "";
        if (Data.Type == PetType.Cat) {
            // Random.value lies in [0, 1], so each of the two sounds is picked about half the
            // time.
            soundEvt = Random.value > 0.5 ? "Cat_Meow" : "Cat_Purr";
        } else if (Data.Type == PetType.Dog) {
            soundEvt = Random.value > 0.5 ? "Dog_Bark" : "Dog_Pant";
        }
        if (soundEvt.Length > 0) {
            tracker.SoundManager.PostGlobalEvent(soundEvt, this.gameObject);
        }
        tracker.GetComponent<ScheduleManager>().ActivatePersonalScene(Data.ObserveScene);
    }

    /// <summary>
    /// Heads for grounds unless the pet is already there, in which case it heads for the courtyard.
    /// </summary>
    private ILocationMarker GetDistantMarker() {
        if (cmove.CurrentRoom != distantRoom1) {
            return distantRoom1;
        }
        return distantRoom2;
    }

    public void UpdateTick() {
        if (Active) {
            // Planning happens only when the pet has no goal or its last goal has finished, so an
            // ongoing move is never replaced.
            if (cmove.CurrentGoalHandle == null || !cmove.IsGoalInProgress(cmove.CurrentGoalHandle.Value)) {
                // Update behavior
                RoomId currentRoomId = cmove.CurrentRoom.Id;
                RoomMarker currentRoom = this.tracker.RoomMarker(currentRoomId);
                Vector3 myPos = this.transform.position;

                bool rerouteOnPath = false;

                // 1) If Next Location is scheduled and available, go there
                ILocationMarker ilocTarget = null;
                if (ilocTarget == null && nextLocIndex < Data.Locations.Length) {
                    PetLocation pLoc = Data.Locations[nextLocIndex];
                    ILocationMarker candidateLoc = this.tracker.Marker(pLoc.Marker);
                    if (candidateLoc != null) {
                        // Compares whole game minutes with the scheduled time. For example, with
                        // Time 600 the pet waits at minute 599 and leaves at 600. Only one entry
                        // is taken per decision.
                        if (boss.Info.Time.TotalMinutesI >= pLoc.Time) {
                            Debug.LogFormat("Pet {0} will now path to scripted marker {1}.", Id.Name, candidateLoc.Id.Name);
                            ilocTarget = candidateLoc;
                            nextLocIndex++;
                        }
                    }
                }
                // 2) If a sensitive event in the current room, go somewhere far away
                if (ilocTarget == null) {
                    ScheduleManager manager = this.boss.GetComponent<ScheduleManager>();
                    Scheduler.EventInfo ei = manager.State.EventOfRoomN(currentRoomId);
                    Scheduler.EventInfo curRoomSensitiveEvent = null;
                    // An event counts only if its parent event is sensitive and it is still
                    // assembling or awaiting its trigger.
                    if (ei != null && this.boss.Info.State.Lookup.ParentEventOf(ei.Event.Id).IsSensitive) {
                        if (ei.State == EventState.Assembling || ei.State == EventState.AwaitingTrigger) {
                            curRoomSensitiveEvent = ei;
                        }
                    }
                    // Compare to global flag for trail of crumbs support
                    if (curRoomAvailable != (curRoomSensitiveEvent == null)) {   // Toggle!
                        curRoomAvailable = curRoomSensitiveEvent == null;
                        if (curRoomAvailable) {
                            Debug.LogFormat("There's no longer an event in room {0} that {1} is currently in.", currentRoomId.Name, Id.Name);
                        } else {
                            // When the room turns unavailable, the pet runs to a distant room.
                            // When it turns available again, only the flag is updated and the
                            // lower-priority checks still get a turn.
                            ilocTarget = GetDistantMarker();
                            rerouteOnPath = true;
                            Debug.LogFormat("Pet {0} is in room {1} with event {2}! Pathing to distant room {3}",
                                        Id.Name, currentRoomId.Name, curRoomSensitiveEvent.Event.Id.Name, ilocTarget.Id.Name);
                        }
                    }
                }
                // 3) If someone's standing too close, go somewhere else
                if (ilocTarget == null) {
                    CharacterMovement cmClose = null;
                    foreach (CharacterMovement character in currentRoom.Occupants) {
                        if (character != cmove) {
                            // Another occupant is too close if it shares this pet's destination or
                            // stands within PersonalSpace (0.5 by default).
                            if (cmove.CurrentDestination == character.CurrentDestination ||
                                Vector3.Distance(character.transform.position, myPos) < this.PersonalSpace) {
                                cmClose = character;
                                break;
                            }
                        }
                    }
                    if (cmClose != null) {
                        StageMarker targetMarker = null;
                        // Takes the first stage marker that no occupant is heading to and none
                        // stands within PersonalSpace of. If every marker fails, the pet falls
                        // back to a distant room.
                        foreach(StageMarker stage in currentRoom.StageMarkers) {
                            bool failed = false;
                            foreach (CharacterMovement character in currentRoom.Occupants) {
                                if (character != this) {
                                    if (stage == character.CurrentDestination ||
                                        Vector3.Distance(character.transform.position, stage.transform.position) < this.PersonalSpace) {
                                        failed = true;
                                        break;
                                    }
                                }
                            }
                            if (!failed) {
                                targetMarker = stage;
                                break;
                            }
                        }
                        rerouteOnPath = true;
                        if (targetMarker != null) 
                            ilocTarget = targetMarker;
                        else
                            ilocTarget = GetDistantMarker();
                        Debug.LogFormat("Pet {0} is too close to character {1}! Pathing to {2}.", 
                                        Id.Name, cmClose.Id.Name, ilocTarget.Id.Name);
                    }
                }



                if (ilocTarget != null) {
                    // Escapes from an event or a crowd are run; scheduled moves are walked.
                    cmove.SetGoal(ilocTarget, rerouteOnPath ? MoveUtils.RunState.Run : MoveUtils.RunState.Walk);
                }
            }
        }
    }
}
