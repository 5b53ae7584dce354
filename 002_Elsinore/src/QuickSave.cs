/*
 * Keeps an in-memory snapshot of the game for quick saves and limits how often it is written to
 * disk. MaybeDoPartialQuickSave snapshots at most every 20 real seconds. DoPartialQuickSave clones
 * the state and captures stage directions, schedules and game time. It writes through
 * QuickSaveMostRecent only when forced or when more than 120 seconds have passed since the last
 * write; otherwise it sets ShouldSaveOnExit. QuickSaveFull captures live state and writes it
 * immediately.
 */
using System;
using static Obbevo.IO.Json;
using Elsinore;
using Elsinore.Game;
using Elsinore.Log;
using Elsinore.Ui;
using UnityEngine;
using static Elsinore.GameRunner;

public readonly struct DeferredAction
{
    /// <summary>
    /// Its bool result comes from the wrapped function, and NewUiAction is the only way to build
    /// one.
    /// </summary>
    public readonly Func<bool> Action;
    private DeferredAction(Func<bool> action) => Action = action;
    public static DeferredAction NewUiAction(Func<bool> f) => new DeferredAction(f);
}

public class QuickSaver
{
    const int QUICK_SAVE_MIN_INTERVAL_SECS = 20;
    const int SAVE_TO_DRIVE_MIN_INTERVAL_SECS = 120;

    GameState State;
    float GameTime;
    StageDirectionState[] DirectionState;
    JsonValue[] Directors;
    public float LastSaveTime { get; private set; }
    float LastDriveSave;

    public bool ShouldSaveOnExit { get; set; }

    /// <summary>
    /// Both clocks start at construction, so the Maybe path cannot save in the first 20 seconds,
    /// and the first disk write waits 120 seconds unless forced.
    /// </summary>
    public QuickSaver()
    {
        LastSaveTime = Time.realtimeSinceStartup;
        LastDriveSave = Time.realtimeSinceStartup;
    }

    public void DoPartialQuickSave(SaveLoad svld, IGameInfo info, bool forceWriteToDisk = false)
    {
        try
        {
            var om = ObjectTracker.Instance;

            // The first save clones; later saves copy into the existing clone and reuse it.
            if (State == null) { State = info.State.Clone(); }
            else { GameState.CloneInto(info.State, State); }

            DirectionState = om.GetComponent<StageDirectionManager>().QuickSave();
            Directors = om.GetComponent<ScheduleManager>().QuickSave();
            GameTime = info.Time.TotalMinutesF;

            LastSaveTime = Time.realtimeSinceStartup;
        }
        finally 
        { 
        }

        // On our real device, I get strange responsiveness issues when 
        // we hit the quicksave mechanism. We're going to avoid writing to disk 
        // too often as a heuristic. 
        // But this means we can still lose progress before the user stages an app suspend! 
        // Let's ameliorate this by forcing a disk-write when the user exits the game. 
        if (forceWriteToDisk || LastDriveSave + SAVE_TO_DRIVE_MIN_INTERVAL_SECS < LastSaveTime)
        {
            // Example: with LastDriveSave at 100 and a snapshot at 215, 100 + 120 = 220 is not
            // below 215, so the write waits and ShouldSaveOnExit is set; a snapshot at 221 writes.
            QuickSaveMostRecent(svld);
            LastDriveSave = LastSaveTime;
            ShouldSaveOnExit = false;
        }
        else
        {
            ShouldSaveOnExit = true;
        }
    }

    public void MaybeDoPartialQuickSave(SaveLoad svld, IGameInfo info)
    {
        if (LastSaveTime + QUICK_SAVE_MIN_INTERVAL_SECS < Time.realtimeSinceStartup)
        {
            Debug.Log("doing partial quick save");
            DoPartialQuickSave(svld, info);
        }
    }

    public void QuickSaveMostRecent(SaveLoad svld)
    {
        var history = ObjectTracker.Instance.GetComponent<HistoryTracker>().Log;
        // Writes the last snapshot's state, time, directions and schedules, but the history log is
        // read live at write time.
        var data = new WithinLoopSaveData(MidLoopDataVersion, Scheduler.serialize(State.Schedule), GameTime, DirectionState, Directors, history);
        svld.SaveData(State, data, State.Data.Mode);
    }

    public void QuickSaveFull(SaveLoad svld, IGameInfo info)
    {
        var om = ObjectTracker.Instance;
        var directions = om.GetComponent<StageDirectionManager>().QuickSave();
        var directors = om.GetComponent<ScheduleManager>().QuickSave();
        var history = om.GetComponent<HistoryTracker>().Log;
        var midLoopData = new WithinLoopSaveData(MidLoopDataVersion, Scheduler.serialize(info.State.Schedule), info.Time.TotalMinutesF, directions, directors, history);
        svld.SaveData(info.State, midLoopData, info.Data.Mode);
        // Updates LastSaveTime but neither LastDriveSave nor ShouldSaveOnExit, so the partial
        // path's disk throttle is unaffected.
        LastSaveTime = Time.realtimeSinceStartup;
    }
}
