using Elsinore.Game;

namespace Elsinore
{
    /// <summary>
    /// Handles skipped high level events for a certain type of stage direction.
    /// </summary>
    public interface IStageDirectionSkipHandler
    {
        /// <summary>
        /// Gets the category of stage directions supported by this handler.
        /// </summary>
        string Category { get; }

        /// <summary>
        /// Does whatever needs to be done on skip to execute the
        /// list of stage directions supplied.
        /// </summary>
        void HandleSkippedEvents(
            SceneId scene,
            HEventId highLevelEvent,
            ObjectTracker ot,
            IStageDirection[] events,
            bool includePlayer);
    }
}
