/*
 * Pins down value rules of the model types: id equality and ordering, how the game clock splits
 * minutes into day, hour and minute, loop time, hour:minute parsing, the text of model atoms, enum
 * parsing, and which logic facts are shown to the player.
 */
using System;
using System.Collections.Generic;
using Elsinore.Game;
using Microsoft.FSharp.Collections;
using Obbevo;
using Obbevo.IO;
using Xunit;
using static Obbevo.IO.Json;

namespace Tests.Game
{
  public class ModelARulesTests
  {
    [Fact]
    public void IdsAreEqualExactlyWhenTheirNamesAre()
    {
      // Ids compare by their string, case-sensitively, and work as dictionary keys even when the
      // equal string is built separately.
      Assert.Equal(new CharacterId("ophelia"), CharacterId.NewCharacterId("ophelia"));
      Assert.True(new RoomId("hall") == new RoomId("hall"));
      Assert.True(new RoomId("hall") != new RoomId("Hall"));
      // A null-named id equals the default value, but an empty name does not.
      Assert.Equal(default(SceneId), new SceneId(null));
      Assert.NotEqual(default(SceneId), new SceneId(""));
      // Ids of different kinds with the same name are unequal; the conversions give the other kind
      // with the name kept.
      Assert.False(new HEventId("x").Equals(new PEventId("x")));
      Assert.Equal(new PEventId("x"), new HEventId("x").AsPrimitive);
      Assert.Equal(new UnknownMarkerId("m"), ((MarkerId)new StageMarkerId("m")).AsUnknown);
      var dict = new Dictionary<CharacterId, int> { { new CharacterId("hamlet"), 1 } };
      Assert.Equal(1, dict[new CharacterId(string.Concat("ham", "let"))]);
      // Ordering is ordinal, so "B" sorts before "a": upper-case letters have lower codes.
      Assert.True(new EndingId("B").CompareTo(new EndingId("a")) < 0);
    }

    /// <summary>
    /// 754.25 minutes is 12 hours and 34.25 minutes into the first day, Monday 12:34 PM; 1530.5 is
    /// 1440 plus 90.5, Tuesday 1:30 AM; -0.5 rounds down to -1, the last minute of the day before,
    /// Sunday 11:59 PM.
    /// </summary>
    [Theory]
    [InlineData(0f, 0, 0, 0, 0f, "Monday, 12:00 AM")]
    [InlineData(754.25f, 754, 12, 34, 34.25f, "Monday, 12:34 PM")]
    [InlineData(1530.5f, 1530, 1, 30, 30.5f, "Tuesday, 1:30 AM")]
    [InlineData(-0.5f, -1, 23, 59, 59.5f, "Sunday, 11:59 PM")]
    public void GameClockSplitsMinutesIntoDayHourAndMinute(float minutes, int whole, int hour, int minute, float minuteF, string text)
    {
      var clock = new GameClock(minutes);
      Assert.Equal(whole, clock.MinutesFromEpoch);
      Assert.Equal(hour, clock.Hour);
      Assert.Equal(minute, clock.Minute);
      // Compared to three decimal places, as the fraction comes from float arithmetic.
      Assert.Equal(minuteF, clock.MinuteFloat, 3);
      Assert.Equal(text, clock.AsStringWithDayOfWeek);
    }

    [Fact]
    public void GameTimeKeepsLoopAndRoundsTicksDown()
    {
      // Whole minutes are truncated, 600.9 giving 600, while the float value is kept as given.
      var t = new GameTime(3, 600.9f);
      Assert.Equal(600, t.TotalMinutesI);
      Assert.Equal(600.9f, t.TotalMinutesF);
      Assert.Equal(3, GameTime.FromLoopMinute(3, 601).Loop);
      Assert.Equal(601, GameTime.FromLoopMinute(3, 601).TotalMinutesI);
      var w = new System.IO.StringWriter();
      new GameTime(2, 90.5f).ToJsonString(w);
      // Written as loop then minutes, with the fraction of the minutes kept.
      Assert.Equal("{\"loop\":2,\"minutes\":90.5}", w.ToString());
    }

