using Elsinore.Game;

namespace Elsinore
{
    /// <summary>
    /// Sets the time of day shown outside the main game (lighting, clock, day/night sound) to the
    /// given hour; e.g. 22 shows 10 PM. The time of day save loader keeps it across saves.
    /// </summary>
    public sealed class SetArtificialTimeOfDayDirection : InstaneousStageDirection
    {
        private readonly float newHour;

        public SetArtificialTimeOfDayDirection(float newHour)
        {
            this.newHour = newHour;
        }

        protected override void ActivateImpl(StageDirector director, ObjectTracker tracker)
        {
            tracker.Boss.SetVisibleTimeOfDay(new GameClock(newHour * 60f));
        }

        public override string Category => "TimeOfDay";
    }
}
