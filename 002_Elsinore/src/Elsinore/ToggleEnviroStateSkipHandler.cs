using System.Linq;
using Elsinore.Game;

namespace Elsinore
{
    /// <summary>
    /// Enables the environments of skipped events in order, so each place ends in the last one.
    /// </summary>
    public sealed class ToggleEnviroStateSkipHandler : IStageDirectionSkipHandler
    {
        public string Category => EnvironmentSaveLoader.CategoryName;

        public void HandleSkippedEvents(SceneId scene, HEventId highLevelEvent, ObjectTracker ot, IStageDirection[] events, bool includePlayer)
        {
            foreach (var dir in events.OfType<SetEnvironmentStateDirection>())
            {
                dir.Activate(null, ot);
            }
        }
    }
}
