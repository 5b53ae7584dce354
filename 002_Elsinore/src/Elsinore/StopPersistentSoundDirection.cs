using Elsinore.Game;
using JetBrains.Annotations;

namespace Elsinore
{
    /// <summary>
    /// Stops a sound started by PlayPersistentSound with the same play event and marker, by
    /// posting the stop event there.
    /// </summary>
    public sealed class StopPersistentSoundDirection : InstaneousStageDirection
    {
        private readonly SoundEventId playEventId;
        [CanBeNull]
        private readonly UnknownMarkerId? marker;
        private readonly SoundEventId stopEventId;

        public StopPersistentSoundDirection(SoundEventId playEventId, [CanBeNull] UnknownMarkerId? marker, SoundEventId stopEventId)
        {
            this.playEventId = playEventId;
            this.marker = marker;
            this.stopEventId = stopEventId;
        }

        protected override void ActivateImpl(StageDirector director, ObjectTracker tracker)
        {
            tracker.SoundManager.StopPersistentSound(playEventId.Name, marker, stopEventId.Name);
        }

        public override string Category => MiscellaneousSaveLoader.CategoryName;
    }
}
