/*
 * Converts JSON trees into typed values and back, using converter functions that the caller
 * supplies. The reading helpers take a field or array from a JsonValue and run the converter on
 * each piece. When a non-null dictionary is passed, they also record each produced value as a key
 * mapped to the JSON it came from; a later value equal to an earlier one overwrites that entry.
 * The variants differ in how they treat a missing or JSON-null field: the getField-based ones
 * leave it to Json.getField, while the try-forms return None, null or a default. The writing
 * helpers at the end build JsonValue arrays and objects from enums, nullables, arrays, lists and
 * dictionaries.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using Microsoft.FSharp.Core;
using Obbevo.IO;
using static Obbevo.IO.Json;
namespace Obbevo.Scripting{

public static partial class JsonLoad{

/// <summary>
/// Passing null for mm skips recording. The value is boxed to serve as the key, so the default
/// Equals and GetHashCode decide which entries collide.
/// </summary>
public static a jload<a>(Dictionary< object, JsonValue> mm, JsonValue obj, string key, FSharpFunc<JsonValue, a> fn)
{
	JsonValue jval = Json.getField(obj, key);
	a val = fn.Invoke(jval);
	if(!object.ReferenceEquals(mm, (Dictionary<object, JsonValue> )null)) { mm[(object)val] = jval; }
	return val;
}

public static a[] jsonToArray<a>(Dictionary< object, JsonValue> mm, JsonValue obj ,FSharpFunc<JsonValue,a> fn)
{
	return Json.arrayToArray(obj).Select((item)=>{
		a ret = fn.Invoke(item);		
		if(!object.ReferenceEquals(mm, (Dictionary<object, JsonValue>)null)){mm[(object)ret]=item;}
		return ret;
	}).ToArray();
}

public static a[] jloadArray<a>(Dictionary<object, JsonValue> mm, JsonValue obj, string key, FSharpFunc<JsonValue, a> fn)
{
	return Json.arrayToArray(Json.getField(obj, key)).Select((item)=>{
		a ret = fn.Invoke(item);
		if(!object.ReferenceEquals(mm, (Dictionary<object, JsonValue>)null)){mm[(object)ret]=item;}
		return ret;
	}).ToArray();
}

/// <summary>
/// fn is curried and gets the element index before the element, so for ["x","y"] it is called with
/// (0,"x") and then (1,"y").
/// </summary>
public static a[] jloadArrayI<a>(Dictionary<object, JsonValue> mm, JsonValue obj, string key, FSharpFunc<int, FSharpFunc<JsonValue, a>> fn)
{
	return Json.arrayToArray(Json.getField(obj, key)).Select((item, i)=>{
		a ret = FSharpFunc<int, JsonValue>.InvokeFast(fn, i, item);
		if(!object.ReferenceEquals(mm, (Dictionary<object, JsonValue>)null)){mm[(object)ret]=item;}
		return ret;
	}).ToArray();
}

/// <summary>
/// Each object field is passed to fn as (name, value). Only the second item of the pair fn returns
/// is recorded, mapped to that field's JSON value, and the returned tuple is rebuilt from that
/// pair.
/// </summary>
public static Tuple<a, b>[] jloadObjectToArray<a, b>(Dictionary<object, JsonValue> mm, JsonValue obj, string key, FSharpFunc<string, FSharpFunc<JsonValue, Tuple<a, b>>> fn)
{
	return Json.asObject(Json.getField(obj, key)).item.Select((field)=>{
		Tuple<a, b> ret = FSharpFunc<string, JsonValue>.InvokeFast(fn, field.Item1, field.Item2);
		if(!object.ReferenceEquals(mm, (Dictionary<object, JsonValue>)null)){mm[(object)ret.Item2]=field.Item2;}
		return new Tuple<a, b>(ret.Item1, ret.Item2);
	}).ToArray();
}

public static FSharpOption<a> tryJload<a>(Dictionary<object, JsonValue> mm, JsonValue obj, string key, FSharpFunc<JsonValue, a> fn)
{
	// The converter is wrapped so that recording happens only when the field exists, because
	// OptionModule.Map returns None without calling it when tryGetField finds nothing. An explicit
	// JSON null is still passed to fn here, unlike in tryJloadNull.
	FSharpFunc<JsonValue, a> loader = FSharpFunc<JsonValue, a>.FromConverter((jval)=>{
		a ret = fn.Invoke(jval);
		if(!object.ReferenceEquals(mm, (Dictionary<object, JsonValue>)null)){mm[(object)ret]=jval;}
		return ret;
	});
	return OptionModule.Map(loader, Json.tryGetField(obj, key));
}

public static FSharpOption<a[]> tryJLoadArray<a>(Dictionary<object, JsonValue> mm, JsonValue obj, string key, FSharpFunc<JsonValue, a> fn)
{
	FSharpOption<JsonValue> field = Json.tryGetField(obj, key);
	// An F# None is a null reference, so this test detects a missing key.
	if(object.ReferenceEquals(field, null)) { return null; }
	a[] vals = Json.arrayToArray(field.Value).Select((item)=>{
		a ret = fn.Invoke(item);
		if(!object.ReferenceEquals(mm, (Dictionary<object, JsonValue>)null)){mm[(object)ret]=item;}
		return ret;
	}).ToArray();
	return FSharpOption<a[]>.Some(vals);
}

public static a[] tryJLoadArrayEmpty<a>(Dictionary<object, JsonValue> mm, JsonValue obj, string key, FSharpFunc<JsonValue, a> fn)
{
	// A missing key gives a new empty array instead of None.
	return Operators.DefaultArg(tryJLoadArray<a>(mm, obj, key, fn), new a[0]);
}

public static FSharpOption<a> tryJloadNull<a>(Dictionary<object, JsonValue> mm, JsonValue obj, string key, FSharpFunc<JsonValue, a> fn)
{
	FSharpOption<JsonValue> field = Json.tryGetField(obj, key);
	// A missing key and an explicit JSON null both give None, so fn is never called with a null
	// value.
	if(object.ReferenceEquals(field, null) || field.Value.IsNull) { return null; }
	JsonValue jval = field.Value;
	a val = fn.Invoke(jval);
	if(!object.ReferenceEquals(mm, (Dictionary<object, JsonValue>)null)) { mm[(object)val] = jval; }
	return FSharpOption<a>.Some(val);
}

public static Nullable<a> jsonToNullable<a>(FSharpFunc<JsonValue, a> fn, JsonValue obj) where a : struct
{
	// Nothing is recorded here. A JSON null becomes an empty Nullable, and any other value goes
	// through fn.
	if(obj.IsNull) { return null; }
	return new Nullable<a>(fn.Invoke(obj));
}

public static Nullable<a> tryJloadNullable<a>(Dictionary<object, JsonValue> mm, JsonValue obj, string key, FSharpFunc<JsonValue, a> fn) where a : struct
{
	FSharpOption<JsonValue> field = Json.tryGetField(obj, key);
	if(object.ReferenceEquals(field, null) || field.Value.IsNull) { return null; }
	JsonValue jval = field.Value;
	a val = fn.Invoke(jval);
	if(!object.ReferenceEquals(mm, (Dictionary<object, JsonValue>)null)) { mm[(object)val] = jval; }
	return new Nullable<a>(val);
}

public static a tryJLoadDefault<a>(Dictionary<object, JsonValue> mm, JsonValue obj, string key, JsonValue defaultJval, FSharpFunc<JsonValue, a> fn)
{
	FSharpOption<JsonValue> field = Json.tryGetField(obj, key);
	// When the field is missing or null, fn converts the supplied default JSON instead. That
	// result is not recorded, since it has no source in obj.
	if(object.ReferenceEquals(field, null) || field.Value.IsNull) { return fn.Invoke(defaultJval); }
	JsonValue jval = field.Value;
	a val = fn.Invoke(jval);
	if(!object.ReferenceEquals(mm, (Dictionary<object, JsonValue>)null)) { mm[(object)val] = jval; }
	return val;
}

public static a tryJLoadDefaultVal<a>(Dictionary<object, JsonValue> mm, JsonValue obj, string key, a defaultVal, FSharpFunc<JsonValue, a> fn)
{
	FSharpOption<JsonValue> field = Json.tryGetField(obj, key);
	// defaultVal is returned as given, without conversion or recording.
	if(object.ReferenceEquals(field, null) || field.Value.IsNull) { return defaultVal; }
	JsonValue jval = field.Value;
	a val = fn.Invoke(jval);
	if(!object.ReferenceEquals(mm, (Dictionary<object, JsonValue>)null)) { mm[(object)val] = jval; }
	return val;
}

public static FSharpOption<a>[] jloadArrayNull<a>(Dictionary<object, JsonValue> mm, JsonValue obj, string key, FSharpFunc<JsonValue, a> fn)
{
	return Json.arrayToArray(Json.getField(obj, key)).Select((item)=>{
		// A JSON null element becomes None in place, so the result keeps the array's length and
		// positions; only non-null elements are converted and recorded.
		if(item.IsNull) { return (FSharpOption<a>)null; }
		a ret = fn.Invoke(item);
		if(!object.ReferenceEquals(mm, (Dictionary<object, JsonValue>)null)){mm[(object)ret]=item;}
		return FSharpOption<a>.Some(ret);
	}).ToArray();
}

public static Nullable<a>[] jloadArrayNullable<a>(Dictionary<object, JsonValue> mm, JsonValue obj, string key, FSharpFunc<JsonValue, a> fn) where a : struct
{
	return Json.arrayToArray(Json.getField(obj, key)).Select((item)=>{
		if(item.IsNull) { return (Nullable<a>)null; }
		a ret = fn.Invoke(item);
		if(!object.ReferenceEquals(mm, (Dictionary<object, JsonValue>)null)){mm[(object)ret]=item;}
		return new Nullable<a>(ret);
	}).ToArray();
}

/// <summary>
/// Enum is a type parameter that hides System.Enum, which is why Parse is fully qualified. Matching
/// ignores case, so "red" and "RED" both give the member Red. Any failure, whether the value is not
/// a string or the name does not parse, is rethrown as TypeMismatchException carrying the JSON and
/// the inner exception.
/// </summary>
public static Enum enumFromJson<Enum>(JsonValue jval)
{
	try{
		string name = Json.asString(jval);
		return (Enum)System.Enum.Parse(typeof(Enum), name, true);
	}
	catch(Exception e){
		throw new TypeMismatchException(jval, typeof(Enum).Name, "value was not member of enum type", e);
	}
}

public static JsonValue jsonFromEnum<Enum>(Enum e)
{
	// Writes the name from ToString, which enumFromJson can read back.
	return JsonValue.NewString(e.ToString());
}

public static JsonValue jsonFromNullable<a>(FSharpFunc<a, JsonValue> f, Nullable<a> x) where a : struct
{
	if(x.HasValue) { return f.Invoke(x.Value); }
	// An empty Nullable is written as JSON null, the case jsonToNullable reads back as empty.
	return JsonValue.NewNull(null);
}

public static JsonValue jArrayFromArray<a>(FSharpFunc<a, JsonValue> f, a[] lst)
{
	JsonValue[] items = new JsonValue[lst.Length];
	// Elements are converted in order into a JSON array of the same length.
	for(int i = 0; i < lst.Length; i++) { items[i] = f.Invoke(lst[i]); }
	return JsonValue.NewArray(JsonArray.NewArrayValue(items));
}

public static JsonValue jArrayFromMList<a>(FSharpFunc<a, JsonValue> f, List<a> lst)
{
	JsonValue[] items = new JsonValue[lst.Count];
	for(int i = 0; i < items.Length; i++) { items[i] = f.Invoke(lst[i]); }
	return JsonValue.NewArray(JsonArray.NewArrayValue(items));
}

public static JsonValue jMakeObjFromDict<v>(FSharpFunc<v, JsonValue> f, Dictionary<string, v> dict)
{
	// Fields appear in the dictionary's enumeration order, with each value converted by f.
	IEnumerable<Tuple<string, JsonValue>> fields = dict.Select((kvp)=> new Tuple<string, JsonValue>(kvp.Key, f.Invoke(kvp.Value)));
	return JsonValue.NewObject(JObject.ofSeq(fields));
}

}
}
