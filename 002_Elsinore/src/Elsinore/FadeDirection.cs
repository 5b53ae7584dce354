using Elsinore.Game;
using Elsinore.Ui;

namespace Elsinore
{
    /// <summary>
    /// Fades the screen in from a colour (In) or out to it (Out) over a number of real seconds, and
    /// is done when the fade ends.
    /// </summary>
    public sealed class FadeDirection : IStageDirection
    {
        private readonly FadeUI.FadeType type;
        private readonly FadeColor color;
        private readonly float duration;
        private bool isDone;

        public FadeDirection(FadeUI.FadeType type, FadeColor color, float duration)
        {
            this.type = type;
            this.color = color;
            this.duration = duration;
        }

        public bool Activate(StageDirector director, ObjectTracker tracker)
        {
            isDone = false;
            tracker.Gui.StartFade(type, color, duration, () => isDone = true);
            return isDone;
        }

        public bool IsDone(ObjectTracker tracker) => isDone;

        public string Category => "Fade";

        public float? GetDurationEstimateInRealSeconds() => duration;
    }
}
