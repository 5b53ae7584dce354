using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Obbevo;
using Obbevo.Scripting;
using Serialization;

namespace Elsinore.Game
{
  /// <summary>
  /// One lead line compiled against the logic domain: the indices of its activated, obsolesced and
  /// active facts, then its activation (ActivationCondition) and obsolescence (ObsolescenceCondition) conditions.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class LeadLineCheckData : IComparable<LeadLineCheckData>, IComparable, IStructuralComparable
  {
    public readonly int ActivatedIndex;
    public readonly int ObsolescedIndex;
    public readonly int ActiveIndex;
    public readonly CompiledCnf ActivationCondition;
    public readonly CompiledCnf ObsolescenceCondition;

    public LeadLineCheckData(int activatedIndex, int obsolescedIndex, int activeIndex, CompiledCnf activationCondition, CompiledCnf obsolescenceCondition)
    {
      this.ActivatedIndex = activatedIndex; this.ObsolescedIndex = obsolescedIndex; ActiveIndex = activeIndex; this.ActivationCondition = activationCondition; this.ObsolescenceCondition = obsolescenceCondition;
    }

    public int CompareTo(LeadLineCheckData obj) { return LogicHelpers.CompareLeadLineCheck(this, obj, null); }
    public int CompareTo(object obj) { return CompareTo((LeadLineCheckData)obj); }
    public int CompareTo(object obj, IComparer comp) { return LogicHelpers.CompareLeadLineCheckWith(comp, this, (LeadLineCheckData)obj, null); }
  }

  /// <summary>
  /// Activates and obsolesces the journal's lead lines (and character bios) as their conditions come
  /// to hold in the logic state.
  /// </summary>
  public sealed class LeadUpdater
  {
    internal readonly Logic.LogicState logic;
    internal readonly LeadLineCheckData[] checks;

    public LeadUpdater(GameState state)
    {
      logic = state.Logic;
      var getCnf = new LogicHelpers.ExpressionCnfCompiler(new LogicHelpers.CnfCompiler(logic.domain));
      var all = new List<LeadLineCheckData>();
      foreach (var (typ, leads) in new[] { (LeadType.Lead, state.Data.Leads), (LeadType.Bio, state.Data.CharacterBios) })
        foreach (var lead in leads.List)
          all.AddRange(new LogicHelpers.LeadCheckDataBuilder { @this = this, LeadType = typ, getCnf = getCnf }.Invoke(lead));
      checks = all.ToArray();
    }

    /// <summary>
    /// A line whose activation holds becomes activated and active; an activated line whose
    /// obsolescence holds becomes obsolesced and no longer active. Returns the changed literals.
    /// </summary>
    public GroundLiteral[] UpdateLeads(Logic.Origin origin)
    {
      var changes = new List<GroundLiteral>();
      Action<int, bool> set = (index, value) => {
        if (value ? logic.AssertI(index, origin) : logic.RetractI(index, origin))
          changes.Add(new GroundLiteral(logic.domain.data.preterms[index].Item1, value));
      };
      foreach (var c in checks)
      {
        if (!logic.facts[c.ActivatedIndex] && logic.EvaluateCnf(c.ActivationCondition))
        {
          set(c.ActivatedIndex, true);
          set(c.ActiveIndex, true);
        }
        if (logic.facts[c.ActivatedIndex] && !logic.facts[c.ObsolescedIndex] && logic.EvaluateCnf(c.ObsolescenceCondition))
        {
          set(c.ObsolescedIndex, true);
          set(c.ActiveIndex, false);
        }
      }
      return changes.ToArray();
    }
  }

  /// <summary>Conditions of the content as ground CNFs.</summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class CompilerUtilities
  {
    /// <summary>The CNF of a condition that is a plain conjunction, a ground atom of the current state or a boolean; None otherwise.</summary>
    public static FSharpOption<GroundCnf> tryExtractCnf(Ast.Expression e)
    {
      var x = e.expr;
      if (x is Ast.ExpressionT.LogicConjunction c)
        return FSharpOption<GroundCnf>.Some(c.Item);
      if (x is Ast.ExpressionT.LogicExpression l && l.Item1.IsState)
        return FSharpOption<GroundCnf>.Some(new GroundCnf(new[] { new[] { new GroundLiteral(l.Item2.AsGround, true) } }));
      if (x is Ast.ExpressionT.Literal lit && lit.Item is bool b)
        return FSharpOption<GroundCnf>.Some(new GroundCnf(b ? new GroundLiteral[0][] : new[] { new GroundLiteral[0] }));
      return null;
    }

    public static GroundCnf extractCnf(Ast.Expression e)
    {
      var cnf = tryExtractCnf(e);
      if (cnf == null)
        throw new ArgumentException("condition is not a conjunction of facts: " + Parser.ExpressionToString(e));
      return cnf.Value;
    }
  }
}
