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

    // The start, in its own process (the engine stand-in is one per process), in a copy of the
    // shipped folder whose debug.json points the saves at a scratch folder: the loading screen
    // compiles the content, the game plays a few minutes and saves as it quits.
    [Fact]
    public void TheStartCompilesTheContentPlaysAndSavesOnQuitting()
    {
      var work = Directory.CreateTempSubdirectory("host").FullName;
      var saves = Path.Combine(work, "saves");
      File.Copy(Path.Combine(Shipped(), "config.json"), Path.Combine(work, "config.json"));
      Copy(Path.Combine(Shipped(), "Content"), Path.Combine(work, "Content"));
      File.WriteAllText(Path.Combine(work, "debug.json"), "{\"overrideSaveFolder\": \"" + saves + "\"}");

      var run = new ProcessStartInfo("dotnet") { WorkingDirectory = work, RedirectStandardOutput = true, RedirectStandardError = true };
      foreach (var a in new[] { typeof(global::Host.Program).Assembly.Location, "--minutes", "3" }) run.ArgumentList.Add(a);
      using var host = Process.Start(run);
      host.BeginErrorReadLine();
      var output = host.StandardOutput.ReadToEnd();
      host.WaitForExit();

      Assert.True(host.ExitCode == 0, output);
      Assert.Contains("precompiling data for mode MainGame", output);
      Assert.Contains("loop started", output);
      Assert.Contains("\"mode\":\"MainGame\"", File.ReadAllText(Path.Combine(saves, "progress.json")));
      Directory.Delete(work, true);
    }
  }
}
