/*
 * A stage direction that sets one named music parameter to a float for the current scene, under
 * the high-level event that ChangeMusicDirection.ParentEvent finds for the director. Apply is
 * public and takes the sound manager, scene and event directly, so it can run without a director.
 * Only the parameter name and value are saved.
 */
using Elsinore.Game;
using static Obbevo.IO.Json;

namespace Elsinore
{
    /// <summary>
    /// Sets a parameter of the playing music.
    /// </summary>
    public sealed class SetMusicParameterDirection : InstaneousStageDirection, ISerializableStageDirection
    {
        public const string TypeKey = "SetMusicParameter";

        private readonly string param;
        private readonly float value;

        public SetMusicParameterDirection(string param, float value)
        {
            this.param = param;
            this.value = value;
        }

        protected override void ActivateImpl(StageDirector director, ObjectTracker tracker)
        {
            Apply(tracker.SoundManager, director.Scene, ChangeMusicDirection.ParentEvent(director));
        }

        public void Apply(SoundManager sound, SceneId scene, HEventId? hlEvent)
        {
            // A null event is passed on as the default HEventId rather than rejected.
            sound.SetSceneMusicParameter(scene, hlEvent.GetValueOrDefault(), param, value);
        }

        public override string Category => MusicSaveLoader.CategoryName;
        string ISerializableStageDirection.Type => TypeKey;

        public static SetMusicParameterDirection Parse(JsonValue jval)
        {
            // The "param" and "value" keys must match those in ToJson.
            return new SetMusicParameterDirection(jval.GetField("param").AsString, jval.GetField("value").AsFloat);
        }

        public JsonValue ToJson()
        {
            var builder = new ObjectBuilder();
            builder.AddString("param", param);
            builder.AddFloat("value", value);
            return builder.Finish();
        }
    }
}
