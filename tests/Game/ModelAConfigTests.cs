/*
 * Checks the JSON readers and writers for player preferences, system config, debug config and game
 * config, plus the credits formatter. The round-trip tests compare the written text with the
 * input, so key order and number form must be kept exactly; malformed input must throw a
 * type-mismatch exception.
 */
using System;
using System.Text;
using Elsinore.Game;
using Elsinore.Game.Preference;
using Obbevo.IO;
using Xunit;
using static Obbevo.IO.Json;

namespace Tests.Game
{
  public class ModelAConfigTests
  {
    [Fact]
    public void PreferencesAndSystemConfigReadFromJsonAreWrittenBackEqual()
    {
      // The written JSON is compared as text, so the writer has to keep this key order and write
      // volumes as plain integers.
      var prefsText = "{\"game\":{\"textSpeed\":\"TextSpeed3\"},\"audio\":{\"master\":80,\"music\":55,\"effects\":100,\"voice\":0}}";
      var prefs = Preferences.FromJson(Obbevo.IO.Json.Parse(prefsText));
      Assert.Equal(55, AudioPreferencesVolume(prefs));
      Assert.Equal(prefsText, prefs.ToJson().ToString());

      var sysText = "{\"graphics\":{\"quality\":1,\"screenMode\":\"Borderless\"}}";
      Assert.Equal(sysText, Elsinore.Game.SystemConfig.SystemConfig.FromJson(Obbevo.IO.Json.Parse(sysText)).ToJson().ToString());
    }

    static int AudioPreferencesVolume(Preferences p) => p.Audio.MusicVolume;

    [Fact]
    public void CreditsListEverySectionWithItsNames()
    {
      // Testers and backers are given out of order; the expected sequence below has them sorted,
      // and "!anna" comes before "zoe" because '!' has a lower code than 'z'.
      var credits = Obbevo.IO.Json.Parse("{\"main\":[\"Ann Lead\"],\"team\":[\"Bo Coder\"],\"actors\":[\"Cy Solo\",{\"name\":\"Di Voice\",\"role\":\"Ophelia\"}]," +
                               "\"music\":[{\"title\":\"Song\",\"roles\":[\"Ed Band\"]}],\"testers\":[\"Zed Last\",\"Amy First\"]," +
                               "\"backers\":[\"zoe\",\"!anna\"],\"thanks\":[\"Fay\"],\"pets\":[\"Rex\"]}");
      var sb = new StringBuilder();
      Credits.formatCredits(sb, credits);
      var text = sb.ToString();

      string[] inOrder = { "Development Team", "Ann Lead\n", "Bo Coder\n", "Voice Actors", "Cy Solo", "Di Voice", "Ophelia", "Music", "\"Song\"", "Ed Band",
                           "Playtesters", "Amy First", "Zed Last", "Kickstarter Backers", "!anna", "zoe", "Special Thanks", "Fay\n", "Elsinore Pets", "Rex\n",
                           "Thanks for playing!" };
      // Each string is searched from just past the previous match, so they must all appear in this
      // order; a missing or misplaced one fails with its text in the message.
      int at = 0;
      foreach (var s in inOrder)
      {
        int i = text.IndexOf(s, at, StringComparison.Ordinal);
        Assert.True(i >= 0, "missing or out of order: " + s);
        at = i + s.Length;
      }
      // Section headings are written inside bold tags.
      Assert.Contains("<b>Development Team</b>", text);
    }

    [Theory]
    [InlineData("{\"doAutosave\":\"yes\"}")]
    [InlineData("{\"overrideStartingState\":\"NoSuchMode\"}")]
    [InlineData("[true]")]
    public void MalformedDebugConfigIsRejected(string text)
    {
      // A string where a boolean is due, an unknown mode name and a top-level array are each
      // refused.
      Assert.Throws<TypeMismatchException>(() => DebugConfig.Parse(Obbevo.IO.Json.Parse(text)));
    }

    [Fact]
    public void DebugConfigKeepsDefaultsForKeysLeftOut()
    {
      // The mode name is matched regardless of case, "tutorial" giving GameMode.Tutorial, and a
      // key left out keeps its default, as ControllersEnabled stays true.
      var cfg = DebugConfig.Parse(Obbevo.IO.Json.Parse("{\"overrideStartingState\":\"tutorial\",\"doAutosave\":false}"));
      Assert.Equal(GameMode.Tutorial, cfg.OverrideStartingState.Value);
      Assert.False(cfg.DoAutosave);
      Assert.True(cfg.ControllersEnabled);
    }

    [Theory]
    [InlineData("{\"game\":{\"textSpeed\":\"Fast\"}}")]
    [InlineData("{\"game\":{\"textSpeed\":\"Fast\"},\"audio\":{\"master\":\"100\",\"music\":1,\"effects\":1,\"voice\":1}}")]
    public void MalformedPreferencesAreRejected(string text)
    {
      // An unknown text speed name, and a volume written as a string, each throw.
      Assert.Throws<TypeMismatchException>(() => Preferences.FromJson(Obbevo.IO.Json.Parse(text)));
    }

    [Fact]
    public void GameConfigReadsBuildAndStartingMode()
    {
      var cfg = GameConfig.Parse(Obbevo.IO.Json.ParseWithMeta("{\"logging\":{\"baseuri\":\"http://x\",\"releaseid\":\"r\",\"releasekey\":\"k\"}," +
                                                    "\"build\":{\"id\":\"42\",\"date\":\"2019-05-01\"},\"startingState\":\"PerfectDay\"}", "config.json"));
      Assert.Equal(GameMode.PerfectDay, cfg.StartingState);
      var sb = new StringBuilder();
      // The build line is written as "Build", the id, then the date in parentheses.
      Model.formatBuildVersion(sb, cfg);
      Assert.Equal("Build 42 (2019-05-01)", sb.ToString());
    }
  }
}
