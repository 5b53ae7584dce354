using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Obbevo
{
  /// <summary>
  /// The logic engine: a domain indexes the facts and counters a program can mention, and a state
  /// over it holds which facts are true, the counter values and where each change came from.
  /// The module's constant values live in Obbevo.ModuleValues.Logic.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  public static partial class Logic
  {
    public static Predicate TRUE { get { return Obbevo.ModuleValues.Logic.TruePredicate; } }
    public static Predicate FALSE { get { return Obbevo.ModuleValues.Logic.FalsePredicate; } }
    public static GroundAtom TrueAtom { get { return Obbevo.ModuleValues.Logic.TrueGroundAtom; } }
    public static GroundAtom FalseAtom { get { return Obbevo.ModuleValues.Logic.FalseGroundAtom; } }
    /// <summary>A literal that never holds (the false atom, positive).</summary>
    public static GroundLiteral FalseLit { get { return Obbevo.ModuleValues.Logic.PositiveFalseLiteral; } }

    /// <summary>Where a change came from: the scene (ccj), the tick (cck) and the loop.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Origin
    {
      public string ccj { get; }
      public int cck { get; }
      public int Loop { get; }
      public Origin(string scene, int tick, int loop) { ccj = scene; cck = tick; Loop = loop; }
    }

    /// <summary>One change of a state: the literal made true (ccm) and its origin (Origin).</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class HistoryItem
    {
      public GroundLiteral ccm { get; }
      public Origin Origin { get; }
      public HistoryItem(GroundLiteral literal, Origin origin) { ccm = literal; Origin = origin; }
    }

    /// <summary>The atoms of a domain by index, each with its predicate, and the counters by index.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class LogicDomainData
    {
      public Tuple<GroundAtom, Predicate>[] preterms { get; }
      public GroundAtom[] counters { get; }
      public LogicDomainData(Tuple<GroundAtom, Predicate>[] preterms, GroundAtom[] counters) { this.preterms = preterms; this.counters = counters; }
    }

    /// <summary>
    /// The facts and counters a program can mention, each with an index. TrueAtom and FalseAtom are
    /// always in it (indices 0 and 1).
    /// </summary>
    [Serializable]
    public sealed class LogicDomain
    {
      public LogicDomainData data { get; }
      public Dictionary<GroundAtom, int> atom2index { get; }
      internal readonly Dictionary<GroundAtom, int> counter2index;

      public LogicDomain(IEnumerable<GroundAtom> atoms, IEnumerable<GroundAtom> counters)
      {
        var facts = new[] { TrueAtom, FalseAtom }.Concat(atoms).Distinct().ToArray();
        var cs = counters.Distinct().ToArray();
        data = new LogicDomainData(facts.Select(a => Tuple.Create(a, new Predicate(a.Name, a.Args.Length))).ToArray(), cs);
        atom2index = new Dictionary<GroundAtom, int>();
        for (int i = 0; i < facts.Length; i++) atom2index[facts[i]] = i;
        counter2index = new Dictionary<GroundAtom, int>();
        for (int i = 0; i < cs.Length; i++) counter2index[cs[i]] = i;
      }

      public bool IsInDomain(GroundAtom atom) { return atom2index.ContainsKey(atom); }

      /// <summary>The index of a fact; throws ArgumentException for an atom outside the domain.</summary>
      public int IndexOfAtom(GroundAtom atom)
      {
        int i;
        if (atom2index.TryGetValue(atom, out i)) return i;
        throw new ArgumentException("Atom " + atom + " is not in the logic domain");
      }

      /// <summary>The index of a counter; throws ArgumentException for a counter outside the domain.</summary>
      public int CounterIndexOfCounter(GroundAtom counter)
      {
        int i;
        if (counter2index.TryGetValue(counter, out i)) return i;
        throw new ArgumentException("Counter " + counter + " is not in the logic domain");
      }

      /// <summary>Replaces every atom of the condition by its index; throws ArgumentException when
      /// an atom is outside the domain.</summary>
      public CompiledCnf CompileCnf(GroundCnf cnf)
      {
        return new CompiledCnf(cnf.cnfCnj.Select(clause => clause.Select(l => new CompiledLiteral(IndexOfAtom(l.Atom), l.Sign)).ToArray()).ToArray());
      }
    }

    /// <summary>
    /// Which facts of a domain hold, the counter values, the origin of each fact's last change and
    /// the history of changes. Starts with only TrueAtom holding and every counter at 0.
    /// </summary>
    [Serializable]
    public sealed class LogicState
    {
      public LogicDomain domain { get; }
      public bool[] facts { get; }
      internal readonly int[] counters;
      internal readonly Origin[] provenance;
      internal readonly List<HistoryItem> history;

      public LogicState(LogicDomain domain)
      {
        this.domain = domain;
        facts = new bool[domain.data.preterms.Length];
        facts[0] = true;
        counters = new int[domain.data.counters.Length];
        provenance = new Origin[facts.Length];
        history = new List<HistoryItem>();
        for (int c = 0; c < counters.Length; c++)
        {
          int i = CounterFactIndex(c, 0);
          if (i >= 0) facts[i] = true;
        }
      }

      LogicState(LogicState s)
      {
        domain = s.domain;
        facts = (bool[])s.facts.Clone();
        counters = (int[])s.counters.Clone();
        provenance = (Origin[])s.provenance.Clone();
        history = new List<HistoryItem>(s.history);
      }

      public LogicState Clone() { return new LogicState(this); }

      /// <summary>Whether the fact holds; an atom outside the domain never holds.</summary>
      public bool IsTrue(GroundAtom atom)
      {
        int i;
        return domain.atom2index.TryGetValue(atom, out i) && facts[i];
      }

      public bool EvaluateCnf(CompiledCnf cnf)
      {
        foreach (var clause in cnf.cnfLits)
        {
          bool holds = false;
          foreach (var l in clause) if (facts[l.fid] == l.pol) { holds = true; break; }
          if (!holds) return false;
        }
        return true;
      }

      bool Set(int fact, bool value, Origin origin)
      {
        if (facts[fact] == value) return false;
        facts[fact] = value;
        provenance[fact] = origin;
        history.Add(new HistoryItem(new GroundLiteral(domain.data.preterms[fact].Item1, value), origin));
        return true;
      }

      /// <summary>Makes the fact hold; true only when it did not hold before.</summary>
      public bool AssertI(int fact, Origin origin) { return Set(fact, true, origin); }
      /// <summary>Makes the fact not hold; true only when it held before.</summary>
      public bool RetractI(int fact, Origin origin) { return Set(fact, false, origin); }

      /// <summary>
      /// Adds one to the counter. Where the domain has counter_(counter, n) facts, the one for the
      /// old value is retracted and the one for the new value asserted, so conditions can test it.
      /// </summary>
      public void IncrementI(int counter, Origin origin)
      {
        int old = counters[counter]++;
        int i = CounterFactIndex(counter, old);
        if (i >= 0) Set(i, false, origin);
        i = CounterFactIndex(counter, old + 1);
        if (i >= 0) Set(i, true, origin);
      }

      /// <summary>The index of the fact counter_(counter, value), or -1 when the domain lacks it.</summary>
      int CounterFactIndex(int counter, int value)
      {
        var c = domain.data.counters[counter];
        var term = GroundTerm.NewFunction(c.Name, c.Args.ToArray());
        var atom = new GroundAtom(Obbevo.ModuleValues.Logic.CounterPredicate.Name, ListModule.OfArray(new[] { term, GroundTerm.NewConstant(value) }));
        int i;
        return domain.atom2index.TryGetValue(atom, out i) ? i : -1;
      }

      public bool Assert(GroundAtom atom, Origin origin) { return AssertI(domain.IndexOfAtom(atom), origin); }
      public bool Retract(GroundAtom atom, Origin origin) { return RetractI(domain.IndexOfAtom(atom), origin); }
      public void Increment(GroundAtom counter, Origin origin) { IncrementI(domain.CounterIndexOfCounter(counter), origin); }

      public int CounterValue(GroundAtom counter) { return counters[domain.CounterIndexOfCounter(counter)]; }

      /// <summary>The facts of the predicate that hold, in domain order.</summary>
      public GroundAtom[] FactsOf(Predicate p)
      {
        return domain.data.preterms.Where((t, i) => facts[i] && t.Item2.Equals(p)).Select(t => t.Item1).ToArray();
      }

      public int CountOf(Predicate p) { return FactsOf(p).Length; }

      /// <summary>The origin of the fact's last change; null when it never changed.</summary>
      public Origin ProvenanceOf(GroundAtom atom) { return provenance[domain.IndexOfAtom(atom)]; }

      /// <summary>The changes made by the scene, oldest first.</summary>
      public HistoryItem[] ChangesOfScene(string scene)
      {
        return history.Where(h => h.Origin.ccj == scene).ToArray();
      }
    }

    /// <summary>True when every clause of the condition has a literal that holds in the state.</summary>
    public static bool evaluateConjunction(LogicState state, GroundCnf cnf)
    {
      return cnf.cnfCnj.All(clause => clause.Any(l => state.IsTrue(l.Atom) == l.Sign));
    }

    public static bool evaluateCompiledConjunction(LogicState state, CompiledCnf cnf)
    {
      return state.EvaluateCnf(cnf);
    }
  }
}
