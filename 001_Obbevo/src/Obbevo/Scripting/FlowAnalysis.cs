/*
 * Builds a control flow graph for a scene by splitting its statements into numbered blocks and
 * recording directed edges between block indexes. controlFlowGraph seeds an empty start block and
 * folds the scene's top-level statements through GraphFoldStep, which calls AppendStatement.
 * Nested blocks fold through BlockFoldStep back into AppendStatement, so both closures share one
 * pair of mutable block and edge lists. Each call threads along the index of the block the next
 * statement goes into. At the end the lists become arrays, paired with a DirectedGraph whose node
 * i is blocks[i].
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Obbevo.Scripting
{
    public static partial class FlowAnalysis
    {

        /// <summary>
        /// Places one statement into the graph and returns the index of the block that following
        /// statements belong in. Ordinary statements are appended to currentBlock, which is
        /// returned unchanged. Block and if statements may create new blocks and edges by mutating
        /// the shared lists. currentBlock must already be a valid index into blocks.
        /// </summary>
        internal static int AppendStatement(List<List<Ast.Statement>> blocks, List<(int, int)> edges, int currentBlock, Ast.Statement stmt)
        {
            // Wraps this method as a two-argument folder over the same lists, so the Block case
            // can thread the block index through its children.
            FSharpFunc<int, FSharpFunc<Ast.Statement, int>> blockFold = new BlockFoldStep(blocks, edges);
            var kind = stmt.stmt;

            // The tag numbers match the casts below: 5 is IfStatement and 1 is Block.
            switch (kind.Tag)
            {
                default:
                {
                    blocks[currentBlock].Add(stmt);
                    return currentBlock;
                }
                // The then branch gets a fresh block, and the join block is allocated before
                // either branch is walked, so its index is smaller than any block the branches
                // create. The if statement itself is not placed in any block; only edges represent
                // it. Example with start block 0 and no else: block 1 (then) and block 2 (join),
                // edges (0,1), (1,2), (0,2), result 2. With an else, block 3 is added and the
                // edges are (0,1), (1,2), (0,3), (3,2).
                case 5:
                {
                    var ifStmt = (Ast.StatementT.IfStatement)kind;
                    var leftBlock = new List<Ast.Statement>();
                    blocks.Add(leftBlock);
                    int leftBlockNumber = blocks.Count - 1;

                    var newBlock = new List<Ast.Statement>();
                    blocks.Add(newBlock);
                    int newBlockNumber = blocks.Count - 1;

                    edges.Add((currentBlock, leftBlockNumber));
                    // The edge leaves from the block where the then branch ended, not from
                    // leftBlockNumber, because a nested if inside the branch moves the end to its
                    // own join block.
                    edges.Add((AppendStatement(blocks, edges, leftBlockNumber, ifStmt.item2), newBlockNumber));

                    // A missing else arrives as null, which is how an empty F# option is
                    // represented.
                    if (ifStmt.item3 == null)
                    {
                        // No 'else' case, so the branch goes straight to the join block.
                        edges.Add((currentBlock, newBlockNumber));
                    }
                    else
                    {
                        // Add the 'else' branch
                        var rightBlock = new List<Ast.Statement>();
                        blocks.Add(rightBlock);
                        int rightBlockNumber = blocks.Count - 1;

                        edges.Add((currentBlock, rightBlockNumber));
                        edges.Add((AppendStatement(blocks, edges, rightBlockNumber, ifStmt.item3.Value), newBlockNumber));
                    }

                    return newBlockNumber;

                }
                // A block creates no blocks of its own. Its statements are folded in order, each
                // starting where the previous one ended, and the last end block is returned; an
                // empty block returns currentBlock.
                case 1:
                {
                    var stmtBlock = (Ast.StatementT.Block)kind;
                    return ArrayModule.Fold<Ast.Statement, int>(blockFold, currentBlock, stmtBlock.item);
                }
            }
        }

        /// <summary>
        /// Block 0 is the start block, and the scene's leading ordinary statements are appended to
        /// it. The block index returned by the fold is discarded, so nothing marks which block ends
        /// the scene.
        /// </summary>
        public static ControlFlowGraph controlFlowGraph(Ast.Scene scene)
        {
            var blocks = new List<List<Ast.Statement>>();
            var edges = new List<(int, int)>();

            var graphFold = new GraphFoldStep(blocks, edges);

            blocks.Add(new List<Ast.Statement>());
            int startBlock = blocks.Count - 1;
            ArrayModule.Fold<Ast.Statement, int>(graphFold, startBlock, scene.statements);

            // The node count equals the number of blocks, and every edge endpoint is an index of
            // an existing block, so all edges refer to valid nodes.
            var graph = new Graph.DirectedGraph(blocks.Count, edges);
            var blockLists = blocks.ToArray();
            // Copies each list into a jagged array, so Blocks[i] holds block i's statements in the
            // order they were appended.
            var blockArray = new Ast.Statement[blockLists.Length][];
            for (var i = 0; i < blockArray.Length; i++)
            {
                blockArray[i] = blockLists[i].ToArray();
            }

            return new ControlFlowGraph(graph, blockArray);
        }

        /// <summary>
        /// The control flow graph, built to allow the detection of labels that are only conditoinally defined
        /// (and hence might cause glitches at runtime), and to detect backtrack points for the language feature.
        /// Also available as a representation of the scene for visualisation purposes.
        /// </summary>
        [Serializable]
        public sealed class ControlFlowGraph : IEquatable<ControlFlowGraph>, IStructuralEquatable
        {
            /// <summary>
            /// Its node numbers index into blockStatements.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Graph.DirectedGraph directedGraph;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Ast.Statement[][] blockStatements;

            /// <remarks>
            /// Both arrays are expected to describe the same graph. Since BFS is used to detect things in the graph and
            /// quite a few calls require pointing out node by integer the graph serves as the data rep. The array is used
            /// to match the nodes in the graph with the arrays in the data definition to know what statements are in them.
            /// </remarks>
            /// <param name="graph"></param>
            /// <param name="blocks"></param>
            public ControlFlowGraph(Graph.DirectedGraph graph, Ast.Statement[][] blocks)
            {
                // Both arguments are stored as given; their sizes are not checked against each
                // other here.
                directedGraph = graph;
                blockStatements = blocks;
            }
            [CompilationMapping(SourceConstructFlags.Field, 0)]

            public Graph.DirectedGraph Graph
            {
                get
                {
                    return directedGraph;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]

            public Ast.Statement[][] Blocks
            {
                get
                {
                    return blockStatements;
                }
            }

            /// <inheritdoc />
            public override string ToString()
            {
                // Uses F#'s structured %+A formatter, which prints the value together with its
                // fields.
                var format = new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<ControlFlowGraph, string>,
                    Unit, string, string, ControlFlowGraph>("%+A");
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ControlFlowGraph, string>>(format).Invoke(this);
            }
            /// <inheritdoc />
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    // Hashes blockStatements first and then directedGraph, adding each to a fixed
                    // constant and a shifted copy of the running value. As a result, values with
                    // equal blocks and equal graphs hash alike under the same comparer.
                    num = -1640531527 + (LanguagePrimitives.HashCompare
                                             .GenericHashWithComparerIntrinsic(comp, blockStatements) +
                                         ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare
                                             .GenericHashWithComparerIntrinsic(comp, directedGraph) +
                                         ((num << 6) + (num >> 2)));
                    return num;
                }

                return 0;
            }
            /// <inheritdoc />
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }
            /// <inheritdoc />
            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    ControlFlowGraph controlFlowGraph = obj as ControlFlowGraph;
                    if (controlFlowGraph != null)
                    {
                        // Structural equality through the supplied comparer. The graphs are
                        // compared first, and the blocks only if the graphs match.
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(
                                   comp, directedGraph, controlFlowGraph.directedGraph) &&
                               LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(
                                   comp, blockStatements, controlFlowGraph.blockStatements);
                    }

                    return false;
                }

                return obj == null;
            }
            /// <inheritdoc />
            public bool Equals(ControlFlowGraph obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // The same test as the comparer overload, but it uses the library's
                        // default generic equality instead of a caller-supplied comparer.
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(
                                   directedGraph, obj.directedGraph) &&
                               LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(
                                   blockStatements, obj.blockStatements);
                    }

                    return false;
                }

                return obj == null;
            }
            /// <inheritdoc />
            public sealed override bool Equals(object obj)
            {
                // Anything that is not a ControlFlowGraph, including null, is unequal.
                ControlFlowGraph p = obj as ControlFlowGraph;
                if (p != null)
                {
                    return Equals(p);
                }

                return false;
            }
        }
        /// <summary>
        /// Two-argument folder used by the Block case of AppendStatement. It holds references to
        /// the lists being built, not copies, so blocks and edges added during nested calls are
        /// visible to the caller.
        /// </summary>
        [Serializable]
        internal sealed class BlockFoldStep : OptimizedClosures.FSharpFunc<int, Ast.Statement, int>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public List<List<Ast.Statement>> blocks;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public List<(int, int)> edges;

            [DebuggerNonUserCode]
            internal BlockFoldStep(List<List<Ast.Statement>> blocks, List<(int, int)> edges)
            {
                this.blocks = blocks;
                this.edges = edges;
            }
            public override int Invoke(int currentBlock, Ast.Statement stmt)
            {
                return FlowAnalysis.AppendStatement(blocks, edges, currentBlock, stmt);
            }
        }

        /// <summary>
        /// Does the same forwarding as BlockFoldStep, but for the scene's top-level fold in
        /// controlFlowGraph.
        /// </summary>
        [Serializable]
        internal sealed class GraphFoldStep : OptimizedClosures.FSharpFunc<int, Ast.Statement, int> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public List<List<Ast.Statement>> blocks;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public List<(int, int)> edges;

            [DebuggerNonUserCode()]
            internal GraphFoldStep(List<List<Ast.Statement>> blocks, List<(int, int)> edges)
            {
                this.blocks = blocks;
                this.edges = edges;
            }
            public override int Invoke(int currentBlock, Ast.Statement stmt)
            {
                return FlowAnalysis.AppendStatement(blocks, edges, currentBlock, stmt);
            }
        }
        /// <summary>
        /// Function from an index to the element at that position in endValues; an index outside
        /// the array throws IndexOutOfRangeException.
        /// </summary>
        [Serializable]
        internal sealed class EndValueLookup<T> : FSharpFunc<int, T>
        {
            public T[] endValues;

            [DebuggerNonUserCode()]
            internal EndValueLookup(T[] endValues)
            {
                this.endValues = endValues;
            }
            public override T Invoke(int i)
            {
                return endValues[i];
            }
        }
    }
}
