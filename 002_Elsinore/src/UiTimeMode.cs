/// <summary>
/// How UI time advances.
/// </summary>
public enum UiTimeMode
{
    /// <summary>
    /// Time runs.
    /// </summary>
    Running = 0,

    /// <summary>
    /// Time is stopped.
    /// </summary>
    Stopped = 1,

    /// <summary>
    /// Time is paused.
    /// </summary>
    Paused = 2,

    /// <summary>
    /// Time is skipping ahead.
    /// </summary>
    Skipping = 3
}
