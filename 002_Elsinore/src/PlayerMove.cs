/*
 * Drives the player character in exploration mode, turning stick input, point targets and
 * character-following into goals on the attached CharacterMovement. While the exploration UI is
 * active, each frame first refreshes any follow path, then converts the stick into a
 * camera-relative ground direction. That direction is checked by raycastToNavEdge against
 * move-blocker colliders and navmesh edges, and setValidMoveDeltaTarget either sets it as a goal,
 * slides along a wall, stops short or rejects it. A periodic screen-space search picks the
 * interactable nearest the player's facing direction, and a second stick can override that pick
 * for the Interact button. Public callbacks handle teleports, room and camera switching and the
 * warp-fade door sequence. Initialize must run after Awake, because it combines the objects Awake
 * gathered into the list that the interactable search walks.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;
using Elsinore;
using Elsinore.Phone;
using Elsinore.Ui;
using Elsinore.Game;
using Obbevo;
using Obbevo.Scripting;
using Rewired;

using MovementInfo = ObjectTracker.MovementInfo;

public class PlayerMove : MonoBehaviour, IIdentifiable<CharacterId>
{
   /// <summary>
   /// A new CharacterId is built from a fixed string on every read; it names the player in log
   /// lines and in the warp-fade stage directions.
   /// </summary>
   public CharacterId Id { get { return new CharacterId("ophelia"); } }
   public StageMarker StartLocation;
   public GameObject GoalIndicatorPrefab;

   /// <summary>
   /// Stick-length multipliers tried in order: a long move first, then a short one if the long
   /// target is rejected. For example, a stick magnitude of 0.8 tries 3.6 units and then 0.1.
   /// </summary>
   static readonly float[] navMoveFactors = new[] { 4.5f, 0.125f };

   public bool IsUsingGamepad { get { return allTheGui.CurrentInputMode == AllTheGui.UiMode.Gamepad; } }

   public RoomMarker CurVisualRoom { get { return this.curVisualRoom; } }

   ObjectTracker tracker;
   NavGoalIndicator curGoalIndicator;

   CharacterMovement[] chars;
   ObservableSceneObject[] observableObjects;
   GameObject[] interactiveObjects;
   DoorMarker[] doors;
   CharacterMovement cmove;
   NavigationManager navman;
   AllTheGui allTheGui;

   /// <summary>
   /// inputDir and lastInputDir hold this frame's and last frame's stick, so the code can detect
   /// the frame on which the stick first crosses minInputLength.
   /// </summary>
   Vector2 inputDir, lastInputDir;
   /// <summary>
   /// Offset of the goal set by the stick this frame; zero means no stick move was made, and the
   /// end of updateGamepadInput uses this to detect starting and stopping.
   /// </summary>
   Vector3 moveDeltaTarget;
   /// <summary>
   /// While this has a value, stick input sets no goals. OnTeleported sets it, and it only counts
   /// down while the stick is held.
   /// </summary>
   float? heldMovementTimeout;
   /// <summary>
   /// Handle of the last stick-driven goal, compared on release to tell whether the active goal
   /// still came from the stick.
   /// </summary>
   Handle<MoveUtils.HGoal> lastDeltaGoalHandle;

   /// <summary>
   /// Search radius for NavMesh.SamplePosition; also the height above the player at which the gizmo
   /// floor ray starts.
   /// </summary>
   const float navMeshSampleEpsilon = 0.25f;
   /// <summary>
   /// A blocker closer than this to the check start counts as a head-on wall, which triggers the
   /// sliding logic.
   /// </summary>
   const float moveBlockedDistEpsilon = 0.04f;
   /// <summary>
   /// On stick release, a stick goal farther away than this is shortened to this distance.
   /// </summary>
   const float suddenStoppingDist = 1.0f;
   /// <summary>
   /// Cap on the length of the vector used to slide along a wall.
   /// </summary>
   const float maxSlidingMag = 0.4f;

   // input vec length less than this is a no-op, considered too close to center to do anything.
   const float minInputLength = 0.1f;
   // move vec length less than this is a no-op
   const float minMoveLength = 0.025f;

   /// <summary>
   /// Counts down to the next interactable scan; each scan resets it to
   /// checkNearbyInteractivePeriod, so scans run about four times a second while the gamepad is
   /// used.
   /// </summary>
   float checkNearbyInteractiveCountdown = 0.0f;
   const float checkNearbyInteractivePeriod = 0.25f;
   /// <summary>
   /// Scoring terms for FindClosestInteractive: weight = 0.7 * angle / 90 + normalized distance /
   /// 0.5. Lower weights win, and candidates at or past either limit are rejected.
   /// </summary>
   const float interactiveAngleWeight = 0.7f;
   const float maxInteractiveDist = 0.5f;
   const float maxInteractiveAngle = 90.0f;

   GameObject closestInteractive;
   RaycastHit targetHit;
   /// <summary>
   /// Target picked with the second stick; it wins over closestInteractive and is dropped whenever
   /// the scan finds a different closest object.
   /// </summary>
   GameObject overrideInteractiveTarget = null;
   Vector2 lastOverrideSelectVec;

   RoomMarker curVisualRoom = null;

   // for following chars
   CharacterMovement followChar;
   /// <summary>
   /// Follow state is set together by FollowCharacter and cleared together by resetFollow;
   /// updateCharFollowing reads it every frame to decide on arrival, completion or a repath.
   /// </summary>
   Vector3 followCharOrigPos; // position last recalced for
   Handle<MoveUtils.HGoal>? followHandle;
   MoveUtils.RunState? followRunState;
   float followEndSpacing;
   DoorMarker followPathStoppingLockedDoor;
   const float followCharRecalcMoveDist = 0.1f; // recalc path if char moves this distance
   const float followCharRecalcMoveTime = 0.50f; // or this much time has passed since last followChar recalc
   float followTimeSinceRepath;
   /// <summary>
   /// When true, the follow neither ends on arriving near the target nor when the path completes.
   /// </summary>
   bool followForever = false;

   bool isInvisible = false;

   /// <summary>
   /// Caches scene lookups and clears input state. ObjectTracker.Instance must already exist, since
   /// the navigation manager and GUI are read from it.
   /// </summary>
   void Awake()
   {
      this.tracker = ObjectTracker.Instance;

      this.curGoalIndicator = null;

      this.observableObjects = FindObjectsOfType<ObservableSceneObject>();
      this.doors = GameObject.FindObjectsOfType<DoorMarker>();
      this.cmove = GetComponent<CharacterMovement>();
      this.navman = tracker.GetComponent<NavigationManager>();
      this.allTheGui = tracker.Gui;

      this.inputDir = Vector2.zero;
      this.lastInputDir = Vector2.zero;
      this.moveDeltaTarget = Vector3.zero;
      this.heldMovementTimeout = null;
      this.checkNearbyInteractiveCountdown = 0.0f;
      this.closestInteractive = null;
      this.overrideInteractiveTarget = null;
   }

   /// <summary>
   /// Characters are gathered here rather than in Awake. The interactable list combines characters,
   /// observable objects and doors, so FindClosestInteractive depends on this having run. The
   /// player is then placed at StartLocation.
   /// </summary>
   public void Initialize()
   {
      this.chars = FindObjectsOfType<CharacterMovement>();
      this.interactiveObjects =
         this.chars.Select(n => n.gameObject)
         .Concat(this.observableObjects.Select(o => o.gameObject))
         .Concat(this.doors.Select(o => o.gameObject))
         .ToArray();

      cmove.Teleport(StartLocation);
   }

	// Update is called once per frame
	void Update()
   {
      // Debug-only toggle: H hides or shows every child renderer of the player.
      if (GameInitialization.DebugConfig.EnableDebugCameraControls && Input.GetKeyDown(KeyCode.H)) {
         this.isInvisible = !this.isInvisible;
         foreach (var renderer in transform.GetComponentsInChildren<Renderer>()) {
            renderer.enabled = !this.isInvisible;
         }
      }

      // Following and stick input are both frozen while the exploration UI is inactive.
      if (this.allTheGui.IsExplorationUiActive) {
         float deltaTime = Time.deltaTime;
         updateCharFollowing(deltaTime);
         updateGamepadInput(deltaTime);
      }
   }

   /// <summary>
   /// Skipped while either character is warp fading, so a position mid-teleport does not trigger
   /// arrival checks or repaths. The checks run in a fixed order: cancelled goal, arrival near the
   /// target, finished path, then the repath test.
   /// </summary>
   void updateCharFollowing(float deltaTime)
   {
      if (this.followChar != null && !cmove.IsWarpFading && !followChar.IsWarpFading)
      {
         Vector3 curCharPos = followChar.transform.position;
         this.followTimeSinceRepath += deltaTime;

         // cancel follow if our followHandle has already been canceled
         if (this.followHandle.HasValue && !cmove.IsGoalActive(this.followHandle.Value))
         {
            // The follow goal is no longer active on CharacterMovement because another goal
            // replaced it, so following ends.
            Debug.LogFormat("{0} cancelled following target {1}.", Id.Name, this.followChar.name);
            this.resetFollow();
            return;
         }

         // The follow counts as finished only when a follow goal exists, that goal is no longer in
         // progress, and the target itself is not walking a path.
         float distToCharNow = Vector3.Distance(
            this.transform.position,
            curCharPos);

         // is path to followChar already completed?
         bool hasFollowCompleted = this.followHandle.HasValue // got a viable follow goal?
            && !cmove.IsGoalInProgress(this.followHandle.Value) // is that goal completed
            && !(this.followChar.Path.IsActive); // is followChar not moving
            
         // a character behavior component to make us stop when near them
         CharacterBehavior charBev = followChar.GetComponent<CharacterBehavior>();
         // If the follow path was cut short at a door that is still locked, reaching nearby does
         // not count as arrival.
         bool followPathHitLockedDoor = followPathStoppingLockedDoor != null && followPathStoppingLockedDoor.IsLocked;

         // did we get near our target?
         if (!this.followForever && charBev != null
             && this.cmove.CurrentRoom == this.followChar.CurrentRoom
             && distToCharNow < followEndSpacing * 1.5f // have to walk/run to them
             && !followPathHitLockedDoor)
         {
            // Arrival requires the target to have a CharacterBehavior, both characters in the same
            // room, and a distance under 1.5 times the end spacing (3.0 units for the default
            // 2.0). The target's behavior is then interacted with and following ends.
            Debug.LogFormat("{0} successfully pathed close to target {1}.", Id.Name, this.followChar.name);
            charBev.Interact(tracker.Gui.MainCanvas.Transitioner);
            
            this.resetFollow();          
            return;
         }

         // The path is done and the target is standing still, so following ends unless it is meant
         // to be endless.
         if (hasFollowCompleted && !followForever)
         {
            resetFollow();
            return;
         }

         // Repaths once the target has moved at least 0.1 units from the last recorded position,
         // or 0.5 s after the last repath. FollowCharacter restarts both measures.
         if (Vector3.Distance(this.followCharOrigPos, curCharPos) >= followCharRecalcMoveDist
             || this.followTimeSinceRepath >= followCharRecalcMoveTime)
         {
            FollowCharacter(followChar, this.followRunState, this.followEndSpacing, this.followForever);
         }
      }
   }

   
   /// <summary>
   /// Reads the move stick, applies the time-mode and fast-forward gates, and tries to set a short
   /// goal in the stick direction. With the gamepad it also updates the interactable target and
   /// handles Interact. At the end it compares this frame's stick move with last frame's to switch
   /// easing and constant pathing on start or stop.
   /// </summary>
   void updateGamepadInput(float dt)
   {
      // Must be read before moveDeltaTarget is cleared below, because it records whether last
      // frame produced a stick move.
      bool moveVecPerfomedLastFrame = moveDeltaTarget.sqrMagnitude > 0.0f;
      moveDeltaTarget = Vector3.zero;

      lastInputDir = inputDir;
      bool lastInputVecExceededMin = lastInputDir.magnitude > minInputLength;

      float movex = tracker.PlayerInput.GetAxis(RewiredConsts.Action.MoveX);
      float movey = tracker.PlayerInput.GetAxis(RewiredConsts.Action.MoveY);
      inputDir.Set(movex, movey);

      float inputVecMagnitude = inputDir.magnitude;
      bool inputVecExceedsMin = inputVecMagnitude > minInputLength;

      // Stick moves are only allowed while game time is running.
      bool updatePlayerMovement = tracker.Info.TimeMode == UiTimeMode.Running;

      var boss = tracker.Boss;
      var batman = boss.Info;

      // cancel any extant boss speedup if the user wants to move
      bool speedup = !(batman.RealSecondsPerGameMinute == boss.NormalRealSecondsPerGameMinute);
      // While the schedule clock runs faster than normal, only the frame on which the stick newly
      // crosses the threshold ends fast-forward; every other frame during the speedup blocks
      // movement, so a stick already held does not end it.
      if (updatePlayerMovement && inputVecExceedsMin && speedup && inputVecExceedsMin && !lastInputVecExceededMin)
      {
         // cancel any boss schedule speedup
         tracker.Gui.OnEndFastForward();
      }
      else if (speedup)
      {
         updatePlayerMovement = false;
      }

      if (updatePlayerMovement)
      {
         // wanna chase gamepad
         if (inputVecExceedsMin)
         {
            // vv  CHASE THE DAMN GAMEPAD vv
            if (this.heldMovementTimeout.HasValue)
            {
               // Counts the post-teleport block down by frame time while the stick is held, and
               // clears it at zero.
               this.heldMovementTimeout -= dt;
               if (this.heldMovementTimeout.Value <= 0.0f) {
                  this.heldMovementTimeout = null;
               }
            }
            if (!this.heldMovementTimeout.HasValue)
            {
               // heading of the directionally-desired place relative to player
               this.moveDeltaTarget = movex * Camera.main.transform.right + movey * Camera.main.transform.up;
               this.moveDeltaTarget.y = 0.0f;
               Vector3 normMoveDeltaTarget = this.moveDeltaTarget.normalized;

               // Once CharacterMovement reports it has eased in, ease-in is turned off for the
               // steering goals that follow; the start-of-move branch at the end turns it back on.
               if (cmove.EasedIn) {
                  cmove.EaseInPath = false;
               }

               // up to 2 attempts to move in vector direction of varying length
               bool foundValidPath = false;
               for (int i = 0; i < navMoveFactors.Length && !foundValidPath; i++)
               {
                  // Length is stick magnitude times the factor, with minMoveLength as a floor. At
                  // magnitude 0.15 the tries are 0.675 and then 0.01875, which is raised to 0.025.
                  float targetMoveLength = Mathf.Max(inputVecMagnitude * navMoveFactors[i], minMoveLength);
                  foundValidPath = setValidMoveDeltaTarget(normMoveDeltaTarget, targetMoveLength);
               }
            }
         }
         else
         {
            // Releasing the stick clears any post-teleport block, so the next press acts at once.
            this.heldMovementTimeout = null;
         }

         // find nearby gamepad targets
         if (IsUsingGamepad)
         {
            if (this.checkNearbyInteractiveCountdown > 0.0f) {
               this.checkNearbyInteractiveCountdown -= dt;
            }
            if (this.checkNearbyInteractiveCountdown <= 0.0f) {
               UpdateClosestInteractive();
            }

            // The override-select axis acts only on the frame its squared length rises past 0.5 (a
            // length of about 0.71), so holding it moves the selection once rather than every
            // frame.
            Vector2 overrideSelectVec = tracker.PlayerInput.GetAxis2D(12, 13);
            if (overrideSelectVec.sqrMagnitude > 0.5f && this.lastOverrideSelectVec.sqrMagnitude < 0.5f)
            {
               Debug.LogFormat ("OverrideSelect: {0}", overrideSelectVec);
               UpdateOverrideInteractive(overrideSelectVec);
            }
            this.lastOverrideSelectVec = overrideSelectVec;

            // Interact goes to the override target if there is one, otherwise to the closest
            // scanned object, and only if it carries an ISceneInteractable.
            var curGamepadTarget = GetCurInteractiveTarget();
            if (curGamepadTarget != null)
            {
               if (tracker.PlayerInput.GetButtonDown(RewiredConsts.Action.Interact))
               {
                  var intac = curGamepadTarget.GetComponent<ISceneInteractable>();
                  if (intac != null) {
                     intac.Interact(tracker.Gui.MainCanvas.Transitioner);
                  }
               }
            }
         }
      }

      bool newMoveVecPerformed = moveDeltaTarget.sqrMagnitude > 0.0f;

      // Did we just stop?
      if (newMoveVecPerformed != moveVecPerfomedLastFrame)
      {
         // Constant pathing stays on while the stick drives. Starting a move eases in only;
         // stopping eases in and out.
         cmove.IsConstantPathing = (newMoveVecPerformed);
         if (newMoveVecPerformed) {
            cmove.EaseInPath = true;
            cmove.EaseOutPath = false;
         } else {
            cmove.EaseInPath = true;
            cmove.EaseOutPath = true;

            // On release, if the active goal is still the stick's and lies more than 1 unit away,
            // it is replaced by one 1 unit along the way. The player then eases to a stop near
            // where the stick was let go instead of walking out the full long move.
            if (cmove.CurrentGoalHandle != null
                && cmove.CurrentGoalHandle == this.lastDeltaGoalHandle
                && cmove.DistToGoal > suddenStoppingDist
                && updatePlayerMovement)
            {
               Vector3 toGoal = Vector3.Normalize(cmove.CurrentGoalPosition - this.transform.position);
               setValidMoveDeltaTarget(toGoal, suddenStoppingDist);
            }
         }
      }
   }

   /// <summary>
   /// Casts along the move segment against MoveBlocker colliders and against navmesh edges, keeping
   /// whichever hit is nearer. With no hit it returns false, leaving hitPos at start, hitDist at
   /// float.MaxValue and a zero slidingDelta. With a hit, slidingDelta is the move minus its part
   /// along the hit normal, capped at maxSlidingMag. Example: a move of (1, 0, 1) against normal
   /// (-1, 0, 0) leaves (0, 0, 1), which is capped to (0, 0, 0.4).
   /// </summary>
   bool raycastToNavEdge(Vector3 start, Vector3 moveDir, float length,
      out Vector3 hitPos, out float hitDist, out Vector3 hitNormal, out Vector3 slidingDelta)
   {
      bool hitSomething = false;
      int layerMask = LayerMask.GetMask("MoveBlocker");
      RaycastHit rhit;
      NavMeshHit nhit;
      Vector3 moveVec = length * moveDir;

      hitPos = start;
      hitDist = float.MaxValue;
      hitNormal = Vector3.zero;
      slidingDelta = Vector3.zero;
      if (Physics.Raycast(start, moveDir, out rhit, length, layerMask))
      {
         hitSomething = true;
         hitPos = rhit.point;
         hitDist = rhit.distance;
         hitNormal = rhit.normal;
      }
      // The navmesh hit only replaces the physics hit when it is strictly closer.
      if (NavMesh.Raycast(start, start + moveVec, out nhit, NavMesh.AllAreas)
          && nhit.distance < hitDist)
      {
         hitSomething = true;
         hitPos = nhit.position;
         hitDist = nhit.distance;
         hitNormal = nhit.normal;
      }

      if (hitSomething)
      {
         // technically this isn't correct because normal isn't a unit vec
         // but GTFO.
         slidingDelta = moveVec - 1.0f * Vector3.Dot(moveVec, hitNormal) * hitNormal;
         slidingDelta = slidingDelta.normalized * Mathf.Clamp(slidingDelta.magnitude, 0.0f, maxSlidingMag);
      }

      return hitSomething;
   }
   /// <summary>
   /// Returns false when warp fading, when a head-on wall leaves no way to slide or step, or when
   /// an unobstructed target lands off the navmesh. Otherwise it sets a CharacterMovement goal and
   /// stores the offset in moveDeltaTarget.
   /// </summary>
   bool setValidMoveDeltaTarget(Vector3 moveDir, float moveLength)
   {
      // don't mess around if we're already transitioning rooms
      if (this.cmove.IsWarpFading)
      {
         Debug.LogWarning("Trying setting a target while warp fading! This will break the warp fade path so we must ignore it.");
         return false;
      }

      Vector3 deltaTarget = moveDir * moveLength;

      // first do a navmesh sample test
      Vector3 checkStartPos = transform.position - (0.02f * moveDir);
      NavMeshHit nhit;
      if (!NavMesh.SamplePosition(checkStartPos, out nhit, navMeshSampleEpsilon, NavMesh.AllAreas)) {
         checkStartPos = transform.position;
      }

      // check for wall and move blockers
      Vector3 hitPos, hitNormal;
      Vector3 slidingDelta;
      float hitDist;
      if (raycastToNavEdge(checkStartPos, moveDir, moveLength, out hitPos, out hitDist, out hitNormal, out slidingDelta))
      {
         // Head-on case: the hit lies within 0.04 of the start, so the code probes one unit along
         // the slide direction to see whether the player can move sideways.
         if (hitDist < moveBlockedDistEpsilon) // head-on wall
         {
            Vector3 slidingNorm = slidingDelta.normalized;
            Vector3 slidingHitPos, slidingHitNormal, slidingHitDelta;
            float slidingHitDist;
            // is sliding to left or right possible?
            if (raycastToNavEdge(checkStartPos, slidingNorm, slidingNorm.magnitude,
                  out slidingHitPos, out slidingHitDist, out slidingHitNormal, out slidingHitDelta))
            {
               // The side probe's own slide is used if it meets a wall facing the same way and
               // still has some forward component. Otherwise, if the probe got past the epsilon,
               // the player walks to the probe's hit point; if not, the move is rejected. If the
               // side probe hits nothing, the first slide vector is kept.
               if (Vector3.Dot(hitNormal, slidingHitNormal) > 0.0f
                     && Vector3.Dot(moveDir, slidingHitDelta.normalized) > 0.0f) {
                  slidingDelta = slidingHitDelta;
               } else if (slidingHitDist > moveBlockedDistEpsilon) {
                  // actually stop where we can instead of getting stuck
                  slidingDelta = slidingHitPos - this.transform.position;
               } else {
                  return false;
               }
            }

            deltaTarget = slidingDelta;

            // Sliding goals switch off easing in and out.
            this.cmove.EaseInPath = false;
            this.cmove.EaseOutPath = false;
         }
         else
         {
            // A blocker farther ahead than the epsilon makes the player stop at the hit point.
            deltaTarget = hitPos - this.transform.position;
         }
      }
      else if (!NavMesh.SamplePosition(checkStartPos + deltaTarget, out nhit, Mathf.Min(moveLength, navMeshSampleEpsilon), NavMesh.AllAreas))
      {
         // With no hit, the end point must have navmesh within min(moveLength, 0.25) units; a
         // 0.1-unit move, for example, samples within 0.1.
         return false;
      }
      

      var moveRot = MoveUtils.LookAtFlat(
         this.transform.position,
         this.transform.position + deltaTarget,
         this.transform.rotation);
      // The returned handle is kept so the release logic in updateGamepadInput can tell whether
      // the active goal is still this stick goal.
      lastDeltaGoalHandle = cmove.SetGoalPosition(
         this.transform.position + deltaTarget,
         moveRot, 0.0f, null, false, true);

      this.moveDeltaTarget = deltaTarget;
      return true;
   }

   /// <summary>
   /// The second-stick override takes priority over the scanned closest object.
   /// </summary>
   public GameObject GetCurInteractiveTarget()
   {
      if (overrideInteractiveTarget != null) {
         return overrideInteractiveTarget;
      } else {
         return this.closestInteractive;
      }
   }

   /// <summary>
   /// In gamepad mode this returns the exploration target while exploration is active, otherwise
   /// the GUI's current selection. Other input modes yield null.
   /// </summary>
   public GameObject GetGamepadSelectedObject()
   {
      if (allTheGui.CurrentInputMode == AllTheGui.UiMode.Gamepad)
      {
         if (allTheGui.IsExplorationUiActive)
         {
            return this.GetCurInteractiveTarget();
         }
         if (allTheGui.CurSelection != null)
         {
            return allTheGui.CurSelection.gameObject;
         }
      }

      return null;
   }

   /// <summary>
   /// Projects the player and a point one unit along its flattened forward onto the screen to get a
   /// screen-space facing direction, then searches along it. A new closest object drops any
   /// override, and the scan countdown restarts.
   /// </summary>
   public void UpdateClosestInteractive()
   {
      Vector3 worldPos = transform.position;
      Vector3 screenPos = GuiUtils.WorldToScreen(worldPos);

      // a point in facing direction of player
      Vector3 testFacing = transform.forward;
      testFacing.y = 0.0f;
      Vector3 screenDeltaDir = Vector3.Normalize((Vector3)GuiUtils.WorldToScreen(worldPos + testFacing) - screenPos);

      float dist, angle, weight;
      var closest = FindClosestInteractive(screenPos, screenDeltaDir, out dist, out angle, out weight);

      if (this.closestInteractive != closest)
      {
         this.closestInteractive = closest;
         this.overrideInteractiveTarget = null;
      }

      this.checkNearbyInteractiveCountdown = checkNearbyInteractivePeriod;
   }
   /// <summary>
   /// Scores each interactable by screen angle from the search direction plus squared pixel
   /// distance divided by screen area. Example on 1920x1080: an object 400 px away at 30 degrees
   /// has distance 0.077 and weight 0.233 + 0.154 = 0.388. The lowest weight that is under both
   /// limits and on screen wins; with no winner the out values stay at float.MaxValue and null is
   /// returned.
   /// </summary>
   public GameObject FindClosestInteractive(Vector3 startScreenPos, Vector2 searchScreenDir,
      out float closestDist, out float closestAngle, out float closestWeight)
   {
      GameObject closest = null;
      closestDist = float.MaxValue;
      closestAngle = float.MaxValue;
      closestWeight = float.MaxValue;

      foreach (GameObject checkObj in interactiveObjects)
      {
         RoomId? room = null;

         var inter = checkObj.GetComponent<ISceneInteractable>();
         var intCol = checkObj.GetComponentInChildren<Collider>();
         var doorTest = checkObj.GetComponent<DoorMarker>();

         // Unlocked doors are skipped, so only locked doors can be selected.
         if (doorTest != null && !doorTest.IsLocked) {
            continue;
         }

         if (inter != null) {
            room = inter.Room;
         }

         // heading of the directionally-desired place relative to the object after it's been smashed into
         // the screen.

         if (checkObj.activeInHierarchy
             && room == cmove.CurrentRoom.Id
             && intCol != null && intCol.enabled
             && checkObj != this.gameObject
         ) {
            // To get here, an object needs an ISceneInteractable in the player's current room, an
            // enabled collider, and an active hierarchy, and must not be the player. Objects
            // without an ISceneInteractable have no room and fail the room test.
            Vector3 screenObjPos = GuiUtils.WorldToScreen(checkObj.transform);
            Vector3 localObjPos = screenObjPos - startScreenPos;
            float screenDist = localObjPos.sqrMagnitude / (Screen.width * Screen.height);
            float screenAngle = Vector3.Angle(searchScreenDir, localObjPos);
            float weight = interactiveAngleWeight * (screenAngle / maxInteractiveAngle) + 1.0f * (screenDist / maxInteractiveDist);

            // we want something close to a straight line between our position and the desired direction
            if (weight < closestWeight
                  && screenDist < maxInteractiveDist
                  && screenAngle < maxInteractiveAngle
                  && screenObjPos.x >= 0.0f && screenObjPos.x <= Screen.width
                  && screenObjPos.y >= 0.0f && screenObjPos.y <= Screen.height)
            {
               closestDist = screenDist;
               closestAngle = screenAngle;
               closestWeight = weight;
               closest = checkObj.gameObject;
            }
         }
      }
      return closest;
   }

   /// <summary>
   /// Searches from the current target's screen position, or the player's if there is none, in the
   /// stick direction. A null result keeps the previous override.
   /// </summary>
   public void UpdateOverrideInteractive(Vector2 overrideSelectVec)
   {
      // default to player position
      Transform startObj = transform;
      var curTarget = GetCurInteractiveTarget();
      if (curTarget != null && curTarget.transform != null) {
         startObj = curTarget.transform;
      }

      Vector3 screenPos = GuiUtils.WorldToScreen(startObj);

      float dist, angle, weight;
      var closest = FindClosestInteractive(screenPos, overrideSelectVec, out dist, out angle, out weight);

      if (this.overrideInteractiveTarget != closest && closest != null)
      {
         this.overrideInteractiveTarget = closest;
      }
   }

   /// <summary>
   /// A locked door rejects the target. An unlocked door sends the player to the spawn point of the
   /// door it connects to, and any other hit sends the player to the hit point.
   /// </summary>
   bool calculateTarget(RaycastHit hit, bool showGoalIndicator=false) {
      DoorMarker doorTest = hit.transform.gameObject.GetComponent<DoorMarker>();
      if (doorTest != null && doorTest.IsLocked)
      {
         return false;
      }

      if (doorTest != null)
      {
         var destSpawn = doorTest.ConnectedDoor.SpawnPoint;
         Vector3 newGoal = destSpawn.transform.position;
         
         this.SetTarget(newGoal, showGoalIndicator);

         return true;
      } else {
         SetTarget(hit.point, showGoalIndicator);
         return true;
      }
   }

   /* Given a target, sets a nav mesh position and orientation goal on CharacterMovement,
   along with a goal indicator arrow if showGoalIndicator is true.
   Accepts a npc StageMarker as generic target. */
   public Handle<MoveUtils.HGoal>? SetTarget(ILocationMarker target, bool showGoalIndicator = false,
      bool allowDuringWarpFade = false, bool shouldResetFollow = true)
   {
      return SetTarget(target.gameObject.transform.position,
         showGoalIndicator,
         allowDuringWarpFade,
         shouldResetFollow);
   }

   /* Given a target, sets a nav mesh position and orientation goal on CharacterMovement,
   along with a goal indicator arrow if showGoalIndicator is true.
   Accepts a position in the world as a target. */
   public Handle<MoveUtils.HGoal>? SetTarget(Vector3 target, bool showGoalIndicator = false,
      bool allowDuringWarpFade = false, bool shouldResetFollow = true)
   {  
      // don't mess around if we're already transitioning rooms
      if (this.cmove.IsWarpFading && !allowDuringWarpFade)
      {
         // Refused during a warp fade unless the caller allows it, because a new goal would
         // replace the fade path; null is returned then.
         Debug.LogWarning("Trying setting a target while warp fading! This will break the warp fade path so we must ignore it.");
         return null;
      }

      // By default a new target ends any follow. OnWarpFadeStart passes false so following
      // survives its reroute.
      if (shouldResetFollow) {
         this.resetFollow();
      }

      var ret = this.cmove.SetGoalPosition(target);

      if (showGoalIndicator)
      {
         RoomMarker tRoom = null;
         Vector3 goalNormalTmp = Vector3.up;
         // The indicator is tilted to the surface normal found for the target's room, or faces
         // straight up if no room is found. A reused indicator is lifted 0.03 units along that
         // normal, while a new one is placed at the target itself.
         if (this.navman.GetRoomAtPoint(target, out tRoom, out targetHit)) {
            goalNormalTmp = targetHit.normal;
         }
         var goalRot = Quaternion.LookRotation(Vector3.forward, goalNormalTmp);

         if (!this.curGoalIndicator)
         {
            GameObject newInd = GameObject.Instantiate(this.GoalIndicatorPrefab, target, goalRot);
            this.curGoalIndicator = newInd.GetComponent<NavGoalIndicator>();
         } else {
            this.curGoalIndicator.transform.position = target + 0.03f * goalNormalTmp;
            this.curGoalIndicator.transform.rotation = goalRot;
         }

      }

      return ret;
   }

   /// <summary>
   /// The reference is dropped after Animate, so the next indicator request instantiates a fresh
   /// one from the prefab.
   /// </summary>
   public void HideGoalIndicator()
   {
      if (this.curGoalIndicator)
      {
         this.curGoalIndicator.Animate();
         this.curGoalIndicator = null;
      }
   }

   /// <summary>
   /// Snaps the camera and removes the indicator. The stick then cannot set goals until it has been
   /// held for a total of 1 s, and releasing it lifts that block early.
   /// </summary>
   public void OnTeleported(bool shouldResetFollow)
   {
      this.tracker.IsometricCamera.SnapToTarget();

      HideGoalIndicator();

      if (shouldResetFollow)
         this.resetFollow();

      this.heldMovementTimeout = 1.0f;
   }

   /// <summary>
   /// Entering a locked room while CharacterMovement stops at locked doors sends the player back to
   /// the old room; otherwise the visual room switches. A same-room call does nothing.
   /// </summary>
   public void OnRoomChanged(RoomMarker newRoom, RoomMarker oldRoom)
   {
      if (newRoom != oldRoom)
      {
         if (newRoom.IsLocked && cmove.StopAtLockedDoors) {
            cmove.Teleport(oldRoom);
         } else {
            this.SetVisualRoom(newRoom);
         }
      }
   }

   /// <summary>
   /// Runs only on an actual room change. It shows observable objects in the new room and hides the
   /// rest, moves doors onto interactive or hidden layers, swaps cameras, relights through
   /// VisibilityManager, updates character visibility, and puts the player's children on the room's
   /// layer.
   /// </summary>
   public void SetVisualRoom(RoomMarker newVisualRoom)
   {
      if (curVisualRoom != newVisualRoom)
      {
         var oldRoom = curVisualRoom;
         curVisualRoom = newVisualRoom;

         // hide inactive objects. need to do this... before lighting setup?
         foreach (var obj in observableObjects)
         {
            bool show = obj.Room == this.curVisualRoom.Id;
            obj.gameObject.SetActive(show);
         }
         foreach (var door in doors)
         {
            // can't interact with doors to inactive rooms
            bool show = door.Room.Id == this.curVisualRoom.Id;
            door.gameObject.layer = LayerMask.NameToLayer(show ? "InteractiveDoor" : "HiddenDoor");
         }

         // turn off main nuke if in different camera mode
         if (oldRoom != null && oldRoom.currentCamera)
         {
            // A room with its own camera had disabled the main one, so leaving it disables
            // whatever Camera.main reports and re-enables the tracker's camera before the new
            // room's camera is chosen below.
            Camera.main.enabled = false;
            this.tracker.MainCamera.enabled = true;
         }

         // show me the LIGHT!!!
         var visMan = tracker.GetComponent<VisibilityManager>();
         // VisibilityManager gets both rooms so it can switch from the old room's lighting to the
         // new one's.
         visMan.ShowNewRoom(this.curVisualRoom, oldRoom);


         // area specific rendering hacks
         if (curVisualRoom != null)
         {
            if (curVisualRoom.currentCamera)
            {
               Camera.main.enabled = false;
               curVisualRoom.currentCamera.enabled = true;
            }

            // The isometric camera is retargeted only when the tracker's main camera is the
            // current Camera.main, not while a room camera is in use.
            if (Camera.main == this.tracker.MainCamera)
            {
               tracker.IsometricCamera.SetTarget(curVisualRoom.cameraTarget,
                  curVisualRoom.zoom,
                  curVisualRoom.panBias);
            }
         }

         this.hideAbove();

         // make sure our room doesn't hide us
         foreach (var tr in gameObject.GetComponentsInChildren<Transform>()) {
            // Only child transforms are moved to the room's layer; the root object keeps its own.
            if (tr != this.transform) {
               tr.gameObject.layer = LayerMask.NameToLayer(curVisualRoom.roomLayer);
            }
         }
      }
   }

   /// <summary>
   /// When a path ended at a locked door, that door's locked interaction runs and following stops,
   /// so the follow does not keep repathing into it.
   /// </summary>
   public void OnFinishedPath()
   {
      if (cmove.Path.StoppingLockedDoor != null) {
         cmove.Path.StoppingLockedDoor.LockedInteraction();
         this.resetFollow();
      }
   }

   /// <summary>
   /// Sets a goal at the current position and facing, which halts the player in place.
   /// </summary>
   public void CancelTarget()
   {
      cmove.SetGoalPosition(transform.position, transform.rotation, 0.0f, null, false);
   }

   /// <summary>
   /// Each character recomputes its visibility from the player's location; this is skipped when no
   /// visual room is set.
   /// </summary>
   void hideAbove()
   {
      if (curVisualRoom == null)
         return;

      foreach (var ch in this.chars)
      {
         ch.SetVisibilityBasedOnPlayerLocation();
      }
   }

   //Visual stuff for debug purposes
	void OnDrawGizmos()
   {
      // pathing
      var playerPos = this.transform.position;
      // The green line shows this frame's stick move offset.
      if (this.moveDeltaTarget.magnitude > 0.0f)
      {
         Gizmos.color = Color.green;
         Gizmos.DrawLine(playerPos, playerPos + this.moveDeltaTarget);
      }

      RoomMarker ray_room; RaycastHit ray_hit;
      // The blue line and cube show the floor normal under the player, from a ray starting 0.25
      // units above and reaching down 0.5; the navman check lets this draw before Awake has run.
      if (navman && navman.GetRoomFromRay(playerPos + navMeshSampleEpsilon * Vector3.up, Vector3.down, 0.5f, out ray_room, out ray_hit))
      {
         Gizmos.color = Color.blue;
         Gizmos.DrawLine(playerPos, playerPos + 4 * ray_hit.normal);
         Gizmos.DrawCube(playerPos + 4 * ray_hit.normal, 0.25f * Vector3.one);
      }

      // tool target
      if (this.cmove != null && this.IsUsingGamepad)
      {
         // A green line joins the player to the current gamepad target.
         var curGamePadTarget = this.GetCurInteractiveTarget();
         if (curGamePadTarget != null)
         {
            Gizmos.color = Color.green;
            Gizmos.DrawLine(playerPos, curGamePadTarget.transform.position);
         }
      }
   }

   /// <summary>
   /// If the current path has no warp-fade exit, the player is rerouted to the far door's spawn
   /// point with warp fade allowed and following kept; failure to path there returns false. After
   /// that, the isometric camera is disabled and a fade-out, warp-out, delay, warp-in and fade-in
   /// scene is queued. reTargeted reports whether the reroute happened.
   /// </summary>
   public bool OnWarpFadeStart(DoorMarker door, out bool reTargeted)
   {
      Debug.Log("Warp fading out...");

      reTargeted = false;
      int warpDoorIndex = -1;

      if (!WarpFadeInDirection.FindWarpFadeExitIndex(this.cmove, out warpDoorIndex))
      {
         this.cmove.IsConstantPathing = false;
         var handle = this.SetTarget(door.ConnectedDoor.SpawnPoint.transform.position,
            false,
            true,
            false);

         if (handle == null || !cmove.IsGoalInProgress(handle.Value))
         {
            return false; // we TOTALLY suck at getting to the warp door.
         }

         // While following, the follow handle is swapped to the reroute goal, so
         // updateCharFollowing does not read the replaced goal as a cancelled follow.
         if (followHandle != null) {
            followHandle = handle;
         }
         Debug.LogFormat("Player hit WarpFadeDoor {0} while on a path that doesn't lead to the door's destination; rerouting player through WarpFadeDoor.", door.Id.Name);
         reTargeted = true;
      }

      this.tracker.IsometricCamera.enabled = false;
      var sched = tracker.Boss.GetComponent<ScheduleManager>();

      // Each entry's int array refers to earlier entries by index: the warp-out waits on the
      // fade-out, the 0.5 s delay waits on the warp-out, the warp-in and fade-in both wait on the
      // delay, and the final entry waits on those two.
      InterpreterResult[] directions = {
                CompilerPasses.makeStageDirection(new StageAction(new FadeDirection(FadeUI.FadeType.Out, FadeColor.Black, 1)), new int[] { }),
                CompilerPasses.makeStageDirection(new StageAction(new WarpFadeOutDirection(this.Id)), new int[] { 0 }),
                CompilerPasses.makeStageDirection(new StageAction(new DelayDirection(0.500f)), new int[] { 1 }),
                CompilerPasses.makeStageDirection(new StageAction(new WarpFadeInDirection(this.Id)), new int[] { 2 }),
                CompilerPasses.makeStageDirection(new StageAction(new FadeDirection(FadeUI.FadeType.In, FadeColor.Black, 1)), new int[] { 2 }),
                new InterpreterResult(RuntimeAction.Nothing, new int[] { 3, 4 },  new GroundLiteral[] {  })
      };
      sched.SetCurrentScene(directions);

      return true;
   }

   // Called inside schedule by Elsinore.WarpFadeOutDirection(Id)
   public void OnWarpFadeWarpDoor(DoorMarker warpDoor)
   {
      // CharacterMovement is disabled so the player stays put while off screen between warp out
      // and warp in.
      Debug.Log("Warp fade player left screen.");

      // don't move!
      this.cmove.enabled = false;
   }

   public void OnWarpFadeExit(DoorMarker warpExit)
   {
      // Re-enables the isometric camera that OnWarpFadeStart disabled and clears the camera's
      // player proxy.
      Debug.Log("Warp fade ending, resuming exploration.");

      // resume following
      this.tracker.IsometricCamera.ClearPlayerProxy();
      this.tracker.IsometricCamera.enabled = true;
   }


   /* Params
    * endSpacing - player tries to end the path when at this distance.
    */
   public void FollowCharacter(CharacterMovement followChar, MoveUtils.RunState? runState = null,
      float endSpacing = 2.0f, bool shouldFollowForever = false)
   {
      // Null, warp-fading or nowhere-placed callers are rejected with an error log and leave the
      // current follow state untouched.
      if (followChar == null) {
         Debug.LogError("Tried to start following null character!");
         return;
      }
      if (this.cmove.IsWarpFading) {
         Debug.LogErrorFormat("Tried to start following {0} while warp fading!", followChar.Id.Name);
         return;
      }
      if (!followChar.IsSomewhere) {
         Debug.LogErrorFormat("Tried to start following {0} while they were in Limbo!", followChar.Id.Name);
         return;
      }

      var oldChar = this.followChar;
      var oldDoor = this.followPathStoppingLockedDoor;
      this.followChar = followChar;

      // cache pos of char while following
      if (followChar.IsWarpFading) {
         // A target mid warp-fade is aimed at the spawn point on the far side of the door it is
         // passing, rather than its current position.
         followCharOrigPos = followChar.WarpFadeSource.ConnectedDoor.SpawnPoint.transform.position;
      } else {
         followCharOrigPos = followChar.transform.position;
      }

      // Already within endSpacing, with 0.001 of tolerance, no path is set. For example, spacing
      // 2.0 at a distance of 1.5 sets nothing, so the follow is kept only in forever mode.
      if (Vector3.Distance(this.cmove.transform.position, followCharOrigPos) - 0.001f <= endSpacing) {
         followHandle = null;
      } else {
         followHandle = cmove.SetGoalPosition(followCharOrigPos, null, 0.0f, runState, true, false, endSpacing);

         // If the path that stops endSpacing short cannot start and the stored mode is not
         // forever, the goal falls back to the target's room position with zero spacing.
         if (!followForever) {
            if (followHandle == null || !cmove.IsGoalInProgress(followHandle.Value)) {
               Debug.LogWarningFormat("Failed to path to follow target {0}, going to their room {1} instead.",
                  followChar.Id.Name, followChar.CurrentRoom.Id.Name);
               followHandle = cmove.SetGoalPosition(followChar.CurrentRoom.transform.position, null, 0.0f, runState, true, false, 0.0f);
            }
         }
      }

      // Follow state is kept if the follow is endless or a goal is in progress; otherwise it is
      // cleared. Repaths from updateCharFollowing pass the stored settings back in and restart the
      // repath timer here.
      if (shouldFollowForever ||
         (followHandle != null && cmove.IsGoalInProgress(followHandle.Value)) )
      {
         this.followRunState = runState;
         this.followEndSpacing = endSpacing;
         this.followPathStoppingLockedDoor = cmove.Path.StoppingLockedDoor;
         this.followTimeSinceRepath = 0.0f;
         this.followForever = shouldFollowForever;

         // Logs only when the target or the stopping door changes, so the twice-per-second repaths
         // stay quiet.
         if (this.followChar != oldChar || this.followPathStoppingLockedDoor != oldDoor) {
            Debug.LogFormat("{0} is now following target {1}, stopping door: {2}.",
               this.Id.Name, followChar,
               this.followPathStoppingLockedDoor == null ? "none" : this.followPathStoppingLockedDoor.Id.Name);
         }
      } else {
         this.resetFollow();
      }
   }

   /// <summary>
   /// Clears every follow field. runState and spacing go back to Auto and 2.0, the same spacing
   /// FollowCharacter uses by default.
   /// </summary>
   void resetFollow()
   {
      this.followChar = null;
      this.followCharOrigPos = Vector3.zero;
      this.followHandle = null;
      this.followRunState = MoveUtils.RunState.Auto;
      this.followEndSpacing = 2.0f;
      this.followPathStoppingLockedDoor = null;
      this.followTimeSinceRepath = 0.0f;
   }
}
