using System;
using System.Text;
using Microsoft.FSharp.Core;

namespace Obbevo.Scripting
{
  /// <summary>Compiler errors shown with the source line they point at.</summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class Error
  {
    public enum FormatType { PlainText, RichText }

    /// <summary>
    /// The error's message, then its line of the file with the erroneous part in bold red (rich
    /// text) or underlined by carets (plain text). lines are the file's lines; a location outside
    /// them gives the message alone.
    /// </summary>
    public static string formatCompilerError(FormatType format, string[] lines, ScriptingError err)
    {
      var sb = new StringBuilder(err.FullMessage);
      var loc = err.location;
      int row = loc == null ? 0 : loc.beginPos.Line;
      if (lines == null || row < 1 || row > lines.Length) return sb.ToString();
      string line = lines[row - 1].TrimEnd('\r');
      int begin = Math.Min(Math.Max(loc.beginPos.Column - 1, 0), line.Length);
      int end = loc.endPos.Line == row ? Math.Min(Math.Max(loc.endPos.Column - 1, begin + 1), line.Length) : line.Length;
      sb.Append('\n');
      if (format == FormatType.RichText)
        sb.Append(line, 0, begin).Append("<b><color=red>").Append(line, begin, end - begin).Append("</color></b>").Append(line, end, line.Length - end);
      else
        sb.Append(line).Append('\n').Append(' ', begin).Append('^', Math.Max(end - begin, 1));
      return sb.ToString();
    }
  }

  /// <summary>Results the game builds itself, beside those of compiled scenes.</summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  public static partial class CompilerPasses
  {
    /// <summary>A stage direction that starts once the results at the given indices are done.</summary>
    public static InterpreterResult makeStageDirection(StageAction action, int[] blocks)
    {
      return new InterpreterResult(RuntimeAction.NewStage(action), blocks, new GroundLiteral[0]);
    }
  }
}
