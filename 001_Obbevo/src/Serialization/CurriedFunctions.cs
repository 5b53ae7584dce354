/*
 * Turns a position relative to a base position into an absolute one.
 */
using Obbevo.IO;

namespace Serialization
{
    internal static class CurriedFunctions
    {
        internal static TextPosition OffsetPosition(TextPosition basePos, TextPosition p)
        {
            int line = p.Line + basePos.Line;
            int column;
            // Base (3,5) plus (0,2) gives (3,7), but plus (1,2) gives (4,2).
            if (p.Line == 0)
            {
                column = p.Column + basePos.Column;
            }
            else
            {
                column = p.Column;
            }
            return new TextPosition(line, column);
        }
    }
}
