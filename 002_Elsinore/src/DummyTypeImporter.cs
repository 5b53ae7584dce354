/*
 * Declares an empty method and an abstract F# function type from KeyValuePair<string, FileData> to
 * FileData.
 */
using System.Collections.Generic;
using Obbevo.Scripting;
using Microsoft.FSharp.Core;
using Elsinore.Game;


public static class DummyTypeImporter {
    public static void Unused() { }
    public abstract class C1:FSharpFunc<KeyValuePair<string, FileData>, FileData> {
    }
}
