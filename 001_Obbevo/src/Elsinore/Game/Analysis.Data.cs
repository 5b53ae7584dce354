using System;
using System.IO;
using Microsoft.FSharp.Core;

namespace Elsinore.Game
{
  public static partial class Analysis
  {
    /// <summary>The states a debug query reads: the current one and, where recorded, a history.</summary>
    public sealed class Data
    {
      public readonly GameState state;
      public readonly History history;
      public Data(GameState state, History history) { this.state = state; this.history = history; }

      /// <summary>The recorded state at the index, or the current state for None (or when nothing is recorded).</summary>
      public GameState State(FSharpOption<int> index)
      {
        return index == null || history == null ? state : history.states[index.Value];
      }
    }

    /// <summary>Game states recorded tick by tick, oldest first.</summary>
    public sealed class History
    {
      public readonly GameState[] states;
      public History(GameState[] states) { this.states = states; }
      public T[] ForEachState<T>(FSharpFunc<GameState, T> f) { return Microsoft.FSharp.Collections.ArrayModule.Map(f, states); }
    }

    internal static void WriteTitle(TextWriter w, string title)
    {
      w.WriteLine("<b>" + title + "</b>");
    }

    internal static void WriteLabelYesNo(TextWriter w, string label, bool value)
    {
      WriteLabelValue(w, label, value ? "yes" : "no");
    }

    public static string response2text(IResponse response)
    {
      var w = new StringWriter();
      response.ToText(w);
      return w.ToString();
    }
  }
}
