/*
 * Tests LogicState over a small LogicDomain: asserting and retracting facts, counters, CNF
 * conditions both interpreted and compiled, provenance and per-scene history, domain checks, atom
 * equality and ordering, and cloning. Each test builds a fresh state with NewState, so no test
 * sees another's facts.
 */
using System;
using System.Linq;
using Microsoft.FSharp.Collections;
using Obbevo;
using Xunit;
using static Obbevo.Logic;

namespace Tests.Logic
{
  public class LogicStateTests
  {
    /// <summary>
    /// Each argument becomes a zero-arity function term, which is how symbols are written here;
    /// AsSymbolConstant reads one back.
    /// </summary>
    static GroundAtom A(string name, params string[] args)
    {
      return new GroundAtom(name, ListModule.OfArray(args.Select(s => GroundTerm.NewFunction(s, new GroundTerm[0])).ToArray()));
    }
    /// <summary>
    /// A counter's value n is the fact counter_(c, n), where c is the counter atom rebuilt as a
    /// function term with the same name and arguments.
    /// </summary>
    static GroundAtom CounterFact(GroundAtom counter, int n)
    {
      return new GroundAtom("counter_", ListModule.OfArray(new[] { GroundTerm.NewFunction(counter.Name, counter.Args.ToArray()), GroundTerm.NewConstant(n) }));
    }
    static GroundLiteral L(GroundAtom a, bool sign = true) { return new GroundLiteral(a, sign); }
    static GroundCnf Cnf(params GroundLiteral[][] clauses) { return new GroundCnf(clauses); }

    static readonly GroundAtom Dead = A("dead", "polonius"), Met = A("met", "hamlet", "ophelia"), Aware = A("aware", "claudius");
    static readonly GroundAtom Occ = A("occurrenceCount", "play");
    static readonly Origin O = new Origin("scene1", 5, 1);
    static LogicState NewState()
    {
      // The first list holds every assertable atom and the second holds the counter atoms. Only
      // counter facts 0 to 2 are listed, so once the counter passes 2 no counter fact holds, while
      // CounterValue keeps counting.
      return new LogicState(new LogicDomain(new[] { Dead, Met, Aware, CounterFact(Occ, 0), CounterFact(Occ, 1), CounterFact(Occ, 2) }, new[] { Occ }));
    }

    [Fact]
    public void AssertRetractIncrementAndEvaluate()
    {
      var s = NewState();
      // This needs dead and the counter at 1; a fresh state has the counter at 0, so the condition
      // starts false.
      var cond = Cnf(new[] { L(Dead) }, new[] { L(CounterFact(Occ, 1)) });
      Assert.False(evaluateConjunction(s, cond));
      s.Assert(Dead, O);
      s.Increment(Occ, O);
      Assert.True(evaluateConjunction(s, cond));
      Assert.True(s.EvaluateCnf(s.domain.CompileCnf(cond)));
      s.Retract(Dead, O);
      Assert.False(evaluateConjunction(s, cond));
      // The scene1 history records the assert as a positive literal and the retract as a negative
      // one, in that order.
      Assert.Equal(new[] { L(Dead), L(Dead, false) }, s.ChangesOfScene("scene1").Select(h => h.ccm).Where(l => l.Atom.Equals(Dead)));
    }

    [Fact]
    public void OnlyRealChangesAreReported()
    {
      var s = NewState();
      int i = s.domain.IndexOfAtom(Met);
      // AssertI and RetractI return true only when the fact changes. The repeated assert is a
      // no-op, so provenance stays with the first origin and scene other gets no entry.
      Assert.False(s.RetractI(i, O));
      Assert.True(s.AssertI(i, O));
      Assert.False(s.AssertI(i, new Origin("other", 9, 2)));
      Assert.Same(O, s.ProvenanceOf(Met));
      Assert.Empty(s.ChangesOfScene("other"));
      Assert.True(s.RetractI(i, O));
      Assert.False(s.IsTrue(Met));
    }

