using Elsinore.Game;
using JetBrains.Annotations;
using static Obbevo.IO.Json;

namespace Elsinore
{
    /// <summary>
    /// Plays a sound event at a marker, or without a position when there is no marker. A
    /// persistent sound keeps playing until StopPersistentSound and is kept across saves by the
    /// miscellaneous save loader.
    /// </summary>
    public sealed class PlaySoundDirection : InstaneousStageDirection, IAnyUsageStageDirection
    {
        public const string TypeKey = "PlaySound";

        private readonly SoundEventId eventId;
        [CanBeNull]
        private readonly UnknownMarkerId? marker;
        private readonly bool persist;

        public PlaySoundDirection(SoundEventId eventId, [CanBeNull] UnknownMarkerId? marker, bool persist)
        {
            this.eventId = eventId;
            this.marker = marker;
            this.persist = persist;
        }

        protected override void ActivateImpl(StageDirector director, ObjectTracker tracker)
        {
            tracker.SoundManager.PlaySceneSound(director.Scene, eventId.Name, marker, persist);
        }

        public override string Category => MiscellaneousSaveLoader.CategoryName;
        string ISerializableStageDirection.Type => TypeKey;

        public static PlaySoundDirection Parse(JsonValue jval)
        {
            return new PlaySoundDirection(
                jval.GetField("event").AsSoundEventId(),
                jval.GetField("target").AsNullableUnknownMarkerId(),
                jval.GetField("persist").AsBool);
        }

        public JsonValue ToJson()
        {
            var builder = new ObjectBuilder();
            builder.AddId("event", eventId);
            builder.AddNullableId("target", marker);
            builder.AddBool("persist", persist);
            return builder.Finish();
        }
    }
}
