/*
 * Parses ground literals by moving one shared counter through text. ParseLiteral resets both
 * fields, reads an optional '!', then an atom, and requires that only whitespace is left.
 * matchAtom and matchTerm recurse through Arguments, and each reader skips leading whitespace
 * itself. Errors report the column where the counter stopped.
 */
namespace Obbevo.Scripting
{
  using System;
  using System.Collections.Generic;
  using Microsoft.FSharp.Collections;
  using Obbevo.IO;

  public static partial class Parser
  {
    /// <summary>
    /// Reads ground literals, atoms and terms (the form LiteralGToString writes: !at(hamlet, 3))
    /// straight from a string, without tokens or locations. Callers may set text and counter and
    /// call matchAtom or matchTerm; one instance is not safe to share between threads.
    /// </summary>
    [Serializable]
    public sealed class FastGroundLogicParser
    {
      public string text;
      public int counter;

      public GroundLiteral ParseLiteral(string s)
      {
        text = s;
        counter = 0;
        Skip();
        bool sign = !(counter < text.Length && text[counter] == '!');
        if (!sign) counter++;
        var atom = matchAtom();
        Skip();
        // Any text left after the atom fails here; for example "at(x) y" fails with the counter at
        // 'y'.
        if (counter < text.Length) throw Fail("end of input");
        return new GroundLiteral(atom, sign);
      }

      public GroundAtom matchAtom()
      {
        var name = Name();
        return new GroundAtom(name, ListModule.OfArray(Arguments()));
      }

      public GroundTerm matchTerm()
      {
        Skip();
        int start = counter;
        if (counter < text.Length && text[counter] == '-') counter++;
        while (counter < text.Length && char.IsDigit(text[counter])) counter++;
        // counter > start is also true for a lone '-', so "-x" and numbers too large for int fail
        // TryParse. The counter is then put back to the term's start so the error column points at
        // the term. A term that begins with a digit is always read as a number: "3a" gives
        // Constant 3 and leaves "a" for the caller, which then fails.
        if (counter > start)
        {
          int n;
          if (!int.TryParse(text.Substring(start, counter - start), out n)) { counter = start; throw Fail("a number"); }
          return GroundTerm.NewConstant(n);
        }
        var name = Name();
        return GroundTerm.NewFunction(name, Arguments());
      }

      GroundTerm[] Arguments()
      {
        var args = new List<GroundTerm>();
        Skip();
        // With no '(' the name takes no arguments, and "()" gives none either, so "hamlet" and
        // "hamlet()" read the same.
        if (counter >= text.Length || text[counter] != '(') return args.ToArray();
        counter++;
        Skip();
        if (counter < text.Length && text[counter] == ')') { counter++; return args.ToArray(); }
        while (true)
        {
          args.Add(matchTerm());
          Skip();
          if (counter < text.Length && text[counter] == ',') { counter++; continue; }
          if (counter < text.Length && text[counter] == ')') { counter++; return args.ToArray(); }
          throw Fail("',' or ')'");
        }
      }

      string Name()
      {
        Skip();
        int start = counter;
        while (counter < text.Length && (char.IsLetterOrDigit(text[counter]) || text[counter] == '_' || text[counter] == '$')) counter++;
        // A name may start with a digit here. An empty name, such as at a ',' or at the end of
        // input, fails.
        if (counter == start) throw Fail("a name");
        return text.Substring(start, counter - start);
      }

      void Skip()
      {
        while (counter < text.Length && char.IsWhiteSpace(text[counter])) counter++;
      }

      Exception Fail(string expected)
      {
        var at = new TextPosition(1, counter + 1);
        return SyntaxError(new TextLocation(at, at, ""), "Expected " + expected + " at column " + (counter + 1) + " of '" + text + "'");
      }
    }
  }
}
