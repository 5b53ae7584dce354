using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Elsinore;
using Elsinore.Game;
using Obbevo;

using HGoal = MoveUtils.HGoal;
using RunState = MoveUtils.RunState;

/// <summary>
/// Moves one character (the player or an NPC) through the rooms: a goal is a position (from a
/// marker or a point) with an optional end rotation; the path runs straight to the goal inside a
/// room and through doors between rooms, a warping door moving the character to the connected
/// door's spawn point. Keeps the character's animation state per layer, and the transform and
/// animation saved before each scene.
/// </summary>
public class CharacterMovement : MonoBehaviour, IIdentifiable<CharacterId>
{
    [SerializeField] string animController;
    public CharacterMovementSettings MoveSettings;
    Animator animator;
    /// <summary>The animator on the character's model (below it), playing the controller named
    /// animController as the content lists it.</summary>
    public Animator Animator
    {
        get
        {
            if (animator == null) animator = GetComponentInChildren<Animator>();
            if (animator != null && (animator.runtimeAnimatorController == null || animator.runtimeAnimatorController.name != animController))
                animator.runtimeAnimatorController = controllerOf(animList);
            return animator;
        }
    }
    public Transform Head;
    /// <summary>Metres per second at walking speed.</summary>
    public float WalkSpeed = 1.4f;

    /// <summary>The character is named by its game object, as CharacterBehavior is (pets are renamed
    /// to their character on Initialize).</summary>
    public CharacterId Id => new CharacterId(name);

    public static readonly AnimStateId InvalidAnimStateId = new AnimStateId("");
    public static readonly AnimParamId InvalidAnimParamId = new AnimParamId("");
    public static readonly AnimParamId AnimParamForceIdle = new AnimParamId("am_force_idle");
    /// <summary>The idle loop of each animator layer.</summary>
    public static readonly AnimStateId[] IdleLoops = { new AnimStateId("idle_loop"), new AnimStateId("idle_loop") };

    /// <summary>Where characters are kept while off stage.</summary>
    public RoomMarker Limbo => ObjectTracker.Instance.RoomMarker(new RoomId("limbo"));
    public RoomMarker CurrentRoom { get; private set; }
    public bool IsSomewhere => CurrentRoom != null && CurrentRoom != Limbo;

    #region goals and paths

    /// <summary>A route to the current goal: its points, the doors left at some of them, and how
    /// far along it the character is.</summary>
    public class MovePath
    {
        public readonly List<Vector3> FixedPath = new List<Vector3>();
        /// <summary>Index of a path point at a door -> the door left there.</summary>
        public readonly Dictionary<int, DoorMarker> DoorExits = new Dictionary<int, DoorMarker>();
        /// <summary>The rooms still to be passed through, in order.</summary>
        public readonly List<RoomMarker> RoomsLeft = new List<RoomMarker>();
        /// <summary>The locked door the path stops at, if any.</summary>
        public DoorMarker StoppingLockedDoor;
        public int NavMeshAreaMask = UnityEngine.AI.NavMesh.AllAreas;
        /// <summary>The point being walked to.</summary>
        public int CurrentPathPointIndex;
        public bool IsActive;
        public bool IsActiveWithPath => IsActive && FixedPath.Count > 0;

        /// <summary>RemainingDistances[i]: the path length from the i-th point still ahead to the end
        /// ([0] is the whole remaining walk from the character).</summary>
        public float[] RemainingDistances { get; internal set; } = new float[0];
        internal Vector3 from;

        internal void Clear()
        {
            FixedPath.Clear(); DoorExits.Clear(); RoomsLeft.Clear();
            StoppingLockedDoor = null; CurrentPathPointIndex = 0; IsActive = false;
            RemainingDistances = new float[0];
        }

        internal void Measure(Vector3 position)
        {
            from = position;
            var n = FixedPath.Count - CurrentPathPointIndex;
            var d = new float[System.Math.Max(n, 0)];
            float acc = 0f;
            for (var i = FixedPath.Count - 1; i >= CurrentPathPointIndex; i--)
            {
                var prev = i == CurrentPathPointIndex ? position : FixedPath[i - 1];
                acc += Vector3.Distance(prev, FixedPath[i]);
                d[i - CurrentPathPointIndex] = acc;
            }
            RemainingDistances = d;
        }

