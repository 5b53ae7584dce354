using Elsinore.Game;

namespace Elsinore
{
    /// <summary>
    /// Applies the music changes of skipped events, so their cues and parameters are in place;
    /// one-off music sounds are not played.
    /// </summary>
    public sealed class MusicSkipHandler : IStageDirectionSkipHandler
    {
        public string Category => MusicSaveLoader.CategoryName;

        public void HandleSkippedEvents(SceneId scene, HEventId highLevelEvent, ObjectTracker ot, IStageDirection[] events, bool includePlayer)
        {
            foreach (var dir in events)
            {
                if (dir is ChangeMusicDirection change)
                {
                    change.Apply(ot.SoundManager, scene, highLevelEvent);
                }
                else if (dir is SetMusicParameterDirection param)
                {
                    param.Apply(ot.SoundManager, scene, highLevelEvent);
                }
            }
        }
    }
}
