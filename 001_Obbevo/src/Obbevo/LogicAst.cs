using System;
using System.Linq;
using Obbevo.Scripting;

namespace Obbevo
{
  // The bridge between the logic engine and the syntax tree's atoms, literals and CNFs.
  public static partial class Logic
  {
    /// <summary>The atom as a fact; throws ArgumentException when it holds a variable.</summary>
    public static GroundAtom groundAtomOf(Ast.Atom atom) { return atom.AsGround; }

    public static GroundCnf groundCnfOf(Ast.ConjunctiveNormalForm cnf)
    {
      return new GroundCnf(cnf.Clauses.Select(c => c.Select(l => new GroundLiteral(l.Atom.AsGround, l.Sign)).ToArray()).ToArray());
    }

    /// <summary>The literal as syntax, with no source location.</summary>
    public static Ast.AtomicLiteral ungroundLiteralOf(GroundLiteral lit)
    {
      var atom = lit.Atom;
      return new Ast.AtomicLiteral(new Ast.Atom(Ast.EmptyMeta, atom.Name, atom.Args.Select(ungroundTermOf).ToArray()), lit.Sign);
    }

    internal static Ast.Term ungroundTermOf(GroundTerm t)
    {
      var f = t as GroundTerm.Function;
      var tt = f == null ? Ast.TermT.NewConstant(((GroundTerm.Constant)t).item) : Ast.TermT.NewFunction(f.item1, f.item2.Select(ungroundTermOf).ToArray());
      return new Ast.Term(tt, Ast.EmptyMeta);
    }
  }
}
