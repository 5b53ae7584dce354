public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {

  /// <summary>
  /// Optional string fields passed as the third DialogueAction argument. allocated_1260 goes with
  /// the first narration line of section 3. A null FSharpOption&lt;string&gt; is F#'s None.
  /// </summary>
  Microsoft.FSharp.Core.FSharpOption<string> allocated_1260;
  /// <summary>
  /// Third argument of Quince's opening greeting in section 2.
  /// </summary>
  Microsoft.FSharp.Core.FSharpOption<string> allocated_1455;
  /// <summary>
  /// Third argument of the single baptista line in section 3.
  /// </summary>
  Microsoft.FSharp.Core.FSharpOption<string> allocated_1507;
  /// <summary>
  /// Third argument of the title line that closes Quince's address in section 2.
  /// </summary>
  Microsoft.FSharp.Core.FSharpOption<string> allocated_1517;
  /// <summary>
  /// Third argument of the narration line that introduces the King's reflection in section 3.
  /// </summary>
  Microsoft.FSharp.Core.FSharpOption<string> allocated_1518;
  /// <summary>
  /// Third argument of the first gonzago line in section 3.
  /// </summary>
  Microsoft.FSharp.Core.FSharpOption<string> allocated_1519;

  /// <summary>
  /// Branches on whether the character id "gertrude" is observing. If she is, the method queues her
  /// running exit to the room "graveyard", queues Claudius calling after her, and retracts logic id
  /// 4052. If she is not, it queues only Claudius's dismissive line. Both paths end by asserting
  /// 2804, so that fact holds whichever branch ran.
  /// </summary>
  public void Invoke_GHUNT_ThePlay_Gertrude__SC_GHUNT_ThePlay_Gertrude__12() {
    if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
      // A RoomId is cast to MarkerId here, so ExitRun takes a room as its destination marker. The
      // trailing null FSharpOption<string> is F#'s None and the null string[] passes no array.
      // Every addStage and addDialogue call in this class ends with this same pair.
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.ExitRun(new Elsinore.Game.CharacterId("gertrude"), (Elsinore.Game.MarkerId)new Elsinore.Game.RoomId("graveyard")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
      // DialogueAction takes the speaker id, two optional strings and the line's text. Here both
      // optional slots carry fields, while the else branch passes None in the third slot.
      base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_48, allocated_1515, "Gertrude!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
      // Retracted only in the branch where Gertrude exits. In the other branch 4052 keeps whatever
      // state it had before this method ran.
      base.retractLogic(4052);
    }
    else {
      // Queued only when Gertrude is not observing, and no stage direction accompanies it.
      base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_2, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Good riddance to that scourge.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    // Asserted after the branch, so it runs on both paths.
    base.assertLogic(2804);
  }

  /// <summary>
  /// Queues the aftermath of Gertrude's exit, then fades out, moves hamlet to the room "limbo",
  /// fades back in and records logic ids. When Gertrude observes, the lines depend on who else is
  /// watching. Horatio's look and lines are queued only if he observes, and Bernardo takes the
  /// interrupted line when Horatio does not. When she does not observe, only Bernardo's closing
  /// line is possible. The fade, teleport and fact updates after the branch run in every case.
  /// </summary>
  public void Invoke_GHUNT_ThePlay_Gertrude__SC_GHUNT_ThePlay_Gertrude__13() {
    if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
      if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio"))) {
        // Each branch of this check adds exactly one entry: the LookAt when Horatio observes, an
        // addNop otherwise. The same pairing of an action with an addNop in the else branch recurs
        // below.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.CharacterId("gertrude")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
      }
      else {
        base.addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
      }
      // Claudius turns to Gertrude unconditionally within this branch; only Horatio's reactions
      // depend on his presence.
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.CharacterId("gertrude")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
      if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio"))) {
        // Horatio's first line passes allocated_0 and allocated_277. When he is absent, a no-op is
        // added in its place.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", allocated_0, allocated_277, "My lady...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
      }
      else {
        base.addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
      }
      base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_28, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Well? Isn't someone going to follow her?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
      // Chooses who delivers the interrupted line: Horatio when he observes, otherwise Bernardo if
      // he observes, otherwise a no-op. For example, with Horatio absent and Bernardo present,
      // Bernardo's copy of the line is queued.
      if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio"))) {
        if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio"))) {
          base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "The death falls hard upon her, my lord. Perhaps—")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        else {
          base.addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
      }
      else {
        if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo"))) {
          base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "The death falls hard upon her, my lord.  Perhaps—")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        else {
          base.addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
      }
      // Claudius's animation is queued with block type No, unlike the MoveRun queued after his
      // line, which uses Default.
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_enough")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
      base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_28, allocated_1516, "Stop! The rest of you handle his body. <i>I'll</i> follow her.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
      // Claudius runs to the room "courtyard_south". As with the ExitRun above, a RoomId is cast
      // to MarkerId to serve as the destination.
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveRun(new Elsinore.Game.CharacterId("claudius"), (Elsinore.Game.MarkerId)new Elsinore.Game.RoomId("courtyard_south")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    else {
      // Without Gertrude present, only Bernardo can speak in this method, and only if he observes;
      // otherwise the branch adds a no-op.
      if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo"))) {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I never thought this night could end like this.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
      }
      else {
        base.addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
      }
    }
    // Every path runs the steps from here on. The teleport is queued between FadeTo and FadeFrom,
    // each given FadeColor value 0 and 0.5f. In the queued order, hamlet therefore moves to
    // "limbo" between the fade out and the fade back in.
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo((Elsinore.Game.FadeColor)0, 0.5f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("hamlet"), (Elsinore.Game.MarkerId)new Elsinore.Game.RoomId("limbo")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeFrom((Elsinore.Game.FadeColor)0, 0.5f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    // 2799 and 2805 are asserted on every path, regardless of who was observing.
    base.assertLogic(2799);
    base.assertLogic(2805);
    // When the player is attending, incrementLogic is applied to 545 and 3724 is asserted. The
    // Default sections below pair 544 with 3723 in the same way.
    if (_scriptApi.IsPlayerAttending) {
      base.incrementLogic(545);
      base.assertLogic(3724);
    }
    // A second check of the same property. For an attending player, 1007, 1009 and 1013 are always
    // asserted, plus one further id for each of bernardo, brit, horatio, laertes and polonius that
    // is observing. For example, with only horatio and polonius observing, the ids asserted are
    // 1007, 1009, 1013, 1014 and 1019.
    if (_scriptApi.IsPlayerAttending) {
      base.assertLogic(1007);
      base.assertLogic(1009);
      base.assertLogic(1013);
      if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo"))) {
        base.assertLogic(1005);
      }
      if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit"))) {
        base.assertLogic(1006);
      }
      if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio"))) {
        base.assertLogic(1014);
      }
      if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes"))) {
        base.assertLogic(1016);
      }
      if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius"))) {
        base.assertLogic(1019);
      }
    }
  }

  /// <summary>
  /// Opening section of the Default play sequence. Behind a fade out, it enables the
  /// "great_hall_stage" environment and places quince and ophelia on stage markers, then fades back
  /// in over 1f instead of the 0.5f used to fade out. It then resets the five section events,
  /// retracts the facts those sections assert, and asserts 2793.
  /// </summary>
  public void Invoke_Spine_ThePlay_Default__SC_GHUNT_ThePlay_Default__0() {
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo((Elsinore.Game.FadeColor)0, 0.5f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new Elsinore.Game.EnvironmentId("great_hall_stage")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    // quince starts on "gh_onstage" and ophelia on "gh_irmatable". Both are StageMarkerIds cast to
    // MarkerId, unlike the RoomId casts in the Gertrude methods.
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("quince"), (Elsinore.Game.MarkerId)new Elsinore.Game.StageMarkerId("gh_onstage")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("ophelia"), (Elsinore.Game.MarkerId)new Elsinore.Game.StageMarkerId("gh_irmatable")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeFrom((Elsinore.Game.FadeColor)0, 1f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    // Each sectionN event reset is paired with retracting the id that the section N method
    // asserts: section1 with 2794, section2 with 2795, section3 with 2796, section4 with 2797 and
    // section5 with 2798. Running this method therefore clears what those five methods assert, and
    // each pair's event and id must stay matched.
    _scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_GHUNT_ThePlay_Default$section1"));
    base.retractLogic(2794);
    _scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_GHUNT_ThePlay_Default$section2"));
    base.retractLogic(2795);
    _scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_GHUNT_ThePlay_Default$section3"));
    base.retractLogic(2796);
    _scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_GHUNT_ThePlay_Default$section4"));
    base.retractLogic(2797);
    _scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_GHUNT_ThePlay_Default$section5"));
    base.retractLogic(2798);
    // 2793 is asserted after the retractions, so they do not clear it. This is the only place in
    // the class that asserts it.
    base.assertLogic(2793);
    // The attending update uses 544 and 3723, the pair shared with sections 2, 3 and 4. Sections 1
    // and 5 make no attending update.
    if (_scriptApi.IsPlayerAttending) {
      base.incrementLogic(544);
      base.assertLogic(3723);
    }
  }

  /// <summary>
  /// Section 1 enables "great_hall_stage" and teleports quince to "gh_onstage" again, the same two
  /// steps as section 0 but without any fade. It then asserts 2794, the id section 0 retracts
  /// alongside resetting section1.
  /// </summary>
  public void Invoke_Spine_ThePlay_Default__SC_GHUNT_ThePlay_Default__1() {
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new Elsinore.Game.EnvironmentId("great_hall_stage")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("quince"), (Elsinore.Game.MarkerId)new Elsinore.Game.StageMarkerId("gh_onstage")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.assertLogic(2794);
  }

  /// <summary>
  /// Section 2 queues Quince's opening address and the play's title, followed by three lines from
  /// Ophelia. Each animation change for quince is queued before the dialogue it goes with. The
  /// section ends by asserting 2795 and, if the player is attending, making the 544/3723 update.
  /// </summary>
  public void Invoke_Spine_ThePlay_Default__SC_GHUNT_ThePlay_Default__2() {
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_theatrical2")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    // The first greeting carries allocated_1455 in the third slot and None in the second. The
    // following narration lines pass None in both slots.
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_1455, "Thank you for coming, Lords and Ladies.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I, your humble Playmaster, have arranged a most magnificent show for you tonight!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_theatrical1")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "And with my many-changing faces, I aim to please all who look upon me.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "So, without further ado, a surreal tale, of destiny and circumstance!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    // am_stand is queued with Default, and am_theatrical_bow follows it with No, before the title
    // line.
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_theatrical_bow")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_1517, "The Goat's Song!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    // Ophelia's two parenthesised lines pass None in both optional slots; her third line passes
    // allocated_0 in the second slot.
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "(Maybe this is the play he was 'meant' to perform before Hamlet got to him.)")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "(Or—perhaps it's something else entirely.)")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "But... where is everyone?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.assertLogic(2795);
    if (_scriptApi.IsPlayerAttending) {
      base.incrementLogic(544);
      base.assertLogic(3723);
    }
  }

  /// <summary>
  /// Section 3, the longest, has Quince narrate and perform the roles whose speaker ids are
  /// "gonzago" and "baptista", after which Ophelia confronts him directly. Every stage direction in
  /// the method targets quince, including those around the gonzago and baptista lines. The section
  /// ends by asserting 2796 and, when attending, making the 544/3723 update.
  /// </summary>
  public void Invoke_Spine_ThePlay_Default__SC_GHUNT_ThePlay_Default__3() {
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_theatrical1")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    // In this section, quince's narration passes None in the second slot. Gonzago's lines pass
    // allocated_0 there, and quince's replies to ophelia pass allocated_1 or allocated_13.
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_1260, "In the kingdom of a certain Lord Gonzago, there rests a terrible predicament.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Every morning he wakes up, and like a good ruler, attends to his duties.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Yet every night, when he goes to sleep, he wakes up on the very same day once more.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_1518, "The poor King reflects upon his situation...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    // Before each speaker change, quince turns with its body toward a stage marker:
    // "gh_rugdownright1" before every gonzago line, "gh_rugupright3" before baptista's line, and
    // "gh_rugupright1" before the later narration.
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new Elsinore.Game.CharacterId("quince"), (Elsinore.Game.MarkerId)new Elsinore.Game.StageMarkerId("gh_rugdownright1")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_rub_brow")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gonzago", allocated_0, allocated_1519, "I am trapped here, it seems, for worse or for ill.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gonzago", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Doomed to see the same dawn a thousand times or more!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new Elsinore.Game.CharacterId("quince"), (Elsinore.Game.MarkerId)new Elsinore.Game.StageMarkerId("gh_rugupright3")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    // am_neutral is queued with Default, then am_shrug with No, directly before Baptista's line.
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("baptista", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_1507, "What ails you, my lord, my love?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new Elsinore.Game.CharacterId("quince"), (Elsinore.Game.MarkerId)new Elsinore.Game.StageMarkerId("gh_rugdownright1")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    // am_shake_head uses No and am_hang_head uses Default, and both come before Gonzago's reply.
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_shake_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_hang_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gonzago", allocated_0, allocated_22, "Fret not, my dear Baptista. I could not make you understand.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new Elsinore.Game.CharacterId("quince"), (Elsinore.Game.MarkerId)new Elsinore.Game.StageMarkerId("gh_rugupright1")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "As the years pass—and yet pass not at all—madness overtakes him.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new Elsinore.Game.CharacterId("quince"), (Elsinore.Game.MarkerId)new Elsinore.Game.StageMarkerId("gh_rugdownright1")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_fall_to_knees")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gonzago", allocated_0, allocated_477, "No matter what I try, when I open my eyes again, there my wife lies beside me, as peaceful as a lamb!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_denial")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gonzago", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Unaware of the pain I've suffered, the madness I've endured, caught between life and death—")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    // 3548 is asserted only when the player is attending, after Gonzago's last line is added and
    // before Ophelia's interruption. It is the only logic call in this class placed between two
    // dialogue additions.
    if (_scriptApi.IsPlayerAttending) {
      base.assertLogic(3548);
    }
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I know what you're doing.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Well, I should <i>hope</i> so. Couldn't be more blatant if I tried!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "And what are you trying to achieve with this?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "My dear girl, everything I do in this world is but a pathetic move to entertain myself a little before death eventually gets me.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_13, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Isn't that true of all human beings?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    // quince moves to a talking position with ophelia, and the camera then focuses on quince with
    // arguments 1f and 1f. Both are queued before the line addressed to her.
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new Elsinore.Game.CharacterId("quince"), 1f, 1f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_13, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Isn't that true of <i>you</i> as well?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_2, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Entertainment? You call <i>this</i> entertainment?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Oh, maybe not for you. Certainly for me!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "But I think the show's rather over, isn't it?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "What a disappointing performance. I didn't even reach the beautiful conclusion!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    // 2796 is the id section 0 retracts when it resets section3.
    base.assertLogic(2796);
    if (_scriptApi.IsPlayerAttending) {
      base.incrementLogic(544);
      base.assertLogic(3723);
    }
  }

  /// <summary>
  /// Section 4 switches the hall from the stage environment to "great_hall_default" behind a 0.5f
  /// fade out and a 1f fade in. It then asserts 2797 and makes the attending update.
  /// </summary>
  public void Invoke_Spine_ThePlay_Default__SC_GHUNT_ThePlay_Default__4() {
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo((Elsinore.Game.FadeColor)0, 0.5f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new Elsinore.Game.EnvironmentId("great_hall_default")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeFrom((Elsinore.Game.FadeColor)0, 1f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.assertLogic(2797);
    if (_scriptApi.IsPlayerAttending) {
      base.incrementLogic(544);
      base.assertLogic(3723);
    }
  }

  /// <summary>
  /// Section 5 enables "great_hall_default" without any fade and asserts both 2792 and 2798. 2798
  /// is the id section 0 retracts for section5. 2792 is asserted nowhere else in this class, and
  /// section 0 does not retract it. No attending update is made.
  /// </summary>
  public void Invoke_Spine_ThePlay_Default__SC_GHUNT_ThePlay_Default__5() {
    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new Elsinore.Game.EnvironmentId("great_hall_default")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    base.assertLogic(2792);
    base.assertLogic(2798);
  }

}