        /// <summary>The point dist metres ahead along the path (clamped to its end), the index of the
        /// path point being walked to there, and how far past the end dist reached.</summary>
        public Vector3 FindPositionAtDistance(float dist, out int index, out float overlap)
        {
            var pos = from;
            for (index = CurrentPathPointIndex; index < FixedPath.Count; index++)
            {
                var seg = Vector3.Distance(pos, FixedPath[index]);
                if (dist <= seg) { overlap = 0f; return Vector3.MoveTowards(pos, FixedPath[index], dist); }
                dist -= seg;
                pos = FixedPath[index];
            }
            index = FixedPath.Count - 1;
            overlap = dist;
            return pos;
        }

        /// <summary>The first door ahead (only warping doors when warpOnly) and its path index.</summary>
        public bool FindDoorIndex(bool warpOnly, out DoorMarker door, out int index, out RoomMarker toRoom)
        {
            foreach (var kv in DoorExits.Where(kv => kv.Key >= CurrentPathPointIndex).OrderBy(kv => kv.Key))
            {
                if (!warpOnly || kv.Value.DoesWarp)
                {
                    door = kv.Value; index = kv.Key; toRoom = door.DestinationRoom;
                    return true;
                }
            }
            door = null; index = -1; toRoom = null;
            return false;
        }
    }

    public MovePath Path { get; } = new MovePath();

    int lastGoalId;
    public Handle<HGoal>? CurrentGoalHandle { get; private set; }
    public ILocationMarker CurrentDestination { get; private set; }
    public Vector3 CurrentGoalPosition { get; private set; }
    Quaternion? goalRotation;
    float goalEndSpacing;
    RunState runState = RunState.Auto;
    bool hasRunState;
    float moveDelay;

    public float CurSpeedMultiplier { get; private set; } = 1f;
    public float CurrentFaceOffset { get; private set; }
    public bool StopAtLockedDoors { get; private set; }
    public bool IsConstantPathing { get; set; }
    public bool EaseInPath { get; set; } = true;
    public bool EaseOutPath { get; set; } = true;
    public bool EasedIn { get; private set; }
    public DoorMarker WarpFadeSource { get; private set; }
    float warpFadeLeft;
    public bool IsWarpFading => warpFadeLeft > 0f;

    public float DistToGoal => Vector3.Distance(transform.position, CurrentGoalPosition);

    public int GetNavMeshAreaMask() => UnityEngine.AI.NavMesh.AllAreas;

    public void Initialize()
    {
        ObjectTracker.Instance.RegisterMovement(this);
        if (CurrentRoom == null) enterRoom(Limbo);
        CacheCurrentAnimInfo();
    }

    void enterRoom(RoomMarker room)
    {
        if (CurrentRoom == room) return;
        if (CurrentRoom != null) CurrentRoom.OnCharacterLeaveRoom(this);
        CurrentRoom = room;
        if (room != null) room.OnCharacterEnterRoom(this);
    }

    /// <summary>Places the character at the marker at once (facing as it faces), dropping any goal.</summary>
    public void Teleport(ILocationMarker marker)
    {
        ClearGoal();
        transform.position = marker.gameObject.transform.position;
        transform.rotation = marker.gameObject.transform.rotation;
        enterRoom(marker.Room);
    }

    /// <summary>Places the character at a point, in the room found there, dropping any goal.</summary>
    public void Teleport(Vector3 position)
    {
        ClearGoal();
        transform.position = position;
        enterRoom(roomAt(position));
    }

    public void ClearGoal()
    {
        CurrentGoalHandle = null;
        CurrentDestination = null;
        Path.Clear();
        EasedIn = false;
    }

    public Handle<HGoal> SetGoal(ILocationMarker marker, RunState? runState = null, bool stopAtLockedDoors = false, bool direct = false, float endSpacing = 0f)
    {
        var t = marker.gameObject.transform;
        var h = setGoal(t.position, t.rotation, 0f, runState, stopAtLockedDoors, endSpacing, direct ? CurrentRoom : marker.Room);
        CurrentDestination = marker;
        return h;
    }

    /// <summary>
    /// A goal at a point: rotation (if any) is taken on arrival, with faceOffset as the head's turn;
    /// the path ends endSpacing short of the point; direct goes straight there without routing
    /// through doors; easeIn/easeOut start and end the walk gently. When no path reaches the point
    /// the goal is not in progress.
    /// </summary>
    public Handle<HGoal> SetGoalPosition(Vector3 position, Quaternion? rotation = null, float faceOffset = 0f, RunState? runState = null,
        bool stopAtLockedDoors = false, bool direct = false, float endSpacing = 0f, bool easeIn = true, bool easeOut = true)
    {
        var h = setGoal(position, rotation, faceOffset, runState, stopAtLockedDoors, endSpacing, direct ? CurrentRoom : roomAt(position));
        CurrentDestination = null;
        EaseInPath = easeIn;
        EaseOutPath = easeOut;
        return h;
    }

