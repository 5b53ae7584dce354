/*
 * Runs the game loop. On Start it loads saved progress or builds a fresh state, repairing outdated
 * save data by trimming the saved loop. It then starts a loop by initializing the manager
 * components and scene objects in a fixed order. Each frame, Update picks a time mode from UI and
 * schedule status, runs deferred actions, sets Unity's time scale and advances game time, calling
 * updateTick once per whole game minute to tick the scheduler, NPCs, pets and scene.
 * ResetLoopInternal saves the game, builds the next loop's state and restarts the loop, while
 * IsGameInitialized keeps Update idle until StartLoop finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Obbevo;
using static Obbevo.Logic;
using Obbevo.Scripting;
using Elsinore;
using Elsinore.Game;
using static Elsinore.Logging;
using Elsinore.Ui;
using static Elsinore.Ui.AllTheGui;
using Elsinore.Unity;
using UnityEngine;

public class ImTheBoss : MonoBehaviour
{
    /// <summary>
    /// Replaced by a new GameInfo on every loop reset, with only the state, game-minute speed and
    /// the two startup flags carried over, so callers should read Info each time rather than keep
    /// the object.
    /// </summary>
    private GameInfo info;

    public GameObject opheliaBook;

    public IGameInfo Info => info;

    private int LoopIteration => Info.State.Time.Loop;

    [SerializeField]
    private GameParameters gameParameters;
    /// <summary>
    /// Baseline for Update's time scale, which is this value divided by the current
    /// Info.RealSecondsPerGameMinute.
    /// </summary>
    public float NormalRealSecondsPerGameMinute => gameParameters.NormalRealSecondsPerGameMinute;
    public float FastForwardRealSecondsPerGameMinute => gameParameters.FastForwardRealSecondsPerGameMinute;

    private ObjectTracker ot;
    private SaveLoad svld;
    private QuickSaver qsaver;
    private ScheduleManager sm;
    /// <summary>
    /// Gathered once in Awake and sorted by name, so updateTick visits NPCs in name order every
    /// tick.
    /// </summary>
    private CharacterBehavior[] allNpcs;
    /// <summary>
    /// Held through using blocks while StartLoop initializes and while updateTick runs the
    /// scheduler, NPC, pet and scene updates.
    /// </summary>
    private ReentryLocker rl;
    private StateLogger stateLogger;
    /// <summary>
    /// Filled through AddPendingAction and drained once per Update; StartLoop also empties it.
    /// </summary>
    private List<DeferredAction> pendingActions;

    public bool IsGameInitialized { get; private set; }

    /// <summary>
    /// Turning off the exit save keeps OnDestroy from quick-saving over the save just written for
    /// the next mode when the scene unloads.
    /// </summary>
    public void ShowVideoAndAdvanceToNewMode(GameMode nextMode, string scene)
    {
        SoundManager.StopAll();

        svld.SaveData(Info.State, null, nextMode);
        qsaver.ShouldSaveOnExit = false;
        UnityEngine.SceneManagement.SceneManager.LoadScene(scene);
    }

    /// <summary>
    /// Captured in Awake before Update ever changes Time.fixedDeltaTime, so it can be rescaled from
    /// a clean value each frame.
    /// </summary>
    public float NormalFixedDeltaTime { get; private set; }

    void Awake()
    {
        Debug.LogFormat("ImTheBoss.Awake at {0}", Time.realtimeSinceStartup);
        NormalFixedDeltaTime = Time.fixedDeltaTime;
        rl = new ReentryLocker();
        info = new GameInfo();
        ot = GetComponent<ObjectTracker>();
        sm = GetComponent<ScheduleManager>();
        // When the scene the player is watching ends, the handler retracts the PlayerBusy fact
        // with no origin.
        sm.OnCurrentlyViewedSceneEndedDelegate += OnCurrentlyViewedSceneEnded;
        svld = GlobalSingletonifier.instance.GetComponent<SaveLoad>();
        info.RealSecondsPerGameMinute = NormalRealSecondsPerGameMinute;
        allNpcs = FindObjectsOfType<CharacterBehavior>()
            .OrderBy(c => c.Id.Name)
            .ToArray();
        pendingActions = new List<DeferredAction>();
        stateLogger = new StateLogger();
    }

    private void OnCurrentlyViewedSceneEnded()
    {
        Info.State.Logic.Retract(Model.Atom.PlayerBusy, ScriptApiManager.NO_ORIGIN);
    }

    private void OnDestroy()
    {
        Debug.Log("shutting down ImTheBoss...");

        if (stateLogger != null)
        {
            ((IDisposable)stateLogger).Dispose();
        }

        // EraseAndResetGame sets qsaver to null, and other paths clear ShouldSaveOnExit, so either
        // one suppresses this save.
        if (qsaver != null
            && qsaver.ShouldSaveOnExit)
        {
            Debug.Log("quick saving on exit.");
            qsaver.QuickSaveMostRecent(svld);
        }
    }

    private void Start()
    {
        var mode = default(GameMode);
        try
        {
            // The resulting mode is passed to LoadData, and it also becomes the game mode whenever
            // nothing was loaded.
            var startingMode = Miscellany.GetOpt(GameInitialization.DebugConfig.OverrideStartingState, GameInitialization.GameConfig.StartingState);
            var loadSuccess = svld.LoadData(startingMode);

            GameInitialization.Logger.StartNewTask();
            Logger.GameStarted();

            mode = loadSuccess ? svld.Data.GameMode : startingMode;
            var gameData = GameInitialization.GameDataForMode(mode);
            info.Files = gameData.FileData;
            GameState state;
            if (loadSuccess)
            {
                var result = GameRunner.StateFromProgress(gameData, svld.Data);
                if (result.IsOk)
                {
                    state = result.AsOk;
                }
                //  outdated save data
                else if (result.AsErr == GameRunner.ProgressError.OutdatedData)
                {
                    Debug.Log("outdated midloop save, attempting to correct.");
                    svld.BackupDataForMigration(mode);
                    // A save for a non-default mode, or one at loop 1 or earlier, loses its
                    // in-loop data and its last loop. For example, a default-mode save at loop 3
                    // takes the else branch instead and drops only its in-loop progress.
                    if (svld.Data.GameMode != default(GameMode)
                        || svld.Data.Loop <= 1)
                    {
                        Debug.Log("fix: abandoned loop.");
                        svld.Data = svld.Data.DropInLoop.DropLastLoop;
                        // No logic facts left after trimming means nothing earlier survives, hence
                        // the prologue wording.
                        var fixMessage = svld.Data.Logic.Length == 0
                            ? "Due to recent game updates, your game has been reverted to the start of the prologue. We apologize for the inconvenience."
                            : "Due to recent game updates, your game has been reverted to the start of the most recent loop. All progress up to that point has been preserved.";
                        // this warning ui isn't available until after we've loaded and started, so we have to stash this message and wait until later.
                        ObjectTracker.Instance.Gui.SaveDialogueWarningMessage = fixMessage;
                    }
                    else
                    {
                        Debug.Log("fix: reset loop.");
                        svld.Data = svld.Data.DropInLoop;
                        var fixMessage = "Due to recent game updates, your game has been advanced to the start of the next loop. All progress up to that point has been preserved.";
                        // this warning ui isn't available until after we've loaded and started, so we have to stash this message and wait until later.
                        ObjectTracker.Instance.Gui.SaveDialogueWarningMessage = fixMessage;
                    }
                    
                    // Trimmed data that still has facts is rebuilt once more, and a second failure
                    // aborts start-up. With no facts left, the game starts from the initial state.
                    if (svld.Data.Logic.Length != 0)
                    {
                        result = GameRunner.StateFromProgress(gameData, svld.Data);
                        if (result.IsOk)
                        {
                            state = result.AsOk;
                        }
                        else
                        {
                            throw new InvalidOperationException("failed to load after trimming outdated data!");
                        }
                    }
                    else
                    {
                        state = GameRunner.CreateInitialState(gameData);
                    }
                }
                else
                {
                    // Reaches the generic catch below, which logs it, breaks the editor and
                    // rethrows.
                    throw new InvalidOperationException("unknown loading error!");
                }
            }
            else
            {
                state = GameRunner.CreateInitialState(gameData);
            }

            // Loaded preferences and system config are set on every path, whether the state came
            // from a save or was newly created.
            state.Preferences = GameInitialization.LoadedPreferences;
            state.SystemConfig = GameInitialization.LoadedSysConfig;

            info.State = state;
            // The clock starts at the state's loop and minute; a continued loop keeps this loop.
            info.Time = state.Time;

            // The static flag is set elsewhere once shown and cleared by EraseAndResetGame, so the
            // splash appears only once per session.
            info.ShouldShowTitleSplashOnStart = !SplashScreenUI.haveShownSplashScreen;
            info.ContinuingGame = false;

            // A missing save or a negative loop means a brand-new game. A save with in-loop data
            // resumes mid-loop, and any other save moves on to the next loop.
            if (!svld.IsData || svld.Data.Loop < 0)
            {
                if (mode == GameMode.Tutorial)
                {
                    // The tutorial starts the loop directly and poses the player reading at the
                    // waterfront marker, with the book object shown.
                    StartLoop(true);
                    ot.SoundManager.SetMusicState("M_Pakke", true);

                    ot.Player.Teleport(GameObject.Find("WaterFront_FacingWater").GetComponent<StageMarker>());
                    ot.Player.ForceAnimationState(new AnimStateId("sit_ground_loop"), 0, 0, 0);
                    ot.Player.ForceAnimationState(new AnimStateId("read_loop"), 1, 0, 0);
                    opheliaBook.SetActive(true);
                }
                else
                {
                    // A fresh game outside the tutorial skips the splash and goes through the full
                    // loop reset.
                    info.ShouldShowTitleSplashOnStart = false;
                    ResetLoopInternal(mode, true, true);
                }
            }
            else if (svld.Data.InLoop != null)
            {
                // While ContinuingGame is true, NextTimeMode returns Paused; OnContinueGame clears
                // it.
                info.ContinuingGame = info.ShouldShowTitleSplashOnStart;

                StartLoop(true);

                // Runs after StartLoop, so the saved minute, stage directions, schedule and
                // history are applied to managers that StartLoop has just initialized.
                RestoreMidLoopData();
            }
            else
            {
                info.ContinuingGame = info.ShouldShowTitleSplashOnStart;
                ResetLoopInternal(mode, false, true);
            }

            info.ShouldShowTitleSplashOnStart = false;
        }
        catch (ScriptingException ex)
        {
            GameInitialization.DisplayError(mode, ex.Error, info.Files);
            Debug.Break();
        }
        catch (Exception ex)
        {
            Debug.LogException(ex);
            Debug.Break();
            throw;
        }
    }

    public void AddPendingAction(DeferredAction action)
    {
        pendingActions.Add(action);
    }

    /// <summary>
    /// Deletes the current mode's save and can write replacement progress in its place. It then
    /// sets qsaver to null so OnDestroy cannot save over the erased data, and reloads the main
    /// scene.
    /// </summary>
    public void EraseAndResetGame(string replacementSaveData = null)
    {
        svld.DeleteData(Info.Data.Mode);

        if (replacementSaveData != null)
        {
            GameRunner.ReplaceProgressWithOther(SaveLoad.SaveFileDirectory, Info.Data.Mode, replacementSaveData);
        }

        qsaver = null;
        SplashScreenUI.haveShownSplashScreen = false;
        SoundManager.StopAll();
        UnityEngine.SceneManagement.SceneManager.LoadScene("Scenes/main");
    }

    public void ResetLoop(GameMode nextGameMode)
    {
        ResetLoopInternal(nextGameMode, false, true);
    }

    public bool IsTutorial()
    {
        return Info.Data.Mode == GameMode.Tutorial;
    }

    private void ResetLoopInternal(GameMode nextGameMode, bool isNewlyLoadedGame, bool isStandardStartup)
    {
        // Hiding the UI and clearing IsGameInitialized makes Update return early until StartLoop
        // completes again.
        ObjectTracker.Instance.Gui.DeactivateAll();

        IsGameInitialized = false;

        try
        {
            // The current state is saved under the next mode before it is replaced.
            svld.SaveData(Info.State, null, nextGameMode);
            GameState state;
            try
            {
                var gameData = GameInitialization.GameDataForMode(nextGameMode);
                info.Files = gameData.FileData;
            }
            catch (Exception)
            {
                Debug.Break();
                throw;
            }

            info.State = GameRunner.ResetGameStateForNextLoop(GameInitialization.GameDataForMode(nextGameMode), Info.State);
            Logger.LoopStarted(LoopIteration);
            state = info.State;
            var originalShouldShowTitleSplashOnStart = info.ShouldShowTitleSplashOnStart;
            var originalContinuingGame = info.ContinuingGame;
            // The new GameInfo drops per-loop values such as time, animation time, UI time and
            // time mode.
            info = new GameInfo();
            info.RealSecondsPerGameMinute = NormalRealSecondsPerGameMinute;
            info.State = state;
            info.ShouldShowTitleSplashOnStart = originalShouldShowTitleSplashOnStart;
            info.ContinuingGame = originalContinuingGame;

            GetComponent<ScheduleManager>().CleanupForNextLoop();
            StartLoop(isStandardStartup);

            // Ticks minute 0 of the new loop, then syncs the clock to the schedule's game time.
            updateAnimTime(0);
            updateTick(0);

            info.Time = Info.State.Schedule.GameTime;
        }
        catch (Exception ex)
        {
            Debug.LogException(ex);
            Debug.Break();
            throw;
        }
    }

    /// <summary>
    /// The order of the calls below is the loop start-up sequence. A scripting error during manager
    /// setup returns early, leaving IsGameInitialized false, so every later Update logs an error
    /// and does nothing.
    /// </summary>
    private void StartLoop(bool isStandardStartup)
    {
        using (rl.Lock())
        {
            stateLogger.Initialize(Info.State);

            try
            {
                // Each loop gets a new QuickSaver, which writes a partial save right away.
                qsaver = new QuickSaver();
                qsaver.DoPartialQuickSave(svld, Info, false);
                qsaver.ShouldSaveOnExit = false;

                GetComponent<ScriptApiManager>().Initialize(Info.State);
                GetComponent<StageDirectionManager>().Initialize();
                GetComponent<ScheduleManager>().Initialize(Info.State);
                GetComponent<InfoManager>().Initialize();
                GetComponent<SceneManager>().Initialize(Info.Data, Info.Files, Info.State);
                GetComponent<SmalltalkManager>().Initialize();
                GetComponent<HistoryTracker>().Initialize();
                ot.SoundManager.Initialize();
                ot.PetManager.Initialize();
            }
            catch (ScriptingException ex)
            {
                GameInitialization.DisplayError(Info.Data.Mode, ex.Error, Info.Files);
                Debug.Break();
                return;
            }


            foreach (var behavior in FindObjectsOfType<CharacterBehavior>())
            {
                behavior.Initialize();
                behavior.GetComponent<CharacterMovement>().Initialize();
            }

            GetComponent<SetPieces>().Initialize();

            foreach (var strangeDoor in FindObjectsOfType<DoorMarker>())
            {
                strangeDoor.Initialize();
            }

            var player = ot.Player;
            player.GetComponent<CharacterMovement>().Initialize();
            player.GetComponent<PlayerMove>().Initialize();

            foreach (var room in FindObjectsOfType<RoomMarker>())
            {
                room.Initialize();
            }

            foreach (var propManager in FindObjectsOfType<PropManager>())
            {
                propManager.resetProps();
            }

            ot.EndingBook.Initialize(Info);

            // If the tracked main camera was left disabled while another camera is Camera.main,
            // the two are swapped.
            if (ot.MainCamera != null
                && Camera.main != ot.MainCamera
                && !ot.MainCamera.enabled)
            {
                Debug.LogWarning("The loop was reset with the Main Camera inactive! Re-enabling it now.");
                Camera.main.enabled = false;
                ot.MainCamera.enabled = true;
            }

            GameRunner.DoOneTimeStateInitialization(Info.State);
        }

        // Outside the main game the visible clock is fixed at 5 * 60 = 300 minutes, because Update
        // copies game time into VisibleTime only in the main game.
        if (Info.IsNonMainGame)
        {
            info.VisibleTime = new GameClock(5 * 60f);
        }

        GetComponent<GuiTracker>().Initialize();
        ObjectTracker.Instance.Gui.Initialize(isStandardStartup);

        // The file cache is cleared and a full garbage collection forced once the heavy setup is
        // done.
        GameInitialization.ClearFileCache();
        GC.Collect();

        Debug.LogFormat("loop started at {0}", Time.realtimeSinceStartup);
        pendingActions.Clear();

        // If an ending is already confirmed in the logic state, the ending dialogue opens for the
        // first one found.
        var ends = Info.State.Logic.FactsOf(Model.ENDING_CONFIRMED);
        if (ends.Length > 0)
        {
            var endingId = new EndingId(ends[0].Args[0].AsSymbolConstant);
            var ending = Info.State.Lookup.Ending(endingId);
            new UiTransitions(ObjectTracker.Instance.Gui, null).ActivateEndingDialogue(ending);
        }

        // The loop starts Stopped, and the next Update recomputes the mode from NextTimeMode.
        info.TimeMode = UiTimeMode.Stopped;

        IsGameInitialized = true;
    }

    private void RestoreMidLoopData()
    {
        var ot = ObjectTracker.Instance;
        var data = svld.Data.InLoop.Value;
        // Keeps the current loop and takes the minute from the in-loop save.
        info.Time = new GameTime(Info.Time.Loop, svld.Data.InLoop.Value.TotalMinutes);

        GetComponent<StageDirectionManager>().RestoreQuickSave(data.StageDirectionState);
        GetComponent<ScheduleManager>().RestoreQuickSave(info.State.Schedule, data.StageDirectors);
        GetComponent<HistoryTracker>().SetLogFromSaveData(data.LogEntires);

        ot.Player.Teleport(ot.Player.transform.position);
    }

    /// <summary>
    /// Ticks minutes 0 and 1 in turn, each preceded by its animation-time update, then syncs the
    /// clock to the schedule.
    /// </summary>
    public void OnTutorialStarted()
    {
        updateAnimTime(0);
        updateTick(0);

        updateAnimTime(1);
        updateTick(1);

        info.Time = Info.State.Schedule.GameTime;
    }

    /// <summary>
    /// Clearing ContinuingGame lets NextTimeMode leave Paused. A mid-loop resume fades in from
    /// black, while other resumes set the black fade on.
    /// </summary>
    public void OnContinueGame()
    {
        info.ContinuingGame = false;
        ot.Gui.ActivateExploration(false);
        if (svld.Data.InLoop != null)
        {
            ot.Gui.StartFade(FadeUI.FadeType.In, FadeColor.Black, 1f, () => { /* deliberately empty */ });
        }
        else
        {
            ot.Gui.SetFadeOn(FadeColor.Black, 1f);
        }
    }

    /// <summary>
    /// Adds the gap between the target minute and the current clock, so it must run before
    /// updateTick moves info.Time. For example, a clock at 12.4 with target 13 adds 0.6, but called
    /// after the tick it would add 0.
    /// </summary>
    private void updateAnimTime(float currentTime)
    {
        info.AnimationTime += currentTime - info.Time.TotalMinutesF;
    }

    /// <summary>
    /// Runs one game-minute tick: it moves the clock to currentTime, ticks the scheduler, each NPC
    /// (behaviour, then movement), the pets and the scheduled scene, then marks sound logic dirty
    /// and logs the state.
    /// </summary>
    private void updateTick(float currentTime)
    {
        using (var guard = new SamplingGuard("ImTheBoss.updateTick"))
        {

            // The floored minute feeds both the logger's game time and the flush check.
            var intCurrentTime = Mathf.FloorToInt(currentTime);
            Logger.GameTime = GameTime.FromLoopMinute(Info.Time.Loop, intCurrentTime);

            info.Time = info.Time.AdvanceTo(currentTime);

            using (rl.Lock())
            {
                guard.Begin("scheduler tick");
                sm.UpdateTickSchedule();
                guard.End();

                guard.Begin("npc tick");
                foreach (var npc in allNpcs)
                {
                    guard.Begin("behavior tick");
                    npc.UpdateTick();
                    guard.End();

                    guard.Begin("movement tick");
                    npc.GetComponent<CharacterMovement>().Update();
                    guard.End();
                }
                guard.End();

                guard.Begin("pet tick");
                foreach (var pet in ot.PetManager.Pets)
                {
                    pet.UpdateTick();
                    pet.GetComponent<CharacterMovement>().Update();
                }
                guard.End();

                guard.Begin("scheduler scene tick");
                sm.UpdateTickScene();
                guard.End();
            }

            ot.SoundManager.SetLogicDirty();

            guard.Begin("state logging");
            stateLogger.LogState(info.State);
            guard.End();

            guard.Begin("log flush");
            // The log is flushed only on minutes divisible by 20, so minute 40 flushes and minute
            // 41 does not.
            if (intCurrentTime % 20 == 0)
            {
                Logger.Flush();
            }
            guard.End();
        }
    }

    /// <summary>
    /// Checks run in priority order: an overlay canvas or a pending continue gives Paused, and
    /// other non-exploration UI or a viewed scene gives Stopped. A pending triggered event gives
    /// Skipping; otherwise the mode is Running.
    /// </summary>
    public UiTimeMode NextTimeMode()
    {
        if (ot.Gui.CurrentlyActiveOverlayCanvas != null
            || Info.ContinuingGame)
        {
            return UiTimeMode.Paused;
        }

        if (ot.Gui.IsNonExplorationUiActive
            || sm.IsCurrentlyViewedScene)
        {
            return UiTimeMode.Stopped;
        }

        if (sm.NextTriggeredEvent != null)
        {
            return UiTimeMode.Skipping;
        }

        return UiTimeMode.Running;
    }

    private void updateTimeMode()
    {
        var currentMode = info.TimeMode;
        var nextMode = NextTimeMode();
        if (currentMode != nextMode)
        {
            info.TimeMode = nextMode;
        }

        // The player's movement goal is cleared only at the moment the mode switches into
        // Skipping.
        if (currentMode != nextMode && nextMode == UiTimeMode.Skipping)
        {
            ObjectTracker.Instance.Player.ClearGoal();
        }
    }

    private void Update()
    {
        if (!IsGameInitialized)
        {
            Debug.LogError("imtheboss failed to initialize before updating");
            return;
        }

        // Holding A, F and J together erases the save and reloads the main scene.
        if (Input.GetKey(KeyCode.A)
            && Input.GetKey(KeyCode.F)
            && Input.GetKey(KeyCode.J))
        {
            EraseAndResetGame();
            return;
        }

        // The mode is recomputed after trigger checks, input handling and deferred actions, so
        // each later step sees any change those steps made.
        updateTimeMode();

        if (info.IsTimeAdvancing())
        {
            sm.CheckTriggers();
        }

        ot.Gui.ProcessInputPreUpdate();
        if (info.TimeMode == UiTimeMode.Running)
        {
            ot.Gui.MainCanvas.ProcessInputPreUpdate();
        }

        updateTimeMode();

        // Actions run in order until one returns true. Clear below then drops all of them,
        // including any that never ran.
        foreach (var tuple in pendingActions)
        {
            if (tuple.Action())
            {
                break;
            }
        }

        updateTimeMode();

        pendingActions.Clear();

        updateTimeMode();

        float scaling;
        switch (info.TimeMode)
        {
            case UiTimeMode.Running:
                // Game speed is turned into Unity time scale. For example, with a normal value of
                // 2 and a current value of 0.5 seconds per game minute, timeScale is 4 and
                // fixedDeltaTime is scaled by 4.
                Time.timeScale = (NormalRealSecondsPerGameMinute / Info.RealSecondsPerGameMinute);
                Time.fixedDeltaTime = NormalFixedDeltaTime * Time.timeScale;
                break;

            // Paused freezes Unity time entirely, while Stopped and Skipping run Unity at normal
            // speed.
            case UiTimeMode.Paused:
                Time.timeScale = 0;
                Time.fixedDeltaTime = 0;
                break;

            default:
                Time.timeScale = 1;
                Time.fixedDeltaTime = NormalFixedDeltaTime;
                break;
        }

        if (info.TimeMode == UiTimeMode.Running
            || info.TimeMode == UiTimeMode.Stopped)
        {
            // UI time grows by the fixed step once per frame, not by the frame's real delta.
            info.UiTime += NormalFixedDeltaTime;
        }

        // Game minutes elapsed this frame, capped at 1 so a long frame never moves the clock more
        // than one minute. For example, a 0.05 s frame at 2 seconds per minute gives 0.025.
        scaling = Time.deltaTime / Info.RealSecondsPerGameMinute;
        scaling = Mathf.Min(scaling, 1);

        // While Stopped, animations keep time even though game time does not move.
        if (info.TimeMode == UiTimeMode.Stopped)
        {
            info.AnimationTime += scaling;
        }

        if (info.IsTimeAdvancing())
        {
            if (info.TimeMode == UiTimeMode.Running)
            {
                var timeAfterScaling = Info.Time.Advance(scaling);
                updateAnimTime(timeAfterScaling.TotalMinutesF);

                // A tick fires when the clock's whole minute before advancing equals one past the
                // schedule's current minute. For example, with the schedule at 99 and the clock at
                // 100.3, updateTick runs with the advanced time.
                var tickTimeAfterScaling = Info.State.Schedule.CurrentTime + 1;
                var oldTotalMinutes = Info.Time.TotalMinutesI;
                if (tickTimeAfterScaling == oldTotalMinutes)
                {
                    updateTick(timeAfterScaling.TotalMinutesF);
                }

                info.Time = timeAfterScaling;
            }
            else
            {
                // Skipping ticks whole minutes, one per iteration, until the player is viewing a
                // scene. The counter caps this at 10000 iterations per frame.
                int catchTheCount = 0;
                while (!sm.IsPlayerViewingScene
                       && catchTheCount++ < 10000)
                {
                    var currentIntegralTime = Info.State.Schedule.CurrentTime + 1;
                    updateAnimTime(currentIntegralTime);
                    updateTick(currentIntegralTime);
                }
            }
            Logger.GameTime = Info.Time;
        }

        // In the main game the visible clock follows game time; otherwise it keeps whatever
        // StartLoop or SetVisibleTimeOfDay set.
        if (!Info.IsNonMainGame)
        {
            info.VisibleTime = Info.Time.gameClock;
        }
    }

    public void SetVisibleTimeOfDay(GameClock time)
    {
        if (Info.IsNonMainGame)
        {
            info.VisibleTime = time;
            return;
        }
        throw new InvalidOperationException("cannot set visible time during main game!");
    }

    /// <summary>
    /// Asserts the chosen ending, then resets to the default mode, either at once for a black fade
    /// or after fading to the colour and then to black.
    /// </summary>
    public void SelectEnding(UiTransitions transitions, EndingId ending, FadeColor color = FadeColor.White)
    {
        ObjectTracker.Instance.SoundManager.PostGlobalEvent("Fates_Selection_Final", null);
        Info.State.Logic.Assert(Model.Atom.EndingConfirmed(ending), Model.EmptyOrigin(Info.State));
        if (color == FadeColor.Black)
        {

            ResetLoop(default(GameMode));
        }
        else
        {
            transitions.FadeUiToColorThenBlack(color, 2f, 2f,
            () =>
            {
                ResetLoop(default(GameMode));
            });
        }

    }

    public void Autosave()
    {
        // Autosaving happens only when the debug config enables it.
        if (GameInitialization.DebugConfig.DoAutosave)
        {
            qsaver.MaybeDoPartialQuickSave(svld, info);
        }
    }

    public void QuickSave()
    {
        // Turning off the exit save stops OnDestroy from saving a second time as the application
        // quits.
        qsaver.QuickSaveFull(svld, Info);

        qsaver.ShouldSaveOnExit = false;
        Application.Quit();
        Debug.Break();
    }

    /// <summary>
    /// Returns 0 after a successful partial save while the exploration UI is alive. Otherwise,
    /// including when the save throws and is logged, it returns the real seconds since the last
    /// save.
    /// </summary>
    public float PrepareQuitAndAttemptSave()
    {

        if (ObjectTracker.Instance.Gui.IsExplorationUiAlive)
        {
            try
            {
                qsaver.DoPartialQuickSave(svld, Info, true);
                return 0;
            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
            }
        }

        return Time.realtimeSinceStartup - qsaver.LastSaveTime;
    }

    /// <summary>
    /// Moves every NPC to limbo, then has participants and observers attend the event. It unlocks
    /// the event's primary room and teleports the player there, and moves the clock forward to the
    /// event's earliest start if that is later. It then abandons unrelated events and forces this
    /// one to trigger.
    /// </summary>
    public void ForceStartEvent(PrimitiveEvent e)
    {
        Debug.Log("force-starting event " + e.Id.Name);
        var manager = GetComponent<ScheduleManager>();

        var cs = FindObjectsOfType<CharacterBehavior>();

        foreach (var npc in cs)
        {
            var movement = npc.GetComponent<CharacterMovement>();
            movement.Teleport(movement.Limbo);
        }

        var participating = new HashSet<CharacterId>(e.Participants);
        var observing = e.Observers.Select(x => x.Item1);
        participating.UnionWith(observing);

        foreach (var npc in cs)
        {
            if (participating.Contains(npc.Id))
            {
                npc.ForceAttendEvent(e);
            }
        }

        var room = HighLevelScheduler.PrimaryRoomOfEvent(e);
        if (room != null)
        {
            var roomLockedAtom = Model.Atom.RoomLocked(room.Value);
            if (Info.State.Logic.domain.IsInDomain(roomLockedAtom))
            {
                Info.State.Logic.Retract(roomLockedAtom, ScriptApiManager.NO_ORIGIN);
            }

            FindObjectOfType<PlayerMove>().GetComponent<CharacterMovement>().Teleport(GetComponent<ObjectTracker>().RoomMarker(room.Value));
        }

        var start = Scheduler.earliestTimeOfWindow(e.Time);
        Debug.Log("earliest time is " + start);
        // Time only moves forward here, and animation time restarts at 0 when it does.
        if (start > Info.Time.TotalMinutesI)
        {
            Debug.Log("changing time");
            info.Time = new GameTime(LoopIteration, start);
            info.State.Schedule.CurrentTime = start;
            info.AnimationTime = 0;
        }

        foreach (var oldEvent in manager.State.EventState)
        {
            // Only events sharing e's non-null parent are spared. If e has no parent, every event
            // is abandoned, e included, and the next call sets e to Assembling.
            if ((oldEvent.Event.Parent == null
                 || e.Parent == null
                 || oldEvent.Event.Parent.Value != e.Parent.Value))
            {
                manager.DevForceSetEventState(oldEvent.Event.Id, EventState.Abandoned);
            }
        }

        manager.DevForceSetEventState(e.Id, EventState.Assembling);
        Scheduler.devForceSetObservers(Info.State.Schedule, e.Id, observing);
        Scheduler.forceTrigger(e.Id, manager.State);
    }

    /// <summary>
    /// Reloads data for the editor and resets the loop in the current mode with non-standard
    /// start-up before forcing the event.
    /// </summary>
    public void ReloadDataAndForceStartEvent(PrimitiveEvent e)
    {
        GameInitialization.EditorInitialize();
        ResetLoopInternal(Info.Data.Mode, false, false);
        ForceStartEvent(e);
    }
}
