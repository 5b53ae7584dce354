using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

namespace Tests.Host
{
  public class HostTests
  {
    static string Shipped([CallerFilePath] string here = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "..", "..", "002_Elsinore"));

    static void Copy(string from, string to)
    {
      Directory.CreateDirectory(to);
      foreach (var f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
      foreach (var d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
    }

    /// <summary>
    /// The start, in its own process (the engine stand-in is one per process), for three game
    /// minutes in a copy of the shipped folder whose debug.json (with the given settings) points
    /// the saves at a scratch folder, with its content spoilt as given; the lines given are its
    /// standard input.
    /// </summary>
    static (int code, string output, string work) Start(string debug = "", string input = "", Action<string> spoil = null)
    {
      var work = Directory.CreateTempSubdirectory("host").FullName;
      File.Copy(Path.Combine(Shipped(), "config.json"), Path.Combine(work, "config.json"));
      Copy(Path.Combine(Shipped(), "Content"), Path.Combine(work, "Content"));
      File.WriteAllText(Path.Combine(work, "debug.json"), "{\"overrideSaveFolder\": \"" + Path.Combine(work, "saves") + "\"" + debug + "}");
      spoil?.Invoke(Path.Combine(work, "Content", "MainGame"));

      var run = new ProcessStartInfo("dotnet") { WorkingDirectory = work, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
      foreach (var a in new[] { typeof(global::Host.Program).Assembly.Location, "--minutes", "3" }) run.ArgumentList.Add(a);
      using var host = Process.Start(run);
      host.StandardInput.Write(input);
      host.StandardInput.Close();
      var errors = host.StandardError.ReadToEndAsync();
      var output = host.StandardOutput.ReadToEnd() + errors.Result;
      host.WaitForExit();
      return (host.ExitCode, output, work);
    }

    // The loading screen compiles the content, the game plays a few minutes and saves as it quits.
    [Fact]
    public void TheStartCompilesTheContentPlaysAndSavesOnQuitting()
    {
      var (code, output, work) = Start();

      Assert.True(code == 0, output);
      Assert.Contains("precompiling data for mode MainGame", output);
      Assert.Contains("loop started", output);
      Assert.Contains("\"mode\":\"MainGame\"", File.ReadAllText(Path.Combine(work, "saves", "progress.json")));
      Directory.Delete(work, true);
    }

    // The actions named on the standard input are pressed in turn: the journal opens and closes.
    [Fact]
    public void TheActionsNamedOnTheStandardInputArePressed()
    {
      var (code, output, work) = Start(input: "journal\nCancel\n");

      Assert.True(code == 0, output);
      Assert.Contains("JournalOpened", output);
      Directory.Delete(work, true);
    }

    // A clicked character talks (confirms play its smalltalk into the history); a line typed into the open console is answered,
    // after a mistaken one that is logged.
    [Fact]
    public void AClickedCharacterTalksAndTheOpenConsoleAnswersATypedLine()
    {
      var (code, output, work) = Start(input: "click horatio\nconfirm\nconfirm\nconfirm\nconsole\nholds?\nholds? ownedInformation(ghost)\n");

      Assert.True(code == 0, output);
      Assert.Contains("<b>Horatio:</b> <indent=16%>They say a ghost walks the battlements.", output);
      Assert.Contains("<b>Ophelia:</b> <indent=16%>A ghost?", output);
      Assert.Contains("IndexOutOfRangeException", output);
      Assert.Contains("host: console\n> holds? ownedInformation(ghost)\nTrue", output);
      Directory.Delete(work, true);
    }

    // A mode with no content: the loading screen stops on the missing files, and so does the start.
    [Fact]
    public void AModeWithoutContentStopsTheStartNamingTheMissingContent()
    {
      var (code, output, work) = Start(debug: ", \"overrideStartingState\": \"Tutorial\"");

      Assert.Equal(1, code);
      Assert.Contains("host: the loading screen did not load the main scene: it stopped: DirectoryNotFoundException", output);
      Assert.Contains("Content/Tutorial/", output);
      Directory.Delete(work, true);
    }

    // Content that does not compile: the game shows the error with its place, and the start stops.
    [Fact]
    public void ContentThatDoesNotCompileIsShownAndStopsTheStart()
    {
      var (code, output, work) = Start(spoil: c => File.AppendAllText(Path.Combine(c, "scenes.elsinore"), "\nscene Broken {\n  nobody: \"hi\";\n}\n"));

      Assert.Equal(1, code);
      Assert.Contains("MainGame scenes.elsinore(", output);
      Assert.Contains("Typecheck Error 3009", output);
      Assert.Contains("host: the loading screen did not load the main scene: it stopped: the content did not compile", output);
      Directory.Delete(work, true);
    }
  }
}
