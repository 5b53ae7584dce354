/*
 * Static helpers that build player-facing text for TextMeshPro: line-height tags and paragraph
 * breaks, character, room and time names looked up through ObjectTracker.Instance, English lists,
 * and log-entry openers. Most helpers append to a StringBuilder the caller supplies, so a whole
 * entry can be built in one builder. SetTextWithLineHeight clears the builder it is given before
 * using it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Elsinore.Game;
using TMPro;
using Information = Elsinore.Game.Information;

namespace Elsinore.Ui
{
    public static class UiStrings
    {
        /// <summary>
        /// Values for the TextMeshPro line-height tag. A paragraph break uses the shorter one for
        /// its blank line.
        /// </summary>
        public const string StandardLineHeight = "0.9em";
        public const string ParagraphBreakLineHeight = "0.4em";

        public static void SetLineHeight(StringBuilder builder)
        {
            builder.AppendFormat("<line-height={0}>", StandardLineHeight);
        }

        public static void AddParagraphBreak(StringBuilder sb)
        {
            // Appends <line-height=0.4em>, a newline, then <line-height=0.9em>. The break's line
            // gets the reduced height, giving a small gap, and the text after it returns to
            // standard height.
            SetLineHeight(sb, ParagraphBreakLineHeight);
            sb.Append('\n');
            SetLineHeight(sb, StandardLineHeight);
        }

        public static void AddParagraphBreakIfPriorContent(StringBuilder sb)
        {
            // An empty builder gets nothing, so text never starts with a gap. Otherwise a missing
            // final newline is added first, so the short line is an empty one.
            if (sb.Length > 0)
            {
                if (sb[sb.Length-1] != '\n')
                {
                    sb.Append('\n');
                }
                AddParagraphBreak(sb);
            }
        }

        public static void SetTextWithLineHeight(TextMeshProUGUI obj, StringBuilder sb, string text)
        {
            sb.Clear();
            SetLineHeight(sb);
            sb.Append(text);
            obj.SetText(sb);
        }

        public static void SetLineHeight(StringBuilder builder, string height)
        {
            builder.AppendFormat("<line-height={0}>", height);
        }

        /// <summary>
        /// Looks up the full display name by the id's Name in the loaded name map.
        /// </summary>
        public static string FormatCharacterName(CharacterId cid)
        {
            return  ObjectTracker.Instance.Info.Data.NameMap.Names[cid.Name];
        }

        static readonly char[] StringChar = { ' ' };

        /// <summary>
        /// Gives English list text: an empty list adds nothing, [A] gives "A", [A, B] gives "A and
        /// B", and [A, B, C] gives "A, B, and C", with a comma before the final "and".
        /// </summary>
        public static void FormatList<T>(StringBuilder builder, Func<T, string> formatFn, IReadOnlyList<T> list)
        {
            var count = list.Count;
            if (count == 0)
            {
                // Do nothing.
            }
            else if (count == 1)
            {
                builder.Append(formatFn(list[0]));
            }
            else if (count == 2)
            {
                builder.Append(formatFn(list[0])).Append(" and ").Append(formatFn(list[1]));
            }
            else
            {
                for (var i = 0; i < list.Count; ++i)
                {
                    if (i > 0)
                    {
                        builder.Append(", ");
                        if (i == list.Count - 1)
                        {
                            builder.Append("and ");
                        }
                    }
                    builder.Append(formatFn(list[i]));
                }
            }
        }

        /// <summary>
        /// Two ids get fixed short names. Any other name containing a space is cut to its second
        /// space-separated word, so "First Last" gives "Last"; a single-word name is returned
        /// whole.
        /// </summary>
        public static string FormatShortCharacterName(CharacterId cid)
        {
            switch (cid.Name)
            {
                case "rosencrantz": return "Rosie";
                case "guildenstern": return "Guilda";
                default: break;
            }
            var fullName = ObjectTracker.Instance.Info.Data.NameMap.Names[cid.Name];
            return fullName.Contains(' ') ? fullName.Split(StringChar)[1] : fullName;
        }

        public static string FormatRoomId(RoomId roomId)
        {
            return ObjectTracker.Instance.RoomMarker(roomId).playerFacingName;
        }

        /// <summary>
        /// With a location and bold on, this gives "&lt;b&gt;{time} in {room}&lt;/b&gt;,
        /// &lt;i&gt;in which&lt;/i&gt; ". A null location leaves out " in {room}", and the trailing
        /// space lets the event text follow directly.
        /// </summary>
        public static void FormatLogEntryOpener(StringBuilder builder, GameClock time, RoomId? location, bool doBoldHeader = false)
        {
            if (doBoldHeader) builder.Append("<b>");
            builder.Append(FormatTimeString(time));
            if (location != null)
            {
                builder.Append(" in ").Append(FormatRoomId(location.Value));
            }
            if (doBoldHeader) builder.Append("</b>");
            builder.Append(", <i>in which</i> ");
        }

        public static void FormatEvent(StringBuilder builder, ElsinoreEvent e)
        {
            // An event with no description gets a generic sentence instead.
            builder.Append(e.Description != null ? e.Description.Value : "An event occurs.");
        }

        public static void FormatPresents(StringBuilder builder, Information info, CharacterId target)
        {
            builder.AppendFormat("Ophelia presents \"{0}\" to {1}.", info.Name, FormatCharacterName(target));
        }

        /// <summary>
        /// In Wednesday and Epilogue modes the clock is ignored and the mode name is shown;
        /// otherwise the time is shown with its day of week. The StringBuilder overload below
        /// handles the same cases.
        /// </summary>
        public static string FormatTimeString(GameClock time)
        {
            switch (ObjectTracker.Instance.Info.Data.Mode)
            {
                case GameMode.Wednesday: return "Wednesday";
                case GameMode.Epilogue: return "Epilogue";
                default: return time.AsStringWithDayOfWeek;
            }
        }

        public static void FormatTimeString(StringBuilder sb, GameClock time)
        {
            switch (ObjectTracker.Instance.Info.Data.Mode)
            {
                case GameMode.Wednesday:
                    sb.Append("Wednesday"); break;
                case GameMode.Epilogue:
                    sb.Append("Epilogue"); break;
                default:
                    time.FormatWithDayOfWeek(sb); break;
            }
        }
    }
}
