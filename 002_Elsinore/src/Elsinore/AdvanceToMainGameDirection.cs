using Elsinore.Game;

namespace Elsinore
{
    /// <summary>
    /// Leaves the current mode for the main game: saves with the main game as the next mode and
    /// loads the given cinematic scene, which plays before the main game starts.
    /// </summary>
    public sealed class AdvanceToMainGameDirection : InstaneousStageDirection
    {
        private readonly string scene;

        public AdvanceToMainGameDirection(string scene)
        {
            this.scene = scene;
        }

        protected override void ActivateImpl(StageDirector director, ObjectTracker tracker)
        {
            tracker.Boss.ShowVideoAndAdvanceToNewMode(GameMode.MainGame, scene);
        }

        public override string Category => "GameMode";
    }
}
