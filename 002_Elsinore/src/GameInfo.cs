/*
 * Holds the mutable game and UI timing state behind IGameInfo, plus an extension that tells
 * whether time is moving. Data and the mode flags read through State, so State must be set before
 * they are used.
 */
using Elsinore.Game;
using Elsinore.Game.Inventory;
using Elsinore.Ui;
using static ObjectTracker;

public static class GameInfoExtensions
{
    public static bool IsTimeAdvancing(this IGameInfo info)
    {
        UiTimeMode mode = info.TimeMode;
        // Only Running and Skipping count; in every other mode game time is held.
        return mode == UiTimeMode.Running || mode == UiTimeMode.Skipping;
    }
}

class GameInfo : IGameInfo
{
    public GameState State { get; set; }
    public UiTimeMode TimeMode { get; set; }
    public GameTime Time { get; set; }
    public float UiTime { get; set; }
    public float AnimationTime { get; set; }
    public GameClock VisibleTime { get; set; }

    public float RealSecondsPerGameMinute { get; set; }

    public ElsinoreData Data { get => State.Data; }
    public ElsinoreFileData Files { get; set; }

    public bool IsNonMainGame { get { return this.State.Data.Mode == GameMode.Prologue || this.State.Data.Mode == GameMode.Main || this.State.Data.Mode == GameMode.DemoCd; } }
    public bool IsDemo { get { return this.State.Data.Mode == GameMode.Demo; } }
    public bool ShouldShowTitleSplashOnStart { get; set; }

    public bool ContinuingGame { get; set; }
}
