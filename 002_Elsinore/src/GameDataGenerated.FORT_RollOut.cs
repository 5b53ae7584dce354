/*
 * Plays one scripted scene through three generated entry points on the shared interpreter base.
 * Each method calls addStage and addDialogue in source order, pairing every character animation
 * with the line that follows it. It then records logic ids through assertLogic or incrementLogic.
 * The first method reads the two fields declared here. One of them decides which of two dialogue
 * branches runs, and IsPlayerAttending gates part of the logic updates that end the method. The
 * second and third methods are short single-speaker beats that each assert their own logic ids.
 */
using Obbevo;
using Microsoft.FSharp.Core;
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;


public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Optional string that fills the third DialogueAction slot of one marcellus line in the first
    /// method; other lines put null or another allocated_ field in that slot.
    /// </summary>
    private FSharpOption<string> allocated_1934;
    /// <summary>
    /// Compiled condition the first method passes to base.holds to choose between the two branches
    /// of the scene.
    /// </summary>
    private Obbevo.CompiledCnf allocated_1965;

    /// <summary>
    /// Calls go out strictly in source order, so each Play or camera call lands immediately before
    /// the dialogue it accompanies. Reordering them would put gestures against the wrong line.
    /// </summary>
    public void Invoke_FORT_RollOut__SC_FORT_RollOut__1()
    {
        // LOW: Stage (Do (Stage (CamFocus (CharacterId "guard", 1.3f, 1)), DefaultDirectionBlock))
        base.addStage(StageDirectionBlockType.Default, this._stageApi.CameraFocusCharacter(new CharacterId("guard"), 1.3f, 1f), null, null)
;
        // MED: Stage (Do (Stage (Play (CharacterId "marcellus", AnimParamId "am_shrug")), NoDirectionBlock))
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_shrug")), null, null)
;
        // DialogueAction takes the speaker id, two optional values, then the text. Here both
        // optional slots are filled.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", allocated_48, allocated_1964, "Wot's all this about, Captain?")), null, null)
;
        // MED: Stage (Do (Stage (Play (CharacterId "bernardo", AnimParamId "am_nod")), NoDirectionBlock))
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_nod")), null, null)
;
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, allocated_752, "We're operating on a special request from the King, to find Prince Fortinbras.")), null, null)
;
        // Same speaker and first slot as the previous line, but the second slot is null.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, null, "We have recent cause to believe the Prince is hiding out in town.")), null, null)
;
        // MED: Stage (Do (Stage (Play (CharacterId "marcellus", AnimParamId "am_step_back")), NoDirectionBlock))
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_step_back")), null, null)
;
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", allocated_48, allocated_1934, "P-P-Prince Fortinbras?!")), null, null)
;
        // MED: Stage (NoBlock (Play (CharacterId "marcellus", AnimParamId "am_stand")))
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_stand")), null, null)
;
        // This animation has no LOW/MED comment, unlike its neighbours, but it is queued the same
        // way, right after am_stand for the same character.
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_shake_head")), null, null)
;
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", allocated_2, null, "Why, that lyin', connivin' dog...")), null, null)
;
        // Also uncommented. The fold-arms gesture precedes the next two bernardo lines, with no
        // new animation between them.
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_fold_arms")), null, null)
;
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, null, "This will take the form of an ordinary sweep. Raise no alarm, and mention nothing of our business.")), null, null)
;
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, null, "If we <i>do</i> find him, bringing him under arrest is our first priority.")), null, null)
;
        // MED: Stage (NoBlock (Play (CharacterId "bernardo", AnimParamId "am_neutral")))
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), null, null)
;
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, null, "And if we find nothing, it is the King's desire that we give the townspeople nothing to fear.")), null, null)
;
        // LOW: Stage (Do (Stage (Play (CharacterId "marcellus", AnimParamId "am_bow")), NoDirectionBlock))
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_bow")), null, null)
;
        // Here the first optional slot is null while the second is filled, the reverse of most
        // earlier lines.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", null, allocated_142, "Aye, Captain.")), null, null)
