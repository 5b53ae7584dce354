/*
 * Builds four short conversation scenes, one per Invoke_ method, by queuing stage directions and
 * dialogue lines through the interpreter base. Each scene has the same frame: assert a logic id,
 * save the pre-scene state of both characters, focus the camera, turn the speaker toward Ophelia
 * and move her to them, assert a second id, play the lines, then restore both characters in the
 * reverse of the save order. Which lines are queued depends on holds(...) over the CompiledCnf
 * fields. The FSharpOption<string> fields and nulls fill the optional slots of each
 * DialogueAction, and some branches also assert or retract logic ids.
 */
using System.Linq;

using Microsoft.FSharp.Core;

using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore;
using Elsinore.Game;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
    /// <summary>
    /// Each FSharpOption&lt;string&gt; field here is passed only as the third argument of a
    /// DialogueAction; F# represents None as null, so a null field or a literal null in that slot
    /// both mean None.
    /// </summary>
    FSharpOption<string> allocated_139 = null;
    /// <summary>
    /// Condition tested by holds(...) to choose the Laertes branch that runs once his first three
    /// conditions have all failed.
    /// </summary>
    CompiledCnf allocated_254 = null;
    FSharpOption<string> allocated_294 = null;
    FSharpOption<string> allocated_413 = null;
    FSharpOption<string> allocated_744 = null;
    /// <summary>
    /// allocated_745, allocated_746 and allocated_747 form the Laertes if/else-if chain and are
    /// tested in that order, so an earlier one that holds hides any later one that also holds.
    /// </summary>
    CompiledCnf allocated_745 = null;
    CompiledCnf allocated_746 = null;
    CompiledCnf allocated_747 = null;
    /// <summary>
    /// allocated_748 is shared by the Marcellus, Irma and Bernardo scenes, so the same condition
    /// decides the follow-up lines in all three.
    /// </summary>
    CompiledCnf allocated_748 = null;
    /// <summary>
    /// Tested only in the Bernardo scene, where it selects between his two closing lines.
    /// </summary>
    CompiledCnf allocated_749 = null;

    /// <summary>
    /// Queues the Laertes scene; everything is added through addStage and addDialogue in call
    /// order, so the order of statements here is the order in which the scene is queued.
    /// </summary>
    public void Invoke_laertes_britrep() {
        // Asserted before any stage direction is queued, so it is set on every path through the
        // scene.
        assertLogic(1292);
        // The two saves are paired with the two RestorePreSceneState calls at the end; every
        // branch falls through to those restores because no path returns early.
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("laertes")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
        // The camera focus and LookAt use StageDirectionBlockType.No, while the saves and the move
        // use Default.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("laertes")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("laertes")), null, null);
        // Asserted after the staging and before the first line, on every path.
        assertLogic(1016);
        // Ophelia's question is queued before the branch, so every path opens with it.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,allocated_744,"You know Lady Brit better than most. Do you know what's got her in such a strange mood?")), null, null);
        // Example: if allocated_745 and allocated_746 both hold, only this first block is queued
        // and the other branches are skipped.
        if (holds(allocated_745))
        {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_rub_brow")), null, null);
            // The third argument is filled only on the branch's first Laertes line; the following
            // lines pass null, which is None.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_0,allocated_22,"I don't know what to say on the matter of Lady Brit these days.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_0,null,"All I know is, given what you've already told me, I must speak with her immediately.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_0,null,"That will give me a chance to clear the air with her. I'm sure of it.")), null, null);
        }
        else if (holds(allocated_746))
        {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
            // Second argument is allocated_0 here and allocated_2 on the next two Laertes lines,
            // so that slot varies line by line within one branch.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_0,allocated_294,"Now that I know she intended to betray our country and have us all killed, what does it matter?")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_enough")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_2,null,"She <i>lied</i> to us, Ophelia. And most of all, she lied to <i>me.</i> I loved her, and she looked into my eyes and she told me falsehoods.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_2,null,"What kind of twisted person does that? I hardly think I want to know anymore. I'd rather discard her, pretend she never existed.")), null, null);
        }
        else if (holds(allocated_747))
        {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_rub_brow")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_0,allocated_22,"I wish I had but a moment's peace to be with her.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_0,null,"Right now, though, as things have been proceeding—I don't know when I'll next have that peaceful moment.")), null, null);
            // Ophelia's aside closes this branch with no logic ids changed.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,null,"(I've caught him too late, it seems.)")), null, null);
        }
        else
        {
            // Reached only when allocated_745, allocated_746 and allocated_747 all fail.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_rub_brow")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_0,allocated_89,"What's wrong with Brit?")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_0,null,"Did she say something to you?")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,allocated_22,"Not exactly—but something's amiss. I can tell.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_0,null,"...")), null, null);
            // The neutral animation is queued before the nested test, so both inner paths start
            // from it.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
            // Nested test; when allocated_254 holds, the scene ends after Ophelia's aside with no
            // further logic changes.
            if (holds(allocated_254))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",null,allocated_22,"I just met with her the other night. She... has a lot on her mind.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",null,null,"I'd give her some space, Ophelia. Let her sort things out.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,null,"(Perhaps if I had approached him before this meeting, he would have spoken on my behalf.)")), null, null);
            }
            else
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_0,allocated_253,"Ergh.")), null, null);
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_0,null,"I must go to her.")), null, null);
                // If allocated_74 fails, the scene goes straight to the restores and none of the
                // logic calls below run.
                if (holds(allocated_74))
                {
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,null,"You aren't sailing for Paris?")), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_shrug")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",null,null,"I was. But Paris will still be there in a week.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",null,allocated_139,"My thanks for your excellent timing on this, sister.")), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",null,null,"Had you caught me a moment later, I'd have left her alone.")), null, null);
                    // Retraction comes before the asserts in this block and runs whatever the
                    // attendance check below gives.
                    retractLogic(552);
                    {
                        // 1419 and 17 are asserted only when IsPlayerAttending is true; 535 below
                        // is asserted either way.
                        if (_scriptApi.IsPlayerAttending){ 
            assertLogic(1419); 
            assertLogic(17); 
}
                        }
                    assertLogic(535);
                }
            }
        }
        // Restores run in the reverse of the save order: Ophelia first with (true, false), then
        // Laertes with (true, true).
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("laertes"), true, true), null, null);
    
        }

    /// <summary>
    /// Queues the Marcellus scene with the same save, camera, move and restore frame as the Laertes
    /// scene, but with a single optional branch.
    /// </summary>
    public void Invoke_marcellus_guardshifty() {
        assertLogic(1302);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("marcellus")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("marcellus")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("marcellus")), null, null);
        // Asserted after the staging and before Ophelia's opening line, so it is set however the
        // branch below goes.
        assertLogic(1017);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,allocated_12,"Cygnus at the town gate is acting strangely. Something about being 'on thin ice' and 'winnings.' Do you know why?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.AnimParamId("am_rub_brow")), null, null);
        // Marcellus's two lines are queued on every path, before the condition is tested.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus",allocated_48,allocated_413,"Ah... ah... I don' know!")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus",allocated_2,null,"Don' look at me with those big angry eyes! I won't talk for no one!")), null, null);
        // No else branch: if allocated_748 fails, the scene moves straight from his denial to the
        // restores.
        if (holds(allocated_748))
        {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_think")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,allocated_22,"(All right, so clearly the answer is <i>yes</i>, but he won't tell me.)")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,null,"(Then who?)")), null, null);
        }
        // Same restore order as the other scenes, Ophelia before the other speaker.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("marcellus"), true, true), null, null);
    
        }

    /// <summary>
    /// Queues the Irma scene; apart from the speaker, animations and lines, its structure matches
    /// the Marcellus scene step for step.
    /// </summary>
    public void Invoke_irma_guardshifty() {
        assertLogic(1257);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("irma")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("irma")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("irma"), new Elsinore.Game.CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("irma")), null, null);
        // Asserted on every path, before the first line.
        assertLogic(1015);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,allocated_184,"Irma, the guard at the town gate mentioned something odd. Something to do with 'recouping his losses.' Any ideas?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("irma"), new Elsinore.Game.AnimParamId("am_fold_arms")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma",null,allocated_505,"Some fools cannot keep their mouths shut.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("irma"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma",null,null,"<i>This</i> old woman knows differently.")), null, null);
        // Same allocated_748 test as the Marcellus scene; without an else, a false result queues
        // nothing extra.
        if (holds(allocated_748))
        {
            // Unlike the Marcellus branch, no am_think animation is queued before this aside.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,allocated_12,"(All right, so clearly the answer is <i>yes</i>, but she won't tell me.)")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,null,"(Then who?)")), null, null);
        }
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("irma"), true, true), null, null);
    
        }

    /// <summary>
    /// Queues the Bernardo scene, which uses allocated_748 to vary Ophelia's question and
    /// allocated_749 to vary his closing line.
    /// </summary>
    public void Invoke_bernardo_guardshifty() {
        assertLogic(1057);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("bernardo")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("bernardo")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("bernardo")), null, null);
        // Asserted before Ophelia's opening question, on every path.
        assertLogic(1005);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,allocated_213,"What have your men been getting up to lately, Bernardo?")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_48,allocated_12,"Lately? Nothing at all. Of course...")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_think")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",null,null,"We had some incidents with gambling a few weeks ago. I know they do it, but I've banned them from doing it within the castle.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_0,null,"It's sinful behavior, it leads to a lack of discipline, and I won't stand for it in the guard quarters.")), null, null);
        // Both branches queue one Ophelia line with allocated_105 as the third argument, so only
        // the evidence she quotes differs.
        if (holds(allocated_748))
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,allocated_105,"And you're certain they aren't doing it any longer? Cygnus mentioned something about playing 'at night'.")), null, null);
        }
        else
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,allocated_105,"And you're certain they aren't doing it any longer? I've seen Irma heading into the guards' quarters.")), null, null);
        }
        // The neutral animation and his reply are queued on both paths, after the question.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_2,allocated_244,"...Those idiots.")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_fold_arms")), null, null);
        // If allocated_749 holds, two closing lines are queued; otherwise one line is queued
        // instead.
        if (holds(allocated_749))
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_2,null,"I'll keep an eye out. And if I see anything in the future...")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_2,null,"I will handle it with swift and merciless justice.")), null, null);
        }
        else
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_2,null,"I will handle this with swift and merciless justice.")), null, null);
        }
        {
            // 1446 and 45 are asserted only when IsPlayerAttending is true.
            if (_scriptApi.IsPlayerAttending){ 
            assertLogic(1446); 
            assertLogic(45); 
}
            }
        // Runs whatever the attendance check gave, so assertLogic(45) is called on every path
        // through the scene.
        assertLogic(45);
        // Restores run Ophelia first, then Bernardo, reversing the saves.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("bernardo"), true, true), null, null);
    
        }

    }
