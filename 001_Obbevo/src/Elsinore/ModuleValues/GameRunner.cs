/*
 * Holds fixed lists of script and schedule file names and a table of face expression names, plus
 * one mutable integer. The static constructor fills all three collections once, before the class
 * is first used. Both lists are immutable F# lists, so callers see them in the order set at
 * construction.
 */
using System;
using Microsoft.FSharp.Collections;

namespace Elsinore.ModuleValues
{
    internal static class GameRunner
    {
        internal readonly static FSharpList<string> SceneFiles;
        internal readonly static FSharpList<string> ScheduleFiles;
        internal readonly static string[] FaceExpressions;
        /// <summary>
        /// Not readonly and with no initializer, so it starts at 0 and any code in the assembly can
        /// change it.
        /// </summary>
        internal static int CurrentIndex;

        static GameRunner()
        {
            // Each Cons prepends to the list built inside it, so the list reads in written order:
            // "../common_declarations.elsinore" first and "scenes_enviro.elsinore" last. Two names
            // carry a "../" prefix, so they resolve one directory above the others.
            SceneFiles = Microsoft.FSharp.Collections.FSharpList<String>.Cons("../common_declarations.elsinore", Microsoft.FSharp.Collections.FSharpList<String>.Cons("scenes_declarations.elsinore", Microsoft.FSharp.Collections.FSharpList<String>.Cons("scenes.elsinore", Microsoft.FSharp.Collections.FSharpList<String>.Cons("scenes_smalltalk.elsinore", Microsoft.FSharp.Collections.FSharpList<String>.Cons("scenes_present.elsinore", Microsoft.FSharp.Collections.FSharpList<String>.Cons("scenes_background.elsinore", Microsoft.FSharp.Collections.FSharpList<String>.Cons("scenes_endings.elsinore", Microsoft.FSharp.Collections.FSharpList<String>.Cons("../scenes_enviro.elsinore", Microsoft.FSharp.Collections.FSharpList<String>.Cons("scenes_enviro.elsinore", Microsoft.FSharp.Collections.FSharpList<String>.Empty)))))))));
            ScheduleFiles = Microsoft.FSharp.Collections.FSharpList<String>.Cons("schedule.json", Microsoft.FSharp.Collections.FSharpList<String>.Cons("schedule_background.json", Microsoft.FSharp.Collections.FSharpList<String>.Empty));
            // Readonly fixes only the array reference, so any of its 14 entries can still be
            // overwritten.
            FaceExpressions = new string[14] { "awkward", "disgust", "happy", "sad", "smile", "despair", "angry", "surprise", "smug", "murderface", "unhinged", "dead", "squint", "afraid" };

        }
    }
}
