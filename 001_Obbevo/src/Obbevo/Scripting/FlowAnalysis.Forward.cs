using System;
using System.Collections.Generic;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Obbevo.Scripting
{
    public static partial class FlowAnalysis
    {
        /// <summary>
        /// Forward data-flow over a scene's control-flow graph, which has no cycles. Block 0 starts
        /// from init; any other block starts from join of its predecessors' end values; a block's
        /// end value folds transfer over its statements. Blocks are visited only after all their
        /// predecessors. Returns the end value of each block.
        /// </summary>
        public static T[] doForwardAnalysis<T>(FSharpFunc<Tuple<T, Ast.Statement>, T> transfer, FSharpFunc<IEnumerable<T>, T> join, T init, ControlFlowGraph cfg)
        {
            var graph = cfg.Graph;
            int n = graph.numNodes;
            var endValues = new T[n];
            var waiting = new int[n];
            var ready = new Queue<int>();
            for (int i = 0; i < n; i++)
            {
                waiting[i] = graph.predecessors[i].Length;
                if (waiting[i] == 0) ready.Enqueue(i);
            }
            var endOf = new EndValueLookup<T>(endValues);
            while (ready.Count > 0)
            {
                int b = ready.Dequeue();
                var preds = graph.predecessors[b];
                T value = preds.Length == 0 ? init : join.Invoke(ArrayModule.Map(endOf, preds));
                foreach (var stmt in cfg.Blocks[b])
                    value = transfer.Invoke(new Tuple<T, Ast.Statement>(value, stmt));
                endValues[b] = value;
                foreach (int s in graph.successors[b])
                    if (--waiting[s] == 0) ready.Enqueue(s);
            }
            return endValues;
        }
    }
}
