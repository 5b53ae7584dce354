using Elsinore.Game;
using static Obbevo.IO.Json;

namespace Elsinore
{
    /// <summary>
    /// Starts or stops a music state. Normal music is a cue of the running event (or of the scene
    /// when there is no event) that plays while the player is in the event's rooms; forced music
    /// plays whatever the cues say, until forcing is cleared by a stop.
    /// </summary>
    public sealed class ChangeMusicDirection : InstaneousStageDirection, IAnyUsageStageDirection
    {
        public const string TypeKey = "ChangeMusic";

        private readonly MusicStateId musicState;
        private readonly bool play;
        private readonly bool force;

        public ChangeMusicDirection(MusicStateId musicState, bool play, bool force)
        {
            this.musicState = musicState;
            this.play = play;
            this.force = force;
        }

        protected override void ActivateImpl(StageDirector director, ObjectTracker tracker)
        {
            Apply(tracker.SoundManager, director.Scene, ParentEvent(director));
        }

        /// <summary>
        /// Also used when the event is skipped, so its cue is still there when the player arrives.
        /// </summary>
        public void Apply(SoundManager sound, SceneId scene, HEventId? hlEvent)
        {
            if (force)
            {
                // Clearing sets the given state (M_Nothing) before dropping the forced one, as
                // SplashScreenUI.Deactivate does.
                if (!play) sound.SetMusicState(musicState.Name, false);
                sound.SetUnconditionalMusic(play ? musicState.Name : null);
            }
            else if (play)
            {
                sound.PlayEventMusic(scene, hlEvent, musicState.Name);
            }
            else
            {
                sound.StopEventMusic(scene, hlEvent, musicState.Name);
            }
        }

        /// <summary>
        /// The high level event the director's scene belongs to, if any.
        /// </summary>
        public static HEventId? ParentEvent(StageDirector director)
        {
            var e = director.Event;
            return e != null && e.Parent != null ? e.Parent.Value : (HEventId?)null;
        }

        public override string Category => MusicSaveLoader.CategoryName;
        string ISerializableStageDirection.Type => TypeKey;

        public static ChangeMusicDirection Parse(JsonValue jval)
        {
            return new ChangeMusicDirection(
                jval.GetField("state").AsMusicStateId(),
                jval.GetField("play").AsBool,
                jval.GetField("force").AsBool);
        }

        public JsonValue ToJson()
        {
            var builder = new ObjectBuilder();
            builder.AddId("state", musicState);
            builder.AddBool("play", play);
            builder.AddBool("force", force);
            return builder.Finish();
        }
    }
}