;
        // When holds reports the condition true, this block runs: four animations and dialogue
        // lines, ending with an ophelia line. Otherwise the else block runs: one animation and two
        // bernardo lines. Either way, execution continues to the logic updates below.
        if (base.holds(this.allocated_1965)) {
            // MED: Stage (NoBlock (Play (CharacterId "bernardo", AnimParamId "am_rub_brow")))
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_rub_brow")), null, null)
;
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_22, "Given the turmoil within Elsinore, I don't feel right leaving the court unprotected—so we'll be rather light for this endeavor.")), null, null)
;
            // LOW: Stage (Do (Stage (Play (CharacterId "marcellus", AnimParamId "am_shrug")), NoDirectionBlock))
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_shrug")), null, null)
;
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", allocated_48, null, "Are the five o' us enough? What if Fortinbras 'as men of 'is own?")), null, null)
;
            // MED: Stage (NoBlock (Play (CharacterId "bernardo", AnimParamId "am_neutral")))
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), null, null)
;
            // Uses allocated_0 in the first slot, which the following ophelia line shares.
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "It's certainly not an ideal staffing scenario. But we must do what we must do.")), null, null)
;
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "(This doesn't seem promising.)")), null, null)
;
        } else {
            // LOW: Stage (NoBlock (Play (CharacterId "bernardo", AnimParamId "am_shake_head")))
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")), null, null)
;
            // Only the first line in this branch fills an optional slot; the next line passes null
            // for both.
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_1409, "The five of us will lead the initial foray, but the rest of the Castle Guard will be swift to follow.")), null, null)
;
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "I'm confident that we're well-staffed to handle this endeavor. We'll quickly overtake whatever cohort Fortinbras has.")), null, null)
;
        }
        // IsPlayerAttending is read three separate times rather than once. The unconditional
        // assert of 2668 sits between the first and second checks.
        if (this._scriptApi.IsPlayerAttending) {
            // Asserted in order 1457 then 56, and only when the player is attending.
            base.assertLogic(1457)
;
            base.assertLogic(56)
;
        }
        // The only logic id in this method that is asserted whether or not the player attends.
        base.assertLogic(2668)
;
        if (this._scriptApi.IsPlayerAttending) {
            // Incremented rather than asserted, followed by assertion of 3688 in the same guarded
            // block.
            base.incrementLogic(509)
;
            base.assertLogic(3688)
;
        }
        if (this._scriptApi.IsPlayerAttending) {
            // Third guarded block, asserting 1005 then 1017.
            base.assertLogic(1005)
;
            base.assertLogic(1017)
;
        }
    }

    /// <summary>
    /// Guard bows and replies, then id 2669 is asserted with no condition.
    /// </summary>
    public void Invoke_FORT_RollOut__SC_FORT_RollOut__2()
    {
        // LOW: Stage (Do (Stage (Play (CharacterId "guard", AnimParamId "am_bow")), NoDirectionBlock))
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("guard"), new AnimParamId("am_bow")), null, null)
;
        // Both optional slots are null, so only speaker and text are given.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guard", null, null, "Aye, captain!")), null, null)
;
        base.assertLogic(2669)
;
    }

    /// <summary>
    /// guard2 plays am_enough and speaks one line, then ids 2666 and 2670 are asserted in that
    /// order, both with no condition.
    /// </summary>
    public void Invoke_FORT_RollOut__SC_FORT_RollOut__3()
    {
        // LOW: Stage (Do (Stage (Play (CharacterId "guard2", AnimParamId "am_enough")), NoDirectionBlock))
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("guard2"), new AnimParamId("am_enough")), null, null)
;
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guard2", null, null, "Let's have at it!")), null, null)
;
        base.assertLogic(2666)
;
        base.assertLogic(2670)
;
    }

}
