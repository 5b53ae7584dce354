using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using T = Elsinore.Game;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
    /// <summary>
    /// These fields have no initializer, so like any C# reference field they start as null, which
    /// is None. The option fields here are used only as voice cues. allocated_741 is the one
    /// CompiledCnf and is read only by holds().
    /// </summary>
    Microsoft.FSharp.Core.FSharpOption<string> allocated_189;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_597;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_739;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_740;
    Obbevo.CompiledCnf allocated_741;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_742;
public void Invoke_ros_guildisdead ()
{
this.assertLogic(1384);
// Both saves come before any camera, look or move call, partner first and then Ophelia. This lets
// the paired restores at the end return to the state from before the scene.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.SavePreSceneState((new CharacterId("rosencrantz"))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.SavePreSceneState((new CharacterId("ophelia"))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.CameraFocusOneOnOne((new CharacterId("rosencrantz"))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt((new CharacterId("rosencrantz")),(new CharacterId("ophelia"))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.MoveToCharTalk((new CharacterId("ophelia")),(new CharacterId("rosencrantz"))),null,null);
this.assertLogic(1021);
// Ophelia's mood is null here while the cue is set. Either argument can be omitted on its own.
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"ophelia",null,allocated_739,@"There's... something I need to talk with you about."))),null,null);
// Music is switched to M_Nothing after the opening line and before the news. It switches to
// M_Wider_Oceans_Instrumental only once Rosencrantz asks what happened.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic((new MusicStateId("M_Nothing"))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"ophelia",null,null,@"I'm so sorry to be the one to tell you this, but... Guildenstern has passed away."))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play((new CharacterId("rosencrantz")),(new AnimParamId("am_horrified"))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"rosencrantz",allocated_48,allocated_740,@"What?"))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"rosencrantz",allocated_48,null,@"..."))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play((new CharacterId("rosencrantz")),(new AnimParamId("am_stand"))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"rosencrantz",allocated_0,null,@"What happened?"))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic((new MusicStateId("M_Wider_Oceans_Instrumental"))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play((new CharacterId("ophelia")),(new AnimParamId("am_shrug"))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"ophelia",allocated_41,allocated_136,@"She, er, drowned. By the docks."))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"ophelia",allocated_41,null,@"It came as a surprise to me, too."))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play((new CharacterId("rosencrantz")),(new AnimParamId("am_fold_arms"))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"rosencrantz",allocated_2,allocated_85,@"This is one of her idiot pranks again, isn't it?"))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play((new CharacterId("rosencrantz")),(new AnimParamId("am_shake_head"))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"rosencrantz",allocated_0,null,@"No. No... if you're coming to tell this to me... it must be true."))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play((new CharacterId("rosencrantz")),(new AnimParamId("am_think"))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"rosencrantz",allocated_0,null,@"She's never involved someone else in a prank before."))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"rosencrantz",allocated_0,null,@"..."))),null,null);
// Neutral ends the think pose from before the silent "..." line, ahead of Rosencrantz's "Oh...".
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play((new CharacterId("rosencrantz")),(new AnimParamId("am_neutral"))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"rosencrantz",allocated_48,null,@"Oh..."))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play((new CharacterId("rosencrantz")),(new AnimParamId("am_nod"))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"rosencrantz",allocated_0,null,@"So it's true, then."))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play((new CharacterId("rosencrantz")),(new AnimParamId("am_bury_head"))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"rosencrantz",allocated_0,allocated_189,@"Guilda... I..."))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"rosencrantz",allocated_0,null,@"I don't know what to say."))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play((new CharacterId("ophelia")),(new AnimParamId("am_rub_brow"))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"ophelia",allocated_0,null,@"(This is cruel.)"))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"rosencrantz",allocated_0,null,@"What was she doing down by the docks? She can't swim. We <i>both</i> know that."))),null,null);
// A 2f Delay is queued with Default between Rosencrantz's question about the docks and her next
// head shake.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(2f),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play((new CharacterId("rosencrantz")),(new AnimParamId("am_shake_head"))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"rosencrantz",allocated_0,allocated_17,@"Ophelia, it's so strange. I know what you're saying is true, but it doesn't feel real."))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"rosencrantz",allocated_0,null,@"You know, when my father died it felt the same way. I expected sorrow. But—nothing. Just nothing."))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"rosencrantz",allocated_0,null,@"Just the sense that the bottom's fallen out of the world."))),null,null);
// Stand follows the bury-head pose from "Guilda... I...". It is queued with Default before the
// music change.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play((new CharacterId("rosencrantz")),(new AnimParamId("am_stand"))),null,null);
// The music goes back to M_Nothing before Rosencrantz leaves. No later call changes it, and the
// restores cover only the two characters, so the scene ends in this music state.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic((new MusicStateId("M_Nothing"))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"rosencrantz",allocated_0,allocated_477,@"I... I <i>have</i> to make arrangements. No one else will."))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play((new CharacterId("ophelia")),(new AnimParamId("am_neutral"))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"rosencrantz",allocated_0,null,@"Please excuse me."))),null,null);
// The aside plays only when allocated_741 holds. No line after it depends on it, and the checks
// and restores below run either way.
if (this.holds(allocated_741)) {
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"ophelia",null,allocated_22,@"(I feel awful lying to her, but Guilda asked me to.)"))),null,null);
}
this.assertLogic(3937);
this.assertLogic(854);
// The two checks inside run only when IsPlayerAttending is true. All four checks come after the
// optional aside and before the restores, so they see the scene's full queued content.
if (_scriptApi.IsPlayerAttending) {
this.assertLogic(1481);
this.assertLogic(81);
}
// The flags match the other scenes. Ophelia is restored first with (true, false), then the partner
// with (true, true).
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.RestorePreSceneState((new CharacterId("ophelia")),(true),(false)),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.RestorePreSceneState((new CharacterId("rosencrantz")),(true),(true)),null,null);
}

