/*
 * Positions and spans within source files, used to say where text was written. TextPosition is a
 * line and column pair with value equality and line-first ordering. TextLocation joins a begin and
 * an end position with a file name, compares them field by field, and prints as the start of an
 * error message.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;

namespace Obbevo.IO
{
  /// <summary>A place in a text: line and column, both counted from 1 (Empty is (0,0), "no offset").</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class TextPosition : IEquatable<TextPosition>, IComparable<TextPosition>, IComparable
  {
    internal readonly int line;
    internal readonly int column;

    public TextPosition(int line, int column)
    {
      this.line = line;
      this.column = column;
    }

    public int Line => line;
    public int Column => column;

    public static TextPosition Empty { get; } = new TextPosition(0, 0);

    public bool Equals(TextPosition other) => other != null && line == other.line && column == other.column;
    public override bool Equals(object obj) => Equals(obj as TextPosition);
    /// <summary>
    /// Multiplication binds tighter than XOR, so (2,5) gives 794 ^ 5 = 799; equal positions always
    /// hash alike, as Equals needs.
    /// </summary>
    public override int GetHashCode() => line * 397 ^ column;
    /// <summary>
    /// Line decides first and column breaks ties: (3,9) sorts before (4,1), and (4,1) before (4,2).
    /// A null other throws here, while Equals answers false for null.
    /// </summary>
    public int CompareTo(TextPosition other) => line != other.line ? line.CompareTo(other.line) : column.CompareTo(other.column);
    public int CompareTo(object obj) => CompareTo((TextPosition)obj);
    /// <summary>
    /// Prints as "3,7", which TextLocation.ToString wraps into "file(3,7)".
    /// </summary>
    public override string ToString() => $"{line},{column}";
  }

  /// <summary>A span of a file, from the first character (beginPos) to the last (endPos), both included.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class TextLocation : IEquatable<TextLocation>, IStructuralEquatable, IComparable, IStructuralComparable
  {
    internal readonly TextPosition beginPos;
    internal readonly TextPosition endPos;
    internal readonly string file;

    public TextLocation(TextPosition begin, TextPosition end, string file)
    {
      beginPos = begin;
      endPos = end;
      this.file = file;
    }

    public string Filename => file;

    /// <summary>
    /// The file takes part in equality through ordinal string ==, so the same span in two files is
    /// unequal.
    /// </summary>
    public bool Equals(TextLocation other) =>
      other != null && beginPos.Equals(other.beginPos) && endPos.Equals(other.endPos) && file == other.file;
    public override bool Equals(object obj) => Equals(obj as TextLocation);
    /// <summary>
    /// The file is left out of the hash, so spans differing only by file share a hash but still
    /// compare unequal through Equals.
    /// </summary>
    public override int GetHashCode() => beginPos.GetHashCode() * 31 + endPos.GetHashCode();
    /// <summary>
    /// The comparer is ignored; these structural overloads answer exactly as the plain Equals and
    /// GetHashCode do.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp) => Equals(obj);
    public int GetHashCode(IEqualityComparer comp) => GetHashCode();

    /// <summary>Orders by file, then begin, then end.</summary>
    public int CompareTo(object obj)
    {
      var o = (TextLocation)obj;
      // Ordinal comparison, so case counts and "B.txt" sorts before "a.txt".
      int c = string.CompareOrdinal(file, o.file);
      if (c == 0) c = beginPos.CompareTo(o.beginPos);
      return c != 0 ? c : endPos.CompareTo(o.endPos);
    }
    public int CompareTo(object obj, IComparer comp) => CompareTo(obj);

    /// <summary>"file(line,column)" of the first character, the form error messages start with.</summary>
    public override string ToString() => $"{file}({beginPos})";
  }
}
