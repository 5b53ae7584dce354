/******************************* THIS FILE IS GENERATED CODE *****************************/

using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using System.Runtime.CompilerServices;
using Debug = UnityEngine.Debug;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using static Obbevo.Scripting.RuntimeAction;
using Elsinore.Game;

public partial class GameDataGenerated
   : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Branch conditions tested through holds(): allocated_346 in Invoke_claudius_dadsmurder,
    /// allocated_32 nested in its else branch, and allocated_349 and allocated_350 in
    /// Invoke_bernardo_dadsmurder.
    /// </summary>
    CompiledCnf allocated_32;
    /// <summary>
    /// Option values passed as the third DialogueAction argument: allocated_338 and allocated_347
    /// in the Bernardo scene, allocated_345 in the Claudius scene. Elsewhere that slot is often
    /// null.
    /// </summary>
    FSharpOption<string> allocated_338;
    FSharpOption<string> allocated_345;
    CompiledCnf allocated_346;
    FSharpOption<string> allocated_347;
    CompiledCnf allocated_349;
    CompiledCnf allocated_350;

    

    /// <summary>
    /// Queues Ophelia's talk with Claudius. The queue order is save both states, stage the camera
    /// and positions, add the dialogue chosen by two conditions, then restore both states. Nothing
    /// is played here; each step is only added to the queue.
    /// </summary>
    public void Invoke_claudius_dadsmurder()
    {
        // A logic check runs before any stage step is queued, and a second one runs after the
        // staging and before the first line.
        assertLogic(1104);
        // Both characters' states are saved before the camera, look-at and move steps change them,
        // so the restores at the end can undo those changes.
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("claudius")));
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        // In all three scenes, camera, look-at and animation steps use block type No. Saving,
        // moving and the final restore use Default.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("claudius")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")));
        // Ophelia walks to the speaker, so her state is the one the move changes. This is why her
        // state is saved and later restored along with the speaker's.
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("claudius")));
        // Runs after the staging is queued and before the first spoken line, the same placement as
        // in the other two scenes.
        assertLogic(1007);
        // This opening line is queued whichever branch follows, so it is spoken in both outcomes.
        addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_22, "My lord, I come to you about my father.")));
        // When allocated_346 holds, the scene takes the grief-and-retribution lines. Otherwise it
        // takes the warning lines. Exactly one branch runs, and both fall through to the same
        // restores.
        if (holds(allocated_346))
        {
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "What will you do now that Hamlet has taken his life?")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fold_arms")));
            // Animation steps are queued between dialogue lines, so each gesture sits between the
            // line before it and the line after it. Moving one changes which line it accompanies.
            addDialogue(NewDialogue(new DialogueAction("claudius", allocated_0, allocated_344, "The thought of such a tragedy had never crossed my mind before this.")));
            addDialogue(NewDialogue(new DialogueAction("claudius", allocated_0, null, "As sovereign who swore to protect the lives of your father and all citizens, Ophelia, my sorrow is deep.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_nod")));
            addDialogue(NewDialogue(new DialogueAction("claudius", allocated_0, null, "The only element bringing me peace is the knowledge that your father's soul has ascended to Heaven.")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")));
            addDialogue(NewDialogue(new DialogueAction("claudius", allocated_0, allocated_345, "I now believe it is in our collective interest to ensure Hamlet can never harm another.")));
            addDialogue(NewDialogue(new DialogueAction("claudius", allocated_0, null, "Rest assured—he will be dealt with in swift time.")));
        }
        else
        {
            // In the warning branch, Claudius speaks with allocated_48 for his first line and
            // allocated_1 for his later ones, not the allocated_0 used in the other branch.
            addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "I have reason to believe Hamlet may act in violence against my father.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_rub_brow")));
            addDialogue(NewDialogue(new DialogueAction("claudius", allocated_48, allocated_49, "What? Where? And when?")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "In...in the Queen's chambers, my lord. I know not why.")));
            // Two animation steps are queued back to back: the neutral pose first, then the head
            // shake.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shake_head")));
            addDialogue(NewDialogue(new DialogueAction("claudius", allocated_1, allocated_271, "Wah hah hah! I'd like to see him try. My nephew's a half-wit with any weapon in his hand.")));
            addDialogue(NewDialogue(new DialogueAction("claudius", allocated_1, null, "And who could ever bear your <i>father</i> ill will, of all people?")));
            // Only reachable when allocated_346 does not hold. With allocated_346 false and
            // allocated_32 true, the three extra lines follow the question about Ophelia's father.
            // With allocated_32 false, the scene moves straight to the restores.
            if (holds(allocated_32))
            {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fold_arms")));
                addDialogue(NewDialogue(new DialogueAction("claudius", allocated_1, null, "Have you spoken to my wife of these <i>fears?</i>")));
                addDialogue(NewDialogue(new DialogueAction("claudius", allocated_1, null, "She has far more patience and love for you than I.")));
            }
        }
        // The restores run in reverse order of the saves, Ophelia first and then the speaker. The
        // two calls differ only in their last flag and their block type.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("claudius"), true, true));
    }


    /// <summary>
    /// Queues Ophelia's talk with the ghost. It has the same save, stage, restore frame as the
    /// other scenes, but one fixed run of dialogue and no condition.
    /// </summary>
    public void Invoke_ghost_dadsmurder()
    {
        assertLogic(1167);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ghost")));
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("ghost")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ghost"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("ghost")));
        // A second logic check, placed after staging and before dialogue, as in the other scenes.
        assertLogic(1010);
        addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_28, allocated_57, "We need to discuss something.")));
        addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_28, null, "Hamlet killed my father in cold blood. And he's going to do it again.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shake_head")));
        // Each of the ghost's lines is wrapped in two nested italic tags. Lines for other speakers
        // use single tags only around chosen words.
        addDialogue(NewDialogue(new DialogueAction("ghost", allocated_0, allocated_85, "<i><i>I warned him to stay his hand, but he listened not.</i></i>")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shrug")));
        addDialogue(NewDialogue(new DialogueAction("ghost", allocated_0, null, "<i><i>Grow used to the sting of loss, Ophelia. You will see it yet many hundreds of times before you are free.</i></i>")));
        // Closes the scene with the same two restores used at the end of the other scenes.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("ghost"), true, true));
    }


    /// <summary>
    /// Queues Ophelia's talk with Bernardo. Two nested conditions pick one of three dialogue runs.
    /// Only the run taken when allocated_349 fails queues extra logic checks, some of them only
    /// while the player attends.
    /// </summary>
    public void Invoke_bernardo_dadsmurder()
    {
        assertLogic(1052);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("bernardo")));
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("bernardo")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("bernardo")));
        assertLogic(1005);
        // The opening line is shared by all three runs.
        addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_304, "Bernardo. You're someone I know I can trust.")));
        // When allocated_349 holds, allocated_350 decides between the evasive run and the grief
        // run. Otherwise the plea run follows.
        if (holds(allocated_349))
        {
            // Both runs under allocated_349 queue dialogue and animation only. They make no
            // assertLogic calls, so reaching one of them adds no further checks.
            if (holds(allocated_350))
            {
                addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "I believe Hamlet may act in violence against my father. Can you protect Father from harm?")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_step_back")));
                addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_347, "I—")));
                addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, null, "I can't speak about this right now, my lady. Apologies for being evasive, but—many things have taken place in the last few hours.")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_stand")));
                addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, null, "I'll find you again very soon.")));
            }
            else
            {
                // Grief run, reached only when allocated_349 holds and allocated_350 does not.
                // Each animation step comes before the line it accompanies.
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")));
                addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_348, "You should no longer affix such honor to me, my lady.")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_rub_brow")));
                addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, null, "I will spend every night the rest of my life wondering why I wasn't there to stop Hamlet in time.")));
                addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, null, "I grieve for your father. And my deepest condolences go out to you and to Laertes.")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")));
                addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, null, "For what it's worth, he was kind to me as a child in ways my own father never was.")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shrug")));
                addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, null, "I loved him too. I loved him dearly. And I will never forget the kindness he showed me.")));
            }
        }
        else
        {
            // Plea run, reached only when allocated_349 fails. Its first line repeats the request
            // used in the evasive run, but Bernardo's answers here differ.
            addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "I believe Hamlet may act in violence against my father. Can you protect Father from harm?")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_denial")));
            addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_48, allocated_173, "Er... And where do you believe this violence may take place, precisely?")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "In the Queen's private chambers.")));
            addDialogue(NewDialogue(new DialogueAction("bernardo", null, null, "Hamlet has visited his mother's chambers a hundred times before without issue...")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")));
            addDialogue(NewDialogue(new DialogueAction("bernardo", null, null, "Why now? What could have changed? What was he thinking?")));
            addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_48, null, "Why do you believe him to be a murderer <i>now</i>?")));
            // Ophelia's line here carries the allocated_338 option in the third slot; her other
            // lines in this run leave it null.
            addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_338, "I can't explain it, Bernardo. But please—in all the years we've known each other, have you not learned to trust me?")));
            addDialogue(NewDialogue(new DialogueAction("bernardo", null, null, "...If it will put your mind at ease, I will ensure no one comes to harm in the Queen's chambers.")));
            addDialogue(NewDialogue(new DialogueAction("bernardo", null, null, "You have my word.")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_1, null, "Thank you. Thank you eternally.")));
            // This check is queued only after Bernardo gives his word, so it runs only when the
            // whole plea run has been added.
            assertLogic(178);
            // Decided when the method runs. If IsPlayerAttending is true, checks 1525 and 132
            // follow 178. If false, only 178 runs in this branch.
            if (_scriptApi.IsPlayerAttending)
            {
                assertLogic(1525);
                assertLogic(132);
            }
        }
        // Shared closing restores, reached from all three runs.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("bernardo"), true, true));
    }
}
