/*
 * An instantaneous stage direction that, when activated, spawns the dead character's bloodstain
 * prefab at the character's current position. It saves only the actor's name.
 */
using Elsinore.Game;
using UnityEngine;
using static Obbevo.IO.Json;

namespace Elsinore
{
    /// <summary>
    /// Leaves the character's bloodstain where it died. The death itself is the script's logic
    /// fact, which the character and the screen colour already follow.
    /// </summary>
    public sealed class PostCharacterDeathDirection : InstaneousStageDirection<CharacterId>, IAnyUsageStageDirection
    {
        public const string TypeKey = "PostCharacterDeath";

        private readonly CharacterId actor;

        public PostCharacterDeathDirection(CharacterId actor)
        {
            this.actor = actor;
        }

        protected override void ActivateImpl(StageDirector director, ObjectTracker tracker)
        {
            var npc = tracker.Npc(actor);
            // A missing character, or one without a bloodstain prefab, only logs a warning and
            // spawns nothing.
            if (npc == null || npc.BloodstainPrefab == null)
            {
                Debug.LogWarningFormat("No bloodstain to leave for {0}!", actor.Name);
                return;
            }
            // Identity rotation means the stain ignores the character's facing, and the stain is
            // created without a parent, so it stays put when the character moves.
            Object.Instantiate(npc.BloodstainPrefab, npc.transform.position, Quaternion.identity);
        }

        public override string Category => MiscellaneousSaveLoader.CategoryName;
        public override CharacterId Target => actor;
        string ISerializableStageDirection.Type => TypeKey;

        public static PostCharacterDeathDirection Parse(JsonValue jval)
        {
            // Parse reads the same "actor" key that ToJson writes, so the two must change
            // together.
            return new PostCharacterDeathDirection(jval.GetField("actor").AsCharacterId());
        }

        public JsonValue ToJson()
        {
            var builder = new ObjectBuilder();
            builder.AddId("actor", actor);
            return builder.Finish();
        }
    }
}
