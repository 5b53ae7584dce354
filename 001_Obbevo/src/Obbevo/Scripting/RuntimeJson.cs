/*
 * Converts runtime actions to and from JSON objects keyed by a "type" string. ToJson writes the
 * type name, then only the fields of that action kind. Parse reads the type name and rebuilds the
 * matching action. Both rely on typeNames listing the names in the same order as the Tags numbers:
 * ToJson indexes the array by Tag, and Parse compares the found index with those Tags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.FSharp.Core;
using Obbevo.IO;
using static Obbevo.IO.Json;

namespace Obbevo.Scripting
{
  public abstract partial class RuntimeAction
  {
    static readonly string[] typeNames = { "nothing", "stage", "dialogue", "alert", "logic" };

    static Tuple<string, JsonValue> Field(string key, JsonValue v) { return new Tuple<string, JsonValue>(key, v); }

    /// <summary>{"type": nothing|stage|dialogue|alert|logic, ...}: a stage action's "direction" as
    /// the formatter writes it; a dialogue's "character", "text" and, when present, "emotion" and
    /// "voice"; an alert's "text"; a logic change's "changes", each {"predicate", "arity",
    /// "literals"} with the literals as LiteralGToString writes them.</summary>
    public JsonValue ToJson(FSharpFunc<IStageAction, JsonValue> formatDirection)
    {
      // The "type" field always comes first; for example, an alert gives {"type": "alert", "text":
      // ...}.
      var fields = new List<Tuple<string, JsonValue>> { Field("type", JsonValue.NewString(typeNames[Tag])) };
      switch (Tag)
      {
        case Tags.Stage:
          fields.Add(Field("direction", formatDirection.Invoke(AsStage.Direction)));
          break;
        case Tags.Dialogue:
          var d = AsDialogue;
          fields.Add(Field("character", JsonValue.NewString(d.Character)));
          // A None emotion or voice line leaves the key out entirely instead of writing null.
          if (d.Emotion != null) fields.Add(Field("emotion", JsonValue.NewString(d.Emotion.Value)));
          if (d.VoiceLine != null) fields.Add(Field("voice", JsonValue.NewString(d.VoiceLine.Value)));
          fields.Add(Field("text", JsonValue.NewString(d.Text)));
          break;
        case Tags.Alert:
          fields.Add(Field("text", JsonValue.NewString(AsAlert.Text)));
          break;
        case Tags.LogicChange:
          // Each grouped-literals entry becomes one object. Its "literals" hold the string form of
          // every ground literal, which Parse reads back with ParseLiteral.
          fields.Add(Field("changes", arrayOfSeq(AsLogicChange.Select(g => JsonValue.NewObject(JObject.ofSeq(new[] {
            Field("predicate", JsonValue.NewString(g.Predicate.Name)),
            Field("arity", JsonValue.NewInt(g.Predicate.Arity)),
            Field("literals", arrayOfSeq(g.Literals.Select(l => JsonValue.NewString(Parser.LiteralGToString(l))))) }))))));
          break;
      }
      return JsonValue.NewObject(JObject.ofSeq(fields));
    }

    /// <summary>Reads what ToJson writes; stage directions go through directionParser. Loaded
    /// values are recorded in mm with their JSON nodes (for error locations).</summary>
    public static RuntimeAction Parse<TStageAction>(Dictionary<object, JsonValue> mm, FSharpFunc<JsonValue, TStageAction> directionParser, JsonValue json) where TStageAction : IStageAction
    {
      // One string converter is built here and reused for every string field read below.
      var str = FSharpFunc<JsonValue, string>.FromConverter(asString);
      var type = JsonLoad.jload(mm, json, "type", str);
      // A type name not in typeNames gives index -1, which matches no case and falls to the
      // default.
      switch (Array.IndexOf(typeNames, type))
      {
        case Tags.Nothing:
          return Nothing;
        case Tags.Stage:
          return NewStage(new StageAction(JsonLoad.jload(mm, json, "direction", directionParser)));
        case Tags.Dialogue:
          // Emotion and voice are read with tryJload, matching ToJson, which omits them when
          // absent.
          return NewDialogue(new DialogueAction(JsonLoad.jload(mm, json, "character", str), JsonLoad.tryJload(mm, json, "emotion", str),
                                                JsonLoad.tryJload(mm, json, "voice", str), JsonLoad.jload(mm, json, "text", str)));
        case Tags.Alert:
          return NewAlert(new AlertAction(JsonLoad.jload(mm, json, "text", str)));
        case Tags.LogicChange:
          // A single parser instance is shared by every literal of this action.
          var parser = new Parser.FastGroundLogicParser();
          return NewLogicChange(JsonLoad.jloadArray(mm, json, "changes", FSharpFunc<JsonValue, GroupedLiterals>.FromConverter(g =>
            new GroupedLiterals(new Predicate(JsonLoad.jload(mm, g, "predicate", str), JsonLoad.jload(mm, g, "arity", FSharpFunc<JsonValue, int>.FromConverter(asInt))),
                                JsonLoad.jloadArray(mm, g, "literals", FSharpFunc<JsonValue, GroundLiteral>.FromConverter(l => parser.ParseLiteral(asString(l))))))));
        default:
          // The error points at the JSON "type" node and lists the accepted names.
          throw new TypeMismatchException(getField(json, "type"), "nothing, stage, dialogue, alert or logic", "Unknown runtime action type", null);
      }
    }
  }
}
