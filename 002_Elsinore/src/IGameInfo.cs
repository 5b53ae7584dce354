using Elsinore.Game;

/// <summary>
/// Read access to the current game state, timing and data.
/// </summary>
public interface IGameInfo
{
    /// <summary>
    /// Gets the current game state.
    /// </summary>
    GameState State { get; }

    /// <summary>
    /// Gets how UI time is currently advancing.
    /// </summary>
    UiTimeMode TimeMode { get; }

    /// <summary>
    /// Gets the game time.
    /// </summary>
    GameTime Time { get; }

    /// <summary>
    /// Gets the animation time.
    /// </summary>
    float AnimationTime { get; }

    /// <summary>
    /// Gets the UI time.
    /// </summary>
    float UiTime { get; }

    /// <summary>
    /// Gets the time visible to the player.
    /// </summary>
    GameClock VisibleTime { get; }

    /// <summary>
    /// Gets or sets how many real seconds pass per game minute.
    /// </summary>
    float RealSecondsPerGameMinute { get; set; }

    /// <summary>
    /// Gets the game data.
    /// </summary>
    ElsinoreData Data { get; }

    /// <summary>
    /// Gets the game file data.
    /// </summary>
    ElsinoreFileData Files { get; }

    /// <summary>
    /// Gets whether this is not the main game.
    /// </summary>
    bool IsNonMainGame { get; }

    /// <summary>
    /// Gets whether this is a demo.
    /// </summary>
    bool IsDemo { get; }

    /// <summary>
    /// Gets whether the title splash should show on start.
    /// </summary>
    bool ShouldShowTitleSplashOnStart { get; }

    /// <summary>
    /// Gets whether a game is being continued.
    /// </summary>
    bool ContinuingGame { get; }
}
