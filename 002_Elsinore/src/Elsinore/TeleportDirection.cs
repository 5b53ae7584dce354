/*
 * Places a character directly on a marker instead of walking it there. The character's movement
 * and the marker are both looked up through the tracker when the direction activates, and the
 * marker is handed to Teleport. The JSON form stores the actor and marker ids under "actor" and
 * "target".
 */
using Obbevo;
using static Obbevo.IO.Json;
using Obbevo.Scripting;
using Elsinore.Game;
using JetBrains.Annotations;

namespace Elsinore {
    public sealed class TeleportDirection : InstaneousStageDirection<CharacterId>, IAnyUsageStageDirection {
        private readonly CharacterId actor;
        private readonly UnknownMarkerId target;

        public TeleportDirection(CharacterId actor, UnknownMarkerId target) {
            this.actor = actor;
            this.target = target;
        }

        /// <summary>
        /// Both lookups happen at activation, so the marker resolves against the scene as it is at
        /// that moment.
        /// </summary>
        protected override void ActivateImpl(StageDirector director, ObjectTracker tracker) {
            CharacterMovement cmovement = tracker.CharacterMovement(actor);
            ILocationMarker marker = tracker.Marker(target);
            cmovement.Teleport(marker);
        }

        public override string Category { get { return MovementSaveLoader.CategoryName; } }
        public override CharacterId Target { get { return actor; } }

        /// <summary>
        /// Reads the same "actor" and "target" fields that ToJson writes.
        /// </summary>
        public static TeleportDirection Parse(JsonValue jval) {
            return new TeleportDirection(
                jval.GetField("actor").AsCharacterId(),
                jval.GetField("target").AsUnknownMarkerId()
            );
        }
        
        public const string TypeKey = "Teleport";
        
        string ISerializableStageDirection.Type { get { return TeleportDirection.TypeKey; } }
        public JsonValue ToJson() {
            var builder = new ObjectBuilder();
            builder.AddId("actor", actor);
            builder.AddId("target", target);
            return builder.Finish();
        }
    }
}
