/*
 * Builds two scripted conversations, one where Ophelia talks with Gertrude and one where she talks
 * with Laertes, by queuing stage directions with addStage and dialogue lines with addDialogue on
 * the interpreter base class. Each method first asserts a numbered logic fact, then saves the
 * pre-scene state of both characters. It frames and positions them, plays a fixed run of lines and
 * animations, and ends by restoring the saved states. Both methods check the shared allocated_526
 * field, so one condition decides whether each scene plays its extra closing exchange. The Laertes
 * scene can also retract or assert further logic facts, depending on another condition and on
 * whether the player is attending.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Option values passed to DialogueAction below; a null FSharpOption&lt;string&gt; is how F#
    /// represents None, so until these are assigned the lines that use them get no value in those
    /// slots.
    /// </summary>
    FSharpOption<string> allocated_148 = null;
    FSharpOption<string> allocated_158 = null;
    /// <summary>
    /// Condition tested with holds in both scene methods; whatever it holds when a method runs
    /// decides whether that scene's optional closing branch is queued.
    /// </summary>
    CompiledCnf allocated_526 = null;
    FSharpOption<string> allocated_527 = null;
    FSharpOption<string> allocated_528 = null;
    FSharpOption<string> allocated_529 = null;
    /// <summary>
    /// Queues the Gertrude conversation in call order: setup, a fixed exchange, an optional request
    /// branch, then teardown. Nothing is shown or played here; the actions are only appended
    /// through the base class.
    /// </summary>
    public void Invoke_gertrude_elisedeath()
    {
        // The fact is asserted before any action is queued, so it is already in place for any
        // later check during this scene.
        assertLogic(1138);
        {
            // Both characters' states are saved before the camera, facing or position changes, so
            // the two RestorePreSceneState calls at the end can undo them.
            addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("gertrude")));
            addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
            // The camera focus and facing use the No block type, while the move uses Default. This
            // differs from the Default used for the saves and the move.
            addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("gertrude")));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia")));
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("gertrude")));
        }
        // A second fact is asserted after setup and before the first dialogue line.
        assertLogic(1009);
        // Each DialogueAction takes the speaker id, two optional values and the text. Here the
        // first slot is null (None) and the second is allocated_42.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_42, "My mother passed away alone in a plague quarantine—at King Hamlet's request. Her things are still there.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_hang_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_22, "... Oh.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "You never told me, my lady. Why?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "I didn't feel it was my place to tell you, or your brother.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "When they took your mother away, you were still nursing, and your brother clung to my skirts, crying. He was so young, he likely doesn't remember.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_rub_brow")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, allocated_158, "Before your mother was forced onto the boat, she asked me to keep you both safe, to see that you grew up well attended to.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null, "And I always knew you would. Look at you. Beautiful, brave, and strong. Your mother, as I am, would be proud.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "...")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_22, "Thank you, my lady. I... don't know what to say. You've been very kind.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null, "I just pray that your father tells Laertes. He deserves to know, too.")));
        // Only when allocated_526 holds does Ophelia ask for help entering the shack and Gertrude
        // refuse. Otherwise the scene goes straight from Gertrude's remark about Laertes to
        // teardown.
        if (holds(allocated_526))
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Can you help me get into the dockside shack where her belongings rest?")));
            // This animation uses the Default block type, unlike the No type used for the other
            // Play calls in this method.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_48, allocated_148, "I'm afraid I can't.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "You've never seen the town or castle ravaged by plague. When I was a girl, it was all too common here.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "Hundreds would sicken and die in mere days. If any pestilence remains in that shack... it's a threat to us all.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, allocated_527, "Your mother would want you and Laertes <i>safe</i>, Ophelia. I know that above all.")));
        }
        // Restores run in the reverse order of the saves, Ophelia first. The last boolean is false
        // here and true on the final restore, so the calls differ only in that argument.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("gertrude"), true, true));
    }

    /// <summary>
    /// Queues the Laertes conversation with the same save, frame and restore pattern as the
    /// Gertrude scene. Its optional branch holds a nested condition and changes logic facts.
    /// </summary>
    public void Invoke_laertes_elisedeath()
    {
        // Like the Gertrude scene, this one asserts its own opening fact before the setup block.
        assertLogic(1283);
        {
            addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("laertes")));
            addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
            addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("laertes")));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")));
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("laertes")));
        }
        // A second fact is asserted before the dialogue, matching the Gertrude scene's order.
        assertLogic(1016);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_252, "Laertes... did you know about mother's death? Did you know what she left behind?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_fold_arms")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_528, "I knew she was ill. And then she passed. Father told me that.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "My memory of her is... faint, at best...")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Did father also tell you of her time spent in the sanitarium? That King Hamlet forced her into quarantine in the middle of nowhere before she died?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_48, allocated_233, "What?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_neutral")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, null, "He... did that?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, null, "Cruel almost beyond belief. But of course, I'd expect nothing less of that man.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shake_fist")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, allocated_503, "I never thought I'd say it, but I'm <i>glad</i> he's dead.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I always knew King Hamlet didn't like us. We always stood out to him.")));
        // These two animations use the Default block type, while the other Play calls in this
        // scene use No.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shrug")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, null, "We're not like them, Ophelia—the rest of the Danes, I mean—and we never will be. Don't forget that.")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_nod")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, null, "But long after they've given in to madness, or lovesickness, or fainting over themselves, you and I will still be here fighting.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "...")));
        // Uses the same allocated_526 check as the Gertrude scene. When it holds, Ophelia asks
        // Laertes to help retrieve the items, and the nested checks below can change facts.
        if (holds(allocated_526))
        {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Laertes. Some of mother's items are still in that shed on the docks.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_529, "I need you to help me retrieve them.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_nod")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "Aye. Let's go. We deserve to reclaim what's hers, Ophelia.")));
            // This inner branch only runs inside the allocated_526 branch. Both conditions must
            // hold for the lines about cancelling the boat and for the retraction.
            if (holds(allocated_74))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "I'll tell the docksmen they can forget the boat, at least, for now. I shan't go to Paris. Not until this matter is resolved.")));
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Won't Father be upset about the waste of time?")));
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "This is more important. Let me deal with Father separately.")));
                // Fact 552 is retracted only on this path, after the three lines are queued. If
                // either condition is false, fact 552 is left as it was.
                retractLogic(552);
            }
            // Laertes's closing line is queued whether or not the inner allocated_74 branch ran.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, null, "They can try to burn our family down at the roots, be ashamed of us, but we're still here, and we're not going anywhere.")));
            // Unlike the other checks, this one reads _scriptApi.IsPlayerAttending rather than a
            // holds condition.
            if (_scriptApi.IsPlayerAttending)
            {
                // Facts 1430 and 28 are asserted together, and only when allocated_526 holds and
                // the player is attending.
                assertLogic(1430);
                assertLogic(28);
            }
        }
        // The teardown mirrors the Gertrude scene. Ophelia is restored first with false, then
        // Laertes with true as the last argument. It runs on every path, with or without the
        // branch.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("laertes"), true, true));
    }
}
