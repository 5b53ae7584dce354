/*
 * Turns a triangle index array into a graph of triangles and colours that graph's nodes as rooms
 * and doors. CollapseMesh optionally rewrites corner indices so that equal vertices share one
 * index. ConstructGraph then makes one node per triangle and links two nodes when their triangles
 * share at least two corner indices. A NavMesh pairs that graph with one Color per node. FloodFill
 * mutates the mesh's colour array in place: it spreads each room outward from a seed triangle
 * through Graph.bfs, then rewrites every door as a room of the room it belongs to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Obbevo {
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class Pathfinding {

        /// <summary>
        /// Merges indistinct vertices into a single one, for
        /// the purposes of generating a Navigation Mesh.
        /// If the number of nonunique vertices is large, this
        /// can dramatically simplify a mesh. The equalsFn is used
        /// to collapse the graph. Vertices are indistinct if
        /// and only if equalsFn applied for them returns true.
        /// </summary>
        /// <returns>a new array of triangles</returns>
        [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
        public static int[] CollapseMesh<V>(Func<V, V, bool> equalsFn, V[] vertices, int[] triangles) {
            // ids[k] starts as k. After the loops, when equalsFn is transitive, each vertex maps
            // to the lowest index of any vertex equal to it.
            var ids = Enumerable.Range(0, vertices.Length).ToArray();
            // The last vertex has nothing after it to compare with, so the outer loop stops one
            // short. With 0 or 1 vertices stoppedAt is negative and no comparison runs.
            var stoppedAt = vertices.Length - 2;
            for (int i = 0; i <= stoppedAt; ++i) {
                for (int j = i + 1; j < vertices.Length; ++j) {
                    // The ids[j] == j test skips vertices already merged into an earlier index, so
                    // each keeps its first, lowest match. Example: vertices a, b, a2, a3, all
                    // a-like except b. At i=0, ids[2]=0 and ids[3]=0. At i=2, j=3 is skipped,
                    // giving ids {0,1,0,0}. This takes up to n(n-1)/2 equalsFn calls.
                    if (ids[j] == j && equalsFn(vertices[i], vertices[j])) {
                        ids[j] = i;
                    }
                }
            }
            // triangles is tested only here, after the merging pass. A null vertices array would
            // already have failed on vertices.Length above.
            if (triangles is null)
                throw new ArgumentNullException("array");
            // Every corner index is replaced by its representative, and the length and triangle
            // order stay the same. Example: with ids {0,1,0,0}, triangle {1,2,3} becomes {1,0,0}.
            // A triangle can end up with repeated corners. An index outside vertices throws from
            // ids[...].
            int[] result = new int[triangles.Length];
            for (int i = 0; i < result.Length; ++i) {
                result[i] = ids[triangles[i]];
            }
            return result;
        }

        /// <summary>
        /// Converts an Array of triangles into an undirected graph
        /// </summary>
        public static Graph.UndirectedGraph ConstructGraph(int[] rawTriangles) {
            // Each consecutive triple of indices is one triangle. An empty array passes and yields
            // a graph with zero nodes.
            if (rawTriangles.Length % 3 != 0) throw new ArgumentException("triangle array must be multiple of 3 in length!", nameof(rawTriangles));
            // The lazy sequence is materialised so that AdjacentTrianglePairs can index it. Node i
            // of the graph is triangle i of the input.
            var triangles = TriangleVertexSets(rawTriangles).ToArray();
            // The edge pairs are produced lazily. The pairwise set intersections run only when the
            // UndirectedGraph constructor enumerates them.
            return new Graph.UndirectedGraph(triangles.Length, AdjacentTrianglePairs(triangles));
        }

        /// <summary>
        /// Each triangle becomes a set of its corner indices. Duplicates collapse, so a triangle
        /// that CollapseMesh left with repeated corners has fewer than three members.
        /// </summary>
        private static IEnumerable<FSharpSet<int>> TriangleVertexSets(int[] rawTriangles) {
            // The inclusive bound Length/3 - 1 visits each triangle once. Example: length 9 gives
            // indices 0..2, which copy elements 0–2, 3–5 and 6–8.
            for (int index = 0; index <= rawTriangles.Length / 3 - 1; ++index) {
                var corners = new int[3];
                Array.Copy(rawTriangles, index * 3, corners, 0, 3);
                yield return new FSharpSet<int>(corners);
            }
        }

        /// <summary>
        /// Every unordered pair (outer &lt; inner) is tested once, which is quadratic in the
        /// triangle count. Two triangles are adjacent when they share at least two corner indices,
        /// meaning a common edge. Example: {0,1,2} and {1,2,3} share {1,2} and are linked. {0,1,2}
        /// and {2,3,4} share one corner and are not. A collapsed set such as {0,1} links to every
        /// triangle that contains both 0 and 1.
        /// </summary>
        private static IEnumerable<(int, int)> AdjacentTrianglePairs(FSharpSet<int>[] triangles) {
            for (int outerIndex = 0; outerIndex <= triangles.Length - 2; ++outerIndex) {
                for (int innerIndex = outerIndex + 1; innerIndex <= triangles.Length - 1; ++innerIndex) {
                    if (SetModule.Intersect(triangles[outerIndex], triangles[innerIndex]).Count >= 2)
                        yield return (outerIndex, innerIndex);
                }
            }
        }

        /// <summary>
        /// A three-case union. Uncolored has tag 0 and no data. Room has tag 1 and holds an R. Door
        /// has tag 2 and holds a D plus the R it belongs to. Equality, hashing and ordering all
        /// compare the case first, then the payloads.
        /// </summary>
        [Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public abstract class Color<R, D> : IEquatable<Color<R, D>>, System.Collections.IStructuralEquatable, IComparable<Color<R, D>>, IComparable, System.Collections.IStructuralComparable {

            /// <summary>
            /// One shared instance serves as the Uncolored value, and the Uncolored property
            /// returns it.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly Color<R, D> _unique_Uncolored = new _Uncolored();
            /// <summary>
            /// The internal constructor keeps subclasses within this assembly, so the three nested
            /// case classes are the intended variants.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Color() { }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Color<R, D> Uncolored {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                get { return _unique_Uncolored; }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsUncolored {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    // The case test is a runtime type test against the nested case class. The same
                    // holds for IsRoom and IsDoor.
                    return (object)this is Color<R, D>._Uncolored;
                }
            }
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static Color<R, D> NewRoom(R item) { return new Room(item); }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsRoom {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return (object)this is Color<R, D>.Room;
                }
            }
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            public static Color<R, D> NewDoor(D item1, R item2) { return new Door(item1, item2); }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsDoor {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return (object)this is Color<R, D>.Door;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public int Tag {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    // The tag numbers match the UnionCase indices in the attributes: Uncolored 0,
                    // Room 1, Door 2.
                    return (this is Color<R, D>._Uncolored) ? 0 :
(this is Color<R, D>.Room) ? 1 :
2;
                }
            }
            [System.Runtime.CompilerServices.SpecialName]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal object __DebugDisplay() {
                // This feeds the DebuggerDisplay attribute through F#'s structured %A printing.
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Color<R, D>, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
            }
            /// <summary>
            /// Orders by case first (Uncolored &lt; Room &lt; Door), then by payload through F#
            /// generic comparison. Example: Room(x) against Door(d, r) gives 1 - 2 = -1 whatever
            /// the payloads.
            /// </summary>
            public int CompareTo(Color<R, D> obj) {
                if (this != null) {
                    if (obj != null) {
                        // inr and inr2 are the case ranks. Door is tested first, and anything
                        // neither Door nor Room ranks 0.
                        var inr = this is Color<R, D>.Door ? 2 : (this is Color<R, D>.Room ? 1 : 0);
                        var inr2 = obj is Color<R, D>.Door ? 2 : (obj is Color<R, D>.Room ? 1 : 0);
                        if (inr == inr2) {
                            if (this is Color<R, D>.Room) {
                                var objcast = (Color<R, D>.Room)this;
                                var objcast2 = (Color<R, D>.Room)obj;
                                // Room payloads are compared with F#'s default generic comparer,
                                // so R must support F# comparison or this throws at run time.
                                System.Collections.IComparer comp = LanguagePrimitives.GenericComparer;
                                R x, y;
                                x = objcast.item;
                                y = objcast2.item;
                                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<R>(comp, x, y);
                            } else if (this is Color<R, D>.Door) {
                                var objcast = (Color<R, D>.Door)this;
                                var objcast2 = (Color<R, D>.Door)obj;
                                System.Collections.IComparer comp = LanguagePrimitives.GenericComparer;
                                int num;
                                D x, y;
                                x = objcast.item1;
                                y = objcast2.item1;
                                // Door values order by their D payload. The owning R breaks ties
                                // only when the D values compare equal.
                                if ((num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<D>(comp, x, y)) < 0) {
                                    return num;
                                } else if (num > 0) {
                                    return num;
                                } else {
                                    R x2, y2;
                                    x2 = objcast.item2;
                                    y2 = objcast2.item2;
                                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<R>(comp, x2, y2);
                                }
                            } else {
                                // Both values are Uncolored, which carry no data and so compare
                                // equal.
                                return 0;
                            }
                        } else {
                            // When the cases differ the result is the rank difference, which lies
                            // between -2 and 2, not just -1 or 1.
                            return inr - inr2;
                        }
                    } else
                        return 1;
                } else if (obj != null)
                    return -1;
                else
                    return 0;
            }
            public int CompareTo(object obj) {
                // A non-null argument that is not a Color throws InvalidCastException from the
                // cast.
                return CompareTo((Color<R, D>)obj);
            }
            /// <summary>
            /// Matches the typed CompareTo except that payloads go through the supplied comparer.
            /// The cast here also throws for a foreign type.
            /// </summary>
            public int CompareTo(object obj, System.Collections.IComparer comp) {
                var tupledArg = Tuple.Create(this, (Color<R, D>)obj);
                if (tupledArg.Item1 != null) {
                    if (tupledArg.Item2 != null) {
                        var inr = tupledArg.Item1 is Color<R, D>.Door ? 2 : (tupledArg.Item1 is Color<R, D>.Room ? 1 : 0);
                        var inr2 = tupledArg.Item2 is Color<R, D>.Door ? 2 : (tupledArg.Item2 is Color<R, D>.Room ? 1 : 0);
                        if (inr == inr2) {
                            if (this is Color<R, D>.Room) {
                                var objcast = (Color<R, D>.Room)tupledArg.Item1;
                                var objcast2 = (Color<R, D>.Room)tupledArg.Item2;
                                R x, y;
                                x = objcast.item;
                                y = objcast2.item;
                                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<R>(comp, x, y);
                            } else if (this is Color<R, D>.Door) {
                                var objcast = (Color<R, D>.Door)tupledArg.Item1;
                                var objcast2 = (Color<R, D>.Door)tupledArg.Item2;
                                int num;
                                D x, y;
                                x = objcast.item1;
                                y = objcast2.item1;
                                if ((num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<D>(comp, x, y)) < 0) {
                                    return num;
                                } else if (num > 0) {
                                    return num;
                                } else {
                                    R x2, y2;
                                    x2 = objcast.item2;
                                    y2 = objcast2.item2;
                                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<R>(comp, x2, y2);
                                }
                            } else {
                                return 0;
                            }
                        } else {
                            return inr - inr2;
                        }
                    } else
                        return 1;
                } else if (tupledArg.Item2 != null)
                    return -1;
                else
                    return 0;
            }
            /// <summary>
            /// Combines payload hashes with the case tag using the constant -1640531527 and shift
            /// mixing. Example for Room: inr = 1 adds (1 &lt;&lt; 6) + (1 &gt;&gt; 2) = 64, so the
            /// result is -1640531527 + hash(item) + 64.
            /// </summary>
            public int GetHashCode(System.Collections.IEqualityComparer comp) {
                if (this != null) {
                    var inr = 0;
                    if (this is Color<R, D>.Room) {
                        var objcast = (Color<R, D>.Room)this;
                        inr = 1;
                        return -1640531527 + ((LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<R>(comp, objcast.item) + ((inr << 6) + (inr >> 2))));
                    } else if (this is Color<R, D>.Door) {
                        var objcast = (Color<R, D>.Door)this;
                        inr = 2;
                        // Door hashes the owning room first, then folds in the door payload, each
                        // step mixing the previous value.
                        inr = -1640531527 + ((LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<R>(comp, objcast.item2) + ((inr << 6) + (inr >> 2))));
                        inr = -1640531527 + ((LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<D>(comp, objcast.item1) + ((inr << 6) + (inr >> 2))));
                        return inr;
                    } else {
                        // Only Uncolored reaches this branch, so it yields 0.
                        return (this is Color<R, D>.Door) ? 2 :
                    (this is Color<R, D>.Room) ? 1 :
                    0;
                    }
                } else {
                    return 0;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed override int GetHashCode() {
                // Uses F#'s default equality comparer, so the hash agrees with Equals for
                // structurally equal payloads.
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }
            /// <summary>
            /// Equal only when both sides are the same case with payloads equal under comp. A
            /// non-Color obj becomes null through the as cast and gives false.
            /// </summary>
            public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
                if (this != null) {
                    var tupledArg = Tuple.Create(this, obj as Color<R, D>);
                    if (tupledArg.Item1 != null) {
                        if (tupledArg.Item2 != null) {
                            var inr = tupledArg.Item1 is Color<R, D>.Door ? 2 : (tupledArg.Item1 is Color<R, D>.Room ? 1 : 0);
                            var inr2 = tupledArg.Item2 is Color<R, D>.Door ? 2 : (tupledArg.Item2 is Color<R, D>.Room ? 1 : 0);
                            if (inr != inr2) {
                                return false;
                            }
                            if (this is Color<R, D>.Room) {
                                var objcast = (Color<R, D>.Room)tupledArg.Item1;
                                var objcast2 = (Color<R, D>.Room)tupledArg.Item2;
                                R x, y;
                                x = objcast.item;
                                y = objcast2.item;
                                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<R>(comp, x, y);
                            } else if (this is Color<R, D>.Door) {
                                var objcast = (Color<R, D>.Door)tupledArg.Item1;
                                var objcast2 = (Color<R, D>.Door)tupledArg.Item2;
                                D x, y;
                                x = objcast.item1;
                                y = objcast2.item1;
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<D>(comp, x, y)) {
                                    R x2, y2;
                                    x2 = objcast.item2;
                                    y2 = objcast2.item2;
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<R>(comp, x2, y2);
                                } else {
                                    return false;
                                }
                            } else {
                                return true;
                            }
                        } else {
                            return false;
                        }
                    } else {
                        return !((object)tupledArg.Item2 != null);
                    }
                } else {
                    return !(obj != null);
                }
            }
            /// <summary>
            /// Returns the door's own payload (item1), not the room it belongs to. Any other case
            /// throws InvalidOperationException.
            /// </summary>
            public D AsDoor {
                get {
                    if (this is Color<R, D>.Door) {
                        return ((Color<R, D>.Door)this).item1;
                    } else {
                        throw new InvalidOperationException("not a door!");
                    }
                }
            }
            /// <summary>
            /// Only Room succeeds. A Door's owning room is not returned here and throws like
            /// Uncolored does.
            /// </summary>
            public R AsRoom {
                get {
                    if (this is Color<R, D>.Room) {
                        return ((Color<R, D>.Room)this).item;
                    } else {
                        throw new InvalidOperationException("not a room!");
                    }
                }
            }
            public override string ToString() {
                return PrintfModule.PrintFormatToStringThen(new PrintfFormat<FSharpFunc<Color<R, D>, string>, Unit, string, string, Color<R, D>>("%A")).Invoke(this);
            }
            /// <summary>
            /// Same case-then-payload rule as the comparer overload, but payloads use F#'s
            /// equivalence-relation equality.
            /// </summary>
            public bool Equals(Color<R, D> obj) {
                if (this != null) {
                    if (obj != null) {
                        var inr = this is Color<R, D>.Door ? 2 : (this is Color<R, D>.Room ? 1 : 0);
                        var inr2 = obj is Color<R, D>.Door ? 2 : (obj is Color<R, D>.Room ? 1 : 0);
                        if (inr == inr2) {
                            if (this is Color<R, D>.Room) {
                                var objcast = (Color<R, D>.Room)this;
                                var objcast2 = (Color<R, D>.Room)obj;
                                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<R>(objcast.item, objcast2.item);
                            } else if (this is Color<R, D>.Door) {
                                var objcast = (Color<R, D>.Door)this;
                                var objcast2 = (Color<R, D>.Door)obj;
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<D>(objcast.item1, objcast2.item1)) {
                                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<R>(objcast.item2, objcast2.item2);
                                } else {
                                    return false;
                                }
                            } else {
                                return true;
                            }
                        } else {
                            return false;
                        }
                    } else {
                        return false;
                    }
                } else {
                    return !((object)obj != null);
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed override bool Equals(object obj) {
                // A non-Color argument becomes null and compares unequal.
                return this.Equals(obj as Color<R, D>);
            }
            /// <summary>
            /// The Uncolored case carries no fields.
            /// </summary>
            [Serializable]
            [System.Runtime.CompilerServices.SpecialName()]
            [System.Diagnostics.DebuggerTypeProxy(typeof(Color<,>.UncoloredDebugView))]
            [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
            internal class _Uncolored
                : Color<R, D> {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal _Uncolored()
                    : base() { }
            }
            /// <summary>
            /// Room case holding the room value in item.
            /// </summary>
            [Serializable]
            [System.Runtime.CompilerServices.SpecialName()]
            [System.Diagnostics.DebuggerTypeProxy(typeof(Color<,>.RoomDebugView))]
            [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class Room : Color<R, D> {
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly R item;
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal Room(R item)
                    : base() { this.item = item; }
                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public R Item { [System.Diagnostics.DebuggerNonUserCodeAttribute()] get { return this.item; } }
            }
            /// <summary>
            /// Door case: item1 is the door's value and item2 is the room it belongs to.
            /// </summary>
            [Serializable]
            [System.Runtime.CompilerServices.SpecialName()]
            [System.Diagnostics.DebuggerTypeProxy(typeof(Color<,>.DoorDebugView))]
            [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class Door : Color<R, D> {
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly D item1;
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly R item2;
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal Door(D item1, R item2)
                    : base() { this.item1 = item1; this.item2 = item2; }
                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public D Item1 { [System.Diagnostics.DebuggerNonUserCodeAttribute()] get { return this.item1; } }
                [CompilationMapping(SourceConstructFlags.Field, 2, 1)]
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public R Item2 { [System.Diagnostics.DebuggerNonUserCodeAttribute()] get { return this.item2; } }
            }
            /// <summary>
            /// Debugger proxy for the Uncolored case. It exposes no fields.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName()]
            internal class UncoloredDebugView {
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                internal Obbevo.Pathfinding.Color<R, D>._Uncolored _obj;
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public UncoloredDebugView(Obbevo.Pathfinding.Color<R, D>._Uncolored obj) {
                    this._obj = obj;
                }
            }
            /// <summary>
            /// Debugger proxy that shows a Room's item.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName()]
            internal class RoomDebugView {
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                internal
                    Obbevo.Pathfinding.Color<R, D>.Room _obj;
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public RoomDebugView(Obbevo.Pathfinding.Color<R, D>.Room obj) {
                    this._obj = obj;
                }
                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public R Item { [System.Diagnostics.DebuggerNonUserCodeAttribute()] get { return this._obj.item; } }
            }
            /// <summary>
            /// Debugger proxy that shows both fields of a Door.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName()]
            internal class DoorDebugView {
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                internal
                    Obbevo.Pathfinding.Color<R, D>.Door _obj;
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public DoorDebugView(Obbevo.Pathfinding.Color<R, D>.Door obj) {
                    this._obj = obj;
                }
                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public D Item1 { [System.Diagnostics.DebuggerNonUserCodeAttribute()] get { return this._obj.item1; } }
                [CompilationMapping(SourceConstructFlags.Field, 2, 1)]
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public R Item2 { [System.Diagnostics.DebuggerNonUserCodeAttribute()] get { return this._obj.item2; } }
            }
        }

        /// <summary>
        /// A navigation mesh is an undirected graph where vertices are annotated
        /// with a colour: uncoloured, a room, or a door belonging to a room.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class NavMesh<R, D> : IEquatable<NavMesh<R, D>>, System.Collections.IStructuralEquatable {

            /// <summary>
            /// The triangle adjacency graph built by ConstructGraph or supplied by the caller.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Graph.UndirectedGraph meshGraph;
            /// <summary>
            /// One colour per graph node, indexed by node number. The constructor stores both
            /// arguments as given, so callers keep the length equal to the node count.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Color<R, D>[] meshColors;

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public Graph.UndirectedGraph Graph { get { return meshGraph; } }
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public Color<R, D>[] Colors { get { return meshColors; } }

            public NavMesh(Graph.UndirectedGraph graph, Color<R, D>[] colors) {
                this.meshGraph = graph;
                this.meshColors = colors;
            }

            public override string ToString() {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<NavMesh<R, D>, string>, Unit, string, string, NavMesh<R, D>>("%+A")).Invoke(this);
            }
            /// <summary>
            /// Mixes the colour array's hash first, then the graph's, with the same constant and
            /// shift scheme as Color.
            /// </summary>
            public int GetHashCode(System.Collections.IEqualityComparer comp) {
                if (this != null) {
                    var inr = 0;
                    inr = -1640531527 + ((LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Color<R, D>[]>(comp, meshColors) + ((inr << 6) + (inr >> 2))));
                    inr = -1640531527 + ((LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Graph.UndirectedGraph>(comp, meshGraph) + ((inr << 6) + (inr >> 2))));
                    return inr;
                } else {
                    return 0;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed override int GetHashCode() {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }
            /// <summary>
            /// Meshes are equal when the graphs are equal under comp and the colour arrays are
            /// equal element by element under F# generic equality.
            /// </summary>
            public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
                if (this != null) {
                    var tupledArg = Tuple.Create(this, obj as NavMesh<R, D>);
                    if (tupledArg.Item1 != null) {
                        if (tupledArg.Item2 != null) {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Graph.UndirectedGraph>(comp, meshGraph, tupledArg.Item2.meshGraph)) {
                                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Color<R, D>[]>(comp, meshColors, tupledArg.Item2.meshColors);
                            } else {
                                return false;
                            }
                        } else {
                            return false;
                        }
                    } else {
                        return !((object)tupledArg.Item2 != null);
                    }
                } else {
                    return !(obj != null);
                }
            }

            /// <summary>
            /// Creates a nav mesh for a graph that has no colouration induced.
            /// </summary>
            public static NavMesh<R, D> CreateUncolored(Graph.UndirectedGraph graph) {
                // Every one of graph.numNodes slots refers to the single shared Uncolored
                // instance, which holds no data.
                return new NavMesh<R, D>(graph, ArrayModule.Create(graph.numNodes, Color<R, D>.Uncolored));
            }
            /// <summary>
            /// Graph equality is checked first, and the colour arrays are compared only if the
            /// graphs match.
            /// </summary>
            public bool Equals(NavMesh<R, D> obj) {
                if (this != null) {
                    if (obj != null) {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Graph.UndirectedGraph>(meshGraph, obj.meshGraph)) {
                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Color<R, D>[]>(meshColors, obj.meshColors);
                        } else {
                            return false;
                        }
                    } else {
                        return false;
                    }
                } else {
                    return !((object)obj != null);
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed override bool Equals(object obj) {
                return this.Equals(obj as NavMesh<R, D>);
            }
        }

        // Flood fill all rooms of a nav mesh in place, returning
        // a seq of all encountered rooms
        public static IEnumerable<R> FloodFill<R, D>(NavMesh<R, D> navmesh)
            where R : class {
            // Maps each room object to its seed triangle index. Keys are compared by reference,
            // not by value, so two distinct but equal room objects count as separate rooms. This
            // is why R must be a class.
            Dictionary<R, int> rixToNtri = new Dictionary<R, int>(HashIdentity.Reference<R>());
            // Collects the (node index, room) pair of every node that is already coloured as a
            // Room before filling starts.
            var rixes = navmesh.meshColors
                .Select((c, i) => c is Color<R, D>.Room ? Tuple.Create(i, ((Color<R, D>.Room)c).item) : null)
                .Where(x => x != null)
                .ToArray();
            // If one room object colours several nodes, later indices overwrite earlier ones, so
            // the last node seeds the fill. Example: room A at nodes 3 and 7 is seeded from 7.
            // Node 3 still passes the same-room test below.
            foreach (var t in rixes) {
                rixToNtri[t.Item2] = t.Item1;
            }
            foreach (KeyValuePair<R, int> kvp in rixToNtri) {
                R room = kvp.Key;
                int nTri = kvp.Value;
                // The seed's own Room colour object is written onto every node this fill accepts.
                Color<R, D> floodColor = navmesh.meshColors[nTri];
                // The predicate is called for nodes Graph.bfs reaches from nTri. It returns true
                // after colouring a node and false to leave it unchanged. The search result is
                // discarded because only the side effect on meshColors matters.
                var dontcare = Graph.bfs(FSharpFunc<int, bool>.FromConverter(node => {
                    var nodeColor = navmesh.meshColors[node];
                    // Doors stay doors during all fills. They are converted only in the final
                    // pass, after every room has been filled.
                    if (nodeColor.IsDoor) {
                        return false;
                    } else if (nodeColor.IsRoom) {
                        // A node already owned by a different room object is left as is and logged
                        // as an error. A node of the same room, including the seed, is accepted
                        // and recoloured.
                        if (!object.ReferenceEquals(((Color<R, D>.Room)nodeColor).item, room)) {
                            DebugPrinter.logAction(DebugPrinter.LogLevel.Error,
                            PrintfModule.PrintFormatToStringThen<FSharpFunc<R, FSharpFunc<R, string>>>(new PrintfFormat<FSharpFunc<R, FSharpFunc<R, string>>, Unit, string, string, Tuple<R, R>>("Nav mesh flooded two rooms to same triangle! %A, %A")).Invoke(room).Invoke(((Color<R, D>.Room)nodeColor).item));
                            return false;
                        }
                    }
                    // Uncoloured nodes fall through to here. Because the array is shared across
                    // iterations, territory claimed by an earlier room blocks later rooms.
                    // Example: if room A colours node 5, room B's fill that reaches node 5 logs
                    // the error and skips it.
                    navmesh.meshColors[node] = floodColor;
                    return true;
                }), navmesh.meshGraph, nTri);
            }
            // Runs after all fills so that doors could hold their Door colour while flooding.
            // Every Door is then rewritten, whether or not any fill reached it.
            for (int i = 0; i < navmesh.meshColors.Length; ++i) {
                navmesh.meshColors[i] = ConvertDoorToRoom(i, navmesh.meshColors[i]);
            }
            // Returns the dictionary's key collection, so each distinct room object (by reference)
            // appears once.
            return rixToNtri.Keys;
        }

        // replaces a door colouring by the room the door belongs to
        internal static Color<R, D> ConvertDoorToRoom<R, D>(int _arg1, Color<R, D> color) where R : class {
            if (color is Color<R, D>.Door) {
                return Color<R, D>.NewRoom(((Color<R, D>.Door)color).item2);
            }
            return color;
        }
    }
}
