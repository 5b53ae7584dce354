/*
 * Checks that a ground literal converted to syntax form and back, both inside a one-clause CNF and
 * as a bare atom, comes out equal.
 */
using Obbevo;
using Obbevo.Scripting;
using Xunit;
using static Obbevo.Logic;

namespace Tests.Logic
{
  public class LogicAstTests
  {
    [Fact]
    public void LiteralsRoundTripThroughSyntax()
    {
      // Passing false makes this a negated literal; its arguments are a zero-arity function term
      // and an integer constant.
      var lit = new GroundLiteral(new GroundAtom("met", Microsoft.FSharp.Collections.ListModule.OfArray(new[] { GroundTerm.NewFunction("hamlet", new GroundTerm[0]), GroundTerm.NewConstant(3) })), false);
      var cnf = groundCnfOf(new Ast.ConjunctiveNormalForm(new[] { new[] { ungroundLiteralOf(lit) } }));
      Assert.Equal(lit, Assert.Single(Assert.Single(cnf.cnfCnj)));
      Assert.Equal(lit.Atom, groundAtomOf(ungroundLiteralOf(lit).Atom));
    }
  }
}