    RoomMarker roomAt(Vector3 position)
    {
        var navman = ObjectTracker.Instance != null ? ObjectTracker.Instance.GetComponent<NavigationManager>() : null;
        return navman != null && navman.GetRoomAtPoint(position, out RoomMarker room) ? room : CurrentRoom;
    }

    Handle<HGoal> setGoal(Vector3 position, Quaternion? rotation, float faceOffset, RunState? runState,
        bool stopAtLockedDoors, float endSpacing, RoomMarker goalRoom)
    {
        ClearGoal();
        var handle = new Handle<HGoal>(++lastGoalId);
        CurrentGoalHandle = handle;
        var doors = roomRoute(CurrentRoom, goalRoom);
        if (doors == null) return handle;

        CurrentGoalPosition = position;
        goalRotation = rotation;
        CurrentFaceOffset = faceOffset;
        goalEndSpacing = endSpacing;
        StopAtLockedDoors = stopAtLockedDoors;
        if (runState.HasValue) { this.runState = runState.Value; hasRunState = true; }

        foreach (var door in doors)
        {
            if (stopAtLockedDoors && door.DestinationRoom != null && door.DestinationRoom.IsLocked)
            {
                // The walk ends at the locked door instead of the goal.
                Path.StoppingLockedDoor = door;
                Path.FixedPath.Add(door.transform.position);
                break;
            }
            Path.DoorExits[Path.FixedPath.Count] = door;
            Path.FixedPath.Add(door.transform.position);
            Path.RoomsLeft.Add(door.DestinationRoom);
        }
        if (Path.StoppingLockedDoor == null)
        {
            var last = Path.FixedPath.Count > 0 ? Path.FixedPath[Path.FixedPath.Count - 1] : transform.position;
            var dist = Vector3.Distance(last, position);
            Path.FixedPath.Add(endSpacing > 0f && dist > endSpacing ? Vector3.MoveTowards(position, last, endSpacing) : position);
        }
        Path.IsActive = true;
        Path.Measure(transform.position);
        return handle;
    }

    /// <summary>The doors leading from one room to another, fewest first; null when there is no way.</summary>
    static List<DoorMarker> roomRoute(RoomMarker from, RoomMarker to)
    {
        if (from == null || to == null || from == to) return new List<DoorMarker>();
        var doors = FindObjectsOfType<DoorMarker>();
        var cameBy = new Dictionary<RoomMarker, DoorMarker> { [from] = null };
        var queue = new Queue<RoomMarker>();
        queue.Enqueue(from);
        while (queue.Count > 0)
        {
            var room = queue.Dequeue();
            if (room == to) break;
            foreach (var d in doors.Where(d => d.ConnectedDoor != null && d.Room == room && d.DestinationRoom != null && !cameBy.ContainsKey(d.DestinationRoom)))
            {
                cameBy[d.DestinationRoom] = d;
                queue.Enqueue(d.DestinationRoom);
            }
        }
        if (!cameBy.ContainsKey(to)) return null;
        var route = new List<DoorMarker>();
        for (var r = to; cameBy[r] != null; r = cameBy[r].Room) route.Insert(0, cameBy[r]);
        return route;
    }

    public bool CanPathBetweenPoints(Vector3 a, Vector3 b) => roomRoute(roomAt(a), roomAt(b)) != null;

    public bool IsPathingToRoom(RoomMarker room) => Path.IsActive && Path.RoomsLeft.Contains(room);

    /// <summary>The goal is still the current one (it may have been reached).</summary>
    public bool IsGoalActive(Handle<HGoal> h) => CurrentGoalHandle.HasValue && CurrentGoalHandle.Value == h;

    /// <summary>The goal is the current one and not yet reached.</summary>
    public bool IsGoalInProgress(Handle<HGoal> h) => IsGoalActive(h) && (Path.IsActive || IsWarpFading);

    /// <summary>Walking, warping, blending between animation states, or playing a PlayAnimation direction.</summary>
    public bool IsPathAnimatingOrMoving()
        => Path.IsActive || IsWarpFading || animDirections.Count > 0 || Enumerable.Range(0, LayerCount).Any(IsAnimatorTransitioning);

