/*
 * Scripts one scene between Hamlet, Gertrude, Polonius, Ophelia and the Ghost as six entry points,
 * numbered 0 to 5. Each entry point queues stage commands built from _stageApi and dialogue lines
 * through addStage and addDialogue, in the order written, then asserts one section fact. Entry 0
 * resets the events for sections 1 to 7 and retracts facts 3208 to 3214 before asserting 3207.
 * Entries 1 to 5 then assert 3208 to 3212, one each. Optional beats depend on holds() over
 * compiled conditions or on _scriptApi.IsPlayerAttending, and the fields below carry values shared
 * between entries.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;

#nullable enable

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Optional string values passed as the third argument of DialogueAction. This one goes with
    /// Gertrude's dismissal of Polonius in section 1.
    /// </summary>
    private FSharpOption<string>? allocated_1512;
    /// <summary>
    /// Used with Hamlet's line about the ghost whispering patience in section 4.
    /// </summary>
    private FSharpOption<string>? allocated_1541;
    /// <summary>
    /// Used with Hamlet's line calling the scene another trap in section 4.
    /// </summary>
    private FSharpOption<string>? allocated_1543;
    /// <summary>
    /// Used with Polonius's opening line in section 1.
    /// </summary>
    private FSharpOption<string>? allocated_1551;
    /// <summary>
    /// One compiled condition tested with holds() in both section 4 and section 5. Polonius's panic
    /// at the end of section 4 and his exit or his staying in section 5 therefore follow the same
    /// test.
    /// </summary>
    private CompiledCnf? allocated_1552;
    /// <summary>
    /// Used with Polonius's cry for help in section 5, on the branch where allocated_1552 holds.
    /// </summary>
    private FSharpOption<string>? allocated_1553;
    /// <summary>
    /// Used with Polonius's "No!" in section 5, on the branch where allocated_1552 does not hold.
    /// </summary>
    private FSharpOption<string>? allocated_1554;

    /// <summary>
    /// Entry step: it clears every section's progress so the scene starts from a known state, and
    /// marks the scene as entered.
    /// </summary>
    public void Invoke_Spine_HamletAndGertrude__SC_SPINE_HamletAndGertrude__0()
    {
        // A 0.1 second delay is queued before any logic changes.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f), null, null);
        // Each section event is reset to scheduled and its section fact is then retracted.
        // Sections 1 to 7 map to facts 3208 to 3214 in turn, so section 3 uses 3210, for example.
        // A fact left over from an earlier run is cleared before that section can assert it again.
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_HamletAndGertrude$section1"));
        retractLogic(3208);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_HamletAndGertrude$section2"));
        retractLogic(3209);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_HamletAndGertrude$section3"));
        retractLogic(3210);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_HamletAndGertrude$section4"));
        retractLogic(3211);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_HamletAndGertrude$section5"));
        retractLogic(3212);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_HamletAndGertrude$section6"));
        retractLogic(3213);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_HamletAndGertrude$section7"));
        retractLogic(3214);
        // This is asserted only after all seven retractions, so when this step ends, 3207 holds
        // and none of 3208 to 3214 do.
        assertLogic(3207);
    }

    /// <summary>
    /// Section 1 moves Ophelia into hiding and has Polonius urge Gertrude to be firm with Hamlet.
    /// Gertrude sends him out, and he resolves to stay.
    /// </summary>
    public void Invoke_Spine_HamletAndGertrude__SC_SPINE_HamletAndGertrude__1()
    {
        // The ghost's slow fade-out is queued first, so the ghost is leaving while Ophelia walks
        // to her hiding marker.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_out_slow")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("gert_opheliahide")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        // Focuses the camera on Gertrude's bedroom with the arguments 1f and 0.2f. Section 4
        // repeats the same call.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new RoomId("bedroom_gertrude"), 1f, 0.2f), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_fold_arms")), null, null);
        // Dialogue lines take a speaker id, then two optional values, then the text. A null in
        // either optional slot leaves that value unset for the line.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_28, allocated_1551, "Now, my lady, the time has long since passed to talk sense into him.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("polonius")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_28, null, "He's made a fool of the King. You've been far too graceful.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_nod")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_28, null, "Please, be honest with him—")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shrug")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_28, allocated_1512, "Out. Out, Polonius. Now. I cannot bear to listen to you right now. Please.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("gertrude"), new StageMarkerId("gert_mirror")), null, null);
        // A "..." line with both optional values null gives Polonius a silent beat before his
        // aside.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "...")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shake_head")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_12, "(I'll not leave yet.)")), null, null);
        // Fact 3208 is asserted only after every line of this section has been queued.
        assertLogic(3208);
        // Counter 648 is incremented each time the player attends a section that contains this
        // block. A player who attends both section 1 and section 4 raises it twice.
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(648);
            assertLogic(3827);
        }
        // A second check of the same property asserts three more facts. These facts do not depend
        // on the counter above.
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1009);
            assertLogic(1013);
            assertLogic(1019);
        }
    }

    /// <summary>
    /// Section 2 stages the entrance: Polonius runs behind the screen, Hamlet runs to centre, and
    /// Gertrude turns to face him.
    /// </summary>
    public void Invoke_Spine_HamletAndGertrude__SC_SPINE_HamletAndGertrude__2()
    {
        // Polonius's run uses the No block type and Hamlet's uses Default, so the two are queued
        // with different block types.
        addStage(StageDirectionBlockType.No, _stageApi.MoveRun(new CharacterId("polonius"), new StageMarkerId("gert_behindscreen")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveRun(new CharacterId("hamlet"), new StageMarkerId("gert_center2")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("hamlet")), null, null);
        // No condition is checked here, so reaching this section always asserts 3209.
        assertLogic(3209);
    }

    /// <summary>
    /// Section 3 only switches the music state and records its own fact, 3210.
    /// </summary>
    public void Invoke_Spine_HamletAndGertrude__SC_SPINE_HamletAndGertrude__3()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_IHearVoices")), null, null);
        assertLogic(3210);
    }

    /// <summary>
    /// Section 4 is the confrontation. It has optional ghost interjections, Hamlet's accusation,
    /// and Polonius's panic when allocated_1552 holds.
    /// </summary>
    public void Invoke_Spine_HamletAndGertrude__SC_SPINE_HamletAndGertrude__4()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("gert_opheliahide")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_out_fast")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new RoomId("bedroom_gertrude"), 1f, 0.2f), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("hamlet")), null, null);
        // Gertrude's lines switch between allocated_28, allocated_0 and allocated_15 in the second
        // slot as the argument escalates.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_28, allocated_1539, "Hamlet. You have been truly terrible to your uncle today.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_1540, "And <i>you</i> have been truly terrible to my <i>father.</i>")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_447, "What on earth?")), null, null);
        // The ghost is teleported to gert_center1 and then faded in only when
        // holds(allocated_1545) is true. The short 0.1 second delay separates the teleport from
        // the fade-in.
        if (holds(allocated_1545))
        {
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ghost"), new StageMarkerId("gert_center1")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_in_slow")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ghost"), new CharacterId("gertrude")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, allocated_391, "<i><i>This is her final chance to prove her loyalty and renounce her sin.</i></i>")), null, null);
        }
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, null, "I think you know why I'm here, don't you? Why the play had to show that awful scene?")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "I don't understand.")), null, null);
        // The same condition is tested again here. The ghost's "Patience" line is queued only when
        // holds(allocated_1545) is true.
        if (holds(allocated_1545))
        {
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ghost"), new CharacterId("hamlet")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shake_head")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, allocated_195, "<i><i>Patience, Hamlet.</i></i>")), null, null);
        }
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), null, null);
        // This line stays in place whether or not either ghost block ran, so Hamlet answers a
        // ghost even on paths where the ghost's lines were skipped.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_1541, "This ghost whispers patience in my ear. Father, how can you ask for patience?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_rub_brow")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null, "You are seeing... spirits?")), null, null);
        // Hamlet turns his body to gert_center1, the marker where the ghost is teleported above.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new CharacterId("hamlet"), new StageMarkerId("gert_center1")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, null, "My father's ghost stands right there! Can you not see him? He comes to pass judgement! Do you not understand Claudius's sin?")), null, null);
        // Fact 3526 is set only for an attending player, at the point where Hamlet names
        // Claudius's sin.
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(3526);
        }
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("gertrude")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_point")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, null, "Are you trying to say you <i>don't</i> know what he's done? After you married him?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, allocated_1542, "I have no idea what you're talking about. My love, please, why are you shouting at me?")), null, null);
        // Music stops, and two 3 second delays frame Hamlet's silent line, which gives a 6 second
        // pause before he stands.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "...")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_1543, "This is just another trap to try and convince me I'm insane.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, allocated_416, "No, Hamlet, it's not! Please, you must be mad—")), null, null);
        // The music change is queued before Hamlet's final accusation, so the new state starts
        // with that line.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Murder")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_enough")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_1544, "You vile woman. You won't escape punishment.")), null, null);
        // Polonius reacts only when holds(allocated_1552) is true. His three asides use
        // allocated_48 and carry no third value.
        if (holds(allocated_1552))
        {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_horrified")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_48, null, "(No...)")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_48, null, "(It's exactly as my daughter warned me—he's—he's gone insane—)")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_48, null, "(I need to leave—!)")), null, null);
        }
        // Fact 3211 is asserted before the attendance checks, so it is set whether or not the
        // player is attending.
        assertLogic(3211);
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(648);
            assertLogic(3827);
        }
        // The attendance effects are the same as at the end of section 1: counter 648 plus facts
        // 3827, 1009, 1013 and 1019.
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1009);
            assertLogic(1013);
            assertLogic(1019);
        }
    }

    /// <summary>
    /// Section 5 resolves Polonius's fate with the same condition that drove his panic in section
    /// 4.
    /// </summary>
    public void Invoke_Spine_HamletAndGertrude__SC_SPINE_HamletAndGertrude__5()
    {
        // If the condition holds, Polonius runs out to the courtyard crying for help, and three
        // further facts are asserted.
        if (holds(allocated_1552))
        {
            addStage(StageDirectionBlockType.No, _stageApi.ExitRun(new CharacterId("polonius"), new RoomId("courtyard")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_15, allocated_1553, "Help! Someone, stop him!")), null, null);
            assertLogic(760);
            assertLogic(328);
            assertLogic(444);
        }
        else
        {
            // If the condition does not hold, Polonius stays: Hamlet starts, Polonius steps back
            // and cries "No!", and no extra facts are asserted.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_startled")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_step_back")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_1554, "No!")), null, null);
        }
        // Both branches end here, so fact 3212 is set on either path.
        assertLogic(3212);
    }
}
