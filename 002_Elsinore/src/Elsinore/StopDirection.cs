/*
 * Stops one character by clearing the goal on its CharacterMovement when activated. Its JSON form
 * holds only the actor id.
 */
using Obbevo;
using static Obbevo.IO.Json;
using Obbevo.Scripting;
using Elsinore.Game;
using JetBrains.Annotations;

namespace Elsinore {
    /// <summary>
    /// A stage direction that stops a character's current movement.
    /// </summary>
    public sealed class StopDirection : InstaneousStageDirection<CharacterId>, IAnyUsageStageDirection {
        private readonly CharacterId actor;

        public StopDirection(CharacterId actor) {
            this.actor = actor;
        }

        protected override void ActivateImpl(StageDirector director, ObjectTracker tracker) {
            // The actor is looked up at activation time, not when the direction is built.
            tracker.CharacterMovement(actor).ClearGoal();
        }

        /// <summary>
        /// Shares its category with the other movement directions.
        /// </summary>
        public override string Category { get { return MovementSaveLoader.CategoryName; } }
        public override CharacterId Target { get { return actor; } }

        public static StopDirection Parse(JsonValue jval) {
            // Reads only "actor", matching ToJson.
            return new StopDirection(jval.GetField("actor").AsCharacterId());
        }

        public const string TypeKey = "Stop";
        string ISerializableStageDirection.Type { get { return StopDirection.TypeKey; } }
        public JsonValue ToJson() {
            var builder = new ObjectBuilder();
            builder.AddId("actor", actor);
            return builder.Finish();
        }
    }
}
