/*
 * Gives two nested SerializationHelpers classes their constructors and gives
 * ElsinoreDataSerializer its Invoke. Invoke builds one JSON object from the values read off x. The
 * "mode" key holds the text of Mode as a JSON string, and each of twelve further keys holds the
 * JSON that one table produces through its own ToJson.
 */
namespace Serialization
{
    using global::System;
    using global::System.Collections.Generic;
    using Elsinore.Game;
    using Microsoft.FSharp.Core;
    using static Obbevo.IO.Json;

    // The halves of SerializationHelpers' partial closures that the first commit lacks.
    internal static partial class SerializationHelpers
    {
        internal sealed partial class InformationSceneIdSequence
        {
            /// <summary>
            /// Sets the object's whole state from its arguments: the list it reads, the current
            /// item and scene, three enumerators, a scene id, pc and the current value.
            /// </summary>
            public InformationSceneIdSequence(InformationList @this, Information i, InformationScene @is, IEnumerator<Information> @enum, SceneId v, IEnumerator<SceneId> enum0, IEnumerator<InformationScene> enum1, int pc, SceneId current)
            {
                // Each field takes the matching argument unchanged. The enumerators are shared
                // with the caller, not copied, so advancing one elsewhere also moves it here.
                this.@this = @this;
                this.i = i;
                this.@is = @is;
                this.@enum = @enum;
                this.v = v;
                this.enum0 = enum0;
                this.enum1 = enum1;
                // pc and current come from the caller as well, so the caller decides what position
                // the object starts at.
                this.pc = pc;
                this.current = current;
            }
        }

        internal sealed partial class PrimitiveEventPairSelector
        {
            /// <summary>
            /// Stores the DataLookup reference itself, not a copy.
            /// </summary>
            internal PrimitiveEventPairSelector(DataLookup @this)
            {
                this.@this = @this;
            }
        }

        internal sealed partial class ElsinoreDataSerializer
        {
            /// <summary>
            /// Writes the mode and the tables that have a JSON form, each under its own key.
            /// </summary>
            public override JsonValue Invoke(Unit _)
            {
                // The Unit argument is ignored, so each call reads x again and builds a fresh
                // object. A table's ToJson decides that table's whole form, so only mode is
                // converted in this method.
                return JsonValue.NewObject(JObject.ofSeq(new[] {
                    Tuple.Create("mode", JsonValue.NewString(x.Mode.ToString())),
                    Tuple.Create("names", x.Names.ToJson()),
                    Tuple.Create("namemap", x.NameMap.ToJson()),
                    Tuple.Create("schedule", x.Schedule.ToJson()),
                    Tuple.Create("information", x.Information.ToJson()),
                    Tuple.Create("leads", x.Leads.ToJson()),
                    Tuple.Create("bios", x.CharacterBios.ToJson()),
                    Tuple.Create("smalltalk", x.Smalltalk.ToJson()),
                    Tuple.Create("musiccues", x.MusicCues.ToJson()),
                    Tuple.Create("endings", x.Endings.ToJson()),
                    Tuple.Create("closeups", x.Closeups.ToJson()),
                    Tuple.Create("pets", x.Pets.ToJson()),
                    Tuple.Create("textmapping", x.TextMapping.ToJson()) }));
            }
        }
    }
}
