using System.Text;
using static Obbevo.IO.Json;
using Obbevo.Scripting;

namespace Elsinore
{
    /// <summary>
    /// A serializable stage direction that can format an event log entry.
    /// </summary>
    public interface ILoggableStageDirection : ISerializableStageDirection, ILoggableStageAction
    {
        /// <summary>
        /// Formats an event log entry.
        /// </summary>
        void FormatLogEntry(StringBuilder builder);
    }
}
