/*
 * This code builds three scenes, each pairing Ophelia with one other character, by passing stage
 * steps and dialogue lines, in script order, to addStage and addDialogue. Every scene uses the
 * same frame: assert a logic id, save both characters' pre-scene state, point the camera and the
 * partner's gaze, move Ophelia to talk, assert a second id, play the lines, then restore Ophelia
 * before the partner. Branches read conditions through holds on CompiledCnf fields and through
 * _scriptApi flags. Some paths assert or retract further logic ids, so the facts later logic sees
 * depend on the path taken here.
 */
using System.Linq;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
/// <summary>
/// Read as the third DialogueAction argument of Ophelia's opening line in the Polonius scene. Where
/// other lines pass null in that slot, it is the F# None for this option type, and a field left at
/// its default is None as well.
/// </summary>
FSharpOption<string> allocated_137;
/// <summary>
/// Third DialogueAction argument of Polonius's reply "Yes, my dear?". It fills the same option slot
/// as allocated_137.
/// </summary>
FSharpOption<string> allocated_138;
/// <summary>
/// Condition tested by holds to pick one of two wordings for Ophelia's report of Hamlet's visit.
/// Both wordings pass allocated_41 as the second argument and null as the third, so only the text
/// differs.
/// </summary>
CompiledCnf allocated_140;
/// <summary>
/// Third DialogueAction argument of Marcellus's first reply.
/// </summary>
FSharpOption<string> allocated_142;
/// <summary>
/// Third DialogueAction argument of Ophelia's opening line to Quince.
/// </summary>
FSharpOption<string> allocated_143;
/// <summary>
/// Condition that splits the Quince scene. When it holds, Quince accuses Ophelia of framing
/// someone; otherwise he gives his funeral prophecy and advice.
/// </summary>
CompiledCnf allocated_145;

    /// <summary>
    /// Plays Ophelia reporting Hamlet's visit to Polonius. Two holds checks pick the lines:
    /// allocated_140 picks the wording of her report, and allocated_52 picks between a
    /// present-tense ghost report with a further allocated_141 branch and a past-tense lament with
    /// no branch. Only the path where allocated_141 fails calls retractLogic.
    /// </summary>
    public void Invoke_Polonius_GhostSighting()
    {
        // The first logic id is asserted ahead of all staging, and the second, 1019, only after
        // the camera and movement steps.
        this.assertLogic(1338);
        // State is saved for Polonius and then Ophelia. The restores at the end run in the
        // opposite order, Ophelia first, so each save pairs with a later restore for the same
        // character.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("polonius")), null, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        // The camera and look-at steps use StageDirectionBlockType.No, while the move that closes
        // the setup uses Default. Every scene here follows this pattern, so keep it when adding
        // setup steps.
        this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("polonius")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")), null, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("polonius")), null, null);
        this.assertLogic(1019);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, this.allocated_137, "Father?")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, this.allocated_138, "Yes, my dear?")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
        if (this.holds(this.allocated_140))
        {
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_41, null, "About Hamlet's late-night visit... He wasn't exactly professing his love to me.")), null, null);
        }
        else
        {
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_41, null, "Hamlet was acting deranged when he saw me last night.")), null, null);
        }
        if (this.holds(this.allocated_52))
        {
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_41, null, "Apparently he's distressed because he believes he saw the late King's ghost.")), null, null);
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_fold_arms")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", this.allocated_48, this.allocated_12, "A... ghost, you say?")), null, null);
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shake_head")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", this.allocated_0, null, "Oh. Well.")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", this.allocated_0, null, "Clearly, the prince is more distraught over his father's death than I realized.")), null, null);
            this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), null, null);
            // This check is nested under the allocated_52 branch, so allocated_141 is never tested
            // on the past-tense path.
            if (this.holds(this.allocated_141))
            {
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, this.allocated_22, "Though it would have been useful to know this information before I told the court!")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "No, perhaps it matters not. Surely, love plays some part in his madness...")), null, null);
                // assertLogic(3522) runs only when IsPlayerAttending is true; the surrounding
                // dialogue is added either way.
                if (this._scriptApi.IsPlayerAttending)
                {
                    this.assertLogic(3522);
                }
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", this.allocated_13, this.allocated_97, "Yes, yes, my intuition is never wrong.")), null, null);
            }
            else
            {
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", this.allocated_13, this.allocated_139, "Fascinating. Thank you for being honest with me, my dear.")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", this.allocated_13, null, "This provides an improved perspective on things.")), null, null);
                // This is the only retraction in these scenes. It comes after the thanks lines, so
                // logic id 752 is retracted only when allocated_52 holds and allocated_141 does
                // not.
                this.retractLogic(752);
            }
        }
        else
        {
            // The fallback repeats the ghost report in the past tense and asserts or retracts
            // nothing beyond the scene's two opening ids.
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, null, "Apparently he was distressed because he believed he saw the late King's ghost.")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", this.allocated_48, this.allocated_12, "A... ghost, you say?")), null, null);
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shake_head")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", this.allocated_0, this.allocated_22, "What a pity.")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", this.allocated_0, null, "Clearly, the prince was more distraught over his father's death than any of us knew.")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", this.allocated_0, null, "If only we could have helped break him from his spell.")), null, null);
        }
        // Ophelia is restored with (true, false) before Polonius with (true, true) on a Default
        // block. All three scenes close this way, after every branch has rejoined.
        this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("polonius"), true, true), null, null);
    }
    
    /// <summary>
    /// Plays Marcellus answering Ophelia about Hamlet's claimed meeting with his father's spirit.
    /// Unlike the other two scenes, it has no branch. Apart from the opening ids 1301 and 1017,
    /// every line and animation runs unconditionally, and no further logic is asserted or
    /// retracted.
    /// </summary>
    public void Invoke_Marcellus_GhostSighting()
    {
        this.assertLogic(1301);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("marcellus")), null, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("marcellus")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("marcellus"), new CharacterId("ophelia")), null, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("marcellus")), null, null);
        this.assertLogic(1017);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, this.allocated_22, "Hamlet believes he spoke to his father's spirit. Do you know anything of it?")), null, null);
        // Animation steps sit between dialogue lines in the order they should play. Moving one
        // shifts it relative to the lines around it.
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_rub_brow")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", null, this.allocated_142, "Aye! Rattled the poor boy somethin' fierce. Seemed to almost change 'im something dreadfully.")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", null, null, "Whether it wos really King Hamlet though, or simply some demon sent from Hell...")), null, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_neutral")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", null, this.allocated_22, "Well, I've heard Satan does tempt humans in this kind o' way.")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_shake_head")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", null, null, "So I don' trust what I saw, myself!")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("marcellus"), true, true), null, null);
    }
    
    /// <summary>
    /// Plays Ophelia asking Quince for advice about someone wanting her dead. allocated_145 picks
    /// the accusation path or the prophecy path, and both paths contain the same allocated_146
    /// invitation sequence. For example, with 145 and 146 holding, IsCurrentTimeGeq(2940) false and
    /// the player attending, ids 1537, 144 and 686 are asserted in that order; with the time check
    /// true, only 686 is asserted.
    /// </summary>
    public void Invoke_quince_SomeoneKillingMe()
    {
        this.assertLogic(1376);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("quince")), null, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("quince")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("quince"), new CharacterId("ophelia")), null, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("quince")), null, null);
        this.assertLogic(1020);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, this.allocated_143, "Someone wants me dead. I've come seeking your advice.")), null, null);
        // If allocated_145 holds but allocated_146 fails, no more lines play before the restore.
        // If allocated_145 fails, the invitation still comes, but only after the prophecy.
        if (this.holds(this.allocated_145))
        {
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", this.allocated_1, null, "How curious. You know precisely who wants you dead!")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "Are you perhaps trying to frame the innocent?")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "Devious... but fascinating! Bold, but meaningless!")), null, null);
            // This block has no else. Its twin in the prophecy path falls back to two lines about
            // Quince's work when allocated_146 fails.
            if (this.holds(this.allocated_146))
            {
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "If this is the sort of sad, silly thing you've resorted to, allow me to grant you a tool which can help you.")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "I have <i>far</i> more exciting methods of sussing out information.")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", this.allocated_1, null, "I could share the secret, if you like. You should see some of my newest material! In this humble playwright's opinion, it has a rare novel quality, I think.")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Is that an invitation?")), null, null);
                this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_nod")), null, null);
                // When IsCurrentTimeGeq(2940) is true, only the regret line plays and 1537 and 144
                // are not asserted. The check for 686 below still runs on either branch.
                if (this._scriptApi.IsCurrentTimeGeq(2940))
                {
                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "I'm afraid our time here runs short. If only you had asked me earlier...")), null, null);
                }
                else
                {
                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "Meet me in the gallery after my performance has concluded, and we'll talk.")), null, null);
                    // This is checked separately from the check for 686. On the early path with
                    // the player attending, three ids are asserted; on the late path, at most one
                    // is.
                    if (this._scriptApi.IsPlayerAttending)
                    {
                        this.assertLogic(1537);
                        this.assertLogic(144);
                    }
                }
                if (this._scriptApi.IsPlayerAttending)
                {
                    this.assertLogic(686);
                }
            }
        }
        else
        {
            // The prophecy path opens with am_think on a Default block, while most animation steps
            // in these scenes use No.
            this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_think")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, this.allocated_144, "Mmm. A most precarious predicament.")), null, null);
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_shrug")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", this.allocated_1, null, "I've seen your funeral, you know. After you're dead and the worms have gotten to you.")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", this.allocated_1, null, "They'll have to fish your corpse out of the river, already prey for maggots.")), null, null);
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), null, null);
            // Ophelia's impatient line sits between two animation steps: her am_rub_brow before it
            // and Quince's am_hands_forward after it.
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_2, this.allocated_85, "Lovely. <i>Well,</i> if you're of no help, I'll be on my way.")), null, null);
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_hands_forward")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", this.allocated_1, this.allocated_22, "Now, now... I was getting to the point. You can be <i>so</i> impatient.")), null, null);
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", this.allocated_1, null, "At your funeral, <b>two men</b> jump into the grave and fight over who loves you the most.")), null, null);
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_big_laugh")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", this.allocated_1, this.allocated_106, "Your most passionate admirers: <b>Hamlet, and your own brother!</b>")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", this.allocated_1, null, "And of course, failing those two clowns, I suspect <b>a man of the law</b> could keep you under sword and guard for a bit!")), null, null);
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, null, "That's a lot of options. What do you recommend I do first?")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", this.allocated_13, null, "Why, I often turn to the arts to solve such a dilemma.")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", this.allocated_13, null, "Performance can provide great catharsis, you know. If it rings true with a particular member of the audience, it can inspire great change.")), null, null);
            // This is the same invitation sequence as in the accusation path, minus its two
            // lead-in lines. Keep both copies matched so the time check and the asserted ids
            // behave the same on either path.
            if (this.holds(this.allocated_146))
            {
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", this.allocated_1, null, "I could share the secret, if you like. You should see some of my newest material! In this humble playwright's opinion, it has a rare novel quality, I think.")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Is that an invitation?")), null, null);
                this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_nod")), null, null);
                // The threshold 2940 and the ids asserted below must stay equal to those in the
                // accusation path for the two routes to agree.
                if (this._scriptApi.IsCurrentTimeGeq(2940))
                {
                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "I'm afraid our time here runs short. If only you had asked me earlier...")), null, null);
                }
                else
                {
                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "Meet me in the gallery after my performance has concluded, and we'll talk.")), null, null);
                    if (this._scriptApi.IsPlayerAttending)
                    {
                        this.assertLogic(1537);
                        this.assertLogic(144);
                    }
                }
                if (this._scriptApi.IsPlayerAttending)
                {
                    this.assertLogic(686);
                }
            }
            else
            {
                // Reached only when both allocated_145 and allocated_146 fail. Nothing beyond the
                // two opening ids is asserted on this path.
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "I sense that you may have some familiarity with my work already.")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "If you are interested in seeing me perform something special—maybe based upon some juicy gossip—feel free to let me know!")), null, null);
            }
        }
        // These restores run whichever branch was taken, because they follow the outer if-else.
        this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("quince"), true, true), null, null);
    }
}
