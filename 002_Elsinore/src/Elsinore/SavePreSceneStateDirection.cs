using Elsinore.Game;

namespace Elsinore
{
    /// <summary>
    /// Remembers the character's animation state and transform for this scene, so that
    /// RestorePreSceneStateDirection can put them back when the scene is over.
    /// </summary>
    public sealed class SavePreSceneStateDirection : InstaneousStageDirection<CharacterId>
    {
        private readonly CharacterId actor;

        public SavePreSceneStateDirection(CharacterId actor)
        {
            this.actor = actor;
        }

        protected override void ActivateImpl(StageDirector director, ObjectTracker tracker)
        {
            tracker.CharacterMovement(actor).SavePreSceneState(director.Scene);
        }

        public override string Category => AnimationSaveLoader.CategoryName;
        public override CharacterId Target => actor;
    }
}
