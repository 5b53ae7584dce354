using Elsinore.Game;

namespace Elsinore
{
    /// <summary>
    /// Forgets the state saved for this scene, so the character stays as the scene left it.
    /// </summary>
    public sealed class ClearPreSceneStateDirection : InstaneousStageDirection<CharacterId>
    {
        private readonly CharacterId actor;

        public ClearPreSceneStateDirection(CharacterId actor)
        {
            this.actor = actor;
        }

        protected override void ActivateImpl(StageDirector director, ObjectTracker tracker)
        {
            tracker.CharacterMovement(actor).ClearPreSceneState(director.Scene);
        }

        public override string Category => AnimationSaveLoader.CategoryName;
        public override CharacterId Target => actor;
    }
}
