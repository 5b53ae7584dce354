/*
 * Plays a one-off music sound. On activation it passes the director's scene and the event name to
 * SoundManager.PlayMusicSound. It is written to and read from JSON under the PlayMusicSound key,
 * with a single event field.
 */
using Elsinore.Game;
using static Obbevo.IO.Json;

namespace Elsinore
{
    /// <summary>
    /// Posts a sound event on the music object, so it plays without a position.
    /// </summary>
    public sealed class PlayMusicSoundDirection : InstaneousStageDirection, IAnyUsageStageDirection
    {
        public const string TypeKey = "PlayMusicSound";

        private readonly SoundEventId eventId;

        public PlayMusicSoundDirection(SoundEventId eventId)
        {
            this.eventId = eventId;
        }

        protected override void ActivateImpl(StageDirector director, ObjectTracker tracker)
        {
            tracker.SoundManager.PlayMusicSound(director.Scene, eventId.Name);
        }

        public override string Category => MusicSaveLoader.CategoryName;
        /// <summary>
        /// MusicSaveLoader maps this same key back to Parse, so the string here and the loader's
        /// case label must match.
        /// </summary>
        string ISerializableStageDirection.Type => TypeKey;

        public static PlayMusicSoundDirection Parse(JsonValue jval)
        {
            return new PlayMusicSoundDirection(jval.GetField("event").AsSoundEventId());
        }

        public JsonValue ToJson()
        {
            var builder = new ObjectBuilder();
            builder.AddId("event", eventId);
            return builder.Finish();
        }
    }
}
