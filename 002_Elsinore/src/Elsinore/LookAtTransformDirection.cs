/*
 * Turns a character in place to face another character or a marker, and reports when the turn has
 * finished. A concrete subclass resolves the look target's transform in FindTargetTransform before
 * the shared Activate runs, so the goal is worked out from where the target is now. GetGoalParams
 * supplies the rotation, the offset and the duration estimate. Each subclass serializes the acting
 * character, its own target id and the turn mode, and its Type key tells the two JSON forms apart.
 */
using Obbevo;
using static Obbevo.IO.Json;
using Obbevo.Scripting;
using Elsinore.Game;
using JetBrains.Annotations;
using UnityEngine;

namespace Elsinore {
    public abstract partial class LookAtTransformDirection : IStageDirection<CharacterId>, IAnyUsageStageDirection {
        /// <summary>
        /// The character that turns. Target returns this, not the object being looked at.
        /// </summary>
        protected readonly CharacterId actor;
        public abstract void FindTargetTransform(ObjectTracker tracker);

        /// <summary>
        /// Both subclasses pass null here, so this stays null until FindTargetTransform fills it
        /// during Activate.
        /// </summary>
        protected Transform target;
        /// <summary>
        /// Stays 0 until Activate, which lets GetGoalParams write it through an out argument.
        /// GetDurationEstimateInRealSeconds returns it unchanged.
        /// </summary>
        protected float estimatedDuration;
        protected LookAtTransformDirection.TurnMode turnMode;
        
        [CanBeNull]
        public Handle<MoveUtils.HGoal>? Handle { get; private set; }
        public CharacterId Target { get { return actor; } }

        public LookAtTransformDirection(CharacterId actor, [CanBeNull] Transform target, TurnMode turnMode) {
            this.actor = actor;
            this.target = target;
            this.estimatedDuration = 0f;
            this.turnMode = turnMode;
        }

        public virtual bool Activate([NotNull] StageDirector director, [NotNull] ObjectTracker tracker) {
            CharacterMovement cmovement = tracker.CharacterMovement(actor);

            Quaternion targetRot;
            float targetOffset;
            // When GetGoalParams succeeds, the goal keeps the character's current position and
            // changes only its rotation and offset. Returning false keeps the direction running
            // until IsDone says otherwise; true is returned only when no goal was set.
            if (GetGoalParams(tracker, out targetRot, out targetOffset, out this.estimatedDuration)) {
                Handle = cmovement.SetGoalPosition(cmovement.transform.position, targetRot, targetOffset, null, false, false, 0f, false);
                return false;
            } else {
                return true;
            }
        }

        /// <summary>
        /// Handle is not consulted here, so completion follows the character's overall path and
        /// movement state rather than this particular goal.
        /// </summary>
        public bool IsDone([NotNull] ObjectTracker tracker) {
            CharacterMovement cmovement = tracker.CharacterMovement(actor);
            return !cmovement.IsPathAnimatingOrMoving();
        }

        public string Category { get { return MovementSaveLoader.CategoryName; } }

        public float? GetDurationEstimateInRealSeconds() {
            return estimatedDuration;
        }
        
        public abstract JsonValue ToJson();
        
        public abstract string Type { get; }
        /// <summary>
        /// The explicit interface member forwards to the abstract Type, so serialization sees each
        /// subclass's own key.
        /// </summary>
        string ISerializableStageDirection.Type { get { return Type; } }

        public enum TurnMode { Head, Body, Auto }
    }

    public sealed class LookAtCharacterDirection : LookAtTransformDirection {
        /// <summary>
        /// The character to look at. It is resolved to a transform only at activation time, not at
        /// construction.
        /// </summary>
        private readonly CharacterId targetChararacter;

        public LookAtCharacterDirection(CharacterId actor, CharacterId targetChararacter, TurnMode turnMode) : base(actor, null, turnMode) {
            this.targetChararacter = targetChararacter;
        }

        public override void FindTargetTransform(ObjectTracker tracker) {
            target = tracker.CharacterMovement(targetChararacter).transform;
        }

        /// <summary>
        /// The target is resolved first so the base Activate works from the target character's
        /// current transform rather than the null passed at construction.
        /// </summary>
        public override bool Activate(StageDirector director, ObjectTracker tracker) {
            FindTargetTransform(tracker);
            return base.Activate(director, tracker);
        }

        /// <summary>
        /// Reads the same "actor", "target" and "mode" fields that ToJson writes, so the direction
        /// can be stored and read back.
        /// </summary>
        public static LookAtCharacterDirection Parse(JsonValue jval) {
            return new LookAtCharacterDirection(
                jval.GetField("actor").AsCharacterId(),
                jval.GetField("target").AsCharacterId(),
                jval.GetField("mode").AsEnum<TurnMode>()
            );
        }
        
        public const string TypeKey = "LookAtCharacter";
        public override JsonValue ToJson() {
            var builder = new ObjectBuilder();
            builder.AddId("actor", actor);
            builder.AddId("target", targetChararacter);
            builder.AddEnum("mode", turnMode);
            return builder.Finish();
        }

        public override string Type { get { return LookAtCharacterDirection.TypeKey; } }
    }

    public sealed class LookAtMarkerDirection : LookAtTransformDirection {
        /// <summary>
        /// The marker to look at. Like the character variant, it is stored as an id and resolved
        /// when Activate runs.
        /// </summary>
        private readonly UnknownMarkerId marker;

        public LookAtMarkerDirection(CharacterId actor, UnknownMarkerId marker, TurnMode turnMode) : base(actor, null, turnMode) {
            this.marker = marker;
        }

        public override void FindTargetTransform(ObjectTracker tracker) {
            // The marker's transform is reached through its gameObject.
            target = tracker.Marker(marker).gameObject.transform;
        }

        public override bool Activate(StageDirector director, ObjectTracker tracker) {
            FindTargetTransform(tracker);
            return base.Activate(director, tracker);
        }

        /// <summary>
        /// The "target" field is read as a marker id here, so the JSON shape matches
        /// LookAtCharacter and only TypeKey tells them apart.
        /// </summary>
        public static LookAtMarkerDirection Parse(JsonValue jval) {
            return new LookAtMarkerDirection(
                jval.GetField("actor").AsCharacterId(),
                jval.GetField("target").AsUnknownMarkerId(),
                jval.GetField("mode").AsEnum<TurnMode>()
            );
        }
        
        public const string TypeKey = "LookAtMarker";
        public override JsonValue ToJson() {
            var builder = new ObjectBuilder();
            builder.AddId("actor", actor);
            builder.AddId("target", marker);
            builder.AddEnum("mode", turnMode);
            return builder.Finish();
        }

        public override string Type { get { return LookAtMarkerDirection.TypeKey; } }
    }
}
