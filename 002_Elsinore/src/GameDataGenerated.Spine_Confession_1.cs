/*
 * Queues the staged dialogue for two scripted scenes, one method per numbered section, by pushing
 * stage directions and spoken lines in the order written through `addStage` and `addDialogue`,
 * then updating numbered logic facts with `assertLogic`, `retractLogic` and `incrementLogic`. Each
 * confession section N asserts 3147 + N; section 4, for example, asserts 3151. The `CompiledCnf`
 * field is tested with `holds` in sections 2 and 8 to pick a branch, and the option fields label
 * the first line of particular speeches. Most sections end with two separate `IsPlayerAttending`
 * checks that each add more facts and a counter increment.
 */
using Obbevo.Scripting;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
    /// <summary>
    /// Passed as the third `DialogueAction` argument of the first Hamlet line that follows the
    /// murder confession in section 4. A null in that slot is how F# represents `None` for
    /// `FSharpOption`.
    /// </summary>
    private FSharpOption<string> allocated_1317;
    /// <summary>
    /// Condition evaluated with `holds`. It decides whether section 2 asserts 3917 and 3914, and
    /// which of section 8's two endings plays.
    /// </summary>
    private Obbevo.CompiledCnf allocated_1536;
    /// <summary>
    /// Option for the opening line of Claudius's prayer in section 3. The lines that follow it pass
    /// null instead.
    /// </summary>
    private FSharpOption<string> allocated_1537;
    private FSharpOption<string> allocated_1538;

    /// <summary>
    /// Queues one Claudius line and then Hamlet's `am_fold_arms` animation, with no branching, and
    /// records progress fact 3148.
    /// </summary>
    public void Invoke_Spine_Confession__SC_SPINE_Confession__1()
    {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "Are you even listening, Lord?")), null, null);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_fold_arms")), null, null);
        assertLogic(3148);
    }
    public void Invoke_Spine_Confession__SC_SPINE_Confession__2()
    {
        // Fact 2071 is asserted only when Claudius is absent. This check is independent of the
        // `holds` test below, so both, either or neither may add facts before 3149 is asserted.
        if (!_scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("claudius")))
        {
            assertLogic(2071);
        }
        if (holds(allocated_1536))
        {
            assertLogic(3917);
            assertLogic(3914);
        }
        assertLogic(3149);
    }
    public void Invoke_Spine_Confession__SC_SPINE_Confession__3()
    {
        // Camera focus, Ophelia's run to her marker and her crouch are queued before any line, so
        // this staging comes first in the queue. Sections 4 and 6 open with the same three
        // directions.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new Elsinore.Game.StageMarkerId("chap_aisel2"), 1.0f, 1.0f), null, null);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveRun(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.StageMarkerId("chap_default2")), null, null);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_crouch")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, allocated_1537, "Oh my offense is rank. It smells to Heaven.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, null, "Even if you cannot forgive me...")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, null, "I can't bear this alone, not anymore.")), null, null);
        assertLogic(3150);
        // The two attendance blocks are tested one after the other. When the player attends,
        // counter 637 is incremented once and 3816, 1007 and 1013 are asserted; otherwise only
        // 3150 has been added.
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(637);
            assertLogic(3816);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1007);
            assertLogic(1013);
        }
    }
    public void Invoke_Spine_Confession__SC_SPINE_Confession__4()
    {
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new Elsinore.Game.StageMarkerId("chap_aisel2"), 1.0f, 1.0f), null, null);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveRun(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.StageMarkerId("chap_default2")), null, null);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_crouch")), null, null);
        // Claudius's head-shake comes after Ophelia's crouch and before his first line, because
        // directions and lines run in the order they are queued.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_15, allocated_1538, "I killed my brother.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_15, null, "The oldest crime, and the worst.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, null, "The castle believes it to be a snake bite which froze his blood as he slept in the garden.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, null, "B-but I poured that poison into his ear myself. I remember the feel of it in my hands.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_15, null, "I don't deserve anything of his. Not this crown, not my wife, none of it. I know it. I know I was wrong.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_15, null, "But in that moment, i-it felt... You know my heart, don't you, Lord? I could see no other way out.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_15, null, "...")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, null, "I need salvation. Yet I am beyond salvation. All those who murder must go to hell. So your divine hand has written. Is it even possible to save my soul?")), null, null);
        // Hamlet's reaction lines each carry their own option on the first line of a new tone
        // (`allocated_416`, then `allocated_1317`), while the middle line passes null.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, allocated_416, "(N-no—)")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, null, "(How can it be? Is it really true?)")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_1317, "(So you murdered my father, eh? Now you die for it.)")), null, null);
        // Fact 436 is asserted whether or not the player attends. Facts 3536 and 3516 come from
        // two separate attendance checks before the section's own 3151.
        assertLogic(436);
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(3536);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(3516);
        }
        assertLogic(3151);
        // This is the same attendance tail as in section 3: counter 637 goes up by one per run of
        // this section while the player attends, so replaying it adds to the count again.
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(637);
            assertLogic(3816);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1007);
            assertLogic(1013);
        }
    }
    public void Invoke_Spine_Confession__SC_SPINE_Confession__5()
    {
        // Dialogue only, with no stage directions and no attendance checks. The section ends by
        // asserting 3152.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, allocated_477, "God, please save me.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, null, "Save me from myself.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_15, null, "Surely you didn't forget me when you made me, Lord?")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_15, null, "Surely there is still some hope for a sinner, a murderer like me?")), null, null);
        assertLogic(3152);
    }
    public void Invoke_Spine_Confession__SC_SPINE_Confession__6()
    {
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new Elsinore.Game.StageMarkerId("chap_aisel2"), 1.0f, 1.0f), null, null);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveRun(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.StageMarkerId("chap_default2")), null, null);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_crouch")), null, null);
        // Reuses the staging opening from sections 3 and 4 before Hamlet's inner monologue, with
        // `allocated_22` on its first line.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_22, "(If I kill him while praying—)")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, null, "(He's a lunatic. He confessed to murdering my father. I should kill him.)")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, null, "(But if I do it now, while he's praying, he'll go to Heaven—)")), null, null);
        // The one-second delay is queued between two Hamlet lines, so it pauses the monologue
        // before "(Ergh.)".
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1.0f), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_423, "(Ergh.)")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, null, "(I can't. I can't do it.)")), null, null);
        // Fact 4073 is retracted before 4069 is asserted, so after this section the first no
        // longer holds and the second does, whatever their earlier state.
        retractLogic(4073);
        assertLogic(4069);
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(3536);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(3516);
        }
        assertLogic(3153);
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(637);
            assertLogic(3816);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1007);
            assertLogic(1013);
        }
    }
    public void Invoke_Spine_Confession__SC_SPINE_Confession__7()
    {
        // Returns Hamlet to `am_neutral` and stands Claudius up. Facts 3994 and 3154 are asserted
        // with no conditions.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
        assertLogic(3994);
        assertLogic(3154);
    }
    public void Invoke_Spine_Confession__SC_SPINE_Confession__8()
    {
        // When the condition holds, Ophelia gets a longer exit: two white flash pulses (0.2 s in,
        // 0.6 s out each), a second line, a 2 s fade to black, a teleport to `oph_atdesk` and two
        // seated animations.
        if (holds(allocated_1536))
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "I should go.")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.PlaySound2D(new Elsinore.Game.SoundEventId("Scripted_Ophelia_Headache")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(Elsinore.Game.FadeColor.White, 0.2f), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeFrom(Elsinore.Game.FadeColor.White, 0.6f), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(Elsinore.Game.FadeColor.White, 0.2f), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeFrom(Elsinore.Game.FadeColor.White, 0.6f), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I'm going to be ill. I can't stay here.")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(Elsinore.Game.FadeColor.Black, 2.0f), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.StageMarkerId("oph_atdesk")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_sit_stiff")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_rub_brow")), null, null);
            // Fact 3897 is asserted before the terminal event is forced, and only on this branch.
            assertLogic(3897);
            _scriptApi.ForceTriggerPhonyTerminalEvent();
        }
        else
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I should go.")), null, null);
        }
        // Both branches reach this point, so 3146 and 3155 are asserted either way.
        assertLogic(3146);
        assertLogic(3155);
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(637);
            assertLogic(3816);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1007);
            assertLogic(1013);
        }
    }
    public void Invoke_Spine_HamletAndGertrudeMinusPolonius__SC_SPINE_HamletAndGertrudeMinusPolonius__0()
    {
        // Opens the next scene: Ophelia walks to her hiding marker, waits one second and crouches.
        // The camera then focuses on a room rather than a stage marker, with 0.2 as its last
        // argument instead of 1.0.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Move(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.StageMarkerId("gert_opheliahide")), null, null);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1.0f), null, null);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_crouch")), null, null);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new Elsinore.Game.RoomId("bedroom_gertrude"), 1.0f, 0.2f), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_22, "He must be disciplined. This has gone on <i>too long.</i>")), null, null);
        // Each of sections 1 to 3 is reset to scheduled and its matching fact (3217, 3218, 3219)
        // is retracted as a pair. Entering section 0 therefore clears any progress those sections
        // had recorded, for example the 3217 that section 1 asserts.
        _scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_SPINE_HamletAndGertrudeMinusPolonius$section1"));
        retractLogic(3217);
        _scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_SPINE_HamletAndGertrudeMinusPolonius$section2"));
        retractLogic(3218);
        _scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_SPINE_HamletAndGertrudeMinusPolonius$section3"));
        retractLogic(3219);
        assertLogic(3216);
        if (_scriptApi.IsPlayerAttending)
        {
            // This scene's attendance tail uses counter 649 and facts 3828 and 1009, where the
            // confession scene uses 637, 3816 and 1007. Fact 1013 is shared by both scenes.
            incrementLogic(649);
            assertLogic(3828);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1009);
            assertLogic(1013);
        }
    }
    public void Invoke_Spine_HamletAndGertrudeMinusPolonius__SC_SPINE_HamletAndGertrudeMinusPolonius__1()
    {
        // Hamlet runs to centre, the music changes and Gertrude turns to look at him. Then 3217 is
        // asserted, which section 0 retracts on its next run.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveRun(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.StageMarkerId("gert_center2")), null, null);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Slow_Cut")), null, null);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.CharacterId("hamlet")), null, null);
        assertLogic(3217);
    }
}
