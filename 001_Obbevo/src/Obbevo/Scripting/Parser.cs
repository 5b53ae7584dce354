/*
 * Turns source text into the Ast in two stages. A Reader's constructor first cuts the whole text
 * into tokens, so a lexical error is thrown before any parsing starts. Its recursive-descent
 * methods then move a cursor over that token list, which always ends in a single End token.
 * ParseProgram reads scenes and declarations until End. The other three entry points read a single
 * construct, and Whole rejects any tokens left after it. Most nodes get a Meta whose location runs
 * from their first token's begin to the last consumed token's end.
 */
namespace Obbevo.Scripting
{
  using System;
  using System.Collections.Generic;
  using System.Globalization;
  using System.Text;
  using Microsoft.FSharp.Core;
  using Microsoft.FSharp.Collections;
  using Obbevo.IO;
  using static Ast;

  /// <summary>
  /// Parser of the scripting language. A scene file (*.elsinore) holds declarations and scenes;
  /// "//" starts a comment that runs to the end of the line.
  /// <code>
  /// actor hamlet;                                  // a speaker            (DeclarationT.ActorType)
  /// type room = Elsinore.Game.RoomId;              // a basic type         (BasicType)
  /// predicate at(character, room);                 // also: predicate gameover;
  /// counter visits(character);
  /// function mother(character): character;
  /// scene Ghost [background, special] {            // attributes: ground atoms
  ///   hamlet: "Who's there?";                      // dialogue
  ///   hamlet [sad] voice "VO_Hamlet_1": "Alas.";   //   with emotion and voice line
  ///   #look stage LookAt(hamlet, ghost);           // label 'look'; stage direction (blocks)
  ///   after(look) stage nowait Wave(ghost);        // waits for 'look'; does not block
  ///   nop;                                         // an action that does nothing
  ///   if (holds at(hamlet, hall) &amp;&amp; !previously met(ghost)) { call Meeting; } else { Talk(); }
  ///   Game.Mood = "grim";                          // assignment; Talk(); is an expression statement
  ///   section night { assert met(ghost); }         // section
  ///   retract at(hamlet, hall); increment visits(hamlet);
  ///   forall ?c in at(?c, hall) assert seen(?c);   // ?c is a logic variable
  /// }
  /// </code>
  /// Expressions, loosest first: a || b; a &amp;&amp; b; comparisons == != &lt;= &gt;= &lt; &gt; (left to
  /// right); prefix ! and -; postfix .member and (arguments). Operands: 42, -7, 1.5, "text" (escapes
  /// \" \\ \n \r \t), true, false, names, (expr), holds atom, previously atom, and
  /// cnf [[lit, ...], ...] (a ground conjunction of disjunctions). An atom is name or
  /// name(term, ...); a term is an int, ?variable, name or name(term, ...); a literal is atom or
  /// !atom. Errors throw ScriptingException carrying a ScriptingError (file, line, column).
  /// </summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  public static partial class Parser
  {
    /// <summary>The code of every syntax error.</summary>
    internal const int SyntaxErrorCode = 2001;

    /// <summary>
    /// IsName rejects these words, so they cannot be used for actors, scenes, variables or
    /// identifiers in expressions. ReadAtom does accept them as atom names. "voice" and "else" are
    /// handled differently: "voice" is not in the set and is detected only by lookahead, while
    /// "else" is in it.
    /// </summary>
    static readonly HashSet<string> keywords = new HashSet<string> {
      "actor", "type", "predicate", "counter", "function", "scene", "if", "else", "call", "section",
      "assert", "retract", "increment", "forall", "in", "stage", "nowait", "nop", "after",
      "holds", "previously", "cnf", "true", "false" };

    /// <summary>A scene file: its declarations and scenes, in file order.</summary>
    public static Program ParseProgram(string text, string file)
    {
      // A null end places the End token just after the last whitespace or comment.
      var r = new Reader(text, file, new TextPosition(1, 1), null);
      var scenes = new List<Scene>();
      var types = new List<Ast.Type>();
      // Any token other than the keyword "scene" is read as a declaration, and ReadDeclaration
      // throws if it is not one.
      while (!r.AtEnd)
      {
        if (r.IsKeyword("scene")) scenes.Add(r.ReadScene());
        else types.Add(r.ReadDeclaration());
      }
      // Scenes and types go into separate lists, each in file order, so how they were interleaved
      // in the file is not kept.
      return new Program(scenes.ToArray(), types.ToArray());
    }

    /// <summary>An expression whose first character is at begin; end is where input runs out.</summary>
    public static Expression ParseExpression(string text, TextPosition begin, TextPosition end)
    {
      // The file name is empty, and end gives the End token a position, so an "end of input" error
      // points at end rather than past the text.
      var r = new Reader(text, "", begin, end);
      // ReadExpr runs before Whole, so for "a b" the expression a parses and Whole then throws at
      // b.
      return r.Whole(r.ReadExpr());
    }

    public static AtomicLiteral ParseLiteral(string text, TextPosition begin, TextPosition end)
    {
      var r = new Reader(text, "", begin, end);
      return r.Whole(r.ReadLiteral());
    }

    public static Atom ParseAtom(string text, string file, TextPosition begin)
    {
      var r = new Reader(text, file, begin, null);
      return r.Whole(r.ReadAtom());
    }

    internal static Meta MetaAt(TextLocation location)
    {
      // The Meta has no raw attributes, no suppressed warnings and no ground attributes.
      return new Meta(location, FSharpList<Atom>.Empty, SetModule.Empty<int>(), SetModule.Empty<GroundAtom>());
    }

    /// <summary>A meta from the beginning of a to the end of b.</summary>
    internal static Meta Span(Meta a, Meta b)
    {
      // The file is taken from a only.
      return MetaAt(new TextLocation(a.location.beginPos, b.location.endPos, a.location.file));
    }

    internal static ScriptingException SyntaxError(TextLocation location, string message)
    {
      // Every syntax error has the same subtype and code; only the location and the message tell
      // them apart.
      return new ScriptingException(new ScriptingError {
        subtype = "syntax", severity = Severity.Error, location = location, code = SyntaxErrorCode, errorMessage = message });
    }

    /// <summary>
    /// End appears exactly once, as the last token.
    /// </summary>
    enum Kind { Ident, Int, Float, String, Symbol, End }

    sealed class Token
    {
      /// <summary>
      /// Used by the parser to tell names, numbers, strings, symbols and the end apart.
      /// </summary>
      internal Kind kind;
      /// <summary>
      /// The source spelling, or "end of input" for the End token, used when matching symbols and
      /// keywords and in messages.
      /// </summary>
      internal string text;
      /// <summary>
      /// A boxed int, float or unescaped string for literal tokens, and null otherwise.
      /// </summary>
      internal object value;
      /// <summary>
      /// Both positions are inclusive, so end is the column of the token's last character.
      /// </summary>
      internal TextPosition begin, end;
    }

    /// <summary>Cuts the text into tokens, then parses them by recursive descent.</summary>
    sealed class Reader
    {
      readonly string file;
      readonly List<Token> tokens = new List<Token>();
      int pos;

      /// <summary>
      /// Columns count characters, so a tab advances col by one. begin lets an embedded fragment
      /// report positions within its file.
      /// </summary>
      internal Reader(string text, string file, TextPosition begin, TextPosition end)
      {
        this.file = file;
        int line = begin.line, col = begin.column, i = 0;
        while (true)
        {
          // Skips whitespace and "//" comments. A comment is skipped up to, but not including, its
          // '\n', which the next pass then counts as a newline. A lone '/' is not skipped and is
          // rejected later as an unexpected character.
          while (i < text.Length && (char.IsWhiteSpace(text[i]) || text[i] == '/' && i + 1 < text.Length && text[i + 1] == '/'))
          {
            if (text[i] == '/') { while (i < text.Length && text[i] != '\n') { i++; col++; } continue; }
            if (text[i] == '\n') { line++; col = 1; } else col++;
            i++;
          }
          // The begin position is taken only after skipping, so it points at the token's first
          // character.
          var t = new Token { begin = new TextPosition(line, col) };
          if (i == text.Length)
          {
            t.kind = Kind.End; t.text = "end of input";
            // The End token's text is what Error prints instead of a quoted spelling.
            t.begin = t.end = end ?? t.begin;
            tokens.Add(t);
            return;
          }
          int start = i;
          char c = text[i];
          // Identifiers may contain '$', the character sectionsToScenes uses to join scene and
          // section names, so "call Ghost$night;" lexes as one name.
          if (char.IsLetter(c) || c == '_' || c == '$')
          {
            while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_' || text[i] == '$')) i++;
            t.kind = Kind.Ident;
          }
          else if (char.IsDigit(c) || c == '-' && i + 1 < text.Length && char.IsDigit(text[i + 1]))
          {
            // This consumes the first digit or the '-'. "-7" becomes a single Int token with value
            // -7. "- 7" and "-x" instead give a '-' symbol, which ReadUnary turns into Neg.
            i++;
            while (i < text.Length && char.IsDigit(text[i])) i++;
            bool isFloat = false;
            // A fraction needs a digit after the '.', so "1." lexes as the Int 1 followed by a '.'
            // symbol.
            if (i + 1 < text.Length && text[i] == '.' && char.IsDigit(text[i + 1]))
            {
              isFloat = true; i++;
              while (i < text.Length && char.IsDigit(text[i])) i++;
            }
            // An exponent makes the number a float even with no digits after it, so "1e" becomes
            // num "1e", float.TryParse fails and "Invalid number 1e" is thrown.
            if (i < text.Length && (text[i] == 'e' || text[i] == 'E'))
            {
              isFloat = true; i++;
              if (i < text.Length && (text[i] == '+' || text[i] == '-')) i++;
              while (i < text.Length && char.IsDigit(text[i])) i++;
            }
            string num = text.Substring(start, i - start);
            float f; int n;
            // The invariant culture makes '.' the decimal point everywhere. An int beyond the
            // range of int, such as "99999999999", fails TryParse and is reported as an invalid
            // number spanning every digit.
            if (isFloat && float.TryParse(num, NumberStyles.Float, CultureInfo.InvariantCulture, out f)) { t.kind = Kind.Float; t.value = f; }
            else if (!isFloat && int.TryParse(num, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out n)) { t.kind = Kind.Int; t.value = n; }
            else throw SyntaxError(new TextLocation(t.begin, new TextPosition(line, col + i - start - 1), file), "Invalid number " + num);
          }
          else if (c == '"')
          {
            // l and cl track the position inside the string, because a string can run over several
            // lines.
            var sb = new StringBuilder();
            int l = line, cl = col;
            i++; cl++;
            while (true)
            {
              // An unterminated string is reported at its opening quote.
              if (i >= text.Length) throw SyntaxError(new TextLocation(t.begin, t.begin, file), "Unterminated string");
              char d = text[i];
              if (d == '"') break;
              // A backslash turns 'n', 'r' and 't' into control characters and otherwise keeps the
              // following character, so \" gives " and \\ gives \. A backslash as the last
              // character is appended as-is, and the string then ends up unterminated.
              if (d == '\\' && i + 1 < text.Length)
              {
                char e = text[i + 1];
                sb.Append(e == 'n' ? '\n' : e == 'r' ? '\r' : e == 't' ? '\t' : e);
                i += 2; cl += 2;
                continue;
              }
              sb.Append(d);
              if (d == '\n') { l++; cl = 1; } else cl++;
              i++;
            }
            // Steps past the closing quote. end is the quote's column and col is the one after it.
            // The continue skips the shared tail because text and end are already set.
            i++;
            t.kind = Kind.String; t.value = sb.ToString(); t.text = text.Substring(start, i - start);
            t.end = new TextPosition(l, cl);
            line = l; col = cl + 1;
            tokens.Add(t);
            continue;
          }
          else
          {
            // Two-character symbols are tried first, so "<=" is one token. "=>" lexes as '='
            // followed by '>'.
            string two = i + 1 < text.Length ? text.Substring(i, 2) : "";
            if (two == "==" || two == "!=" || two == "<=" || two == ">=" || two == "&&" || two == "||") i += 2;
            else if ("(){}[],;:.=<>!-?#".IndexOf(c) >= 0) i++;
            else throw SyntaxError(new TextLocation(t.begin, t.begin, file), "Unexpected character '" + c + "'");
            t.kind = Kind.Symbol;
          }
          t.text = text.Substring(start, i - start);
          col += i - start;
          // col has already moved past the token, so subtracting 1 gives the inclusive last
          // column. For "abc" at column 5, col becomes 8 and end is 7.
          t.end = new TextPosition(line, col - 1);
          tokens.Add(t);
        }
      }

      /// <summary>
      /// Lookahead past the list returns the End token, so Peek(1) at the end of input has no index
      /// to overflow.
      /// </summary>
      Token Peek(int k = 0) { return tokens[Math.Min(pos + k, tokens.Count - 1)]; }
      /// <summary>
      /// This requires at least one consumed token. From relies on it to close spans.
      /// </summary>
      Token Prev { get { return tokens[pos - 1]; } }
      /// <summary>
      /// Next stays on End once it gets there, so loops at the end of input stop through Expect or
      /// Name errors rather than by running past the list.
      /// </summary>
      Token Next() { var t = tokens[pos]; if (t.kind != Kind.End) pos++; return t; }
      internal bool AtEnd { get { return Peek().kind == Kind.End; } }
      bool Is(string symbol) { return Peek().kind == Kind.Symbol && Peek().text == symbol; }
      internal bool IsKeyword(string word) { return Peek().kind == Kind.Ident && Peek().text == word; }
      bool IsName(Token t) { return t.kind == Kind.Ident && !keywords.Contains(t.text); }

      Exception Error(Token t, string expected)
      {
        // Expecting ';' at "}" gives "Expected ';' but found '}'", and at End gives "Expected ';'
        // but found end of input".
        return SyntaxError(new TextLocation(t.begin, t.end, file), "Expected " + expected + " but found " + (t.kind == Kind.End ? t.text : "'" + t.text + "'"));
      }

      Token Expect(string symbol)
      {
        if (!Is(symbol)) throw Error(Peek(), "'" + symbol + "'");
        return Next();
      }

      Token ExpectKeyword(string word)
      {
        if (!IsKeyword(word)) throw Error(Peek(), "'" + word + "'");
        return Next();
      }

      string Name()
      {
        if (!IsName(Peek())) throw Error(Peek(), "a name");
        return Next().text;
      }

      string StringLiteral()
      {
        if (Peek().kind != Kind.String) throw Error(Peek(), "a string");
        return (string) Next().value;
      }

      /// <summary>
      /// Must be called after first has been consumed, so that Prev is first or a later token.
      /// </summary>
      Meta From(Token first) { return MetaAt(new TextLocation(first.begin, Prev.end, file)); }

      internal T Whole<T>(T result)
      {
        if (!AtEnd) throw Error(Peek(), "end of input");
        return result;
      }

      // ---- logic ----

      /// <summary>name or name(term, ...); names may be keywords here.</summary>
      internal Atom ReadAtom()
      {
        // The first token must be an identifier, so "?x" or a number on its own is not an atom.
        var first = Peek();
        if (first.kind != Kind.Ident) throw Error(first, "an atom");
        Next();
        var terms = ReadTerms();
        return new Atom(From(first), first.text, terms);
      }

      /// <summary>
      /// "gameover" and "gameover()" both give an atom with zero terms.
      /// </summary>
      Term[] ReadTerms()
      {
        var terms = new List<Term>();
        if (!Is("(")) return terms.ToArray();
        Next();
        if (!Is(")"))
          do terms.Add(ReadTerm()); while (Is(",") && Next() != null);
        Expect(")");
        return terms.ToArray();
      }

      Term ReadTerm()
      {
        var first = Peek();
        TermT t;
        // A term is an Int (including a negative one lexed as a single token), a '?' followed by a
        // non-keyword name, or an identifier. A bare identifier such as hall becomes a Function
        // with no arguments. Floats and strings are rejected.
        if (first.kind == Kind.Int) { Next(); t = TermT.NewConstant((int) first.value); }
        else if (Is("?")) { Next(); t = TermT.NewVariable(Name()); }
        else if (first.kind == Kind.Ident) { Next(); t = TermT.NewFunction(first.text, ReadTerms()); }
        else throw Error(first, "a term");
        return new Term(t, From(first));
      }

      internal AtomicLiteral ReadLiteral()
      {
        // sign is false only for a leading '!'.
        bool sign = !Is("!");
        if (!sign) Next();
        return new AtomicLiteral(ReadAtom(), sign);
      }

      GroundLiteral ReadGroundLiteral()
      {
        var first = Peek();
        var lit = ReadLiteral();
        // An ArgumentException from AsGround becomes a syntax error covering the literal.
        try { return new GroundLiteral(lit.Atom.AsGround, lit.Sign); }
        catch (ArgumentException e) { throw SyntaxError(new TextLocation(first.begin, Prev.end, file), e.Message); }
      }

      LogicStatement ReadLogic()
      {
        var t = Peek();
        // The body is another ReadLogic, so foralls nest: "forall ?a in p(?a) forall ?b in q(?a,
        // ?b) assert r(?a, ?b)" is a single statement, and ReadStatement expects one ';' after the
        // whole chain.
        if (IsKeyword("forall"))
        {
          Next();
          Expect("?");
          var v = Name();
          ExpectKeyword("in");
          var cond = ReadAtom();
          return LogicStatement.NewForall(v, cond, ReadLogic());
        }
        LogicAction action =
          IsKeyword("assert") ? LogicAction.Op_LogicAssert :
          IsKeyword("retract") ? LogicAction.Op_LogicRetract :
          IsKeyword("increment") ? LogicAction.Increment : null;
        // The error points at the token the statement started with.
        if (action == null) throw Error(t, "assert, retract, increment or forall");
        Next();
        return LogicStatement.NewFactStatement(new Fact(action, ReadAtom()));
      }

      // ---- expressions ----

      static Operator BinaryOperator(Token t, int level)
      {
        // Level 1 is ||, level 2 is &&, and level 3 is every comparison. Any non-matching token
        // ends that level's loop.
        if (t.kind != Kind.Symbol) return null;
        switch (level)
        {
          case 1: return t.text == "||" ? Operator.Or : null;
          case 2: return t.text == "&&" ? Operator.And : null;
          default:
            switch (t.text)
            {
              case "==": return Operator.Equal;
              case "!=": return Operator.NotEqual;
              case "<=": return Operator.LessOrEqual;
              case ">=": return Operator.GreaterOrEqual;
              case "<": return Operator.Less;
              case ">": return Operator.Greater;
              default: return null;
            }
        }
      }

      static Expression Call(Operator op, Meta opMeta, Meta meta, params Expression[] args)
      {
        // An operator application is stored as a call whose callee is an OperatorExp carrying the
        // operator token's own meta, while the call's meta spans both operands.
        return new Expression(ExpressionT.NewCallFunc(new Expression(ExpressionT.NewOperatorExp(op), opMeta), args), meta);
      }

      internal Expression ReadExpr() { return ReadBinary(1); }

      Expression ReadBinary(int level)
      {
        // Levels 1 to 3 climb from loosest to tightest, and below them come unary operators.
        if (level > 3) return ReadUnary();
        var left = ReadBinary(level + 1);
        Operator op;
        // The loop makes each level left-associative: "a < b < c" gives (a < b) < c, and "a || b
        // && c" gives a || (b && c).
        while ((op = BinaryOperator(Peek(), level)) != null)
        {
          var opToken = Next();
          var right = ReadBinary(level + 1);
          left = Call(op, From(opToken), Span(left.meta, right.meta), left, right);
        }
        return left;
      }

      Expression ReadUnary()
      {
        var first = Peek();
        if (Is("!") || Is("-"))
        {
          Next();
          var opMeta = From(first);
          // The operand is read by ReadUnary, so postfix binds tighter than prefix: "!f(x)" is
          // Not(f(x)) and "-a.b" is Neg(a.b).
          var operand = ReadUnary();
          return Call(first.text == "!" ? Operator.Not : Operator.Neg, opMeta, Span(opMeta, operand.meta), operand);
        }
        var e = ReadPrimary();
        while (true)
        {
          if (Is("."))
          {
            Next();
            var member = Name();
            // From(Prev) is the member name's token, so the reference spans from e's start to that
            // name.
            e = new Expression(ExpressionT.NewReference(e, member), Span(e.meta, From(Prev)));
          }
          else if (Is("("))
            e = new Expression(ExpressionT.NewCallFunc(e, ReadArguments()), Span(e.meta, From(Prev)));
          else return e;
        }
      }

      Expression[] ReadArguments()
      {
        var args = new List<Expression>();
        Expect("(");
        if (!Is(")"))
          do args.Add(ReadExpr()); while (Is(",") && Next() != null);
        Expect(")");
        return args.ToArray();
      }

      Expression ReadPrimary()
      {
        var t = Peek();
        ExpressionT e;
        // The literal holds the token's boxed int, float or string.
        if (t.kind == Kind.Int || t.kind == Kind.Float || t.kind == Kind.String) { Next(); e = ExpressionT.NewLiteral((IComparable) t.value); }
        else if (IsKeyword("true") || IsKeyword("false")) { Next(); e = ExpressionT.NewLiteral(t.text == "true"); }
        else if (IsKeyword("holds") || IsKeyword("previously"))
        {
          Next();
          // holds and previously take a single atom, not an expression, so a negation must be
          // written outside, as in "!holds p".
          e = ExpressionT.NewLogicExpression(t.text == "holds" ? LogicMode.State : LogicMode.Previously, ReadAtom());
        }
        else if (IsKeyword("cnf"))
        {
          Next();
          var clauses = new List<GroundLiteral[]>();
          Expect("[");
          // "cnf []" gives no clauses, while "cnf [[]]" gives one empty clause. Every literal must
          // be ground.
          if (!Is("]"))
            do
            {
              var lits = new List<GroundLiteral>();
              Expect("[");
              if (!Is("]"))
                do lits.Add(ReadGroundLiteral()); while (Is(",") && Next() != null);
              Expect("]");
              clauses.Add(lits.ToArray());
            } while (Is(",") && Next() != null);
          Expect("]");
          e = ExpressionT.NewLogicConjunction(new GroundCnf(clauses.ToArray()));
        }
        else if (Is("("))
        {
          Next();
          var inner = ReadExpr();
          Expect(")");
          // The inner expression is returned with its own meta, so the parentheses are not part of
          // its span.
          return inner;
        }
        else if (IsName(t)) { Next(); e = ExpressionT.NewIdent(t.text); }
        else throw Error(t, "an expression");
        return new Expression(e, From(t));
      }

      // ---- statements ----

      Statement[] ReadBody()
      {
        Expect("{");
        var stmts = new List<Statement>();
        while (!Is("}"))
        {
          // Checking here reports a missing '}' at the end of input, before ReadStatement would
          // complain about something else.
          if (AtEnd) throw Error(Peek(), "'}'");
          stmts.Add(ReadStatement());
        }
        Next();
        return stmts.ToArray();
      }

      Statement ReadStatement()
      {
        var first = Peek();
        StatementT s;
        // A nested block takes no ';' after its '}'.
        if (Is("{")) s = StatementT.NewBlock(ReadBody());
        else if (IsKeyword("if"))
        {
          Next();
          Expect("(");
          var cond = ReadExpr();
          Expect(")");
          var then = ReadStatement();
          FSharpOption<Statement> otherwise = null;
          // The inner ReadStatement takes any "else" first, so a dangling else belongs to the
          // nearest if.
          if (IsKeyword("else")) { Next(); otherwise = FSharpOption<Statement>.Some(ReadStatement()); }
          s = StatementT.NewIfStatement(cond, then, otherwise);
        }
        else if (IsKeyword("call")) { Next(); s = StatementT.NewSceneCall(Name()); Expect(";"); }
        else if (IsKeyword("section")) { Next(); var name = Name(); s = StatementT.NewSectionBlock(name, ReadBody()); }
        else if (IsKeyword("assert") || IsKeyword("retract") || IsKeyword("increment") || IsKeyword("forall"))
        {
          s = StatementT.NewLogicStatementStatement(ReadLogic());
          // A single ';' ends the whole logic statement, forall chain included.
          Expect(";");
        }
        else if (Is("#") || IsKeyword("after") || IsKeyword("stage") || IsKeyword("nop")
                 || IsName(first) && (Peek(1).text == ":" || Peek(1).text == "[" || Peek(1).text == "voice"))
          s = StatementT.NewAction(ReadAction());
        else
        {
          var lhs = ReadExpr();
          // The parser accepts any expression as the target of an assignment.
          if (Is("=")) { Next(); s = StatementT.NewAssignment(lhs, ReadExpr()); }
          else s = StatementT.NewExpressionStatement(lhs);
          Expect(";");
        }
        return new Statement(s, From(first));
      }

      Ast.Action ReadAction()
      {
        FSharpOption<string> label = null;
        // The parts come in a fixed order: label, then the after list, then the action itself.
        if (Is("#")) { Next(); label = FSharpOption<string>.Some(Name()); }
        var after = new List<string>();
        if (IsKeyword("after"))
        {
          Next();
          Expect("(");
          // The after list cannot be empty, since "after()" fails while expecting a name.
          do after.Add(Name()); while (Is(",") && Next() != null);
          Expect(")");
        }
        ActionStatement a;
        if (IsKeyword("stage"))
        {
          Next();
          var block = StageDirectionBlockType.Default;
          // Without nowait, the direction gets Default.
          if (IsKeyword("nowait")) { Next(); block = StageDirectionBlockType.No; }
          var name = Name();
          a = ActionStatement.NewStageDirection(block, name, ReadArguments());
        }
        else if (IsKeyword("nop")) { Next(); a = ActionStatement.NopAction; }
        else
        {
          var speaker = Name();
          FSharpOption<string> emotion = null, voice = null;
          // The emotion must come before the voice, so "hamlet voice "x" [sad]:" is rejected when
          // ':' is expected.
          if (Is("[")) { Next(); emotion = FSharpOption<string>.Some(Name()); Expect("]"); }
          if (IsKeyword("voice")) { Next(); voice = FSharpOption<string>.Some(StringLiteral()); }
          Expect(":");
          a = ActionStatement.NewDialogue(speaker, emotion, voice, StringLiteral());
        }
        Expect(";");
        return new Ast.Action(a, label, after.ToArray());
      }

      // ---- declarations and scenes ----

      string[] ReadTypeList()
      {
        var names = new List<string>();
        Expect("(");
        if (!Is(")"))
          do names.Add(Name()); while (Is(",") && Next() != null);
        Expect(")");
        return names.ToArray();
      }

      internal Ast.Type ReadDeclaration()
      {
        var first = Peek();
        // A token that is not an identifier becomes "", which leads to the default error.
        string kind = first.kind == Kind.Ident ? first.text : "";
        DeclarationT d;
        string name;
        switch (kind)
        {
          case "actor":
            Next(); name = Name(); d = DeclarationT.ActorType;
            break;
          case "type":
            Next(); name = Name(); Expect("=");
            var qualified = Name();
            // Each dotted part must be a non-keyword name, and the parts are joined with '.'.
            while (Is(".")) { Next(); qualified += "." + Name(); }
            d = DeclarationT.NewBasicType(qualified);
            break;
          case "predicate":
          case "counter":
            Next(); name = Name();
            // Predicates and counters may leave out the argument list, but a function needs
            // parentheses, even if empty, followed by ':' and a result type.
            var args = Is("(") ? ReadTypeList() : new string[0];
            d = kind == "predicate" ? DeclarationT.NewPredicateType(args) : DeclarationT.NewCounterType(args);
            break;
          case "function":
            Next(); name = Name();
            var argTypes = ReadTypeList();
            Expect(":");
            d = DeclarationT.NewFunctionType(argTypes, Name());
            break;
          default:
            throw Error(first, "a declaration or a scene");
        }
        Expect(";");
        return new Ast.Type(name, d, From(first));
      }

      internal Scene ReadScene()
      {
        var first = ExpectKeyword("scene");
        var name = Name();
        var attributes = new List<Atom>();
        if (Is("["))
        {
          Next();
          // "[]" is rejected because the loop reads an atom before it looks for a comma.
          do attributes.Add(ReadAtom()); while (Is(",") && Next() != null);
          Expect("]");
        }
        // The body is parsed before the attributes are grounded, so an error in the body is
        // reported before an attribute that is not ground.
        var body = ReadBody();
        var ground = new List<GroundAtom>();
        foreach (var a in attributes)
        {
          try { ground.Add(a.AsGround); }
          catch (ArgumentException e) { throw SyntaxError(a.Meta.location, e.Message); }
        }
        // The scene meta keeps both the raw and the ground attributes, and spans from "scene" to
        // the closing '}'. sectionsToScenes copies these attributes onto the section scenes.
        var meta = new Meta(new TextLocation(first.begin, Prev.end, file), ListModule.OfSeq(attributes), SetModule.Empty<int>(), SetModule.OfSeq(ground));
        return new Scene(name, body, meta);
      }
    }
  }
}
