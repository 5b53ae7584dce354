/*
 * Supplies small function objects that convert between JSON values and game data such as times,
 * identifiers, time windows, durations, logic conditions and arrival locations, so F# code can
 * pass them wherever a function value is expected. Each class derives from FSharpFunc or its
 * two-argument optimized form and does all its work in one Invoke override. That override
 * delegates to a parser or writer on the target type, or to Json, JsonLoad, GTime or DataUtil.
 * JsonToTimeWindow and JsonToDuration keep a bindings dictionary, and JsonToGroundCnf and
 * NpcCondToGroundCnfPair keep a logic parser; each is given once in the constructor and reused on
 * every call. Readers and writers come in matching pairs, so a value written by one class has the
 * shape its counterpart reads back.
 */
using System;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Obbevo.IO;
using static Obbevo.IO.Json;
using Obbevo;
using Elsinore.Game;
using Obbevo.Scripting;
namespace Serialization{
/// <summary>
/// Only groups the converters; callers must construct a nested class before passing it as a
/// function.
/// </summary>
internal static class JsonClosureFactories{
/// <summary>
/// Reads a game time as an int through GTime.fromJson; GameTimeFromJson2 through GameTimeFromJson5
/// below have the same body, so any of them gives the same result for the same input.
/// </summary>
[System.SerializableAttribute]
internal sealed class GameTimeFromJson : FSharpFunc<JsonValue, int>
{
/// <summary>
/// DebuggerNonUserCode makes the debugger step over this empty constructor; the same attribute sits
/// on every constructor below.
/// </summary>
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal GameTimeFromJson(){
}
public override int Invoke(JsonValue jelem)
{
return GTime.fromJson(jelem);
}
}
[System.SerializableAttribute]
internal sealed class GameTimeFromJson2 : FSharpFunc<JsonValue, int>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal GameTimeFromJson2(){
}
public override int Invoke(JsonValue jelem)
{
return GTime.fromJson(jelem);
}
}
[System.SerializableAttribute]
internal sealed class GameTimeFromJson3 : FSharpFunc<JsonValue, int>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal GameTimeFromJson3(){
}
public override int Invoke(JsonValue jelem)
{
return GTime.fromJson(jelem);
}
}
[System.SerializableAttribute]
internal sealed class GameTimeFromJson4 : FSharpFunc<JsonValue, int>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal GameTimeFromJson4(){
}
public override int Invoke(JsonValue jelem)
{
return GTime.fromJson(jelem);
}
}
[System.SerializableAttribute]
internal sealed class GameTimeFromJson5 : FSharpFunc<JsonValue, int>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal GameTimeFromJson5(){
}
public override int Invoke(JsonValue jelem)
{
return GTime.fromJson(jelem);
}
}
/// <summary>
/// Wraps an int in a JSON value through JsonLoad.jMakeInt, the reverse direction of the JsonToInt
/// readers; IntToJson2 has the same body.
/// </summary>
[System.SerializableAttribute]
internal sealed class IntToJson : FSharpFunc<int, JsonValue>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal IntToJson(){
}
public override JsonValue Invoke(int x)
{
return JsonLoad.jMakeInt(x);
}
}
[System.SerializableAttribute]
internal sealed class IntToJson2 : FSharpFunc<int, JsonValue>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal IntToJson2(){
}
public override JsonValue Invoke(int x)
{
return JsonLoad.jMakeInt(x);
}
}
/// <summary>
/// Writing a time window calls TimeWindow.ToJson with no bindings dictionary, whereas reading one
/// through JsonToTimeWindow needs the dictionary passed to Parse.
/// </summary>
[System.SerializableAttribute]
internal sealed class TimeWindowToJson : FSharpFunc<TimeWindow, JsonValue>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal TimeWindowToJson(){
}
public override JsonValue Invoke(TimeWindow x)
{
return x.ToJson();
}
}
/// <summary>
/// Returns the text held by a JSON value; how a non-string value is handled is decided by
/// Json.asString.
/// </summary>
[System.SerializableAttribute]
internal sealed class JsonToString : FSharpFunc<JsonValue, string>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal JsonToString(){
}
public override string Invoke(JsonValue j)
{
return Json.asString(j);
}
}
/// <summary>
/// Reads an event id from a JSON string; the counterpart HEventIdToJson writes the Name back as the
/// same string.
/// </summary>
[System.SerializableAttribute]
internal sealed class JsonToHEventId : FSharpFunc<JsonValue, HEventId>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal JsonToHEventId(){
}
public override HEventId Invoke(JsonValue x)
{
// String.Intern makes every id read with the same text share one string instance; for example, two
// events named "intro" end up holding the same reference.
return new HEventId((System.String.Intern(Json.asString(x))));
}
}
[System.SerializableAttribute]
internal sealed class JsonToRoomId : FSharpFunc<JsonValue, RoomId>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal JsonToRoomId(){
}
public override RoomId Invoke(JsonValue x)
{
return new RoomId((System.String.Intern(Json.asString(x))));
}
}
/// <summary>
/// Keeps the dictionary reference it is given rather than a copy, so entries added to that
/// dictionary after construction are seen by later calls, since Bindings is handed to
/// TimeWindow.Parse on each Invoke.
/// </summary>
[System.SerializableAttribute]
internal sealed class JsonToTimeWindow : FSharpFunc<JsonValue, TimeWindow>
{
public Dictionary<object, JsonValue> Bindings;
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal JsonToTimeWindow(Dictionary<object, JsonValue> mm){
this.Bindings = mm;
}
public override TimeWindow Invoke(JsonValue arg10)
{
return TimeWindow.Parse(Bindings, arg10);
}
}
/// <summary>
/// One FastGroundLogicParser, fixed at construction, is reused for every conjunction converted
/// through DataUtil.parseGroundConjunction.
/// </summary>
[System.SerializableAttribute]
internal sealed class JsonToGroundCnf : FSharpFunc<JsonValue, GroundCnf>
{
public Parser.FastGroundLogicParser logicParser;
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal JsonToGroundCnf(Parser.FastGroundLogicParser logicParser){
this.logicParser = logicParser;
}
public override GroundCnf Invoke(JsonValue jval)
{
return DataUtil.parseGroundConjunction(logicParser, jval);
}
}
/// <summary>
/// Reads an int through Json.asInt; JsonToInt2 and JsonToInt3 have the same body.
/// </summary>
[System.SerializableAttribute]
internal sealed class JsonToInt : FSharpFunc<JsonValue, int>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal JsonToInt(){
}
public override int Invoke(JsonValue j)
{
return Json.asInt(j);
}
}
[System.SerializableAttribute]
internal sealed class JsonToInt2 : FSharpFunc<JsonValue, int>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal JsonToInt2(){
}
public override int Invoke(JsonValue j)
{
return Json.asInt(j);
}
}
[System.SerializableAttribute]
internal sealed class JsonToInt3 : FSharpFunc<JsonValue, int>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal JsonToInt3(){
}
public override int Invoke(JsonValue j)
{
return Json.asInt(j);
}
}
/// <summary>
/// Same pattern as JsonToTimeWindow: the stored Bindings reference is passed to Duration.Parse on
/// every call.
/// </summary>
[System.SerializableAttribute]
internal sealed class JsonToDuration : FSharpFunc<JsonValue, Duration>
{
public Dictionary<object, JsonValue> Bindings;
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal JsonToDuration(Dictionary<object, JsonValue> mm){
this.Bindings = mm;
}
public override Duration Invoke(JsonValue arg10)
{
return Duration.Parse(Bindings, arg10);
}
}
/// <summary>
/// Builds a character id from an interned JSON string, the form CharacterIdToJson writes.
/// </summary>
[System.SerializableAttribute]
internal sealed class JsonToCharacterId : FSharpFunc<JsonValue, CharacterId>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal JsonToCharacterId(){
}
public override CharacterId Invoke(JsonValue x)
{
return new CharacterId((System.String.Intern(Json.asString(x))));
}
}
/// <summary>
/// As a two-argument optimized closure, F# callers that apply both arguments at once reach
/// Invoke(npc, cond) directly instead of going through an intermediate one-argument function.
/// </summary>
[System.SerializableAttribute]
internal sealed class NpcCondToGroundCnfPair : OptimizedClosures.FSharpFunc<string, JsonValue, Tuple<CharacterId, GroundCnf>>
{
public Parser.FastGroundLogicParser logicParser;
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal NpcCondToGroundCnfPair(Parser.FastGroundLogicParser logicParser){
this.logicParser = logicParser;
}
/// <summary>
/// The npc name becomes the CharacterId as given, without String.Intern, while the condition is
/// parsed with the stored logic parser; CharacterCnfToJsonPair produces the reverse (name, JSON)
/// pair.
/// </summary>
public override Tuple<CharacterId, GroundCnf> Invoke(string npc, JsonValue cond)
{
return new Tuple<CharacterId, GroundCnf>(new CharacterId(npc), DataUtil.parseGroundConjunction(logicParser, cond));
}
}
/// <summary>
/// Pairs a character name with an arrival location parsed by ArrivalLocation.Parse;
/// ArrivalKeyValueToJsonPair produces the reverse (name, JSON) pair.
/// </summary>
[System.SerializableAttribute]
internal sealed class NpcLocationToArrivalPair : OptimizedClosures.FSharpFunc<string, JsonValue, Tuple<CharacterId, ArrivalLocation>>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal NpcLocationToArrivalPair(){
}
public override Tuple<CharacterId, ArrivalLocation> Invoke(string npc, JsonValue loc)
{
return new Tuple<CharacterId, ArrivalLocation>(new CharacterId(npc), ArrivalLocation.Parse(loc));
}
}
/// <summary>
/// Reads a scene id from an interned JSON string; JsonToSceneId2 and JsonToSceneId3 have the same
/// body.
/// </summary>
[System.SerializableAttribute]
internal sealed class JsonToSceneId : FSharpFunc<JsonValue, SceneId>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal JsonToSceneId(){
}
public override SceneId Invoke(JsonValue x)
{
return new SceneId((System.String.Intern(Json.asString(x))));
}
}
[System.SerializableAttribute]
internal sealed class JsonToSceneId2 : FSharpFunc<JsonValue, SceneId>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal JsonToSceneId2(){
}
public override SceneId Invoke(JsonValue x)
{
return new SceneId((System.String.Intern(Json.asString(x))));
}
}
[System.SerializableAttribute]
internal sealed class JsonToSceneId3 : FSharpFunc<JsonValue, SceneId>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal JsonToSceneId3(){
}
public override SceneId Invoke(JsonValue x)
{
return new SceneId((System.String.Intern(Json.asString(x))));
}
}
/// <summary>
/// The accepted JSON forms are decided by EventSuppressibility.Parse, as EventImportance.Parse
/// decides them for the next class.
/// </summary>
[System.SerializableAttribute]
internal sealed class JsonToEventSuppressibility : FSharpFunc<JsonValue, EventSuppressibility>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal JsonToEventSuppressibility(){
}
public override EventSuppressibility Invoke(JsonValue arg00)
{
return EventSuppressibility.Parse(arg00);
}
}
[System.SerializableAttribute]
internal sealed class JsonToEventImportance : FSharpFunc<JsonValue, EventImportance>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal JsonToEventImportance(){
}
public override EventImportance Invoke(JsonValue arg00)
{
return EventImportance.Parse(arg00);
}
}
/// <summary>
/// Turns a JSON value into an EventTrigger enum member through the generic JsonLoad.enumFromJson.
/// </summary>
[System.SerializableAttribute]
internal sealed class JsonToEventTrigger : FSharpFunc<JsonValue, EventTrigger>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal JsonToEventTrigger(){
}
public override EventTrigger Invoke(JsonValue jval)
{
return JsonLoad.enumFromJson<EventTrigger>(jval);
}
}
/// <summary>
/// Reads a bool through Json.asBool; JsonToBool2 through JsonToBool4 have the same body.
/// </summary>
[System.SerializableAttribute]
internal sealed class JsonToBool : FSharpFunc<JsonValue, bool>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal JsonToBool(){
}
public override bool Invoke(JsonValue j)
{
return Json.asBool(j);
}
}
[System.SerializableAttribute]
internal sealed class JsonToBool2 : FSharpFunc<JsonValue, bool>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal JsonToBool2(){
}
public override bool Invoke(JsonValue j)
{
return Json.asBool(j);
}
}
[System.SerializableAttribute]
internal sealed class JsonToBool3 : FSharpFunc<JsonValue, bool>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal JsonToBool3(){
}
public override bool Invoke(JsonValue j)
{
return Json.asBool(j);
}
}
[System.SerializableAttribute]
internal sealed class JsonToBool4 : FSharpFunc<JsonValue, bool>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal JsonToBool4(){
}
public override bool Invoke(JsonValue j)
{
return Json.asBool(j);
}
}
/// <summary>
/// Writes the id's Name as a JSON string; for example, an id named "intro" becomes the string
/// "intro", which JsonToHEventId turns back into an id of that name.
/// </summary>
[System.SerializableAttribute]
internal sealed class HEventIdToJson : FSharpFunc<HEventId, JsonValue>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal HEventIdToJson(){
}
public override JsonValue Invoke(HEventId x)
{
return JsonValue.NewString(x.Name);
}
}
/// <summary>
/// Same string form as HEventIdToJson, read back by JsonToRoomId.
/// </summary>
[System.SerializableAttribute]
internal sealed class RoomIdToJson : FSharpFunc<RoomId, JsonValue>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal RoomIdToJson(){
}
public override JsonValue Invoke(RoomId x)
{
return JsonValue.NewString(x.Name);
}
}
/// <summary>
/// Same body as TimeWindowToJson: both call TimeWindow.ToJson.
/// </summary>
[System.SerializableAttribute]
internal sealed class TimeWindowToJson2 : FSharpFunc<TimeWindow, JsonValue>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal TimeWindowToJson2(){
}
public override JsonValue Invoke(TimeWindow t)
{
return t.ToJson();
}
}
/// <summary>
/// Writes the character name as a JSON string, read back by JsonToCharacterId.
/// </summary>
[System.SerializableAttribute]
internal sealed class CharacterIdToJson : FSharpFunc<CharacterId, JsonValue>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal CharacterIdToJson(){
}
public override JsonValue Invoke(CharacterId x)
{
return JsonValue.NewString(x.Name);
}
}
[System.SerializableAttribute]
internal sealed class CharacterCnfToJsonPair : FSharpFunc<Tuple<CharacterId, GroundCnf>, Tuple<string, JsonValue>>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal CharacterCnfToJsonPair(){
}
/// <summary>
/// Takes one (character, conjunction) tuple and returns a (name, JSON) pair, the input shape that
/// NpcCondToGroundCnfPair parses.
/// </summary>
public override Tuple<string, JsonValue> Invoke(Tuple<CharacterId, GroundCnf> tupledArg)
{
var a = tupledArg.Item1;
var b = tupledArg.Item2;
// The conjunction is written by DataUtil.cnf2j, the output direction of
// DataUtil.parseGroundConjunction.
return new Tuple<string, JsonValue>(a.Name, DataUtil.cnf2j(b));
}
}
[System.SerializableAttribute]
internal sealed class ArrivalKeyValueToJsonPair : FSharpFunc<KeyValuePair<CharacterId, ArrivalLocation>, Tuple<string, JsonValue>>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal ArrivalKeyValueToJsonPair(){
}
public override Tuple<string, JsonValue> Invoke(KeyValuePair<CharacterId, ArrivalLocation> kvp)
{
var a = kvp.Key;
// The key's Name becomes the string half, and the location writes its own JSON through
// ArrivalLocation.ToJson.
return new Tuple<string, JsonValue>(a.Name, kvp.Value.ToJson());
}
}
/// <summary>
/// Writes the scene name as a JSON string; SceneIdToJson2 and SceneIdToJson3 have the same body.
/// </summary>
[System.SerializableAttribute]
internal sealed class SceneIdToJson : FSharpFunc<SceneId, JsonValue>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal SceneIdToJson(){
}
public override JsonValue Invoke(SceneId x)
{
return JsonValue.NewString(x.Name);
}
}
[System.SerializableAttribute]
internal sealed class SceneIdToJson2 : FSharpFunc<SceneId, JsonValue>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal SceneIdToJson2(){
}
public override JsonValue Invoke(SceneId x)
{
return JsonValue.NewString(x.Name);
}
}
[System.SerializableAttribute]
internal sealed class SceneIdToJson3 : FSharpFunc<SceneId, JsonValue>
{
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal SceneIdToJson3(){
}
public override JsonValue Invoke(SceneId x)
{
return JsonValue.NewString(x.Name);
}
}
}}
