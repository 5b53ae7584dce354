/*
 * Drives Wwise audio for the game: it picks a global music state from data-defined and
 * script-added cues, posts scene, music and voice events, tracks persistent sounds and playing
 * dialogue IDs, and sets room-based occlusion. Awake builds the containers, and Initialize must
 * run after it, once the boss object exists, to gather manager references, reset all tracking and
 * load the music cues from game data. Callers mark logic or occlusion dirty, and Update then runs
 * UpdateLogic or UpdateOcclusion at most once per frame each; several public methods also call
 * UpdateLogic directly. SetMusicState records when each state was left, so a state re-entered soon
 * afterwards plays its "_Resume" variant.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using Obbevo.Scripting;
using Ast = Obbevo.Scripting.Ast;
using Elsinore.Game.Preference;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using Elsinore;

public class SoundManager : MonoBehaviour 
{
    /// <summary>
    /// Runtime form of a music cue, of one of three kinds chosen by its constructor: a data cue
    /// with a condition and room set, a high-level event cue, or a scene cue. UpdateLogic tells
    /// them apart by checking ValidRoomSet and Condition, then HEvent, then Scene, in that order,
    /// and keeps ShouldPlay and TimeBecameValid on the cue between runs.
    /// </summary>
    public class MusicCueProcessed
    {
        public readonly Ast.Expression Condition;
        public readonly Elsinore.Game.HEventId? HEvent;
        public readonly Elsinore.Game.SceneId? Scene;
        /// <summary>
        /// An empty set means the cue may play in any room; it stays null for event and scene cues.
        /// </summary>
        public readonly HashSet<Elsinore.Game.RoomId> ValidRoomSet;
        public string MusicState;
        public bool ShouldPlay;
        /// <summary>
        /// Time.time at which ShouldPlay last became true, and 0 while the cue is not valid;
        /// UpdateLogic falls back to the valid cue with the largest value.
        /// </summary>
        public float TimeBecameValid;

        /// <summary>
        /// Copies the rooms into a HashSet so the per-update room test is a constant-time lookup;
        /// HEvent and Scene stay null, which marks this as a data cue.
        /// </summary>
        public MusicCueProcessed(Elsinore.Game.MusicCue musicCue)
        {
            Condition = musicCue.Condition;
            MusicState = musicCue.MusicState;
            ValidRoomSet = new HashSet<Elsinore.Game.RoomId>();
            foreach (var validRoom in musicCue.ValidRooms)
                ValidRoomSet.Add(validRoom);
        }

        public MusicCueProcessed(Elsinore.Game.HEventId hEvent, string musicState)
        {
            HEvent = hEvent;
            MusicState = musicState;
        }

        public MusicCueProcessed(Elsinore.Game.SceneId scene, string musicState)
        {
            Scene = scene;
            MusicState = musicState;
        }

        /// <summary>
        /// Clearing ShouldPlay means that if the cue is still valid on the next UpdateLogic it
        /// counts as newly valid, so its new state is set at once.
        /// </summary>
        public void ChangeState(string musicState)
        {
            MusicState = musicState;
            // Force a re-eval next time
            ShouldPlay = false;
            TimeBecameValid = 0;
        }
    }

    /// <summary>
    /// Seconds; PostVoiceEvent converts it to milliseconds, so 0.75 becomes a 750 ms fade.
    /// </summary>
    public float voiceStopFadeoutTime = 0.75f;

    /// <summary>
    /// Seconds: a state requested again within 60 s of being left plays its "_Resume" variant
    /// instead of restarting.
    /// </summary>
    public static readonly float timeUntilRestartMusicState = 60;
    public static readonly string dayNightRTPCName = "DayNight";
    public static readonly string dayStateGroupName = "Day";
    public static readonly string dayFormat = "Day{0}";

    public static readonly string musicStateGroupName = "M_Elsinore";
    /// <summary>
    /// Computed in Awake from musicStateGroupName the first time any instance wakes; 0 means not
    /// yet computed.
    /// </summary>
    public static uint musicStateGroupID = 0;
    public static readonly string musicNothingStateName = "M_Nothing";
    public static readonly Elsinore.Game.MusicStateId musicNothingStateId = new Elsinore.Game.MusicStateId(musicNothingStateName);

    public static readonly string masterVolumeRTPCName = "MasterVolume";
    public static readonly string musicVolumeRTPCName = "MusicVolume";
    public static readonly string effectsVolumeRTPCName = "EffectsVolume";
    public static readonly string voiceVolumeRTPCName = "VoiceVolume";

    private ObjectTracker objectTracker;
    private ImTheBoss boss;
    private SceneManager sceneManager;
    private ScriptApiManager scriptApiManager;
    private StageDirectionManager stageDirectionManager;
    private ScheduleManager schedMan;

    /// <summary>
    /// Set by Initialize and by the public Set...Dirty methods; Update runs the matching pass and
    /// clears the flag.
    /// </summary>
    private bool isLogicDirty = false;
    private bool isOcclusionDirty = false;

    /// <summary>
    /// Set in Initialize; used as the emitter when a sound has no marker or character, and as the
    /// listener for occlusion.
    /// </summary>
    public AkAudioListener PrimaryListener { get; private set; }

    /// <summary>
    /// Keyed by event name and optional marker, so one persistent event can run once per marker;
    /// the value is the Wwise playing ID.
    /// </summary>
    private Dictionary<(string, Elsinore.Game.UnknownMarkerId?), uint> playingPersistentSounds = new Dictionary<(string, Elsinore.Game.UnknownMarkerId?), uint>();
    public Dictionary<(string, Elsinore.Game.UnknownMarkerId?), uint>.KeyCollection PlayingPersistentSounds => playingPersistentSounds.Keys;

    private CultureInfo globalizationCultureInfo;

    /// <summary>
    /// Filled from game data in Initialize and used there to log cues that name an unknown state.
    /// </summary>
    private HashSet<string> musicStateNames;

    /// <summary>
    /// Order sets priority, with lower indices winning. Data cues come first; PlayEventMusic
    /// appends event and scene cues at the end, and UpdateLogic removes outdated ones.
    /// </summary>
    private List<MusicCueProcessed> musicCues;
    private MusicCueProcessed curActiveCue;
    private Dictionary<string, List<MusicCueProcessed>> musicStateToCues;
    // Keep track of when the last time a music state was stopped, resume instead of restarting if the state is retriggered soon.
    private Dictionary<string, float> musicStateStopTimes;
    private string curMusicStateName;
    /// <summary>
    /// When non-null, UpdateLogic sets this state and skips all cue evaluation.
    /// </summary>
    private string unconditionalMusicStateName;

    /// <summary>
    /// Starts at -1 so the first UpdateLogic sets the Day state for any non-negative day.
    /// </summary>
    private int lastDayStateSet = -1;

    private GameObject wwiseMusicObject;
    /// <summary>
    /// Reusable buffer of 8 that GetMusicPlayingID fills in place.
    /// </summary>
    private uint[] musicPlayingIDs;

    private List<GameObject> occludableGameObjects;
    /// <summary>
    /// Keyed by scene and an int; entries are removed by the end-of-event callback in
    /// PostVoiceEvent.
    /// </summary>
    private Dictionary<(Elsinore.Game.SceneId, int), uint> playingDialogues;
    private Dictionary<string, string> characterVoiceRemapping;

    /// <summary>
    /// Prefers the SoundManager on the global singleton object and falls back to a scene-wide
    /// search.
    /// </summary>
    public static SoundManager Find()
    {
        if (GlobalSingletonifier.instance != null)
        {
            return GlobalSingletonifier.instance.GetComponent<SoundManager>();
        }
        return FindObjectOfType<SoundManager>();
    }

    void Awake()
    {
        // The static ID is shared by all instances and is computed once.
        if (musicStateGroupID == 0)
        {
            musicStateGroupID = AkSoundEngine.GetIDFromString(musicStateGroupName);
        }
        // Fixed en-US culture with user overrides off, so TitleCaseName gives the same result
        // whatever the machine's settings.
        globalizationCultureInfo = new CultureInfo("en-US", false);
        characterVoiceRemapping = new Dictionary<string, string>();

        musicStateNames = new HashSet<string>();
        musicCues = new List<MusicCueProcessed>();
        musicStateToCues = new Dictionary<string, List<MusicCueProcessed>>();
        musicStateStopTimes = new Dictionary<string, float>();
        musicPlayingIDs = new uint[8];

        occludableGameObjects = new List<GameObject>();
        playingDialogues = new Dictionary<(Elsinore.Game.SceneId, int), uint>();

        // Looked up by name and may be null; the music methods then log an error instead of
        // posting.
        wwiseMusicObject = GameObject.Find("WwiseMusic");

        UnityEngine.SceneManagement.SceneManager.activeSceneChanged += onActiveSceneChanged;
    }

    /// <summary>
    /// Retries the lookup after a scene change only if the earlier lookup found nothing.
    /// </summary>
    private void onActiveSceneChanged(Scene prevScene, Scene newScene)
    {
        if (wwiseMusicObject == null)
            wwiseMusicObject = GameObject.Find("WwiseMusic");
    }

    /// <summary>
    /// Loads this object's banks, resolves managers through the boss object, then resets every
    /// piece of tracked state before loading cues. It can run again to reset the manager. Cues that
    /// name an unknown state are logged but still added.
    /// </summary>
    public void Initialize()
    {
        foreach (var ak in GetComponents<AkBank>())
        {
            ak.HandleEvent(gameObject);
        }
        objectTracker = FindObjectOfType<ObjectTracker>();
        boss = objectTracker.Boss;
        sceneManager = boss.GetComponent<SceneManager>();
        scriptApiManager = boss.GetComponent<ScriptApiManager>();
        stageDirectionManager = boss.GetComponent<StageDirectionManager>();
        schedMan = boss.GetComponent<ScheduleManager>();

        PrimaryListener = FindObjectOfType<AkAudioListener>();

        characterVoiceRemapping.Clear();

        // Voice lines of each key character are played with the value character's events; keys
        // must match DialogueAction.Character exactly, with the same case.
        characterVoiceRemapping.Add("gonzago", "quince");
        characterVoiceRemapping.Add("baptista", "quince");
        characterVoiceRemapping.Add("lucianus", "quince");
        characterVoiceRemapping.Add("corambis", "polonius");
        characterVoiceRemapping.Add("katherine", "bernardo");

        musicStateNames.Clear();
        foreach (var musicStateId in boss.Info.Data.Names.MusicStateIds)
        {
            musicStateNames.Add(musicStateId.Name);
        }

        musicCues.Clear();
        curActiveCue = null;
        unconditionalMusicStateName = null;
        musicStateToCues.Clear();
        musicStateStopTimes.Clear();

        occludableGameObjects.Clear();
        playingDialogues.Clear();

        // Stopping before the clear matters: once the IDs are gone these sounds could no longer be
        // stopped through this class.
        foreach (var kvp in playingPersistentSounds)
        {
            AkSoundEngine.StopPlayingID(kvp.Value);
        }
        playingPersistentSounds.Clear();

        // Stop times were just cleared, so this records only the previous state's stop time, which
        // lets that state still resume within 60 s.
        SetMusicState(musicNothingStateName);

        foreach (var musicCue in boss.Info.Data.MusicCues.Cues)
        {
            if (!musicStateNames.Contains(musicCue.MusicState))
            {
                Debug.LogErrorFormat("Specified invalid music state \"{0}\"!", musicCue.MusicState);
            }

            var processed = new MusicCueProcessed(musicCue);
            musicCues.Add(processed);
            List<MusicCueProcessed> cuesForState = null;
            if (!musicStateToCues.TryGetValue(musicCue.MusicState, out cuesForState))
            {
                cuesForState = new List<MusicCueProcessed>();
                musicStateToCues.Add(musicCue.MusicState, cuesForState);
            }
            cuesForState.Add(processed);
        }

        // Both passes then run on the next Update.
        isLogicDirty = true;
        isOcclusionDirty = true;
    }

    void Update()
    {
        if (isLogicDirty)
        {
            UpdateLogic();
            isLogicDirty = false;
        }
        if (isOcclusionDirty)
        {
            UpdateOcclusion();
            isOcclusionDirty = false;
        }
    }
    public void SetLogicDirty() { isLogicDirty = true; }
    public void SetOcclusionDirty() { isOcclusionDirty = true; }

    /// <summary>
    /// Sets the day/night parameter and the day state, then, unless an unconditional state is set,
    /// re-evaluates each cue and picks one state. A cue that just became valid wins; if several
    /// did, the lowest index wins, because the loop runs backwards and each later assignment
    /// overwrites newCue. If none became valid but the active cue lost validity or left the list,
    /// the valid cue that became valid most recently is used, and with none left the state falls
    /// back to M_Nothing.
    /// </summary>
    private void UpdateLogic()
    {
        if (boss == null || !boss.IsGameInitialized)
        {
            return;
        }

        var time = boss.Info.VisibleTime;
        // For example, 14:30 gives 14 + 30/60 = 14.5.
        float floatHour = time.Hour + ((float)time.MinuteFloat / 60);

        AkSoundEngine.SetRTPCValue(dayNightRTPCName, floatHour);

        // The Day state is set only when the day changes; for day 3 it becomes "Day3".
        if (time.Day != lastDayStateSet)
        {
            var stateName = String.Format(dayFormat, time.Day);
            AkSoundEngine.SetState(dayStateGroupName, stateName);
            lastDayStateSet = time.Day;
        }

        // Without these managers the day parameters still apply but no cue is evaluated.
        if (sceneManager == null || schedMan == null)
        {
            return;
        }

        var env = sceneManager.CreateEnvironment(scriptApiManager.NonEventAPI);

        Elsinore.Game.RoomId? curRoomId = null;
        if (objectTracker.Player.CurrentRoom != null)
            curRoomId = objectTracker.Player.CurrentRoom.Id;

        MusicCueProcessed newCue = null;
        MusicCueProcessed otherCue = null;
        float otherCueMaxTime = 0;
        // Starts true if the active cue was removed from the list, for example by StopEventMusic,
        // so a replacement is chosen even if no cue changed.
        bool shouldUpdate = curActiveCue != null && !musicCues.Contains(curActiveCue);

        // Check for unconditional music state.
        if (unconditionalMusicStateName != null)
        {
            // Cue flags are not updated while this holds, so they show the state from the last
            // full evaluation.
            SetMusicState(unconditionalMusicStateName);
            UpdateOcclusion();
            return;
        }
        

        // The first cue in the list takes precedence, so we iterate backwards.
        for (var i = musicCues.Count - 1; i >= 0; i--)
        {
            var cue = musicCues[i];
            bool shouldBePlaying = false;
            bool outdatedCue = false;

            // A data cue plays when its room set is empty or holds the player's current room, and
            // its condition evaluates true; the condition is only evaluated when the room test
            // passes.
            if (cue.ValidRoomSet != null && cue.Condition != null)
            {
                shouldBePlaying = (cue.ValidRoomSet.Count == 0 || (curRoomId.HasValue &&
                                                                    cue.ValidRoomSet.Contains(curRoomId.Value)))
                                        && (bool)sceneManager.Evaluate(cue.Condition, env);
            }
            else if (cue.HEvent.HasValue)
            {
                // An event cue plays while its scene is being previewed, or when the player is in
                // one of the active event's rooms; with no active event it is marked outdated.
                var primitiveEvent = schedMan.GetActivePEventFromHEvent(cue.HEvent.Value);

                if (primitiveEvent != null)
                {
                    // If we're scrubbing the event preview, ignore current room and play if we are this event.
                    if (schedMan.CurrentlyViewedScene != null && schedMan.CurrentlyViewedScene.Event == primitiveEvent)
                    {
                        shouldBePlaying = true;
                    }
                    else if (curRoomId.HasValue)
                    {
                        foreach (var eventRoomId in primitiveEvent.Rooms)
                        {
                            if (curRoomId.Value == eventRoomId)
                            {
                                shouldBePlaying = true;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    outdatedCue = true;
                }
            }
            else if (cue.Scene.HasValue)
            {
                // A scene cue plays while its scene is active and is marked outdated otherwise.
                if (schedMan.IsSceneActive(cue.Scene.Value))
                {
                    shouldBePlaying = true;
                }
                else
                {
                    outdatedCue = true;
                }
            }

            // Timestamps change only on a transition, so a cue that stays valid keeps its original
            // TimeBecameValid.
            if (cue.ShouldPlay != shouldBePlaying)
            {
                if (shouldBePlaying)
                {
                    newCue = cue;
                    cue.TimeBecameValid = Time.time;
                }
                else
                {
                    cue.TimeBecameValid = 0;
                    if (curActiveCue == cue)
                    {
                        shouldUpdate = true;
                    }
                }
                cue.ShouldPlay = shouldBePlaying;
            }
            // If the current cue shouldn't be playing, check if we have any other
            // cues we should play, picking the last valid cue.
            if (cue.ShouldPlay && cue.TimeBecameValid > otherCueMaxTime)
            {
                otherCueMaxTime = cue.TimeBecameValid;
                otherCue = cue;
            }

            // Removing at i during a backwards loop shifts only entries already visited, so no cue
            // is skipped.
            if (outdatedCue)
            {
                // This cue is not valid, and referred to a high level event
                // that is no longer part of the logic, remove the cue and we will
                // never check it again.
                musicCues.RemoveAt(i);
            }
        }

        // A newly valid cue takes over even if the active cue is still valid.
        if (newCue != null)
        {
            Debug.LogFormat("Playing new logic music state: {0}", newCue.MusicState);
            curActiveCue = newCue;
            SetMusicState(newCue.MusicState);
        }
        else if (shouldUpdate)
        {
            if (otherCue != null)
            {
                Debug.LogFormat("Going back to last logic music state: {0}", otherCue.MusicState);
                curActiveCue = otherCue;
                SetMusicState(otherCue.MusicState);
            }
            else
            {
                Debug.LogFormat("No more valid logic music states.");
                curActiveCue = null;
                SetMusicState(musicNothingStateName);
            }
        }
        // Occlusion is refreshed after every full cue pass.
        UpdateOcclusion();
    }

    /// <summary>
    /// For each object that has played a scene sound, finds its room from a StageMarker, then a
    /// RoomMarker, then a CharacterMovement. Objects in the player's room get 0 obstruction and
    /// occlusion, those in other rooms 0.35. Objects with none of these components are skipped, and
    /// nothing happens when the player has no current room.
    /// </summary>
    private void UpdateOcclusion()
    {
        if (objectTracker.Player.CurrentRoom != null)
        {
            var curRoomId = objectTracker.Player.CurrentRoom.Id;
            foreach (var go in occludableGameObjects)
            {
                Elsinore.Game.RoomId? occRoomId = null;
                var stageMarker = go.GetComponent<StageMarker>();
                if (stageMarker != null)
                    occRoomId = stageMarker.Room.Id;
                if (!occRoomId.HasValue)
                {
                    var roomMarker = go.GetComponent<RoomMarker>();
                    if (roomMarker != null)
                        occRoomId = roomMarker.Id;
                }
                if (!occRoomId.HasValue)
                {
                    var charMover = go.GetComponent<CharacterMovement>();
                    if (charMover != null)
                        occRoomId = charMover.CurrentRoom.Id;
                }

                if (occRoomId.HasValue)
                {
                    float obstruction = occRoomId.Value == curRoomId ? 0 : 0.35f;
                    float occlusion = occRoomId.Value == curRoomId ? 0 : 0.35f;
                    AkSoundEngine.SetObjectObstructionAndOcclusion(go,
                                                                    PrimaryListener.gameObject,
                                                                    obstruction,
                                                                    occlusion);
                }
            }
        }
    }

    /// <summary>
    /// Posts on the marker's object, or on the listener when no marker is given or found. With
    /// persist set, the playing ID is stored under the event name and marker, and a second
    /// persistent play with the same pair is logged and refused. Empty event names are logged and
    /// not posted.
    /// </summary>
    public void PlaySceneSound(Elsinore.Game.SceneId? scene,
        string eventId, Elsinore.Game.UnknownMarkerId? markerId, bool persist = false)
    {
        var marker = markerId.HasValue ? objectTracker.Marker(markerId.Value) : null;
        var gameObject = marker == null
                            ? PrimaryListener.gameObject
                            : marker.gameObject;

        if (eventId.Length > 0)
        {
            // StopPersistentSound rebuilds this exact key, so it must be given the same play event
            // name and marker.
            var key = (eventId, markerId);
            if (persist && playingPersistentSounds.ContainsKey(key))
            {
                Debug.LogErrorFormat("Tried to play a duplicate persistent sound event ID {0} on {1} for scene {2}!",
                                        eventId,
                                        gameObject.name,
                                        scene == null ? null : scene.Value.Name);
                return;
            }
            var playingEvent = AkSoundEngine.PostEvent(eventId, gameObject);
            // The list can hold the same object more than once; UpdateOcclusion just applies the
            // same values again.
            occludableGameObjects.Add(gameObject);
            if (persist)
            {
                playingPersistentSounds.Add(key, playingEvent);
            }
        }
        else
        {
            Debug.LogErrorFormat("Tried to play empty scene sound for scene {0}!",
                                    scene == null ? null : scene.Value.Name);
        }
    }

    /// <summary>
    /// Stops by posting a separate stop event on the same emitter rather than stopping the stored
    /// ID. The entry is removed only when that post returns a non-zero ID, so after a failure the
    /// sound stays tracked and a later call can try again. Unknown keys do nothing.
    /// </summary>
    public void StopPersistentSound(string playEventId, Elsinore.Game.UnknownMarkerId? markerId, string stopEventId)
    {
        var key = (playEventId, markerId);
        if (playingPersistentSounds.ContainsKey(key))
        {
            var marker = markerId.HasValue ? objectTracker.Marker(markerId.Value) : null;
            var gameObject = marker == null
                                ? PrimaryListener.gameObject
                                : marker.gameObject;

            if (AkSoundEngine.PostEvent(stopEventId, gameObject) != 0)
            {
                playingPersistentSounds.Remove(key);
            }
            else
            {
                Debug.LogErrorFormat("Failed to stop persistent sound with playing ID {0} and stopping ID {1}!",
                                        playEventId,
                                        stopEventId);
            }
        }
    }

    /// <summary>
    /// Posts on the WwiseMusic object, the same object that SetSceneMusicParameter and
    /// GetMusicPlayingID use; the playing ID is not kept.
    /// </summary>
    public void PlayMusicSound(Elsinore.Game.SceneId? scene, string eventId)
    {
        if (eventId.Length > 0)
        {
            if (wwiseMusicObject != null)
            {
                AkSoundEngine.PostEvent(eventId, wwiseMusicObject);
            }
            else
            {
                Debug.LogErrorFormat("Tried to play music without WwiseMusic object!");
            }
        }
        else
        {
            Debug.LogErrorFormat("Tried to play empty music sound for scene {0}!",
                                    scene == null ? null : scene.Value.Name);
        }
    }

    /// <summary>
    /// Takes effect at once; passing null hands control back to cue evaluation in UpdateLogic.
    /// </summary>
    public void SetUnconditionalMusic(string musicState)
    {
        unconditionalMusicStateName = musicState;
        UpdateLogic();
    }

    /// <summary>
    /// Acts only while the given event or scene is active. The first cue matching that event or
    /// scene gets the new state through ChangeState; otherwise a new cue is appended, at the lowest
    /// priority, built from the event if one is given and from the scene if not.
    /// </summary>
    public void PlayEventMusic(Elsinore.Game.SceneId? scene, Elsinore.Game.HEventId? hlEvent, string musicState)
    {
        if ((hlEvent != null && schedMan.IsHighLevelEventActive(hlEvent.Value))
            || (scene != null && schedMan.IsSceneActive(scene.Value)))
        {
            bool foundCue = false;
            foreach (var cue in musicCues)
            {
                if ((cue.HEvent.HasValue && cue.HEvent == hlEvent)
                    || (cue.Scene.HasValue && cue.Scene == scene))
                {
                    cue.ChangeState(musicState);
                    foundCue = true;
                    break;
                }
            }

            if (!foundCue)
            {
                if (hlEvent.HasValue)
                {
                    musicCues.Add(new MusicCueProcessed(hlEvent.Value, musicState));
                }
                else if (scene.HasValue)
                {
                    musicCues.Add(new MusicCueProcessed(scene.Value, musicState));
                }
            }

            UpdateLogic();
        }
    }

    /// <summary>
    /// Acts only while the given event or scene is active, and removes every cue tied to it; data
    /// cues have neither field set and are never removed here. If the active cue goes, the check in
    /// UpdateLogic picks a replacement.
    /// </summary>
    public void StopEventMusic(Elsinore.Game.SceneId? scene, Elsinore.Game.HEventId? hlEvent, string musicState)
    {
        if ((hlEvent != null && schedMan.IsHighLevelEventActive(hlEvent.Value))
            || (scene != null && schedMan.IsSceneActive(scene.Value)))
        {
            musicCues.RemoveAll(cue => {
                if (cue.HEvent.HasValue && cue.HEvent == hlEvent)
                {
                    return true;
                }
                else if (cue.Scene.HasValue && cue.Scene == scene)
                {
                    return true;
                }
                return false;
            });

            UpdateLogic();
        }
    }

    /// <summary>
    /// Sets the parameter on the music object only, not globally.
    /// </summary>
    public void SetSceneMusicParameter(Elsinore.Game.SceneId scene, Elsinore.Game.HEventId hlEvent, string paramName, float value)
    {
        if (wwiseMusicObject != null)
        {
            AkSoundEngine.SetRTPCValue(paramName, value, wwiseMusicObject);
        }
        else
        {
            Debug.LogErrorFormat("Tried to set music parameter without WwiseMusic object!");
        }
    }

    /// <summary>
    /// An empty name posts nothing and returns 0; with no object given, the event is posted on this
    /// manager's object.
    /// </summary>
    public uint PostGlobalEvent(string eventName, GameObject gameObject = null)
    {
        uint playingId = 0;

        if (eventName.Length > 0)
        {
            if (gameObject == null)
            {
                gameObject = this.gameObject;
            }
            playingId = AkSoundEngine.PostEvent(eventName, gameObject);
        }

        return playingId;
    }

    /// <summary>
    /// An ID of 0 is treated as no event and returns 0 without posting.
    /// </summary>
    public uint PostGlobalEvent(uint eventID, GameObject gameObject = null)
    {
        uint playingId = 0;

        if (eventID != 0)
        {
            if (gameObject == null)
            {
                gameObject = this.gameObject;
            }
            playingId = AkSoundEngine.PostEvent(eventID, gameObject);
        }

        return playingId;
    }

    /// <summary>
    /// Uses the fixed en-US rules, so "polonius" becomes "Polonius".
    /// </summary>
    public string TitleCaseName(string name)
    {
        return globalizationCultureInfo.TextInfo.ToTitleCase(name);
    }

    /// <summary>
    /// Returns 0 without posting when this dialogue key is already playing. The event name is "VO_"
    /// plus the remapped, title-cased character and the voice line, and it is posted on the
    /// character's object or the listener. The ID is tracked only when non-zero, and the
    /// end-of-event callback removes it so the same line can play again.
    /// </summary>
    public uint PostVoiceEvent((Elsinore.Game.SceneId, int) dialogueKey,
        DialogueAction dialogue, GameObject character = null, bool stopPlayingOthers = false)
    {
        if (playingDialogues.ContainsKey(dialogueKey))
        {
            return 0;
        }
        if (stopPlayingOthers)
        {
            foreach (var kvp in playingDialogues)
            {
                // Fades out over voiceStopFadeoutTime, in milliseconds, along a constant curve.
                AkSoundEngine.StopPlayingID(kvp.Value, (int)(voiceStopFadeoutTime * 1000), AkCurveInterpolation.AkCurveInterpolation_Constant);
            }
            playingDialogues.Clear();
        }

        var characterName = dialogue.Character;
        if (characterVoiceRemapping.ContainsKey(characterName))
        {
            // When a character object was passed, it is swapped for the remapped character's
            // object if one is found, so the line comes from that character's position.
            characterName = characterVoiceRemapping[characterName];
            if (character != null)
            {
                var charMover = objectTracker.CharacterMovement(new Elsinore.Game.CharacterId(characterName));
                if (charMover != null)
                    character = charMover.gameObject;
            }
        }
        characterName = TitleCaseName(characterName);

        var lineNum = Miscellany.GetOpt(dialogue.VoiceLine, "");
        var fullName = String.Format("VO_{0}_{1}", characterName, lineNum);

        var gameObj = character == null ? PrimaryListener.gameObject : character;

        var playingId = AkSoundEngine.PostEvent(fullName, gameObj, (uint)AkCallbackType.AK_EndOfEvent, (in_cookie, in_type, in_info) => {
            if (in_type == AkCallbackType.AK_EndOfEvent && playingDialogues != null)
            {
                playingDialogues.Remove(dialogueKey);
            }
        }, null);

        if (playingId != 0)
        {
            playingDialogues.Add(dialogueKey, playingId);
        }
        return playingId;
    }

    /// <summary>
    /// Sets the parameter globally when no object is given, or on that object only; returns true
    /// only on AK_Success.
    /// </summary>
    public bool SetRTPCValue(string paramName, float value, GameObject gameObject = null) {
        var result = AKRESULT.AK_Fail;
        if (gameObject == null)
        {
            result = AkSoundEngine.SetRTPCValue(paramName, value);
        }
        else
        {
            result = AkSoundEngine.SetRTPCValue(paramName, value, gameObject);
        }

        return result == AKRESULT.AK_Success;
    }

    public bool SetGlobalState(string stateGroup, string stateName)
    {
        var retval = AkSoundEngine.SetState(stateGroup, stateName);
        return retval == AKRESULT.AK_Success;
    }

    // Get the first active playing id, or 0 if nothing is playing.
    public uint GetMusicPlayingID()
    {
        uint outPlayingID = 0;
        if (wwiseMusicObject != null)
        {
            uint maxIDs = (uint)musicPlayingIDs.Length;
            AkSoundEngine.GetPlayingIDsFromGameObject(wwiseMusicObject, ref maxIDs, musicPlayingIDs);
            if (maxIDs == 1)
            {
                outPlayingID = musicPlayingIDs[0];
            }
        }
        return outPlayingID;
    }

    /// <summary>
    /// Example: if state X was left at t=100 and requested again at t=130, 30 &lt; 60 so "X_Resume"
    /// is set; at t=170, 70 s have passed and plain "X" is set. M_Nothing and names already ending
    /// in "_Resume" never take the resume path. The state group is set even when the state has not
    /// changed, and the result reports whether Wwise accepted it.
    /// </summary>
    public bool SetMusicState(string newStateName, bool allowResume = true)
    {
        float curTime = Time.time;
        var setStateName = newStateName;
        if (allowResume && newStateName != musicNothingStateName
                        // Don't resume states that are already a requested resume
                        && !newStateName.EndsWith("_Resume")
                        && musicStateStopTimes.ContainsKey(newStateName))
        {
            var stateStopTime = musicStateStopTimes[newStateName];
            var timeSinceStateStop = curTime - stateStopTime;
            if (timeSinceStateStop < timeUntilRestartMusicState)
            {
                // They need to specify a Resume state in wwise, just
                // add the suffix to the end of the music state name.
                setStateName = newStateName + "_Resume";
                Debug.LogFormat(
                    "Resuming music state {0}, it has been {1} seconds since the state was stopped.",
                    newStateName, timeSinceStateStop);
            }
            else
            {
                Debug.LogFormat(
                "Restarting music state {0}, it has been {1} seconds since the state was stopped.",
                newStateName, timeSinceStateStop);
            }
        }

        // The base name is stored, not the "_Resume" name, so stop times stay keyed by base state.
        if (curMusicStateName != newStateName)
        {
            // Update the "last stop time" when we actually change states.
            if (curMusicStateName != null && curMusicStateName.Length > 0)
            {
                musicStateStopTimes[curMusicStateName] = curTime;
            }

            curMusicStateName = newStateName;
        }

        var retVal = SetGlobalState(musicStateGroupName, setStateName);
        if (!retVal)
        {
            Debug.LogErrorFormat("Failed to set music state to {0}", setStateName);
        }

        return retVal;

    }

    /// <summary>
    /// Does nothing when the object is not registered with the sound engine.
    /// </summary>
    public void SetSwitch(uint groupID, uint valueID, GameObject gameObject)
    {
        if (AkSoundEngine.IsGameObjectRegistered(gameObject))
        {
            AkSoundEngine.SetSwitch(groupID, valueID, gameObject);
        }
    }

    /// <summary>
    /// Returns false without calling the engine when it is not initialized; the object's name is
    /// used as its name in the engine.
    /// </summary>
    public bool RegisterGameObj(GameObject gameObject)
    {
        var result = AKRESULT.AK_Fail;
        if (AkSoundEngine.IsInitialized())
        {
            result = AkSoundEngine.RegisterGameObj(gameObject, gameObject.name);
        }

        return result == AKRESULT.AK_Success;
    }

    public bool UnregisterGameObj(GameObject gameObject)
    {
        var result = AKRESULT.AK_Fail;
        if (AkSoundEngine.IsInitialized())
        {
            result = AkSoundEngine.UnregisterGameObj(gameObject);
        }

        return result == AKRESULT.AK_Success;
    }

    public static void StopAll()
    {
        AkSoundEngine.StopAll();
    }

    /// <summary>
    /// Loads every scene AkBank whose trigger list is empty and returns the number of distinct bank
    /// names. With a callback the loads are asynchronous and the callback runs once every bank has
    /// reported success or already loaded, so a failed bank means it never runs; with no such banks
    /// it runs at once. Without a callback the loads are synchronous.
    /// </summary>
    public static int LoadBanks(Action callback = null)
    {
        HashSet<string> loadingBankNames = new HashSet<string>();
        HashSet<uint> loadedBankIDs = new HashSet<uint>();

        foreach (var bank in FindObjectsOfType<AkBank>())
        {
            if (bank.triggerList.Count == 0)
            {
                // Load every bank in the project. This is because corrupt wem's
                // can cause a bank load failure, and we don't want this to stop
                // other banks from loading (which could then cause the game to not work).
                var bankName = bank.data.Name;
                loadingBankNames.Add(bankName);
                if (callback != null)
                {
                    AkCallbackManager.BankCallback innerCallback = (in_bankID, in_InMemoryBankPtr, in_eLoadResult, in_memPoolId,
                                                                        in_Cookie) =>
                    {
                        if (in_eLoadResult == AKRESULT.AK_Success || in_eLoadResult == AKRESULT.AK_BankAlreadyLoaded)
                        {
                            loadedBankIDs.Add(in_bankID);
                            // With 3 bank names, the callback runs when the third distinct bank ID
                            // reports in.
                            if (loadedBankIDs.Count == loadingBankNames.Count)
                            {
                                callback();
                            }
                        }
                    };
                    AkBankManager.LoadBankAsync(bankName, innerCallback);
                }
                else
                {
                    AkBankManager.LoadBank(bankName, true, true);
                }
            }
        }

        if (loadingBankNames.Count == 0 && callback != null)
        {
            callback();
        }
        return loadingBankNames.Count;
    }

    /// <summary>
    /// Copies the four stored volume preferences into their global RTPCs.
    /// </summary>
    public void ApplyPreferences(Elsinore.Game.Preference.Preferences preferences)
    {
        AkSoundEngine.SetRTPCValue(masterVolumeRTPCName, (float)AudioPreferencesManager.MasterVolume.Get(preferences));
        AkSoundEngine.SetRTPCValue(musicVolumeRTPCName, (float)AudioPreferencesManager.MusicVolume.Get(preferences));
        AkSoundEngine.SetRTPCValue(effectsVolumeRTPCName, (float)AudioPreferencesManager.EffectsVolume.Get(preferences));
        AkSoundEngine.SetRTPCValue(voiceVolumeRTPCName, (float)AudioPreferencesManager.VoiceVolume.Get(preferences));
    }
}
