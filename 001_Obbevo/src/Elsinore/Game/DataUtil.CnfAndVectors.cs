using System.Linq;
using System.Reflection;
using Microsoft.FSharp.Core;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.IO.Json;

namespace Elsinore.Game
{
	public static partial class DataUtil
	{
		/// <summary>
		/// The writer side of parseGroundConjunction: an array of clauses, each an array of literal
		/// texts. The empty conjunction ("true") is written as [].
		/// </summary>
		public static JsonValue cnf2j(GroundCnf cnf)
		{
			return arrayOfSeq(cnf.cnfCnj.Select(clause => arrayOfSeq(clause.Select(lit => JsonValue.NewString(Parser.LiteralGToString(lit))))));
		}

		/// <summary>Reads the Id field or property of a record: the key toIdMap files it under.</summary>
		internal sealed class IdKeyFunction<a, b> : FSharpFunc<a, b>
		{
			static readonly FieldInfo field = typeof(a).GetField("Id");
			static readonly PropertyInfo property = typeof(a).GetProperty("Id");

			public override b Invoke(a x)
			{
				return (b)(field != null ? field.GetValue(x) : property.GetValue(x));
			}
		}
	}
}

namespace Obbevo.Collections
{
	/// <summary>A position: three floats x, y, z.</summary>
	[System.Serializable]
	[CompilationMapping(SourceConstructFlags.RecordType)]
	public readonly struct Vec3
	{
		public readonly float x, y, z;
		public Vec3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	/// <summary>A rotation: four floats x, y, z, w.</summary>
	[System.Serializable]
	[CompilationMapping(SourceConstructFlags.RecordType)]
	public readonly struct Quaternion
	{
		public readonly float x, y, z, w;
		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
	}
}
