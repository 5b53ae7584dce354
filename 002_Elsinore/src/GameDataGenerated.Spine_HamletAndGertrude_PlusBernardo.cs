/*
 * Scripts one scene of dialogue as numbered section methods, 0 through 5, for a script
 * interpreter. Each section queues stage directions (moves, animations, camera, music and delays)
 * through addStage and spoken lines through addDialogue, in playback order. It then asserts its
 * own logic id: 3221 for section 0, and 3222 to 3226 for sections 1 to 5. Section 0 re-schedules
 * the section1 to section7 events and retracts ids 3222 to 3228, so earlier completion marks do
 * not carry over into a fresh run. The later sections branch on the same shared conditions (holds
 * on allocated_1545 and allocated_1552, and IsPlayerAttending), so the staging of one section
 * stays consistent with what an earlier one set up.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Optional string passed as the third DialogueAction argument for Gertrude's first line in
    /// section 4; it is the only per-line option field declared in this part of the class.
    /// </summary>
    private FSharpOption<string> allocated_1539;

    /// <summary>
    /// Resets the scene before its sections play: it queues a short delay, returns each section
    /// event to the scheduled state, clears that section's logic id, and finally asserts 3221.
    /// </summary>
    public void Invoke_Spine_HamletAndGertrude_PlusBernardo__SC_SPINE_HamletAndGertrude_PlusBernardo__0()
    {
        // A 0.1 second Default-type delay is queued ahead of the resets, so this method also
        // leaves one stage direction in the queue.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f), FSharpOption<string>.None, null);
        // Each event reset is followed by the retraction of its matching id: section1 pairs with
        // 3222, up to section7 with 3228. This is the same numbering the section methods assert,
        // so adding a section means extending both the reset list and the retract list.
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_HamletAndGertrude_PlusBernardo$section1"));
        retractLogic(3222);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_HamletAndGertrude_PlusBernardo$section2"));
        retractLogic(3223);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_HamletAndGertrude_PlusBernardo$section3"));
        retractLogic(3224);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_HamletAndGertrude_PlusBernardo$section4"));
        retractLogic(3225);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_HamletAndGertrude_PlusBernardo$section5"));
        retractLogic(3226);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_HamletAndGertrude_PlusBernardo$section6"));
        retractLogic(3227);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_HamletAndGertrude_PlusBernardo$section7"));
        retractLogic(3228);
        // Asserted only after every retraction, so 3221 holding means the clearing has finished.
        assertLogic(3221);
    }

    /// <summary>
    /// Opens the scene in Gertrude's bedroom: it hides the ghost, hides Ophelia, frames the room
    /// and plays Polonius urging Gertrude until she orders him out. He stays, and section 1 is
    /// marked complete.
    /// </summary>
    public void Invoke_Spine_HamletAndGertrude_PlusBernardo__SC_SPINE_HamletAndGertrude_PlusBernardo__1()
    {
        // The ghost's slow fade-out uses block type No, and Ophelia's move to her hiding marker
        // uses Default. The two calls are queued back to back, in that order.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_out_slow")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("ophelia"), (MarkerId)new StageMarkerId("gert_opheliahide")), FSharpOption<string>.None, null);
        // A one second delay separates Ophelia reaching her marker from her crouch animation.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), FSharpOption<string>.None, null);
        // Camera focuses on the bedroom room marker, with the two float arguments 1 and 0.2. The
        // same call is repeated in section 4.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker((MarkerId)new RoomId("bedroom_gertrude"), 1f, 0.2f), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_fold_arms")), FSharpOption<string>.None, null);
        // Dialogue lines take a speaker id, two optional strings and the text. Here both options
        // are filled (allocated_28 and allocated_1551), while the follow-up lines leave the third
        // option None.
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_28, allocated_1551, "Now, my lady, the time has long since passed to talk sense into him.")),
            FSharpOption<string>.None,
            null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("polonius")), FSharpOption<string>.None, null);
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_28, FSharpOption<string>.None, "He's made a fool of the King. You've been far too graceful.")),
            FSharpOption<string>.None,
            null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_28, FSharpOption<string>.None, "Please, be honest with him—")),
            FSharpOption<string>.None,
            null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shrug")), FSharpOption<string>.None, null);
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_28, allocated_1512, "Out. Out, Polonius. Now. I cannot bear to listen to you right now. Please.")),
            FSharpOption<string>.None,
            null);
        addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("gertrude"), (MarkerId)new StageMarkerId("gert_mirror")), FSharpOption<string>.None, null);
        // A silent "..." line with both options None, followed by animation changes, gives
        // Polonius a wordless beat before his aside.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", FSharpOption<string>.None, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
        // Parenthesised text marks an aside; only the third option (allocated_12) is set.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", FSharpOption<string>.None, allocated_12, "(I'll not leave yet.)")), FSharpOption<string>.None, null);
        // Asserted before the attending checks, so section 1 is marked complete whether or not the
        // player is attending.
        assertLogic(3222);
        // With the player attending, 650 is incremented once and 3829 asserted. Section 4 has the
        // same block, so attending both sections calls incrementLogic(650) twice.
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(650);
            assertLogic(3829);
        }
        // A second, separate check of the same property asserts a fixed group of four ids. This
        // group is also repeated at the end of section 4.
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1005);
            assertLogic(1009);
            assertLogic(1013);
            assertLogic(1019);
        }
    }

    /// <summary>
    /// Hamlet's entrance: Polonius runs to hide behind the screen, Hamlet runs to the centre
    /// marker, and Gertrude turns to face him before section 2 is marked with 3223.
    /// </summary>
    public void Invoke_Spine_HamletAndGertrude_PlusBernardo__SC_SPINE_HamletAndGertrude_PlusBernardo__2()
    {
        addStage(StageDirectionBlockType.No, _stageApi.MoveRun(new CharacterId("polonius"), (MarkerId)new StageMarkerId("gert_behindscreen")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveRun(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("gert_center2")), FSharpOption<string>.None, null);
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("hamlet")),
            FSharpOption<string>.None,
            null);
        assertLogic(3223);
    }

    /// <summary>
    /// Switches the music state to M_IHearVoices and marks section 3 with 3224; this section has no
    /// dialogue.
    /// </summary>
    public void Invoke_Spine_HamletAndGertrude_PlusBernardo__SC_SPINE_HamletAndGertrude_PlusBernardo__3()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_IHearVoices")), FSharpOption<string>.None, null);
        assertLogic(3224);
    }

    /// <summary>
    /// The confrontation between Hamlet and Gertrude. The optional ghost lines are gated on
    /// allocated_1545, Polonius's horrified reaction is gated on allocated_1552, the section is
    /// marked with 3225, and the same attending bookkeeping as section 1 follows.
    /// </summary>
    public void Invoke_Spine_HamletAndGertrude_PlusBernardo__SC_SPINE_HamletAndGertrude_PlusBernardo__4()
    {
        // Repeats the hiding and camera setup from section 1, with a fast ghost fade in place of
        // the slow one. Ophelia is hidden and the room framed whenever this section plays.
        addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("ophelia"), (MarkerId)new StageMarkerId("gert_opheliahide")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_out_fast")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker((MarkerId)new RoomId("bedroom_gertrude"), 1f, 0.2f), FSharpOption<string>.None, null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("hamlet")),
            FSharpOption<string>.None,
            null);
        // The only use of allocated_1539, passed as the third option of this line.
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_28, allocated_1539, "Hamlet. You have been truly terrible to your uncle today.")),
            FSharpOption<string>.None,
            null);
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, allocated_1540, "And <i>you</i> have been truly terrible to my <i>father.</i>")),
            FSharpOption<string>.None,
            null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_447, "What on earth?")),
            FSharpOption<string>.None,
            null);

        // When allocated_1545 holds, the ghost is placed and faded in here. The later ghost block
        // tests the same condition, so the ghost's look and line there only play when it has been
        // staged here.
        if (holds(allocated_1545))
        {
            // Order matters: teleport to the centre marker, wait 0.1 seconds, then fade in. The
            // ghost therefore appears already standing at its marker.
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ghost"), (MarkerId)new StageMarkerId("gert_center1")), FSharpOption<string>.None, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f), FSharpOption<string>.None, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_in_slow")), FSharpOption<string>.None, null);
            addStage(
                StageDirectionBlockType.No,
                _stageApi.LookAt(new CharacterId("ghost"), new CharacterId("gertrude")),
                FSharpOption<string>.None,
                null);
            addDialogue(
                RuntimeAction.NewDialogue(new DialogueAction("ghost", FSharpOption<string>.None, allocated_391, "<i><i>This is her final chance to prove her loyalty and renounce her sin.</i></i>")),
                FSharpOption<string>.None,
                null);
        }

        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, FSharpOption<string>.None, "I think you know why I'm here, don't you? Why the play had to show that awful scene?")),
            FSharpOption<string>.None,
            null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, FSharpOption<string>.None, "I don't understand.")), FSharpOption<string>.None, null);

        // Same condition as the block above, so the ghost turns to Hamlet and says its line only
        // when it has been faded in.
        if (holds(allocated_1545))
        {
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ghost"), new CharacterId("hamlet")), FSharpOption<string>.None, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
            addDialogue(
                RuntimeAction.NewDialogue(new DialogueAction("ghost", FSharpOption<string>.None, allocated_195, "<i><i>Patience, Hamlet.</i></i>")),
                FSharpOption<string>.None,
                null);
        }

        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_1541, "This ghost whispers patience in my ear. Father, how can you ask for patience?")),
            FSharpOption<string>.None,
            null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_rub_brow")), FSharpOption<string>.None, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", FSharpOption<string>.None, FSharpOption<string>.None, "You are seeing... spirits?")), FSharpOption<string>.None, null);
        // Hamlet turns his body toward the centre marker, which is where the ghost is teleported
        // when it is shown.
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.LookAtMarkerWithBody(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("gert_center1")),
            FSharpOption<string>.None,
            null);
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, FSharpOption<string>.None, "My father's ghost stands right there! Can you not see him? He comes to pass judgement! Do you not understand Claudius's sin?")),
            FSharpOption<string>.None,
            null);
        // Asserted only for an attending player, immediately after Hamlet names Claudius's sin,
        // and before the section's closing assertions.
        if (_scriptApi.IsPlayerAttending) assertLogic(3526);

        addStage(
            StageDirectionBlockType.Default,
            _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("gertrude")),
            FSharpOption<string>.None,
            null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_point")), FSharpOption<string>.None, null);
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, FSharpOption<string>.None, "Are you trying to say you <i>don't</i> know what he's done? After you married him?")),
            FSharpOption<string>.None,
            null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, allocated_1542, "I have no idea what you're talking about. My love, please, why are you shouting at me?")),
            FSharpOption<string>.None,
            null);
        // Music switches to M_Nothing, and three second delays come before and after Hamlet's
        // silent line. With no other lines between them, this gives a pause of about six seconds.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f), FSharpOption<string>.None, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_1543, "This is just another trap to try and convince me I'm insane.")),
            FSharpOption<string>.None,
            null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, allocated_416, "No, Hamlet, it's not! Please, you must be mad—")),
            FSharpOption<string>.None,
            null);
        // The music changes to M_Murder just before Hamlet's threat, so the cue lands on that
        // line.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Murder")), FSharpOption<string>.None, null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_enough")),
            FSharpOption<string>.None,
            null);
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_1544, "You vile woman. You won't escape punishment.")),
            FSharpOption<string>.None,
            null);

        // When allocated_1552 holds, Polonius, hidden since section 2, reacts aloud. Section 5
        // branches on the same condition to decide whether he flees.
        if (holds(allocated_1552))
        {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_horrified")), FSharpOption<string>.None, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_48, FSharpOption<string>.None, "(No...)")), FSharpOption<string>.None, null);
            addDialogue(
                RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_48, FSharpOption<string>.None, "(It's exactly as my daughter warned me—he's—he's gone insane—)")),
                FSharpOption<string>.None,
                null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
            addDialogue(
                RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_48, FSharpOption<string>.None, "(I need to leave—!)")),
                FSharpOption<string>.None,
                null);
        }

        // Section 4 is marked with 3225 before the two attending blocks, which match those of
        // section 1.
        assertLogic(3225);
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(650);
            assertLogic(3829);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1005);
            assertLogic(1009);
            assertLogic(1013);
            assertLogic(1019);
        }
    }

    /// <summary>
    /// Resolves Polonius's reaction using the same allocated_1552 test as section 4, then always
    /// marks section 5 with 3226.
    /// </summary>
    public void Invoke_Spine_HamletAndGertrude_PlusBernardo__SC_SPINE_HamletAndGertrude_PlusBernardo__5()
    {
        // This branch follows Polonius's horrified asides in section 4. He runs out toward the
        // courtyard room marker while calling for help.
        if (holds(allocated_1552))
        {
            addStage(
                StageDirectionBlockType.No,
                _stageApi.ExitRun(new CharacterId("polonius"), (MarkerId)new RoomId("courtyard")),
                FSharpOption<string>.None,
                null);
            addDialogue(
                RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_15, allocated_1553, "Help! Someone, stop him!")),
                FSharpOption<string>.None,
                null);
            // Ids 760, 328 and 444 are asserted only in the fleeing branch; the other branch
            // asserts none of them.
            assertLogic(760);
            assertLogic(328);
            assertLogic(444);
        }
        else
        {
            // Otherwise Hamlet and Polonius each play a startle animation and Polonius says a
            // single line, without leaving.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_startled")), FSharpOption<string>.None, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_step_back")), FSharpOption<string>.None, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", FSharpOption<string>.None, allocated_1554, "No!")), FSharpOption<string>.None, null);
        }

        // Asserted after either branch, so section 5 is marked complete on both paths.
        assertLogic(3226);
    }
}
