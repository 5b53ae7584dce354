using System;

namespace Obbevo.Console
{
    /// <summary>
    /// Delegate for processing commands and building command output.
    /// </summary>
    public interface IConsoleBackend
    {
        /// <summary>
        /// Handle commands.
        /// </summary>
        /// <param name="command">User input line.</param>
        /// <returns>Output text.</returns>
        string ProcessCommand(string command);

        /// <summary>
        /// Get a history item.
        /// </summary>
        /// <param name="index">Index.</param>
        /// <returns>History item.</returns>
        string GetHistoryItem(int index);
    }
}
