/*
 * Compares, hashes and tests equality of the game's data records, and defines many small
 * FSharpFunc closures that the JSON load and save code passes around. Parsing closures turn a
 * JsonValue into an id or a record: ids come from Json.asString, are interned and then wrapped,
 * and records come from a type's static Parse with the captured mm dictionary and ParseResult. The
 * ToJson closures run the other way. Orderings are split into chains of methods; each link
 * compares a few fields, returns the first nonzero result and otherwise calls the next link. Each
 * hash folds its fields with the same shift-and-add step. Two state-machine sequences yield scene
 * ids from an information list and the texts of a lead, keeping their resume point in a pc field
 * between calls.
 */
namespace Serialization
{
    using Obbevo;
    using Obbevo.IO;
    using Obbevo.Scripting;
    using Elsinore.Game;
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Core.CompilerServices;
    using static Obbevo.IO.Json;
    using AtomicLiteral = Obbevo.Scripting.Ast.AtomicLiteral;
    using Expression = Obbevo.Scripting.Ast.Expression;
    using Scene = Obbevo.Scripting.Ast.Scene;

    internal static partial class SerializationHelpers
    {
        /// <summary>
        /// True when the event's Id equals id under F# structural equality.
        /// </summary>
        internal static bool EventIdMatches(HEventId id, ElsinoreEvent obj)
        {
            // EventIdFilter.Invoke runs the same test, wrapped as an FSharpFunc so it can go
            // wherever an FSharpFunc<ElsinoreEvent, bool> is expected. Because the comparer is
            // structural, two distinct id objects built from equal parts match.
            return obj.Id.Equals(id, LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Tail of an Actor ordering. A positive n from an earlier step is returned unchanged, and
        /// any other n is ignored. After that it orders by IsMajor, then bgb, then bgc, then bgd,
        /// and returns the first nonzero result. The Unit argument carries no data and callers pass
        /// null for it.
        /// </summary>
        internal static int CompareActors(Actor @this, Actor obj, int n, Unit unitVar)
        {
            if (n > 0)
            {
                return n;
            }
            var a = default(int);
            var b = LanguagePrimitives.GenericComparer;
            var c = @this.IsMajor;
            var d = obj.IsMajor;
            int @int;
            // Booleans are mapped to 0 and 1, so false sorts before true. IsMajor false against
            // true gives -1, true against false gives 1, and equal values give 0 and pass on to
            // the next key.
            if ((c ? 1 : 0) < (d ? 1 : 0))
            {
                @int = -1;
            }
            else
            {
                @int = (c ? 1 : 0) > (d ? 1 : 0) ? 1 : 0;
            }
            a = @int;
            if (a < 0)
            {
                return a;
            }
            if (a > 0)
            {
                return a;
            }
            // bgb goes through F# generic comparison with the default comparer, so its structure
            // decides the order. Only the sign of the result is tested below.
            var d2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.bgb, obj.bgb);
            if (d2 < 0)
            {
                return d2;
            }
            if (d2 > 0)
            {
                return d2;
            }
            b = LanguagePrimitives.GenericComparer;
            c = @this.bgc;
            d = obj.bgc;
            int int2;
            // bgc follows the same 0/1 rule as IsMajor and is reached only when IsMajor and bgb
            // are both equal.
            if ((c ? 1 : 0) < (d ? 1 : 0))
            {
                int2 = -1;
            }
            else
            {
                int2 = (c ? 1 : 0) > (d ? 1 : 0) ? 1 : 0;
            }
            var d3 = int2;
            if (d3 < 0)
            {
                return d3;
            }
            if (d3 > 0)
            {
                return d3;
            }
            b = LanguagePrimitives.GenericComparer;
            // CompareOrdinal compares UTF-16 code units without culture rules, and a null string
            // sorts before any non-null one. The result can be any negative or positive int, not
            // only -1 or 1, so callers must test only its sign.
            return string.CompareOrdinal(@this.bgd, obj.bgd);
        }

        /// <summary>
        /// Uses the same four keys in the same order as CompareActors, and a positive n passes
        /// through in the same way. The supplied comparer is used only for bgb; the two boolean
        /// steps and the ordinal string step ignore it. The two methods therefore agree whenever
        /// comp orders bgb as GenericComparer does.
        /// </summary>
        internal static int CompareActorsWithComparer(IComparer comp, Actor @this, Actor objTemp, int n, Unit unitVar)
        {
            if (n > 0)
            {
                return n;
            }
            var a = default(int);
            var b = @this.IsMajor;
            var c = objTemp.IsMajor;
            int @int;
            if ((b ? 1 : 0) < (c ? 1 : 0))
            {
                @int = -1;
            }
            else
            {
                @int = (b ? 1 : 0) > (c ? 1 : 0) ? 1 : 0;
            }
            a = @int;
            if (a < 0)
            {
                return a;
            }
            if (a > 0)
            {
                return a;
            }
            // This is the only step that consults comp.
            var d = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.bgb, objTemp.bgb);
            if (d < 0)
            {
                return d;
            }
            if (d > 0)
            {
                return d;
            }
            b = @this.bgc;
            c = objTemp.bgc;
            int int2;
            if ((b ? 1 : 0) < (c ? 1 : 0))
            {
                int2 = -1;
            }
            else
            {
                int2 = (b ? 1 : 0) > (c ? 1 : 0) ? 1 : 0;
            }
            var d2 = int2;
            if (d2 < 0)
            {
                return d2;
            }
            if (d2 > 0)
            {
                return d2;
            }

            // The last key is bgd, as in CompareActors. Two actors that tie here compare as equal.
            return string.CompareOrdinal(@this.bgd, objTemp.bgd);
        }