    /// <summary>At the goal's point and rotation.</summary>
    public bool AtGoalTransform()
        => !Path.IsActive && (!CurrentGoalHandle.HasValue
            || (Vector3.Distance(transform.position, CurrentGoalPosition) <= goalEndSpacing + 0.01f
                && (!goalRotation.HasValue || Quaternion.Angle(transform.rotation, goalRotation.Value) < 1f)));

    public void TeleportToCurrentGoal()
    {
        if (!Path.IsActive) return;
        FastForwardToPathIndex(Path.FixedPath.Count - 1, float.MaxValue);
    }

    /// <summary>Jumps along the path to its index-th point plus extra metres towards the next,
    /// passing the doors on the way.</summary>
    public void FastForwardToPathIndex(int index, float extra)
    {
        if (!Path.IsActive || index < 0) return;
        index = System.Math.Min(index, Path.FixedPath.Count - 1);
        for (var i = Path.CurrentPathPointIndex; i <= index; i++)
        {
            transform.position = Path.FixedPath[i];
            if (Path.DoorExits.TryGetValue(i, out var door)) passDoor(door, false);
        }
        Path.CurrentPathPointIndex = index + 1;
        if (Path.CurrentPathPointIndex < Path.FixedPath.Count)
            transform.position = Vector3.MoveTowards(transform.position, Path.FixedPath[Path.CurrentPathPointIndex], extra);
        else
            arrive();
        Path.Measure(transform.position);
    }

    void passDoor(DoorMarker door, bool fade)
    {
        Path.RoomsLeft.Remove(door.DestinationRoom);
        if (door.DoesWarp && door.ConnectedDoor != null && door.ConnectedDoor.SpawnPoint != null)
        {
            WarpFadeSource = door;
            if (fade) warpFadeLeft = door.FadeTime;
            transform.position = door.ConnectedDoor.SpawnPoint.position;
        }
        enterRoom(door.DestinationRoom);
    }

    void arrive()
    {
        Path.IsActive = false;
        Path.RoomsLeft.Clear();
        if (goalRotation.HasValue && Path.StoppingLockedDoor == null) transform.rotation = goalRotation.Value;
    }

    float speed()
    {
        var s = MoveSettings;
        if (s == null) return WalkSpeed * CurSpeedMultiplier;
        float m;
        switch (runState)
        {
            case RunState.Run: case RunState.ForceRun: m = s.RunSpeedMultiplier; break;
            case RunState.Sneak: m = s.SneakSpeedMultiplier; break;
            case RunState.Backup: m = s.BackupSpeedMultiplier; break;
            case RunState.Limp: m = s.LimpSpeedMultiplier; break;
            case RunState.Auto: m = s.AutoSpeedMultiplier; break;
            default: m = s.WalkSpeedMultiplier; break;
        }
        return WalkSpeed * m * CurSpeedMultiplier;
    }

    /// <summary>Seconds of walking left at the current speed; null without a path. With
    /// includeDelay, the start delay still to wait counts too.</summary>
    public float? GetRemainingPathTime(bool includeDelay)
    {
        if (!Path.IsActive || Path.RemainingDistances.Length == 0) return null;
        return Path.RemainingDistances[0] / speed() + (includeDelay ? moveDelay : 0f);
    }

    public bool GetCurRunState(out RunState state) { state = runState; return hasRunState; }

    public void SetCurRunState(RunState state, float speedMultiplier = 1f)
    {
        runState = state; hasRunState = true;
        CurSpeedMultiplier = speedMultiplier;
    }

    /// <summary>Seconds to wait before setting off on the current path.</summary>
    public void SetMoveDelay(float seconds) { moveDelay = seconds; }

    float? lastUpdateTime;

    /// <summary>
    /// Moves on by the game time since the last call: the engine calls it every frame, and the boss
    /// again on each game tick (a second call in one frame moves nothing).
    /// </summary>
    public void Update()
    {
        var dt = lastUpdateTime.HasValue ? Time.time - lastUpdateTime.Value : 0f;
        lastUpdateTime = Time.time;
        // The animator is found on Initialize, once the content is loaded.
        if (animator != null) CacheCurrentAnimInfo();
        if (warpFadeLeft > 0f) { warpFadeLeft -= dt; return; }
        if (!Path.IsActive) return;
        if (moveDelay > 0f) { moveDelay -= dt; return; }
        EasedIn = true;
        var step = speed() * dt;
        while (step > 0f && Path.IsActive)
        {
            var target = Path.FixedPath[Path.CurrentPathPointIndex];
            var dist = Vector3.Distance(transform.position, target);
            transform.rotation = MoveUtils.LookAtFlat(transform.position, target, transform.rotation);
            transform.position = Vector3.MoveTowards(transform.position, target, step);
            if (dist > step) break;
            step -= dist;
            if (Path.DoorExits.TryGetValue(Path.CurrentPathPointIndex, out var door)) { passDoor(door, true); step = 0f; }
            if (++Path.CurrentPathPointIndex >= Path.FixedPath.Count) arrive();
        }
        Path.Measure(transform.position);
    }

