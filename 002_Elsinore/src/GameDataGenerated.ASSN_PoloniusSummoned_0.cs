/*
 * Builds two interview scenes in which Bernardo questions a summoned character: Polonius in one
 * method and Horatio in the other. Each method opens with fixed staging: the two characters turn
 * to face each other and the camera focuses on the visitor. It then branches on base.holds checks
 * against CompiledCnf fields to pick which dialogue and stage calls are made. Each method ends
 * with assertLogic and incrementLogic calls that take integer ids, some of them made only when
 * _scriptApi.IsPlayerAttending is true. The add calls run top to bottom, so moving a line changes
 * the order in which it reaches the base.
 */
using Obbevo;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using UnityEngine;

public partial class GameDataGenerated: Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
    /// <summary>
    /// Passed as the third DialogueAction argument of Bernardo's apology in the Polonius scene's
    /// branch where allocated_2010 does not hold. The shown code reads this field but never assigns
    /// it.
    /// </summary>
    private FSharpOption<string> allocated_556;
    /// <summary>
    /// Third DialogueAction argument of Bernardo's question about threats to the court. That line
    /// is reached on every path of the Polonius scene where allocated_141 does not hold.
    /// </summary>
    private FSharpOption<string> allocated_1409;
    /// <summary>
    /// Tested in both methods, in each case only inside the allocated_141 branch. The "already made
    /// an arrest" line therefore needs both conditions to hold; 1998 alone adds nothing.
    /// </summary>
    private Obbevo.CompiledCnf allocated_1998;
    /// <summary>
    /// Polonius scene only. When it holds, Bernardo says he never asked for Polonius, and
    /// allocated_2009 is not consulted at all.
    /// </summary>
    private Obbevo.CompiledCnf allocated_2008;
    /// <summary>
    /// Polonius scene only. It is checked only after allocated_141 and allocated_2008 have both
    /// failed.
    /// </summary>
    private Obbevo.CompiledCnf allocated_2009;
    /// <summary>
    /// Read twice in the Polonius method: once to pick the interrogation branch and again to pick
    /// the closing lines. Both reads use the same field.
    /// </summary>
    private Obbevo.CompiledCnf allocated_2010;
    /// <summary>
    /// Third DialogueAction argument of Horatio's "Me? Why, nothing" line, which is reached only
    /// when allocated_141 holds.
    /// </summary>
    private FSharpOption<string> allocated_2011;
    /// <summary>
    /// Third DialogueAction argument of Horatio's parting line, which is reached only when
    /// allocated_141 does not hold.
    /// </summary>
    private FSharpOption<string> allocated_2012;
    /// <summary>
    /// The call order is fixed staging and greeting, then an opening branch, then Polonius's denial
    /// and Bernardo's follow-up, then an interrogation branch, then a closing branch, and last the
    /// unconditional and attendance-gated logic calls. Every path passes through the denial at the
    /// shared midpoint.
    /// </summary>
    public void Invoke_ASSN_PoloniusSummoned__SC_ASSN_PoloniusSummoned__0()
    {
        // These two LookAtWithBody calls turn each character toward the other before the camera
        // moves. They use block type No, while the CameraFocusCharacter call that follows uses
        // Default.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("polonius"), new CharacterId("bernardo")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("polonius")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new CharacterId("polonius"), 1, 1), null, null);
        // Bernardo's nod is sent before his greeting and Polonius's shrug before his reply, so
        // each gesture reaches the base ahead of the line it accompanies.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_nod")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, this.allocated_1803, "My good lord Polonius. A pleasure, as always.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shrug")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", null, this.allocated_391, "How can I help, my lad?")), null, null);
        // Picks the opening. For example, if allocated_141 holds and allocated_1998 does not,
        // Bernardo skips the arrest remark and Polonius asks about the King's suspicions. If 141
        // does not hold, the code falls to the else branch.
        if (base.holds(this.allocated_141))
        {
            if (base.holds(this.allocated_1998))
            {
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "Although I've already made an arrest, I still felt it important to speak to you.")), null, null);
            }
            // Added whether or not allocated_1998 held, so this branch always contains Polonius's
            // question and Bernardo's two answers.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", null, null, "Is this about the King's troubling suspicions?")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_fold_arms")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, this.allocated_22, "Indeed. You know as well as I how rattled he's been lately.")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, null, "And... as you are the man closest to him, I <i>must</i> ask you what you know of any threats to the crown.")), null, null);
        }
        else
        {
            // In the else branch allocated_2008 and allocated_2009 are mutually exclusive by
            // nesting. If 2008 holds, the three-line misunderstanding exchange is added. Otherwise
            // the rumor line is added when 2009 holds, and nothing is added when neither holds.
            if (base.holds(this.allocated_2008))
            {
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_48, null, "Help with what, my lord?")), null, null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_48, null, "Ophelia told me you requested my presence. Didn't you?")), null, null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_48, null, "I'm afraid not. Although, now that I have you here... ")), null, null);
            }
            else
            {
                if (base.holds(this.allocated_2009))
                {
                    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, null, "I heard a rumor as well, one which I'd like to expunge or confirm rather quickly.")), null, null);
                }
            }
            // Shared tail of the else branch, reached after whichever of the 2008, 2009 or empty
            // cases ran. Example: 141 false, 2008 false, 2009 true gives the rumor line followed
            // by this line and the three after it.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, this.allocated_1409, "Lord Polonius, you've always been closest to the crown. Do you know of anyone who might threaten the safety of our court?")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_fold_arms")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, null, "I have some rather troubling news to announce at this morning's court pertaining to some possible treason occurring under our noses.")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, null, "It is eerily opportune you came to visit me.")), null, null);
        }
        // Both opening branches rejoin here, so Polonius's denial and Bernardo's follow-up
        // question are added on every path.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_13, this.allocated_1682, "I'm afraid I know precious little. I'm by His Majesty's side all day.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, null, "And what of the times when you aren't by His Majesty's side?")), null, null);
        // When allocated_2010 holds, Bernardo confronts Polonius about discarded documents and
        // Polonius refuses to answer. Otherwise Polonius defends his privacy and loyalty and is
        // let go.
        if (base.holds(this.allocated_2010))
        {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_48, this.allocated_89, "Ah...")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_step_back")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_2, this.allocated_752, "I'll be curt, Lord Polonius. We have it on good word that you were spotted discarding documents in private.")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_2, null, "Was King Claudius ever privy to these documents? And if not, what cause would you have to hide them?")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_48, this.allocated_136, "I-I... ")), null, null);
            // This am_stand uses block type Default, unlike the surrounding gestures in this
            // branch, which use No.
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_stand")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shake_head")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_0, null, "I cannot say. My word prevents me.")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_2, this.allocated_306, "You must understand how this appears, my lord. You, the King's most trusted advisor, withholding this during wartime...")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_0, null, "I'm no spy, Bernardo.")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_enough")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_2, null, "Then prove it. Tell me what was in those documents.")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_0, null, "...")), null, null);
            // These two assertLogic ids are reached only on the confrontation path. They are made
            // unconditionally within it, before the attendance check.
            base.assertLogic(182);
            base.assertLogic(4010);
            // Makes the same 1467 and 67 pair as the other branch, so with the player attending
            // both paths assert them. Ids 182 and 4010 are the only logic calls unique to this
            // branch.
            if (this._scriptApi.IsPlayerAttending)
            {
                base.assertLogic(1467);
                base.assertLogic(67);
            }
        }
        else
        {
            // Dismissal path: Polonius deflects, Bernardo probes his loyalty, then apologises and
            // lets him leave.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_48, null, "Ah! In my few spare personal hours, I am often locked in my room. I've a right to my privacy!")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_13, null, "Rest assured that I've given His Majesty my weight in loyalty thrice over. As I did to his brother before him.")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_think")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_2, this.allocated_166, "To whom would you be more loyal, had you the choice?")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_rub_brow")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_48, this.allocated_136, "W-well, that's not <i>entirely</i> a fair question. Were His Majesty Hamlet still alive, King Claudius would be but a King in waiting.")), null, null);
            // Delay(1) and the am_neutral that follows both use block type Default. They sit
            // between Polonius's awkward answer and Bernardo's apology.
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, this.allocated_556, "Pardon my forwardness, Lord Polonius. You're right, of course.")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_nod")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_1, null, "You're free to leave.")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_0, null, "Thank you, Guard Captain.")), null, null);
            // Same gated pair as in the confrontation branch, made only when IsPlayerAttending is
            // true.
            if (this._scriptApi.IsPlayerAttending)
            {
                base.assertLogic(1467);
                base.assertLogic(67);
            }
        }
        // Runs after the interrogation branch has made its logic calls and chooses the closing.
        // Bernardo's warning lines and Polonius's aside go with the 2010 case, and a short
        // farewell goes otherwise.
        if (base.holds(this.allocated_2010))
        {
            // Made unconditionally at the start of the 2010 closing, before any of its dialogue
            // lines are added.
            base.assertLogic(729);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, this.allocated_85, "You've brought this upon yourself, then. Whatever the King decides.")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "Were I you, I'd prepare to make a statement before His Majesty—one which is better than what you just told me.")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_0, null, "(Oh, God, what will become of me?)")), null, null);
            // This block and the next test the same condition one after another. With the player
            // attending the calls run as 1468, 68, 1425, 23, in that order.
            if (this._scriptApi.IsPlayerAttending)
            {
                base.assertLogic(1468);
                base.assertLogic(68);
            }
            if (this._scriptApi.IsPlayerAttending)
            {
                base.assertLogic(1425);
                base.assertLogic(23);
            }
        }
        else
        {
            // Non-2010 closing: a nod and a shrug, then Bernardo's single farewell line. It makes
            // no logic calls of its own.
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_nod")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shrug")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, null, "Best wishes, Lord Polonius.")), null, null);
        }
        // Made on every path through the Polonius scene, after all branch-specific calls.
        base.assertLogic(2341);
        base.assertLogic(2342);
        // incrementLogic 423 is called before assertLogic 3602, and both run only when the player
        // is attending.
        if (this._scriptApi.IsPlayerAttending)
        {
            base.incrementLogic(423);
            base.assertLogic(3602);
        }
        // Kept as a separate block after the previous one with the same condition. Id 1005 appears
        // in the final block of both methods, paired with 1019 here and 1014 in the Horatio scene.
        if (this._scriptApi.IsPlayerAttending)
        {
            base.assertLogic(1005);
            base.assertLogic(1019);
        }
    }
    /// <summary>
    /// Same shape as the Polonius scene, with one allocated_141 branch instead of nested ones. When
    /// it holds, Horatio reports people leaving the castle at night. Otherwise the exchange ends
    /// early with Horatio leaving.
    /// </summary>
    public void Invoke_ASSN_HoratioSummoned__SC_ASSN_HoratioSummoned__0()
    {
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("horatio"), new CharacterId("bernardo")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("horatio")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new CharacterId("horatio"), 1, 1), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, this.allocated_56, "Ah, the good poet. Surprising to see you here.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shrug")), null, null);
        // Horatio's explanation is added before the branch, so it appears on every path.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", this.allocated_1, this.allocated_344, "Ophelia asked me to speak with you. It was only a matter of time, I suppose. I'm a troublemaker at heart.")), null, null);
        // The same condition that opens the Polonius scene's branch. It selects between the
        // informative path and the early exit.
        if (base.holds(this.allocated_141))
        {
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shrug")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, null, "Well, perhaps a troublemaker knows how to curb others' troublemaking.")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_fold_arms")), null, null);
            // Same arrest remark and same nested condition as in the Polonius scene. Here it comes
            // after Bernardo's fold-arms gesture.
            if (base.holds(this.allocated_1998))
            {
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "Although I've already made an arrest, I still felt it important to speak to you.")), null, null);
            }
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, this.allocated_243, "What do you know of any threats to the state?")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shrug")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", this.allocated_48, this.allocated_2011, "Me? Why, nothing. Although, come to think of it...")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_think")), null, null);
            // These three lines carry no third argument. Only the first and last Horatio lines of
            // this run pass non-null values in the two middle DialogueAction slots.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", null, null, "From the guard quarters' window, I've seen multiple people leaving the castle in the wee hours of the morning.")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", null, null, "Sometimes they seem to head to town, other times to the docks.")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", null, null, "Of course, one might reason they'd woken up in the night with a sudden powerful thirst for a mug of wine, but—it seems unlikely.")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_neutral")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", this.allocated_1, null, "More like they're up to something they'd rather not be caught doing.")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_48, this.allocated_173, "Ahem. Fascinating. Late at night, you said?")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_nod")), null, null);
            // Last line of the informative path. No logic call is made inside this branch; the
            // logic calls below run after both branches.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, null, "I'll have Marcellus investigate further as soon as I'm, er, able to do so.")), null, null);
        }
        else
        {
            // Early-exit path: Bernardo does not know why Horatio came, and Horatio leaves.
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_think")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_48, this.allocated_12, "For what purpose?")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_hands_on_hips")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", this.allocated_48, null, "You don't know?")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_48, null, "I can't think of anything immediate, no.")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_stand")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", this.allocated_1, this.allocated_2012, "Well, then! I'll get out of the hot seat and be on my merry way.")), null, null);
            // The only line in either method spoken by a third character. It is added after
            // Horatio's exit line and only on this path.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_0, null, "(Right. Bernardo hasn't addressed the spy publicly yet—and won't for a couple hours. I'm a bit too early.)")), null, null);
        }
        // Unconditional pair made on both paths of the Horatio scene, mirroring 2341 and 2342 at
        // the end of the Polonius scene.
        base.assertLogic(2307);
        base.assertLogic(2308);
        // Same pattern as the Polonius scene: incrementLogic 409 first, then assertLogic 3588,
        // both gated on attendance.
        if (this._scriptApi.IsPlayerAttending)
        {
            base.incrementLogic(409);
            base.assertLogic(3588);
        }

        // Second attendance-gated block, run after the one above. It asserts the shared 1005 id
        // together with 1014.
        if (this._scriptApi.IsPlayerAttending)
        {
            base.assertLogic(1005);
            base.assertLogic(1014);
        }
    }
}
