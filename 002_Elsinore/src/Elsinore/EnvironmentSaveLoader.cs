/*
 * Environment state lives in the static SetEnvironmentStateDirection.Enabled table. Saving turns
 * each value in that table into one entry that carries only the environment id. Restoring passes
 * each entry back to SetEnvironmentStateDirection.Enable, which rebuilds the table and the scene
 * together.
 */
using System;
using System.Linq;
using Elsinore.Game;
using static Obbevo.IO.Json;

namespace Elsinore
{
    /// <summary>
    /// Saves the enabled environment of each place (the key is the environment id) and enables
    /// it again on load.
    /// </summary>
    public sealed class EnvironmentSaveLoader : IStageDirectionSaveLoader
    {
        public static readonly string CategoryName = "Environment";
        public string Category => CategoryName;

        public GameRunner.StageDirectionState[] SaveState(ObjectTracker tracker)
        {
            // The stored value is a JSON null, because the id in the key is all that Enable needs.
            return SetEnvironmentStateDirection.Enabled.Values
                .Select(env => new GameRunner.StageDirectionState(CategoryName, env.Name, JsonValue.NewNull(null)))
                .ToArray();
        }

        public void RestoreState(ObjectTracker tracker, GameRunner.StageDirectionState data)
        {
            SetEnvironmentStateDirection.Enable(tracker, new EnvironmentId(data.Key));
        }

        public ISerializableStageDirection LoadStageDirection(string type, JsonValue j)
        {
            switch (type)
            {
            case SetEnvironmentStateDirection.TypeKey:
                return SetEnvironmentStateDirection.Parse(j);
            default:
                throw new ArgumentException("invalid stage direction type for loader");
            }
        }
    }
}
