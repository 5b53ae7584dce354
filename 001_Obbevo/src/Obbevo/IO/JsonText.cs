using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Obbevo.IO
{
  public static partial class Json
  {
    public static JsonValue Parse(string text) => new Reader(text, "", null).ReadDocument();

    /// <summary>Parses text and records where each value stands (positions from 1; errors name the file).</summary>
    public static ParseResult ParseWithMeta(string text, string filename)
    {
      // Keyed by reference, not by value, so two equal values at different places (two nulls, two
      // equal numbers) each keep their own location.
      var meta = new Dictionary<JsonValue, Meta>(ReferenceEqualityComparer.Instance);
      return new ParseResult(new Reader(text, filename, meta).ReadDocument(), meta);
    }

    static void Write(TextWriter w, JsonValue v)
    {
      switch (v)
      {
        case JsonValue.Object o:
          w.Write('{');
          for (int i = 0; i < o.item.item.Length; i++)
          {
            if (i > 0) w.Write(',');
            WriteString(w, o.item.item[i].Item1);
            w.Write(':');
            Write(w, o.item.item[i].Item2);
          }
          w.Write('}');
          break;
        case JsonValue.Array a:
          w.Write('[');
          for (int i = 0; i < a.item.item.Length; i++)
          {
            if (i > 0) w.Write(',');
            Write(w, a.item.item[i]);
          }
          w.Write(']');
          break;
        case JsonValue.Int n: w.Write(n.item.ToString(CultureInfo.InvariantCulture)); break;
        case JsonValue.String s: WriteString(w, s.item); break;
        case JsonValue.Bool b: w.Write(b.item ? "true" : "false"); break;
        default: w.Write("null"); break;
      }
    }

    static void WriteString(TextWriter w, string s)
    {
      w.Write('"');
      foreach (char c in s)
      {
        switch (c)
        {
          case '"': w.Write("\\\""); break;
          case '\\': w.Write("\\\\"); break;
          case '\n': w.Write("\\n"); break;
          case '\r': w.Write("\\r"); break;
          case '\t': w.Write("\\t"); break;
          default:
            if (c < ' ') w.Write("\\u" + ((int)c).ToString("x4"));
            else w.Write(c);
            break;
        }
      }
      w.Write('"');
    }

    sealed class Reader
    {
      readonly string text, file;
      readonly Dictionary<JsonValue, Meta> meta;
      int pos, line = 1, lineStart;

      public Reader(string text, string file, Dictionary<JsonValue, Meta> meta)
      {
        this.text = text;
        this.file = file;
        this.meta = meta;
      }

      /// <summary>
      /// Columns count from 1: with lineStart 3 and pos 5 the column is 3.
      /// </summary>
      TextPosition Here => new TextPosition(line, pos - lineStart + 1);

      Exception Error(string msg) => new JsonException(new TextLocation(Here, Here, file), msg);

      char Peek => pos < text.Length ? text[pos] : '\0';

      void SkipSpace()
      {
        for (; pos < text.Length; pos++)
        {
          char c = text[pos];
          // Line counting happens only here, which works because ReadString rejects raw line
          // breaks.
          if (c == '\n') { line++; lineStart = pos + 1; }
          else if (c != ' ' && c != '\t' && c != '\r') return;
        }
      }

      void Expect(char c)
      {
        SkipSpace();
        // Peek gives '\0' at the end, so the position decides between "found" and "the text
        // ended".
        if (Peek != c) throw Error(pos < text.Length ? $"expected '{c}' but found '{Peek}'" : $"expected '{c}' but the text ended");
        pos++;
      }

      public JsonValue ReadDocument()
      {
        JsonValue v = ReadValue();
        SkipSpace();
        if (pos < text.Length) throw Error($"unexpected '{Peek}' after the value");
        return v;
      }

      JsonValue ReadValue()
      {
        SkipSpace();
        TextPosition begin = Here;
        JsonValue v;
        char c = Peek;
        if (c == '{') v = ReadObject();
        else if (c == '[') v = ReadArray();
        else if (c == '"') v = JsonValue.NewString(ReadString());
        else if (c == '-' || char.IsDigit(c)) v = ReadInt();
        else if (Word("true")) v = JsonValue.NewBool(true);
        else if (Word("false")) v = JsonValue.NewBool(false);
        else if (Word("null")) v = new JsonValue.Null(); // a node of its own, so its place can be recorded
        else throw Error(pos < text.Length ? $"unexpected '{c}'" : "expected a value but the text ended");
        // The end column is pos - lineStart, the column of the last character read, included. For
        // "true" at column 1 it is 4. Field names are read by ReadString directly and get no
        // entry.
        if (meta != null) meta[v] = new Meta(new TextLocation(begin, new TextPosition(line, pos - lineStart), file));
        return v;
      }

      bool Word(string w)
      {
        if (string.CompareOrdinal(text, pos, w, 0, w.Length) != 0) return false;
        pos += w.Length;
        return true;
      }

      JsonValue ReadObject()
      {
        pos++;
        var fields = new List<Tuple<string, JsonValue>>();
        SkipSpace();
        // The empty case is handled before the loop, so "{}" is accepted but a trailing comma
        // fails with "expected a field name".
        if (Peek == '}') { pos++; return JsonValue.NewObject(JsonObject.NewObjectValue(fields.ToArray())); }
        while (true)
        {
          SkipSpace();
          if (Peek != '"') throw Error("expected a field name in quotes");
          string key = ReadString();
          Expect(':');
          fields.Add(Tuple.Create(key, ReadValue()));
          SkipSpace();
          if (Peek == ',') { pos++; continue; }
          Expect('}');
          return JsonValue.NewObject(JsonObject.NewObjectValue(fields.ToArray()));
        }
      }

      JsonValue ReadArray()
      {
        pos++;
        var items = new List<JsonValue>();
        SkipSpace();
        // Likewise "[]" is accepted, while "[1,]" fails in ReadValue on the ']'.
        if (Peek == ']') { pos++; return JsonValue.NewArray(JsonArray.NewArrayValue(items.ToArray())); }
        while (true)
        {
          items.Add(ReadValue());
          SkipSpace();
          if (Peek == ',') { pos++; continue; }
          Expect(']');
          return JsonValue.NewArray(JsonArray.NewArrayValue(items.ToArray()));
        }
      }

      JsonValue ReadInt()
      {
        int start = pos;
        if (Peek == '-') pos++;
        while (char.IsDigit(Peek)) pos++;
        if (Peek == '.' || Peek == 'e' || Peek == 'E') throw Error("only whole numbers are supported (write floats as strings)");
        // Fails on a lone "-" or a value outside Int32, e.g. 2147483648. Leading zeros are
        // accepted, so "007" reads as 7.
        if (!int.TryParse(text.AsSpan(start, pos - start), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out int n))
        {
          // Moves the reported position back to the start of the number.
          pos = start;
          // The excerpt is at most 20 characters and stops at the end of the text.
          throw Error($"bad number '{text.Substring(start, Math.Min(20, text.Length - start))}'");
        }
        return JsonValue.NewInt(n);
      }

      string ReadString()
      {
        pos++;
        var sb = new StringBuilder();
        while (true)
        {
          if (pos >= text.Length) throw Error("unterminated string");
          char c = text[pos];
          if (c == '"') { pos++; return sb.ToString(); }
          // Other raw control characters, tabs included, are kept as they are.
          if (c == '\n') throw Error("line break inside a string");
          if (c != '\\') { sb.Append(c); pos++; continue; }
          pos++;
          switch (Peek)
          {
            case '"': sb.Append('"'); break;
            case '\\': sb.Append('\\'); break;
            case '/': sb.Append('/'); break;
            case 'b': sb.Append('\b'); break;
            case 'f': sb.Append('\f'); break;
            case 'n': sb.Append('\n'); break;
            case 'r': sb.Append('\r'); break;
            case 't': sb.Append('\t'); break;
            case 'u':
              // pos is on the 'u', so four digits need text up to pos+4, i.e. pos + 5 <= Length.
              if (pos + 5 > text.Length || !int.TryParse(text.AsSpan(pos + 1, 4), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out int code))
                throw Error("bad \\u escape: expected four hex digits");
              // Each escape becomes one UTF-16 unit, so a surrogate pair needs two escapes.
              sb.Append((char)code);
              // This skips three digits; the shared pos++ below skips the fourth.
              pos += 4;
              break;
            default: throw Error($"unknown escape '\\{Peek}'");
          }
          pos++;
        }
      }
    }
  }
}
