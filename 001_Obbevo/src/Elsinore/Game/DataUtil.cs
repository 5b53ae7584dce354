/*
 * Converts game data between JSON values and engine types: ids become their name strings, vectors
 * and quaternions become arrays of round-trip float strings, and logic expressions and conjunctive
 * normal forms are parsed from strings, booleans and nested arrays. The parsing methods take an
 * optional ParseResult whose metadata maps JSON values to source locations, and getloc looks that
 * location up so the scripting parser reports positions in the source text. The nested FSharpFunc
 * classes are closures that carry the parse result, the enclosing JSON value or a ground parser
 * into the per-element mapping done by ListModule and ArrayModule.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

using Obbevo;
using Obbevo.IO;
using Obbevo.Scripting;
using static Obbevo.IO.Json;
using Expression = Obbevo.Scripting.Ast.Expression;
using Operator = Obbevo.Scripting.Ast.Operator;
using AtomicLiteral = Obbevo.Scripting.Ast.AtomicLiteral;
using ConjunctiveNormalForm = Obbevo.Scripting.Ast.ConjunctiveNormalForm;
using FastGroundLogicParser = Obbevo.Scripting.Parser.FastGroundLogicParser;
using Vec3 = Obbevo.Collections.Vec3;
using Quaternion = Obbevo.Collections.Quaternion;
namespace Elsinore.Game
{
	public static partial class DataUtil
	{
		/// <summary>
		/// Writes only the Name of the id as a JSON string; JsonToId reverses this through a lookup
		/// function.
		/// </summary>
		public static JsonValue IdToJson<a>(a x) where a : IId
		{
			a value = x;
			return JsonValue.NewString(value.Name);
		}
		/// <summary>
		/// Reads the JSON string and interns it so equal names share one string instance, then
		/// hands it to f to resolve the id. A non-string value fails in asString before f runs.
		/// </summary>
		public static a JsonToId<a>(FSharpFunc<string, a> f, JsonValue x)
		{
			return f.Invoke(string.Intern(asString(x)));
		}
		/// <summary>
		/// Builds a dictionary over arr whose keys come from IdKeyFunction applied to each element.
		/// </summary>
		public static Dictionary<b, a> toIdMap<a, b>(a[] arr)
		{
			return MyDict.ofArrayWithKey<a, b>(new IdKeyFunction<a, b>(), arr);
		}
		/// <summary>
		/// Finds the source location recorded for jv in the parse result's metadata. If jpr is None
		/// or jv has no entry, it returns a fallback location with both positions at line -1,
		/// column -1, so callers always get a TextLocation.
		/// </summary>
		internal static TextLocation getloc(FSharpOption<ParseResult> jpr, JsonValue jv)
		{
			return Operators.DefaultArg<TextLocation>(OptionModule.Bind<ParseResult, TextLocation>(new ParseResultLocator(jv), jpr), new TextLocation(new TextPosition(-1, -1), new TextPosition(-1, -1), string.Empty));
		}
		internal static Expression ParseAt(TextLocation loc, string str)
		{
			// The text starts one column after the recorded begin, the JSON string's opening quote.
			// The end passed to the parser is one column past the recorded end position, so the
			// parser's span covers the last character of the JSON string.
			return Parser.ParseExpression(str, new TextPosition(loc.beginPos.line, loc.beginPos.column + 1), new TextPosition(loc.endPos.line, loc.endPos.column + 1));
		}
		/// <summary>
		/// Builds one expression from a string, boolean or array. An array is a conjunction whose
		/// elements are strings or inner arrays read as disjunctions of strings, so [["a","b"],"c"]
		/// becomes (a Or b) And c. An empty outer array means true and an empty inner array means
		/// false. A JsonException passes through unchanged; any other exception is rethrown as a
		/// TypeMismatchException that wraps it.
		/// </summary>
		public static Expression parseExpression(FSharpOption<ParseResult> jpr, JsonValue jval)
		{
			// parseLeaf reads inner-array members, which must be strings. parseElem reads outer
			// elements and uses parseLeaf for their members, so nesting deeper than two levels
			// fails in asString.
			FSharpFunc<JsonValue, Expression> parseLeaf = new ExpressionParser(jpr);
			FSharpFunc<JsonValue, Expression> parseElem = new ExpressionListParser(jpr, jval, parseLeaf);
			try
			{
				if (jval is JsonValue.String)
				{
					return ParseAt(getloc(jpr, jval), asString(jval));
				}
				JsonValue.Bool @bool = jval as JsonValue.Bool;
				if (@bool != null)
				{
					if (@bool.item)
					{
						// A boolean is parsed as the literal text true or false, placed at the
						// boolean's own recorded position.
						return ParseAt(getloc(jpr, jval), "true");
					}
					return ParseAt(getloc(jpr, jval), "false");
				}
				JsonValue.Array array = jval as JsonValue.Array;
				if (array != null)
				{
					JsonArray item = array.item;
					if (item.item.Length == 0)
					{
						return ParseAt(getloc(jpr, jval), "true");
					}
					return AstManipulation.makeBinaryOperatorChain(Operator.And, ListModule.Map<JsonValue, Expression>(parseElem, ArrayModule.ToList<JsonValue>(item.item)));
				}
				throw new TypeMismatchException(jval, "type", "Expressions must be a string or array of strings or array of array of strings", null);
			}
			catch (Exception ex)
			{
				if (ex is JsonException)
				{
					throw;
				}
				throw new TypeMismatchException(jval, "name", "Encountered exception while parsing expression", ex);
			}
		}
		/// <summary>
		/// Builds a conjunctive normal form as a matrix in which outer array elements are clauses
		/// and inner strings are literals, so [["a","b"],["c"]] gives (a or b) and c. True, as a
		/// boolean or the exact string "true", is the CNF with no clauses. False is a single clause
		/// holding only FalseLit.
		/// </summary>
		public static ConjunctiveNormalForm parseConjunction(FSharpOption<ParseResult> jpr, JsonValue jval)
		{
			JsonValue.Bool @bool = jval as JsonValue.Bool;
			if (@bool != null)
			{
				if (@bool.item)
				{
					return new ConjunctiveNormalForm(new AtomicLiteral[0][]);
				}
				return new ConjunctiveNormalForm(new AtomicLiteral[][]
				{
					new AtomicLiteral[]
					{
						Logic.ungroundLiteralOf(Logic.FalseLit)
					}
				});
			}
			// The string match is ordinal and case-sensitive, so "True" is not recognised; any
			// other string falls through to asArray below.
			JsonValue.String string2 = jval as JsonValue.String;
			if (string2 != null)
			{
				string item = string2.item;
				if (string.Equals(item, "true"))
				{
					return new ConjunctiveNormalForm(new AtomicLiteral[0][]);
				}
				if (string.Equals(item, "false"))
				{
					return new ConjunctiveNormalForm(new AtomicLiteral[][]
					{
						new AtomicLiteral[]
						{
							Logic.ungroundLiteralOf(Logic.FalseLit)
						}
					});
				}
			}
			// The closure holds jval so literal errors are reported against the whole conjunction,
			// while each literal's location comes from its own JSON value.
			ClauseLiteralsParser chP = new ClauseLiteralsParser(jpr, jval);
			JsonArray jsonArray = asArray(jval);
			AtomicLiteral[][] matrix = ArrayModule.MapIndexed<JsonValue, AtomicLiteral[]>(chP, ArrayModule.Copy<JsonValue>(jsonArray.item));
			return new ConjunctiveNormalForm(matrix);
		}
		/// <summary>
		/// Accepts the same shapes and boolean forms as parseConjunction, but literals are ground
		/// and are read by the fast parser without any source location.
		/// </summary>
		public static GroundCnf parseGroundConjunction(FastGroundLogicParser parser, JsonValue jval)
		{
			JsonValue.Bool @bool = jval as JsonValue.Bool;
			if (@bool != null)
			{
				if (@bool.item)
				{
					return new GroundCnf(new GroundLiteral[0][]);
				}
				return new GroundCnf(new GroundLiteral[][]
				{
					new GroundLiteral[]
					{
						Logic.FalseLit
					}
				});
			}
			JsonValue.String string2 = jval as JsonValue.String;
			if (string2 != null)
			{
				string item = string2.item;
				if (string.Equals(item, "true"))
				{
					return new GroundCnf(new GroundLiteral[0][]);
				}
				if (string.Equals(item, "false"))
				{
					return new GroundCnf(new GroundLiteral[][]
					{
						new GroundLiteral[]
						{
							Logic.FalseLit
						}
					});
				}
			}
			GroundLiteral[][] elements = JsonLoad.jsonToArray<GroundLiteral[]>(null, jval, new GroundClauseParser(parser));
			return new GroundCnf(elements);
		}
		/// <summary>
		/// Parses one literal string. Unlike ParseAt, the begin position is passed unchanged and
		/// only the end column is advanced by one. Non-JSON exceptions are wrapped in a
		/// TypeMismatchException naming this value.
		/// </summary>
		public static AtomicLiteral parseLiteral(FSharpOption<ParseResult> jpr, JsonValue jval)
		{
			TextLocation textLocation = getloc(jpr, jval);
			AtomicLiteral result;
			try
			{
				result = Parser.ParseLiteral(asString(jval), textLocation.beginPos, new TextPosition(textLocation.endPos.line, textLocation.endPos.column + 1));
			}
			catch (Exception ex)
			{
				if (ex is JsonException)
				{
					throw;
				}
				throw new TypeMismatchException(jval, "literal", "Encountered exception while parsing logical literal", ex);
			}
			return result;
		}
		/// <summary>
		/// Each component is written as a string with the round-trip "R" format in the invariant
		/// culture, so (1, 0.5, -2) becomes ["1","0.5","-2"] and json2vec reads back the same
		/// floats.
		/// </summary>
		public static JsonValue vec2json(Vec3 v)
		{
			FSharpList<JsonValue> list = ListModule.Map<float, JsonValue>(new VecComponentToJson(), FSharpList<float>.Cons(v.x, FSharpList<float>.Cons(v.y, FSharpList<float>.Cons(v.z, FSharpList<float>.Empty))));
			return JsonValue.NewArray(JsonArray.NewArrayValue(ArrayModule.OfList<JsonValue>(list)));
		}
		/// <summary>
		/// Writes x, y, z, w in that order, which is the order json2quat reads them back.
		/// </summary>
		public static JsonValue quat2json(Quaternion v)
		{
			FSharpList<JsonValue> list = ListModule.Map<float, JsonValue>(new QuatComponentToJson(), FSharpList<float>.Cons(v.x, FSharpList<float>.Cons(v.y, FSharpList<float>.Cons(v.z, FSharpList<float>.Cons(v.w, FSharpList<float>.Empty)))));
			return JsonValue.NewArray(JsonArray.NewArrayValue(ArrayModule.OfList<JsonValue>(list)));
		}
		/// <summary>
		/// Parses every element into a float, then uses only the first three. Extra elements are
		/// parsed and ignored; fewer than three raise an IndexOutOfRangeException at the Vec3
		/// constructor.
		/// </summary>
		public static Vec3 json2vec(JsonValue j)
		{
			JsonArray jsonArray = asArray(j);
			JsonValue[] array = ArrayModule.Copy<JsonValue>(jsonArray.item);
			float[] array2 = new float[array.Length];
			for (int num = 0; num < array2.Length; num++)
			{
				// float.Parse and float.ToString both use the invariant culture, so the written and
				// read text agree under any culture. A non-string element throws from
				// asString.
				array2[num] = float.Parse(asString(array[num]), CultureInfo.InvariantCulture);
			}
			return new Vec3(array2[0], array2[1], array2[2]);
		}
		/// <summary>
		/// Like json2vec, but needs at least four elements, taken as x, y, z, w.
		/// </summary>
		public static Quaternion json2quat(JsonValue j)
		{
			JsonArray jsonArray = asArray(j);
			JsonValue[] array = ArrayModule.Copy<JsonValue>(jsonArray.item);
			float[] array2 = new float[array.Length];
			for (int num = 0; num < array2.Length; num++)
			{
				array2[num] = float.Parse(asString(array[num]), CultureInfo.InvariantCulture);
			}
			return new Quaternion(array2[0], array2[1], array2[2], array2[3]);
		}
		/// <summary>
		/// Projects a metadata entry to its location, for use with OptionModule.Map in
		/// ParseResultLocator.
		/// </summary>
		internal sealed class MetaLocationSelector : FSharpFunc<Meta, TextLocation>
		{
			internal MetaLocationSelector()
			{
			}
			public override TextLocation Invoke(Meta m)
			{
				return m.location;
			}
		}
		/// <summary>
		/// Closure for getloc that looks up the captured JSON value in a parse result's metadata
		/// and yields its location, or None when the value has no entry.
		/// </summary>
		internal sealed class ParseResultLocator : FSharpFunc<ParseResult, FSharpOption<TextLocation>>
		{
			public JsonValue JsonValue;
			internal ParseResultLocator(JsonValue jv)
			{
				this.JsonValue = jv;
			}
			public override FSharpOption<TextLocation> Invoke(ParseResult x)
			{
				return OptionModule.Map<Meta, TextLocation>(new MetaLocationSelector(), Obbevo.CollectionExtensions.TryGetOption<JsonValue, Meta>(x.metadata, this.JsonValue));
			}
		}
		/// <summary>
		/// Leaf parser for parseExpression. The value must be a JSON string, which is parsed at its
		/// recorded location.
		/// </summary>
		internal sealed class ExpressionParser : FSharpFunc<JsonValue, Expression>
		{
			public FSharpOption<ParseResult> ParseOptions;
			internal ExpressionParser(FSharpOption<ParseResult> jpr)
			{
				this.ParseOptions = jpr;
			}
			public override Expression Invoke(JsonValue jv)
			{
				return DataUtil.ParseAt(DataUtil.getloc(ParseOptions, jv), asString(jv));
			}
		}
		/// <summary>
		/// Parses one element of an outer expression array. The captured jval is the whole outer
		/// array, and its location is the one used when an empty inner array yields false.
		/// </summary>
		internal sealed class ExpressionListParser : FSharpFunc<JsonValue, Expression>
		{
			public FSharpOption<ParseResult> ParseOptions;
			public JsonValue jval;
			public FSharpFunc<JsonValue, Expression> parseElem;
			internal ExpressionListParser(FSharpOption<ParseResult> jpr, JsonValue jval, FSharpFunc<JsonValue, Expression> parseElem)
			{
				this.ParseOptions = jpr;
				this.jval = jval;
				this.parseElem = parseElem;
			}
			public override Expression Invoke(JsonValue jv)
			{
				JsonValue.String str = jv as JsonValue.String;
				if (str != null)
				{
					return DataUtil.ParseAt(DataUtil.getloc(ParseOptions, jv), str.item);
				}
				JsonValue.Array array = jv as JsonValue.Array;
				if (array != null)
				{
					JsonArray item = array.item;
					if (item.item.Length == 0)
					{
						return DataUtil.ParseAt(DataUtil.getloc(ParseOptions, jval), "false");
					}
					return AstManipulation.makeBinaryOperatorChain(Operator.Or, ListModule.Map<JsonValue, Expression>(parseElem, ArrayModule.ToList<JsonValue>(item.item)));
				}
				throw new TypeMismatchException(jv, "type", "Expressions must be a string or array of strings", null);
			}
		}
		/// <summary>
		/// Parses one literal of a clause; the index supplied by MapIndexed is not used. Errors
		/// name the enclosing conjunction jval rather than the literal s.
		/// </summary>
		internal sealed class IndexedLiteralParser : OptimizedClosures.FSharpFunc<int, JsonValue, AtomicLiteral>
		{
			public FSharpOption<ParseResult> ParseOptions;
			public JsonValue jval;
			internal IndexedLiteralParser(FSharpOption<ParseResult> jpr, JsonValue jval)
			{
				this.ParseOptions = jpr;
				this.jval = jval;
			}
			public override AtomicLiteral Invoke(int index, JsonValue s)
			{
				TextLocation textLocation = DataUtil.getloc(ParseOptions, s);
				AtomicLiteral result;
				try
				{
					result = Parser.ParseLiteral(asString(s), textLocation.beginPos, new TextPosition(textLocation.endPos.line, textLocation.endPos.column + 1));
				}
				catch (Exception ex)
				{
					if (ex is JsonException)
					{
						throw;
					}
					throw new TypeMismatchException(jval, "literal", "Encountered exception while parsing logical literal", ex);
				}
				return result;
			}
		}
		/// <summary>
		/// Maps one clause, which must be a JSON array, to its literals, building a fresh
		/// IndexedLiteralParser for each clause.
		/// </summary>
		internal sealed class ClauseLiteralsParser : OptimizedClosures.FSharpFunc<int, JsonValue, AtomicLiteral[]>
		{
			public FSharpOption<ParseResult> ParseOptions;
			public JsonValue jval;
			internal ClauseLiteralsParser(FSharpOption<ParseResult> jpr, JsonValue jval)
			{
				this.ParseOptions = jpr;
				this.jval = jval;
			}
			public override AtomicLiteral[] Invoke(int index, JsonValue e)
			{
				IndexedLiteralParser literalParser = new IndexedLiteralParser(ParseOptions, jval);
				JsonArray jsonArray = asArray(e);
				return ArrayModule.MapIndexed<JsonValue, AtomicLiteral>(literalParser, ArrayModule.Copy<JsonValue>(jsonArray.item));
			}
		}
		/// <summary>
		/// Reads one ground literal string with the shared FastGroundLogicParser.
		/// </summary>
		internal sealed class GroundLiteralParser : FSharpFunc<JsonValue, GroundLiteral>
		{
			public FastGroundLogicParser parser;
			internal GroundLiteralParser(FastGroundLogicParser parser)
			{
				this.parser = parser;
			}
			public override GroundLiteral Invoke(JsonValue jlit)
			{
				return parser.ParseLiteral(asString(jlit));
			}
		}
		/// <summary>
		/// Reads one clause array into ground literals for parseGroundConjunction, using one
		/// GroundLiteralParser per clause.
		/// </summary>
		internal sealed class GroundClauseParser : FSharpFunc<JsonValue, GroundLiteral[]>
		{
			public FastGroundLogicParser parser;
			internal GroundClauseParser(FastGroundLogicParser parser)
			{
				this.parser = parser;
			}
			public override GroundLiteral[] Invoke(JsonValue jconj)
			{
				return JsonLoad.jsonToArray<GroundLiteral>(null, jconj, new GroundLiteralParser(parser));
			}
		}
		/// <summary>
		/// Performs the same conversion as QuatComponentToJson. The "R" format keeps enough digits
		/// for float.Parse to recover the exact value.
		/// </summary>
		internal sealed class VecComponentToJson : FSharpFunc<float, JsonValue>
		{
			internal VecComponentToJson()
			{
			}
			public override JsonValue Invoke(float f)
			{
				return JsonValue.NewString(f.ToString("R", CultureInfo.InvariantCulture));
			}
		}
		internal sealed class QuatComponentToJson : FSharpFunc<float, JsonValue>
		{
			internal QuatComponentToJson()
			{
			}
			public override JsonValue Invoke(float f)
			{
				return JsonValue.NewString(f.ToString("R", CultureInfo.InvariantCulture));
			}
		}
	}
}
