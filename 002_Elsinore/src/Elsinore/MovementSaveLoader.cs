/*
 * Saving reads each tracked movement's position and yaw into one state per character. RestoreState
 * looks that id up again, teleports the character to the saved position and sets a rotation built
 * from yaw alone. LoadStageDirection maps the seven movement type keys to their parsers and throws
 * for any other key.
 */
using System;
using System.Linq;
using Elsinore.Game;
using UnityEngine;
using static Obbevo.IO.Json;

namespace Elsinore
{
    /// <summary>
    /// Saves where each character stands and which way it faces (keyed by character id), puts
    /// them back on load, and rebuilds saved movement directions by type key.
    /// </summary>
    public sealed class MovementSaveLoader : IStageDirectionSaveLoader
    {
        public static readonly string CategoryName = "Movement";
        public string Category => CategoryName;

        public GameRunner.StageDirectionState[] SaveState(ObjectTracker tracker)
        {
            var builder = new ObjectBuilder();
            return tracker.Movements.Select(cmove => {
                var pos = cmove.transform.position;
                builder.AddFloat("x", pos.x);
                builder.AddFloat("y", pos.y);
                builder.AddFloat("z", pos.z);
                // Only the heading about the vertical axis is stored, so pitch and roll are lost,
                // and restore rebuilds the rotation from yaw alone.
                builder.AddFloat("yaw", cmove.transform.rotation.eulerAngles.y);
                return new GameRunner.StageDirectionState(CategoryName, cmove.Id.Name, builder.Finish());
            }).ToArray();
        }

        /// <summary>
        /// A character no longer in the scene is skipped.
        /// </summary>
        public void RestoreState(ObjectTracker tracker, GameRunner.StageDirectionState data)
        {
            var cmove = tracker.CharacterMovement(new CharacterId(data.Key));
            if (cmove == null)
            {
                return;
            }
            var j = data.Value;
            // Position goes through Teleport, while the rotation is written straight to the
            // transform afterwards; for example, a saved yaw of 90 gives Quaternion.Euler(0, 90,
            // 0), which faces along +x.
            cmove.Teleport(new Vector3(j.GetField("x").AsFloat, j.GetField("y").AsFloat, j.GetField("z").AsFloat));
            cmove.transform.rotation = Quaternion.Euler(0f, j.GetField("yaw").AsFloat, 0f);
        }

        public ISerializableStageDirection LoadStageDirection(string type, JsonValue j)
        {
            // Keys other than these seven reach the default case and throw.
            switch (type)
            {
            case MoveDirection.TypeKey:
                return MoveDirection.Parse(j);
            case StopDirection.TypeKey:
                return StopDirection.Parse(j);
            case TeleportDirection.TypeKey:
                return TeleportDirection.Parse(j);
            case TurnToHeadOffsetDirection.TypeKey:
                return TurnToHeadOffsetDirection.Parse(j);
            case ResetHeadOffsetDirection.TypeKey:
                return ResetHeadOffsetDirection.Parse(j);
            case LookAtCharacterDirection.TypeKey:
                return LookAtCharacterDirection.Parse(j);
            case LookAtMarkerDirection.TypeKey:
                return LookAtMarkerDirection.Parse(j);
            default:
                throw new ArgumentException("invalid stage direction type for loader");
            }
        }
    }
}
