/*
 * Writes expressions, literals, atoms and terms back as script text through a family of Print
 * overloads. Expression printing passes down a minimum precedence. Print wraps a subexpression in
 * parentheses only when its own precedence, from Precedence, is below what its parent asks for, so
 * the output uses as few parentheses as the tree allows. Atoms and terms print as a name followed
 * by a comma-separated list in parentheses, and the parentheses are dropped when there are no
 * arguments.
 */
namespace Obbevo.Scripting
{
  using System;
  using System.Globalization;
  using System.Text;
  using static Ast;

  // The printer: it writes the syntax of Parser.cs, so that parsing what it prints gives the same
  // tree (locations aside). Shapes the syntax cannot write (code generator cases, operators with
  // the wrong number of arguments, literals other than int, float, bool and string) throw
  // ArgumentException.
  public static partial class Parser
  {
    public static string ExpressionToString(Expression e)
    {
      var sb = new StringBuilder();
      // A minimum precedence of 1 means the top expression is never wrapped in parentheses.
      Print(sb, e, 1);
      return sb.ToString();
    }

    public static string LiteralToString(AtomicLiteral lit)
    {
      var sb = new StringBuilder();
      if (!lit.Sign) sb.Append('!');
      Print(sb, lit.Atom);
      return sb.ToString();
    }

    /// <summary>A ground literal in the form FastGroundLogicParser.ParseLiteral reads.</summary>
    public static string LiteralGToString(GroundLiteral lit)
    {
      var sb = new StringBuilder();
      if (!lit.Sign) sb.Append('!');
      Print(sb, lit.Atom);
      return sb.ToString();
    }

    /// <summary>
    /// Indexed by the operator's Tag, so the order of this array must follow the tag numbering of
    /// the operator cases.
    /// </summary>
    static readonly string[] operatorText = { "-", "==", "!=", "<=", ">=", "<", ">", "&&", "||", "!" };

    /// <summary>1 for ||, 2 for &amp;&amp;, 3 for comparisons, 4 for prefix operators, 5 for the rest.</summary>
    static int Precedence(Expression e)
    {
      var call = e.expr as ExpressionT.CallFunc;
      var op = call == null ? null : call.item1.expr as ExpressionT.OperatorExp;
      if (op == null) return 5;
      if (op.item.IsNeg || op.item.IsNot) return 4;
      return op.item.IsOr ? 1 : op.item.IsAnd ? 2 : 3;
    }

    static void Print(StringBuilder sb, Expression e, int minPrecedence)
    {
      bool paren = Precedence(e) < minPrecedence;
      if (paren) sb.Append('(');
      PrintT(sb, e.expr);
      if (paren) sb.Append(')');
    }

    static void PrintT(StringBuilder sb, ExpressionT e)
    {
      switch (e.Tag)
      {
        case ExpressionT.Tags.Literal:
          PrintLiteral(sb, ((ExpressionT.Literal) e).item);
          return;
        case ExpressionT.Tags.Ident:
          sb.Append(((ExpressionT.Ident) e).item);
          return;
        case ExpressionT.Tags.CallFunc:
        {
          var call = (ExpressionT.CallFunc) e;
          var args = call.item2;
          var op = call.item1.expr as ExpressionT.OperatorExp;
          if (op == null)
          {
            // The called expression is printed at 5, so only an operator expression in that
            // position gets parentheses. Each argument is printed at 1 because the commas already
            // separate it.
            Print(sb, call.item1, 5);
            sb.Append('(');
            for (int i = 0; i < args.Length; i++)
            {
              if (i > 0) sb.Append(", ");
              Print(sb, args[i], 1);
            }
            sb.Append(')');
            return;
          }
          bool unary = op.item.IsNeg || op.item.IsNot;
          // A wrong argument count leaves the switch and reaches the ArgumentException below.
          if (args.Length != (unary ? 1 : 2)) break;
          if (unary)
          {
            sb.Append(operatorText[op.item.Tag]);
            // "-5" reads back as the literal -5, so a negated operand that prints as a number is
            // kept in parentheses.
            var operand = new StringBuilder();
            // Printing at 4 keeps a binary operand in parentheses, as in !(a && b), while a nested
            // prefix operator needs none, as in !!a.
            Print(operand, args[0], 4);
            bool number = op.item.IsNeg && char.IsDigit(operand[0]);
            sb.Append(number ? "(" : "").Append(operand).Append(number ? ")" : "");
            return;
          }
          // The left operand is printed at the operator's own precedence p and the right operand
          // at p + 1. So (a || b) || c prints as a || b || c, while a || (b || c) keeps its
          // parentheses because the right operand's precedence 1 is below 2.
          int p = op.item.IsOr ? 1 : op.item.IsAnd ? 2 : 3;
          Print(sb, args[0], p);
          sb.Append(' ').Append(operatorText[op.item.Tag]).Append(' ');
          Print(sb, args[1], p + 1);
          return;
        }
        case ExpressionT.Tags.Reference:
        {
          var r = (ExpressionT.Reference) e;
          Print(sb, r.item1, 5);
          sb.Append('.').Append(r.item2);
          return;
        }
        case ExpressionT.Tags.LogicExpression:
        {
          var l = (ExpressionT.LogicExpression) e;
          // IsState selects holds; every other kind is written as previously.
          sb.Append(l.item1.IsState ? "holds " : "previously ");
          Print(sb, l.item2);
          return;
        }
        case ExpressionT.Tags.LogicConjunction:
        {
          var clauses = ((ExpressionT.LogicConjunction) e).item.cnfCnj;
          // Clauses print as nested lists, for example cnf [[a, !b], [c]] for two clauses.
          sb.Append("cnf [");
          for (int i = 0; i < clauses.Length; i++)
          {
            sb.Append(i > 0 ? ", [" : "[");
            for (int j = 0; j < clauses[i].Length; j++)
            {
              if (j > 0) sb.Append(", ");
              if (!clauses[i][j].Sign) sb.Append('!');
              Print(sb, clauses[i][j].Atom);
            }
            sb.Append(']');
          }
          sb.Append(']');
          return;
        }
      }
      throw new ArgumentException("Expression cannot be written in the script syntax: " + e.GetType().Name, "e");
    }

