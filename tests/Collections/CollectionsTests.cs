/*
 * Checks navmesh room flooding and the Obbevo collections on inputs built by hand, comparing exact
 * results. The F# types are built from C# through FSharpFunc and HashIdentity.
 */
using System;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Obbevo;
using Obbevo.Collections;
using Xunit;
using Color = Obbevo.Pathfinding.Color<string, string>;

namespace Tests.Collections
{
  public class CollectionsTests
  {
    [Fact]
    public void NavMeshRoomsFloodUpToDoorsAndDoorsJoinTheirRoom()
    {
      // A strip of five triangles; the last one uses its own copies (7, 8) of vertices 4 and 5,
      // which CollapseMesh merges, or it would not touch the fourth.
      var vertices = new[] { 0, 1, 2, 3, 4, 5, 6, 4, 5 };
      var tris = Pathfinding.CollapseMesh<int>((a, b) => a == b, vertices, new[] { 0, 1, 2, 1, 2, 3, 2, 3, 4, 3, 4, 5, 7, 8, 6 });
      var mesh = Pathfinding.NavMesh<string, string>.CreateUncolored(Pathfinding.ConstructGraph(tris));
      mesh.Colors[0] = Color.NewRoom("hall");
      mesh.Colors[2] = Color.NewDoor("door", "hall");
      mesh.Colors[4] = Color.NewRoom("study");

      // The door, triangle 2, ends as part of hall, the room it names, and triangle 3 beyond it
      // ends in study, not hall.
      var rooms = Pathfinding.FloodFill(mesh).ToArray();

      Assert.Equal(new[] { "hall", "study" }, rooms.OrderBy(r => r));
      Assert.Equal(new[] { "hall", "hall", "hall", "study", "study" }, mesh.Colors.Select(c => ((Color.Room)c).Item));
    }

    [Fact]
    public void PriorityQueueGivesLowestScoreFirstAndEqualsInArrivalOrder()
    {
      var q = new MutablePriorityQueue<Tuple<string, int>>(FSharpFunc<Tuple<string, int>, int>.FromConverter(t => t.Item2));
      foreach (var t in new[] { Tuple.Create("c", 3), Tuple.Create("a1", 1), Tuple.Create("b", 2), Tuple.Create("a2", 1) }) q.Enqueue(t);
      var order = new System.Collections.Generic.List<string>();
      while (!q.IsEmpty) order.Add(q.Dequeue().Item1);
      Assert.Equal(new[] { "a1", "a2", "b", "c" }, order);
      // Peek is a property, so the lambda reads it, and reading it on the now empty queue throws.
      Assert.Throws<InvalidOperationException>(() => q.Peek);
    }

    [Theory]
    [InlineData(2, new int[] { 1, 2 })]
    [InlineData(3, new int[] { 1, 2, 3 })]
    [InlineData(5, new int[] { 3, 4, 5 })]
    public void RingBufferKeepsTheNewestInOrder(int added, int[] expected)
    {
      // With room for 3, adding 1 to 5 drops 1 and 2, and ToArray lists the rest oldest first: 3,
      // 4, 5.
      var rb = new RingBuffer<int>(3);
      for (int i = 1; i <= added; i++) rb.Add(i);
      Assert.Equal(expected.Length, rb.Count);
      Assert.Equal(expected, rb.ToArray());
    }

    [Fact]
    public void HandlesCountPerKey()
    {
      var hc = new HandleCollection<string, string>(HashIdentity.Structural<string>());
      hc.New("a");
      var a2 = hc.New("a");
      // Numbering is per key and starts at 1: after two handles for a, b's first handle is still
      // 1.
      Assert.Equal(new Handle<string>(1), hc.New("b"));
      Assert.Equal(a2, hc.MostRecent("a"));
      // A key that never had a handle gives handle 0.
      Assert.Equal(new Handle<string>(0), hc.MostRecent("c"));
    }

    [Fact]
    public void StackFromSequencePopsInSequenceOrder()
    {
      var s = new MutableStack<int>(new[] { 1, 2, 3 });
      // Array elements are evaluated left to right, so the pops run in order, and the first item
      // of the sequence comes off first.
      Assert.Equal(new[] { 1, 2, 3 }, new[] { s.Pop(), s.Pop(), s.Pop() });
    }
  }
}