    /// <summary>
    /// "10:30" is 10 × 60 + 30 = 630, and a bare number is read as minutes.
    /// </summary>
    [Theory]
    [InlineData("\"10:30\"", 630)]
    [InlineData("\"0:05\"", 5)]
    [InlineData("630", 630)]
    public void GTimeReadsHoursAndMinutes(string json, int minutes)
    {
      Assert.Equal(minutes, GTime.fromJson(Obbevo.IO.Json.Parse(json)));
      // Written back with no leading zero on the hour and two digits of minutes, so 5 becomes
      // "0:05".
      Assert.Equal(json.StartsWith("\"0") ? "0:05" : "10:30", GTime.toHourMinuteString(minutes));
    }

    [Theory]
    [InlineData("\"10:75\"")]
    [InlineData("\"10.30\"")]
    [InlineData("\"1:3\"")]
    [InlineData("true")]
    public void GTimeRejectsMalformedTimes(string json)
    {
      // Refused: minutes above 59, a dot separator, a one-digit minute, and a value that is
      // neither string nor number.
      Assert.Throws<TypeMismatchException>(() => GTime.fromJson(Obbevo.IO.Json.Parse(json)));
    }

    [Fact]
    public void ModelAtomsUseTheDeclaredPredicates()
    {
      // Atoms print as predicate(arguments), the UI control written as loopReset.
      Assert.Equal("uiEnabled(loopReset)", Model.Atom.UiEnabled(Model.UiControl.LoopReset).ToString());
      Assert.Equal(Model.Atom.LoopResetUiEnabled, Model.Atom.UiEnabled(Model.UiControl.LoopReset));
      Assert.Equal("busy(ophelia)", Model.Atom.PlayerBusy.ToString());
      Assert.Equal("leadActive(bio, l1, x)", Model.Atom.LeadActive(LeadType.Bio, "l1", "x").ToString());
      // Building the DEAD predicate from an empty argument list throws.
      Assert.Throws<ArgumentException>(() => Model.makeBasicAtom(Model.DEAD, ListModule.Empty<string>()));
    }

    [Fact]
    public void EnumsParseByNameAndRunFromZero()
    {
      // Modes parse by name regardless of case, and a numeric string is refused.
      Assert.Equal(GameMode.DemoCd, MyEnum.parse<GameMode>("democd"));
      Assert.Throws<ArgumentException>(() => MyEnum.parse<GameMode>("3"));
      var modes = MyEnum.values<GameMode>();
      // values lists the modes so that each one's integer equals its index, running from zero with
      // no gap.
      for (int i = 0; i < modes.Length; i++) Assert.Equal(i, (int)modes[i]);
    }

    [Fact]
    public void OnlyAssertionsWithATextAreShownToThePlayer()
    {
      GroundTerm poison = GroundTerm.NewFunction("poison", new GroundTerm[0]), secret = GroundTerm.NewFunction("secret", new GroundTerm[0]);
      var hidden = Model.Atom.OwnedInfo(new InformationId("x"));
      // The mapping gives the hidden atom no text, poison a text, secret none, and a text for the
      // ownedInformation predicate.
      var tm = new TextMappingData(
        new Dictionary<GroundAtom, Microsoft.FSharp.Core.FSharpOption<string>> { { hidden, null } },
        new Dictionary<GroundTerm, Microsoft.FSharp.Core.FSharpOption<string>> { { poison, "the poison" }, { secret, null } },
        new Dictionary<string, Microsoft.FSharp.Core.FSharpOption<string>> { { "ownedInformation", "Learned of {0}." } });
      // The cases show a fact reaching the player only when the literal is positive, its atom is
      // not mapped to no text, its argument has a text, and its predicate has one; dead has no
      // predicate text here.
      Assert.True(Model.shouldShowLiteralToPlayer(tm, new GroundLiteral(Model.Atom.OwnedInfo(new InformationId("poison")), true)));
      Assert.False(Model.shouldShowLiteralToPlayer(tm, new GroundLiteral(Model.Atom.OwnedInfo(new InformationId("poison")), false)));
      Assert.False(Model.shouldShowLiteralToPlayer(tm, new GroundLiteral(hidden, true)));
      Assert.False(Model.shouldShowLiteralToPlayer(tm, new GroundLiteral(Model.Atom.OwnedInfo(new InformationId("secret")), true)));
      Assert.False(Model.shouldShowLiteralToPlayer(tm, new GroundLiteral(Model.Atom.Dead(new CharacterId("hamlet")), true)));
    }
  }
}