        /// <summary>
        /// Combines the field hashes in a fixed order, VoiceEventIds first and Meta last. Each step is num = C
        /// + (h + (num &lt;&lt; 6) + (num &gt;&gt; 2)), where C is the constant shown. Starting
        /// from 0, the first step gives C + h(VoiceEventIds). Overflow wraps silently, and changing the field
        /// order changes every hash.
        /// </summary>
        internal static int HashNameList(IEqualityComparer comp, NameList @this, Unit unitVar)
        {
            // The fold starts at 0 and takes eleven fields. Every step adds the constant C, the
            // field's hash and a mixing term built from the running value. The mixing term uses an
            // arithmetic right shift, so a negative running value stays negative in the shifted
            // part.
            var num = 0;
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.VoiceEventIds) + ((num << 6) + (num >> 2)));
            // Mixing term example: if num is 4 after the first step, (4 << 6) + (4 >> 2) = 256 + 1
            // = 257, and the SoundEventIds hash and C are added to that. With num = -8 the term is
            // -512 + -2 = -514.
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.SoundEventIds) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.MusicStateIds) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.SceneIds) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.EnvironmentIds) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.DoorIds) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.Locations) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.CharacterIds) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.Actors) + ((num << 6) + (num >> 2)));
            var num2 = -1640531527;
            var bgi = @this.Avatar;
            // Avatar is hashed through its own GetHashCode(comp) rather than the generic
            // intrinsic, but it enters the chain with the same mixing step.
            num = num2 + (bgi.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            // Meta is the eleventh and last field. Its mixed value is returned directly without
            // being stored.
            return (-1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.Meta) + ((num << 6) + (num >> 2))));
        }

        /// <summary>
        /// Compares only bgk to VoiceEventIds. Meta, bgi and bgj are not compared here, so records that differ
        /// only in those fields are equal under this method.
        /// </summary>
        internal static bool NameListEqualsWithComparer(NameList @this, NameList that, IEqualityComparer comp, Unit unitVar)
        {

            // The eight collections are tested with comp in nested ifs, from CharacterIds down to
            // VoiceEventIds. The first mismatch returns false without looking at the remaining
            // fields, so a true result needs all eight to match.
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.CharacterIds, that.CharacterIds))
            {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.Locations, that.Locations))
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.DoorIds, that.DoorIds))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.EnvironmentIds, that.EnvironmentIds))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.SceneIds, that.SceneIds))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.MusicStateIds, that.MusicStateIds))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.SoundEventIds, that.SoundEventIds))
                                    {
                                        // VoiceEventIds decides the result once the seven earlier
                                        // collections are equal.
                                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.VoiceEventIds, that.VoiceEventIds);
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Compares bgi by its bcv string alone, then bgj to VoiceEventIds in order, and stops at the first
        /// difference. Meta is not compared.
        /// </summary>
        internal static bool NameListEquals(NameList @this, NameList obj, Unit unitVar)
        {

            // Avatar is read from both records only to take its Name. The ordinal string.Equals
            // below treats two null names as equal.
            var a = @this.Avatar;
            var builtIn = a;
            var a2 = obj.Avatar;
            var builtIn2 = a2;

            if (string.Equals(builtIn.Name, builtIn2.Name))
            {
                // GenericEqualityERIntrinsic is F# equality with equivalence-relation semantics,
                // under which NaN equals NaN. This differs from the comparer-based check in
                // NameListEqualsWithComparer, and it matters for any floating-point data inside
                // these collections.
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.Actors, obj.Actors))
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.CharacterIds, obj.CharacterIds))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.Locations, obj.Locations))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.DoorIds, obj.DoorIds))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.EnvironmentIds, obj.EnvironmentIds))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.SceneIds, obj.SceneIds))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.MusicStateIds, obj.MusicStateIds))
                                        {
                                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.SoundEventIds, obj.SoundEventIds))
                                            {
                                                // This is reached only when the avatar names and the
                                                // eight collections before VoiceEventIds all match.
                                                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.VoiceEventIds, obj.VoiceEventIds);
                                            }
                                            return false;
                                        }
                                        return false;
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Folds eight fields in the reverse of the order InformationEquals checks them:
        /// TruthCondition first and Id last, with the same mixing step as HashNameList.
        /// TruthCondition and Id use their own GetHashCode(comp). The three strings use
        /// string.GetHashCode, which ignores comp. The collections and DefaultScene use generic
        /// hashing with comp.
        /// </summary>
        internal static int HashInformation(IEqualityComparer comp, Information @this, Unit unitVar)
        {
            var num = 0;
            num = -1640531527 + (@this.TruthCondition.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.Categories) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.CharacterScenes) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.DefaultScene) + ((num << 6) + (num >> 2)));
            var num2 = -1640531527;
            var longDescription = @this.LongDescription;
            // A null LongDescription contributes 0. The same rule covers ShortDescription and Name
            // below.
            num = num2 + (((longDescription != null) ? (longDescription.GetHashCode()) : 0) + ((num << 6) + (num >> 2)));
            var num3 = -1640531527;
            var bgw = @this.ShortDescription;
            num = num3 + (((bgw != null) ? (bgw.GetHashCode()) : 0) + ((num << 6) + (num >> 2)));
            var num4 = -1640531527;
            var bgv = @this.Name;
            num = num4 + (((bgv != null) ? (bgv.GetHashCode()) : 0) + ((num << 6) + (num >> 2)));
            var num5 = -1640531527;
            var bgu = @this.Id;
            // Id is mixed last, and its result is returned as the hash.
            return (num5 + (bgu.GetHashCode(comp) + ((num << 6) + (num >> 2))));
        }

        /// <summary>
        /// Tests the same eight fields that HashInformation folds, so records equal here also hash
        /// alike for the same comparer. Id comes first and TruthCondition last. The nested ifs stop
        /// at the first mismatch.
        /// </summary>
        internal static bool InformationEquals(Information @this, Information that, IEqualityComparer comp, Unit unitVar)
        {
            var a = @this.Id;
            var val = that.Id;
            if (a.Equals(val, comp))
            {
                // Static string.Equals is ordinal and null-safe: two null names are equal, and
                // null against a non-null string is not.
                if (string.Equals(@this.Name, that.Name))
                {
                    if (string.Equals(@this.ShortDescription, that.ShortDescription))
                    {
                        if (string.Equals(@this.LongDescription, that.LongDescription))
                        {
                            // DefaultScene, CharacterScenes and Categories are compared
                            // structurally through comp, so collections must hold equal elements
                            // in the same order.
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.DefaultScene, that.DefaultScene))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.CharacterScenes, that.CharacterScenes))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.Categories, that.Categories))
                                    {
                                        return (@this.TruthCondition.Equals(that.TruthCondition, comp));
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Orders by bhg, then StartStates, then EndState, then Layer. bhf is never compared, so animations that
        /// differ only in bhf compare equal.
        /// </summary>
        internal static int CompareAnimations(Animation @this, Animation obj, Unit unitVar)
        {
            // The generic comparer is reassigned before several steps but read only where it is
            // passed on. The numeric steps compare values directly.
            var num = default(int);
            var comparer = LanguagePrimitives.GenericComparer;
            var num2 = @this.bhg;
            var num3 = obj.bhg;
            int @int;
            // bhg is compared with < and >, so it is numeric. For example, 3 against 7 gives -1
            // and stops the comparison at once.
            if (num2 < num3)
            {
                @int = -1;
            }
            else
            {
                @int = (num2 > num3) ? 1 : 0;
            }
            num = @int;
            if (num < 0)
            {
                return num;
            }
            if (num > 0)
            {
                return num;
            }
            // StartStates goes through F# generic comparison. Its sign is the result whenever bhg
            // ties.
            num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.StartStates, obj.StartStates);
            if (num2 < 0)
            {
                return num2;
            }
            if (num2 > 0)
            {
                return num2;
            }
            comparer = LanguagePrimitives.GenericComparer;
            var bhi = @this.EndState;
            var arg0 = bhi;
            var bhi2 = obj.EndState;
            var arg1 = bhi2;
            // EndState is ordered by its own CompareTo with the generic comparer.
            num3 = arg0.CompareTo(arg1, comparer);
            if (num3 < 0)
            {
                return num3;
            }
            if (num3 > 0)
            {
                return num3;
            }
            comparer = LanguagePrimitives.GenericComparer;
            var bhj = @this.Layer;
            var num4 = obj.Layer;
            // Layer is the last key, so -1, 0 or 1 from it is the final result.
            if (bhj < num4)
            {
                return -1;
            }
            var num5 = (bhj > num4) ? 1 : 0;
            return num5;
        }

        /// <summary>
        /// Uses the same key order as CompareAnimations: bhg, StartStates, EndState, Layer. comp is
        /// handed to StartStates and EndState, while bhg and Layer are compared numerically without
        /// it.
        /// </summary>
        internal static int CompareAnimationsWithComparer(IComparer comp, Animation @this, Animation objTemp, Unit unitVar)
        {
            var arg = default(int);
            var bhg = @this.bhg;
            var num = objTemp.bhg;
            int @int;
            if (bhg < num)
            {
                @int = -1;
            }
            else
            {
                @int = (bhg > num) ? 1 : 0;
            }
            arg = @int;
            if (arg < 0)
            {
                return arg;
            }
            if (arg > 0)
            {
                return arg;
            }
            bhg = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.StartStates, objTemp.StartStates);
            if (bhg < 0)
            {
                return bhg;
            }
            if (bhg > 0)
            {
                return bhg;
            }
            var bhi = @this.EndState;
            var arg2 = bhi;
            var bhi2 = objTemp.EndState;
            var arg3 = bhi2;
            // EndState receives comp here instead of the generic comparer, so a custom comparer
            // also decides nested orderings.
            num = arg2.CompareTo(arg3, comp);
            if (num < 0)
            {
                return num;
            }
            if (num > 0)
            {
                return num;
            }
            var bhj = @this.Layer;
            var num2 = objTemp.Layer;
            if (bhj < num2)
            {
                return -1;
            }
            var num3 = (bhj > num2) ? 1 : 0;
            return num3;
        }

        /// <summary>
        /// obj is typed object. Anything that is not a SmalltalkItem, including null, returns
        /// false. Otherwise Character, Scene, Condition, Priority and Falloff use their own Equals
        /// with comp, and Event comes last through generic equality. The first mismatch ends the
        /// check.
        /// </summary>
        internal static bool SmalltalkItemEquals(SmalltalkItem @this, object obj, IEqualityComparer comp, Unit unitVar)
        {
            var s = obj as SmalltalkItem;
            if (s != null)
            {
                if (@this.Character.Equals(s.Character, comp))
                {
                    if (@this.Scene.Equals(s.Scene, comp))
                    {
                        if (@this.Condition.Equals(s.Condition, comp))
                        {
                            if (@this.Priority.Equals(s.Priority, comp))
                            {
                                if (@this.Falloff.Equals(s.Falloff, comp))
                                {
                                    // Event is compared only when the five earlier fields all
                                    // match.
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.Event, s.Event);
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Runs TextMappingParser over each element of arr and keeps only the Some results, in
        /// input order. An element that has no field named keyname is dropped silently rather than
        /// reported. For example, with three objects of which one lacks that field, two mappings
        /// come back.
        /// </summary>
        internal static TextMapping<T>[] ParseTextMappings<T>(Dictionary<object, JsonValue> mm, JsonValue[] arr, string keyname, FSharpFunc<string, T> parsefn)
        {
            return ArrayModule.Choose<JsonValue, TextMapping<T>>(new TextMappingParser<T>(mm, keyname, parsefn), arr);
        }

        /// <summary>
        /// Writes the mapping through its own ToJson, with ValueToString turning the key into text.
        /// Reading it back works only if the parsefn given to ParseTextMappings accepts that
        /// ToString text.
        /// </summary>
        internal static JsonValue TextMappingToJson<T>(string keyname, TextMapping<T> m)
        {
            return m.ToJson(keyname, new ValueToString<T>());
        }

        /// <summary>
        /// Builds a new array of the same length and serialises each mapping at the same index, so
        /// the order is kept. An empty input gives an empty output.
        /// </summary>
        internal static JsonValue[] TextMappingsToJson<T>(string keyname, TextMapping<T>[] arr)
        {
            // A null input fails here with a parameter name of "array", not arr.
            if (arr == null)
            {
                throw new ArgumentNullException("array");
            }
            var dst = new JsonValue[arr.Length];
            var i = 0;
            var num = dst.Length;
            while (i < num)
            {
                dst[i] = TextMappingToJson(keyname, arr[i]);
                i++;
            }
            return dst;
        }

        /// <summary>
        /// Each call returns a fresh selector. The selector reads a mapping's Text option and never
        /// looks at its key.
        /// </summary>
        internal static FSharpFunc<TextMapping<T>, FSharpOption<string>> TextMappingTextSelector<T>()
        {
            return new TextMappingTextSelectorAlt<T>();
        }

        /// <summary>
        /// Compares bjb, Pan, bjd and bje in that order. It is the tail of CompareEndingsDefault.
        /// </summary>
        internal static int CompareEndings(Ending @this, Ending obj, Unit unitVar)
        {
            // The comparer variable is reassigned between steps, but only the EndingScene step
            // uses it.
            var num = default(int);
            var comparer = LanguagePrimitives.GenericComparer;
            var bjb = @this.EndingScene;
            var item = bjb;
            var bjb2 = obj.EndingScene;
            var other = bjb2;
            num = item.CompareTo(other, comparer);
            if (num < 0)
            {
                return num;
            }
            if (num > 0)
            {
                return num;
            }
            comparer = LanguagePrimitives.GenericComparer;
            // Pan is compared by its numeric value with < and >, so enum members sort by their
            // underlying numbers, not by their names.
            var pan = @this.Pan;
            var num2 = obj.Pan;
            int @int;
            if (pan < num2)
            {
                @int = -1;
            }
            else
            {
                @int = (pan > num2) ? 1 : 0;
            }
            num = @int;
            if (num < 0)
            {
                return num;
            }
            if (num > 0)
            {
                return num;
            }
            comparer = LanguagePrimitives.GenericComparer;
            // Icon is compared by ordinal string order, with null first.
            var num3 = string.CompareOrdinal(@this.Icon, obj.Icon);
            if (num3 < 0)
            {
                return num3;
            }
            if (num3 > 0)
            {
                return num3;
            }
            comparer = LanguagePrimitives.GenericComparer;
            var bje = @this.IsVisibleInBook;
            var flag = obj.IsVisibleInBook;
            // IsVisibleInBook is the last key, and false sorts before true.
            if ((bje ? 1 : 0) < (flag ? 1 : 0))
            {
                return -1;
            }
            var num4 = (bje ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
            return num4;
        }

        /// <summary>
        /// Orders by Still, SacrificeWhat, SacrificeFor and Description with ordinal comparison,
        /// then hands the tie over to CompareEndings. The full order therefore has eight keys. A
        /// positive n from an earlier step is returned at once.
        /// </summary>
        internal static int CompareEndingsDefault(Ending @this, Ending obj, int n, Unit unitVar)
        {
            if (n > 0)
            {
                return n;
            }
            var num = default(int);
            var comparer = LanguagePrimitives.GenericComparer;
            num = string.CompareOrdinal(@this.Still, obj.Still);
            if (num < 0)
            {
                return num;
            }
            if (num > 0)
            {
                return num;
            }
            comparer = LanguagePrimitives.GenericComparer;
            var num2 = string.CompareOrdinal(@this.SacrificeWhat, obj.SacrificeWhat);
            if (num2 < 0)
            {
                return num2;
            }
            if (num2 > 0)
            {
                return num2;
            }
            comparer = LanguagePrimitives.GenericComparer;
            var num3 = string.CompareOrdinal(@this.SacrificeFor, obj.SacrificeFor);
            if (num3 < 0)
            {
                return num3;
            }
            if (num3 > 0)
            {
                return num3;
            }
            comparer = LanguagePrimitives.GenericComparer;
            var num4 = string.CompareOrdinal(@this.Description, obj.Description);
            if (num4 < 0)
            {
                return num4;
            }
            if (num4 > 0)
            {
                return num4;
            }
            // null fills the Unit argument, because F# represents the unit value as null.
            return CompareEndings(@this, obj, null);
        }

        /// <summary>
        /// Compares the same four keys as CompareEndings. comp reaches only EndingScene's
        /// CompareTo; Pan, Icon and IsVisibleInBook are compared without it.
        /// </summary>
        internal static int CompareEndingsWithComparer(IComparer comp, Ending @this, Ending objTemp, Unit unitVar)
        {
            var num = default(int);
            var bjb = @this.EndingScene;
            var arg00 = bjb;
            var bjb2 = objTemp.EndingScene;
            var other = bjb2;
            num = arg00.CompareTo(other, comp);
            if (num < 0)
            {
                return num;
            }
            if (num > 0)
            {
                return num;
            }
            var pan = @this.Pan;
            var direction = objTemp.Pan;
            int @int;
            if (pan < direction)
            {
                @int = -1;
            }
            else
            {
                @int = (pan > direction) ? 1 : 0;
            }
            num = @int;
            if (num < 0)
            {
                return num;
            }
            if (num > 0)
            {
                return num;
            }
            var num2 = string.CompareOrdinal(@this.Icon, objTemp.Icon);
            if (num2 < 0)
            {
                return num2;
            }
            if (num2 > 0)
            {
                return num2;
            }
            var bje = @this.IsVisibleInBook;
            var flag = objTemp.IsVisibleInBook;
            if ((bje ? 1 : 0) < (flag ? 1 : 0))
            {
                return -1;
            }
            var num3 = (bje ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
            return num3;
        }

        /// <summary>
        /// Comparer counterpart of CompareEndingsDefault, with the same eight-key order. The two
        /// should change together so that the generic and custom orderings of endings keep
        /// agreeing.
        /// </summary>
        internal static int CompareEndingsWithComparerDefault(IComparer comp, Ending @this, Ending objTemp, int n, Unit unitVar)
        {
            if (n > 0)
            {
                return n;
            }
            var num = string.CompareOrdinal(@this.Still, objTemp.Still);
            if (num < 0)
            {
                return num;
            }
            if (num > 0)
            {
                return num;
            }
            var num2 = string.CompareOrdinal(@this.SacrificeWhat, objTemp.SacrificeWhat);
            if (num2 < 0)
            {
                return num2;
            }
            if (num2 > 0)
            {
                return num2;
            }
            var num3 = string.CompareOrdinal(@this.SacrificeFor, objTemp.SacrificeFor);
            if (num3 < 0)
            {
                return num3;
            }
            if (num3 > 0)
            {
                return num3;
            }
            var num4 = string.CompareOrdinal(@this.Description, objTemp.Description);
            if (num4 < 0)
            {
                return num4;
            }
            if (num4 > 0)
            {
                return num4;
            }

            // comp is passed on so that EndingScene in the second half is also compared with it.
            return CompareEndingsWithComparer(comp, @this, objTemp, null);
        }

        /// <summary>
        /// Hashes from bje back to biv. A null string counts as 0, and Pan is cast to int. For
        /// example, with bje true the first step is C + 1.
        /// </summary>
        internal static int HashEnding(IEqualityComparer comp, Ending @this, Unit unitVar)
        {
            // Folds ten fields, from IsVisibleInBook through Id, each with the shared mixing step.
            var num = 0;
            num = -1640531527 + ((@this.IsVisibleInBook ? 1 : 0) + ((num << 6) + (num >> 2)));
            var num2 = -1640531527;
            var bjd = @this.Icon;
            num = num2 + (((bjd != null) ? (bjd.GetHashCode()) : 0) + ((num << 6) + (num >> 2)));
            // Pan adds its underlying value directly. For example, an enum member whose value is 2
            // adds 2 before the mixing term.
            num = -1640531527 + ((int) @this.Pan + ((num << 6) + (num >> 2)));
            var num3 = -1640531527;
            var bjb = @this.EndingScene;
            num = num3 + (bjb.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            var num4 = -1640531527;
            var bja = @this.Description;
            num = num4 + (((bja != null) ? (bja.GetHashCode()) : 0) + ((num << 6) + (num >> 2)));
            var num5 = -1640531527;
            var biz = @this.SacrificeFor;
            num = num5 + (((biz != null) ? (biz.GetHashCode()) : 0) + ((num << 6) + (num >> 2)));
            var num6 = -1640531527;
            var biy = @this.SacrificeWhat;
            num = num6 + (((biy != null) ? (biy.GetHashCode()) : 0) + ((num << 6) + (num >> 2)));
            var num7 = -1640531527;
            var bix = @this.Still;
            num = num7 + (((bix != null) ? (bix.GetHashCode()) : 0) + ((num << 6) + (num >> 2)));
            var num8 = -1640531527;
            var biw = @this.UnlockEvent;
            // UnlockEvent and Id use their own GetHashCode(comp), so a custom comparer affects
            // these two fields and EndingScene.
            num = num8 + (biw.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            var num9 = -1640531527;
            var biv = @this.Id;
            return (num9 + (biv.GetHashCode(comp) + ((num << 6) + (num >> 2))));
        }

        /// <summary>
        /// Checks every field. bjb uses the comparer's Equals, Pan uses ==, and strings use ordinal
        /// equality.
        /// </summary>
        internal static bool EndingEquals(Ending @this, Ending that, IEqualityComparer comp, Unit unitVar)
        {
            // Nested ifs stop at the first differing field. UnlockEvent is checked first and
            // IsVisibleInBook last.
            var eventId = @this.UnlockEvent;
            var val = that.UnlockEvent;
            if (eventId.Equals(val, comp))
            {
                if (string.Equals(@this.Still, that.Still))
                {
                    if (string.Equals(@this.SacrificeWhat, that.SacrificeWhat))
                    {
                        if (string.Equals(@this.SacrificeFor, that.SacrificeFor))
                        {
                            if (string.Equals(@this.Description, that.Description))
                            {
                                var scene = @this.EndingScene;

                                var val2 = that.EndingScene;
                                if (scene.Equals(val2, comp))
                                {
                                    if (@this.Pan == that.Pan)
                                    {
                                        if (string.Equals(@this.Icon, that.Icon))
                                        {
                                            return @this.IsVisibleInBook == that.IsVisibleInBook;
                                        }
                                        return false;
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Id, UnlockEvent and EndingScene are compared by their Name strings, ordinally, instead
        /// of by their Equals. Two ids with the same Name are therefore equal here. The other seven
        /// fields are checked as in EndingEquals.
        /// </summary>
        internal static bool EndingEqualsDefault(Ending @this, Ending obj, Unit unitVar)
        {
            var a = @this.Id;
            var builtIn = a;
            var a2 = obj.Id;
            var builtIn2 = a2;
            // Two null Names compare equal under static string.Equals.
            if (string.Equals(builtIn.Name, builtIn2.Name))
            {
                var a3 = @this.UnlockEvent;
                var builtIn3 = a3;
                var a4 = obj.UnlockEvent;
                var builtIn4 = a4;
                if (string.Equals(builtIn3.Name, builtIn4.Name))
                {
                    if (string.Equals(@this.Still, obj.Still))
                    {
                        if (string.Equals(@this.SacrificeWhat, obj.SacrificeWhat))
                        {
                            if (string.Equals(@this.SacrificeFor, obj.SacrificeFor))
                            {
                                if (string.Equals(@this.Description, obj.Description))
                                {
                                    var a5 = @this.EndingScene;
                                    var builtIn5 = a5;
                                    var a6 = obj.EndingScene;
                                    var builtIn6 = a6;
                                    if (string.Equals(builtIn5.Name, builtIn6.Name))
                                    {
                                        if (@this.Pan == obj.Pan)
                                        {
                                            if (string.Equals(@this.Icon, obj.Icon))
                                            {
                                                return @this.IsVisibleInBook == obj.IsVisibleInBook;
                                            }
                                            return false;
                                        }
                                        return false;
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// A positive n from an earlier step passes through. Otherwise it orders by Name ordinally,
        /// then ObserveScene, Locations and TextureIndex. ComparePetDataWithComparer puts Type in
        /// front of these four keys.
        /// </summary>
        internal static int ComparePetData(PetData @this, PetData obj, int n, Unit unitVar)
        {
            if (n > 0)
            {
                return n;
            }
            var num = default(int);
            var comparer = LanguagePrimitives.GenericComparer;
            num = string.CompareOrdinal(@this.Name, obj.Name);
            if (num < 0)
            {
                return num;
            }
            if (num > 0)
            {
                return num;
            }
            comparer = LanguagePrimitives.GenericComparer;
            var bjr = @this.ObserveScene;
            var item = bjr;
            var bjr2 = obj.ObserveScene;
            var other = bjr2;
            // ObserveScene is ordered by its own CompareTo with the generic comparer. It is
            // reached only when the names are equal.
            var num2 = item.CompareTo(other, comparer);
            if (num2 < 0)
            {
                return num2;
            }
            if (num2 > 0)
            {
                return num2;
            }
            // Locations uses F# generic comparison, and only the sign of the result is acted on.
            var num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.Locations, obj.Locations);
            if (num3 < 0)
            {
                return num3;
            }
            if (num3 > 0)
            {
                return num3;
            }
            comparer = LanguagePrimitives.GenericComparer;
            var bjt = @this.TextureIndex;
            var num4 = obj.TextureIndex;
            // TextureIndex is numeric and is the final key, so equal indexes here mean the records
            // tie.
            if (bjt < num4)
            {
                return -1;
            }
            var num5 = (bjt > num4) ? 1 : 0;
            return num5;
        }

        /// <summary>
        /// Orders by Type, then Name, ObserveScene, Locations and TextureIndex. comp is used only
        /// for ObserveScene and Locations.
        /// </summary>
        internal static int ComparePetDataWithComparer(IComparer comp, PetData @this, PetData objTemp, Unit unitVar)
        {
            var num = default(int);
            var bjp = @this.Type;
            var bjp2 = objTemp.Type;
            int @int;
            // Type is cast to int, so PetType members order by their underlying values. For
            // example, 0 against 2 gives -1.
            if ((int) bjp < (int) bjp2)
            {
                @int = -1;
            }
            else
            {
                @int = ((int) bjp > (int) bjp2) ? 1 : 0;
            }
            num = @int;
            if (num < 0)
            {
                return num;
            }
            if (num > 0)
            {
                return num;
            }
            var num2 = string.CompareOrdinal(@this.Name, objTemp.Name);
            if (num2 < 0)
            {
                return num2;
            }
            if (num2 > 0)
            {
                return num2;
            }
            var comparer = comp;
            var bjr = @this.ObserveScene;
            var arg00 = bjr;
            var bjr2 = objTemp.ObserveScene;
            var other = bjr2;
            num = arg00.CompareTo(other, comparer);
            if (num < 0)
            {
                return num;
            }
            if (num > 0)
            {
                return num;
            }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.Locations, objTemp.Locations);
            if (num < 0)
            {
                return num;
            }
            if (num > 0)
            {
                return num;
            }
            var bjt = @this.TextureIndex;
            var num3 = objTemp.TextureIndex;
            if (bjt < num3)
            {
                return -1;
            }
            var num4 = (bjt > num3) ? 1 : 0;
            return num4;
        }

        /// <summary>
        /// jload gets JsonIdentityAlt, so the value stored under key comes back as a JsonValue with
        /// no conversion. Any missing-key behaviour comes from jload.
        /// </summary>
        internal static ParseResult ParseResultWithKey(ParseResult jpr, Dictionary<object, JsonValue> mm, string key)
        {
            // Replaces the root with the value stored under key and keeps the original metadata
            // dictionary, so the positions reported for errors still point into the source
            // document.
            return new ParseResult(JsonLoad.jload<JsonValue>(mm, jpr.cgq, key, new JsonIdentityAlt()), jpr.metadata);
        }

        /// <summary>
        /// Each call builds a new closure that keeps a reference to dict and calls x.lookup on
        /// every key. Entries added to the same dictionary later are therefore seen by the closure.
        /// </summary>
        internal static FSharpFunc<GroundAtom, FSharpOption<string>> AtomTextLookup(TextMappingData x, IDictionary<GroundAtom, FSharpOption<string>> dict)
        {
            return new AtomTextLookupFunc(x, dict);
        }

        /// <summary>
        /// Same pattern as AtomTextLookup for ground terms: the closure keeps x and dict and defers
        /// to x.lookup on each call.
        /// </summary>
        internal static FSharpFunc<GroundTerm, FSharpOption<string>> TermTextLookup(TextMappingData x, IDictionary<GroundTerm, FSharpOption<string>> dict)
        {
            return new TermTextLookupFunc(x, dict);
        }

        /// <summary>
        /// Plain-string version of the same lookup closure, keyed by the string itself.
        /// </summary>
        internal static FSharpFunc<string, FSharpOption<string>> StringTextLookup(TextMappingData x, IDictionary<string, FSharpOption<string>> dict)
        {
            return new StringTextLookupFunc(x, dict);
        }

        /// <summary>
        /// Last link of the debug config chain: bma, ShowAllTimelineEvents, bmc as an ordinal string, then bmd.
        /// </summary>
        internal static int CompareDebugConfigFlags(DebugConfig @this, DebugConfig obj, Unit unitVar)
        {
            var num = default(int);
            var comparer = LanguagePrimitives.GenericComparer;
            var bma = @this.bma;
            var flag = obj.bma;
            int @int;
            // bma sorts false before true. It is the first of the four keys in this last link.
            if ((bma ? 1 : 0) < (flag ? 1 : 0))
            {
                @int = -1;
            }
            else
            {
                @int = (bma ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
            }
            num = @int;
            if (num < 0)
            {
                return num;
            }
            if (num > 0)
            {
                return num;
            }
            comparer = LanguagePrimitives.GenericComparer;
            bma = @this.ShowAllTimelineEvents;
            flag = obj.ShowAllTimelineEvents;
            int int2;
            if ((bma ? 1 : 0) < (flag ? 1 : 0))
            {
                int2 = -1;
            }
            else
            {
                int2 = (bma ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
            }
            var num2 = int2;
            if (num2 < 0)
            {
                return num2;
            }
            if (num2 > 0)
            {
                return num2;
            }
            comparer = LanguagePrimitives.GenericComparer;
            // OverrideSaveFolder is the only string key in the DebugConfig ordering. It is
            // compared ordinally, with null first.
            var num3 = string.CompareOrdinal(@this.OverrideSaveFolder, obj.OverrideSaveFolder);
            if (num3 < 0)
            {
                return num3;
            }
            if (num3 > 0)
            {
                return num3;
            }
            comparer = LanguagePrimitives.GenericComparer;
            bma = @this.bmd;
            flag = obj.bmd;
            // bmd is the final key of the whole chain. Two configurations equal in all fourteen
            // keys reach 0 here.
            if ((bma ? 1 : 0) < (flag ? 1 : 0))
            {
                return -1;
            }
            var num4 = (bma ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
            return num4;
        }

        /// <summary>
        /// Third link of the chain that uses the default comparer. It compares
        /// DisableTutorialPrompts, AutoAutoText and DoShowExtraExplorationUiInformation, each with
        /// false first, then calls CompareDebugConfigFlags.
        /// </summary>
        internal static int CompareDebugConfigToggles(DebugConfig @this, DebugConfig obj, Unit unitVar)
        {
            var num = default(int);
            var comparer = LanguagePrimitives.GenericComparer;
            var blx = @this.DisableTutorialPrompts;
            var flag = obj.DisableTutorialPrompts;
            int @int;
            if ((blx ? 1 : 0) < (flag ? 1 : 0))
            {
                @int = -1;
            }
            else
            {
                @int = (blx ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
            }
            num = @int;
            if (num < 0)
            {
                return num;
            }
            if (num > 0)
            {
                return num;
            }
            comparer = LanguagePrimitives.GenericComparer;
            blx = @this.AutoAutoText;
            flag = obj.AutoAutoText;
            int int2;
            if ((blx ? 1 : 0) < (flag ? 1 : 0))
            {
                int2 = -1;
            }
            else
            {
                int2 = (blx ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
            }
            var num2 = int2;
            if (num2 < 0)
            {
                return num2;
            }
            if (num2 > 0)
            {
                return num2;
            }
            comparer = LanguagePrimitives.GenericComparer;
            blx = @this.DoShowExtraExplorationUiInformation;
            flag = obj.DoShowExtraExplorationUiInformation;
            int int3;
            if ((blx ? 1 : 0) < (flag ? 1 : 0))
            {
                int3 = -1;
            }
            else
            {
                int3 = (blx ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
            }
            var num3 = int3;
            if (num3 < 0)
            {
                return num3;
            }
            if (num3 > 0)
            {
                return num3;
            }
            return CompareDebugConfigFlags(@this, obj, null);
        }

        /// <summary>
        /// Second link. It compares OverrideUiEnabled, DoAutosave and DoRuntimeAnalysisChecks, then
        /// calls CompareDebugConfigToggles.
        /// </summary>
        internal static int CompareDebugConfigOverlays(DebugConfig @this, DebugConfig obj, Unit unitVar)
        {
            var num = default(int);
            var comparer = LanguagePrimitives.GenericComparer;
            var blu = @this.OverrideUiEnabled;
            var flag = obj.OverrideUiEnabled;
            int @int;
            if ((blu ? 1 : 0) < (flag ? 1 : 0))
            {
                @int = -1;
            }
            else
            {
                @int = (blu ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
            }
            num = @int;
            if (num < 0)
            {
                return num;
            }
            if (num > 0)
            {
                return num;
            }
            comparer = LanguagePrimitives.GenericComparer;
            blu = @this.DoAutosave;
            flag = obj.DoAutosave;
            int int2;
            if ((blu ? 1 : 0) < (flag ? 1 : 0))
            {
                int2 = -1;
            }
            else
            {
                int2 = (blu ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
            }
            var num2 = int2;
            if (num2 < 0)
            {
                return num2;
            }
            if (num2 > 0)
            {
                return num2;
            }
            comparer = LanguagePrimitives.GenericComparer;
            blu = @this.DoRuntimeAnalysisChecks;
            flag = obj.DoRuntimeAnalysisChecks;
            int int3;
            if ((blu ? 1 : 0) < (flag ? 1 : 0))
            {
                int3 = -1;
            }
            else
            {
                int3 = (blu ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
            }
            var num3 = int3;
            if (num3 < 0)
            {
                return num3;
            }
            if (num3 > 0)
            {
                return num3;
            }
            return CompareDebugConfigToggles(@this, obj, null);
        }

        /// <summary>
        /// Entry link of the chain without an explicit comparer. It compares ControllersEnabled,
        /// UseSingleThreadOnLoad and EnableDebugCameraControls, then OverrideStartingState, and
        /// then runs through Overlays, Toggles and Flags. That makes fourteen keys in the same
        /// order as the chain that starts at CompareDebugConfigWithComparer.
        /// </summary>
        internal static int CompareDebugConfigLevels(DebugConfig @this, DebugConfig obj, Unit unitVar)
        {
            var num = default(int);
            var comparer = LanguagePrimitives.GenericComparer;
            var blq = @this.ControllersEnabled;
            var flag = obj.ControllersEnabled;
            int @int;
            if ((blq ? 1 : 0) < (flag ? 1 : 0))
            {
                @int = -1;
            }
            else
            {
                @int = (blq ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
            }
            num = @int;
            if (num < 0)
            {
                return num;
            }
            if (num > 0)
            {
                return num;
            }
            comparer = LanguagePrimitives.GenericComparer;
            blq = @this.UseSingleThreadOnLoad;
            flag = obj.UseSingleThreadOnLoad;
            int int2;
            if ((blq ? 1 : 0) < (flag ? 1 : 0))
            {
                int2 = -1;
            }
            else
            {
                int2 = (blq ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
            }
            var num2 = int2;
            if (num2 < 0)
            {
                return num2;
            }
            if (num2 > 0)
            {
                return num2;
            }
            comparer = LanguagePrimitives.GenericComparer;
            blq = @this.EnableDebugCameraControls;
            flag = obj.EnableDebugCameraControls;
            int int3;
            if ((blq ? 1 : 0) < (flag ? 1 : 0))
            {
                int3 = -1;
            }
            else
            {
                int3 = (blq ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
            }
            var num3 = int3;
            if (num3 < 0)
            {
                return num3;
            }
            if (num3 > 0)
            {
                return num3;
            }
            // OverrideStartingState is the only non-boolean key in this link. It is compared
            // structurally with the default comparer.
            var num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.OverrideStartingState, obj.OverrideStartingState);
            if (num4 < 0)
            {
                return num4;
            }
            if (num4 > 0)
            {
                return num4;
            }
            return CompareDebugConfigOverlays(@this, obj, null);
        }

        /// <summary>
        /// Last link of the comparer chain. It takes no comparer because its keys are three
        /// booleans and one ordinal string, the same four as CompareDebugConfigFlags.
        /// </summary>
        internal static int CompareDebugConfigLabels(DebugConfig @this, DebugConfig objTemp, Unit unitVar)
        {
            var num = default(int);
            var bma = @this.bma;
            var flag = objTemp.bma;
            int @int;
            if ((bma ? 1 : 0) < (flag ? 1 : 0))
            {
                @int = -1;
            }
            else
            {
                @int = (bma ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
            }
            num = @int;
            if (num < 0)
            {
                return num;
            }
            if (num > 0)
            {
                return num;
            }
            bma = @this.ShowAllTimelineEvents;
            flag = objTemp.ShowAllTimelineEvents;
            int int2;
            if ((bma ? 1 : 0) < (flag ? 1 : 0))
            {
                int2 = -1;
            }
            else
            {
                int2 = (bma ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
            }
            var num2 = int2;
            if (num2 < 0)
            {
                return num2;
            }
            if (num2 > 0)
            {
                return num2;
            }
            var num3 = string.CompareOrdinal(@this.OverrideSaveFolder, objTemp.OverrideSaveFolder);
            if (num3 < 0)
            {
                return num3;
            }
            if (num3 > 0)
            {
                return num3;
            }
            bma = @this.bmd;
            flag = objTemp.bmd;
            if ((bma ? 1 : 0) < (flag ? 1 : 0))
            {
                return -1;
            }
            var num4 = (bma ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
            return num4;
        }

        /// <summary>
        /// Third link of the comparer chain, with the same three keys as CompareDebugConfigToggles.
        /// On the path from CompareDebugConfigModes, n is always 0, so the early return does not
        /// fire there.
        /// </summary>
        internal static int CompareDebugConfigPanels(DebugConfig @this, DebugConfig objTemp, int n, Unit unitVar)
        {
            if (n > 0)
            {
                return n;
            }
            var num = default(int);
            var bma = @this.DisableTutorialPrompts;
            var flag = objTemp.DisableTutorialPrompts;
            int @int;
            if ((bma ? 1 : 0) < (flag ? 1 : 0))
            {
                @int = -1;
            }
            else
            {
                @int = (bma ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
            }
            num = @int;
            if (num < 0)
            {
                return num;
            }
            if (num > 0)
            {
                return num;
            }
            bma = @this.AutoAutoText;
            flag = objTemp.AutoAutoText;
            int int2;
            if ((bma ? 1 : 0) < (flag ? 1 : 0))
            {
                int2 = -1;
            }
            else
            {
                int2 = (bma ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
            }
            var num2 = int2;
            if (num2 < 0)
            {
                return num2;
            }
            if (num2 > 0)
            {
                return num2;
            }
            bma = @this.DoShowExtraExplorationUiInformation;
            flag = objTemp.DoShowExtraExplorationUiInformation;
            int int3;
            if ((bma ? 1 : 0) < (flag ? 1 : 0))
            {
                int3 = -1;
            }
            else
            {
                int3 = (bma ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
            }
            var num3 = int3;
            if (num3 < 0)
            {
                return num3;
            }
            if (num3 > 0)
            {
                return num3;
            }

            return CompareDebugConfigLabels(@this, objTemp, null);
        }

        /// <summary>
        /// Second link of the comparer chain. OverrideStartingState is compared through comp first,
        /// then the three booleans that CompareDebugConfigOverlays also uses.
        /// </summary>
        internal static int CompareDebugConfigModes(IComparer comp, DebugConfig @this, DebugConfig objTemp, Unit unitVar)
        {
            var num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.OverrideStartingState, objTemp.OverrideStartingState);
            if (num < 0)
            {
                return num;
            }
            if (num > 0)
            {
                return num;
            }
            var num2 = default(int);

            var blu = @this.OverrideUiEnabled;
            var flag = objTemp.OverrideUiEnabled;
            int @int;
            if ((blu ? 1 : 0) < (flag ? 1 : 0))
            {
                @int = -1;
            }
            else
            {
                @int = (blu ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
            }
            num2 = @int;
            if (num2 < 0)
            {
                return num2;
            }
            if (num2 > 0)
            {
                return num2;
            }
            blu = @this.DoAutosave;
            flag = objTemp.DoAutosave;
            int int2;
            if ((blu ? 1 : 0) < (flag ? 1 : 0))
            {
                int2 = -1;
            }
            else
            {
                int2 = (blu ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
            }
            var num3 = int2;
            if (num3 < 0)
            {
                return num3;
            }
            if (num3 > 0)
            {
                return num3;
            }
            blu = @this.DoRuntimeAnalysisChecks;
            flag = objTemp.DoRuntimeAnalysisChecks;
            int int3;
            if ((blu ? 1 : 0) < (flag ? 1 : 0))
            {
                int3 = -1;
            }
            else
            {
                int3 = (blu ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
            }
            var num4 = int3;
            if (num4 < 0)
            {
                return num4;
            }
            if (num4 > 0)
            {
                return num4;
            }
            // num4 is 0 here, because every nonzero result has already been returned.
            return CompareDebugConfigPanels(@this, objTemp, num4, null);
        }

        /// <summary>
        /// Entry point of the comparer chain. obj is only cast and tested for null; every field is
        /// read from objTemp. comp reaches only OverrideStartingState, in CompareDebugConfigModes.
        /// </summary>
        internal static int CompareDebugConfigWithComparer(IComparer comp, DebugConfig @this, object obj, DebugConfig objTemp, Unit unitVar)
        {
            // A null obj gives 1, so this instance sorts after null. An obj of any other type
            // makes the cast throw InvalidCastException.
            if ((DebugConfig) obj != null)
            {
                var num = default(int);
                var blq = @this.ControllersEnabled;
                var flag = objTemp.ControllersEnabled;
                int @int;
                if ((blq ? 1 : 0) < (flag ? 1 : 0))
                {
                    @int = -1;
                }
                else
                {
                    @int = (blq ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
                }
                num = @int;
                if (num < 0)
                {
                    return num;
                }
                if (num > 0)
                {
                    return num;
                }
                blq = @this.UseSingleThreadOnLoad;
                flag = objTemp.UseSingleThreadOnLoad;
                int int2;
                if ((blq ? 1 : 0) < (flag ? 1 : 0))
                {
                    int2 = -1;
                }
                else
                {
                    int2 = (blq ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
                }
                var num2 = int2;
                if (num2 < 0)
                {
                    return num2;
                }
                if (num2 > 0)
                {
                    return num2;
                }
                blq = @this.EnableDebugCameraControls;
                flag = objTemp.EnableDebugCameraControls;
                int int3;
                if ((blq ? 1 : 0) < (flag ? 1 : 0))
                {
                    int3 = -1;
                }
                else
                {
                    int3 = (blq ? 1 : 0) > (flag ? 1 : 0) ? 1 : 0;
                }
                var num3 = int3;
                if (num3 < 0)
                {
                    return num3;
                }
                if (num3 > 0)
                {
                    return num3;
                }
                return CompareDebugConfigModes(comp, @this, objTemp, null);
            }
            return 1;
        }

        /// <summary>
        /// Folds all fourteen fields in the reverse of the comparison order, bmd first and
        /// ControllersEnabled last. Booleans add 0 or 1, and OverrideSaveFolder adds its string
        /// hash, or 0 for null. OverrideStartingState uses generic hashing with comp. For example,
        /// with bmd true the first step gives C + 1.
        /// </summary>
        internal static int HashDebugConfig(IEqualityComparer comp, DebugConfig @this, Unit unitVar)
        {
            var num = 0;
            num = -1640531527 + ((@this.bmd ? 1 : 0) + ((num << 6) + (num >> 2)));
            var num2 = -1640531527;
            var bmc = @this.OverrideSaveFolder;
            num = num2 + (((bmc != null) ? (bmc.GetHashCode()) : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((@this.ShowAllTimelineEvents ? 1 : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((@this.bma ? 1 : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((@this.DoShowExtraExplorationUiInformation ? 1 : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((@this.AutoAutoText ? 1 : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((@this.DisableTutorialPrompts ? 1 : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((@this.DoRuntimeAnalysisChecks ? 1 : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((@this.DoAutosave ? 1 : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((@this.OverrideUiEnabled ? 1 : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.OverrideStartingState) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((@this.EnableDebugCameraControls ? 1 : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((@this.UseSingleThreadOnLoad ? 1 : 0) + ((num << 6) + (num >> 2)));
            // ControllersEnabled, the first comparison key, is mixed last and ends the hash.
            return (-1640531527 + ((@this.ControllersEnabled ? 1 : 0) + ((num << 6) + (num >> 2))));
        }

        /// <summary>
        /// Checks nine fields in nested ifs, from DoAutosave through bmd, and returns false at the
        /// first difference.
        /// </summary>
        internal static bool DebugConfigEquals(DebugConfig @this, DebugConfig that, Unit unitVar)
        {

            if (@this.DoAutosave == that.DoAutosave)
            {
                if (@this.DoRuntimeAnalysisChecks == that.DoRuntimeAnalysisChecks)
                {
                    if (@this.DisableTutorialPrompts == that.DisableTutorialPrompts)
                    {
                        if (@this.AutoAutoText == that.AutoAutoText)
                        {
                            if (@this.DoShowExtraExplorationUiInformation == that.DoShowExtraExplorationUiInformation)
                            {
                                if (@this.bma == that.bma)
                                {
                                    if (@this.ShowAllTimelineEvents == that.ShowAllTimelineEvents)
                                    {
                                        // OverrideSaveFolder is compared ordinally, and two nulls
                                        // count as equal.
                                        if (string.Equals(@this.OverrideSaveFolder, that.OverrideSaveFolder))
                                        {
                                            return @this.bmd == that.bmd;
                                        }
                                        return false;
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Checks OverrideUiEnabled first, then the same nine fields in the same order as
        /// DebugConfigEquals.
        /// </summary>
        internal static bool DebugConfigEqualsAll(DebugConfig @this, DebugConfig obj, Unit unitVar)
        {

            if (@this.OverrideUiEnabled == obj.OverrideUiEnabled)
            {
                if (@this.DoAutosave == obj.DoAutosave)
                {
                    if (@this.DoRuntimeAnalysisChecks == obj.DoRuntimeAnalysisChecks)
                    {
                        if (@this.DisableTutorialPrompts == obj.DisableTutorialPrompts)
                        {
                            if (@this.AutoAutoText == obj.AutoAutoText)
                            {
                                if (@this.DoShowExtraExplorationUiInformation == obj.DoShowExtraExplorationUiInformation)
                                {
                                    if (@this.bma == obj.bma)
                                    {
                                        if (@this.ShowAllTimelineEvents == obj.ShowAllTimelineEvents)
                                        {
                                            if (string.Equals(@this.OverrideSaveFolder, obj.OverrideSaveFolder))
                                            {
                                                return @this.bmd == obj.bmd;
                                            }
                                            return false;
                                        }
                                        return false;
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Predicate closure holding one HEventId. Invoke applies the same structural test as
        /// EventIdMatches, so a filter built from an id selects the events with that id.
        /// </summary>
        [Serializable]
        internal sealed class EventIdFilter : FSharpFunc<ElsinoreEvent, bool>
        {
            public HEventId id;

            internal EventIdFilter(HEventId id)
            {
                this.id = id;
            }

            public override bool Invoke(ElsinoreEvent obj)
            {
                return obj.Id.Equals(id, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// Same predicate shape for primitive events, keyed by a PEventId and compared
        /// structurally.
        /// </summary>
        [Serializable]
        internal sealed class PrimitiveEventIdFilter : FSharpFunc<PrimitiveEvent, bool>
        {
            public PEventId id;

            internal PrimitiveEventIdFilter(PEventId id)
            {
                this.id = id;
            }

            public override bool Invoke(PrimitiveEvent obj)
            {
                return obj.Id.Equals(id, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// Captures mm and the ParseResult so that each array element can be parsed through
        /// ElsinoreEvent.Parse with both.
        /// </summary>
        [Serializable]
        internal sealed class ElsinoreEventParser : FSharpFunc<JsonValue, ElsinoreEvent>
        {
            public Dictionary<object, JsonValue> mm;
            public ParseResult jpr;

            internal ElsinoreEventParser(Dictionary<object, JsonValue> mm, ParseResult jpr)
            {
                this.mm = mm;
                this.jpr = jpr;
            }

            public override ElsinoreEvent Invoke(JsonValue json)
            {
                return ElsinoreEvent.Parse(mm, jpr, json);
            }
        }

        /// <summary>
        /// Reads the "events" array from the root cgq of the given ParseResult. Every element is
        /// parsed with a new ElsinoreEventParser bound to that same result.
        /// </summary>
        [Serializable]
        internal sealed class ElsinoreEventArrayParser : FSharpFunc<ParseResult, ElsinoreEvent[]>
        {
            public Dictionary<object, JsonValue> mm;

            internal ElsinoreEventArrayParser(Dictionary<object, JsonValue> mm)
            {
                this.mm = mm;
            }

            public override ElsinoreEvent[] Invoke(ParseResult jpr)
            {
                return JsonLoad.jloadArray<ElsinoreEvent>(mm, jpr.cgq, "events", new ElsinoreEventParser(mm, jpr));
            }
        }

        /// <summary>
        /// Per-element parser for primitive events, carrying mm and the ParseResult into
        /// PrimitiveEvent.Parse.
        /// </summary>
        [Serializable]
        internal sealed class PrimitiveEventParser : FSharpFunc<JsonValue, PrimitiveEvent>
        {
            public Dictionary<object, JsonValue> mm;
            public ParseResult jpr;

            internal PrimitiveEventParser(Dictionary<object, JsonValue> mm, ParseResult jpr)
            {
                this.mm = mm;
                this.jpr = jpr;
            }

            public override PrimitiveEvent Invoke(JsonValue json)
            {
                return PrimitiveEvent.Parse(mm, jpr, json);
            }
        }

        [Serializable]
        internal sealed class PrimitiveEventArrayParser : FSharpFunc<ParseResult, PrimitiveEvent[]>
        {
            public Dictionary<object, JsonValue> mm;

            internal PrimitiveEventArrayParser(Dictionary<object, JsonValue> mm)
            {
                this.mm = mm;
            }

            public override PrimitiveEvent[] Invoke(ParseResult jpr)
            {
                var root = jpr.cgq;
                // When tryJLoadArray returns None for "primitiveevents", DefaultArg turns that
                // into an empty array, so the caller always gets an array.
                return Operators.DefaultArg(JsonLoad.tryJLoadArray<PrimitiveEvent>(mm, root, "primitiveevents", new PrimitiveEventParser(mm, jpr)), new PrimitiveEvent[0]);
            }
        }

        /// <summary>
        /// Stateless closure that serialises each event through its own ToJson.
        /// </summary>
        [Serializable]
        internal sealed class ElsinoreEventSerializer : FSharpFunc<ElsinoreEvent, JsonValue>
        {
            internal ElsinoreEventSerializer()
            {
            }

            public override JsonValue Invoke(ElsinoreEvent x)
            {
                return x.ToJson();
            }
        }

        /// <summary>
        /// Stateless counterpart for primitive events, also delegating to ToJson.
        /// </summary>
        [Serializable]
        internal sealed class PrimitiveEventSerializer : FSharpFunc<PrimitiveEvent, JsonValue>
        {
            internal PrimitiveEventSerializer()
            {
            }

            public override JsonValue Invoke(PrimitiveEvent x)
            {
                return x.ToJson();
            }
        }

        /// <summary>
        /// Selects each primitive event's AllScenes array, so several events can be flattened into
        /// one list of scene ids.
        /// </summary>
        [Serializable]
        internal sealed class PrimitiveEventScenes : FSharpFunc<PrimitiveEvent, SceneId[]>
        {
            internal PrimitiveEventScenes()
            {
            }

            public override SceneId[] Invoke(PrimitiveEvent e)
            {
                return e.AllScenes;
            }
        }

        /// <summary>
        /// Gives the text of an event as an array of options, so the caller can tell a missing text
        /// from an empty string.
        /// </summary>
        [Serializable]
        internal sealed class ElsinoreEventTextSelector : FSharpFunc<ElsinoreEvent, FSharpOption<string>[]>
        {
            internal ElsinoreEventTextSelector()
            {
            }

            public override FSharpOption<string>[] Invoke(ElsinoreEvent e)
            {
                // Always a one-element array, holding Description even when it is None.
                return new FSharpOption<string>[] { e.Description };
            }
        }

        /// <summary>
        /// Reads a string through Json.asString; what happens to a value that is not a string is
        /// left to asString.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJson : FSharpFunc<JsonValue, string>
        {
            internal StringFromJson()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Reads a boolean through Json.asBool, and any type checking is left to that function.
        /// </summary>
        [Serializable]
        internal sealed class BoolFromJson : FSharpFunc<JsonValue, bool>
        {
            internal BoolFromJson()
            {
            }

            public override bool Invoke(JsonValue j)
            {
                return Json.asBool(j);
            }
        }

        /// <summary>
        /// The ParseResult is optional. None is passed on unchanged to DataUtil.parseLiteral.
        /// </summary>
        [Serializable]
        internal sealed class AtomicLiteralParser : FSharpFunc<JsonValue, AtomicLiteral>
        {
            public FSharpOption<ParseResult> jpr;

            internal AtomicLiteralParser(FSharpOption<ParseResult> jpr)
            {
                this.jpr = jpr;
            }

            public override AtomicLiteral Invoke(JsonValue jval)
            {
                return DataUtil.parseLiteral(jpr, jval);
            }
        }

        /// <summary>
        /// Behaves exactly like BoolFromJson, so any change to boolean reading must be repeated in
        /// both.
        /// </summary>
        [Serializable]
        internal sealed class BoolFromJsonAlt : FSharpFunc<JsonValue, bool>
        {
            internal BoolFromJsonAlt()
            {
            }

            public override bool Invoke(JsonValue j)
            {
                return Json.asBool(j);
            }
        }

        /// <summary>
        /// Identical to StringFromJson: it returns Json.asString of its input.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonAlt : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonAlt()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Writes a literal as the text that Parser.LiteralToString produces. A round trip through
        /// AtomicLiteralParser depends on the two agreeing on that text.
        /// </summary>
        [Serializable]
        internal sealed class AtomicLiteralToJson : FSharpFunc<AtomicLiteral, JsonValue>
        {
            internal AtomicLiteralToJson()
            {
            }

            public override JsonValue Invoke(AtomicLiteral lit)
            {
                return JsonValue.NewString(Parser.LiteralToString(lit));
            }
        }

        /// <summary>
        /// string.Intern makes equal id texts share one string instance, so an id repeated across a
        /// document costs one string.
        /// </summary>
        [Serializable]
        internal sealed class StageMarkerIdParser : FSharpFunc<JsonValue, StageMarkerId>
        {
            internal StageMarkerIdParser()
            {
            }

            public override StageMarkerId Invoke(JsonValue x)
            {
                return new StageMarkerId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// Builds a RoomId from interned text, like StageMarkerIdParser.
        /// </summary>
        [Serializable]
        internal sealed class RoomIdParser : FSharpFunc<JsonValue, RoomId>
        {
            internal RoomIdParser()
            {
            }

            public override RoomId Invoke(JsonValue x)
            {
                return new RoomId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// Same behaviour as RoomIdParser.
        /// </summary>
        [Serializable]
        internal sealed class RoomIdParserAlt : FSharpFunc<JsonValue, RoomId>
        {
            internal RoomIdParserAlt()
            {
            }

            public override RoomId Invoke(JsonValue x)
            {
                return new RoomId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// Writes the Name back as a plain JSON string, which StageMarkerIdParser reads back to an
        /// equal id.
        /// </summary>
        [Serializable]
        internal sealed class StageMarkerIdToJson : FSharpFunc<StageMarkerId, JsonValue>
        {
            internal StageMarkerIdToJson()
            {
            }

            public override JsonValue Invoke(StageMarkerId x)
            {
                return JsonValue.NewString(x.Name);
            }
        }

        /// <summary>
        /// Inverse of RoomIdParser: the room's Name becomes a JSON string.
        /// </summary>
        [Serializable]
        internal sealed class RoomIdToJson : FSharpFunc<RoomId, JsonValue>
        {
            internal RoomIdToJson()
            {
            }

            public override JsonValue Invoke(RoomId x)
            {
                return JsonValue.NewString(x.Name);
            }
        }

        /// <summary>
        /// Array.append builds a new array, so the location's OtherRooms array is left unchanged.
        /// </summary>
        [Serializable]
        internal sealed class LocationRoomIds : FSharpFunc<Location, RoomId[]>
        {
            internal LocationRoomIds()
            {
            }

            public override RoomId[] Invoke(Location loc)
            {
                // The main room bge comes first, followed by the rooms in OtherRooms. For example, bge R1
                // with OtherRooms [R2, R3] gives [R1, R2, R3].
                return ArrayModule.Append(new RoomId[] { loc.Id }, loc.OtherRooms);
            }
        }

        [Serializable]
        internal sealed class LocationRoomIdsFinder : FSharpFunc<Location, FSharpOption<RoomId[]>>
        {
            public RoomId rid;

            internal LocationRoomIdsFinder(RoomId rid)
            {
                this.rid = rid;
            }

            /// <summary>
            /// Matches on the main room only. The result is that location's other rooms (OtherRooms),
            /// without the main room, or None when the location does not match.
            /// </summary>
            public override FSharpOption<RoomId[]> Invoke(Location loc)
            {
                if (loc.Id.Equals(rid, LanguagePrimitives.GenericEqualityComparer))
                {
                    return FSharpOption<RoomId[]>.Some(loc.OtherRooms);
                }
                // null is the F# None value for the option return type.
                return null;
            }
        }

        /// <summary>
        /// Selects the StageMarkers array of a location.
        /// </summary>
        [Serializable]
        internal sealed class LocationStageMarkers : FSharpFunc<Location, StageMarkerId[]>
        {
            internal LocationStageMarkers()
            {
            }

            public override StageMarkerId[] Invoke(Location x)
            {
                return x.StageMarkers;
            }
        }

        /// <summary>
        /// Matches actors whose Id structurally equals the captured CharacterId.
        /// </summary>
        [Serializable]
        internal sealed class ActorCharacterFilter : FSharpFunc<Actor, bool>
        {
            public CharacterId id;

            internal ActorCharacterFilter(CharacterId id)
            {
                this.id = id;
            }

            public override bool Invoke(Actor obj)
            {
                return obj.Id.Equals(id, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// Same test as ActorCharacterFilter.
        /// </summary>
        [Serializable]
        internal sealed class ActorCharacterFilterAlt : FSharpFunc<Actor, bool>
        {
            public CharacterId id;

            internal ActorCharacterFilterAlt(CharacterId id)
            {
                this.id = id;
            }

            public override bool Invoke(Actor obj)
            {
                return obj.Id.Equals(id, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// A third copy of the same actor-by-character test.
        /// </summary>
        [Serializable]
        internal sealed class ActorCharacterFilterSecond : FSharpFunc<Actor, bool>
        {
            public CharacterId id;

            internal ActorCharacterFilterSecond(CharacterId id)
            {
                this.id = id;
            }

            public override bool Invoke(Actor obj)
            {
                return obj.Id.Equals(id, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// Interns the character id text, so equal ids share one string.
        /// </summary>
        [Serializable]
        internal sealed class CharacterIdParser : FSharpFunc<JsonValue, CharacterId>
        {
            internal CharacterIdParser()
            {
            }

            public override CharacterId Invoke(JsonValue x)
            {
                return new CharacterId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// Location.Parse takes mm but no ParseResult, unlike ActorParser.
        /// </summary>
        [Serializable]
        internal sealed class LocationParser : FSharpFunc<JsonValue, Location>
        {
            public Dictionary<object, JsonValue> mm;

            internal LocationParser(Dictionary<object, JsonValue> mm)
            {
                this.mm = mm;
            }

            public override Location Invoke(JsonValue json)
            {
                return Location.Parse(mm, json);
            }
        }

        /// <summary>
        /// jpr is optional here, and None is passed through to Actor.Parse unchanged.
        /// </summary>
        [Serializable]
        internal sealed class ActorParser : FSharpFunc<JsonValue, Actor>
        {
            public Dictionary<object, JsonValue> mm;
            public FSharpOption<ParseResult> jpr;

            internal ActorParser(Dictionary<object, JsonValue> mm, FSharpOption<ParseResult> jpr)
            {
                this.mm = mm;
                this.jpr = jpr;
            }

            public override Actor Invoke(JsonValue json)
            {
                return Actor.Parse(mm, jpr, json);
            }
        }

        /// <summary>
        /// Same conversion as CharacterIdParser.
        /// </summary>
        [Serializable]
        internal sealed class CharacterIdFromJson : FSharpFunc<JsonValue, CharacterId>
        {
            internal CharacterIdFromJson()
            {
            }

            public override CharacterId Invoke(JsonValue x)
            {
                return new CharacterId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// Door ids are built from interned strings, like the other id parsers.
        /// </summary>
        [Serializable]
        internal sealed class DoorIdParser : FSharpFunc<JsonValue, DoorId>
        {
            internal DoorIdParser()
            {
            }

            public override DoorId Invoke(JsonValue x)
            {
                return new DoorId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// Environment ids follow the same intern-and-wrap rule.
        /// </summary>
        [Serializable]
        internal sealed class EnvironmentIdParser : FSharpFunc<JsonValue, EnvironmentId>
        {
            internal EnvironmentIdParser()
            {
            }

            public override EnvironmentId Invoke(JsonValue x)
            {
                return new EnvironmentId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// Music state ids are read as interned strings.
        /// </summary>
        [Serializable]
        internal sealed class MusicStateIdParser : FSharpFunc<JsonValue, MusicStateId>
        {
            internal MusicStateIdParser()
            {
            }

            public override MusicStateId Invoke(JsonValue x)
            {
                return new MusicStateId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// Sound event ids are read as interned strings.
        /// </summary>
        [Serializable]
        internal sealed class SoundEventIdParser : FSharpFunc<JsonValue, SoundEventId>
        {
            internal SoundEventIdParser()
            {
            }

            public override SoundEventId Invoke(JsonValue x)
            {
                return new SoundEventId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// Voice event ids are read as interned strings. VoiceEventMapParser uses this parser for
        /// its arrays.
        /// </summary>
        [Serializable]
        internal sealed class VoiceEventIdParser : FSharpFunc<JsonValue, VoiceEventId>
        {
            internal VoiceEventIdParser()
            {
            }

            public override VoiceEventId Invoke(JsonValue x)
            {
                return new VoiceEventId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// Two-argument closure for one object entry. The property name becomes the CharacterId,
        /// and the value, a JSON array, becomes that character's voice event ids through
        /// jsonToArray. For example, an entry "c1": ["v1", "v2"] gives (CharacterId c1, [v1, v2]).
        /// It derives from OptimizedClosures so that both arguments can be passed in one call.
        /// </summary>
        [Serializable]
        internal sealed class VoiceEventMapParser : OptimizedClosures.FSharpFunc<string, JsonValue, Tuple<CharacterId, VoiceEventId[]>>
        {
            public Dictionary<object, JsonValue> mm;

            internal VoiceEventMapParser(Dictionary<object, JsonValue> mm)
            {
                this.mm = mm;
            }

            public override Tuple<CharacterId, VoiceEventId[]> Invoke(string charIdJ, JsonValue eventIdsJ)
            {
                return new Tuple<CharacterId, VoiceEventId[]>(new CharacterId(charIdJ), JsonLoad.jsonToArray<VoiceEventId>(mm, eventIdsJ, new VoiceEventIdParser()));
            }
        }

        /// <summary>
        /// Scene ids are read as interned strings.
        /// </summary>
        [Serializable]
        internal sealed class SceneIdParser : FSharpFunc<JsonValue, SceneId>
        {
            internal SceneIdParser()
            {
            }

            public override SceneId Invoke(JsonValue x)
            {
                return new SceneId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// Serialises an actor through its own ToJson.
        /// </summary>
        [Serializable]
        internal sealed class ActorToJson : FSharpFunc<Actor, JsonValue>
        {
            internal ActorToJson()
            {
            }

            public override JsonValue Invoke(Actor x)
            {
                return x.ToJson();
            }
        }

        /// <summary>
        /// Inverse of CharacterIdParser: the Name becomes a JSON string.
        /// </summary>
        [Serializable]
        internal sealed class CharacterIdToJson : FSharpFunc<CharacterId, JsonValue>
        {
            internal CharacterIdToJson()
            {
            }

            public override JsonValue Invoke(CharacterId x)
            {
                return JsonValue.NewString(x.Name);
            }
        }

        /// <summary>
        /// Serialises a location through Location.ToJson.
        /// </summary>
        [Serializable]
        internal sealed class LocationToJson : FSharpFunc<Location, JsonValue>
        {
            internal LocationToJson()
            {
            }

            public override JsonValue Invoke(Location x)
            {
                return x.ToJson();
            }
        }

        /// <summary>
        /// The door id's Name becomes a JSON string.
        /// </summary>
        [Serializable]
        internal sealed class DoorIdToJson : FSharpFunc<DoorId, JsonValue>
        {
            internal DoorIdToJson()
            {
            }

            public override JsonValue Invoke(DoorId x)
            {
                return JsonValue.NewString(x.Name);
            }
        }

        /// <summary>
        /// The environment id's Name becomes a JSON string.
        /// </summary>
        [Serializable]
        internal sealed class EnvironmentIdToJson : FSharpFunc<EnvironmentId, JsonValue>
        {
            internal EnvironmentIdToJson()
            {
            }

            public override JsonValue Invoke(EnvironmentId x)
            {
                return JsonValue.NewString(x.Name);
            }
        }

        /// <summary>
        /// The scene id's Name becomes a JSON string.
        /// </summary>
        [Serializable]
        internal sealed class SceneIdToJson : FSharpFunc<SceneId, JsonValue>
        {
            internal SceneIdToJson()
            {
            }

            public override JsonValue Invoke(SceneId x)
            {
                return JsonValue.NewString(x.Name);
            }
        }

        /// <summary>
        /// The music state id's Name becomes a JSON string.
        /// </summary>
        [Serializable]
        internal sealed class MusicStateIdToJson : FSharpFunc<MusicStateId, JsonValue>
        {
            internal MusicStateIdToJson()
            {
            }

            public override JsonValue Invoke(MusicStateId x)
            {
                return JsonValue.NewString(x.Name);
            }
        }

        /// <summary>
        /// The sound event id's Name becomes a JSON string.
        /// </summary>
        [Serializable]
        internal sealed class SoundEventIdToJson : FSharpFunc<SoundEventId, JsonValue>
        {
            internal SoundEventIdToJson()
            {
            }

            public override JsonValue Invoke(SoundEventId x)
            {
                return JsonValue.NewString(x.Name);
            }
        }

        /// <summary>
        /// The voice event id's Name becomes a JSON string. VoiceMapEntryToJson uses this closure
        /// for each array element.
        /// </summary>
        [Serializable]
        internal sealed class VoiceEventIdToJson : FSharpFunc<VoiceEventId, JsonValue>
        {
            internal VoiceEventIdToJson()
            {
            }

            public override JsonValue Invoke(VoiceEventId x)
            {
                return JsonValue.NewString(x.Name);
            }
        }

        /// <summary>
        /// Inverse of VoiceEventMapParser. One dictionary entry becomes a property name and a JSON
        /// array of voice event names, in array order.
        /// </summary>
        [Serializable]
        internal sealed class VoiceMapEntryToJson : FSharpFunc<KeyValuePair<CharacterId, VoiceEventId[]>, Tuple<string, JsonValue>>
        {
            internal VoiceMapEntryToJson()
            {
            }

            public override Tuple<string, JsonValue> Invoke(KeyValuePair<CharacterId, VoiceEventId[]> kvp)
            {
                var character = kvp.Key;
                return new Tuple<string, JsonValue>(character.Name, JsonLoad.jArrayFromArray<VoiceEventId>(new VoiceEventIdToJson(), kvp.Value));
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonThird : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonThird()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonFourth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonFourth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Matches information scenes whose Character structurally equals the captured id.
        /// </summary>
        [Serializable]
        internal sealed class InformationSceneCharacterFilter : FSharpFunc<InformationScene, bool>
        {
            public CharacterId character;

            internal InformationSceneCharacterFilter(CharacterId character)
            {
                this.character = character;
            }

            public override bool Invoke(InformationScene x)
            {
                return x.Character.Equals(character, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// Same test as InformationSceneCharacterFilter.
        /// </summary>
        [Serializable]
        internal sealed class InformationSceneCharacterFilterAlt : FSharpFunc<InformationScene, bool>
        {
            public CharacterId character;

            internal InformationSceneCharacterFilterAlt(CharacterId character)
            {
                this.character = character;
            }

            public override bool Invoke(InformationScene x)
            {
                return x.Character.Equals(character, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonFifth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonFifth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonSixth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonSixth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonSeventh : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonSeventh()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonEighth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonEighth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Same as SceneIdParser.
        /// </summary>
        [Serializable]
        internal sealed class SceneIdParserAlt : FSharpFunc<JsonValue, SceneId>
        {
            internal SceneIdParserAlt()
            {
            }

            public override SceneId Invoke(JsonValue x)
            {
                return new SceneId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// Parses one information scene through InformationScene.Parse with the captured mm.
        /// </summary>
        [Serializable]
        internal sealed class InformationSceneParser : FSharpFunc<JsonValue, InformationScene>
        {
            public Dictionary<object, JsonValue> mm;

            internal InformationSceneParser(Dictionary<object, JsonValue> mm)
            {
                this.mm = mm;
            }

            public override InformationScene Invoke(JsonValue json)
            {
                return InformationScene.Parse(mm, json);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonNinth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonNinth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Passes the optional ParseResult, which may be None, to DataUtil.parseExpression with
        /// each value.
        /// </summary>
        [Serializable]
        internal sealed class ExpressionParser : FSharpFunc<JsonValue, Expression>
        {
            public FSharpOption<ParseResult> jpr;

            internal ExpressionParser(FSharpOption<ParseResult> jpr)
            {
                this.jpr = jpr;
            }

            public override Expression Invoke(JsonValue jval)
            {
                return DataUtil.parseExpression(jpr, jval);
            }
        }

        /// <summary>
        /// Serialises an information scene through its own ToJson.
        /// </summary>
        [Serializable]
        internal sealed class InformationSceneToJson : FSharpFunc<InformationScene, JsonValue>
        {
            internal InformationSceneToJson()
            {
            }

            public override JsonValue Invoke(InformationScene x)
            {
                return x.ToJson();
            }
        }

        /// <summary>
        /// Wraps the string as it is. No null check is done here.
        /// </summary>
        [Serializable]
        internal sealed class StringToJson : FSharpFunc<string, JsonValue>
        {
            internal StringToJson()
            {
            }

            public override JsonValue Invoke(string value)
            {
                return JsonValue.NewString(value);
            }
        }

        /// <summary>
        /// Matches Information records whose Id structurally equals the captured id.
        /// </summary>
        [Serializable]
        internal sealed class InformationIdFilter : FSharpFunc<Information, bool>
        {
            public InformationId id;

            internal InformationIdFilter(InformationId id)
            {
                this.id = id;
            }

            public override bool Invoke(Information obj)
            {
                return obj.Id.Equals(id, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// Same test as InformationIdFilter, with the id stored in a field named infoid.
        /// </summary>
        [Serializable]
        internal sealed class InformationIdFilterAlt : FSharpFunc<Information, bool>
        {
            public InformationId infoid;

            internal InformationIdFilterAlt(InformationId infoid)
            {
                this.infoid = infoid;
            }

            public override bool Invoke(Information obj)
            {
                return obj.Id.Equals(infoid, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonTenth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonTenth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Holds the ParseResult and mm for Information.Parse, which is called once per array
        /// element.
        /// </summary>
        [Serializable]
        internal sealed class InformationParser : FSharpFunc<JsonValue, Information>
        {
            public ParseResult jpr;
            public Dictionary<object, JsonValue> mm;

            internal InformationParser(ParseResult jpr, Dictionary<object, JsonValue> mm)
            {
                this.jpr = jpr;
                this.mm = mm;
            }

            public override Information Invoke(JsonValue json)
            {
                return Information.Parse(mm, jpr, json);
            }
        }

        /// <summary>
        /// Same as StringToJson.
        /// </summary>
        [Serializable]
        internal sealed class StringToJsonAlt : FSharpFunc<string, JsonValue>
        {
            internal StringToJsonAlt()
            {
            }

            public override JsonValue Invoke(string value)
            {
                return JsonValue.NewString(value);
            }
        }

        /// <summary>
        /// Serialises Information through its own ToJson.
        /// </summary>
        [Serializable]
        internal sealed class InformationToJson : FSharpFunc<Information, JsonValue>
        {
            internal InformationToJson()
            {
            }

            public override JsonValue Invoke(Information x)
            {
                return x.ToJson();
            }
        }

        [Serializable]
        internal sealed partial class InformationSceneIdSequence : GeneratedSequenceBase<SceneId>
        {
            public InformationList @this;
            public Information i;
            public InformationScene @is;
            public IEnumerator<Information> @enum;
            public SceneId v;
            public IEnumerator<SceneId> enum0;
            public IEnumerator<InformationScene> enum1;
            public int pc;
            public SceneId current;

            /// <summary>
            /// Each call resumes at pc and runs until it yields, returning 1 with current set, or
            /// ends, returning 0. For every Information it yields the DefaultScene if there is one,
            /// then the Scene of each CharacterScenes entry. For example, items (Some S1, [S2]) and
            /// (None, [S3]) yield S1, S2, S3. Duplicates are kept.
            /// </summary>
            public override int GenerateNext(ref IEnumerable<SceneId> next)
            {
                const int NextInformation = 0;
                const int NextSceneOption = 1;
                const int SceneOptionsDone = 2;
                const int NextInformationScene = 3;
                const int InformationScenesDone = 4;
                const int Finish = 5;
                const int Done = 6;

                int step;
                // pc values: 0 not started; 1 outer enumerator open between items; 2 and 3
                // DefaultScene enumerator open; 4 and 5 CharacterScenes enumerator open; 6 done.
                // The values 3 and 5 mean a value was just yielded, so the next call clears it and
                // moves on.
                switch (pc)
                {
                    case 1:
                        step = Finish;
                        break;
                    case 2:
                        step = SceneOptionsDone;
                        break;
                    case 3:
                        v = default(SceneId);
                        step = NextSceneOption;
                        break;
                    case 4:
                        step = InformationScenesDone;
                        break;
                    case 5:
                        @is = null;
                        step = NextInformationScene;
                        break;
                    case 6:
                        step = Done;
                        break;
                    default:
                        // On the first call only, the outer enumerator is opened and pc becomes 1.
                        @enum = ((IEnumerable<Information>) @this.Information).GetEnumerator();
                        pc = 1;
                        step = NextInformation;
                        break;
                }

                while (true)
                {
                    switch (step)
                    {
                        case NextInformation:
                            if (!@enum.MoveNext())
                            {
                                step = Finish;
                                break;
                            }
                            i = @enum.Current;
                            // OptionModule.ToList turns the option into a list of zero or one
                            // scene, so None yields nothing and one loop handles both cases.
                            enum0 = ((IEnumerable<SceneId>) OptionModule.ToList(i.DefaultScene)).GetEnumerator();
                            pc = 2;
                            step = NextSceneOption;
                            break;
                        case NextSceneOption:
                            if (enum0.MoveNext())
                            {
                                v = enum0.Current;
                                pc = 3;
                                current = v;
                                return 1;
                            }
                            step = SceneOptionsDone;
                            break;
                        case SceneOptionsDone:
                            // pc drops back to 1 before Dispose. If Dispose throws, Close then
                            // disposes only the outer enumerator and does not dispose enum0 again.
                            pc = 1;
                            LanguagePrimitives.IntrinsicFunctions.Dispose(enum0);
                            enum0 = null;
                            enum1 = ((IEnumerable<InformationScene>) i.CharacterScenes).GetEnumerator();
                            pc = 4;
                            step = NextInformationScene;
                            break;
                        case NextInformationScene:
                            if (enum1.MoveNext())
                            {
                                @is = enum1.Current;
                                pc = 5;
                                current = @is.Scene;
                                return 1;
                            }
                            step = InformationScenesDone;
                            break;
                        case InformationScenesDone:
                            // Same rule as for enum0: pc goes back to 1 before enum1 is disposed.
                            pc = 1;
                            LanguagePrimitives.IntrinsicFunctions.Dispose(enum1);
                            enum1 = null;
                            // Clearing i ends the current item before the next MoveNext on the
                            // outer enumerator.
                            i = null;
                            step = NextInformation;
                            break;
                        case Finish:
                            // pc reaches 6 before the outer enumerator is disposed, so a throwing
                            // Dispose is not retried by Close.
                            pc = 6;
                            LanguagePrimitives.IntrinsicFunctions.Dispose(@enum);
                            @enum = null;
                            pc = 6;
                            step = Done;
                            break;
                        default:
                            // Reached only from Done, so every later call also returns 0 with
                            // current reset.
                            current = default(SceneId);
                            return 0;
                    }
                }
            }

            /// <summary>
            /// Disposes whichever enumerators are still open, innermost first, according to pc, and
            /// loops until pc is 6. An exception from a Dispose is caught and the loop carries on.
            /// Only the last caught exception is rethrown after the loop.
            /// </summary>
            public override void Close()
            {
                Exception error = null;
                while (pc != 6)
                {
                    try
                    {
                        if (pc == 4 || pc == 5)
                        {
                            pc = 1;
                            LanguagePrimitives.IntrinsicFunctions.Dispose(enum1);
                        }
                        else if (pc == 2 || pc == 3)
                        {
                            pc = 1;
                            LanguagePrimitives.IntrinsicFunctions.Dispose(enum0);
                        }
                        if (pc == 1)
                        {
                            pc = 6;
                            LanguagePrimitives.IntrinsicFunctions.Dispose(@enum);
                        }
                        pc = 6;
                        current = default(SceneId);
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                }
                if (error != null)
                {
                    throw error;
                }
            }

            public override bool CheckClose
            {
                get
                {
                    // True while an enumerator may be open, that is after the first call and
                    // before the end, so the consumer knows whether Close has work to do.
                    return pc != 0 && pc != 6;
                }
            }

            public override SceneId LastGenerated
            {
                get
                {
                    return current;
                }
            }

            public override IEnumerator<SceneId> GetFreshEnumerator()
            {
                // A fresh enumerator starts at pc 0 over the same list, so each pass reads the
                // Information from the start.
                return new InformationSceneIdSequence(@this, null, null, null, default(SceneId), null, null, 0, default(SceneId));
            }
        }

        /// <summary>
        /// Lists the three text fields of an Information record, in the order its inner comment
        /// gives.
        /// </summary>
        [Serializable]
        internal sealed class InformationTextArray : FSharpFunc<Information, string[]>
        {
            internal InformationTextArray()
            {
            }

            public override string[] Invoke(Information i)
            {
                // Fixed order bgv, bgw, LongDescription. The entries can be null.
                return new string[] { i.Name, i.ShortDescription, i.LongDescription };
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonEleventh : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonEleventh()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Reads an int through Json.asInt, which decides how other JSON kinds are handled.
        /// </summary>
        [Serializable]
        internal sealed class IntFromJson : FSharpFunc<JsonValue, int>
        {
            internal IntFromJson()
            {
            }

            public override int Invoke(JsonValue j)
            {
                return Json.asInt(j);
            }
        }

        /// <summary>
        /// Animation state ids are read as interned strings.
        /// </summary>
        [Serializable]
        internal sealed class AnimStateIdParser : FSharpFunc<JsonValue, AnimStateId>
        {
            internal AnimStateIdParser()
            {
            }

            public override AnimStateId Invoke(JsonValue x)
            {
                return new AnimStateId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonTwelfth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonTwelfth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Same as IntFromJson.
        /// </summary>
        [Serializable]
        internal sealed class IntFromJsonAlt : FSharpFunc<JsonValue, int>
        {
            internal IntFromJsonAlt()
            {
            }

            public override int Invoke(JsonValue j)
            {
                return Json.asInt(j);
            }
        }

        /// <summary>
        /// Inverse of AnimStateIdParser: the Name becomes a JSON string.
        /// </summary>
        [Serializable]
        internal sealed class AnimStateIdToJson : FSharpFunc<AnimStateId, JsonValue>
        {
            internal AnimStateIdToJson()
            {
            }

            public override JsonValue Invoke(AnimStateId x)
            {
                return JsonValue.NewString(x.Name);
            }
        }

        /// <summary>
        /// Selects an animation's Param id.
        /// </summary>
        [Serializable]
        internal sealed class AnimParamIdSelector : FSharpFunc<Animation, AnimParamId>
        {
            internal AnimParamIdSelector()
            {
            }

            public override AnimParamId Invoke(Animation obj)
            {
                return obj.Param;
            }
        }

        /// <summary>
        /// Turns the AnimStateIds sequence of an animation into an array.
        /// </summary>
        [Serializable]
        internal sealed class AnimStateIdsSelector : FSharpFunc<Animation, AnimStateId[]>
        {
            internal AnimStateIdsSelector()
            {
            }

            public override AnimStateId[] Invoke(Animation a)
            {
                return SeqModule.ToArray(a.AnimStateIds);
            }
        }

        /// <summary>
        /// Matches animations whose Param structurally equals the captured id.
        /// </summary>
        [Serializable]
        internal sealed class AnimParamIdFilter : FSharpFunc<Animation, bool>
        {
            public AnimParamId id;

            internal AnimParamIdFilter(AnimParamId id)
            {
                this.id = id;
            }

            public override bool Invoke(Animation obj)
            {
                return obj.Param.Equals(id, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonThirteenth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonThirteenth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Parses one animation through Animation.Parse with the captured mm.
        /// </summary>
        [Serializable]
        internal sealed class AnimationParser : FSharpFunc<JsonValue, Animation>
        {
            public Dictionary<object, JsonValue> mm;

            internal AnimationParser(Dictionary<object, JsonValue> mm)
            {
                this.mm = mm;
            }

            public override Animation Invoke(JsonValue json)
            {
                return Animation.Parse(mm, json);
            }
        }

        /// <summary>
        /// The property name goes through int.Parse, so a key such as "-42" gives -42. A key that
        /// is not an integer throws FormatException, and one beyond the int range throws
        /// OverflowException. The state value is interned like the other ids.
        /// </summary>
        [Serializable]
        internal sealed class AnimStateHashParser : OptimizedClosures.FSharpFunc<string, JsonValue, Tuple<int, AnimStateId>>
        {
            internal AnimStateHashParser()
            {
            }

            public override Tuple<int, AnimStateId> Invoke(string hash, JsonValue state)
            {
                return new Tuple<int, AnimStateId>(int.Parse(hash), new AnimStateId(string.Intern(Json.asString(state))));
            }
        }

        /// <summary>
        /// Serialises an animation through its own ToJson.
        /// </summary>
        [Serializable]
        internal sealed class AnimationToJson : FSharpFunc<Animation, JsonValue>
        {
            internal AnimationToJson()
            {
            }

            public override JsonValue Invoke(Animation x)
            {
                return x.ToJson();
            }
        }

        /// <summary>
        /// Inverse of AnimStateHashParser. The int key is written with ToString, so -42 becomes
        /// "-42", which int.Parse reads back as the same number.
        /// </summary>
        [Serializable]
        internal sealed class AnimStateEntryToJson : FSharpFunc<KeyValuePair<int, AnimStateId>, Tuple<string, JsonValue>>
        {
            internal AnimStateEntryToJson()
            {
            }

            public override Tuple<string, JsonValue> Invoke(KeyValuePair<int, AnimStateId> kvp)
            {
                var hash = kvp.Key;
                var key = hash.ToString();
                var state = kvp.Value;
                return new Tuple<string, JsonValue>(key, JsonValue.NewString(state.Name));
            }
        }

        /// <summary>
        /// Selects a CharAnimList's Controller.
        /// </summary>
        [Serializable]
        internal sealed class AnimControllerIdSelector : FSharpFunc<CharAnimList, AnimControllerId>
        {
            internal AnimControllerIdSelector()
            {
            }

            public override AnimControllerId Invoke(CharAnimList obj)
            {
                return obj.Controller;
            }
        }

        /// <summary>
        /// Turns the AnimParamIds sequence into an array.
        /// </summary>
        [Serializable]
        internal sealed class AnimParamIdsSelector : FSharpFunc<CharAnimList, AnimParamId[]>
        {
            internal AnimParamIdsSelector()
            {
            }

            public override AnimParamId[] Invoke(CharAnimList ca)
            {
                return SeqModule.ToArray(ca.AnimParamIds);
            }
        }

        /// <summary>
        /// Does for a CharAnimList what AnimStateIdsSelector does for an Animation.
        /// </summary>
        [Serializable]
        internal sealed class AnimStateIdsSelectorAlt : FSharpFunc<CharAnimList, AnimStateId[]>
        {
            internal AnimStateIdsSelectorAlt()
            {
            }

            public override AnimStateId[] Invoke(CharAnimList ca)
            {
                return SeqModule.ToArray(ca.AnimStateIds);
            }
        }

        /// <summary>
        /// Matches CharAnimList entries whose Controller structurally equals the captured id.
        /// </summary>
        [Serializable]
        internal sealed class ControllerIdFilter : FSharpFunc<CharAnimList, bool>
        {
            public AnimControllerId controllerId;

            internal ControllerIdFilter(AnimControllerId controllerId)
            {
                this.controllerId = controllerId;
            }

            public override bool Invoke(CharAnimList obj)
            {
                return obj.Controller.Equals(controllerId, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// Same test as ControllerIdFilter.
        /// </summary>
        [Serializable]
        internal sealed class ControllerIdFilterAlt : FSharpFunc<CharAnimList, bool>
        {
            public AnimControllerId controllerId;

            internal ControllerIdFilterAlt(AnimControllerId controllerId)
            {
                this.controllerId = controllerId;
            }

            public override bool Invoke(CharAnimList obj)
            {
                return obj.Controller.Equals(controllerId, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// Forwards one string to the wrapped function. CurriedStringFuncOuter wraps the
        /// one-argument function it gets back in this class.
        /// </summary>
        [Serializable]
        internal sealed class CurriedStringFunc : FSharpFunc<string, string>
        {
            public FSharpFunc<string, string> func;

            internal CurriedStringFunc(FSharpFunc<string, string> func)
            {
                this.func = func;
            }

            public override string Invoke(string value)
            {
                return func.Invoke(value);
            }
        }

        /// <summary>
        /// Applies the first string to a curried two-string function and wraps the result in
        /// CurriedStringFunc. Invoke(a).Invoke(b) therefore gives the same string as calling func
        /// with a and then b.
        /// </summary>
        [Serializable]
        internal sealed class CurriedStringFuncOuter : FSharpFunc<string, FSharpFunc<string, string>>
        {
            public FSharpFunc<string, FSharpFunc<string, string>> func;

            internal CurriedStringFuncOuter(FSharpFunc<string, FSharpFunc<string, string>> func)
            {
                this.func = func;
            }

            public override FSharpFunc<string, string> Invoke(string value)
            {
                var inner = func.Invoke(value);
                return new CurriedStringFunc(inner);
            }
        }

        /// <summary>
        /// Parses one CharAnimList through CharAnimList.Parse with the captured mm.
        /// </summary>
        [Serializable]
        internal sealed class CharAnimListParser : FSharpFunc<JsonValue, CharAnimList>
        {
            public Dictionary<object, JsonValue> mm;

            internal CharAnimListParser(Dictionary<object, JsonValue> mm)
            {
                this.mm = mm;
            }

            public override CharAnimList Invoke(JsonValue json)
            {
                return CharAnimList.Parse(mm, json);
            }
        }

        /// <summary>
        /// Serialises a CharAnimList through its own ToJson.
        /// </summary>
        [Serializable]
        internal sealed class CharAnimListToJson : FSharpFunc<CharAnimList, JsonValue>
        {
            internal CharAnimListToJson()
            {
            }

            public override JsonValue Invoke(CharAnimList x)
            {
                return x.ToJson();
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonFourteenth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonFourteenth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonFifteenth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonFifteenth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Same as ExpressionParser: the optional ParseResult goes to parseExpression with each
        /// value.
        /// </summary>
        [Serializable]
        internal sealed class ExpressionParserAlt : FSharpFunc<JsonValue, Expression>
        {
            public FSharpOption<ParseResult> jpr;

            internal ExpressionParserAlt(FSharpOption<ParseResult> jpr)
            {
                this.jpr = jpr;
            }

            public override Expression Invoke(JsonValue jval)
            {
                return DataUtil.parseExpression(jpr, jval);
            }
        }

        /// <summary>
        /// Same as ExpressionParser.
        /// </summary>
        [Serializable]
        internal sealed class ExpressionParserSecond : FSharpFunc<JsonValue, Expression>
        {
            public FSharpOption<ParseResult> jpr;

            internal ExpressionParserSecond(FSharpOption<ParseResult> jpr)
            {
                this.jpr = jpr;
            }

            public override Expression Invoke(JsonValue jval)
            {
                return DataUtil.parseExpression(jpr, jval);
            }
        }

        /// <summary>
        /// Same as ExpressionParser.
        /// </summary>
        [Serializable]
        internal sealed class ExpressionParserThird : FSharpFunc<JsonValue, Expression>
        {
            public FSharpOption<ParseResult> jpr;

            internal ExpressionParserThird(FSharpOption<ParseResult> jpr)
            {
                this.jpr = jpr;
            }

            public override Expression Invoke(JsonValue jval)
            {
                return DataUtil.parseExpression(jpr, jval);
            }
        }

        /// <summary>
        /// HEvent ids are read as interned strings.
        /// </summary>
        [Serializable]
        internal sealed class HEventIdParser : FSharpFunc<JsonValue, HEventId>
        {
            internal HEventIdParser()
            {
            }

            public override HEventId Invoke(JsonValue x)
            {
                return new HEventId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// Matches small-talk items whose Character structurally equals the captured id.
        /// </summary>
        [Serializable]
        internal sealed class SmalltalkItemCharacterFilter : FSharpFunc<SmalltalkItem, bool>
        {
            public CharacterId id;

            internal SmalltalkItemCharacterFilter(CharacterId id)
            {
                this.id = id;
            }

            public override bool Invoke(SmalltalkItem s)
            {
                return s.Character.Equals(id, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// Carries the ParseResult and mm into SmalltalkItem.Parse for each element.
        /// </summary>
        [Serializable]
        internal sealed class SmalltalkItemParser : FSharpFunc<JsonValue, SmalltalkItem>
        {
            public ParseResult jpr;
            public Dictionary<object, JsonValue> mm;

            internal SmalltalkItemParser(ParseResult jpr, Dictionary<object, JsonValue> mm)
            {
                this.jpr = jpr;
                this.mm = mm;
            }

            public override SmalltalkItem Invoke(JsonValue json)
            {
                return SmalltalkItem.Parse(mm, jpr, json);
            }
        }

        /// <summary>
        /// Serialises a small-talk item through its own ToJson.
        /// </summary>
        [Serializable]
        internal sealed class SmalltalkItemToJson : FSharpFunc<SmalltalkItem, JsonValue>
        {
            internal SmalltalkItemToJson()
            {
            }

            public override JsonValue Invoke(SmalltalkItem x)
            {
                return x.ToJson();
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonSixteenth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonSixteenth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Same as ExpressionParser.
        /// </summary>
        [Serializable]
        internal sealed class ExpressionParserFourth : FSharpFunc<JsonValue, Expression>
        {
            public FSharpOption<ParseResult> jpr;

            internal ExpressionParserFourth(FSharpOption<ParseResult> jpr)
            {
                this.jpr = jpr;
            }

            public override Expression Invoke(JsonValue jval)
            {
                return DataUtil.parseExpression(jpr, jval);
            }
        }

        /// <summary>
        /// Same as RoomIdParser.
        /// </summary>
        [Serializable]
        internal sealed class RoomIdParserSecond : FSharpFunc<JsonValue, RoomId>
        {
            internal RoomIdParserSecond()
            {
            }

            public override RoomId Invoke(JsonValue x)
            {
                return new RoomId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// Same as RoomIdToJson.
        /// </summary>
        [Serializable]
        internal sealed class RoomIdToJsonSecond : FSharpFunc<RoomId, JsonValue>
        {
            internal RoomIdToJsonSecond()
            {
            }

            public override JsonValue Invoke(RoomId x)
            {
                return JsonValue.NewString(x.Name);
            }
        }

        /// <summary>
        /// Carries the ParseResult and mm into MusicCue.Parse for each element.
        /// </summary>
        [Serializable]
        internal sealed class MusicCueParser : FSharpFunc<JsonValue, MusicCue>
        {
            public ParseResult jpr;
            public Dictionary<object, JsonValue> mm;

            internal MusicCueParser(ParseResult jpr, Dictionary<object, JsonValue> mm)
            {
                this.jpr = jpr;
                this.mm = mm;
            }

            public override MusicCue Invoke(JsonValue json)
            {
                return MusicCue.Parse(mm, jpr, json);
            }
        }

        /// <summary>
        /// Serialises a music cue through its own ToJson.
        /// </summary>
        [Serializable]
        internal sealed class MusicCueToJson : FSharpFunc<MusicCue, JsonValue>
        {
            internal MusicCueToJson()
            {
            }

            public override JsonValue Invoke(MusicCue x)
            {
                return x.ToJson();
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonSeventeenth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonSeventeenth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonEighteenth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonEighteenth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Same as ExpressionParser.
        /// </summary>
        [Serializable]
        internal sealed class ExpressionParserFifth : FSharpFunc<JsonValue, Expression>
        {
            public FSharpOption<ParseResult> jpr;

            internal ExpressionParserFifth(FSharpOption<ParseResult> jpr)
            {
                this.jpr = jpr;
            }

            public override Expression Invoke(JsonValue jval)
            {
                return DataUtil.parseExpression(jpr, jval);
            }
        }

        /// <summary>
        /// Same as ExpressionParser.
        /// </summary>
        [Serializable]
        internal sealed class ExpressionParserSixth : FSharpFunc<JsonValue, Expression>
        {
            public FSharpOption<ParseResult> jpr;

            internal ExpressionParserSixth(FSharpOption<ParseResult> jpr)
            {
                this.jpr = jpr;
            }

            public override Expression Invoke(JsonValue jval)
            {
                return DataUtil.parseExpression(jpr, jval);
            }
        }

        /// <summary>
        /// Yields the texts of a Lead in order: Id, Slug, the Subtitle when present, then the Text
        /// of each entry in Lines. For example, a lead with no Subtitle and two lines yields four
        /// strings: Id, Slug, the first Text and the second Text.
        /// </summary>
        [Serializable]
        internal sealed class LeadLinesSequence : GeneratedSequenceBase<string>
        {
            public Lead x;
            public LeadLine ln;
            public IEnumerator<LeadLine> @enum;
            public int pc;
            public string current;

            /// <summary>
            /// GetFreshEnumerator passes pc 0 and nulls for the rest, so a new pass starts by
            /// yielding Id.
            /// </summary>
            public LeadLinesSequence(Lead x, LeadLine ln, IEnumerator<LeadLine> @enum, int pc, string current)
            {
                this.x = x;
                this.ln = ln;
                this.@enum = @enum;
                this.pc = pc;
                this.current = current;
            }

            /// <summary>
            /// pc values: 0 before Id; 1 after Id; 2 after Slug; 3 after Subtitle; 4 Lines open
            /// before its next text; 5 after a line's text; 6 done. The first three yields need no
            /// enumerator, so the resume switch returns them directly.
            /// </summary>
            public override int GenerateNext(ref IEnumerable<string> next)
            {
                const int OpenLines = 0;
                const int NextLine = 1;
                const int Finish = 2;
                const int Done = 3;

                int step;
                switch (pc)
                {
                    case 1:
                        pc = 2;
                        current = x.Slug;
                        return 1;
                    case 2:
                        // A missing Subtitle is null, the F# None value. It is skipped, and the
                        // lines follow straight after Slug.
                        if (x.Subtitle != null)
                        {
                            pc = 3;
                            current = x.Subtitle.Value;
                            return 1;
                        }
                        step = OpenLines;
                        break;
                    case 3:
                        step = OpenLines;
                        break;
                    case 4:
                        step = Finish;
                        break;
                    case 5:
                        ln = null;
                        step = NextLine;
                        break;
                    case 6:
                        step = Done;
                        break;
                    default:
                        pc = 1;
                        current = x.Id;
                        return 1;
                }

                while (true)
                {
                    switch (step)
                    {
                        case OpenLines:
                            // Lines is enumerated only here, after Id, Slug and any Subtitle have
                            // been yielded.
                            @enum = ((IEnumerable<LeadLine>) x.Lines).GetEnumerator();
                            pc = 4;
                            step = NextLine;
                            break;
                        case NextLine:
                            if (@enum.MoveNext())
                            {
                                ln = @enum.Current;
                                pc = 5;
                                current = ln.Text;
                                return 1;
                            }
                            step = Finish;
                            break;
                        case Finish:
                            // pc becomes 6 before Dispose, so a throwing Dispose is not retried by
                            // Close.
                            pc = 6;
                            LanguagePrimitives.IntrinsicFunctions.Dispose(@enum);
                            @enum = null;
                            pc = 6;
                            step = Done;
                            break;
                        default:
                            current = null;
                            return 0;
                    }
                }
            }

            /// <summary>
            /// Only pc 4 and 5 hold an open Lines enumerator, so only those states dispose it.
            /// Every path then sets pc to 6, and the last caught exception is rethrown afterwards.
            /// </summary>
            public override void Close()
            {
                Exception error = null;
                while (pc != 6)
                {
                    try
                    {
                        if (pc == 4 || pc == 5)
                        {
                            pc = 6;
                            LanguagePrimitives.IntrinsicFunctions.Dispose(@enum);
                        }
                        pc = 6;
                        current = null;
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                }
                if (error != null)
                {
                    throw error;
                }
            }

            public override bool CheckClose
            {
                get
                {
                    // False for pc 0 to 3 as well as 6, because no enumerator exists before the
                    // lines start.
                    return pc != 0 && pc != 1 && pc != 2 && pc != 3 && pc != 6;
                }
            }

            public override string LastGenerated
            {
                get
                {
                    return current;
                }
            }

            /// <summary>
            /// The fresh enumerator shares the same Lead, so later changes to it show up in the
            /// next pass.
            /// </summary>
            public override IEnumerator<string> GetFreshEnumerator()
            {
                return new LeadLinesSequence(x, null, null, 0, null);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonNineteenth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonNineteenth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonTwentieth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonTwentieth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonTwentyFirst : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonTwentyFirst()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Carries mm and the ParseResult into LeadLine.Parse for each line.
        /// </summary>
        [Serializable]
        internal sealed class LeadLineParser : FSharpFunc<JsonValue, LeadLine>
        {
            public Dictionary<object, JsonValue> mm;
            public ParseResult jpr;

            internal LeadLineParser(Dictionary<object, JsonValue> mm, ParseResult jpr)
            {
                this.mm = mm;
                this.jpr = jpr;
            }

            public override LeadLine Invoke(JsonValue json)
            {
                return LeadLine.Parse(mm, jpr, json);
            }
        }

        /// <summary>
        /// Same as StringToJson.
        /// </summary>
        [Serializable]
        internal sealed class StringToJsonThird : FSharpFunc<string, JsonValue>
        {
            internal StringToJsonThird()
            {
            }

            public override JsonValue Invoke(string value)
            {
                return JsonValue.NewString(value);
            }
        }

        /// <summary>
        /// Serialises a lead line through its own ToJson.
        /// </summary>
        [Serializable]
        internal sealed class LeadLineToJson : FSharpFunc<LeadLine, JsonValue>
        {
            internal LeadLineToJson()
            {
            }

            public override JsonValue Invoke(LeadLine x)
            {
                return x.ToJson();
            }
        }

        /// <summary>
        /// Lead ids are plain strings compared ordinally. A null id matches only a lead whose Id is
        /// also null.
        /// </summary>
        [Serializable]
        internal sealed class LeadIdFilter : FSharpFunc<Lead, bool>
        {
            public string id;

            internal LeadIdFilter(string id)
            {
                this.id = id;
            }

            public override bool Invoke(Lead obj)
            {
                return string.Equals(obj.Id, id);
            }
        }

        /// <summary>
        /// Carries the ParseResult and mm into Lead.Parse for each element.
        /// </summary>
        [Serializable]
        internal sealed class LeadParser : FSharpFunc<JsonValue, Lead>
        {
            public ParseResult jpr;
            public Dictionary<object, JsonValue> mm;

            internal LeadParser(ParseResult jpr, Dictionary<object, JsonValue> mm)
            {
                this.jpr = jpr;
                this.mm = mm;
            }

            public override Lead Invoke(JsonValue json)
            {
                return Lead.Parse(mm, jpr, json);
            }
        }

        /// <summary>
        /// Serialises a lead through its own ToJson.
        /// </summary>
        [Serializable]
        internal sealed class LeadToJson : FSharpFunc<Lead, JsonValue>
        {
            internal LeadToJson()
            {
            }

            public override JsonValue Invoke(Lead x)
            {
                return x.ToJson();
            }
        }

        /// <summary>
        /// Selects the VisibleText array of a lead.
        /// </summary>
        [Serializable]
        internal sealed class LeadVisibleTextSelector : FSharpFunc<Lead, string[]>
        {
            internal LeadVisibleTextSelector()
            {
            }

            public override string[] Invoke(Lead x)
            {
                return x.VisibleText;
            }
        }

        /// <summary>
        /// Same as LeadParser.
        /// </summary>
        [Serializable]
        internal sealed class LeadParserAlt : FSharpFunc<JsonValue, Lead>
        {
            public ParseResult jpr;
            public Dictionary<object, JsonValue> mm;

            internal LeadParserAlt(ParseResult jpr, Dictionary<object, JsonValue> mm)
            {
                this.jpr = jpr;
                this.mm = mm;
            }

            public override Lead Invoke(JsonValue json)
            {
                return Lead.Parse(mm, jpr, json);
            }
        }

        /// <summary>
        /// Same as LeadToJson.
        /// </summary>
        [Serializable]
        internal sealed class LeadToJsonAlt : FSharpFunc<Lead, JsonValue>
        {
            internal LeadToJsonAlt()
            {
            }

            public override JsonValue Invoke(Lead x)
            {
                return x.ToJson();
            }
        }

        /// <summary>
        /// Same as LeadVisibleTextSelector.
        /// </summary>
        [Serializable]
        internal sealed class LeadVisibleTextSelectorAlt : FSharpFunc<Lead, string[]>
        {
            internal LeadVisibleTextSelectorAlt()
            {
            }

            public override string[] Invoke(Lead x)
            {
                return x.VisibleText;
            }
        }

        /// <summary>
        /// Reads one text entry. A JSON string gives Some text and false gives None; true or any
        /// other kind of value throws TypeMismatchException. For example, "Hello" gives Some
        /// "Hello", false gives None and 0 throws.
        /// </summary>
        [Serializable]
        internal sealed class TextEntryParser : FSharpFunc<JsonValue, FSharpOption<string>>
        {
            internal TextEntryParser()
            {
            }

            public override FSharpOption<string> Invoke(JsonValue j)
            {
                switch (j.Tag)
                {
                    case JsonValue.Tags.String:
                        var text = ((JsonValue.String) j).item;
                        return FSharpOption<string>.Some(text);
                    case JsonValue.Tags.Bool:
                        // true falls out of the switch into the throw, so only false means no
                        // text.
                        if (!((JsonValue.Bool) j).item)
                        {
                            return null;
                        }
                        break;
                }
                throw new TypeMismatchException(j, "location", "Text entries must be a string or false", null);
            }
        }

        /// <summary>
        /// Reads the value as a string first and then converts it with parsefn, so parsefn only
        /// ever sees text.
        /// </summary>
        [Serializable]
        internal sealed class ParsedValueFunc<T> : FSharpFunc<JsonValue, T>
        {
            public FSharpFunc<string, T> parsefn;

            internal ParsedValueFunc(FSharpFunc<string, T> parsefn)
            {
                this.parsefn = parsefn;
            }

            public override T Invoke(JsonValue x)
            {
                return parsefn.Invoke(Json.asString(x));
            }
        }

        /// <summary>
        /// Returns its input unchanged, for calls that need a converter but want the raw JsonValue.
        /// </summary>
        [Serializable]
        internal sealed class JsonIdentity : FSharpFunc<JsonValue, JsonValue>
        {
            internal JsonIdentity()
            {
            }

            public override JsonValue Invoke(JsonValue x)
            {
                return x;
            }
        }

        /// <summary>
        /// Choose callback for ParseTextMappings. It parses an element only when that element has a
        /// field named keyname; otherwise it returns None and the element is dropped.
        /// </summary>
        [Serializable]
        internal sealed class TextMappingParser<T> : FSharpFunc<JsonValue, FSharpOption<TextMapping<T>>>
        {
            public Dictionary<object, JsonValue> mm;
            public string keyname;
            public FSharpFunc<string, T> parsefn;

            internal TextMappingParser(Dictionary<object, JsonValue> mm, string keyname, FSharpFunc<string, T> parsefn)
            {
                this.mm = mm;
                this.keyname = keyname;
                this.parsefn = parsefn;
            }

            public override FSharpOption<TextMapping<T>> Invoke(JsonValue x)
            {
                // tryGetField gives null, the F# None value, when the field is absent.
                if (Json.tryGetField(x, keyname) != null)
                {
                    return FSharpOption<TextMapping<T>>.Some(TextMapping<T>.Parse(mm, keyname, parsefn, x));
                }
                return null;
            }
        }

        /// <summary>
        /// Identity on strings. Used as a parsefn, it keeps mapping keys as their raw text.
        /// </summary>
        [Serializable]
        internal sealed class StringIdentity : FSharpFunc<string, string>
        {
            internal StringIdentity()
            {
            }

            public override string Invoke(string x)
            {
                return x;
            }
        }

        /// <summary>
        /// Reuses one FastGroundLogicParser. Each call replaces its text and resets counter to 0,
        /// so matching starts at the start of the new string, and then matchTerm reads one term.
        /// </summary>
        [Serializable]
        internal sealed class GroundTermParser : FSharpFunc<string, GroundTerm>
        {
            public Parser.FastGroundLogicParser parser;

            internal GroundTermParser(Parser.FastGroundLogicParser parser)
            {
                this.parser = parser;
            }

            public override GroundTerm Invoke(string text)
            {
                parser.text = text;
                parser.counter = 0;
                return parser.matchTerm();
            }
        }

        /// <summary>
        /// Same reuse pattern as GroundTermParser, except that matchAtom reads an atom.
        /// </summary>
        [Serializable]
        internal sealed class GroundAtomParser : FSharpFunc<string, GroundAtom>
        {
            public Parser.FastGroundLogicParser parser;

            internal GroundAtomParser(Parser.FastGroundLogicParser parser)
            {
                this.parser = parser;
            }

            public override GroundAtom Invoke(string text)
            {
                parser.text = text;
                parser.counter = 0;
                return parser.matchAtom();
            }
        }

        /// <summary>
        /// Uses the value's own ToString. A null reference value throws NullReferenceException.
        /// </summary>
        [Serializable]
        internal sealed class ValueToString<T> : FSharpFunc<T, string>
        {
            internal ValueToString()
            {
            }

            public override string Invoke(T o)
            {
                return o.ToString();
            }
        }

        /// <summary>
        /// Selects a mapping's Text option, leaving its key aside.
        /// </summary>
        [Serializable]
        internal sealed class TextMappingTextSelectorAlt<T> : FSharpFunc<TextMapping<T>, FSharpOption<string>>
        {
            internal TextMappingTextSelectorAlt()
            {
            }

            public override FSharpOption<string> Invoke(TextMapping<T> tm)
            {
                return tm.Text;
            }
        }

        /// <summary>
        /// Ending ids are read as interned strings.
        /// </summary>
        [Serializable]
        internal sealed class EndingIdParser : FSharpFunc<JsonValue, EndingId>
        {
            internal EndingIdParser()
            {
            }

            public override EndingId Invoke(JsonValue x)
            {
                return new EndingId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// Same as HEventIdParser.
        /// </summary>
        [Serializable]
        internal sealed class HEventIdParserAlt : FSharpFunc<JsonValue, HEventId>
        {
            internal HEventIdParserAlt()
            {
            }

            public override HEventId Invoke(JsonValue x)
            {
                return new HEventId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonTwentySecond : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonTwentySecond()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonTwentyThird : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonTwentyThird()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonTwentyFourth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonTwentyFourth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonTwentyFifth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonTwentyFifth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Same as SceneIdParser.
        /// </summary>
        [Serializable]
        internal sealed class SceneIdParserSecond : FSharpFunc<JsonValue, SceneId>
        {
            internal SceneIdParserSecond()
            {
            }

            public override SceneId Invoke(JsonValue x)
            {
                return new SceneId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// enumFromJson decides how a JSON value maps to a PanDirection member and what it does
        /// with unknown values.
        /// </summary>
        [Serializable]
        internal sealed class PanDirectionParser : FSharpFunc<JsonValue, PanDirection>
        {
            internal PanDirectionParser()
            {
            }

            public override PanDirection Invoke(JsonValue jval)
            {
                return JsonLoad.enumFromJson<PanDirection>(jval);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonTwentySixth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonTwentySixth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Same as BoolFromJson.
        /// </summary>
        [Serializable]
        internal sealed class BoolFromJsonSecond : FSharpFunc<JsonValue, bool>
        {
            internal BoolFromJsonSecond()
            {
            }

            public override bool Invoke(JsonValue j)
            {
                return Json.asBool(j);
            }
        }

        /// <summary>
        /// Forwards one string to the wrapped function. CurriedStringPairFunc uses it for the
        /// second argument.
        /// </summary>
        [Serializable]
        internal sealed class StringPairFunc : FSharpFunc<string, string>
        {
            public FSharpFunc<string, string> func;

            internal StringPairFunc(FSharpFunc<string, string> func)
            {
                this.func = func;
            }

            public override string Invoke(string value)
            {
                return func.Invoke(value);
            }
        }

        /// <summary>
        /// Same currying wrapper as CurriedStringFuncOuter: the first string is applied and the
        /// resulting function is wrapped in StringPairFunc.
        /// </summary>
        [Serializable]
        internal sealed class CurriedStringPairFunc : FSharpFunc<string, FSharpFunc<string, string>>
        {
            public FSharpFunc<string, FSharpFunc<string, string>> func;

            internal CurriedStringPairFunc(FSharpFunc<string, FSharpFunc<string, string>> func)
            {
                this.func = func;
            }

            public override FSharpFunc<string, string> Invoke(string value)
            {
                var inner = func.Invoke(value);
                return new StringPairFunc(inner);
            }
        }

        /// <summary>
        /// Matches endings whose Id structurally equals the captured id.
        /// </summary>
        [Serializable]
        internal sealed class EndingIdFilter : FSharpFunc<Ending, bool>
        {
            public EndingId id;

            internal EndingIdFilter(EndingId id)
            {
                this.id = id;
            }

            public override bool Invoke(Ending obj)
            {
                return obj.Id.Equals(id, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// Array.copy makes a shallow copy. The caller can reorder or replace entries without
        /// touching the JsonValue's own array, while the element values stay shared.
        /// </summary>
        [Serializable]
        internal sealed class JsonArrayCopy : FSharpFunc<JsonValue, JsonValue[]>
        {
            internal JsonArrayCopy()
            {
            }

            public override JsonValue[] Invoke(JsonValue j)
            {
                var array = Json.asArray(j);
                return ArrayModule.Copy(array.item);
            }
        }

        /// <summary>
        /// Serialises an ending through its own ToJson.
        /// </summary>
        [Serializable]
        internal sealed class EndingToJson : FSharpFunc<Ending, JsonValue>
        {
            internal EndingToJson()
            {
            }

            public override JsonValue Invoke(Ending x)
            {
                return x.ToJson();
            }
        }

        /// <summary>
        /// Gives the text fields in the order Description, SacrificeWhat, SacrificeFor. Entries can
        /// be null.
        /// </summary>
        [Serializable]
        internal sealed class EndingTextSelector : FSharpFunc<Ending, string[]>
        {
            internal EndingTextSelector()
            {
            }

            public override string[] Invoke(Ending e)
            {
                return new string[] { e.Description, e.SacrificeWhat, e.SacrificeFor };
            }
        }

        /// <summary>
        /// Closeup ids are read as interned strings.
        /// </summary>
        [Serializable]
        internal sealed class CloseupIdParser : FSharpFunc<JsonValue, CloseupId>
        {
            internal CloseupIdParser()
            {
            }

            public override CloseupId Invoke(JsonValue x)
            {
                return new CloseupId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonTwentySeventh : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonTwentySeventh()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonTwentyEighth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonTwentyEighth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Matches closeups whose Id structurally equals the captured id.
        /// </summary>
        [Serializable]
        internal sealed class CloseupIdFilter : FSharpFunc<Closeup, bool>
        {
            public CloseupId id;

            internal CloseupIdFilter(CloseupId id)
            {
                this.id = id;
            }

            public override bool Invoke(Closeup obj)
            {
                return obj.Id.Equals(id, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// Same shallow array copy as JsonArrayCopy.
        /// </summary>
        [Serializable]
        internal sealed class JsonArrayCopyAlt : FSharpFunc<JsonValue, JsonValue[]>
        {
            internal JsonArrayCopyAlt()
            {
            }

            public override JsonValue[] Invoke(JsonValue j)
            {
                var array = Json.asArray(j);
                return ArrayModule.Copy(array.item);
            }
        }

        /// <summary>
        /// Serialises a closeup through its own ToJson.
        /// </summary>
        [Serializable]
        internal sealed class CloseupToJson : FSharpFunc<Closeup, JsonValue>
        {
            internal CloseupToJson()
            {
            }

            public override JsonValue Invoke(Closeup x)
            {
                return x.ToJson();
            }
        }

        /// <summary>
        /// Gives a closeup's Title first, then its Text.
        /// </summary>
        [Serializable]
        internal sealed class CloseupTextSelector : FSharpFunc<Closeup, string[]>
        {
            internal CloseupTextSelector()
            {
            }

            public override string[] Invoke(Closeup c)
            {
                return new string[] { c.Title, c.Text };
            }
        }

        /// <summary>
        /// GTime.fromJson decides the accepted JSON form, and the result is an int.
        /// </summary>
        [Serializable]
        internal sealed class GTimeParser : FSharpFunc<JsonValue, int>
        {
            internal GTimeParser()
            {
            }

            public override int Invoke(JsonValue jelem)
            {
                return GTime.fromJson(jelem);
            }
        }

        /// <summary>
        /// Unknown marker ids are read as interned strings.
        /// </summary>
        [Serializable]
        internal sealed class UnknownMarkerIdParser : FSharpFunc<JsonValue, UnknownMarkerId>
        {
            internal UnknownMarkerIdParser()
            {
            }

            public override UnknownMarkerId Invoke(JsonValue x)
            {
                return new UnknownMarkerId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// enumFromJson maps the JSON value to a PetType member.
        /// </summary>
        [Serializable]
        internal sealed class PetTypeParser : FSharpFunc<JsonValue, PetType>
        {
            internal PetTypeParser()
            {
            }

            public override PetType Invoke(JsonValue jval)
            {
                return JsonLoad.enumFromJson<PetType>(jval);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonTwentyNinth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonTwentyNinth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Same forwarder as StringPairFunc.
        /// </summary>
        [Serializable]
        internal sealed class StringPairFuncAlt : FSharpFunc<string, string>
        {
            public FSharpFunc<string, string> func;

            internal StringPairFuncAlt(FSharpFunc<string, string> func)
            {
                this.func = func;
            }

            public override string Invoke(string value)
            {
                return func.Invoke(value);
            }
        }

        /// <summary>
        /// Same currying wrapper as CurriedStringPairFunc, built on StringPairFuncAlt.
        /// </summary>
        [Serializable]
        internal sealed class CurriedStringPairFuncAlt : FSharpFunc<string, FSharpFunc<string, string>>
        {
            public FSharpFunc<string, FSharpFunc<string, string>> func;

            internal CurriedStringPairFuncAlt(FSharpFunc<string, FSharpFunc<string, string>> func)
            {
                this.func = func;
            }

            public override FSharpFunc<string, string> Invoke(string value)
            {
                var inner = func.Invoke(value);
                return new StringPairFuncAlt(inner);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonThirtieth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonThirtieth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Selects a PetLocation's Time.
        /// </summary>
        [Serializable]
        internal sealed class PetLocationDlSelector : FSharpFunc<PetLocation, int>
        {
            internal PetLocationDlSelector()
            {
            }

            public override int Invoke(PetLocation dl)
            {
                return dl.Time;
            }
        }

        /// <summary>
        /// Parses one pet location through PetLocation.Parse with the captured mm.
        /// </summary>
        [Serializable]
        internal sealed class PetLocationParser : FSharpFunc<JsonValue, PetLocation>
        {
            public Dictionary<object, JsonValue> mm;

            internal PetLocationParser(Dictionary<object, JsonValue> mm)
            {
                this.mm = mm;
            }

            public override PetLocation Invoke(JsonValue json)
            {
                return PetLocation.Parse(mm, json);
            }
        }

        /// <summary>
        /// Same as IntFromJson.
        /// </summary>
        [Serializable]
        internal sealed class IntFromJsonSecond : FSharpFunc<JsonValue, int>
        {
            internal IntFromJsonSecond()
            {
            }

            public override int Invoke(JsonValue j)
            {
                return Json.asInt(j);
            }
        }

        /// <summary>
        /// Serialises a pet location through its own ToJson.
        /// </summary>
        [Serializable]
        internal sealed class PetLocationToJson : FSharpFunc<PetLocation, JsonValue>
        {
            internal PetLocationToJson()
            {
            }

            public override JsonValue Invoke(PetLocation x)
            {
                return x.ToJson();
            }
        }

        /// <summary>
        /// Matches pet data whose Character structurally equals the captured id.
        /// </summary>
        [Serializable]
        internal sealed class PetDataOwnerFilter : FSharpFunc<PetData, bool>
        {
            public CharacterId id;

            internal PetDataOwnerFilter(CharacterId id)
            {
                this.id = id;
            }

            public override bool Invoke(PetData x)
            {
                return x.Character.Equals(id, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// Selects the owning Character of a PetData.
        /// </summary>
        [Serializable]
        internal sealed class PetDataOwnerSelector : FSharpFunc<PetData, CharacterId>
        {
            internal PetDataOwnerSelector()
            {
            }

            public override CharacterId Invoke(PetData petData)
            {
                return petData.Character;
            }
        }

        /// <summary>
        /// Selects a PetData's ObserveScene, the same field that ComparePetData orders on after
        /// Name.
        /// </summary>
        [Serializable]
        internal sealed class PetDataSceneSelector : FSharpFunc<PetData, SceneId>
        {
            internal PetDataSceneSelector()
            {
            }

            public override SceneId Invoke(PetData petData)
            {
                return petData.ObserveScene;
            }
        }

        /// <summary>
        /// Same shallow array copy as JsonArrayCopy.
        /// </summary>
        [Serializable]
        internal sealed class JsonArrayCopyThird : FSharpFunc<JsonValue, JsonValue[]>
        {
            internal JsonArrayCopyThird()
            {
            }

            public override JsonValue[] Invoke(JsonValue j)
            {
                var array = Json.asArray(j);
                return ArrayModule.Copy(array.item);
            }
        }

        /// <summary>
        /// Serialises pet data through its own ToJson.
        /// </summary>
        [Serializable]
        internal sealed class PetDataToJson : FSharpFunc<PetData, JsonValue>
        {
            internal PetDataToJson()
            {
            }

            public override JsonValue Invoke(PetData x)
            {
                return x.ToJson();
            }
        }

        /// <summary>
        /// Two-argument form for object entries. The key is ignored and only the value is read as a
        /// string.
        /// </summary>
        [Serializable]
        internal sealed class StringFromOptimizedArgs : OptimizedClosures.FSharpFunc<string, JsonValue, string>
        {
            internal StringFromOptimizedArgs()
            {
            }

            public override string Invoke(string key, JsonValue s)
            {
                return Json.asString(s);
            }
        }

        /// <summary>
        /// Counterpart of StringFromOptimizedArgs: the key is ignored and the value is wrapped as a
        /// JSON string.
        /// </summary>
        [Serializable]
        internal sealed class StringToJsonValueArgs : OptimizedClosures.FSharpFunc<string, string, JsonValue>
        {
            internal StringToJsonValueArgs()
            {
            }

            public override JsonValue Invoke(string key, string v)
            {
                return JsonValue.NewString(v);
            }
        }

        /// <summary>
        /// Selects the metadata dictionary that ParseResultWithKey keeps when it replaces the root.
        /// </summary>
        [Serializable]
        internal sealed class ParseResultMetaSelector : FSharpFunc<ParseResult, Dictionary<JsonValue, Meta>>
        {
            internal ParseResultMetaSelector()
            {
            }

            public override Dictionary<JsonValue, Meta> Invoke(ParseResult jpr)
            {
                return jpr.metadata;
            }
        }

        [Serializable]
        internal sealed class SceneIdNotInSetFilter : FSharpFunc<Scene, bool>
        {
            /// <summary>
            /// Scenes whose id is in this set are filtered out. An empty set keeps every scene.
            /// </summary>
            public HashSet<SceneId> toRemove;

            internal SceneIdNotInSetFilter(HashSet<SceneId> toRemove)
            {
                this.toRemove = toRemove;
            }

            public override bool Invoke(Scene s)
            {
                // Keeps a scene only when its id is not in toRemove. The id is rebuilt from the
                // scene's Name for the set lookup, so equality rests on SceneId.
                return !toRemove.Contains(new SceneId(s.Name));
            }
        }

        [Serializable]
        internal sealed partial class ElsinoreDataSerializer : FSharpFunc<Unit, JsonValue>
        {
            /// <summary>
            /// Closure from unit to JSON that captures x. Building it only stores x; the JSON comes
            /// from calling it.
            /// </summary>
            public ElsinoreData x;

            internal ElsinoreDataSerializer(ElsinoreData x)
            {
                this.x = x;
            }
        }

        /// <summary>
        /// ParseResultWithKey uses it so that jload returns the stored JsonValue unchanged.
        /// </summary>
        [Serializable]
        internal sealed class JsonIdentityAlt : FSharpFunc<JsonValue, JsonValue>
        {
            internal JsonIdentityAlt()
            {
            }

            public override JsonValue Invoke(JsonValue x)
            {
                return x;
            }
        }

        /// <summary>
        /// enumFromJson maps the JSON value to a GameMode member.
        /// </summary>
        [Serializable]
        internal sealed class GameModeParser : FSharpFunc<JsonValue, GameMode>
        {
            internal GameModeParser()
            {
            }

            public override GameMode Invoke(JsonValue jval)
            {
                return JsonLoad.enumFromJson<GameMode>(jval);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonThirtyFirst : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonThirtyFirst()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Delegates to x.isTermSuppressed, so the captured TextMappingData decides which terms
        /// count.
        /// </summary>
        [Serializable]
        internal sealed class TermSuppressedFilter : FSharpFunc<GroundTerm, bool>
        {
            public TextMappingData x;

            internal TermSuppressedFilter(TextMappingData x)
            {
                this.x = x;
            }

            public override bool Invoke(GroundTerm t)
            {
                return x.isTermSuppressed(t);
            }
        }

        /// <summary>
        /// Calls x.lookup with the captured dictionary for each atom. AtomTextLookup builds
        /// instances of it.
        /// </summary>
        [Serializable]
        internal sealed class AtomTextLookupFunc : FSharpFunc<GroundAtom, FSharpOption<string>>
        {
            public TextMappingData x;
            public IDictionary<GroundAtom, FSharpOption<string>> dict;

            internal AtomTextLookupFunc(TextMappingData x, IDictionary<GroundAtom, FSharpOption<string>> dict)
            {
                this.x = x;
                this.dict = dict;
            }

            public override FSharpOption<string> Invoke(GroundAtom key)
            {
                return x.lookup<GroundAtom>(dict, key);
            }
        }

        /// <summary>
        /// Forwarder around another atom lookup; its results are exactly the inner function's.
        /// </summary>
        [Serializable]
        internal sealed class AtomTextLookupCurried : FSharpFunc<GroundAtom, FSharpOption<string>>
        {
            public FSharpFunc<GroundAtom, FSharpOption<string>> func;

            internal AtomTextLookupCurried(FSharpFunc<GroundAtom, FSharpOption<string>> func)
            {
                this.func = func;
            }

            public override FSharpOption<string> Invoke(GroundAtom key)
            {
                return func.Invoke(key);
            }
        }

        /// <summary>
        /// Given a dictionary, builds a lookup bound to x and that dictionary through
        /// AtomTextLookup and wraps it once more in AtomTextLookupCurried.
        /// </summary>
        [Serializable]
        internal sealed class AtomLookupFactory : FSharpFunc<Dictionary<GroundAtom, FSharpOption<string>>, FSharpFunc<GroundAtom, FSharpOption<string>>>
        {
            public TextMappingData x;

            internal AtomLookupFactory(TextMappingData x)
            {
                this.x = x;
            }

            public override FSharpFunc<GroundAtom, FSharpOption<string>> Invoke(Dictionary<GroundAtom, FSharpOption<string>> dict)
            {
                var lookup = AtomTextLookup(x, dict);
                return new AtomTextLookupCurried(lookup);
            }
        }

        /// <summary>
        /// Calls x.lookup with the captured dictionary for each ground term.
        /// </summary>
        [Serializable]
        internal sealed class TermTextLookupFunc : FSharpFunc<GroundTerm, FSharpOption<string>>
        {
            public TextMappingData x;
            public IDictionary<GroundTerm, FSharpOption<string>> dict;

            internal TermTextLookupFunc(TextMappingData x, IDictionary<GroundTerm, FSharpOption<string>> dict)
            {
                this.x = x;
                this.dict = dict;
            }

            public override FSharpOption<string> Invoke(GroundTerm key)
            {
                return x.lookup<GroundTerm>(dict, key);
            }
        }

        /// <summary>
        /// Forwarder around another term lookup.
        /// </summary>
        [Serializable]
        internal sealed class TermTextLookupCurried : FSharpFunc<GroundTerm, FSharpOption<string>>
        {
            public FSharpFunc<GroundTerm, FSharpOption<string>> func;

            internal TermTextLookupCurried(FSharpFunc<GroundTerm, FSharpOption<string>> func)
            {
                this.func = func;
            }

            public override FSharpOption<string> Invoke(GroundTerm key)
            {
                return func.Invoke(key);
            }
        }

        /// <summary>
        /// Does for terms what AtomLookupFactory does for atoms.
        /// </summary>
        [Serializable]
        internal sealed class TermLookupFactory : FSharpFunc<Dictionary<GroundTerm, FSharpOption<string>>, FSharpFunc<GroundTerm, FSharpOption<string>>>
        {
            public TextMappingData x;

            internal TermLookupFactory(TextMappingData x)
            {
                this.x = x;
            }

            public override FSharpFunc<GroundTerm, FSharpOption<string>> Invoke(Dictionary<GroundTerm, FSharpOption<string>> dict)
            {
                var lookup = TermTextLookup(x, dict);
                return new TermTextLookupCurried(lookup);
            }
        }

        /// <summary>
        /// Calls x.lookup with the captured dictionary for each string key.
        /// </summary>
        [Serializable]
        internal sealed class StringTextLookupFunc : FSharpFunc<string, FSharpOption<string>>
        {
            public TextMappingData x;
            public IDictionary<string, FSharpOption<string>> dict;

            internal StringTextLookupFunc(TextMappingData x, IDictionary<string, FSharpOption<string>> dict)
            {
                this.x = x;
                this.dict = dict;
            }

            public override FSharpOption<string> Invoke(string key)
            {
                return x.lookup<string>(dict, key);
            }
        }

        /// <summary>
        /// Forwarder around another string lookup.
        /// </summary>
        [Serializable]
        internal sealed class StringTextLookupCurried : FSharpFunc<string, FSharpOption<string>>
        {
            public FSharpFunc<string, FSharpOption<string>> func;

            internal StringTextLookupCurried(FSharpFunc<string, FSharpOption<string>> func)
            {
                this.func = func;
            }

            public override FSharpOption<string> Invoke(string key)
            {
                return func.Invoke(key);
            }
        }

        /// <summary>
        /// Does for strings what AtomLookupFactory does for atoms.
        /// </summary>
        [Serializable]
        internal sealed class StringLookupFactory : FSharpFunc<Dictionary<string, FSharpOption<string>>, FSharpFunc<string, FSharpOption<string>>>
        {
            public TextMappingData x;

            internal StringLookupFactory(TextMappingData x)
            {
                this.x = x;
            }

            public override FSharpFunc<string, FSharpOption<string>> Invoke(Dictionary<string, FSharpOption<string>> dict)
            {
                var lookup = StringTextLookup(x, dict);
                return new StringTextLookupCurried(lookup);
            }
        }

        [Serializable]
        internal sealed class TermSuppressedMethodFilter : FSharpFunc<GroundTerm, bool>
        {
            public TextMappingData @this;

            public override bool Invoke(GroundTerm t)
            {
                return @this.isTermSuppressed(t);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonThirtySecond : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonThirtySecond()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonThirtyThird : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonThirtyThird()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Same as HEventIdParser.
        /// </summary>
        [Serializable]
        internal sealed class HEventIdParserThird : FSharpFunc<JsonValue, HEventId>
        {
            internal HEventIdParserThird()
            {
            }

            public override HEventId Invoke(JsonValue x)
            {
                return new HEventId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// Information ids are read as interned strings.
        /// </summary>
        [Serializable]
        internal sealed class InformationIdParser : FSharpFunc<JsonValue, InformationId>
        {
            internal InformationIdParser()
            {
            }

            public override InformationId Invoke(JsonValue x)
            {
                return new InformationId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// Same as CharacterIdParser.
        /// </summary>
        [Serializable]
        internal sealed class CharacterIdParserAlt : FSharpFunc<JsonValue, CharacterId>
        {
            internal CharacterIdParserAlt()
            {
            }

            public override CharacterId Invoke(JsonValue x)
            {
                return new CharacterId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonThirtyFourth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonThirtyFourth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Parses a log header through LogHeader.Parse with the captured mm.
        /// </summary>
        [Serializable]
        internal sealed class LogHeaderParser : FSharpFunc<JsonValue, LogHeader>
        {
            public Dictionary<object, JsonValue> mm;

            internal LogHeaderParser(Dictionary<object, JsonValue> mm)
            {
                this.mm = mm;
            }

            public override LogHeader Invoke(JsonValue json)
            {
                return LogHeader.Parse(mm, json);
            }
        }

        /// <summary>
        /// Same as GTimeParser.
        /// </summary>
        [Serializable]
        internal sealed class GTimeParserAlt : FSharpFunc<JsonValue, int>
        {
            internal GTimeParserAlt()
            {
            }

            public override int Invoke(JsonValue jelem)
            {
                return GTime.fromJson(jelem);
            }
        }

        /// <summary>
        /// Same as RoomIdParser.
        /// </summary>
        [Serializable]
        internal sealed class RoomIdParserThird : FSharpFunc<JsonValue, RoomId>
        {
            internal RoomIdParserThird()
            {
            }

            public override RoomId Invoke(JsonValue x)
            {
                return new RoomId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// Adapts a System.Func delegate to FSharpFunc so it can be passed to F# loaders. T is
        /// restricted to IStageAction.
        /// </summary>
        [Serializable]
        internal sealed class StageActionParser<T> : FSharpFunc<JsonValue, T> where T : IStageAction
        {
            public Func<JsonValue, T> parseStageDirection;

            internal StageActionParser(Func<JsonValue, T> parseStageDirection)
            {
                this.parseStageDirection = parseStageDirection;
            }

            public override T Invoke(JsonValue json)
            {
                return parseStageDirection.Invoke(json);
            }
        }

        /// <summary>
        /// LogEntry.Parse receives the action parser together with mm, so the actions in each entry
        /// are read by the caller's parser for T.
        /// </summary>
        [Serializable]
        internal sealed class LogEntryParser<T> : FSharpFunc<JsonValue, LogEntry> where T : IStageAction
        {
            public Dictionary<object, JsonValue> mm;
            public FSharpFunc<JsonValue, T> parseAction;

            internal LogEntryParser(Dictionary<object, JsonValue> mm, FSharpFunc<JsonValue, T> parseAction)
            {
                this.mm = mm;
                this.parseAction = parseAction;
            }

            public override LogEntry Invoke(JsonValue json)
            {
                return LogEntry.Parse<T>(parseAction, mm, json);
            }
        }

        /// <summary>
        /// Same as RoomIdToJson.
        /// </summary>
        [Serializable]
        internal sealed class RoomIdToJsonThird : FSharpFunc<RoomId, JsonValue>
        {
            internal RoomIdToJsonThird()
            {
            }

            public override JsonValue Invoke(RoomId x)
            {
                return JsonValue.NewString(x.Name);
            }
        }

        /// <summary>
        /// Hands the action to a Func&lt;object, JsonValue&gt;, upcast to object on the way.
        /// </summary>
        [Serializable]
        internal sealed class StageActionFormatter : FSharpFunc<IStageAction, JsonValue>
        {
            public Func<object, JsonValue> formatStageDirection;

            internal StageActionFormatter(Func<object, JsonValue> formatStageDirection)
            {
                this.formatStageDirection = formatStageDirection;
            }

            public override JsonValue Invoke(IStageAction action)
            {
                return formatStageDirection.Invoke(action);
            }
        }

        /// <summary>
        /// Serialises the entry's item and passes it a StageActionFormatter built around the same
        /// delegate, so the actions inside the entry use the caller's formatting.
        /// </summary>
        [Serializable]
        internal sealed class LogEntryToJson : FSharpFunc<LogEntry, JsonValue>
        {
            public Func<object, JsonValue> formatStageDirection;

            internal LogEntryToJson(Func<object, JsonValue> formatStageDirection)
            {
                this.formatStageDirection = formatStageDirection;
            }

            public override JsonValue Invoke(LogEntry o)
            {
                return o.item.ToJson(new StageActionFormatter(formatStageDirection));
            }
        }

        /// <summary>
        /// Selects an event's HEventId.
        /// </summary>
        [Serializable]
        internal sealed class ElsinoreEventHEventSelector : FSharpFunc<ElsinoreEvent, HEventId>
        {
            internal ElsinoreEventHEventSelector()
            {
            }

            public override HEventId Invoke(ElsinoreEvent obj)
            {
                return obj.Id;
            }
        }

        /// <summary>
        /// Parent is optional and is None for a primitive event without a parent.
        /// </summary>
        [Serializable]
        internal sealed class PrimitiveEventHEventSelector : FSharpFunc<PrimitiveEvent, FSharpOption<HEventId>>
        {
            internal PrimitiveEventHEventSelector()
            {
            }

            public override FSharpOption<HEventId> Invoke(PrimitiveEvent e)
            {
                return e.Parent;
            }
        }

        [Serializable]
        internal sealed partial class PrimitiveEventPairSelector : FSharpFunc<PrimitiveEvent, FSharpOption<Tuple<PEventId, ElsinoreEvent>>>
        {
            /// <summary>
            /// The lookup whose hevents maps parent ids to events. It must be set before Invoke is
            /// called.
            /// </summary>
            public DataLookup @this;

            /// <summary>
            /// A primitive event without a parent gives None. Otherwise the result pairs the
            /// primitive event's Id with its parent looked up in hevents. For example, Id P1 with
            /// Parent Some H1 gives Some (P1, hevents[H1]).
            /// </summary>
            public override FSharpOption<Tuple<PEventId, ElsinoreEvent>> Invoke(PrimitiveEvent p)
            {
                var eventId = p.Parent;
                if (eventId != null)
                {
                    var id = eventId.Value;
                    return FSharpOption<Tuple<PEventId, ElsinoreEvent>>.Some(new Tuple<PEventId, ElsinoreEvent>(p.Id, @this.hevents[id]));
                }
                return null;
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonThirtyFifth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonThirtyFifth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonThirtySixth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonThirtySixth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonThirtySeventh : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonThirtySeventh()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonThirtyEighth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonThirtyEighth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonThirtyNinth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonThirtyNinth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonFortieth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonFortieth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonFortyFirst : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonFortyFirst()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonFortySecond : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonFortySecond()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Parses a logging configuration through LoggingConfig.Parse with the captured mm.
        /// </summary>
        [Serializable]
        internal sealed class LoggingConfigParser : FSharpFunc<JsonValue, LoggingConfig>
        {
            public Dictionary<object, JsonValue> mm;

            internal LoggingConfigParser(Dictionary<object, JsonValue> mm)
            {
                this.mm = mm;
            }

            public override LoggingConfig Invoke(JsonValue json)
            {
                return LoggingConfig.Parse(mm, json);
            }
        }

        /// <summary>
        /// Same as JsonIdentity.
        /// </summary>
        [Serializable]
        internal sealed class JsonIdentityThird : FSharpFunc<JsonValue, JsonValue>
        {
            internal JsonIdentityThird()
            {
            }

            public override JsonValue Invoke(JsonValue x)
            {
                return x;
            }
        }

        /// <summary>
        /// Same as GameModeParser.
        /// </summary>
        [Serializable]
        internal sealed class GameModeParserAlt : FSharpFunc<JsonValue, GameMode>
        {
            internal GameModeParserAlt()
            {
            }

            public override GameMode Invoke(JsonValue jval)
            {
                return JsonLoad.enumFromJson<GameMode>(jval);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonFortyThird : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonFortyThird()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonFortyFourth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonFortyFourth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Same as BoolFromJson.
        /// </summary>
        [Serializable]
        internal sealed class BoolFromJsonThird : FSharpFunc<JsonValue, bool>
        {
            internal BoolFromJsonThird()
            {
            }

            public override bool Invoke(JsonValue j)
            {
                return Json.asBool(j);
            }
        }

        /// <summary>
        /// Same as BoolFromJson.
        /// </summary>
        [Serializable]
        internal sealed class BoolFromJsonFourth : FSharpFunc<JsonValue, bool>
        {
            internal BoolFromJsonFourth()
            {
            }

            public override bool Invoke(JsonValue j)
            {
                return Json.asBool(j);
            }
        }

        /// <summary>
        /// Same as BoolFromJson.
        /// </summary>
        [Serializable]
        internal sealed class BoolFromJsonFifth : FSharpFunc<JsonValue, bool>
        {
            internal BoolFromJsonFifth()
            {
            }

            public override bool Invoke(JsonValue j)
            {
                return Json.asBool(j);
            }
        }

        /// <summary>
        /// Same as GameModeParser.
        /// </summary>
        [Serializable]
        internal sealed class GameModeParserSecond : FSharpFunc<JsonValue, GameMode>
        {
            internal GameModeParserSecond()
            {
            }

            public override GameMode Invoke(JsonValue jval)
            {
                return JsonLoad.enumFromJson<GameMode>(jval);
            }
        }

        /// <summary>
        /// Same as BoolFromJson.
        /// </summary>
        [Serializable]
        internal sealed class BoolFromJsonSixth : FSharpFunc<JsonValue, bool>
        {
            internal BoolFromJsonSixth()
            {
            }

            public override bool Invoke(JsonValue j)
            {
                return Json.asBool(j);
            }
        }

        /// <summary>
        /// Same as BoolFromJson.
        /// </summary>
        [Serializable]
        internal sealed class BoolFromJsonSeventh : FSharpFunc<JsonValue, bool>
        {
            internal BoolFromJsonSeventh()
            {
            }

            public override bool Invoke(JsonValue j)
            {
                return Json.asBool(j);
            }
        }

        /// <summary>
        /// Same as BoolFromJson.
        /// </summary>
        [Serializable]
        internal sealed class BoolFromJsonEighth : FSharpFunc<JsonValue, bool>
        {
            internal BoolFromJsonEighth()
            {
            }

            public override bool Invoke(JsonValue j)
            {
                return Json.asBool(j);
            }
        }

        /// <summary>
        /// Same as BoolFromJson.
        /// </summary>
        [Serializable]
        internal sealed class BoolFromJsonNinth : FSharpFunc<JsonValue, bool>
        {
            internal BoolFromJsonNinth()
            {
            }

            public override bool Invoke(JsonValue j)
            {
                return Json.asBool(j);
            }
        }

        /// <summary>
        /// Same as BoolFromJson.
        /// </summary>
        [Serializable]
        internal sealed class BoolFromJsonTenth : FSharpFunc<JsonValue, bool>
        {
            internal BoolFromJsonTenth()
            {
            }

            public override bool Invoke(JsonValue j)
            {
                return Json.asBool(j);
            }
        }

        /// <summary>
        /// Same as BoolFromJson.
        /// </summary>
        [Serializable]
        internal sealed class BoolFromJsonEleventh : FSharpFunc<JsonValue, bool>
        {
            internal BoolFromJsonEleventh()
            {
            }

            public override bool Invoke(JsonValue j)
            {
                return Json.asBool(j);
            }
        }

        /// <summary>
        /// Same as BoolFromJson.
        /// </summary>
        [Serializable]
        internal sealed class BoolFromJsonTwelfth : FSharpFunc<JsonValue, bool>
        {
            internal BoolFromJsonTwelfth()
            {
            }

            public override bool Invoke(JsonValue j)
            {
                return Json.asBool(j);
            }
        }

        /// <summary>
        /// Same as BoolFromJson.
        /// </summary>
        [Serializable]
        internal sealed class BoolFromJsonThirteenth : FSharpFunc<JsonValue, bool>
        {
            internal BoolFromJsonThirteenth()
            {
            }

            public override bool Invoke(JsonValue j)
            {
                return Json.asBool(j);
            }
        }

        /// <summary>
        /// Identical to StringFromJson.
        /// </summary>
        [Serializable]
        internal sealed class StringFromJsonFortyFifth : FSharpFunc<JsonValue, string>
        {
            internal StringFromJsonFortyFifth()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Same as BoolFromJson.
        /// </summary>
        [Serializable]
        internal sealed class BoolFromJsonFourteenth : FSharpFunc<JsonValue, bool>
        {
            internal BoolFromJsonFourteenth()
            {
            }

            public override bool Invoke(JsonValue j)
            {
                return Json.asBool(j);
            }
        }
    }
}
