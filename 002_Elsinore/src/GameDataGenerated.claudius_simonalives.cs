/*
 * Five scripted conversations in which Ophelia tells one character that she believes Lady Simona
 * is alive; the other characters are Claudius, Gertrude, Polonius, Irma and Hamlet. Each
 * Invoke_*_simonalives method follows the same shape. It makes an assertLogic call, saves the
 * pre-scene state of the partner and then Ophelia, and sets up the camera, gaze and approach. A
 * second assertLogic call follows, then interleaved addDialogue lines and Play animation steps,
 * and finally both saved states are restored in reverse order. The methods do not call one
 * another. They share only the inherited _stageApi, the allocated_* option fields and the call
 * order each one issues.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Option value passed as the third DialogueAction argument of Ophelia's opening line to
    /// Claudius, and nowhere else in these methods.
    /// </summary>
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_452;
    /// <summary>
    /// Option value passed as the third DialogueAction argument of Polonius's reply about the
    /// grave, and nowhere else in these methods.
    /// </summary>
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_496;
    /// <summary>
    /// Claudius scene, the longest of the five, with three assertLogic calls. Its steps must keep
    /// their written order: save, set up, talk, restore.
    /// </summary>
    public void Invoke_claudius_simonalives()
    {
        // Runs before any stage call, so a failed check comes before any pre-scene state is saved.
        // This matches the opening of the other four methods, each with its own number.
        this.assertLogic(1129);
        // The partner is saved before Ophelia in every method here, and the restores at the end
        // run in the opposite order. Both save calls pass Default as the block type.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new global::Elsinore.Game.CharacterId("claudius")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new global::Elsinore.Game.CharacterId("ophelia")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // Camera, gaze and approach calls always come after both saves, so the saved state is the
        // one from before this setup.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new global::Elsinore.Game.CharacterId("claudius")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // The first argument is the character who turns and the second is the one looked at. Here
        // Claudius faces Ophelia before she walks up.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new global::Elsinore.Game.CharacterId("claudius"), new global::Elsinore.Game.CharacterId("ophelia")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // The arguments run in the reverse order of the LookAt call, with Ophelia first and
        // Claudius second. Like the saves and the final restore, this call passes Default rather
        // than No.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new global::Elsinore.Game.CharacterId("ophelia"), new global::Elsinore.Game.CharacterId("claudius")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // The second assertLogic sits between staging and the first spoken line, in every method,
        // each time with a different number.
        this.assertLogic(1007);
        // Each DialogueAction takes a speaker id string, two string options and the line text.
        // Every opening line from Ophelia carries a distinct third option: allocated_452 here,
        // then allocated_35, allocated_46, allocated_184 and allocated_195 in the later scenes.
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, this.allocated_452, "My King, I have reason to believe Lady Simona is alive. What do you know of her?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // The Play step is issued just before the line it accompanies, so the reaction animation
        // is queued ahead of Claudius's startled question.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("claudius"), new global::Elsinore.Game.AnimParamId("am_horrified")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // allocated_48 as the second option appears once or twice in every scene, each time on a
        // startled question such as this one. The text keeps its <i> tags inside the string.
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("claudius", this.allocated_48, this.allocated_163, "Si—<i>Simona?</i>")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // The same second option is repeated on this follow-up line, while the third is None.
        // Consecutive lines by one speaker can therefore share one option and differ in the other.
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("claudius", this.allocated_48, Microsoft.FSharp.Core.FSharpOption<string>.None, "I haven\'t heard that name in...")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // am_stand and then am_shake_head are issued back to back for Claudius with no line
        // between them. Reordering them changes the order in which they are requested.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("claudius"), new global::Elsinore.Game.AnimParamId("am_stand")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("claudius"), new global::Elsinore.Game.AnimParamId("am_shake_head")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("claudius", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "How? Can that be... possible?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // One of only two Play calls in the file that pass Default instead of No. The other is
        // Polonius's head shake.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new global::Elsinore.Game.CharacterId("claudius"), new global::Elsinore.Game.AnimParamId("am_fold_arms")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("claudius", Microsoft.FSharp.Core.FSharpOption<string>.None, this.allocated_203, "No... certainly not.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // Animations are not tied to the current speaker. Ophelia shrugs here just before her own
        // line.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("ophelia"), new global::Elsinore.Game.AnimParamId("am_shrug")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "She may be living nearby, in town. Again I ask, what do you know of her?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // Both options are None on this and the two following plain narrative lines. Only marked
        // lines carry option values.
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("claudius", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "She was my father\'s consort. All knew of her presence. She was there when my mother died.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("claudius"), new global::Elsinore.Game.AnimParamId("am_think")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("claudius", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "I never asked my father about her... it simply isn\'t done. But... I assumed... she had passed, too.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // Claudius's closing line carries allocated_97 as its third option. The scene then moves
        // straight to its final check.
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("claudius", Microsoft.FSharp.Core.FSharpOption<string>.None, this.allocated_97, "Thank you for this information, Ophelia. I\'ll consider it further.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // Only the Claudius and Hamlet scenes make a third assertLogic call, placed after the last
        // line and before the restores.
        this.assertLogic(282);
        // Ophelia is restored first with arguments true, false. The partner follows with true,
        // true, so the restores undo the saves in reverse order.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new global::Elsinore.Game.CharacterId("ophelia"), true, false), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // The only restore in each method that passes true as its last argument, and it uses the
        // Default block type. This call always ends the method.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new global::Elsinore.Game.CharacterId("claudius"), true, true), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
    }
    /// <summary>
    /// Gertrude scene, with the same setup as the Claudius scene and no closing assertLogic call.
    /// It ends after Gertrude's two explanatory lines.
    /// </summary>
    public void Invoke_gertrude_simonalives()
    {
        this.assertLogic(1163);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new global::Elsinore.Game.CharacterId("gertrude")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new global::Elsinore.Game.CharacterId("ophelia")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // Camera focus and LookAt name Gertrude in the same order as in the other scenes: the
        // partner is framed, then turned toward Ophelia.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new global::Elsinore.Game.CharacterId("gertrude")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new global::Elsinore.Game.CharacterId("gertrude"), new global::Elsinore.Game.CharacterId("ophelia")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new global::Elsinore.Game.CharacterId("ophelia"), new global::Elsinore.Game.CharacterId("gertrude")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.assertLogic(1009);
        // Ophelia's opening carries allocated_35 as its third option. It is the only value that
        // differs from the matching lines in the other scenes apart from the text.
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, this.allocated_35, "My Queen, I have reason to believe Lady Simona is alive.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // The head shake is queued before Gertrude's startled reply rather than after it.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("gertrude"), new global::Elsinore.Game.AnimParamId("am_shake_head")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // Gertrude's startled question carries both option slots: allocated_48 first and
        // allocated_49 second.
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("gertrude", this.allocated_48, this.allocated_49, "Alexander\'s woman? But she passed away years ago.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("gertrude"), new global::Elsinore.Game.AnimParamId("am_shrug")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // The escaped apostrophes are plain C# escapes and leave the text the same as an unescaped
        // quote.
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("gertrude", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "A-at least, I\'d presumed as much... I wasn\'t living at Elsinore then. I was still in Bohemia.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("gertrude", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "I\'m afraid I don\'t know much about her. But even if she were alive, she\'d be a very old woman by now.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // Teardown follows the final dialogue directly, because this method has no third
        // assertLogic call.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new global::Elsinore.Game.CharacterId("ophelia"), true, false), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new global::Elsinore.Game.CharacterId("gertrude"), true, true), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
    }
    /// <summary>
    /// Polonius scene, the shortest, with two spoken lines after Ophelia's opening. It follows the
    /// same save, setup, talk and restore order.
    /// </summary>
    public void Invoke_polonius_simonalives()
    {
        this.assertLogic(1355);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new global::Elsinore.Game.CharacterId("polonius")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new global::Elsinore.Game.CharacterId("ophelia")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new global::Elsinore.Game.CharacterId("polonius")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new global::Elsinore.Game.CharacterId("polonius"), new global::Elsinore.Game.CharacterId("ophelia")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new global::Elsinore.Game.CharacterId("ophelia"), new global::Elsinore.Game.CharacterId("polonius")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.assertLogic(1019);
        // Ophelia's opening to Polonius carries allocated_46 as its third option.
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, this.allocated_46, "Father, I have reason to believe Lady Simona is alive.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // Polonius's startled question carries allocated_48 as its second option, with None as its
        // third.
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("polonius", this.allocated_48, Microsoft.FSharp.Core.FSharpOption<string>.None, "Lady <i>Simona?</i> Goodness, where did you hear that name?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // The head shake passes Default, unlike most Play calls, which pass No. It is queued
        // between Polonius's two lines.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new global::Elsinore.Game.CharacterId("polonius"), new global::Elsinore.Game.AnimParamId("am_shake_head")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // This line is the only use of the allocated_496 field declared above.
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("polonius", Microsoft.FSharp.Core.FSharpOption<string>.None, this.allocated_496, "No, my dear, I\'m afraid not. She\'s buried in the graveyard. I recall that much at least. Her grave is there, if you\'d like to visit.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // Restores mirror the saves at the top of the method: Ophelia first, then Polonius with
        // true, true.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new global::Elsinore.Game.CharacterId("ophelia"), true, false), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new global::Elsinore.Game.CharacterId("polonius"), true, true), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
    }
    /// <summary>
    /// Irma scene, in which Ophelia speaks three times, the most exchanges apart from the Hamlet
    /// scene. It closes without a third assertLogic call.
    /// </summary>
    public void Invoke_irma_simonalives()
    {
        this.assertLogic(1275);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new global::Elsinore.Game.CharacterId("irma")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new global::Elsinore.Game.CharacterId("ophelia")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new global::Elsinore.Game.CharacterId("irma")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new global::Elsinore.Game.CharacterId("irma"), new global::Elsinore.Game.CharacterId("ophelia")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new global::Elsinore.Game.CharacterId("ophelia"), new global::Elsinore.Game.CharacterId("irma")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.assertLogic(1015);
        // Ophelia's opening carries allocated_184 as its third option.
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, this.allocated_184, "Irma, do you think Lady Simona is alive? I have reason to believe she is.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // Irma's startled question carries allocated_48 and allocated_12, so both option slots are
        // filled on this line.
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("irma", this.allocated_48, this.allocated_12, "Simona? I\'ve scarcely heard that name. You do mean <i>the</i> Lady Simona?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // A short reply from Ophelia with both options None. Lines like this carry only the
        // speaker and text.
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "The same one.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // The thinking animation is queued before Irma's account of arriving after Simona's death.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("irma"), new global::Elsinore.Game.AnimParamId("am_think")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("irma", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "I never crossed paths with the woman. Gerta and I came to Elsinore after she had already perished.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("irma", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "There\'s a grave for her in the yard. You believe it to be empty?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("ophelia"), new global::Elsinore.Game.AnimParamId("am_nod")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "I do.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // Irma is set to am_neutral and then to am_shake_head with no line between them, the same
        // two-step pattern as Claudius's stand and head shake.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("irma"), new global::Elsinore.Game.AnimParamId("am_neutral")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("irma"), new global::Elsinore.Game.AnimParamId("am_shake_head")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // allocated_56 as the third option marks Irma's refusal line. The line after it has no
        // options.
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("irma", Microsoft.FSharp.Core.FSharpOption<string>.None, this.allocated_56, "Then this is a thread which presents too much danger for an old woman like me to be interested in pulling it.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("irma", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "Me, I stick to my drink and my cards and my cuisine, thank you!")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // Ophelia is restored before Irma, reversing the save order at the top of the method.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new global::Elsinore.Game.CharacterId("ophelia"), true, false), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new global::Elsinore.Game.CharacterId("irma"), true, true), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
    }
    /// <summary>
    /// Hamlet scene, with the most dialogue lines and a third assertLogic call before teardown,
    /// like the Claudius scene.
    /// </summary>
    public void Invoke_hamlet_simonalives()
    {
        this.assertLogic(1227);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new global::Elsinore.Game.CharacterId("hamlet")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new global::Elsinore.Game.CharacterId("ophelia")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new global::Elsinore.Game.CharacterId("hamlet")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new global::Elsinore.Game.CharacterId("hamlet"), new global::Elsinore.Game.CharacterId("ophelia")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new global::Elsinore.Game.CharacterId("ophelia"), new global::Elsinore.Game.CharacterId("hamlet")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.assertLogic(1013);
        // Ophelia's opening carries allocated_195 as its third option.
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, this.allocated_195, "Hamlet, I have reason to believe Lady Simona, your grandfather\'s consort, is alive.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // Hamlet folds his arms with the No block type, unlike Claudius's fold at the same point,
        // which passes Default.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("hamlet"), new global::Elsinore.Game.AnimParamId("am_fold_arms")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // Hamlet's first reply carries allocated_22 as its third option, with no second option.
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("hamlet", Microsoft.FSharp.Core.FSharpOption<string>.None, this.allocated_22, "What do I care of old women and older men? Naught but bones now.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // allocated_41 is the only second-option value besides allocated_48 in these methods. It
        // is used on Ophelia's question about why Simona left.
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("ophelia", this.allocated_41, Microsoft.FSharp.Core.FSharpOption<string>.None, "But... if she left the castle, aren\'t you concerned about <i>why</i>? Where did she go? And why won\'t anyone speak of her?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("hamlet", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "I\'ve never concerned myself with it. I observed my father and Claudius to be discomfited by her name as a boy.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // Hamlet returns to am_neutral before revealing that the grave is fake, after holding the
        // folded-arms pose across two lines.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("hamlet"), new global::Elsinore.Game.AnimParamId("am_neutral")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("hamlet", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "There\'s a grave for her in the graveyard. But of course, it\'s fake.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // Ophelia rubs her brow just before her startled echo of Hamlet's words.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("ophelia"), new global::Elsinore.Game.AnimParamId("am_rub_brow")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // The only Ophelia line carrying allocated_48. It pairs with allocated_27 as the third
        // option.
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("ophelia", this.allocated_48, this.allocated_27, "It\'s... fake?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("hamlet"), new global::Elsinore.Game.AnimParamId("am_nod")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // The nod and then this line answer Ophelia's echo. The gesture is again issued first.
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("hamlet", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "One of the gravekeepers told me, when I grew a little older. They\'d buried an empty coffin.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("hamlet"), new global::Elsinore.Game.AnimParamId("am_shrug")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // A shrug is queued before Hamlet's last line, which is the last spoken line in the file.
        this.addDialogue(RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("hamlet", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "Wherever Simona\'s flown, it\'s somewhere far away...")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // The closing check comes after the final dialogue and before either state is restored, as
        // in the Claudius scene.
        this.assertLogic(447);
        // Ophelia's restore uses true, false, the same arguments as in every other scene.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new global::Elsinore.Game.CharacterId("ophelia"), true, false), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // Hamlet is restored last with true, true, which ends the scene and the class.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new global::Elsinore.Game.CharacterId("hamlet"), true, true), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
    }
}
