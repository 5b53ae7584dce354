/*
 * Builds the game's credits screen as one rich-text string in a caller-supplied StringBuilder,
 * reading names and roles from a JSON document. formatCredits writes the sections in a fixed
 * order. Some name lists are shuffled, sorted alphabetically or sorted by surname before they are
 * written, and the others keep their JSON order. Voice and music entries go through
 * WriteActorEntry. Playtesters and backers go through the row writers, which lay names out in two
 * or three columns using margin and line-height tags. The many small FSharpFunc subclasses are the
 * selector and key functions the F# helpers take, plus adapters that feed arguments one at a time
 * into curried printf functions.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Text;
using Obbevo;
using Obbevo.IO;
using Obbevo.Scripting;
using JsonValue = Obbevo.IO.Json.JsonValue;

namespace Elsinore.Game
{
    public static partial class Credits
    {
        /// <summary>
        /// Shuffles the array in place and returns the same array. Each pass picks a random index
        /// in 0..last, swaps that element into slot last, then shrinks last by one. With 3 items
        /// the passes pick from 0..2, then 0..1, then 0..0, which is always a no-op. An empty array
        /// has last = -1, so the guard skips the loop and the array is returned untouched.
        /// </summary>
        internal static T[] shuffle<T>(Random rand, T[] list)
        {
            var last = list.Length-1;
            var i = 0;
            if (i <= last)
            {
                do{
                    // Random.Next's bound is exclusive, so last+1 lets the element already in slot
                    // last stay where it is.
                    var cur = rand.Next(last+1);
                    var del = list[cur];
                    list[cur] = list[last];
                    list[last] = del;
                    last = last - 1;
                } while(!(last == i-1));
            }
            return list;
        }

        /// <summary>
        /// Sorts in place by AlphaSortKey and returns the same array, so the caller sees the
        /// reordering either way.
        /// </summary>
        internal static string[] alphaSort(string[] list)
        {
            ArrayModule.SortInPlaceBy<string, string>(new AlphaSortKey(), list);
            return list;
        }

        /// <summary>
        /// Sorts in place by the last space-separated word of each entry and returns the same
        /// array.
        /// </summary>
        internal static string[] surnameSort(string[] list)
        {
           ArrayModule.SortInPlaceBy<string, string>(new SurnameSortKey(), list);
           return list;
        }

        /// <summary>
        /// Predicate for StringModule.Filter that keeps only characters char.IsLetterOrDigit
        /// accepts, Unicode letters included.
        /// </summary>
        internal sealed class LetterOrDigitTest : FSharpFunc<char, bool>
        {
            internal LetterOrDigitTest() { }
            public override bool Invoke(char c)
            {
                return char.IsLetterOrDigit(c);
            }
        }

        internal sealed class AlphaSortKey : FSharpFunc<string, string>
        {
            internal AlphaSortKey() { }
            public override string Invoke(string s)
            {
                var clean = StringModule.Filter(new LetterOrDigitTest(), s);
                // A name with no letters or digits gets a key of lowercase z's. Under F#'s ordinal
                // string comparison this sorts after every key that starts with an ASCII letter or
                // digit, so such names fall toward the end.
                if (clean.Length == 0)
                {
                    return "zzzzzzzzzzzzzzzzz";
                }
                else
                {
                    // Replaces the first character with its upper-case form and leaves every other
                    // character as it was.
                    var sb = new StringBuilder(clean);
                    sb.Remove(0, 1);
                    sb.Insert(0, char.ToUpper(clean[0]));
                    return sb.ToString();
                }
            }
        }

        /// <summary>
        /// Key is the text after the last single space, e.g. "Ann Marie Lee" gives "Lee". A
        /// one-word name is its own key. A trailing space yields an empty key, which sorts first.
        /// </summary>
        internal sealed class SurnameSortKey : FSharpFunc<string, string>
        {
            internal SurnameSortKey() { }
            public override string Invoke(string s)
            {
                var split = s.Split(' ');
                return split[split.Length-1];
            }
        }

        /// <summary>
        /// Writes one credit line for either a bare JSON string or an object with "name" and
        /// "role". lineHeight is appended after the role, so callers set the spacing of that row:
        /// "1em" for voice actors and ".8em" for music roles.
        /// </summary>
        internal static void WriteActorEntry(StringBuilder sb, JsonValue jval, string lineHeight)
        {
            // The cast below shows that tag 2 is the JSON string case. Such an entry is written
            // centered on its own line and needs no "name" or "role" fields.
            if (jval.Tag == 2)
            {
                var str = ((JsonValue.String)jval).item;
                PrintfModule.PrintFormatToStringBuilder<FSharpFunc<string, Unit>>(sb, new PrintfFormat<FSharpFunc<string, Unit>, StringBuilder, Unit, Unit, string>("<align=\"center\">%s\n"))
                            .Invoke(str);
            }
            else
            {
                // Any other value is read as an object. jload extracts the named field and
                // converts it with the given selector.
                var name = JsonLoad.jload<string>(null, jval, "name", new NameSelector());
                var role = JsonLoad.jload<string>(null, jval, "role", new RoleSelector());
                // The name is right-aligned inside the left half (margin-right 50%) and the role
                // left-aligned inside the right half (margin-left 50%). The four spaces on each
                // side give a gap at the center. %% writes a literal percent sign.
                var format = PrintfModule.PrintFormatToStringBuilder(sb, new PrintfFormat<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, Unit>>>>, StringBuilder, Unit, Unit, Tuple<string, string, string, string>>("<align=\"right\"><margin-right=50%%>%s    %s\n<margin-right=0><align=\"left\"><margin-left=50%%>    %s<line-height=%s>\n<margin-left=0>"));
                // The four %s slots are filled in order: the name, a near-zero line-height tag
                // placed before the break after the name, the role, and the caller's line height.
                // StringFuncPartialFour passes each argument to the curried printf function one at
                // a time.
                FSharpFunc<string, string>.InvokeFast<string, string, Unit>(new StringFuncPartialFour(format), name, "<line-height=0.0000000000001em>", role, lineHeight);
            }
        }

        /// <summary>
        /// Writes playtester names in rows of up to two columns, taking rows from MyArray.segment.
        /// Each row reads only entries 0 and 1 of its chunk and assumes entry 0 exists.
        /// </summary>
        internal static void WriteTesterRows(StringBuilder sb, string[] list)
        {
            var segs = MyArray.segment<string>(2, list);
            var i = 0;
            while (i < segs.Length) {
                var arr = segs[i];
                // The first name goes in the left column, between an 18% left margin and a 50%
                // right margin. No newline is written here; the break comes from the next format,
                // after the line-height tag.
                PrintfModule.PrintFormatToStringBuilder<FSharpFunc<string, Unit>>(sb, new PrintfFormat<FSharpFunc<string, Unit>, StringBuilder, Unit, Unit, string>("<margin-right=50%%><margin-left=18%%>%s<margin-right=0><margin-left=0>"))
                            .Invoke(arr[0]);
                // With a second name, the near-zero line-height tag is written before the break,
                // then the second name in the right column with mirrored margins. Margins reset
                // and line height returns to 1em at the end of the row.
                if (arr.Length > 1) {
                    var format = PrintfModule.PrintFormatToStringBuilder(sb, new PrintfFormat<FSharpFunc<string, FSharpFunc<string, Unit>>, StringBuilder, Unit, Unit, Tuple<string, string>>("%s\n<margin-left=50%%><margin-right=18%%>%s\n<margin-left=0><margin-right=0><line-height=1em>\n"));
                    FSharpFunc<string, string>.InvokeFast<Unit>(new StringActionPartialTwo(format), "<line-height=0.0000000000001em>", arr[1]);
                }
                else
                {
                    // A row with a single name just ends with a newline.
                    PrintfModule.PrintFormatToStringBuilder(sb, new PrintfFormat<Unit, StringBuilder, Unit, Unit, Unit>("\n"));
                }
                i = i + 1;
            }
        }

        /// <summary>
        /// Writes backer names in rows of up to three columns: left (margin-right 66%), middle
        /// (margins 33%/33%) and right (margin-left 66%). Each row reads only entries 0 to 2 of its
        /// chunk and assumes entry 0 exists.
        /// </summary>
        internal static void WriteBackerRows(StringBuilder sb, string[] list)
        {
            var segs = MyArray.segment<string>(3, list);
            var i = 0;
            while (i < segs.Length) {
                var arr = segs[i];
                PrintfModule.PrintFormatToStringBuilder<FSharpFunc<string, Unit>>(sb, new PrintfFormat<FSharpFunc<string, Unit>, StringBuilder, Unit, Unit, string>("<margin-right=66%%>%s<margin-right=0>"))
                            .Invoke(arr[0]);
                if (arr.Length > 1) {
                    // Before each break between columns, a near-zero line-height tag is written,
                    // and margins are reset after the middle name.
                    var format = PrintfModule.PrintFormatToStringBuilder(sb, new PrintfFormat<FSharpFunc<string, FSharpFunc<string, Unit>>, StringBuilder, Unit, Unit, Tuple<string, string>>("%s\n<margin-left=33%%><margin-right=33%%>%s\n<margin-left=0><margin-right=0>\n"));
                    FSharpFunc<string, string>.InvokeFast<Unit>(new StringFuncPartialTwo(format), "<line-height=0.0000000000001em>", arr[1]);
                    // Only a full row writes the third name. Its format restores line height to
                    // 1em itself, so the else branches below write that reset for rows of one or
                    // two names.
                    if (arr.Length > 2) {
                        var lastFormat = PrintfModule.PrintFormatToStringBuilder(sb, new PrintfFormat<FSharpFunc<string, FSharpFunc<string, Unit>>, StringBuilder, Unit, Unit, Tuple<string, string>>("%s\n<margin-left=66%%>%s\n<margin-left=0><line-height=1em>\n"));
                        FSharpFunc<string, string>.InvokeFast<Unit>(new StringFuncPartialLast(lastFormat), "<line-height=0.0000000000001em>", arr[2]);
                    }
                    else
                    {
                        PrintfModule.PrintFormatToStringBuilder(sb, new PrintfFormat<Unit, StringBuilder, Unit, Unit, Unit>("<line-height=1em>\n"));
                    }
                }
                else
                {
                    PrintfModule.PrintFormatToStringBuilder(sb, new PrintfFormat<Unit, StringBuilder, Unit, Unit, Unit>("<line-height=1em>\n"));
                }
                i = i + 1;
            }
        }

        /// <summary>
        /// Appends the complete credits text in a fixed section order. The Random is created per
        /// call, so the shuffled team lists can come out in a different order each time.
        /// </summary>
        public static void formatCredits(StringBuilder sb, JsonValue json)
        {
            var rand = new Random();
            PrintfModule.PrintFormatToStringBuilder(sb, new PrintfFormat<Unit, StringBuilder, Unit, Unit, Unit>("\n\n\n\n\nA Game by IxteTia Studios\n\n\n\n\n\n\n\n\n\n\n"));
            AppendHeading(sb, "Development Team", false);
            // Main credits are shuffled among themselves, then team credits among themselves. All
            // "main" names therefore come before all "team" names under one heading, each on its
            // own line.
            var arr = shuffle(rand, JsonLoad.jloadArray<string>(null, json, "main", new MainCreditSelector()));
            for(var k = 0; k < arr.Length; k += 1)
            {
                var str = arr[k];
                PrintfModule.PrintFormatToStringBuilder<FSharpFunc<string, Unit>>(sb, new PrintfFormat<FSharpFunc<string, Unit>, StringBuilder, Unit, Unit, string>("%s\n"))
                            .Invoke(str);
            }
            // Reuses arr for the next list. The earlier array is not used again.
            arr = shuffle(rand, JsonLoad.jloadArray<string>(null, json, "team", new TeamCreditSelector()));
            for(var k = 0; k < arr.Length; k += 1)
            {
                var str = arr[k];
                PrintfModule.PrintFormatToStringBuilder<FSharpFunc<string, Unit>>(sb, new PrintfFormat<FSharpFunc<string, Unit>, StringBuilder, Unit, Unit, string>("%s\n"))
                            .Invoke(str);
            }
            // Every heading after the first passes true as AppendHeading's second argument.
            AppendHeading(sb, "Voice Actors", true);
            // The identity selectors return each array element unchanged, so WriteActorEntry gets
            // the raw JsonValue and can tell strings from objects.
            var actors = JsonLoad.jloadArray<JsonValue>(null, json, "actors", new ActorJsonIdentity());
            for(var k = 0; k < actors.Length; k += 1)
            {
                WriteActorEntry(sb, actors[k], "1em");
            }
            AppendHeading(sb, "Music", true);
            var music = JsonLoad.jloadArray<JsonValue>(null, json, "music", new MusicJsonIdentity());
            for(var k = 0; k < music.Length; k += 1)
            {
                var song = music[k];
                // Each song title is centered at 110% size in quotes, then size returns to 100%
                // for its role lines.
                PrintfModule.PrintFormatToStringBuilder<FSharpFunc<string, Unit>>(sb, new PrintfFormat<FSharpFunc<string, Unit>, StringBuilder, Unit, Unit, string>("<align=\"center\"><size=110%%>\"%s\"\n<size=100%%>"))
                            .Invoke(JsonLoad.jload<string>(null, song, "title", new TitleSelector()));
                var roles = JsonLoad.jloadArray<JsonValue>(null, song, "roles", new RolesJsonIdentity());
                for(var n = 0; n < roles.Length; n += 1)
                {
                    // Music roles use a tighter ".8em" row height than the "1em" used for voice
                    // actors.
                    WriteActorEntry(sb, roles[n], ".8em");
                }
                // Line height goes back to 1em after each song, and a blank-line newline is added
                // only between songs, not after the last one.
                PrintfModule.PrintFormatToStringBuilder(sb, new PrintfFormat<Unit, StringBuilder, Unit, Unit, Unit>("<line-height=1em>"));
                if (k < music.Length - 1) {
                    PrintfModule.PrintFormatToStringBuilder(sb, new PrintfFormat<Unit, StringBuilder, Unit, Unit, Unit>("\n"));
                }
            }
            AppendHeading(sb, "Playtesters", true);
            // Playtesters are sorted by the last word of each name before being laid out in two
            // columns.
            WriteTesterRows(sb, surnameSort(JsonLoad.jloadArray<string>(null, json, "testers", new TesterSelector())));
            AppendHeading(sb, "Kickstarter Backers", true);
            // Backers are sorted by their cleaned, capitalized key before being laid out in three
            // columns.
            WriteBackerRows(sb, alphaSort(JsonLoad.jloadArray<string>(null, json, "backers", new BackerSelector())));
            AppendHeading(sb, "Special Thanks", true);
            // Special thanks and pets are written in JSON order with no sorting or shuffling.
            arr = JsonLoad.jloadArray<string>(null, json, "thanks", new ThanksSelector());
            for(var k = 0; k < arr.Length; k += 1)
            {
                var str = arr[k];
                PrintfModule.PrintFormatToStringBuilder<FSharpFunc<string, Unit>>(sb, new PrintfFormat<FSharpFunc<string, Unit>, StringBuilder, Unit, Unit, string>("%s\n"))
                            .Invoke(str);
            }
            AppendHeading(sb, "Elsinore Pets", true);
            arr = JsonLoad.jloadArray<string>(null, json, "pets", new PetSelector());
            for(var k = 0; k < arr.Length; k += 1)
            {
                var str = arr[k];
                PrintfModule.PrintFormatToStringBuilder<FSharpFunc<string, Unit>>(sb, new PrintfFormat<FSharpFunc<string, Unit>, StringBuilder, Unit, Unit, string>("%s\n"))
                            .Invoke(str);
            }
            // An empty heading separates the license and attribution notices that follow from the
            // name sections.
            AppendHeading(sb, "", true);
            PrintfModule.PrintFormatToStringBuilder(sb, new PrintfFormat<Unit, StringBuilder, Unit, Unit, Unit>("Uses Steamworks.NET © 2013 – 2019 Jordan Pellman, licensed under MIT license.\n"));
            PrintfModule.PrintFormatToStringBuilder(sb, new PrintfFormat<Unit, StringBuilder, Unit, Unit, Unit>("Uses Rewired © 2014 – 2019 Guavaman Enterprises. All rights reserved.\n"));
            PrintfModule.PrintFormatToStringBuilder(sb, new PrintfFormat<Unit, StringBuilder, Unit, Unit, Unit>("Button icons by Tomas Verdal, licensed under CC0.\n"));
            // The sprite tag embeds a named sprite between blank lines above the audio notice.
            PrintfModule.PrintFormatToStringBuilder(sb, new PrintfFormat<Unit, StringBuilder, Unit, Unit, Unit>("\n\n<sprite name=\"Wwise-Logo\">\n\n\nPowered by Wwise © 2006 – 2019 Audiokinetic Inc. All rights reserved.\n"));
            AppendHeading(sb, "\n\nThanks for playing!", true);
        }

        /// <summary>
        /// NameSelector, RoleSelector and the other string selectors below each turn one JsonValue
        /// into a string through Json.asString, for use with jload and jloadArray.
        /// </summary>
        internal sealed class NameSelector : FSharpFunc<JsonValue, string>
        {
            internal NameSelector() { }
            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        internal sealed class RoleSelector : FSharpFunc<JsonValue, string>
        {
            internal RoleSelector() { }
            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Forwards a single string argument to the wrapped function and returns its Unit result
        /// unchanged.
        /// </summary>
        internal sealed class StringActionWrapper : FSharpFunc<string, Unit>
        {
            public FSharpFunc<string, Unit> Action;
            internal StringActionWrapper(FSharpFunc<string, Unit> action) { this.Action = action; }
            public override Unit Invoke(string value)
            {
                return this.Action.Invoke(value);
            }
        }

        /// <summary>
        /// Applies one argument to the wrapped curried function and wraps the remaining
        /// one-argument function, so each call step goes through a named subclass.
        /// </summary>
        internal sealed class StringActionPartial : FSharpFunc<string, FSharpFunc<string, Unit>>
        {
            public FSharpFunc<string, FSharpFunc<string, Unit>> Inner;
            internal StringActionPartial(FSharpFunc<string, FSharpFunc<string, Unit>> inner) { this.Inner = inner; }
            public override FSharpFunc<string, Unit> Invoke(string value)
            {
                var next = this.Inner.Invoke(value);
                return new StringActionWrapper(next);
            }
        }

        /// <summary>
        /// Adapter for the three-argument stage of a curried chain. It applies one string and hands
        /// the two-argument rest to StringActionPartial.
        /// </summary>
        internal sealed class StringFuncPartialThree : FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, Unit>>>
        {
            public FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, Unit>>> Inner;
            internal StringFuncPartialThree(FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, Unit>>> inner) { this.Inner = inner; }
            public override FSharpFunc<string, FSharpFunc<string, Unit>> Invoke(string value)
            {
                var next = this.Inner.Invoke(value);
                return new StringActionPartial(next);
            }
        }

        /// <summary>
        /// Outer adapter used by WriteActorEntry for the four-argument format. Applying name,
        /// spacer, role and line height in turn passes through this class, StringFuncPartialThree,
        /// StringActionPartial and StringActionWrapper, each of which only forwards its argument.
        /// </summary>
        internal sealed class StringFuncPartialFour : FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, Unit>>>>
        {
            public FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, Unit>>>> Inner;
            internal StringFuncPartialFour(FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, Unit>>>> inner) { this.Inner = inner; }
            public override FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, Unit>>> Invoke(string value)
            {
                var next = this.Inner.Invoke(value);
                return new StringFuncPartialThree(next);
            }
        }


        /// <summary>
        /// Last-step forwarder used by StringActionPartialTwo in the playtester row format.
        /// </summary>
        internal sealed class StringActionWrapperThree : FSharpFunc<string, Unit>
        {
            public FSharpFunc<string, Unit> Inner;
            internal StringActionWrapperThree(FSharpFunc<string, Unit> inner) { this.Inner = inner; }
            public override Unit Invoke(string value)
            {
                return this.Inner.Invoke(value);
            }
        }

        /// <summary>
        /// Two-argument adapter for the playtester second-column format: it applies the spacer tag,
        /// then wraps the function that takes the second name.
        /// </summary>
        internal sealed class StringActionPartialTwo : FSharpFunc<string, FSharpFunc<string, Unit>>
        {
            public FSharpFunc<string, FSharpFunc<string, Unit>> Inner;
            internal StringActionPartialTwo(FSharpFunc<string, FSharpFunc<string, Unit>> inner) { this.Inner = inner; }
            public override FSharpFunc<string, Unit> Invoke(string value)
            {
                var next = this.Inner.Invoke(value);
                return new StringActionWrapperThree(next);
            }
        }

        internal sealed class StringActionWrapperTwo : FSharpFunc<string, Unit>
        {
            public FSharpFunc<string, Unit> Inner;
            internal StringActionWrapperTwo(FSharpFunc<string, Unit> inner) { this.Inner = inner; }
            public override Unit Invoke(string value)
            {
                return this.Inner.Invoke(value);
            }
        }

        /// <summary>
        /// Two-argument adapter for the backer middle-column format. It behaves the same as
        /// StringActionPartialTwo but ends in StringActionWrapperTwo.
        /// </summary>
        internal sealed class StringFuncPartialTwo : FSharpFunc<string, FSharpFunc<string, Unit>>
        {
            public FSharpFunc<string, FSharpFunc<string, Unit>> Inner;
            internal StringFuncPartialTwo(FSharpFunc<string, FSharpFunc<string, Unit>> inner) { this.Inner = inner; }
            public override FSharpFunc<string, Unit> Invoke(string value)
            {
                var next = this.Inner.Invoke(value);
                return new StringActionWrapperTwo(next);
            }
        }

        internal sealed class StringActionWrapperFour : FSharpFunc<string, Unit>
        {
            public FSharpFunc<string, Unit> Inner;
            internal StringActionWrapperFour(FSharpFunc<string, Unit> inner) { this.Inner = inner; }
            public override Unit Invoke(string value)
            {
                return this.Inner.Invoke(value);
            }
        }

        /// <summary>
        /// Two-argument adapter for the backer right-column format, ending in
        /// StringActionWrapperFour.
        /// </summary>
        internal sealed class StringFuncPartialLast : FSharpFunc<string, FSharpFunc<string, Unit>>
        {
            public FSharpFunc<string, FSharpFunc<string, Unit>> Inner;
            internal StringFuncPartialLast(FSharpFunc<string, FSharpFunc<string, Unit>> inner) { this.Inner = inner; }
            public override FSharpFunc<string, Unit> Invoke(string value)
            {
                var next = this.Inner.Invoke(value);
                return new StringActionWrapperFour(next);
            }
        }

        internal sealed class MainCreditSelector : FSharpFunc<JsonValue, string>
        {
            internal MainCreditSelector() { }
            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        internal sealed class TeamCreditSelector : FSharpFunc<JsonValue, string>
        {
            internal TeamCreditSelector() { }
            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// ActorJsonIdentity, MusicJsonIdentity and RolesJsonIdentity return their input as is, so
        /// jloadArray yields JsonValue elements rather than converted strings.
        /// </summary>
        internal sealed class ActorJsonIdentity : FSharpFunc<JsonValue, JsonValue>
        {
            internal ActorJsonIdentity() { }
            public override JsonValue Invoke(JsonValue x)
            {
                return x;
            }
        }

        internal sealed class MusicJsonIdentity : FSharpFunc<JsonValue, JsonValue>
        {
            internal MusicJsonIdentity() { }
            public override JsonValue Invoke(JsonValue x)
            {
                return x;
            }
        }

        /// <summary>
        /// Reads a song's "title" field as a string.
        /// </summary>
        internal sealed class TitleSelector : FSharpFunc<JsonValue, string>
        {
            internal TitleSelector() { }
            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        internal sealed class RolesJsonIdentity : FSharpFunc<JsonValue, JsonValue>
        {
            internal RolesJsonIdentity() { }
            public override JsonValue Invoke(JsonValue x)
            {
                return x;
            }
        }

        /// <summary>
        /// TesterSelector, BackerSelector, ThanksSelector and PetSelector each convert one array
        /// element to a string for their list.
        /// </summary>
        internal sealed class TesterSelector : FSharpFunc<JsonValue, string>
        {
            internal TesterSelector() { }
            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        internal sealed class BackerSelector : FSharpFunc<JsonValue, string>
        {
            internal BackerSelector() { }
            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        internal sealed class ThanksSelector : FSharpFunc<JsonValue, string>
        {
            internal ThanksSelector() { }
            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        internal sealed class PetSelector : FSharpFunc<JsonValue, string>
        {
            internal PetSelector() { }
            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }


    }
}