public void Invoke_horatio_guildisdead ()
{
this.assertLogic(1238);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.SavePreSceneState((new CharacterId("horatio"))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.SavePreSceneState((new CharacterId("ophelia"))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.CameraFocusOneOnOne((new CharacterId("horatio"))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt((new CharacterId("horatio")),(new CharacterId("ophelia"))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.MoveToCharTalk((new CharacterId("ophelia")),(new CharacterId("horatio"))),null,null);
this.assertLogic(1014);
// Horatio, Marcellus and Bernardo receive the same two opening lines from Ophelia, and only the
// cue field differs: allocated_22, allocated_742 and allocated_105. Text changes must be made in
// all three scenes.
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"ophelia",null,allocated_22,@"I bear some unfortunate information about Lady Guildenstern."))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"ophelia",null,null,@"She passed away recently, as you may or may not have known."))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play((new CharacterId("horatio")),(new AnimParamId("am_think"))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"horatio",null,allocated_12,@"Oh. Hmm? Guildenstern? Ah, yes, with the hat. I recall now."))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play((new CharacterId("horatio")),(new AnimParamId("am_neutral"))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"horatio",null,null,@"A nice lady. A shame she had to pass so young."))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play((new CharacterId("ophelia")),(new AnimParamId("am_shake_head"))),null,null);
// The same aside text closes both the Horatio and Marcellus scenes, so edits to one should be
// checked against the other.
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"ophelia",null,null,@"(He didn't seem to particularly care...)"))),null,null);
this.assertLogic(482);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.RestorePreSceneState((new CharacterId("ophelia")),(true),(false)),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.RestorePreSceneState((new CharacterId("horatio")),(true),(true)),null,null);
}

public void Invoke_marcellus_guildisdead ()
{
this.assertLogic(1303);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.SavePreSceneState((new CharacterId("marcellus"))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.SavePreSceneState((new CharacterId("ophelia"))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.CameraFocusOneOnOne((new CharacterId("marcellus"))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt((new CharacterId("marcellus")),(new CharacterId("ophelia"))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.MoveToCharTalk((new CharacterId("ophelia")),(new CharacterId("marcellus"))),null,null);
this.assertLogic(1017);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"ophelia",null,allocated_742,@"I bear some unfortunate information about Lady Guildenstern."))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"ophelia",null,null,@"She passed away recently, as you may or may not have known."))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play((new CharacterId("marcellus")),(new AnimParamId("am_shrug"))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"marcellus",null,allocated_388,@"Well, yeh, that's wot happens now an' then! Unfortunate an' sad!"))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"ophelia",null,null,@"(He didn't seem to particularly care...)"))),null,null);
this.assertLogic(569);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.RestorePreSceneState((new CharacterId("ophelia")),(true),(false)),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.RestorePreSceneState((new CharacterId("marcellus")),(true),(true)),null,null);
}

public void Invoke_bernardo_guildisdead ()
{
this.assertLogic(1058);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.SavePreSceneState((new CharacterId("bernardo"))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.SavePreSceneState((new CharacterId("ophelia"))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.CameraFocusOneOnOne((new CharacterId("bernardo"))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt((new CharacterId("bernardo")),(new CharacterId("ophelia"))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.MoveToCharTalk((new CharacterId("ophelia")),(new CharacterId("bernardo"))),null,null);
this.assertLogic(1005);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"ophelia",null,allocated_105,@"I bear some unfortunate information about Lady Guildenstern."))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"ophelia",null,null,@"She passed away recently, as you may or may not have known."))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play((new CharacterId("bernardo")),(new AnimParamId("am_think"))),null,null);
// The 1f delay sits between think and neutral, so the think pose holds for that pause before
// Bernardo speaks.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(1f),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play((new CharacterId("bernardo")),(new AnimParamId("am_neutral"))),null,null);
// Of the three replies to this news, only Bernardo's first line sets a mood. The Horatio and
// Marcellus replies pass null.
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"bernardo",allocated_48,allocated_597,@"Oh. That Lady Guildenstern? The one from Hamlet's school?"))),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play((new CharacterId("bernardo")),(new AnimParamId("am_shake_head"))),null,null);
this.addDialogue(RuntimeAction.NewDialogue((new DialogueAction(@"bernardo",null,null,@"Well, I'm sure he's devastated. I'm sorry to hear it, Ophelia."))),null,null);
this.assertLogic(176);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.RestorePreSceneState((new CharacterId("ophelia")),(true),(false)),null,null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.RestorePreSceneState((new CharacterId("bernardo")),(true),(true)),null,null);
}
}