    #endregion

    #region scenes

    class PreSceneState { public Vector3 position; public Quaternion rotation; public List<AnimStateId> anims; public bool entered; }
    readonly Dictionary<SceneId, PreSceneState> preScene = new Dictionary<SceneId, PreSceneState>();

    PreSceneState saveState(SceneId scene)
    {
        CacheCurrentAnimInfo();
        var s = new PreSceneState { position = transform.position, rotation = transform.rotation,
            anims = animLayers.Select(l => l.curStateId).ToList() };
        preScene[scene] = s;
        return s;
    }

    /// <summary>Saves the transform and animation to return to after the scene.</summary>
    public void SavePreSceneState(SceneId scene) { saveState(scene); }

    public bool HasEnteredScene(SceneId scene) => preScene.TryGetValue(scene, out var s) && s.entered;

    /// <summary>Saves the state to return to after the scene and marks the character entered;
    /// true when it was off stage and must be brought on (teleported to its start).</summary>
    public bool PrepareEnterScene(SceneId scene)
    {
        var s = preScene.TryGetValue(scene, out var old) ? old : saveState(scene);
        s.entered = true;
        return !IsSomewhere;
    }

    /// <summary>Leaves the scene: walks back to where the character stood before it, if saved.</summary>
    public Handle<HGoal>? ExitScene(SceneId scene)
    {
        if (!preScene.TryGetValue(scene, out var s)) return null;
        preScene.Remove(scene);
        return SetGoalPosition(s.position, s.rotation, 0f, RunState.ForceWalk);
    }

    public void ClearPreSceneState(SceneId scene) { preScene.Remove(scene); }

    public bool GetPreSceneTransform(SceneId scene, out Vector3 position, out Quaternion rotation)
    {
        var found = preScene.TryGetValue(scene, out var s);
        position = found ? s.position : default;
        rotation = found ? s.rotation : default;
        return found;
    }

    public bool GetPreSceneAnimState(SceneId scene, out List<AnimStateId> statesByLayer)
    {
        var found = preScene.TryGetValue(scene, out var s);
        statesByLayer = found ? s.anims : null;
        return found;
    }

    #endregion

    #region visibility

    bool hiddenFromPlayer;

    public void SetIsHiddenFromPlayer(bool hidden)
    {
        hiddenFromPlayer = hidden;
        SetVisibilityBasedOnPlayerLocation();
    }

    /// <summary>Seen when not hidden and in the player's room or one visible from it.</summary>
    public bool ShouldBeVisibleToPlayer(PlayerMove player)
    {
        if (hiddenFromPlayer || !IsSomewhere) return false;
        var playerRoom = player.GetComponent<CharacterMovement>().CurrentRoom;
        return playerRoom == null || CurrentRoom == playerRoom || CurrentRoom.IsVisibleFromRoom(playerRoom);
    }

    public void SetVisibilityBasedOnPlayerLocation()
    {
        var player = ObjectTracker.Instance.PlayerMove;
        var visible = player == null || player.gameObject == gameObject || ShouldBeVisibleToPlayer(player);
        foreach (var r in GetComponentsInChildren<Renderer>()) r.enabled = visible;
    }

    #endregion

    #region animation

    /// <summary>One animator layer as last read: its state, the state it blends to, its time.</summary>
    public class AnimLayerState
    {
        public struct StateInfo { public float normalizedTime; }
        public AnimStateId curStateId;
        public AnimStateId nextStateId;
        public bool inTransition;
        public StateInfo curStateInfo;
    }

    AnimLayerState[] animLayers = new AnimLayerState[0];
    readonly HashSet<object> animDirections = new HashSet<object>();

    public int LayerCount => Animator != null ? Animator.layerCount : 0;

