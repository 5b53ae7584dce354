/*
 * Runs the credits player the way the credits scene does, with the current directory set to the
 * shipped game folder, so any path it resolves relative to that directory is found there. Every
 * field is wired while the object is inactive, and then it is activated. After the first frame the
 * text is still empty and the ending picture is shown; after the second the credits text is there.
 * The old directory is put back at the end.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests.Game002
{
  [Collection("Engine")]
  public class UiCreditsTests
  {
    /// <summary>
    /// `CallerFilePath` fills in this source file's compile-time path; two folders up from its
    /// directory sits the shipped folder.
    /// </summary>
    static string Shipped([CallerFilePath] string here = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "..", "..", "002_Elsinore"));

    [Fact]
    public void TheCreditsSceneShowsTheShippedCreditsAFrameAfterItStarts()
    {
      var oldDir = Environment.CurrentDirectory;
      Environment.CurrentDirectory = Shipped();
      var go = new GameObject("Credits");
      go.SetActive(false);
      var credits = go.AddComponent<CreditsPlayer>();
      go.AddComponent<AkEvent>().data.Name = "Play_Credits";
      var state = go.AddComponent<AkState>();
      state.data.GroupName = "Music";
      state.data.Name = "Credits";
      var text = UiScene.Part<TextMeshProUGUI>(go.transform, "Text");
      UiScene.Wire(credits, "TextField", text);
      UiScene.Wire(credits, "StillFadeImage", UiScene.Part<Image>(go.transform, "Still"));
      // The ending's picture sits in a closed frame, two levels up.
      var frame = new GameObject("Frame");
      frame.transform.SetParent(go.transform);
      frame.SetActive(false);
      var panel = new GameObject("Panel");
      panel.transform.SetParent(frame.transform);
      var picture = UiScene.Part<Image>(panel.transform, "Ending");
      picture.gameObject.SetActive(false);
      UiScene.Wire(credits, "Endings", new[] { new CreditsPlayer.EndingData { Id = "drowned", Image = picture } });
      // `SelectedEnding` is static, so it stays set after this test ends.
      CreditsPlayer.SelectedEnding = new Elsinore.Game.EndingId("drowned");
      UiScene.Wire(credits, "PreScrollDurationSeconds", 60f);
      go.SetActive(true);

      Loop.Frame(0.02f);
      Assert.Equal("", text.text ?? "");
      Assert.True(picture.isActiveAndEnabled);
      Loop.Frame(0.02f);

      Assert.StartsWith("\n\n\n\n\nA Game by IxteTia Studios\n", text.text);
      Assert.Contains("<b>Development Team</b>", text.text);
      Assert.Contains("<b>\n\nThanks for playing!</b>", text.text);
      MainScene.Destroy(new GameObject[0], go);
      Environment.CurrentDirectory = oldDir;
    }
  }
}