    static void PrintLiteral(StringBuilder sb, object value)
    {
      if (value is int) sb.Append(((int) value).ToString(CultureInfo.InvariantCulture));
      else if (value is float)
      {
        var s = ((float) value).ToString("R", CultureInfo.InvariantCulture);
        sb.Append(s);
        // "R" gives a round-trip form. 3f would print as "3" and read back as an int, so ".0" is
        // appended when the text has neither a point nor an exponent.
        if (s.IndexOfAny(new[] { '.', 'E' }) < 0) sb.Append(".0");
      }
      else if (value is bool) sb.Append((bool) value ? "true" : "false");
      else if (value is string)
      {
        sb.Append('"');
        foreach (char c in (string) value)
          sb.Append(c == '"' ? "\\\"" : c == '\\' ? "\\\\" : c == '\n' ? "\\n" : c == '\r' ? "\\r" : c == '\t' ? "\\t" : c.ToString());
        sb.Append('"');
      }
      else throw new ArgumentException("Literal cannot be written in the script syntax: " + value, "value");
    }

    static void Print(StringBuilder sb, Atom atom)
    {
      sb.Append(atom.Name);
      // An atom with no arguments prints without parentheses, which the readers accept as zero
      // arguments.
      if (atom.Args.Length == 0) return;
      sb.Append('(');
      for (int i = 0; i < atom.Args.Length; i++)
      {
        if (i > 0) sb.Append(", ");
        Print(sb, atom.Args[i].Value);
      }
      sb.Append(')');
    }

    static void Print(StringBuilder sb, TermT t)
    {
      var f = t as TermT.Function;
      if (f == null)
      {
        // A term that is not a function is either a variable, written with a leading '?', or a
        // constant written in the invariant culture.
        sb.Append(t is TermT.Variable ? "?" + ((TermT.Variable) t).item : ((TermT.Constant) t).item.ToString(CultureInfo.InvariantCulture));
        return;
      }
      sb.Append(f.item1);
      if (f.item2.Length == 0) return;
      sb.Append('(');
      for (int i = 0; i < f.item2.Length; i++)
      {
        if (i > 0) sb.Append(", ");
        Print(sb, f.item2[i].Value);
      }
      sb.Append(')');
    }

    static void Print(StringBuilder sb, GroundAtom atom)
    {
      sb.Append(atom.Name);
      // Args is an F# list, so it is checked with IsEmpty and walked with foreach and a first-item
      // flag instead of by index.
      if (atom.Args.IsEmpty) return;
      sb.Append('(');
      bool first = true;
      foreach (var t in atom.Args)
      {
        if (!first) sb.Append(", ");
        first = false;
        Print(sb, t);
      }
      sb.Append(')');
    }

    static void Print(StringBuilder sb, GroundTerm t)
    {
      var f = t as GroundTerm.Function;
      // Constants print in the invariant culture, so a negative constant such as -3 reads back
      // through the '-' handling in matchTerm.
      if (f == null) { sb.Append(((GroundTerm.Constant) t).Item.ToString(CultureInfo.InvariantCulture)); return; }
      sb.Append(f.Item1);
      if (f.Item2.Length == 0) return;
      sb.Append('(');
      for (int i = 0; i < f.Item2.Length; i++)
      {
        if (i > 0) sb.Append(", ");
        Print(sb, f.Item2[i]);
      }
      sb.Append(')');
    }
  }
}
