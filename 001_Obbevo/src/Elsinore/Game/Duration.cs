/*
 * Holds a three-part timing value as an immutable record: assembly, trigger and teardown counts.
 * Equality, ordering and hashing all work over the three fields, and the class can load itself
 * from JSON and save itself back. Comparison and equality walk the fields in declaration order.
 * Total and WindUp are sums of those fields. Parse reads each field by key through JsonLoad.jload,
 * and ToJson writes the same three keys back as integers.
 */
namespace Elsinore.Game {
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Diagnostics;
  using static Obbevo.IO.Json;
  using Obbevo.Scripting;
  using Microsoft.FSharp.Collections;
  using Microsoft.FSharp.Core;

  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class Duration : IEquatable<Duration>, IStructuralEquatable, IComparable<Duration>, IComparable, IStructuralComparable {
    /// <summary>
    /// The three backing fields are set only in the constructor, and nothing in the class changes
    /// them afterward.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal int assemblyValue;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal int triggerValue;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal int teardownValue;

    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public int Assembly => assemblyValue;

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public int Trigger => triggerValue;

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public int Teardown => teardownValue;

    public Duration(int assembly, int trigger, int teardown) {
      assemblyValue = assembly;
      triggerValue = trigger;
      teardownValue = teardown;
    }

    /// <summary>
    /// Renders the record through F# printf structured formatting with the "%+A" specifier.
    /// </summary>
    public override string ToString()
      => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Duration, string>>(new PrintfFormat<FSharpFunc<Duration, string>, Unit, string, string, Duration>("%+A")).Invoke(this);

    /// <summary>
    /// Orders lexicographically: assembly decides first, trigger breaks ties, and teardown comes
    /// last. For example, (1,5,0) against (1,3,9) has equal assembly, then trigger 5 &gt; 3 gives a
    /// positive result, so teardown is never examined. A null argument sorts below any instance, so
    /// the result is 1.
    /// </summary>
    public int CompareTo(Duration obj) {
      if (this != null) {
        if (obj != null) {
          int num;
          if ((num = LanguagePrimitives.GenericComparer.Compare(assemblyValue, obj.assemblyValue)) != 0)
            return num;
          if ((num = LanguagePrimitives.GenericComparer.Compare(triggerValue, obj.triggerValue)) != 0)
            return num;
          return LanguagePrimitives.GenericComparer.Compare(teardownValue, obj.teardownValue);
        }
        return 1;
      }
      return obj == null ? 0 : -1;
    }

    /// <summary>
    /// The cast throws InvalidCastException for an argument that is not a Duration. A null argument
    /// passes through to the typed overload.
    /// </summary>
    public int CompareTo(object obj) => CompareTo((Duration) obj);

    /// <summary>
    /// Gives the same lexicographic ordering as the typed CompareTo but compares the ints directly.
    /// The comparer argument is never consulted.
    /// </summary>
    public int CompareTo(object obj, IComparer comp) {
      Duration right = (Duration) obj;
      if (this != null) {
        if ((Duration) obj != null) {
          int num;
          if ((num = assemblyValue.CompareTo(right.assemblyValue)) != 0)
            return num;
          if ((num = triggerValue.CompareTo(right.triggerValue)) != 0)
            return num;
          return teardownValue.CompareTo(right.teardownValue);
        }
        return 1;
      }
      return (Duration) obj == null ? 0 : -1;
    }

    /// <summary>
    /// Folds teardown, then trigger, then assembly into h, each step computing h = -1640531527 +
    /// field + (h &lt;&lt; 6) + (h &gt;&gt; 2). Starting from 0, the first step yields -1640531527
    /// + teardown. The comparer argument is unused, and equal Durations get equal hashes, which
    /// keeps this consistent with Equals.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) {
      if (this != null) {
        int h = 0;
        h = -1640531527 + (teardownValue + ((h << 6) + (h >> 2)));
        h = -1640531527 + (triggerValue + ((h << 6) + (h >> 2)));
        return -1640531527 + (assemblyValue + ((h << 6) + (h >> 2)));
      }
      return 0;
    }

    public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

    /// <summary>
    /// Returns true only for another Duration whose three fields all match; any other type gives
    /// false.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp) {
      if (this != null) {
        Duration _y = obj as Duration;
        return _y != (Duration) null && assemblyValue == _y.assemblyValue && triggerValue == _y.triggerValue && teardownValue == _y.teardownValue;
      }
      return obj == null;
    }

    /// <summary>
    /// Sum of all three phases; for example, (2,3,4) gives 9.
    /// </summary>
    public int Total {
      get {
        return assemblyValue + triggerValue + teardownValue;
      }
    }

    /// <summary>
    /// Assembly plus trigger with teardown left out: (2,3,4) gives 5, which is Total minus
    /// Teardown.
    /// </summary>
    public int WindUp {
      get {
        return assemblyValue + triggerValue;
      }
    }

    /// <summary>
    /// Passes mm through to every jload call, and each field is read from its own key with its own
    /// converter object.
    /// </summary>
    [CompilationArgumentCounts(new int[] {1, 1})]
    public static Duration Parse(Dictionary<object, JsonValue> mm, JsonValue jval)
      => new Duration(JsonLoad.jload<int>(mm, jval, "assembly", new global::Serialization.JsonClosureFactories.GameTimeFromJson()), JsonLoad.jload<int>(mm, jval, "trigger", new global::Serialization.JsonClosureFactories.GameTimeFromJson2()), JsonLoad.jload<int>(mm, jval, "teardown", new global::Serialization.JsonClosureFactories.GameTimeFromJson3()));

    /// <summary>
    /// Conses the pairs onto an empty list from the inside out, so the object's keys come out in
    /// the order assembly, trigger, teardown.
    /// </summary>
    public JsonValue ToJson() {
      return JsonValue.NewObject(JObject.ofList(FSharpList<Tuple<string, JsonValue>>.Cons(new Tuple<string, JsonValue>("assembly", JsonLoad.jMakeInt(assemblyValue)), FSharpList<Tuple<string, JsonValue>>.Cons(new Tuple<string, JsonValue>("trigger", JsonLoad.jMakeInt(triggerValue)), FSharpList<Tuple<string, JsonValue>>.Cons(new Tuple<string, JsonValue>("teardown", JsonLoad.jMakeInt(teardownValue)), FSharpList<Tuple<string, JsonValue>>.Empty)))));
    }

    public bool Equals(Duration obj) {
      if (this != null) {
        return obj != null && assemblyValue == obj.assemblyValue && triggerValue == obj.triggerValue && teardownValue == obj.teardownValue;
      }
      return obj == null;
    }

    /// <summary>
    /// A null or non-Duration argument returns false before the typed Equals runs.
    /// </summary>
    public sealed override bool Equals(object obj) {
      Duration obj1 = obj as Duration;
      return obj1 != (Duration) null && this.Equals(obj1);
    }
  }
}
