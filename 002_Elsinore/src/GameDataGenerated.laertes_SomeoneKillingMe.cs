public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_149;
    /// <summary>
    /// Read only in the Hamlet scene, as the third argument of the spirit line that plays when
    /// allocated_153 holds.
    /// </summary>
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_151;
    /// <summary>
    /// Third argument of Ophelia's "Y...Yes" line in the Hamlet scene; no other line in this class
    /// uses it.
    /// </summary>
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_152;
    /// <summary>
    /// Condition object tested with holds() to choose between the two openings of Hamlet's reply.
    /// It is read as a condition and never passed into a DialogueAction.
    /// </summary>
    private Obbevo.CompiledCnf allocated_153;
    /// <summary>
    /// Third argument of Ophelia's opening line in the Gertrude scene; the other two scenes use
    /// allocated_147 in that slot.
    /// </summary>
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_156;
    /// <summary>
    /// Condition tested right after assertLogic(297) in the Gertrude scene. It decides whether her
    /// two worried lines and assertLogic(322) run.
    /// </summary>
    private Obbevo.CompiledCnf allocated_159;
    /// <summary>
    /// Builds Ophelia's talk with Laertes by appending stage directions and dialogue to the base
    /// class in call order, so the order of calls is the order of the scene. The C# if tests run
    /// while this method executes, so branches are decided from the state at that moment, including
    /// anything the earlier assertLogic calls changed. The method opens with SavePreSceneState for
    /// both characters and closes with RestorePreSceneState for both, in reverse order. It returns
    /// nothing; branches only add or skip lines and facts.
    /// </summary>
    public void Invoke_laertes_SomeoneKillingMe() {
        // The id is not explained in this code. All three scenes open the same way: assert an id,
        // save both states, focus the camera, set the gaze, move Ophelia, then assert a second id.
        base.assertLogic(1297);
        // The partner's state is saved before Ophelia's. At the end Ophelia is restored first and
        // Laertes last, so the restores unwind the saves in reverse.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("laertes")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Camera, gaze and animation steps use block type No. The saves, the move and the
        // partner's restore use Default, and Ophelia's restore uses No. All three scenes follow
        // this split, so keep it when adding steps.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("laertes")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Ophelia is the first argument and the partner the second, here and in the other two
        // scenes.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("laertes")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Second opening assertion, placed after the approach and before the first spoken line.
        // Each partner has its own id here: 1016, 1013 and 1009.
        base.assertLogic(1016);
        // Each entry wraps DialogueAction(speaker, option, option, text) in the NewDialogue union
        // case. The two trailing addDialogue arguments are null in every call in this class.
        // allocated_0 and allocated_147 also appear on Ophelia's opening line in the Hamlet scene.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_147, "Laertes, please, listen. I believe someone is trying to kill me.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The cast only gives the null its FSharpOption<string> type, which means None for that
        // slot.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I know how insane it sounds, but... it's true. Please.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Animations sit between dialogue entries, so Laertes steps back after her plea and before
        // his question. Moving this call shifts the motion to a different line.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_step_back")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_48, allocated_49, "What? Are you certain?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I've never been more sure of anything in my life.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Gives Laertes a standing pose before his next question; without it, the step-back is the
        // last animation queued for him.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "How can you know this?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_rub_brow")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Exactly one aside plays. The first needs allocated_150; the second uses allocated_148 in
        // the third slot and null in the second. allocated_150 is tested again in the Hamlet
        // scene, where a false value plays no aside at all.
        if (base.holds(allocated_150)) {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "(If I tell him I <i>know</i> it's Brit, I'm certain he'll be furious.)")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        } else {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_148, "(He'd never believe the truth, but...)")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        // Plays after whichever aside was chosen above, so both paths reach the same account.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Someone has come to my chambers, late in the evening, and tried the knob. I hear footsteps in the hallway...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_15, (Microsoft.FSharp.Core.FSharpOption<string>)null, "And a looming presence. Please, believe me, Laertes. I tell you the truth.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I would doubt you, but... I haven't seen that look on your face in years.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The only line in this class that uses allocated_149.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_0, allocated_149, "I believe you.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // When allocated_74 holds, four extra lines play and fact 552 is retracted. Otherwise the
        // scene goes straight to the guards' quarters line and 552 is not touched.
        if (base.holds(allocated_74)) {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I'd better not go to Paris. Not yet, at least. I'll ask the docksmen to hold in the bay.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_22, "Father will be furious, of course.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I can't explain it, Laertes, but I swear to you, this is the truth.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_70, "I know, dearheart.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // The retraction is queued after the four lines and happens only inside this branch.
            base.retractLogic(552);
        }
        // Plays on both outcomes of the allocated_74 check.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Meet me in in the guards' quarters. We both have friends there. Let us discuss the evidence further then.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Read from the script API while this method runs. When it is false, 1422 and 20 are not
        // asserted, but 550 below is asserted either way.
        if (_scriptApi.IsPlayerAttending) {
            base.assertLogic(1422);
            base.assertLogic(20);
        }
        // Asserted on every path, after the optional pair and before the restores.
        base.assertLogic(550);
        // Ophelia's restore passes (true, false) and the partner's passes (true, true). Every
        // scene in this class ends with this pair, with the partner restored last using block type
        // Default.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("laertes"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    /// <summary>
    /// Same frame as the Laertes scene, with Hamlet as partner. Two standalone holds tests add or
    /// swap lines, and a four-way chain picks his advice. The only closing fact is
    /// assertLogic(437), with no attendance check.
    /// </summary>
    public void Invoke_hamlet_SomeoneKillingMe() {
        base.assertLogic(1228);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("hamlet")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("hamlet")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("hamlet")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.assertLogic(1013);
        // Shares allocated_0 and allocated_147 with the Laertes opener.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_147, "Someone is after my life.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I know it sounds insane, but—Hamlet, it's true. Please, you've got to believe me.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Hamlet asks the same question on both paths. When allocated_153 holds, the spirit line
        // comes first and takes allocated_151, and the question gets no third argument. Otherwise
        // the question alone plays, carrying allocated_22. So true gives two lines here and false
        // gives one.
        if (base.holds(allocated_153)) {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_151, "I see. So that's why you wanted to meet my father's spirit.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Who would be after you, Ophelia?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        } else {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_22, "Who would be after you, Ophelia?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        // Plays after either opening, so both paths rejoin here.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "You've never hurt anyone in the castle. Present company excepted.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_rub_brow")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        if (base.holds(allocated_150)) {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "(Well, it's Brit—or <i>was—</i> but I'll feign ignorance.)")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "That's the thing. I haven't a clue.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "How, then, do you know someone wants you dead?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // allocated_50 on this line is used nowhere else in this class.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_50, "I... I've seen it happen.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "As in, a... vision?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_152, "Y...Yes. Hamlet, you've got to trust me—please—")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_fold_arms")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I do.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_shake_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // This is an if/else-if chain, so only the first condition that holds plays. For example,
        // with allocated_129 and allocated_155 both true, only the two Bernardo lines play. The
        // 154 and 155 branches share their first two lines and differ only in the third. The final
        // else keeps just the brother line.
        if (base.holds(allocated_129)) {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Is there anyone whom you suspect? Have you spoken to Bernardo about this?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Merely say the word, and he'll speak to anyone who troubles you. I'm certain he'll suss out ill intent.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        } else if (base.holds(allocated_154)) {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_0, allocated_22, "Even if such a fear isn't unfounded, there's little I can do about it.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Much as I hate to admit it, this is the kind of situation your lousy brother would know how to fix.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "But he left, did he not? His boat was scheduled to leave Thursday at ten, after all.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        } else if (base.holds(allocated_155)) {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_0, allocated_22, "Even if such a fear isn't unfounded, there's little I can do about it.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Much as I hate to admit it, this is the kind of situation your lousy brother would know how to fix.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "But he's leaving so soon, isn't he? I saw him head down to the docks at daybreak.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        } else {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Much as I hate to admit it, this is the kind of situation your lousy brother would know how to fix.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        // Follows every branch of the chain, so this bold advice plays in all four outcomes.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "For now, <b>remain close to Guard Captain Bernardo.</b> He can protect you in ways I cannot.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Asserted unconditionally after the talk, before the two restores.
        base.assertLogic(437);
        // Restores unwind the opening saves in reverse, with the same flag pairs as the Laertes
        // scene.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("hamlet"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    /// <summary>
    /// Gertrude scene in the same frame. assertLogic(297) runs unconditionally just before a single
    /// holds test. That test gates two lines plus assertLogic(322). No fact is asserted after her
    /// closing lines.
    /// </summary>
    public void Invoke_gertrude_SomeoneKillingMe() {
        base.assertLogic(1164);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("gertrude")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("gertrude")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("gertrude")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.assertLogic(1009);
        // Uses allocated_156 in the third slot, where the other two openers use allocated_147.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_156, "Someone is trying to kill me off, and I don't know why.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // allocated_48 in the second slot matches Laertes's first reply. allocated_157 in the
        // third slot is used only here.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_48, allocated_157, "Ophelia! What a terrible thing to say.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "You've never harmed a hair on anyone's head. What could someone have against you?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Queued between her two lines, so the head shake comes before "That's utter nonsense."
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_shake_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "That's utter nonsense.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Unconditional, and placed before the holds check below. If that condition depends on
        // fact 297, moving this line after the check changes which path runs.
        base.assertLogic(297);
        // When allocated_159 holds, two worried lines play and then fact 322 is asserted.
        // Otherwise both are skipped and the Bernardo lines follow directly.
        if (base.holds(allocated_159)) {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "After the strange things you've been saying lately, I'm starting to worry about your health.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // allocated_158 appears only on this line, inside the branch.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, allocated_158, "My dear, please stay indoors and get as much sleep as you can—all right? You're beginning to sound... well, like my son.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.assertLogic(322);
        }
        // Plays whether or not the branch above ran. From here the scene ends with two lines and
        // the restores.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "If you ever truly had cause to fear for your life, Bernardo would watch over you, as he does us all.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "You can <b>trust the Guard Captain's instincts.</b> He's the finest warrior we have at Elsinore.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Ophelia is restored first with (true, false) and Gertrude last with (true, true), the
        // reverse of the saves at the top.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("gertrude"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
}
