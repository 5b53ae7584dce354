using Elsinore.Game;
using UnityEngine;

/// <summary>
/// A marker placed in a room.
/// </summary>
public interface ILocationMarker
{
    /// <summary>
    /// Gets the room this marker belongs to.
    /// </summary>
    RoomMarker Room { get; }

    /// <summary>
    /// Gets the game object of the marker.
    /// </summary>
    GameObject gameObject { get; }

    /// <summary>
    /// Gets the marker id.
    /// </summary>
    UnknownMarkerId Id { get; }
}
