using System.Text;

namespace Elsinore.Game
{
    public static partial class Credits
    {
        /// <summary>
        /// Starts a section: with spaceBefore, four empty lines first; then the heading, centred,
        /// larger and bold, and an empty line. An empty heading writes only the space.
        /// </summary>
        internal static void AppendHeading(StringBuilder sb, string heading, bool spaceBefore)
        {
            if (spaceBefore)
            {
                sb.Append("\n\n\n\n");
            }
            if (heading.Length > 0)
            {
                sb.Append("<align=\"center\"><size=130%><b>").Append(heading).Append("</b><size=100%>\n\n");
            }
        }
    }
}
