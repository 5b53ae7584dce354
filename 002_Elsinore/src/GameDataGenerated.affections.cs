/*
 * Builds two one-on-one affection scenes, in which Ophelia talks with Hamlet or with Polonius, by
 * appending stage directions and dialogue lines to the interpreter through addStage and
 * addDialogue, in the order those calls run. Each Invoke method opens by saving the pre-scene
 * state of both characters and closes by restoring it in reverse order. Neither method returns
 * early, so every branch reaches the restore calls. Branches are chosen by holds on CompiledCnf
 * fields and by _scriptApi.IsPlayerAttending. Calls to assertLogic and retractLogic, keyed by
 * integer ids, are interleaved with the queued lines.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;
using static Obbevo.Scripting.RuntimeAction;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    #region Variables
    /// <summary>
    /// Declared as FSharpOption&lt;string&gt;, this field fills the third DialogueAction slot of
    /// Hamlet's last plea in the diary branch, where other lines pass an allocated_ field or null.
    /// </summary>
    FSharpOption<string> allocated_299;
    /// <summary>
    /// This CompiledCnf condition is tested only when the allocated_153 check fails, to choose how
    /// Ophelia reacts to the ghost story.
    /// </summary>
    CompiledCnf allocated_323;
    FSharpOption<string> allocated_656;
    /// <summary>
    /// These three CompiledCnf conditions pick branches through holds: allocated_657 picks which
    /// match Ophelia names, allocated_658 picks the diary request in Hamlet's scene, and
    /// allocated_659 gates nearly all of Polonius's scene.
    /// </summary>
    CompiledCnf allocated_657;
    CompiledCnf allocated_658;
    CompiledCnf allocated_659;
    #endregion
    #region Character Affection Generated Runtime Code
    /// <summary>
    /// Queues Hamlet's scene in order, with the pre-scene state saved for Hamlet and Ophelia first
    /// and restored in reverse order last. Ophelia's fear, Hamlet's vow and the state changes
    /// around it run on every path, while conditions choose which ghost and diary lines appear.
    /// </summary>
    public void Invoke_hamlet_affections()
    {
        // Runs before any stage direction is queued, so this assertion is always made whenever the
        // scene is invoked, whichever branches follow.
        assertLogic(1212);
        // The two save calls pair with the two RestorePreSceneState calls at the end of the
        // method, which undo them in reverse order: Ophelia first, then Hamlet.
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("hamlet")), null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null);
        // Camera focus and LookAt use StageDirectionBlockType.No, while the move that follows uses
        // Default, so block type is chosen per direction rather than per scene.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("hamlet")), null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")), null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("hamlet")), null);
        assertLogic(1013);
        addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_36, "Hamlet, I believe your uncle may want me dead because of our 'history' together.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_step_back")), null);
        addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_48, allocated_89, "<i>Dead?</i>")));
        if (holds(allocated_657))
        {
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I fear he wishes to make a more appropriate match with you. Lady Brit, perhaps.")));
        }
        else
        {
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I fear he wishes to make a more advantageous match with you.")));
        }
        addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "And... I'm an obstacle to that.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_think")), null);
        // When allocated_153 holds, Hamlet names the ghost in one line. Otherwise he tells the
        // whole ghost story, and Ophelia's reaction is chosen by allocated_323.
        if (holds(allocated_153))
        {
            addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, null, "My father's ghost warned me of this. It told me Claudius was a killer.")));
        }
        else
        {
            addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, null, "Ophelia, do you believe... in spirits?")));
            addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, null, "My father's ghost appeared before me on the walls. It warned me about this. It told me Claudius was a killer.")));
            if (holds(allocated_323))
            {
                // This assertion is made only while the player is attending, and Ophelia's
                // "What...?" line is queued either way.
                if (_scriptApi.IsPlayerAttending)
                {
                    assertLogic(3526);
                }
                addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_27, "What...?")));
            }
            else
            {
                addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I believe you, Hamlet.")));
            }
        }
        // Every path through the ghost branches meets here, so the lines from this point to the
        // diary check are queued each time.
        addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, null, "And now you tell me my uncle intends to take <i>your</i> life, too.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), null);
        addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_22, "It's... almost too much to bear.")));
        // Runs right after "It's... almost too much to bear." is queued and before the vow lines,
        // in call order.
        assertLogic(3931);
        addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_656, "Not while I live.")));
        addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_28, null, "I'll not allow him to harm you.")));
        addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_28, null, "This only adds conviction to my crime. I shall do the world a favor.")));
        // Retracting 439 before asserting 4069 and 436 fixes the order of these logic changes,
        // which all come after the three vow lines.
        retractLogic(439);
        assertLogic(4069);
        assertLogic(436);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")), null);
        addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_126, null, "...I can see only blood ahead of me.")));
        addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_126, null, "For now, let me play the part he expects of me. But soon, Ophelia, he'll be gone.")));
        addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_126, null, "And then he'll trouble you no more. I swear it.")));
        assertLogic(437);
        // This check and the next test the same property with nothing queued between them, so
        // while the player is attending all four assertions run, and otherwise none do.
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1492);
            assertLogic(92);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1494);
            assertLogic(94);
        }
        // The branches are exclusive and tested in order: allocated_658 gives the diary request,
        // and only when it fails does allocated_134 give the reminder. If neither holds, the scene
        // goes straight to the restore calls.
        if (holds(allocated_658))
        {
            addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, null, "For my own sanity, I must find out if my mother knew of this. I <i>have</i> to know if she was complicit, too.")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_12, "How might we uncover that?")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")), null);
            addDialogue(NewDialogue(new DialogueAction("hamlet", null, null, "Her journal.")));
            addDialogue(NewDialogue(new DialogueAction("hamlet", null, null, "My mother keeps a diary in her bedroom, detailing her every thought. She writes in it often. I thought she might speak of her guilty mind there, if she had one.")));
            addDialogue(NewDialogue(new DialogueAction("hamlet", null, null, "She's always been fond of you. You can get into her chambers.")));
            addDialogue(NewDialogue(new DialogueAction("hamlet", null, allocated_299, "If she was part of this, I <i>have</i> to know for certain. Help me. Please.")));
            // Within the diary branch, 420 is always asserted, while 646 is asserted only when the
            // player is attending.
            if (_scriptApi.IsPlayerAttending)
            {
                assertLogic(646);
            }
            assertLogic(420);
        }
        else if (holds(allocated_134))
        {
            // This branch queues dialogue only and makes no logic changes.
            addDialogue(NewDialogue(new DialogueAction("hamlet", null, null, "I already asked you to find my mother's diary earlier. I will trust you when you succeed.")));
            addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, null, "But if you tell the King about this spirit, it will mean my destruction.")));
        }
        // The restore calls pass true,false for Ophelia and true,true for the scene owner, the
        // same pattern the Polonius scene uses.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("hamlet"), true, true), null);
    }
    /// <summary>
    /// Queues Polonius's scene with the same save, focus, move and restore bracket as Hamlet's,
    /// with Polonius as the owner. Apart from the opening exchange, its dialogue depends on
    /// allocated_659.
    /// </summary>
    public void Invoke_polonius_affections()
    {
        // Made before any staging, so 1341 is always asserted on invocation, as is 1019 a few
        // lines later.
        assertLogic(1341);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("polonius")), null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("polonius")), null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")), null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("polonius")), null);
        assertLogic(1019);
        addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_160, "Father, you know of Hamlet's affections for me. Couldn't this be cause for the King to harm me?")));
        addDialogue(NewDialogue(new DialogueAction("polonius", allocated_0, allocated_12, "Ah.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_fold_arms")), null);
        addDialogue(NewDialogue(new DialogueAction("polonius", allocated_0, null, "Why do you ask? Did something happen?")));
        addDialogue(NewDialogue(new DialogueAction("polonius", allocated_0, null, "Do you have reason to believe you might be... harmed?")));
        // If allocated_659 fails, Polonius's two questions go unanswered and the scene moves
        // straight to the restore calls without asserting 753.
        if (holds(allocated_659))
        {
            addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_136, "I've overheard a conversation implying that the King may want me dead.")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Laertes heard it too. We both have reason to believe the source may be telling the truth.")));
            addDialogue(NewDialogue(new DialogueAction("polonius", allocated_0, null, "Suggesting he would <i>harm</i> you feels inordinately strong, love. However...")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_rub_brow")), null);
            addDialogue(NewDialogue(new DialogueAction("polonius", allocated_0, allocated_22, "From the moment you and Hamlet began your courtship, I did fear the King might feel threatened by it.")));
            addDialogue(NewDialogue(new DialogueAction("polonius", allocated_0, null, "We ought to proceed very delicately in situations like these. And of course, there's only one way to truly solve this.")));
            // Unlike the other Play calls in these scenes, which use No, this neutral pose uses
            // Default, just before the am_enough animation.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_enough")), null);
            addDialogue(NewDialogue(new DialogueAction("polonius", allocated_0, null, "We must get you out of Elsinore.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_step_back")), null);
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_613, "What?")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_nod")), null);
            addDialogue(NewDialogue(new DialogueAction("polonius", null, null, "Not now. But soon. Once the present moment has calmed somewhat.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_fold_arms")), null);
            addDialogue(NewDialogue(new DialogueAction("polonius", allocated_0, allocated_162, "Often young ladies who are too distracting at court go to Copenhagen to improve their standing in society.")));
            addDialogue(NewDialogue(new DialogueAction("polonius", allocated_0, null, "Such a thing would benefit you for a while, I think.")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "If Hamlet and Claudius are the ones with the problem, why must <i>I</i> be asked to leave the castle? I've done nothing wrong.")));
            addDialogue(NewDialogue(new DialogueAction("polonius", allocated_0, null, "It's simply the way things are, my dear.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), null);
            addDialogue(NewDialogue(new DialogueAction("polonius", allocated_0, null, "Regardless, I don't believe there's an immediate danger to you. Still, stay far from Hamlet until we can find somewhere to place you in Copenhagen. Yes?")));
            // This is the last call in the branch, so it runs only after every line of the
            // Copenhagen plan has been queued.
            assertLogic(753);
        }
        // Ophelia is restored before Polonius, the reverse of the order in which they were saved.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("polonius"), true, true), null);
    }
    #endregion
}
