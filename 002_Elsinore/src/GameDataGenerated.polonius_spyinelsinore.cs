/*
 * Builds four scripted conversations, each between Ophelia and one other character, as methods of
 * the partial GameDataGenerated interpreter. Each method calls assertLogic, saves both characters'
 * pre-scene state and sets up camera, gaze and Ophelia's approach through the inherited _stageApi.
 * It then interleaves addDialogue lines with addStage animation calls and restores both saved
 * states in the reverse of the save order. Two methods use holds(...) to choose which lines play,
 * and their restore calls sit after the branch so they run on every path. The methods read
 * inherited fields only and keep no state of their own.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
    /// <summary>
    /// Polonius scene. Its only branch adds extra lines before the shared exchange; when
    /// holds(allocated_622) is false, control goes straight from Ophelia's opening line to
    /// Polonius's reply.
    /// </summary>
    public void Invoke_polonius_spyinelsinore() {
        // The first assertLogic runs before any stage call, so nothing is staged until it has run.
        assertLogic(1328);
        // Polonius is saved first and Ophelia second; the restores at the end run in the opposite
        // order, Ophelia then Polonius.
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("polonius")));
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        // Camera and gaze are set up before Ophelia moves, so Polonius is already framed and
        // facing her while she walks over.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("polonius")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")));
        // MoveToCharTalk takes the mover first and the target second: here Ophelia walks to
        // Polonius.
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("polonius")));
        // A second assertLogic follows the setup and comes before the first dialogue line, in the
        // same place in all four methods.
        assertLogic(1019);
        // The second and third DialogueAction arguments may be null. This line passes null for the
        // second and allocated_137 for the third.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_137, "Father, I heard the worrying news about a spy in the castle.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_think")));
        // Only these five calls depend on the condition. Every line after the closing brace plays
        // whether or not it holds.
        if (holds(allocated_622)) {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_48, allocated_626, "A spy? Where? Who told you?")));
            // Ophelia's think and neutral animations bracket her parenthesised line, and the
            // neutral pose is set before her spoken excuse.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_41, allocated_191, "(Ah. Right. Morning court hasn't happened yet—they don't know.)")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_41, null, "I, er, overheard Bernardo discussing it.")));
        }
        // Both paths rejoin here, so Polonius's reply has to read correctly whether or not the
        // branch ran.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_69, "I see. I certainly find the notion very interesting, but not substantial as of yet.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_109, "You don't think there's a spy going around after all?")));
        // Polonius's am_think pose from before the branch stays in place until this reset, which
        // covers both paths.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_48, allocated_38, "Oh... I'm not saying that necessarily, dearest. Everyone's on high alert lately. Suspicions are running high.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "I find it odd, but not noteworthy unless some evidence turns up to reinforce this rumor.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shrug")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_97, "Regardless, if you see anything concerning, I urge you to speak with the good guard captain Bernardo about this. He can put your mind at ease.")));
        // Both restore calls pass true as the first flag. Only the last one, for the character
        // saved first, passes true as the second.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("polonius"), true, true));
    }
    /// <summary>
    /// Rosencrantz scene. It has no branch, so every call runs in the order written. It also runs
    /// an extra assertLogic just before the restores.
    /// </summary>
    public void Invoke_rosencrantz_mutiny() {
        // As in every method here, assertLogic comes before SavePreSceneState, so the check runs
        // before any state is captured.
        assertLogic(1389);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("rosencrantz")));
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("rosencrantz")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("rosencrantz")));
        assertLogic(1021);
        // Ophelia's opening line here uses allocated_178 and allocated_627. The Guildenstern scene
        // opens with the same allocated_178 but a different third argument.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_178, allocated_627, "Hamlet is going to try to overthrow Grace and escape. He intends for you and Guilda to perish.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_step_back")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_48, allocated_163, "What? That couldn't be so.")));
        // This am_think call uses Default, while the animation calls around it use No.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_think")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_0, allocated_324, "Although, given Hamlet's mood swings as of late...")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_0, null, "I suppose it wouldn't be surprising. How can you know this?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
        // This line and the later Guildenstern line pass the same allocated_0 and allocated_22
        // arguments and the same text.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_22, "He told me himself. He asked that I be ready to escape with him.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_fold_arms")));
        // Two consecutive Rosencrantz lines share allocated_2. Only the first gives a non-null
        // third argument.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_2, allocated_628, "I see.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_2, null, "Evidently he really <i>has</i> forgotten us.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_0, null, "Thank you for informing us. We'll keep a close watch.")));
        // This third assertLogic comes after the last dialogue line and before the restores. Only
        // this scene and the Guildenstern scene have it.
        assertLogic(857);
        // Restore order mirrors the saves: Ophelia with (true, false), then Rosencrantz with
        // (true, true).
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("rosencrantz"), true, true));
    }
    /// <summary>
    /// Guildenstern scene. It mirrors the Rosencrantz scene's structure with the two ladies' names
    /// swapped in Ophelia's opening line, and has its own closing assertLogic before the restores.
    /// </summary>
    public void Invoke_guildenstern_mutiny() {
        assertLogic(1188);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("guildenstern")));
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("guildenstern")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("guildenstern")));
        assertLogic(1012);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_178, allocated_629, "Hamlet is going to try to overthrow Grace and escape. He intends for you and Rosencrantz to perish.")));
        // Guildenstern steps back here and returns to am_stand before her next line, so later
        // poses start from standing.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_step_back")));
        // This line reuses allocated_48 and allocated_163, the same pair as Rosencrantz's first
        // reply.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_48, allocated_163, "What? How d'you know that?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_22, "He told me himself. He asked that I be ready to escape with him.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_48, null, "Y-you think he'd let us die?")));
        // Like Rosencrantz's am_think, this am_hang_head call uses Default rather than No.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_hang_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_0, allocated_630, "But... he's our friend!")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_0, null, "This was all supposed to be a relaxing trip. But all of us might die... how's anyone supposed to relax like that?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_rub_brow")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_48, allocated_85, "It's murder on all sides, Ophelia. It's murder soup. Served ice cold!")));
        // am_stand is played a second time, after am_rub_brow, before the next line.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_0, null, "Even on the open sea, everyone's trying to have everyone else killed.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I felt you ought to know, in the interest of protecting yourself.")));
        // Guildenstern is set to am_neutral just before her closing line.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_0, allocated_631, "Thanks for telling me. Rosie and I will keep a look-out.")));
        // Closing assertLogic, placed after the final line and before the state restores.
        assertLogic(384);
        // Ophelia is restored first and Guildenstern last, reversing the save order at the start
        // of the method.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("guildenstern"), true, true));
    }
    /// <summary>
    /// Hamlet scene. It chooses one of two line sets with holds(allocated_634). Both sets begin
    /// with the same Ophelia question, and the restores follow the if/else so they run on either
    /// path.
    /// </summary>
    public void Invoke_hamlet_mutiny() {
        assertLogic(1217);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("hamlet")));
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("hamlet")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("hamlet")));
        assertLogic(1013);
        // This line passes null for both middle arguments and plays before the branch, so it is
        // heard on both paths.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "So. This plan of yours.")));
        // When holds(allocated_634) is true, this first block plays. Otherwise the else block
        // plays instead. Exactly one runs.
        if (holds(allocated_634)) {
            // Identical to the else branch's first line, so the scene opens the same way whichever
            // branch is taken.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_36, "Can you not clear up any misconceptions with Lady Rosencrantz and Lady Guildenstern?")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_step_back")));
            // Hamlet's lines in this branch pass allocated_28 as the second argument until his
            // final line, which switches to allocated_331.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_233, "<i>Misconceptions?</i> Ophelia, they were carrying my <i>death warrant.</i>")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, null, "I can bear no further trust for them.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_338, "They seem so... guileless. How could they be plotting your death?")));
            // Hamlet goes from am_step_back to am_stand, then to am_fold_arms before his last two
            // lines.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, null, "All women seem so guileless. Hardly any are truly as harmless as they seem.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, null, "They may seem like idle gossips, but there's steel in both of them. I'm keeping my distance.")));
            // The last line of this branch. After it control goes to the restore calls, skipping
            // the else block.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_331, allocated_632, "Keep an eye out. My mutiny begins shortly.")));
        }
        else {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_36, "Can you not clear up any misconceptions with Lady Rosencrantz and Lady Guildenstern?")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")));
            // This Hamlet line passes null for both middle arguments.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "About what?")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I know about the plan you're hatching. The one to overthrow Grace.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_step_back")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_89, "How, exactly, can you know that?")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_22, "You're not as opaque as you think you are.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I also suspect your contingency plan. You'd trade my life for Rosie and Guilda's if it came to it, wouldn't you?")));
            // Two Hamlet animations are staged back to back with no line between them: am_stand
            // with Default, then am_nod with No.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_633, "Well, of course.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "But if you've come here to dissuade me, you won't change my mind about that.")));
            // Ophelia folds her arms just before her closing line in this branch.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "So be it, then.")));
        }
        // Both restores sit after the if/else, so each character saved at the start is restored on
        // either path: Ophelia first, then Hamlet.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("hamlet"), true, true));
    }
}