    /// <summary>Reads the state each animator layer is in (a state no animation names reads as invalid).</summary>
    public void CacheCurrentAnimInfo()
    {
        if (animLayers.Length != LayerCount)
            animLayers = Enumerable.Range(0, LayerCount).Select(i => new AnimLayerState { nextStateId = InvalidAnimStateId }).ToArray();
        for (var i = 0; i < animLayers.Length; i++)
        {
            var info = Animator.GetCurrentAnimatorStateInfo(i);
            animLayers[i].curStateId = IdleLoops.Concat(animList?.AnimStateIds ?? new AnimStateId[0]).Concat(forcedStates)
                .Where(s => info.IsName(s.Name)).DefaultIfEmpty(InvalidAnimStateId).First();
            animLayers[i].curStateInfo.normalizedTime = info.normalizedTime;
        }
    }

    readonly HashSet<AnimStateId> forcedStates = new HashSet<AnimStateId>();

    /// <summary>The content's animations of the controller as an animator controller: the layers
    /// enter their idle loops, force-idle returns each to it from any state.</summary>
    RuntimeAnimatorController controllerOf(CharAnimList list)
    {
        var c = new RuntimeAnimatorController(animController, IdleLoops.Select(s => s.Name).ToArray());
        for (var i = 0; i < IdleLoops.Length; i++) c.AddAnimation(AnimParamForceIdle.Name, i, new string[0], IdleLoops[i].Name);
        foreach (var a in list?.Animations ?? new Elsinore.Game.Animation[0]) c.AddAnimation(a.Param.Name, a.Layer, a.StartStates.Select(s => s.Name).ToArray(), a.EndState.Name);
        return c;
    }

    static AnimStateId idleOf(int layer) => IdleLoops[System.Math.Min(layer, IdleLoops.Length - 1)];

    public AnimLayerState GetCachedAnimState(int layer) => layer < animLayers.Length ? animLayers[layer] : null;

    CharAnimList animList
        => ObjectTracker.Instance.Info.Data.Animations.FirstOrDefault(a => a.Controller.Name == animController);

    public Elsinore.Game.Animation FindAnimByParam(AnimParamId param)
        => animList?.Animations.FirstOrDefault(a => a.Param == param);

    /// <summary>The animation (its trigger) going from one state to another.</summary>
    public bool FindAnimByStartAndEndState(AnimStateId current, AnimStateId end, out AnimParamId param)
    {
        var anim = animList?.Animations.FirstOrDefault(a => a.EndState == end && a.StartStates.Contains(current));
        param = anim != null ? anim.Param : InvalidAnimParamId;
        return anim != null;
    }

    /// <summary>Fires the animation's trigger: false when this character has no such animation.</summary>
    public bool SetAnimTriggerSafe(AnimParamId param, bool resetOthers, bool evenIfIdle, bool queue, bool warn)
    {
        var anim = param == AnimParamForceIdle ? null : FindAnimByParam(param);
        if (param != AnimParamForceIdle && anim == null)
        {
            if (warn) Debug.LogWarningFormat("{0} has no animation {1}", Id.Name, param.Name);
            return false;
        }
        if (Animator != null) Animator.SetTrigger(param.Name);
        CacheCurrentAnimInfo();
        return true;
    }

    public void ForceAnimationState(AnimStateId state, int layer, float transitionInterp, float forceToNormTime = 0f)
    {
        if (layer >= LayerCount) return;
        forcedStates.Add(state);
        Animator.Play(state.Name, layer, forceToNormTime);
        CacheCurrentAnimInfo();
    }

    public bool IsAnimatorInStateNamed(string state, int layer) => GetCachedAnimState(layer)?.curStateId.Name == state;
    public bool IsAnimatorTransitioning(int animLayer) => GetCachedAnimState(animLayer)?.inTransition ?? false;

    /// <summary>Every layer (only the first when allLayers is false) is in its idle loop.</summary>
    public bool IsInIdle(bool allLayers = true)
        => Enumerable.Range(0, allLayers ? animLayers.Length : System.Math.Min(1, animLayers.Length)).All(i => animLayers[i].curStateId == idleOf(i));

    /// <summary>In a state the character can turn in place from.</summary>
    public bool InValidTurnInPlaceAnim() => IsInIdle(false);

    public void ForceFaceOffsetAngle(float angle) { CurrentFaceOffset = angle; }

    /// <summary>Lines the body up with where the animation left it (there is no root motion here).</summary>
    public void alignWithRoot() { }

    /// <summary>A PlayAnimation direction runs on this character until OnStopAnimDirection.</summary>
    public void PostStartAnimDirection(object direction) { animDirections.Add(direction); }
    public void OnStopAnimDirection(object direction) { animDirections.Remove(direction); }

    #endregion
}
