/*
 * Builds two scripted scenes for the interpreter, one method per scene. Each method hands camera,
 * gaze, animation and fade directions, mixed with spoken lines, to addStage and addDialogue in the
 * order the scene is written. Each method then changes numbered logic entries through assertLogic,
 * retractLogic and incrementLogic. Some of those changes are gated on holds checks against the
 * CompiledCnf fields, and others on the script API's IsPlayerAttending flag. The two methods share
 * only these fields and the base-class state; neither calls the other.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.CodeGenerator;
using static Obbevo.Scripting.Interpreter;
using Elsinore.Game;
using Microsoft.FSharp.Core;
using System;
using System.Runtime.CompilerServices;
using static Obbevo.Scripting.Ast;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
    /// <summary>
    /// These fields start as null and nothing in this file assigns them. The FSharpOption ones fill
    /// the third slot of a DialogueAction, and the CompiledCnf ones are the conditions tested by
    /// holds.
    /// </summary>
    FSharpOption<string> allocated_429 = null;
    FSharpOption<string> allocated_503 = null;
    CompiledCnf allocated_1340 = null;
    CompiledCnf allocated_1500 = null;
    CompiledCnf allocated_1637 = null;
    CompiledCnf allocated_1638 = null;
    CompiledCnf allocated_1760 = null;
    FSharpOption<string> allocated_1803 = null;
    CompiledCnf allocated_1904 = null;
    FSharpOption<string> allocated_2323 = null;
    FSharpOption<string> allocated_2324 = null;
    /// <summary>
    /// Plays a short exchange between Gertrude and Claudius, then records its logic outcome. Stage
    /// directions and dialogue go in strictly in sequence, so moving a call changes where it falls
    /// in the scene.
    /// </summary>
    public void Invoke_FLAVOR_ClaudiusHamletReconcileAttempt__SC_FLAVOR_ClaudiusHamletReconcileAttempt__3() {
        // The first argument differs between calls, No here and Default on the next line, and is
        // passed as given; the two trailing nulls are the optional arguments left unset.
        base.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusCharacter(new CharacterId("claudius"), 1.2f, 0.8f), null, null);
        base.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("claudius")), null, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("claudius"), new CharacterId("gertrude")), null, null);
        // DialogueAction takes the speaker id, two option values and the line text. Gertrude's two
        // lines on 33 and 34 show the pattern: 33 supplies a third value, while 34, spoken
        // straight after by the same speaker, passes null.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_0, this.allocated_2323, "My love, you must be tender with him.")), null, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")), null, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shake_head")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", this.allocated_28, this.allocated_29, "Why? Because the sniveling brat can't handle the touch of a firm hand? My brother was a fool of a father, and the boy is weak as a result.")), null, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shrug")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_0, this.allocated_56, "Some noble hearts cannot be beaten into obedience. But love them well, and they will love back, ever faithful.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_0, null, "My son is such a heart.")), null, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_enough")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", this.allocated_28, this.allocated_85, "<i>Enough.</i> It was a waste to come here. For all of us.")), null, null);
        // These assertions run unconditionally once all the scene's lines have been added, whether
        // or not the player is present.
        base.assertLogic(2507);
        base.assertLogic(2511);
        // IsPlayerAttending is read once here and again for the next block. Entry 461 is
        // incremented before 3640 is asserted.
        if (this._scriptApi.IsPlayerAttending) {
            base.incrementLogic(461);
            base.assertLogic(3640);
        }
        // A second, separately checked block. It asserts three more entries only under the same
        // attendance condition as the block above.
        if (this._scriptApi.IsPlayerAttending) {
            base.assertLogic(1007);
            base.assertLogic(1009);
            base.assertLogic(1013);
        }
        
    }
    /// <summary>
    /// Plays Laertes and Bernardo releasing Polonius, with a fade to black covering his move out of
    /// the cell. It then clears a set of logic entries and asserts new ones.
    /// </summary>
    public void Invoke_ASSN_LaertesFreesPolonius__SC_ASSN_LaertesFreesPolonius__0() {
        base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("laertes"), new CharacterId("polonius")), null, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("polonius")), null, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_nod")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", this.allocated_2, this.allocated_2324, "Father. I've come to take you from this place.")), null, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("laertes"), new CharacterId("bernardo")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", this.allocated_2, null, "Unlock the door.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", this.allocated_0, this.allocated_163, "What's happening? Who's there? I can hardly see.")), null, null);
        // The fade to black starts before Bernardo's line, and the fade back at 65 follows
        // Polonius's move and gaze changes. The move to dun_lookcell2 therefore sits between the
        // two fades.
        base.addStage(StageDirectionBlockType.No, this._stageApi.FadeTo(FadeColor.Black, 1f), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", this.allocated_0, this.allocated_1803, "Allow me to help you out, Lord Polonius.")), null, null);
        // This retraction runs in the middle of the scene, after Bernardo's line and before
        // Polonius moves. It is not grouped with the retractions at the end.
        base.retractLogic(3921);
        base.addStage(StageDirectionBlockType.Default, this._stageApi.Move(new CharacterId("polonius"), new StageMarkerId("dun_lookcell2")), null, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("polonius"), new CharacterId("laertes")), null, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("laertes"), new CharacterId("polonius")), null, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("polonius")), null, null);
        base.addStage(StageDirectionBlockType.Default, this._stageApi.FadeFrom(FadeColor.Black, 1f), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", this.allocated_0, this.allocated_22, "Has the King determined my fate?")), null, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_fold_arms")), null, null);
        // Unlike the other lines, Laertes's line here passes null in the second slot rather than
        // in the third.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, this.allocated_503, "The King is dead.")), null, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_step_back")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", this.allocated_48, null, "Claudius? Truly? Then why are you here?")), null, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shrug")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", this.allocated_0, this.allocated_22, "I did not believe the King's order to imprison you was done in good faith, or out of a genuine need for security.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", this.allocated_0, null, "It appeared he did this simply to punish you. In light of his passing, I would like to restore you to a place of dignity.")), null, null);
        // The stand animation is labelled "stand" through its third argument. The rub_brow call at
        // 76 lists that same string in its fourth argument, which links the two directions by
        // name.
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_stand")), new FSharpOption<string>("stand"), null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", this.allocated_0, null, "Of course, I will still expect your compliance in all matters of state. But for now, you are free.")), null, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_rub_brow")), null, new String[] { "stand" });
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", this.allocated_15, this.allocated_429, "Thank you. Thank you all.")), null, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("polonius"), new CharacterId("laertes")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", this.allocated_15, null, "Laertes, please have the servants bring food and water. I have felt such a chill these last few days. All my strength has left me.")), null, null);
        base.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", this.allocated_15, null, "God's wounds, I thought I would die in there.")), null, null);
        // Each retraction from here to 102 is guarded by holds on its own condition field, so only
        // the entries whose condition is met are removed. Entries 572 and 182 are retracted
        // unconditionally.
        if (base.holds(this.allocated_1500)) {
            base.retractLogic(327);
        }
        base.retractLogic(572);
        if (base.holds(this.allocated_625)) {
            base.retractLogic(280);
        }
        if (base.holds(this.allocated_1904)) {
            base.retractLogic(513);
        }
        if (base.holds(this.allocated_1637)) {
            base.retractLogic(859);
        }
        if (base.holds(this.allocated_1638)) {
            base.retractLogic(386);
        }
        if (base.holds(this.allocated_1340)) {
            base.retractLogic(443);
        }
        if (base.holds(this.allocated_1760)) {
            base.retractLogic(554);
        }
        base.retractLogic(182);
        // The new entries are asserted only after every retraction above has run.
        base.assertLogic(2324);
        base.assertLogic(2325);
        // This mirrors the attendance blocks of the first scene: entry 416 is incremented and 3595
        // asserted when the player is attending.
        if (this._scriptApi.IsPlayerAttending) {
            base.incrementLogic(416);
            base.assertLogic(3595);
        }
        // A separate attendance check follows, and it asserts three further entries under that
        // same condition.
        if (this._scriptApi.IsPlayerAttending) {
            base.assertLogic(1005);
            base.assertLogic(1016);
            base.assertLogic(1019);
        }
        
    }
}
