using static Obbevo.IO.Json;
using Elsinore.Game;

namespace Elsinore
{
    /// <summary>
    /// Handles serialization and deserialization for a specific set of
    /// stage directions.
    /// </summary>
    public interface IStageDirectionSaveLoader
    {
        /// <summary>
        /// Gets the category of stage directions supported by this loader.
        /// </summary>
        string Category { get; }

        /// <summary>
        /// Gets the state of all the current objects that have serializable
        /// method implementations.
        /// </summary>
        GameRunner.StageDirectionState[] SaveState(ObjectTracker tracker);

        /// <summary>
        /// Restores the state of the tracker to the point where the savegame
        /// was made.
        /// </summary>
        void RestoreState(
            ObjectTracker tracker,
            GameRunner.StageDirectionState data);

        /// <summary>
        /// Restores a serialized stage direction.
        /// </summary>
        ISerializableStageDirection LoadStageDirection(
            string type, JsonValue j);
    }
}
