/*
 * Builds one scripted scene between Polonius and Ophelia by appending, one after another, camera,
 * music, animation, movement and delay cues through the stage API and spoken lines as dialogue
 * actions. After the last line it asserts two numbered logic entries unconditionally, then
 * increments one entry and asserts two more, each guarded by a check that the script API reports
 * the player attending. The option fields declared here feed the third argument of some dialogue
 * actions.
 */
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
  /// <summary>
  /// These four option fields start as null. The scene method passes each one as the third
  /// DialogueAction argument of one line and never assigns any of them, so that line receives
  /// whatever another member of the partial class has stored there, or null.
  /// </summary>
  FSharpOption<string> allocated_163 = null;
  FSharpOption<string> allocated_166 = null;
  FSharpOption<string> allocated_1682 = null;
  FSharpOption<string> allocated_1923 = null;
  /// <summary>
  /// Every addStage call passes a block type, the value built by the stage API, and two nulls.
  /// Every addDialogue call wraps a DialogueAction in RuntimeAction.NewDialogue and also passes two
  /// nulls, so the scene's order is the order of these calls.
  /// </summary>
  public void Invoke_FLAVOR_PoloniusUseless__SC_FLAVOR_PoloniusUseless__1() { 
    // The camera cue takes two float arguments, here 2.5 and 0.7.
    this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusCharacter((new CharacterId("polonius")), 2.5f, 0.7f), null, null);
    // This first music state is replaced by a second one after Ophelia moves in, so the scene has
    // two musical sections.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic((new MusicStateId("M_No_Love_Only_Love"))), null, null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play((new CharacterId("polonius")), (new AnimParamId("am_rub_brow"))), null, null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_1923, "I never saw it. All this time. I gave <i>everything</i> to Denmark, and it gave me nothing in return.")), null, null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "How could I have been so naïve? When Hamlet died, I thought with Claudius, things would be the same.")), null, null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play((new CharacterId("polonius")), (new AnimParamId("am_shake_head"))), null, null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "After all, I've known Claudius all his life. Ever since he was born. I even knew about—")), null, null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "Well, never mind it.")), null, null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.Play((new CharacterId("polonius")), (new AnimParamId("am_neutral"))), null, null);
    // allocated_2 becomes the second argument from this line onward for three consecutive Polonius
    // lines, whereas the earlier lines pass null there.
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_2, allocated_22, "But these people see me as dispensable. Useless. Obtuse. Idiotic.")), null, null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_2, null, "There's no longer any point to remaining here. My children and I should have left long ago.")), null, null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play((new CharacterId("polonius")), (new AnimParamId("am_enough"))), null, null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_2, allocated_166, "This court has done <i>nothing</i> but take from us. My wife, my daughter's purity, my own dignity—I owe these people nothing more.")), null, null);
    // Ophelia's entrance is staged as movement, a 2-second delay, a music change, then Polonius's
    // startled animation. All of this happens before her first line, so the reaction comes before
    // she speaks.
    this.addStage(StageDirectionBlockType.No, this._stageApi.MoveToCharTalk((new CharacterId("ophelia")), (new CharacterId("polonius"))), null, null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(2f), null, null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic((new MusicStateId("M_Nothing"))), null, null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play((new CharacterId("polonius")), (new AnimParamId("am_startled"))), null, null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_160, "Father?")), null, null);
    // Polonius turns toward Ophelia before he answers her, so his next line is spoken facing her.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAtWithBody((new CharacterId("polonius")), (new CharacterId("ophelia"))), null, null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_48, allocated_163, "H-how long have you been listening?")), null, null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Long enough to know that I agree.")), null, null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "You'd be happier away from all this. Living a simpler life.")), null, null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play((new CharacterId("polonius")), (new AnimParamId("am_hang_head"))), null, null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "Would you... resent me for taking you away from everything here?")), null, null);
    // Two Ophelia animations, a shrug then a head shake, are queued back to back ahead of her
    // reply, both with block type No.
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play((new CharacterId("ophelia")), (new AnimParamId("am_shrug"))), null, null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play((new CharacterId("ophelia")), (new AnimParamId("am_shake_head"))), null, null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_416, "Not if it meant you were happy and free.")), null, null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play((new CharacterId("polonius")), (new AnimParamId("am_denial"))), null, null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_15, allocated_17, "...Oh, Ophelia.")), null, null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_15, null, "I've been a horrid father to you, haven't I? Questioning your every move, hovering over your shoulder—")), null, null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play((new CharacterId("polonius")), (new AnimParamId("am_neutral"))), null, null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_15, null, "<i>You</i> and your brother are the only truth that matters.")), null, null);
    // The stand animation uses block type Default, while the nod that follows uses No.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.Play((new CharacterId("polonius")), (new AnimParamId("am_stand"))), null, null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play((new CharacterId("polonius")), (new AnimParamId("am_nod"))), null, null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, allocated_1682, "Let me never forget that. Never again.")), null, null);
    // These two assertions run unconditionally, and only after every cue and line of the scene has
    // been appended.
    this.assertLogic(2583);
    this.assertLogic(2585);
    // Entry 482 is incremented rather than asserted, so each pass through this branch adds to it
    // again.
    if (this._scriptApi.IsPlayerAttending) {
      this.incrementLogic(482);
      this.assertLogic(3661);
    }
    // This condition reads IsPlayerAttending a second time instead of reusing the first check, so
    // entry 1019 is asserted only if the property is still true at this point.
    if (this._scriptApi.IsPlayerAttending) {
      this.assertLogic(1019);
    }
  }
}
