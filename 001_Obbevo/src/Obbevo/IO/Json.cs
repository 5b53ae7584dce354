using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Obbevo.Scripting;

namespace Obbevo.IO
{
  /// <summary>
  /// The JSON module: values, reading them, building and writing them. Numbers are ints only;
  /// floats travel as strings (see AddFloat/AsFloat and DataUtil.vec2json).
  /// </summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  public static partial class Json
  {
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class JsonValue : IEquatable<JsonValue>
    {
      public static class Tags
      {
        public const int Object = 0;
        public const int Int = 1;
        public const int String = 2;
        public const int Bool = 3;
        public const int Array = 4;
        public const int Null = 5;
      }

      internal JsonValue() { }

      public abstract int Tag { get; }

      public bool IsObject => Tag == Tags.Object;
      public bool IsInt => Tag == Tags.Int;
      public bool IsString => Tag == Tags.String;
      public bool IsBool => Tag == Tags.Bool;
      public bool IsArray => Tag == Tags.Array;
      public bool IsNull => Tag == Tags.Null;

      public static JsonValue NewObject(JsonObject item) => new Object(item);
      public static JsonValue NewInt(int item) => new Int(item);
      public static JsonValue NewString(string item) => new String(item);
      public static JsonValue NewBool(bool item) => new Bool(item);
      public static JsonValue NewArray(JsonArray item) => new Array(item);
      public static JsonValue NewNull(Unit item) => NullValue;
      static readonly JsonValue NullValue = new Null();

      public sealed class Object : JsonValue
      {
        public readonly JsonObject item;
        internal Object(JsonObject item) { this.item = item; }
        public override int Tag => Tags.Object;
      }
      public sealed class Int : JsonValue
      {
        public readonly int item;
        internal Int(int item) { this.item = item; }
        public override int Tag => Tags.Int;
      }
      public sealed class String : JsonValue
      {
        public readonly string item;
        internal String(string item) { this.item = item; }
        public override int Tag => Tags.String;
      }
      public sealed class Bool : JsonValue
      {
        public readonly bool item;
        internal Bool(bool item) { this.item = item; }
        public override int Tag => Tags.Bool;
      }
      public sealed class Array : JsonValue
      {
        public readonly JsonArray item;
        internal Array(JsonArray item) { this.item = item; }
        public override int Tag => Tags.Array;
      }
      public sealed class Null : JsonValue
      {
        internal Null() { }
        public override int Tag => Tags.Null;
      }

      // Members for C# callers; each is the module function of the same name.
      public JsonValue GetField(string key) => getField(this, key);
      public FSharpOption<JsonValue> TryGetField(string key) => tryGetField(this, key);
      public string AsString => asString(this);
      public int AsInt => asInt(this);
      public bool AsBool => asBool(this);
      public JsonArray AsArray => asArray(this);
      /// <summary>Floats are stored as strings in the invariant culture, as AddFloat writes them.</summary>
      public float AsFloat => float.Parse(asString(this), CultureInfo.InvariantCulture);
      public T AsEnum<T>() => JsonLoad.enumFromJson<T>(this);

      /// <summary>Writes the value as compact JSON text, which Parse reads back to an equal value.</summary>
      public void SerializeTo(TextWriter w) => Write(w, this);
      public override string ToString()
      {
        var w = new StringWriter();
        SerializeTo(w);
        return w.ToString();
      }

      // Structural: two values are equal when they write the same text (fields keep their order).
      public bool Equals(JsonValue other) => other != null && ToString() == other.ToString();
      public override bool Equals(object obj) => Equals(obj as JsonValue);
      public override int GetHashCode() => ToString().GetHashCode();
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class JsonArray
    {
      public readonly JsonValue[] item;
      JsonArray(JsonValue[] item) { this.item = item; }
      public static JsonArray NewArrayValue(JsonValue[] item) => new JsonArray(item);
      public IEnumerable<JsonValue> ToSeq => item;
      public JsonValue[] ToArray() => (JsonValue[])item.Clone();
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class JsonObject
    {
      public readonly Tuple<string, JsonValue>[] item;
      JsonObject(Tuple<string, JsonValue>[] item) { this.item = item; }
      public static JsonObject NewObjectValue(Tuple<string, JsonValue>[] item) => new JsonObject(item);
    }

    [CompilationMapping(SourceConstructFlags.Module)]
    public static class JObject
    {
      public static JsonObject ofSeq(IEnumerable<Tuple<string, JsonValue>> fields) => JsonObject.NewObjectValue(fields.ToArray());
      public static JsonObject ofList(FSharpList<Tuple<string, JsonValue>> fields) => ofSeq(fields);
    }

    [CompilationMapping(SourceConstructFlags.Module)]
    public static class JArray
    {
      public static JsonArray ofSeq(IEnumerable<JsonValue> items) => JsonArray.NewArrayValue(items.ToArray());
    }

    /// <summary>Malformed JSON text, or a value of the wrong kind.</summary>
    [Serializable]
    public class JsonException : Exception
    {
      /// <summary>Where malformed text went wrong, and what it lacked; null for a value of the wrong kind.</summary>
      public readonly TextLocation Location;
      public readonly string Reason;
      public JsonException(string message, Exception inner) : base(message, inner) { }
      public JsonException(TextLocation location, string reason) : base($"{location}: {reason}", null) { Location = location; Reason = reason; }
    }

    /// <summary>A value met where another kind was expected; Value lets loaders find its place in the file.</summary>
    [Serializable]
    public sealed class TypeMismatchException : JsonException
    {
      public readonly JsonValue Value;
      public readonly string Expected;

      public TypeMismatchException(JsonValue value, string expected, string message, Exception inner)
        : base($"{message} (expected {expected}, got {Excerpt(value)})", inner)
      {
        Value = value;
        Expected = expected;
      }

      static string Excerpt(JsonValue v)
      {
        string s = v == null ? "nothing" : v.ToString();
        return s.Length > 60 ? s.Substring(0, 60) + "..." : s;
      }
    }

    /// <summary>Where a parsed value stands in its file.</summary>
    [Serializable]
    public sealed class Meta
    {
      internal readonly TextLocation location;
      public Meta(TextLocation location) { this.location = location; }
      public TextLocation Location => location;
    }

    /// <summary>The root of a parsed file (cgq) and the place of each of its values, by reference.</summary>
    [Serializable]
    public sealed class ParseResult
    {
      internal readonly JsonValue cgq;
      internal readonly Dictionary<JsonValue, Meta> metadata;
      public ParseResult(JsonValue root, Dictionary<JsonValue, Meta> metadata)
      {
        cgq = root;
        this.metadata = metadata;
      }
    }

    /// <summary>Collects fields; Finish returns the object and starts the next one empty.</summary>
    public sealed class ObjectBuilder
    {
      List<Tuple<string, JsonValue>> acc;
      readonly int capacity;

      public ObjectBuilder(int capacity = 4)
      {
        this.capacity = capacity;
        acc = new List<Tuple<string, JsonValue>>(capacity);
      }

      public void Add(string key, JsonValue value) => acc.Add(Tuple.Create(key, value));
      public void AddString(string key, string value) => Add(key, JsonValue.NewString(value));
      public void AddBool(string key, bool value) => Add(key, JsonValue.NewBool(value));
      public void AddFloat(string key, float value) => Add(key, JsonValue.NewString(value.ToString("R", CultureInfo.InvariantCulture)));
      public void AddEnum<T>(string key, T value) => Add(key, JsonLoad.jsonFromEnum(value));

      public JsonValue Finish()
      {
        var result = JsonValue.NewObject(JsonObject.NewObjectValue(acc.ToArray()));
        acc = new List<Tuple<string, JsonValue>>(capacity);
        return result;
      }
    }

    /// <summary>Collects items in acc; Finish returns the array and starts the next one empty.</summary>
    public sealed class ArrayBuilder
    {
      public List<JsonValue> acc;
      readonly int capacity;

      public ArrayBuilder(int capacity)
      {
        this.capacity = capacity;
        acc = new List<JsonValue>(capacity);
      }

      public JsonValue Finish()
      {
        var result = JsonValue.NewArray(JsonArray.NewArrayValue(acc.ToArray()));
        acc = new List<JsonValue>(capacity);
        return result;
      }
    }

    static T Expect<T>(JsonValue v, string expected) where T : JsonValue =>
      v as T ?? throw new TypeMismatchException(v, expected, "Unexpected JSON value", null);

    public static JsonObject asObject(JsonValue v) => Expect<JsonValue.Object>(v, "object").item;
    public static JsonArray asArray(JsonValue v) => Expect<JsonValue.Array>(v, "array").item;
    public static string asString(JsonValue v) => Expect<JsonValue.String>(v, "string").item;
    public static int asInt(JsonValue v) => Expect<JsonValue.Int>(v, "int").item;
    public static bool asBool(JsonValue v) => Expect<JsonValue.Bool>(v, "bool").item;
    public static JsonValue[] arrayToArray(JsonValue v) => asArray(v).item;

    /// <summary>The first field named key; None when there is none. Throws when v is not an object.</summary>
    public static FSharpOption<JsonValue> tryGetField(JsonValue v, string key)
    {
      foreach (var field in asObject(v).item)
        if (field.Item1 == key) return FSharpOption<JsonValue>.Some(field.Item2);
      return null;
    }

    public static JsonValue getField(JsonValue v, string key) =>
      tryGetField(v, key)?.Value ?? throw new TypeMismatchException(v, $"field \"{key}\"", "Missing field", null);

    public static JsonValue arrayOfSeq(IEnumerable<JsonValue> items) => JsonValue.NewArray(JArray.ofSeq(items));

    public static JsonValue objectOfDict(Dictionary<string, JsonValue> dict) =>
      JsonValue.NewObject(JObject.ofSeq(dict.Select(kv => Tuple.Create(kv.Key, kv.Value))));

    /// <summary>
    /// A plain .NET value as JSON: null, JSON values, strings, bools and ints as themselves,
    /// string-keyed dictionaries as objects, other sequences as arrays, anything else as its text.
    /// </summary>
    public static JsonValue fromObject(object o)
    {
      switch (o)
      {
        case null: return JsonValue.NewNull(null);
        case JsonValue j: return j;
        case string s: return JsonValue.NewString(s);
        case bool b: return JsonValue.NewBool(b);
        case int i: return JsonValue.NewInt(i);
        case IDictionary d:
          var fields = new List<Tuple<string, JsonValue>>();
          foreach (DictionaryEntry e in d) fields.Add(Tuple.Create(e.Key.ToString(), fromObject(e.Value)));
          return JsonValue.NewObject(JObject.ofSeq(fields));
        case IEnumerable seq: return arrayOfSeq(seq.Cast<object>().Select(fromObject));
        default: return JsonValue.NewString(o.ToString());
      }
    }
  }
}
