/*
 * Tests the JSON reader and writer: field helpers, write-then-parse equality, builders, float text
 * under a comma culture, error positions, per-value source spans, string escapes and type errors.
 * The culture test puts CultureInfo.CurrentCulture back in a finally block, so other tests keep
 * their own culture.
 */
using System;
using System.Globalization;
using System.IO;
using Obbevo.IO;
using Obbevo.Scripting;
using Xunit;
using static Obbevo.IO.Json;

namespace Tests.Json
{
  public class JsonTests
  {
    [Fact]
    public void ParseReadWriteAndParseBackEqual()
    {
      // Holds every value kind except a float, including an empty array and an empty object nested
      // in an array, so the write below covers each of them.
      var doc = Parse("{ \"name\": \"Ophelia\", \"age\": -17, \"alive\": true, \"tags\": [1, [], {}], \"pet\": null }");
      Assert.Equal("Ophelia", asString(getField(doc, "name")));
      Assert.Equal(-17, asInt(getField(doc, "age")));
      Assert.True(asBool(getField(doc, "alive")));
      Assert.Equal(3, arrayToArray(getField(doc, "tags")).Length);
      Assert.True(getField(doc, "pet").IsNull);
      // tryGetField gives null for an absent key, whereas getField throws TypeMismatchException
      // instead.
      Assert.Null(tryGetField(doc, "missing"));

      var w = new StringWriter();
      doc.SerializeTo(w);
      // Documents compare by value: text written by SerializeTo parses back equal, and a document
      // with fewer fields is unequal.
      Assert.Equal(doc, Parse(w.ToString()));
      Assert.NotEqual(doc, Parse("{\"name\":\"Ophelia\"}"));
    }

    [Fact]
    public void BuildersStartFreshAfterFinish()
    {
      var b = new ObjectBuilder();
      b.AddString("a", "x");
      b.AddFloat("f", 1.5f);
      // Finish returns the object and resets the builder, so the next Finish holds only b and the
      // first object never gains it.
      var first = b.Finish();
      b.AddBool("b", false);
      Assert.Equal("{\"b\":false}", b.Finish().ToString());
      Assert.Equal(1.5f, first.GetField("f").AsFloat);
      Assert.Null(first.TryGetField("b"));
    }

    [Fact]
    public void FloatsWrittenWithAPointReadBackUnderACommaCulture()
    {
      var culture = CultureInfo.CurrentCulture;
      // de-DE uses a comma for decimals, so these checks show float text is read and written with
      // a point whatever the current culture is.
      CultureInfo.CurrentCulture = new CultureInfo("de-DE");
      try
      {
        Assert.Equal(1.5f, Parse("{\"duration\": \"1.5\"}").GetField("duration").AsFloat);
        var v = Elsinore.Game.DataUtil.json2vec(Parse("[\"0.5\", \"1\", \"-2.25\"]"));
        Assert.Equal((0.5f, 1f, -2.25f), (v.x, v.y, v.z));
        // vec2json writes each component back as a string, and 1f comes out as "1" with no
        // fraction.
        Assert.Equal("[\"0.5\",\"1\",\"-2.25\"]", Elsinore.Game.DataUtil.vec2json(v).ToString());
      }
      finally { CultureInfo.CurrentCulture = culture; }
    }

    [Theory]
    [InlineData("{\"a\": 1,\n  \"b\" 2}", "(2,7)")]
    [InlineData("[1, 2", "(1,6)")]
    [InlineData("\"abc", "(1,5)")]
    [InlineData("[1.5]", "(1,3)")]
    [InlineData("{} x", "(1,4)")]
    [InlineData("[99999999999]", "(1,2)")]
    [InlineData("\"\\q\"", "(1,3)")]
    public void MalformedInputNamesLineAndColumn(string text, string where)
    {
      var e = Assert.Throws<JsonException>(() => ParseWithMeta(text, "f.json"));
      Assert.StartsWith("f.json" + where, e.Message);
    }

    [Fact]
    public void ParseWithMetaRecordsEachValueItsSpan()
    {
      // cgq is the parsed value and metadata maps each value to its span. A one-character value
      // begins and ends on the same column, and a string span includes its quotes (3,8 to 3,11).
      // The two equal 3s still keep separate columns, 9 and 12.
      var r = ParseWithMeta("{\n  \"a\": [3, 3],\n  \"s\": \"hi\"\n}", "c.json");
      var threes = arrayToArray(getField(r.cgq, "a"));
      Assert.Equal(new TextLocation(new TextPosition(2, 9), new TextPosition(2, 9), "c.json"), r.metadata[threes[0]].location);
      Assert.Equal(new TextPosition(2, 12), r.metadata[threes[1]].location.beginPos);
      var s = r.metadata[getField(r.cgq, "s")].location;
      Assert.Equal((3, 8, 3, 11), (s.beginPos.line, s.beginPos.column, s.endPos.line, s.endPos.column));
      Assert.Equal(new TextPosition(4, 1), r.metadata[r.cgq].location.endPos);
    }

    [Theory]
    [InlineData("\"a\\\"b\\\\c\\/d\\n\\t\\u00e9\"", "a\"b\\c/d\n\té")]
    [InlineData("\"\\u0001x\"", "\u0001x")]
    public void StringEscapesReadAndWriteBack(string text, string expected)
    {
      var v = Parse(text);
      Assert.Equal(expected, asString(v));
      Assert.Equal(expected, asString(Parse(v.ToString())));
    }

    [Fact]
    public void WrongKindsAndMissingFieldsThrowTypeMismatch()
    {
      // A missing key, a negative number read as uint and a non-day string read as DayOfWeek all
      // throw TypeMismatchException.
      var doc = Parse("{\"n\": -1, \"s\": \"x\"}");
      Assert.Throws<TypeMismatchException>(() => asInt(getField(doc, "s")));
      Assert.Throws<TypeMismatchException>(() => getField(doc, "nope"));
      Assert.Throws<TypeMismatchException>(() => JsonLoad.asUint(getField(doc, "n")));
      Assert.Throws<TypeMismatchException>(() => JsonLoad.enumFromJson<DayOfWeek>(getField(doc, "s")));
    }
  }
}
