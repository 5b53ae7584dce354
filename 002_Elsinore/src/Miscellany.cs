using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.FSharp.Core;
using UnityEngine;
using Elsinore.Game;

namespace Elsinore
{
  /// <summary>
  /// Small helpers of the game scripts: options and nullables, dictionaries, files, scene fields
  /// and engine objects. The extensions are in scope wherever namespace Elsinore is.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class Miscellany
  {
    public static string ReadEntireFile(string path) => File.ReadAllText(path);

    /// <summary>True for null and for "".</summary>
    public static bool IsEmpty(string s) => string.IsNullOrEmpty(s);

    public static T GetOpt<T>(this FSharpOption<T> opt, T orElse = default(T)) => opt != null ? opt.Value : orElse;
    public static bool OptIsSome<T>(this FSharpOption<T> opt) => opt != null;

    public static FSharpOption<T> ToOptionC<T>(this T value) where T : class => value == null ? null : FSharpOption<T>.Some(value);
    public static FSharpOption<T> ToOptionS<T>(this T? value) where T : struct => value.HasValue ? FSharpOption<T>.Some(value.Value) : null;
    public static T ToNullableC<T>(this FSharpOption<T> opt) where T : class => opt?.Value;
    public static T? ToNullable<T>(this FSharpOption<T> opt) where T : struct => opt != null ? opt.Value : (T?)null;

    public static V GetOrElse<K, V>(this Dictionary<K, V> dict, K key, V orElse = default(V))
      => dict.TryGetValue(key, out var v) ? v : orElse;

    /// <summary>The value at key; throws KeyNotFoundException when there is none.</summary>
    public static V Get<K, V>(this Dictionary<K, V> dict, K key) => dict[key];

    public static IEnumerable<T> Singleton<T>(T x) { yield return x; }
    /// <summary>No element for null, else the one value.</summary>
    public static IEnumerable<T> AsEnumerable<T>(T? x) where T : struct => x.HasValue ? Singleton(x.Value) : Enumerable.Empty<T>();

    /// <summary>An inspector field naming a scene: empty means none.</summary>
    public static SceneId? FieldToSceneId(string field) => IsEmpty(field) ? (SceneId?)null : new SceneId(field);

    public static bool CheckObjectOnCorrectLayer(GameObject obj, string layerName) => obj.layer == LayerMask.NameToLayer(layerName);

    /// <summary>The direct children of a transform, in order.</summary>
    public static Transform[] Children(this Transform t)
    {
      var children = new Transform[t.childCount];
      for (var i = 0; i < children.Length; i++) children[i] = t.GetChild(i);
      return children;
    }

    /// <summary>The component on a game object or on a component's object; null (not a destroyed-object
    /// stand-in) when it is missing or obj is neither.</summary>
    public static T TryGetComponent<T>(Object obj) where T : Component
    {
      var c = obj is GameObject go ? go.GetComponent<T>() : obj is Component comp ? comp.GetComponent<T>() : null;
      return c != null ? c : null;
    }

    public static Vector2 ScaleInverse(Vector2 v, Vector2 scale) => new Vector2(v.x / scale.x, v.y / scale.y);
    public static Vector2 Size(Texture t) => new Vector2(t.width, t.height);
  }
}
