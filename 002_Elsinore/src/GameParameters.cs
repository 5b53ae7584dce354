using UnityEngine;

/// <summary>
/// Container for game design parameters.
/// </summary>
[CreateAssetMenu(fileName = "game-parameters", menuName = "Elsinore/Create Game Parameter Settings", order = 1)]
public class GameParameters : ScriptableObject
{
    /// <summary>
    /// Real seconds per game minute; for example 0.5 gives two game minutes per real second.
    /// </summary>
    public float NormalRealSecondsPerGameMinute;
    public float FastForwardRealSecondsPerGameMinute;
}