    /// <summary>
    /// Traced against (dead | met) &amp; (!met | aware): dead alone meets both clauses through dead
    /// and !met; dead with met fails the second clause without aware; met with aware meets both.
    /// </summary>
    [Theory]
    [InlineData(false, false, false, false)]
    [InlineData(true, false, false, true)]
    [InlineData(true, true, false, false)]
    [InlineData(false, true, true, true)]
    public void CnfNeedsEveryClauseAndNegationHoldsForFalseFacts(bool dead, bool met, bool aware, bool expected)
    {
      // (dead | met) & (!met | aware)
      var s = NewState();
      if (dead) s.Assert(Dead, O);
      if (met) s.Assert(Met, O);
      if (aware) s.Assert(Aware, O);
      var cnf = Cnf(new[] { L(Dead), L(Met) }, new[] { L(Met, false), L(Aware) });
      Assert.Equal(expected, evaluateConjunction(s, cnf));
      Assert.Equal(expected, evaluateCompiledConjunction(s, s.domain.CompileCnf(cnf)));
    }

    [Fact]
    public void TrueFalseAndEmptyConditions()
    {
      var s = NewState();
      // An empty CNF has no clause that can fail, so it is true, while a clause holding only
      // FalseLit is false. TrueAtom holds although it is not in the domain list.
      Assert.True(evaluateConjunction(s, Cnf()));
      Assert.False(evaluateConjunction(s, Cnf(new[] { FalseLit })));
      Assert.True(s.IsTrue(TrueAtom));
      Assert.False(s.IsTrue(A("dead", "hamlet")));
    }

    [Fact]
    public void CountersCountAndMoveTheirCounterFacts()
    {
      var s = NewState();
      Assert.True(s.IsTrue(CounterFact(Occ, 0)));
      // Each increment moves the counter fact from n to n+1, so the old value's fact stops
      // holding.
      s.Increment(Occ, O);
      Assert.True(s.IsTrue(CounterFact(Occ, 1)) && !s.IsTrue(CounterFact(Occ, 0)));
      s.Increment(Occ, O);
      s.Increment(Occ, O);
      Assert.Equal(3, s.CounterValue(Occ));
      Assert.False(s.IsTrue(CounterFact(Occ, 1)));
      Assert.False(s.IsTrue(CounterFact(Occ, 2)));
      Assert.Throws<ArgumentException>(() => s.Increment(Dead, O));
    }

    [Fact]
    public void CompileCnfRejectsAtomsOutsideTheDomain()
    {
      var s = NewState();
      // Asserting or compiling an atom outside the domain throws ArgumentException, whereas IsTrue
      // just answers false for one.
      Assert.Throws<ArgumentException>(() => s.domain.CompileCnf(Cnf(new[] { L(Dead), L(A("dead", "hamlet")) })));
      Assert.Throws<ArgumentException>(() => s.Assert(A("dead", "hamlet"), O));
    }

    [Fact]
    public void AtomsAreValues()
    {
      var set = SetModule.OfArray(new[] { A("met", "hamlet", "ophelia"), Dead, Met });
      // Atoms are equal by name and arguments, so the set holds two. Ordering compares names
      // first, and an atom with no arguments sorts before one with arguments.
      Assert.Equal(2, set.Count);
      Assert.True(A("b").CompareTo(A("a", "x")) > 0 && A("a").CompareTo(A("a", "x")) < 0);
      Assert.Equal("ophelia", Met.Args[1].AsSymbolConstant);
      Assert.Throws<InvalidOperationException>(() => GroundTerm.NewConstant(3).AsSymbolConstant);
    }

    [Fact]
    public void FactsAndCountsByPredicateAndCloneIsIndependent()
    {
      var s = NewState();
      s.Assert(Dead, O);
      // The clone starts with the same facts but changes separately: retracting dead in the clone
      // leaves it in the original.
      var c = s.Clone();
      c.Retract(Dead, O);
      Assert.Equal(new[] { Dead }, s.FactsOf(new Predicate("dead", 1)));
      Assert.Equal(0, c.CountOf(new Predicate("dead", 1)));
    }
  }
}
