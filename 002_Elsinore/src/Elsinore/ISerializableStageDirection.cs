using static Obbevo.IO.Json;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;

namespace Elsinore
{
    /// <summary>
    /// Stage directions that can be serialized should implement this.
    /// </summary>
    public interface ISerializableStageDirection : IStageDirection
    {
        /// <summary>
        /// Gets the category and type of the stage direction.
        /// </summary>
        string Type { get; }

        /// <summary>
        /// Gets a JSON representation of the state of this stage direction.
        /// </summary>
        /// <returns>JSON blob.</returns>
        JsonValue ToJson();
    }
}
