public partial class PerfectDayDataGenerated
    : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
    /// <summary>
    /// Builds the whole VictoryDinner scene in one pass. Every stage direction and dialogue line
    /// goes, in source order, to the base class's addStage or addDialogue. Game logic is touched
    /// only at the end, through assertLogic and incrementLogic. Nothing branches before that tail,
    /// so every presentation call runs on each invocation whatever the game state. Each addStage
    /// call passes a block type, the object returned by a _stageApi method, and two nulls. Each
    /// addDialogue call wraps a DialogueAction in RuntimeAction.NewDialogue and also passes two
    /// nulls. The method returns nothing and produces its effect only through these base calls.
    /// </summary>
    public void Invoke_VictoryDinner__SC_VictoryDinner() {
        // The scene opens by setting music state M_Nothing and then a FadeTo black of 0.5f. The
        // environment switch and all the teleports below sit between this FadeTo and the first
        // FadeFrom, which comes after three lines of dialogue. Moving any of that setup past the
        // FadeFrom would put it after the fade-in in the sequence handed to the base class.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(Elsinore.Game.FadeColor.Black, 0.5f), null, null);
        // great_hall_dining is the environment enabled here. It is not changed again until the
        // switch to great_hall_default, which is queued inside the last black fade near the end.
        // Any stage step added between those two points runs against the dining environment.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new Elsinore.Game.EnvironmentId("great_hall_dining")), null, null);
        // Twelve Teleport calls place the cast, each marked Default. The pairing of character to
        // marker is exactly what the two id strings in each call say; most markers carry a gh_
        // prefix, and two do not. To change where someone sits, edit the StageMarkerId string. The
        // CharacterId must keep matching the names used by later Play and LookAt calls.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.StageMarkerId("gh_poloniustable")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.StageMarkerId("gh_laertestable")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.StageMarkerId("gh_hamlettable")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.StageMarkerId("gh_gertrudetabledrunk")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.StageMarkerId("gh_claudiustable")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.StageMarkerId("gh_quincetable")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.StageMarkerId("gh_bernardotable")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.StageMarkerId("gh_horatiotable")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.StageMarkerId("gh_onstage_2")), null, null);
        // This LookAt is marked No, unlike the Default teleports on either side of it. Its target,
        // ophelia, is not teleported in this method until gh_opheliatable further down. Here
        // Marcellus therefore turns toward whatever position ophelia already has when the scene
        // starts.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.CharacterId("ophelia")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.StageMarkerId("OpheliaDuringInvasion")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.StageMarkerId("PoloniusDuringInvasion")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("irma"), new Elsinore.Game.StageMarkerId("gh_irmatable")), null, null);
        // A 0.1f Delay separates placement from the block of pose calls that follows. It is one of
        // nine Delay steps in the method. Their arguments add up to 17.2: 0.1 + 1.5 + 1 + 1 + 1.5
        // + 0.1 + 5 + 3 + 4. Changing any single delay shifts every later step by the same amount
        // in the sequence.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(0.1f), null, null);
        // This block sets an opening pose for each seated character with Play. Horatio receives
        // am_neutral here and am_sit_stiff a little further down. When a character gets several
        // Play calls in a row, the order of those calls is the order they reach addStage.
        // Reordering them changes which animation is passed last.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_fold_arms")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_sit_stiff")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_sit_stiff")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_sit_stiff")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_hold_stein")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_sit_stiff")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_sit_stiff")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_sit_stiff")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_sit_stiff")), null, null);
        // Gertrude is posed three times in succession: am_hold_stein, then this am_sit_casual,
        // then am_lean_forward. This is the only Play in the opening pose block marked Default
        // rather than No. Keep the three in this order if editing, since the sequence is what
        // reaches the base class.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_sit_casual")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_lean_forward")), null, null);
        // This is the first CameraFocusMarker on the great_hall room. All four marker-focus calls
        // in the method pass 0.9f as the first number. The second number varies: 4f here, then 1f,
        // 0.5f and 1f at the later calls.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new Elsinore.Game.RoomId("great_hall"), 0.9f, 4f), null, null);
        // This is the first dialogue line. A DialogueAction takes four arguments. The first is the
        // speaker as a plain string, matching the CharacterId string used for the same person in
        // stage calls. The next two are an allocated_ field or null. The last is the line text.
        // Here the first of the two middle values is null and the second is allocated_58.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_58, "Father?")), null, null);
        // Polonius and Laertes are given am_sit_stiff again just before they speak. This is the
        // same animation they already received in the opening pose block, re-queued at this point
        // in the sequence.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_sit_stiff")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_sit_stiff")), null, null);
        // The lines from Ophelia, Polonius and Laertes are all queued before the FadeFrom that
        // follows. In the sequence they therefore sit between the opening FadeTo and the fade-in.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_3, allocated_2, "There's my girl.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_3, allocated_59, "Finally awake, O lazy sister of mine?")), null, null);
        // This FadeFrom over 0.5f mirrors the 0.5f FadeTo that opened the scene. The dinner music
        // state M_Fates_Sing_Instrumental is set directly after it, replacing the M_Nothing set at
        // the start.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeFrom(Elsinore.Game.FadeColor.Black, 0.5f), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Fates_Sing_Instrumental")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.CharacterId("ophelia")), null, null);
        // The allocated_ fields are shared across speakers and lines. For example, allocated_3 is
        // passed for gertrude, polonius, laertes, guildenstern, irma, ophelia, claudius, brit and
        // horatio at different points. Editing which field one line passes affects only that
        // line's DialogueAction; the other lines that use the same field still pass it.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_3, allocated_60, "Ophelia! OooOOOoh, Ophelia!...")), null, null);
        // The camera focuses on hamlet with 1.2f and 0.5f. That same pair is used whenever the
        // camera focuses on hamlet or claudius. Ophelia is first framed with 1f and 1f. From the
        // toast onward, 1.3f and 0.8f is used for both laertes and ophelia.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new Elsinore.Game.CharacterId("hamlet"), 1.2f, 0.5f), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_lean_forward")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_37, allocated_2, "Uh, you'll have to pardon mother.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
        // Hamlet's follow-up line passes null where his first passed allocated_2. Most consecutive
        // lines from the same speaker in this method follow this pattern: the first line passes a
        // third-argument field, and the continuation lines pass null.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_37, null, "We all began drinking a... bit much waiting for you to rouse. The wine's been out for hours.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
        // The <i> tags are part of the text string and are passed to DialogueAction unchanged.
        // This method does not parse or strip them. Whatever renders the text receives the markup
        // as written.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_3, allocated_61, "I'm so <i>haaaappy!</i> I love a good summer feast.")), null, null);
        // LookAt takes a looker and a target, so one call turns only one character. A mutual gaze
        // between Claudius and Gertrude therefore needs both calls. Both are queued before the
        // camera moves to claudius.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.CharacterId("gertrude")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.CharacterId("claudius")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new Elsinore.Game.CharacterId("claudius"), 1.2f, 0.5f), null, null);
        // Hamlet is put back from am_lean_forward to am_sit_stiff before Claudius is given
        // am_lean_forward. In this stretch, the lean stays with whoever is about to speak.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_sit_stiff")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_lean_forward")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_33, allocated_62, "Now, love, can we <i>finally</i> begin?")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_33, null, "I know you wanted to wait for Ophelia. Well, here she is. Let's not let the food grow cold.")), null, null);
        // Guildenstern's am_theatrical1 and Claudius's reset to am_sit_stiff are adjacent No
        // steps. Both are queued ahead of Guildenstern's line.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_theatrical1")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_sit_stiff")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, allocated_63, "Please. I'm starving to death. I'm not long for this world.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_fold_arms")), null, null);
        // This is one of six LookAtWithBody calls in the method. The others are for marcellus,
        // ophelia, laertes, gertrude and brit. All other turns use plain LookAt.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.CharacterId("guildenstern")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", allocated_33, allocated_64, "Guilda, we <i>just</i> had sweetmeats—not an hour ago, too.")), null, null);
        // Guildenstern is given am_stand between Rosencrantz's rebuke and his own second line. His
        // first line passed allocated_63; this follow-up passes null.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_3, null, "But have you seen the table? Irma outdid herself. I can't wait another second! I'll die!")), null, null);
        // The camera pulls back to the great_hall marker with 0.9f and 1f. A Default Delay of 1.5f
        // then precedes Irma's am_big_laugh. That delay is the only gap in the sequence between
        // Guildenstern's line and Irma's reaction.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new Elsinore.Game.RoomId("great_hall"), 0.9f, 1f), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1.5f), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("irma"), new Elsinore.Game.AnimParamId("am_big_laugh")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.CharacterId("irma")), null, null);
        // Gertrude's LookAt toward irma is queued after Irma's laugh and before Irma's line. As a
        // result, both Irma's reaction and Gertrude's turn precede the spoken line.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("irma", allocated_3, allocated_65, "Finally, someone who likes to eat my food as much as I like to make it.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_rub_brow")), null, null);
        // Ophelia gets am_rub_brow, then MoveToCharTalk toward bernardo, marked No. The
        // CameraFocusCharacter on her that follows is marked Default.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("bernardo")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new Elsinore.Game.CharacterId("ophelia"), 1f, 1f), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_3, allocated_66, "You all are having a party? What of the morning court session? What of Fortinbras?")), null, null);
        // After Ophelia's question, the camera returns to the hall marker with 0.5f as its second
        // value. Claudius and Bernardo turn to ophelia, and a Default Delay of 1f is queued before
        // Claudius answers.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new Elsinore.Game.RoomId("great_hall"), 0.9f, 0.5f), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.CharacterId("ophelia")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("ophelia")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1f), null, null);
        // Claudius receives am_sit_stiff and then am_shake_head in consecutive No steps. This
        // resets his stein pose before the head shake that leads into his line.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_sit_stiff")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_4, allocated_67, "Fortinbras? You mean the Prince of Norway?")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_sit_stiff")), null, null);
        // Bernardo's line passes null for both middle arguments. Several lines in the scene do the
        // same, including Claudius's "Don't mind her" and Gertrude's "Hear, hear!". A line like
        // this carries only speaker and text.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, null, "What of him, Ophelia?")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_45, "He... well, the... diplomatic effort. Didn't he... isn't he threatening Denmark?")), null, null);
        // Bernardo turns to claudius and leans forward before asking the king his question. He is
        // reset to am_sit_stiff after Claudius's reply and nod.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("claudius")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_lean_forward")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_4, allocated_68, "What? Sire, have I missed something?")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, allocated_50, "I don't think so. I'm not sure what you mean, Ophelia. But I have noticed there's no goblet in your hand. Hmm!")), null, null);
        // Claudius's am_nod is marked Default. It is followed by five LookAt calls turning
        // laertes, polonius, hamlet, brit and irma toward claudius, and then am_hold_stein before
        // his royal order. Gertrude, Horatio and the others are not turned by this group.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_sit_stiff")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.CharacterId("claudius")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.CharacterId("claudius")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.CharacterId("claudius")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.CharacterId("claudius")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("irma"), new Elsinore.Game.CharacterId("claudius")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_hold_stein")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_3, allocated_69, "Come! Drink! Be merry! And <i>that's</i> a royal order.")), null, null);
        // Gertrude goes to am_sit_stiff and then, marked Default, to am_neutral. Both steps come
        // just before Hamlet's line about her drifting off.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_sit_stiff")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.CharacterId("gertrude")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, allocated_70, "Er, mother, do you need to be tucked into bed? You're drifting off.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.CharacterId("hamlet")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "Don't mind her, Hamlet. Let her sleep if she wants to. She'll wake up as the night goes on.")), null, null);
        // Marcellus turns with LookAtWithBody toward gertrude, marked Default, and plays am_bow
        // before his line. His line passes null as its first middle argument and allocated_38 as
        // its second.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.CharacterId("gertrude")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.AnimParamId("am_bow")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus", null, allocated_38, "I'll watch over her, m'lord. I'll call for yeh if she wakes! Uh, assumin' I'm not drunk myself.")), null, null);
        // The camera returns to hamlet with the same 1.2f and 0.5f used earlier. Hamlet turns to
        // claudius for the exchange that follows.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new Elsinore.Game.CharacterId("hamlet"), 1.2f, 0.5f), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.CharacterId("claudius")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "She seems remarkably happy tonight, doesn't she, uncle? The happiest since, well...")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
        // allocated_0 is passed as the first middle argument for the run of lines that follows.
        // That run covers Hamlet here, Claudius's longer line, and Hamlet's two replies.
        // Claudius's short "Aye, she does." between them passes null for both middle arguments.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_0, allocated_45, "Since Father's illness took him.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.CharacterId("gertrude")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "Aye, she does.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_rub_brow")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_0, null, "I wish his health hadn't declined so quickly. I loved my brother. I wanted him to live. For her sake, and for yours.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_lean_forward")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_0, null, "It wasn't your fault. There was nothing to be done. Plague steals indiscriminately.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_0, null, "My father was a good man. And you—you're the closest to him I have now. All will be well in time.")), null, null);
        // Claudius's am_neutral is marked Default. Hamlet is then reset to am_sit_stiff before
        // Claudius's closing toast line.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_sit_stiff")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_3, null, "I'll drink to that, nephew.")), null, null);
        // The camera focuses on ophelia with 1f and 1f. Her two following lines are wrapped in
        // parentheses inside the text string. This method gives them no separate handling; they
        // are queued like any other dialogue.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new Elsinore.Game.CharacterId("ophelia"), 1f, 1f), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "(This is so strange. Did history itself change?)")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "(Claudius isn't a murderer in this world, at the very least...)")), null, null);
        // This MoveToCharTalk toward laertes is marked Default, unlike the earlier No move toward
        // bernardo. Laertes turns to her after the move.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("laertes")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.CharacterId("ophelia")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_33, allocated_21, "Laertes. Aren't you sailing for Paris?")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", null, allocated_59, "Oh! About that. for some reason, I couldn't sleep last night, and I got to thinking about it.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
        // Brit looks at laertes here while he talks about staying. Later she looks at ophelia when
        // Ophelia mentions her, and then at horatio. Each turn is a separate LookAt queued just
        // before the relevant line.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.CharacterId("laertes")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", null, null, "I believe I'll stay in Elsinore a while longer. There's time enough for travel later on.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_3, null, "How often does such a bright, warm summer as this come to visit Denmark, after all?")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_5, "Well, that's wonderful. I'm sure Brit will be very happy, too.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.CharacterId("ophelia")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, allocated_71, "Happy that he's staying? It's not the <i>worst,</i> I suppose.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.CharacterId("horatio")), null, null);
        // Laertes leans forward, marked Default, for a parenthesised aside to Ophelia. He is
        // returned to am_sit_stiff between that line and "(Wait and see.)".
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_lean_forward")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_3, allocated_72, "(Listen, Ophelia. Just between you and me, I've got a little surprise in mind tonight.)")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_sit_stiff")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_3, null, "(Wait and see.)")), null, null);
        // Horatio looks at ophelia before the camera goes back to the hall marker with 0.9f and
        // 1f, marked Default. He then leans forward, and Ophelia turns to him with her body before
        // his invitation.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.CharacterId("ophelia")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.CameraFocusMarker(new Elsinore.Game.RoomId("great_hall"), 0.9f, 1f), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_lean_forward")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("horatio")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", allocated_3, allocated_55, "Come, Ophelia. Let me show you to your seat. Shall we dine?")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_73, "Of course.")), null, null);
        // The second FadeTo of 0.5f opens a regrouping block that runs up to the 2.5f FadeFrom. In
        // it, music is set to M_Nothing. Ophelia is teleported to gh_opheliatable and seated.
        // Laertes stands, is teleported to gh_statue1 and turns with his body toward ophelia, and
        // a 1f Delay is queued. Keep these steps ahead of the FadeFrom so they stay inside the
        // fade in the sequence.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(Elsinore.Game.FadeColor.Black, 0.5f), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_sit_stiff")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.StageMarkerId("gh_opheliatable")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_sit_stiff")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.StageMarkerId("gh_statue1")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.CharacterId("ophelia")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1f), null, null);
        // This FadeFrom takes 2.5f, five times the 0.5f of the first fade-in. It is the longest
        // fade in the method; the other fades use 0.5f or 1.5f.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeFrom(Elsinore.Game.FadeColor.Black, 2.5f), null, null);
        // Eleven characters turn to laertes before his toast. Irma is not in this group. Her step
        // is the MoveToCharStab toward bernardo that follows.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.CharacterId("laertes")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("laertes")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.CharacterId("laertes")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.CharacterId("laertes")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.CharacterId("laertes")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.CharacterId("laertes")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.CharacterId("laertes")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.CharacterId("laertes")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("laertes")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.CharacterId("laertes")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.CharacterId("laertes")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.MoveToCharStab(new Elsinore.Game.CharacterId("irma"), new Elsinore.Game.CharacterId("bernardo")), null, null);
        // Laertes's MoveToCharStab toward brit is marked No. The Stop on laertes is queued only
        // after the Default 1.5f Delay, not directly after the move.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.MoveToCharStab(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.CharacterId("brit")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1.5f), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Stop(new Elsinore.Game.CharacterId("laertes")), null, null);
        // The camera focuses on laertes with 1.3f and 0.8f. That pair is used for every remaining
        // character focus in the scene, on both laertes and ophelia.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new Elsinore.Game.CharacterId("laertes"), 1.3f, 0.8f), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", null, allocated_74, "Everyone, I've a toast to make.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "Hear, hear!")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "Of course, Laertes.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
        // The music switches to M_Rose_Music_Box, marked Default, after Claudius gives Laertes
        // leave to speak. No other PlayMusic call is queued until M_Nothing inside the final black
        // fade.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Rose_Music_Box")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_theatrical2")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", null, allocated_75, "I'd like to toast to health, to life, and to love.")), null, null);
        // Laertes turns to brit with a plain LookAt between the general toast and the line
        // addressed to her. Brit's reply passes allocated_4 and allocated_43.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.CharacterId("brit")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", null, allocated_76, "And to this brilliant, wonderful woman—whom I love, and who has loved me in return.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_4, allocated_43, "Wha? <i>Me?</i>")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", null, allocated_77, "To some, our relationship has been known a long time. To others, it may be—er—more of a surprise.")), null, null);
        // Polonius folds his arms before his first interjection. He then shakes his head before
        // the second, and both of his lines pass allocated_33 first.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_fold_arms")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_33, allocated_78, "<i>I'll</i> say.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_33, null, "Why have I never heard of this before?")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_4, allocated_79, "Laertes?")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "Laertes, you don't have to.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_theatrical1")), null, null);
        // The am_theatrical1 before the proposal is marked Default, as is the earlier
        // am_theatrical1-style lead into the toast. The name Lady Birgitta appears only inside the
        // text; no CharacterId uses it.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", null, allocated_80, "Tonight, I'd like to ask Lady Birgitta for her hand in marriage.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_4, allocated_81, "Oh.")), null, null);
        // Gertrude's am_applause precedes her line. Hamlet's reaction that follows passes
        // allocated_83, which appears only at that point in the method.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_applause")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_4, allocated_82, "Ah! Yesh! <i>Yesh!</i>")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_83, allocated_32, "Well, I'll be damned. Certainly took him long enough.")), null, null);
        // Polonius receives am_stand and then am_neutral in consecutive steps, and Gertrude is set
        // to am_neutral. All three come before his objection.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_33, allocated_84, "<i>Laertes!</i> This is highly irregular!")), null, null);
        // Ophelia and Polonius are turned toward each other with two LookAt calls. Ophelia leans
        // forward, and the camera moves to her with 1.3f and 0.8f before she answers her father.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("polonius")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.CharacterId("ophelia")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_lean_forward")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new Elsinore.Game.CharacterId("ophelia"), 1.3f, 0.8f), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_3, allocated_85, "Oh, come now, Father. They're a suitable match of sufficient rank.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_3, null, "What have you to fear?")), null, null);
        // Polonius gets am_rub_brow once, covering both of his stammering lines. Both lines pass
        // allocated_4 as the first middle argument and null as the second.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_rub_brow")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_4, null, "W-well, nothing, but I—I haven't spoken to or met her father, and I haven't asked his mind, and—")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_4, null, "And well, the dowry, and...")), null, null);
        // The camera returns to laertes, and Laertes stands, marked Default. Polonius and Ophelia
        // turn to him, Ophelia sits back to am_sit_stiff, and Laertes shrugs before his speech to
        // Brit.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new Elsinore.Game.CharacterId("laertes"), 1.3f, 0.8f), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.CharacterId("laertes")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("laertes")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_sit_stiff")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_shrug")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_0, allocated_86, "Brit, I love you. I don't want to travel the world without you.")), null, null);
        // Polonius is set back to am_neutral between Laertes's two lines. This places the change
        // while Laertes is still speaking, not before or after his speech.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_0, null, "If there's any way you share those feelings... if you think you could... share your life... ")), null, null);
        // Brit's am_nod is queued before her acceptance. Both of her following lines pass
        // allocated_3, and the second passes null.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_3, allocated_87, "I accept, you idiot. Of course. You didn't have to be so <i>public,</i> though.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_3, null, "Invite them all into our bedroom too while you're at it, why don't you?")), null, null);
        // Polonius moves through am_think, then am_neutral, then am_stand (marked Default), then
        // am_big_laugh. These poses are spread across his three lines.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_think")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", null, allocated_19, "Hmph. Well then. Let me not to the marriage of true minds admit impediments.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", null, null, "If this is your wish, then...")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_big_laugh")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_3, allocated_5, "We're going to have a wedding!")), null, null);
        // The third FadeTo of 0.5f starts the last regrouping block. Eleven characters are given
        // am_force_idle; Irma and Marcellus are not among them. A 0.1f Delay, two body turns and a
        // second am_force_idle for horatio follow. Next come the environment swap,
        // SetArtificialTimeOfDay(17f), music M_Nothing, a camera focus on ophelia and a 5f Delay,
        // the longest in the method. FadeFrom 1.5f ends the block.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(Elsinore.Game.FadeColor.Black, 0.5f), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_force_idle")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_force_idle")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_force_idle")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_force_idle")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_force_idle")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_force_idle")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_force_idle")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_force_idle")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_force_idle")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_force_idle")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_force_idle")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(0.1f), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.CharacterId("hamlet")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.CharacterId("laertes")), null, null);
        // Horatio is given am_force_idle a second time. This call comes after the 0.1f Delay and
        // the two LookAtWithBody turns, whereas his first am_force_idle was queued at the start of
        // the block.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_force_idle")), null, null);
        // The switch to great_hall_default and SetArtificialTimeOfDay(17f) are both marked
        // Default. Both are queued after the pose resets and before the 1.5f fade-in.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new Elsinore.Game.EnvironmentId("great_hall_default")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SetArtificialTimeOfDay(17f), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new Elsinore.Game.CharacterId("ophelia"), 1.3f, 0.8f), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(5f), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeFrom(Elsinore.Game.FadeColor.Black, 1.5f), null, null);
        // Laertes's MoveToCharTalk toward ophelia is queued right after the fade-in and before
        // Ophelia's congratulation. His first reply passes allocated_3 and allocated_45, and the
        // follow-ups pass null.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.CharacterId("ophelia")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_37, allocated_88, "Congratulations, brother. I'm happy to see <i>you</i> happy.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_3, allocated_45, "I must admit, I'm relieved. I wasn't sure how you and Father would take the news.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_3, null, "Let's not let the night end.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_3, null, "I've already talked to Bernardo and Hamlet. Whenever we can slip away, the three of us are planning to meet by the pond.")), null, null);
        // Ophelia's am_shrug precedes her question about slipping away. Laertes answers with two
        // lines, and the second passes null for both middle arguments.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_48, "You want to slip away? But everyone's still here.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", null, allocated_5, "Oh, it's a welcome celebration, but I can only take so much drunk revelry.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", null, null, "A quieter venue fits the mood. You should come. It's been so long since the four of us got together.")), null, null);
        // A Default 3f Delay is queued before Ophelia nods and agrees. Her two answering lines
        // pass allocated_37, and the second passes null.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(3f), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_37, allocated_89, "Yes. I'd... I'd like that.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_37, null, "I'll be there.")), null, null);
        // Move sends laertes to the room courtyard_south and is marked No. The Default 4f Delay
        // after it is the last timed step. Ophelia's two closing lines come after that delay.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Move(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.RoomId("courtyard_south")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(4f), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_45, "This is it.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "He's gone. I can scarcely believe it. Everything is the way it was meant to be.")), null, null);
        // Once all presentation steps are queued, the tail updates game logic. IsPlayerAttending
        // is read in three separate checks rather than once. When it is true every time, the calls
        // run in this order: assertLogic 300, 295, 296, incrementLogic 14, assertLogic 305, then
        // the twelve asserts from 78 to 95.
        if (_scriptApi.IsPlayerAttending) {
            base.assertLogic(300);
        }
        // 295 and 296 are asserted whatever IsPlayerAttending returns. They sit between the first
        // and second guarded blocks, so merging the three guarded blocks into one would change
        // where 300 and 305 fall relative to them.
        base.assertLogic(295);
        base.assertLogic(296);
        if (_scriptApi.IsPlayerAttending) {
            // incrementLogic(14) is passed before assertLogic(305) within this guarded block. Both
            // ids are integer literals, as are all the ids in this tail.
            base.incrementLogic(14);
            base.assertLogic(305);
        }
        if (_scriptApi.IsPlayerAttending) {
            // Twelve ids are asserted in ascending order: 78, 79, 80, 82, 85, 86, 87, 88, 89, 90,
            // 93 and 95. Of the numbers in that range, 81, 83, 84, 91, 92 and 94 are not asserted.
            // The whole group is skipped when IsPlayerAttending reads false.
            base.assertLogic(78);
            base.assertLogic(79);
            base.assertLogic(80);
            base.assertLogic(82);
            base.assertLogic(85);
            base.assertLogic(86);
            base.assertLogic(87);
            base.assertLogic(88);
            base.assertLogic(89);
            base.assertLogic(90);
            base.assertLogic(93);
            base.assertLogic(95);
        }
    }
}
