using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.FSharp.Core;

namespace Obbevo
{
  /// <summary>Graphs over nodes 0..numNodes-1, stored as adjacency lists.</summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class Graph
  {
    static int[][] Adjacency(int numNodes, IEnumerable<(int, int)> edges, bool both)
    {
      var adj = new List<int>[numNodes];
      for (int i = 0; i < numNodes; i++) adj[i] = new List<int>();
      foreach (var (a, b) in edges)
      {
        adj[a].Add(b);
        if (both) adj[b].Add(a);
      }
      return adj.Select(l => l.ToArray()).ToArray();
    }

    static bool SameLists(int[][] x, int[][] y) => x.Length == y.Length && x.Zip(y, (a, b) => a.SequenceEqual(b)).All(s => s);

    /// <summary>Each edge links both of its ends; neighbors[n] lists n's neighbours in edge order.</summary>
    [Serializable]
    public sealed class UndirectedGraph : IEquatable<UndirectedGraph>
    {
      internal readonly int numNodes;
      internal readonly int[][] neighbors;

      public UndirectedGraph(int numNodes, IEnumerable<(int, int)> edges)
      {
        this.numNodes = numNodes;
        neighbors = Adjacency(numNodes, edges, true);
      }

      public bool Equals(UndirectedGraph o) => o != null && SameLists(neighbors, o.neighbors);
      public override bool Equals(object obj) => Equals(obj as UndirectedGraph);
      public override int GetHashCode() => numNodes;
    }

    /// <summary>Edges run from the first node to the second; successors and predecessors per node, in edge order.</summary>
    [Serializable]
    public sealed class DirectedGraph : IEquatable<DirectedGraph>
    {
      internal readonly int numNodes;
      internal readonly int[][] successors;
      internal readonly int[][] predecessors;

      public DirectedGraph(int numNodes, IEnumerable<(int, int)> edges)
      {
        this.numNodes = numNodes;
        var list = edges.ToList();
        successors = Adjacency(numNodes, list, false);
        predecessors = Adjacency(numNodes, list.Select(e => (e.Item2, e.Item1)), false);
      }

      public bool Equals(DirectedGraph o) => o != null && SameLists(successors, o.successors);
      public override bool Equals(object obj) => Equals(obj as DirectedGraph);
      public override int GetHashCode() => numNodes;
    }

    /// <summary>
    /// Breadth-first search from start. canEnter is asked once for each node reached (start
    /// included); a node it refuses is not entered and the search does not go on through it.
    /// Returns the entered nodes in the order they were entered.
    /// </summary>
    public static int[] bfs(FSharpFunc<int, bool> canEnter, UndirectedGraph g, int start)
    {
      var seen = new bool[g.numNodes];
      var entered = new List<int>();
      var queue = new Queue<int>();
      seen[start] = true;
      queue.Enqueue(start);
      while (queue.Count > 0)
      {
        int n = queue.Dequeue();
        if (!canEnter.Invoke(n)) continue;
        entered.Add(n);
        foreach (int m in g.neighbors[n])
          if (!seen[m]) { seen[m] = true; queue.Enqueue(m); }
      }
      return entered.ToArray();
    }
  }
}
