using System.Linq;
using Microsoft.FSharp.Core;
using static Obbevo.Scripting.Ast;

namespace Elsinore.Game
{
    /// <summary>
    /// Scheduling helpers read off events and scene scripts.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class HighLevelScheduler
    {
        /// <summary>
        /// The event's first room, or null when it has none.
        /// </summary>
        public static RoomId? PrimaryRoomOfEvent(PrimitiveEvent e) => e.Rooms.Length > 0 ? e.Rooms[0] : (RoomId?) null;

        /// <summary>
        /// The speaker of the scene's first line of dialogue in script order (both branches of an
        /// if are searched, then branch first), or None when the scene has no dialogue.
        /// </summary>
        public static FSharpOption<CharacterId> estimateFirstSpeaker(Scene scene)
        {
            var speaker = firstSpeaker(scene.Statements);
            return speaker == null ? null : FSharpOption<CharacterId>.Some(new CharacterId(speaker));
        }

        static string firstSpeaker(Statement[] statements)
        {
            return statements.Select(firstSpeaker).FirstOrDefault(s => s != null);
        }

        static string firstSpeaker(Statement statement)
        {
            switch (statement.Stmt)
            {
                case StatementT.Action a when a.Item.Statement is ActionStatement.Dialogue d:
                    return d.Item1;
                case StatementT.Block b:
                    return firstSpeaker(b.Item);
                case StatementT.SectionBlock s:
                    return firstSpeaker(s.Item2);
                case StatementT.IfStatement i:
                    return firstSpeaker(i.Item2) ?? (i.Item3 == null ? null : firstSpeaker(i.Item3.Value));
                default:
                    return null;
            }
        }
    }
}
