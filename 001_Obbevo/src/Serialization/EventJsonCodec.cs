/*
 * Provides structural equality and hashing for ElsinoreEvent, plus a set of F# function objects
 * that turn JSON values into event fields and event fields back into JSON values. On the reading
 * side, the closures handle rooms, character-keyed maps, participants or observers, time windows,
 * durations, flags and expressions. Several of them share one Dictionary<object, JsonValue> and,
 * as a side effect, record the raw JSON seen under each character name. On the writing side, ids,
 * conjunctions, arrival locations, flags and expressions become JsonValue, and
 * SerializeCharacterMap turns a character-keyed map into a JSON object. For equality,
 * EventsEqualPartTwo checks one group of fields and then calls EventsEqualPartOne;
 * ComputeEventHash mixes the same fields plus Id.
 */
using Obbevo;
using Obbevo.IO;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using static Obbevo.IO.Json;

namespace Serialization
{
    /// <summary>
    /// Holds only static helpers and nested closure classes; it keeps no state of its own, and
    /// every shared dictionary is passed in by the caller.
    /// </summary>
    internal static class EventJsonCodec
    {
        /// <summary>
        /// Hashes every field of an event with the supplied comparer, in the reverse of declaration
        /// order (bfg first, Id last). Any field added to equality must be added here too, or
        /// events that compare equal could hash differently.
        /// </summary>
        internal static int ComputeEventHash(IEqualityComparer comp, ElsinoreEvent @this, Unit unitVar)
        {
            // Starting at zero makes the shift terms vanish on the first step, so the first result
            // is the constant plus the hash of bfg alone.
            int hash = 0;
            // Each step adds the fixed constant, the field hash, the previous hash shifted left by
            // 6 and the previous hash shifted right by 2. The shifts make the result depend on
            // field order as well as on the field values. For example, if bfg hashes to 10, hash
            // becomes -1640531517. The next step then adds (-1640531517 << 6), which drops high
            // bits, and (-1640531517 >> 2), which is -410132880 because the right shift on int
            // keeps the sign.
            hash = -1640531527 + (LanguagePrimitives.GenericHashWithComparer<FSharpSet<int>>(comp, @this.bfg) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.GenericHashWithComparer<FSharpMap<CharacterId, Expression>>(comp, @this.AttendanceVisibility) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.GenericHashWithComparer<FSharpMap<CharacterId, Expression>>(comp, @this.InvitationVisibility) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.GenericHashWithComparer<FSharpOption<string>>(comp, @this.bfd) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.GenericHashWithComparer<FSharpOption<string>>(comp, @this.Description) + ((hash << 6) + (hash >> 2)));
            // Flags and EventType are enums, so their numeric value is mixed in directly rather
            // than passed through the comparer.
            hash = -1640531527 + ((int)@this.Flags + ((hash << 6) + (hash >> 2)));
            // Scene, Duration, Condition and Id are hashed through their own comparer-aware
            // GetHashCode, so the hash matches how they are compared with the same comparer in the
            // equality methods.
            hash = -1640531527 + (@this.Scene.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.GenericHashWithComparer<FSharpMap<CharacterId, ArrivalLocation>>(comp, @this.ArrivalLocations) + ((hash << 6) + (hash >> 2)));
            // F# generic hashing visits array elements, so Observers, Participants, Rooms and
            // TimeWindows hash by their contents, and reordering their elements can change the
            // result.
            hash = -1640531527 + (LanguagePrimitives.GenericHashWithComparer<Tuple<CharacterId, ConjunctiveNormalForm>[]>(comp, @this.Observers) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.GenericHashWithComparer<CharacterId[]>(comp, @this.Participants) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (@this.Duration.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((int)@this.EventType + ((hash << 6) + (hash >> 2)));
            // Priority is already an int and is mixed in directly with no further hashing.
            hash = -1640531527 + (@this.Priority + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.GenericHashWithComparer<RoomId[]>(comp, @this.Rooms) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (@this.Condition.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.GenericHashWithComparer<TimeWindow[]>(comp, @this.TimeWindows) + ((hash << 6) + (hash >> 2)));
            // Id is not compared in EventsEqualPartOne or EventsEqualPartTwo; ElsinoreEvent.Equals
            // compares it before calling them, so the hash agrees with that equality.
            hash = -1640531527 + (@this.Id.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            // Reordering these steps changes every hash value but keeps equal events hashing
            // alike, as long as each compared field is still mixed in exactly once.
            return hash;
        }

        /// <summary>
        /// Second half of comparer-based equality, covering ArrivalLocations through bfg. It is only reached
        /// from EventsEqualPartTwo after the earlier fields match, and it returns false at the
        /// first field that differs.
        /// </summary>
        internal static bool EventsEqualPartOne(ElsinoreEvent @this, ElsinoreEvent that, IEqualityComparer comp, Unit unitVar)
        {
            // ArrivalLocations is an F# map, so two maps with the same keys and values compare
            // equal whatever order their entries were added in.
            if (LanguagePrimitives.GenericEqualityWithComparer<FSharpMap<CharacterId, ArrivalLocation>>(comp, @this.ArrivalLocations, that.ArrivalLocations))
            {
                SceneId thisScene = @this.Scene;
                SceneId thatScene = that.Scene;
                // The comparer is forwarded so Scene is compared with the same equality rules as
                // the other fields, not with its default Equals.
                if (thisScene.Equals((object)thatScene, comp))
                {
                    // Flags is an enum, and an enum compares by its numeric value, so two flag
                    // sets are equal only if exactly the same bits are set.
                    if (@this.Flags == that.Flags)
                    {
                        if (LanguagePrimitives.GenericEqualityWithComparer<FSharpOption<string>>(comp, @this.Description, that.Description))
                        {
                            if (LanguagePrimitives.GenericEqualityWithComparer<FSharpOption<string>>(comp, @this.bfd, that.bfd))
                            {
                                if (LanguagePrimitives.GenericEqualityWithComparer<FSharpMap<CharacterId, Expression>>(comp, @this.InvitationVisibility, that.InvitationVisibility))
                                {
                                    if (LanguagePrimitives.GenericEqualityWithComparer<FSharpMap<CharacterId, Expression>>(comp, @this.AttendanceVisibility, that.AttendanceVisibility))
                                    {
                                        // bfg is the last field checked, so its result becomes the
                                        // result of the whole chain once every earlier field has
                                        // matched.
                                        return LanguagePrimitives.GenericEqualityWithComparer<FSharpSet<int>>(comp, @this.bfg, that.bfg);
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
        /// Entry point for comparer-based equality. It checks TimeWindows through Observers, then hands off to
        /// EventsEqualPartOne. Cheaper and more selective checks placed first make mismatches fail
        /// early; the order affects only speed, not the result.
        /// </summary>
        internal static bool EventsEqualPartTwo(ElsinoreEvent @this, ElsinoreEvent that, IEqualityComparer comp, Unit unitVar)
        {
            // TimeWindows is an array, so its windows must match element by element and in the
            // same order; the same holds for Rooms, Participants and Observers below.
            if (LanguagePrimitives.GenericEqualityWithComparer<TimeWindow[]>(comp, @this.TimeWindows, that.TimeWindows))
            {
                // Condition is compared through its own comparer-aware Equals, so two expressions
                // are equal when their structure matches under the comparer, not only when they
                // are the same reference.
                Expression thisExpression = @this.Condition;
                Expression thatExpression = that.Condition;
                if (thisExpression.Equals((object)thatExpression, comp))
                {
                    if (LanguagePrimitives.GenericEqualityWithComparer<RoomId[]>(comp, @this.Rooms, that.Rooms))
                    {
                        // Priority is a plain int and EventType an enum, so both use direct
                        // numeric comparison with no comparer.
                        if (@this.Priority == that.Priority)
                        {
                            if (@this.EventType == that.EventType)
                            {
                                Duration thisDuration = @this.Duration;
                                Duration thatDuration = that.Duration;
                                if (thisDuration.Equals((object)thatDuration, comp))
                                {
                                    if (LanguagePrimitives.GenericEqualityWithComparer<CharacterId[]>(comp, @this.Participants, that.Participants))
                                    {
                                        if (LanguagePrimitives.GenericEqualityWithComparer<Tuple<CharacterId, ConjunctiveNormalForm>[]>(comp, @this.Observers, that.Observers))
                                        {
                                            // Unit arguments are passed as null, the usual F#
                                            // representation of the unit value.
                                            return EventsEqualPartOne(@this, that, comp, null);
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
        /// Pairs a JSON property name with its converted value and is used by
        /// CharacterMapJsonParser for each property. The key is built from the name as given and is
        /// not interned.
        /// </summary>
        internal static Tuple<CharacterId, TValue> MakeCharacterEntry<TValue>(FSharpFunc<JsonValue, TValue> f, string tupledArg0, JsonValue tupledArg1)
        {
            return new Tuple<CharacterId, TValue>(new CharacterId(tupledArg0), f.Invoke(tupledArg1));
        }

        /// <summary>
        /// Wraps a value converter so it can be handed to JsonLoad.tryJload as an F# function from
        /// a JSON object to a character-keyed map.
        /// </summary>
        internal static FSharpFunc<JsonValue, FSharpMap<CharacterId, TValue>> MakeCharacterMapParser<TValue>(FSharpFunc<JsonValue, TValue> f)
        {
            return new CharacterMapJsonParser<TValue>(f);
        }

        /// <summary>
        /// Reads the map stored under key, parsing each value as an expression with jpr supplied as
        /// the parse context. If tryJload yields None, the result is an empty map, so callers get a
        /// map in every case and need no None check.
        /// </summary>
        internal static FSharpMap<CharacterId, Expression> ParseExpressionMap(Dictionary<object, JsonValue> mm, ParseResult jpr, JsonValue jval, string key)
        {
            return Operators.DefaultArg<FSharpMap<CharacterId, Expression>>(JsonLoad.tryJload<FSharpMap<CharacterId, Expression>>(mm, jval, key, MakeCharacterMapParser<Expression>(new ExpressionParser(FSharpOption<ParseResult>.Some(jpr)))), MapModule.Empty<CharacterId, Expression>());
        }

        /// <summary>
        /// Used by ParticipantsParser for each entry in the array form of participants or
        /// observers. It records the raw JSON under the character's name string in mm, so later
        /// code can find the JSON seen for a given character.
        /// </summary>
        internal static CharacterId RegisterCharacterId(Dictionary<object, JsonValue> mm, JsonValue x)
        {
            // The indexer overwrites an existing entry, so if the same name appears twice, the
            // JSON from the later occurrence is the one kept.
            mm[(object)Json.asString(x)] = x;
            return new CharacterId(Json.asString(x));
        }

        /// <summary>
        /// Used by ConjunctionMapParser for each property. The property name becomes the
        /// CharacterId, and the value is parsed as a conjunction with jpr wrapped in Some.
        /// </summary>
        internal static Tuple<CharacterId, ConjunctiveNormalForm> MakeConjunctionEntry(ParseResult jpr, string tupledArg0, JsonValue tupledArg1)
        {
            return new Tuple<CharacterId, ConjunctiveNormalForm>(new CharacterId(tupledArg0), DataUtil.parseConjunction(FSharpOption<ParseResult>.Some(jpr), tupledArg1));
        }

        /// <summary>
        /// Writes a character-keyed map as a JSON object whose property names are the CharacterId
        /// names and whose values come from f.
        /// </summary>
        internal static JsonValue SerializeCharacterMap<TValue>(FSharpFunc<TValue, JsonValue> f, FSharpMap<CharacterId, TValue> map)
        {
            // SeqModule.Map is lazy, so f runs only when JObject.ofSeq enumerates the pairs. The
            // pairs come out in the F# map's sorted key order, which keeps the output order
            // stable.
            IEnumerable<Tuple<string, JsonValue>> pairs = SeqModule.Map<KeyValuePair<CharacterId, TValue>, Tuple<string, JsonValue>>(new KeyValueToJsonPairMapper<TValue>(f), map);
            return JsonValue.NewObject(JObject.ofSeq(pairs));
        }

        /// <summary>
        /// Equality without a caller-supplied comparer, using F#'s ER semantics, under which NaN
        /// equals NaN. Scenes are compared here by their Name strings alone. Only the fields Participants
        /// through bfg are checked here; ElsinoreEvent.Equals checks Id and TimeWindows through Duration first.
        /// </summary>
        internal static bool EventsEqualExact(ElsinoreEvent @this, ElsinoreEvent obj, Unit unitVar)
        {
            // Unlike the comparer-based methods, this method takes no comparer. Every field uses
            // GenericEqualityER or plain ==, so results can differ from EventsEqualPartTwo on
            // values such as NaN.
            if (LanguagePrimitives.GenericEqualityER<CharacterId[]>(@this.Participants, obj.Participants))
            {
                if (LanguagePrimitives.GenericEqualityER<Tuple<CharacterId, ConjunctiveNormalForm>[]>(@this.Observers, obj.Observers))
                {
                    if (LanguagePrimitives.GenericEqualityER<FSharpMap<CharacterId, ArrivalLocation>>(@this.ArrivalLocations, obj.ArrivalLocations))
                    {
                        SceneId thisScene = @this.Scene;
                        SceneId thatScene = obj.Scene;
                        // The static string.Equals does an ordinal comparison and treats two null
                        // names as equal; no other part of SceneId takes part in this check.
                        bool sameScene = string.Equals(thisScene.Name, thatScene.Name);
                        if (sameScene)
                        {
                            if (@this.Flags == obj.Flags)
                            {
                                if (LanguagePrimitives.GenericEqualityER<FSharpOption<string>>(@this.Description, obj.Description))
                                {
                                    if (LanguagePrimitives.GenericEqualityER<FSharpOption<string>>(@this.bfd, obj.bfd))
                                    {
                                        if (LanguagePrimitives.GenericEqualityER<FSharpMap<CharacterId, Expression>>(@this.InvitationVisibility, obj.InvitationVisibility))
                                        {
                                            if (LanguagePrimitives.GenericEqualityER<FSharpMap<CharacterId, Expression>>(@this.AttendanceVisibility, obj.AttendanceVisibility))
                                            {
                                                // As in EventsEqualPartOne, bfg is the final field,
                                                // and its comparison result is returned directly.
                                                return LanguagePrimitives.GenericEqualityER<FSharpSet<int>>(@this.bfg, obj.bfg);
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
        /// Reads the rooms field, which may be written either as a single room name or as an array
        /// of room names; both forms yield an array.
        /// </summary>
        [Serializable]
        internal sealed class RoomIdArrayParser : FSharpFunc<JsonValue, RoomId[]>
        {
            [DebuggerNonUserCode]
            internal RoomIdArrayParser()
            {
            }

            public override RoomId[] Invoke(JsonValue jval)
            {
                // Only the Array and String tags are handled; any other JSON kind falls through to
                // the exception at the end of the method.
                switch (jval.Tag)
                {
                    case JsonValue.Tags.Array:
                        {
                            JsonArray jsonArray = ((JsonValue.Array)jval).item;
                            // The element array is copied before it is read. Each element must be
                            // a string, because Json.asString is applied to it, and an empty JSON
                            // array gives an empty RoomId array.
                            JsonValue[] items = ArrayModule.Copy<JsonValue>(jsonArray.item);
                            if (items == null)
                            {
                                throw new ArgumentNullException("array");
                            }
                            RoomId[] rooms = new RoomId[items.Length];
                            for (int i = 0; i < rooms.Length; i++)
                            {
                                rooms[i] = new RoomId(Json.asString(items[i]));
                            }
                            return rooms;
                        }
                    // A bare string becomes a one-element array, so the string "hall" and the
                    // array ["hall"] parse to the same result.
                    case JsonValue.Tags.String:
                        {
                            string room = ((JsonValue.String)jval).item;
                            return new RoomId[]
                            {
                                new RoomId(room)
                            };
                        }
                }
                // The message names both accepted shapes, so a numeric or object rooms value
                // reports what was expected.
                throw new TypeMismatchException(jval, "rooms", "Encountered bad type when parsing rooms, must be array/string", null);
            }
        }

        /// <summary>
        /// Turns a JSON object into an F# map keyed by CharacterId, passing each property value
        /// through the stored converter.
        /// </summary>
        [Serializable]
        internal sealed class CharacterMapJsonParser<TValue> : FSharpFunc<JsonValue, FSharpMap<CharacterId, TValue>>
        {
            /// <summary>
            /// Applied to every property value; its result type fixes the map's value type.
            /// </summary>
            public FSharpFunc<JsonValue, TValue> converter;

            [DebuggerNonUserCode]
            internal CharacterMapJsonParser(FSharpFunc<JsonValue, TValue> converter)
            {
                this.converter = converter;
            }

            public override FSharpMap<CharacterId, TValue> Invoke(JsonValue jval)
            {
                // Json.asObject is applied to the input first, so the value must be a JSON object
                // before any property is read.
                JsonObject jsonObject = Json.asObject(jval);
                Tuple<string, JsonValue>[] properties = ArrayModule.Copy<Tuple<string, JsonValue>>(jsonObject.item);
                if (properties == null)
                {
                    throw new ArgumentNullException("array");
                }
                Tuple<CharacterId, TValue>[] entries = new Tuple<CharacterId, TValue>[properties.Length];
                for (int i = 0; i < entries.Length; i++)
                {
                    Tuple<string, JsonValue> property = properties[i];
                    // Entries keep the JSON property order here, but that order is lost once the
                    // entries are built into the map.
                    entries[i] = EventJsonCodec.MakeCharacterEntry<TValue>(converter, property.Item1, property.Item2);
                }
                // Map.ofArray adds entries in sequence, so if a property name appears twice, the
                // later value replaces the earlier one. An empty object gives an empty map.
                return MapModule.OfArray<CharacterId, TValue>(entries);
            }
        }

        /// <summary>
        /// Parses one JSON value as a script expression, using the stored optional parse context;
        /// ParseExpressionMap builds one with Some(jpr).
        /// </summary>
        [Serializable]
        internal sealed class ExpressionParser : FSharpFunc<JsonValue, Expression>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpOption<ParseResult> parseResult;

            [DebuggerNonUserCode]
            internal ExpressionParser(FSharpOption<ParseResult> parseResult)
            {
                this.parseResult = parseResult;
            }

            /// <summary>
            /// Whatever parseExpression throws on malformed input reaches the caller unchanged.
            /// </summary>
            public override Expression Invoke(JsonValue jval)
            {
                return DataUtil.parseExpression(parseResult, jval);
            }
        }

        /// <summary>
        /// Maps one property of the object form of participants or observers to a character and its
        /// arrival location, and registers that property's raw JSON as it goes.
        /// </summary>
        [Serializable]
        internal sealed class ArrivalEntryParser : FSharpFunc<Tuple<string, JsonValue>, Tuple<CharacterId, ArrivalLocation>>
        {
            /// <summary>
            /// Shared with the caller and filled as a side effect of Invoke; it is keyed by the
            /// character name as a boxed string.
            /// </summary>
            public Dictionary<object, JsonValue> characterJsonById;

            [DebuggerNonUserCode]
            internal ArrivalEntryParser(Dictionary<object, JsonValue> characterJsonById)
            {
                this.characterJsonById = characterJsonById;
            }

            public override Tuple<CharacterId, ArrivalLocation> Invoke(Tuple<string, JsonValue> tupledArg)
            {
                string characterName = tupledArg.Item1;
                JsonValue characterJson = tupledArg.Item2;
                // The raw JSON is stored before ArrivalLocation.Parse runs, so the entry is
                // recorded even if parsing then throws. A repeated name overwrites the earlier
                // entry.
                characterJsonById[(object)characterName] = characterJson;
                return new Tuple<CharacterId, ArrivalLocation>(new CharacterId(characterName), ArrivalLocation.Parse(characterJson));
            }
        }

        /// <summary>
        /// Reads participants or observers, written either as an array of character names or as an
        /// object that maps each name to its arrival location. It returns the characters together
        /// with the arrival map, which is present only for the object form.
        /// </summary>
        [Serializable]
        internal sealed class ParticipantsParser : FSharpFunc<JsonValue, Tuple<CharacterId[], FSharpOption<FSharpMap<CharacterId, ArrivalLocation>>>>
        {
            /// <summary>
            /// Every character this parser reads is recorded here, in both the array form and the
            /// object form.
            /// </summary>
            public Dictionary<object, JsonValue> characterJsonById;

            [DebuggerNonUserCode]
            internal ParticipantsParser(Dictionary<object, JsonValue> characterJsonById)
            {
                this.characterJsonById = characterJsonById;
            }

            public override Tuple<CharacterId[], FSharpOption<FSharpMap<CharacterId, ArrivalLocation>>> Invoke(JsonValue jval)
            {
                switch (jval.Tag)
                {
                    // Array form: each element must be a string name; the arrival map in the
                    // result is null, which is F#'s None.
                    case JsonValue.Tags.Array:
                        {
                            JsonArray jsonArray = ((JsonValue.Array)jval).item;
                            JsonValue[] items = ArrayModule.Copy<JsonValue>(jsonArray.item);
                            if (items == null)
                            {
                                throw new ArgumentNullException("array");
                            }
                            CharacterId[] characters = new CharacterId[items.Length];
                            for (int i = 0; i < characters.Length; i++)
                            {
                                // RegisterCharacterId records the element under its name and
                                // returns the id, so ids and registrations follow the array order.
                                characters[i] = EventJsonCodec.RegisterCharacterId(characterJsonById, items[i]);
                            }
                            return new Tuple<CharacterId[], FSharpOption<FSharpMap<CharacterId, ArrivalLocation>>>(characters, null);
                        }
                    // Object form: each property name is a character, and its value describes
                    // where that character arrives.
                    case JsonValue.Tags.Object:
                        {
                            JsonObject jsonObject = ((JsonValue.Object)jval).item;
                            // The mapping is lazy until ToArray forces it, so the dictionary
                            // registrations in ArrivalEntryParser happen at this point, in
                            // property order.
                            Tuple<CharacterId, ArrivalLocation>[] arrivals = SeqModule.ToArray<Tuple<CharacterId, ArrivalLocation>>(SeqModule.Map<Tuple<string, JsonValue>, Tuple<CharacterId, ArrivalLocation>>(new ArrivalEntryParser(characterJsonById), ArrayModule.ToSeq<Tuple<string, JsonValue>>(jsonObject.item)));
                            if (arrivals == null)
                            {
                                throw new ArgumentNullException("array");
                            }
                            CharacterId[] characters = new CharacterId[arrivals.Length];
                            for (int i = 0; i < characters.Length; i++)
                            {
                                // The character array keeps every property in order, including a
                                // repeated name, while the map built below keeps only the last
                                // entry for that name. For example, {"a": x, "b": y} gives
                                // characters [a, b] and Some(map {a→x', b→y'}), where x' and y'
                                // are the parsed arrival locations.
                                characters[i] = arrivals[i].Item1;
                            }
                            return new Tuple<CharacterId[], FSharpOption<FSharpMap<CharacterId, ArrivalLocation>>>(characters, FSharpOption<FSharpMap<CharacterId, ArrivalLocation>>.Some(MapModule.OfArray<CharacterId, ArrivalLocation>(arrivals)));
                        }
                }
                // Strings, numbers and other JSON kinds are rejected here; unlike rooms, a single
                // bare name is not accepted.
                throw new TypeMismatchException(jval, "participants/observers", "Encountered bad type when parsing participants/observers, must be array/object", null);
            }
        }

        /// <summary>
        /// Reads an event id from a JSON string.
        /// </summary>
        [Serializable]
        internal sealed class HEventIdParser : FSharpFunc<JsonValue, HEventId>
        {
            [DebuggerNonUserCode]
            internal HEventIdParser()
            {
            }

            public override HEventId Invoke(JsonValue x)
            {
                // string.Intern makes equal id strings share one instance across all events loaded
                // in the process.
                return new HEventId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// Hands the shared character dictionary to TimeWindow.ParseArray, which receives it along
        /// with each time-window value.
        /// </summary>
        [Serializable]
        internal sealed class TimeWindowArrayParser : FSharpFunc<JsonValue, TimeWindow[]>
        {
            public Dictionary<object, JsonValue> characterJsonById;

            [DebuggerNonUserCode]
            internal TimeWindowArrayParser(Dictionary<object, JsonValue> characterJsonById)
            {
                this.characterJsonById = characterJsonById;
            }

            public override TimeWindow[] Invoke(JsonValue jval)
            {
                // All parsing and validation happen in TimeWindow.ParseArray.
                return TimeWindow.ParseArray(characterJsonById, jval);
            }
        }

        /// <summary>
        /// Performs the same conversion as ExpressionParser: it parses a JSON value as an
        /// expression with an optional parse context.
        /// </summary>
        [Serializable]
        internal sealed class ExpressionJsonParser : FSharpFunc<JsonValue, Expression>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpOption<ParseResult> parseResult;

            [DebuggerNonUserCode]
            internal ExpressionJsonParser(FSharpOption<ParseResult> parseResult)
            {
                this.parseResult = parseResult;
            }

            public override Expression Invoke(JsonValue jval)
            {
                return DataUtil.parseExpression(parseResult, jval);
            }
        }

        /// <summary>
        /// Reads an int through JsonLoad.asUint, so whatever range or sign check that function
        /// applies governs this field.
        /// </summary>
        [Serializable]
        internal sealed class UnsignedIntParser : FSharpFunc<JsonValue, int>
        {
            [DebuggerNonUserCode]
            internal UnsignedIntParser()
            {
            }

            public override int Invoke(JsonValue j)
            {
                // The result is typed as int even though asUint is used to read it.
                return JsonLoad.asUint(j);
            }
        }

        /// <summary>
        /// Reads an EventType from JSON through JsonLoad.enumFromJson.
        /// </summary>
        [Serializable]
        internal sealed class EventTypeParser : FSharpFunc<JsonValue, EventType>
        {
            [DebuggerNonUserCode]
            internal EventTypeParser()
            {
            }

            public override EventType Invoke(JsonValue jval)
            {
                return JsonLoad.enumFromJson<EventType>(jval);
            }
        }

        /// <summary>
        /// Parses a Duration with access to the shared character dictionary, which Duration.Parse
        /// receives along with the value.
        /// </summary>
        [Serializable]
        internal sealed class DurationParser : FSharpFunc<JsonValue, Duration>
        {
            public Dictionary<object, JsonValue> characterJsonById;

            [DebuggerNonUserCode]
            internal DurationParser(Dictionary<object, JsonValue> characterJsonById)
            {
                this.characterJsonById = characterJsonById;
            }

            public override Duration Invoke(JsonValue jval)
            {
                return Duration.Parse(characterJsonById, jval);
            }
        }

        /// <summary>
        /// Requires a JSON string and returns it as is.
        /// </summary>
        [Serializable]
        internal sealed class StringParser : FSharpFunc<JsonValue, string>
        {
            [DebuggerNonUserCode]
            internal StringParser()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// The step function for folding a JSON array of flag names into one EventFlags value.
        /// </summary>
        [Serializable]
        internal sealed class EventFlagsFoldStep : OptimizedClosures.FSharpFunc<EventFlags, JsonValue, EventFlags>
        {
            [DebuggerNonUserCode]
            internal EventFlagsFoldStep()
            {
            }

            public override EventFlags Invoke(EventFlags acc, JsonValue json)
            {
                string flagName = Json.asString(json);
                // Enum.Parse ignores case here, so "Name" and "name" give the same bit. It also
                // accepts a comma-separated list of names or a numeric string, and throws
                // ArgumentException for text that matches neither.
                return acc | (EventFlags)Enum.Parse(typeof(EventFlags), flagName, true);
            }
        }

        /// <summary>
        /// Reads flags written as an array of names and combines them with bitwise OR.
        /// </summary>
        [Serializable]
        internal sealed class EventFlagsArrayParser : FSharpFunc<JsonValue, EventFlags>
        {
            [DebuggerNonUserCode]
            internal EventFlagsArrayParser()
            {
            }

            public override EventFlags Invoke(JsonValue jval)
            {
                OptimizedClosures.FSharpFunc<EventFlags, JsonValue, EventFlags> folder = new EventFlagsFoldStep();
                // The fold starts from zero, no bits set, so an empty array gives the empty flag
                // set.
                EventFlags state = 0;
                JsonArray jsonArray = Json.asArray(jval);
                // OR is idempotent, so a repeated name has no extra effect. For example, names A,
                // B and A give A | B, whatever order they appear in.
                return ArrayModule.Fold<JsonValue, EventFlags>(folder, state, ArrayModule.Copy<JsonValue>(jsonArray.item));
            }
        }

        /// <summary>
        /// Requires a JSON string and returns it unchanged, the same behavior as StringParser.
        /// </summary>
        [Serializable]
        internal sealed class StringValueParser : FSharpFunc<JsonValue, string>
        {
            [DebuggerNonUserCode]
            internal StringValueParser()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Another string reader with the same behavior: it accepts only a JSON string value.
        /// </summary>
        [Serializable]
        internal sealed class PlainStringParser : FSharpFunc<JsonValue, string>
        {
            [DebuggerNonUserCode]
            internal PlainStringParser()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Reads a signed int through Json.asInt and applies no range check beyond what that
        /// function does.
        /// </summary>
        [Serializable]
        internal sealed class IntParser : FSharpFunc<JsonValue, int>
        {
            [DebuggerNonUserCode]
            internal IntParser()
            {
            }

            public override int Invoke(JsonValue j)
            {
                return Json.asInt(j);
            }
        }

        /// <summary>
        /// Reads an event id with interning, the same way HEventIdParser does.
        /// </summary>
        [Serializable]
        internal sealed class HEventIdFromStringParser : FSharpFunc<JsonValue, HEventId>
        {
            [DebuggerNonUserCode]
            internal HEventIdFromStringParser()
            {
            }

            public override HEventId Invoke(JsonValue x)
            {
                return new HEventId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// Delegates to TimeWindow.ParseArray with the shared character dictionary, like
        /// TimeWindowArrayParser.
        /// </summary>
        [Serializable]
        internal sealed class TimeWindowArrayReader : FSharpFunc<JsonValue, TimeWindow[]>
        {
            public Dictionary<object, JsonValue> characterJsonById;

            [DebuggerNonUserCode]
            internal TimeWindowArrayReader(Dictionary<object, JsonValue> characterJsonById)
            {
                this.characterJsonById = characterJsonById;
            }

            public override TimeWindow[] Invoke(JsonValue jval)
            {
                return TimeWindow.ParseArray(characterJsonById, jval);
            }
        }

        /// <summary>
        /// Parses an expression with the stored optional parse context, the same way
        /// ExpressionParser and ExpressionJsonParser do.
        /// </summary>
        [Serializable]
        internal sealed class ExpressionReader : FSharpFunc<JsonValue, Expression>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpOption<ParseResult> parseResult;

            [DebuggerNonUserCode]
            internal ExpressionReader(FSharpOption<ParseResult> parseResult)
            {
                this.parseResult = parseResult;
            }

            public override Expression Invoke(JsonValue jval)
            {
                return DataUtil.parseExpression(parseResult, jval);
            }
        }

        /// <summary>
        /// Reads an int through JsonLoad.asUint, like UnsignedIntParser.
        /// </summary>
        [Serializable]
        internal sealed class UnsignedIntReader : FSharpFunc<JsonValue, int>
        {
            [DebuggerNonUserCode]
            internal UnsignedIntReader()
            {
            }

            public override int Invoke(JsonValue j)
            {
                return JsonLoad.asUint(j);
            }
        }

        /// <summary>
        /// Reads an EventType through JsonLoad.enumFromJson, like EventTypeParser.
        /// </summary>
        [Serializable]
        internal sealed class EventTypeReader : FSharpFunc<JsonValue, EventType>
        {
            [DebuggerNonUserCode]
            internal EventTypeReader()
            {
            }

            public override EventType Invoke(JsonValue jval)
            {
                return JsonLoad.enumFromJson<EventType>(jval);
            }
        }

        /// <summary>
        /// Parses a Duration with the shared character dictionary, like DurationParser.
        /// </summary>
        [Serializable]
        internal sealed class DurationReader : FSharpFunc<JsonValue, Duration>
        {
            public Dictionary<object, JsonValue> characterJsonById;

            [DebuggerNonUserCode]
            internal DurationReader(Dictionary<object, JsonValue> characterJsonById)
            {
                this.characterJsonById = characterJsonById;
            }

            public override Duration Invoke(JsonValue jval)
            {
                return Duration.Parse(characterJsonById, jval);
            }
        }

        /// <summary>
        /// Builds a CharacterId from a JSON string. Unlike RegisterCharacterId, it does not record
        /// anything in a dictionary.
        /// </summary>
        [Serializable]
        internal sealed class CharacterIdParser : FSharpFunc<JsonValue, CharacterId>
        {
            [DebuggerNonUserCode]
            internal CharacterIdParser()
            {
            }

            public override CharacterId Invoke(JsonValue x)
            {
                // The name is interned, so repeated character names across loaded data share one
                // string instance.
                return new CharacterId(string.Intern(Json.asString(x)));
            }
        }

        /// <summary>
        /// Reads an object mapping character names to conjunctions into an array of pairs rather
        /// than a map.
        /// </summary>
        [Serializable]
        internal sealed class ConjunctionMapParser : FSharpFunc<JsonValue, Tuple<CharacterId, ConjunctiveNormalForm>[]>
        {
            /// <summary>
            /// Kept as a plain ParseResult and wrapped in Some for each entry by
            /// MakeConjunctionEntry.
            /// </summary>
            public ParseResult parseResult;

            [DebuggerNonUserCode]
            internal ConjunctionMapParser(ParseResult parseResult)
            {
                this.parseResult = parseResult;
            }

            public override Tuple<CharacterId, ConjunctiveNormalForm>[] Invoke(JsonValue jval)
            {
                JsonObject jsonObject = Json.asObject(jval);
                Tuple<string, JsonValue>[] properties = ArrayModule.Copy<Tuple<string, JsonValue>>(jsonObject.item);
                if (properties == null)
                {
                    throw new ArgumentNullException("array");
                }
                Tuple<CharacterId, ConjunctiveNormalForm>[] entries = new Tuple<CharacterId, ConjunctiveNormalForm>[properties.Length];
                for (int i = 0; i < entries.Length; i++)
                {
                    Tuple<string, JsonValue> property = properties[i];
                    entries[i] = EventJsonCodec.MakeConjunctionEntry(parseResult, property.Item1, property.Item2);
                }
                // Because the result is an array, property order and any repeated names are kept
                // exactly as they appear in the JSON, and equality on Observers then depends on
                // that order.
                return entries;
            }
        }

        /// <summary>
        /// A two-argument form of the arrival-entry conversion. Unlike ArrivalEntryParser, it does
        /// not record the raw JSON anywhere.
        /// </summary>
        [Serializable]
        internal sealed class ArrivalPairParser : OptimizedClosures.FSharpFunc<string, JsonValue, Tuple<CharacterId, ArrivalLocation>>
        {
            [DebuggerNonUserCode]
            internal ArrivalPairParser()
            {
            }

            public override Tuple<CharacterId, ArrivalLocation> Invoke(string k, JsonValue v)
            {
                // The key becomes a CharacterId as given, without interning, and the value is
                // parsed by ArrivalLocation.Parse.
                return new Tuple<CharacterId, ArrivalLocation>(new CharacterId(k), ArrivalLocation.Parse(v));
            }
        }

        /// <summary>
        /// Accepts only a JSON string and returns its text unchanged.
        /// </summary>
        [Serializable]
        internal sealed class KeyStringParser : FSharpFunc<JsonValue, string>
        {
            [DebuggerNonUserCode]
            internal KeyStringParser()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// The fold step for EventFlagsArrayReader: it parses each name case-insensitively and ORs
        /// its bits into the accumulator.
        /// </summary>
        [Serializable]
        internal sealed class EventFlagsAccumulator : OptimizedClosures.FSharpFunc<EventFlags, JsonValue, EventFlags>
        {
            [DebuggerNonUserCode]
            internal EventFlagsAccumulator()
            {
            }

            public override EventFlags Invoke(EventFlags acc, JsonValue json)
            {
                string flagName = Json.asString(json);
                return acc | (EventFlags)Enum.Parse(typeof(EventFlags), flagName, true);
            }
        }

        /// <summary>
        /// Folds a JSON array of flag names into one value starting from zero, with the same
        /// results as EventFlagsArrayParser.
        /// </summary>
        [Serializable]
        internal sealed class EventFlagsArrayReader : FSharpFunc<JsonValue, EventFlags>
        {
            [DebuggerNonUserCode]
            internal EventFlagsArrayReader()
            {
            }

            public override EventFlags Invoke(JsonValue jval)
            {
                OptimizedClosures.FSharpFunc<EventFlags, JsonValue, EventFlags> folder = new EventFlagsAccumulator();
                EventFlags state = 0;
                JsonArray jsonArray = Json.asArray(jval);
                return ArrayModule.Fold<JsonValue, EventFlags>(folder, state, ArrayModule.Copy<JsonValue>(jsonArray.item));
            }
        }

        /// <summary>
        /// Returns the text of a JSON string value and rejects other JSON kinds through
        /// Json.asString.
        /// </summary>
        [Serializable]
        internal sealed class StringLoader : FSharpFunc<JsonValue, string>
        {
            [DebuggerNonUserCode]
            internal StringLoader()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Returns the text of a JSON string value, with the same behavior as StringLoader.
        /// </summary>
        [Serializable]
        internal sealed class TextParser : FSharpFunc<JsonValue, string>
        {
            [DebuggerNonUserCode]
            internal TextParser()
            {
            }

            public override string Invoke(JsonValue j)
            {
                return Json.asString(j);
            }
        }

        /// <summary>
        /// Reads a signed int through Json.asInt, like IntParser.
        /// </summary>
        [Serializable]
        internal sealed class IntValueParser : FSharpFunc<JsonValue, int>
        {
            [DebuggerNonUserCode]
            internal IntValueParser()
            {
            }

            public override int Invoke(JsonValue j)
            {
                return Json.asInt(j);
            }
        }

        /// <summary>
        /// Turns one map entry into a JSON property for SerializeCharacterMap.
        /// </summary>
        [Serializable]
        internal sealed class KeyValueToJsonPairMapper<TValue> : FSharpFunc<KeyValuePair<CharacterId, TValue>, Tuple<string, JsonValue>>
        {
            public FSharpFunc<TValue, JsonValue> valueConverter;

            [DebuggerNonUserCode]
            internal KeyValueToJsonPairMapper(FSharpFunc<TValue, JsonValue> valueConverter)
            {
                this.valueConverter = valueConverter;
            }

            public override Tuple<string, JsonValue> Invoke(KeyValuePair<CharacterId, TValue> kvp)
            {
                CharacterId key = kvp.Key;
                // The character's Name becomes the property name, the reverse of how the map
                // parsers build CharacterId keys from property names.
                return new Tuple<string, JsonValue>(key.Name, valueConverter.Invoke(kvp.Value));
            }
        }

        /// <summary>
        /// Writes a room as its name string, the same shape as the single-string form that
        /// RoomIdArrayParser accepts.
        /// </summary>
        [Serializable]
        internal sealed class RoomIdToJsonWriter : FSharpFunc<RoomId, JsonValue>
        {
            [DebuggerNonUserCode]
            internal RoomIdToJsonWriter()
            {
            }

            public override JsonValue Invoke(RoomId x)
            {
                return JsonValue.NewString(x.Name);
            }
        }

        /// <summary>
        /// Converts an already grounded CNF to JSON through DataUtil.cnf2j.
        /// </summary>
        [Serializable]
        internal sealed class GroundCnfToJsonWriter : FSharpFunc<GroundCnf, JsonValue>
        {
            [DebuggerNonUserCode]
            internal GroundCnfToJsonWriter()
            {
            }

            public override JsonValue Invoke(GroundCnf c)
            {
                return DataUtil.cnf2j(c);
            }
        }

        /// <summary>
        /// Writes a character as a bare name string, the element shape that the array form of
        /// ParticipantsParser reads.
        /// </summary>
        [Serializable]
        internal sealed class CharacterIdToJsonWriter : FSharpFunc<CharacterId, JsonValue>
        {
            [DebuggerNonUserCode]
            internal CharacterIdToJsonWriter()
            {
            }

            public override JsonValue Invoke(CharacterId x)
            {
                return JsonValue.NewString(x.Name);
            }
        }

        /// <summary>
        /// Writes one observer pair as a JSON property, producing the name-to-conjunction object
        /// shape that ConjunctionMapParser reads.
        /// </summary>
        [Serializable]
        internal sealed class ConjunctionToJsonPairWriter : FSharpFunc<Tuple<CharacterId, ConjunctiveNormalForm>, Tuple<string, JsonValue>>
        {
            [DebuggerNonUserCode]
            internal ConjunctionToJsonPairWriter()
            {
            }

            public override Tuple<string, JsonValue> Invoke(Tuple<CharacterId, ConjunctiveNormalForm> tupledArg)
            {
                CharacterId character = tupledArg.Item1;
                ConjunctiveNormalForm conjunction = tupledArg.Item2;
                // The conjunction is first grounded by Logic.groundCnfOf, because cnf2j takes a
                // GroundCnf.
                return new Tuple<string, JsonValue>(character.Name, DataUtil.cnf2j(Logic.groundCnfOf(conjunction)));
            }
        }

        /// <summary>
        /// Writes one arrival entry as a property named after the character, producing the object
        /// form that ParticipantsParser reads.
        /// </summary>
        [Serializable]
        internal sealed class ArrivalToJsonPairWriter : FSharpFunc<KeyValuePair<CharacterId, ArrivalLocation>, Tuple<string, JsonValue>>
        {
            [DebuggerNonUserCode]
            internal ArrivalToJsonPairWriter()
            {
            }

            public override Tuple<string, JsonValue> Invoke(KeyValuePair<CharacterId, ArrivalLocation> kvp)
            {
                CharacterId key = kvp.Key;
                // The value's shape is whatever ArrivalLocation.ToJson produces.
                return new Tuple<string, JsonValue>(key.Name, kvp.Value.ToJson());
            }
        }

        /// <summary>
        /// Writes a flag value as one JSON string, not as the array of names that the flag readers
        /// fold over.
        /// </summary>
        [Serializable]
        internal sealed class EventFlagsToJsonWriter : FSharpFunc<EventFlags, JsonValue>
        {
            [DebuggerNonUserCode]
            internal EventFlagsToJsonWriter()
            {
            }

            public override JsonValue Invoke(EventFlags e)
            {
                // For a single defined flag, ToString gives its name, which Enum.Parse in the flag
                // readers accepts again.
                return JsonValue.NewString(e.ToString());
            }
        }

        /// <summary>
        /// Tests whether a candidate flag value shares any bit with the stored flags.
        /// </summary>
        [Serializable]
        internal sealed class EventFlagsHasFlagTest : FSharpFunc<EventFlags, bool>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public EventFlags flags;

            [DebuggerNonUserCode]
            internal EventFlagsHasFlagTest(EventFlags flags)
            {
                this.flags = flags;
            }

            public override bool Invoke(EventFlags e)
            {
                // The test is true when any bit overlaps, not only when all bits do. For example,
                // with flags 0b0101, the candidate 0b0100 gives true, 0b0010 gives false, and
                // 0b0110 gives true; a candidate of 0 is always false.
                return (flags & e) != 0;
            }
        }

        /// <summary>
        /// Wraps a string as a JSON string value.
        /// </summary>
        [Serializable]
        internal sealed class StringToJsonWriter : FSharpFunc<string, JsonValue>
        {
            [DebuggerNonUserCode]
            internal StringToJsonWriter()
            {
            }

            public override JsonValue Invoke(string value)
            {
                return JsonValue.NewString(value);
            }
        }

        /// <summary>
        /// Also wraps a string as a JSON string value, the same as StringToJsonWriter.
        /// </summary>
        [Serializable]
        internal sealed class TextToJsonWriter : FSharpFunc<string, JsonValue>
        {
            [DebuggerNonUserCode]
            internal TextToJsonWriter()
            {
            }

            public override JsonValue Invoke(string value)
            {
                return JsonValue.NewString(value);
            }
        }

        /// <summary>
        /// Writes an expression as its source text, produced by Parser.ExpressionToString.
        /// </summary>
        [Serializable]
        internal sealed class ExpressionToJsonWriter : FSharpFunc<Expression, JsonValue>
        {
            [DebuggerNonUserCode]
            internal ExpressionToJsonWriter()
            {
            }

            public override JsonValue Invoke(Expression x)
            {
                // The output is a JSON string, which is the input shape the expression parsers in
                // this class pass to DataUtil.parseExpression.
                return JsonValue.NewString(Parser.ExpressionToString(x));
            }
        }

        /// <summary>
        /// Writes an expression as text, the same as ExpressionToJsonWriter.
        /// </summary>
        [Serializable]
        internal sealed class ExpressionTextWriter : FSharpFunc<Expression, JsonValue>
        {
            [DebuggerNonUserCode]
            internal ExpressionTextWriter()
            {
            }

            public override JsonValue Invoke(Expression x)
            {
                return JsonValue.NewString(Parser.ExpressionToString(x));
            }
        }

        /// <summary>
        /// Writes an int as a JSON integer value.
        /// </summary>
        [Serializable]
        internal sealed class IntToJsonWriter : FSharpFunc<int, JsonValue>
        {
            [DebuggerNonUserCode]
            internal IntToJsonWriter()
            {
            }

            public override JsonValue Invoke(int value)
            {
                // The value is written as is, with no sign check, even though some readers here
                // use asUint.
                return JsonValue.NewInt(value);
            }
        }
    }
}
