/*
 * Scripts four short conversations in which ophelia asks a different character (bernardo, irma,
 * rosencrantz, guildenstern) what they know of Othello the barkeep. Each Invoke method queues its
 * scene in the same order. It calls assertLogic, saves the pre-scene state of the speaker and of
 * ophelia, frames the speaker with the camera, turns the speaker toward ophelia and walks ophelia
 * over. It then calls assertLogic again and alternates dialogue lines with animation steps. Every
 * step is appended through addStage or addDialogue, so the order of the calls is the order of the
 * scene, and each method ends by restoring ophelia's saved state and then the speaker's.
 */
#pragma warning disable
using Microsoft.FSharp.Core;
using Elsinore.Game;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;

public partial class GameDataGenerated
    : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Option value passed as the third DialogueAction argument of guildenstern's final line. This
    /// file only reads it, along with allocated_762 and allocated_763, which fill the same slot in
    /// ophelia's opening question in the rosencrantz and guildenstern scenes.
    /// </summary>
    FSharpOption<string> allocated_617;
    /// <summary>
    /// Condition tested with holds in Invoke_irma_othelloslife. Its result decides whether irma's
    /// two extra lines about Othello being attacked are queued, which makes irma's scene the only
    /// one in this file that branches.
    /// </summary>
    Obbevo.CompiledCnf allocated_761;
    FSharpOption<string> allocated_762;
    FSharpOption<string> allocated_763;
    /// <summary>
    /// Queues bernardo's answer: three bernardo lines follow ophelia's question, with a fold-arms
    /// animation before the first and a nod before the last. There is no branch, so every call
    /// queues the same sequence.
    /// </summary>
    public void Invoke_bernardo_othelloslife()
    {
        // The number passed here differs in each method, and each method makes a second
        // assertLogic call once setup is done, just before the first dialogue line.
        assertLogic(0x0000042B);
        // Both participants' states are saved before any camera, look or move step, so the
        // RestorePreSceneState calls at the end of the method have a state captured before the
        // scene changed anything.
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.SavePreSceneState(
                new CharacterId("bernardo"))
            ,
            null
            ,
            null);
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.SavePreSceneState(
                new CharacterId("ophelia"))
            ,
            null
            ,
            null);
        // The camera and look steps use StageDirectionBlockType.No, while the two save steps and
        // the move that follows use Default. The same pattern repeats in all four methods.
        addStage(
            StageDirectionBlockType.No,
            _stageApi.CameraFocusOneOnOne(
                new CharacterId("bernardo"))
            ,
            null
            ,
            null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.LookAt(
                new CharacterId("bernardo"),
                new CharacterId("ophelia"))
            ,
            null
            ,
            null);
        // ophelia is the one who moves, toward the speaker, so the speaker stays where the camera
        // and look steps have just focused.
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.MoveToCharTalk(
                new CharacterId("ophelia"),
                new CharacterId("bernardo"))
            ,
            null
            ,
            null);
        assertLogic(0x000003ED);
        // The question text is identical in all four methods, but the third argument is a
        // different field in each scene's opening question: allocated_12, allocated_184,
        // allocated_762 or allocated_763. The second argument is null on every line ophelia
        // speaks.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null, allocated_12, "What do you know of Othello the barkeep?")), null, null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.Play(
                new CharacterId("bernardo"),
                new AnimParamId("am_fold_arms"))
            ,
            null
            ,
            null);
        // The <i> tags are part of the string handed to DialogueAction. bernardo's two later lines
        // pass null for both option arguments.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_214, "It is what I try <i>not</i> to know that is of interest to you, I think.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "He came to town only a short while ago, but has accumulated rather a lot of history in that span.")), null, null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.Play(
                new CharacterId("bernardo"),
                new AnimParamId("am_nod"))
            ,
            null
            ,
            null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Though he tells a tall tale and has always shown me kindness, so I look away from it.")), null, null);
        // Restoration runs in the reverse order of saving. ophelia is restored first with the
        // flags true,false, then the speaker with true,true on a Default step, and every method
        // ends with this same pair.
        addStage(
            StageDirectionBlockType.No,
            _stageApi.RestorePreSceneState(
                new CharacterId("ophelia"),
                true,
                false)
            ,
            null
            ,
            null);
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.RestorePreSceneState(
                new CharacterId("bernardo"),
                true,
                true)
            ,
            null
            ,
            null);
    }
    /// <summary>
    /// Queues irma's answer: two lines, each preceded by its own animation, that pass allocated_1
    /// and then allocated_2 as the second argument. An optional pair of lines follows, gated on
    /// allocated_761.
    /// </summary>
    public void Invoke_irma_othelloslife()
    {
        assertLogic(0x000004F4);
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.SavePreSceneState(
                new CharacterId("irma"))
            ,
            null
            ,
            null);
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.SavePreSceneState(
                new CharacterId("ophelia"))
            ,
            null
            ,
            null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.CameraFocusOneOnOne(
                new CharacterId("irma"))
            ,
            null
            ,
            null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.LookAt(
                new CharacterId("irma"),
                new CharacterId("ophelia"))
            ,
            null
            ,
            null);
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.MoveToCharTalk(
                new CharacterId("ophelia"),
                new CharacterId("irma"))
            ,
            null
            ,
            null);
        assertLogic(0x000003F7);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null, allocated_184, "What do you know of Othello the barkeep?")), null, null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.Play(
                new CharacterId("irma"),
                new AnimParamId("am_hands_on_hips"))
            ,
            null
            ,
            null);
        // irma's lines fill the second option slot and leave the third null. This is the reverse
        // of bernardo's and rosencrantz's first lines, which fill only the third.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_1, null, "Sells the cheapest ale you can find in town!")), null, null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.Play(
                new CharacterId("irma"),
                new AnimParamId("am_shake_head"))
            ,
            null
            ,
            null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, null, "And his patrons are some of the cheapest whores, too.")), null, null);
        // If holds(allocated_761) is true, the scene gains a fold-arms step and two more lines,
        // all passing allocated_2. If it is false, control goes straight from the ale-and-patrons
        // line to the restore steps. The restores sit outside this block, so both saved states are
        // restored either way.
        if (holds(allocated_761)) {
            addStage(
                StageDirectionBlockType.No,
                _stageApi.Play(
                    new CharacterId("irma"),
                    new AnimParamId("am_fold_arms"))
                ,
                null
                ,
                null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, null, "His lifestyle's catching up with him at last, of course. Men attacking at all hours of the day.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, null, "That sort of thing <i>always</i> catches up, in the end.")), null, null);
        }
        addStage(
            StageDirectionBlockType.No,
            _stageApi.RestorePreSceneState(
                new CharacterId("ophelia"),
                true,
                false)
            ,
            null
            ,
            null);
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.RestorePreSceneState(
                new CharacterId("irma"),
                true,
                true)
            ,
            null
            ,
            null);
    }
    /// <summary>
    /// Queues rosencrantz's answer, laid out like bernardo's: a rub-brow animation, two lines, a
    /// neutral animation and one more line. The CharacterId strings use the full name rosencrantz
    /// even though the method name is shortened.
    /// </summary>
    public void Invoke_ros_othelloslife()
    {
        assertLogic(0x00000570);
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.SavePreSceneState(
                new CharacterId("rosencrantz"))
            ,
            null
            ,
            null);
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.SavePreSceneState(
                new CharacterId("ophelia"))
            ,
            null
            ,
            null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.CameraFocusOneOnOne(
                new CharacterId("rosencrantz"))
            ,
            null
            ,
            null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.LookAt(
                new CharacterId("rosencrantz"),
                new CharacterId("ophelia"))
            ,
            null
            ,
            null);
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.MoveToCharTalk(
                new CharacterId("ophelia"),
                new CharacterId("rosencrantz"))
            ,
            null
            ,
            null);
        assertLogic(0x000003FD);
        // The text is the same as in the other three scenes; only the third argument changes, here
        // to allocated_762.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null, allocated_762, "What do you know of Othello the barkeep?")), null, null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.Play(
                new CharacterId("rosencrantz"),
                new AnimParamId("am_rub_brow"))
            ,
            null
            ,
            null);
        // Only this first rosencrantz line fills an option slot, allocated_102. The two that
        // follow pass null for both.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, allocated_102, "Guildenstern will <i>not</i> cease chattering about him, despite knowing almost nothing about him.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, null, "She fancies him a poet-warrior of sorts, or something like that. She's writing him a sonnet.")), null, null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.Play(
                new CharacterId("rosencrantz"),
                new AnimParamId("am_neutral"))
            ,
            null
            ,
            null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, null, "At this point, it's difficult to recall which things she's told me as fact versus girlish fantasy.")), null, null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.RestorePreSceneState(
                new CharacterId("ophelia"),
                true,
                false)
            ,
            null
            ,
            null);
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.RestorePreSceneState(
                new CharacterId("rosencrantz"),
                true,
                true)
            ,
            null
            ,
            null);
    }
    /// <summary>
    /// Queues the longest scene, an exchange in which ophelia speaks three times and guildenstern
    /// five times. It has animations for both characters and the file's only Delay step.
    /// </summary>
    public void Invoke_guil_othelloslife()
    {
        assertLogic(0x000004A7);
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.SavePreSceneState(
                new CharacterId("guildenstern"))
            ,
            null
            ,
            null);
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.SavePreSceneState(
                new CharacterId("ophelia"))
            ,
            null
            ,
            null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.CameraFocusOneOnOne(
                new CharacterId("guildenstern"))
            ,
            null
            ,
            null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.LookAt(
                new CharacterId("guildenstern"),
                new CharacterId("ophelia"))
            ,
            null
            ,
            null);
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.MoveToCharTalk(
                new CharacterId("ophelia"),
                new CharacterId("guildenstern"))
            ,
            null
            ,
            null);
        assertLogic(0x000003F4);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null, allocated_763, "What do you know of Othello the barkeep?")), null, null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.Play(
                new CharacterId("guildenstern"),
                new AnimParamId("am_nod"))
            ,
            null
            ,
            null);
        // Every guildenstern line passes an option as the second argument: allocated_1 up to
        // "That's it." and allocated_2 on the last line. Only some lines also fill the third slot,
        // here with allocated_728 and later with allocated_764, allocated_401 and allocated_617.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_728, "Cutest warrior-poet in all Denmark, if you ask me!")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "I'm writing him a sonnet!")), null, null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.Play(
                new CharacterId("ophelia"),
                new AnimParamId("am_think"))
            ,
            null
            ,
            null);
        // ophelia's follow-up reuses allocated_12, the same third argument as her opening question
        // in bernardo's scene.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null, allocated_12, "How's it go?")), null, null);
        // This Play step uses Default rather than No, unlike every other Play step in the file.
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.Play(
                new CharacterId("guildenstern"),
                new AnimParamId("am_theatrical2"))
            ,
            null
            ,
            null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_764, "Oh, Othello, who gives generous pours, and whom my soul adores...")), null, null);
        // A Delay of 3.0f follows the recited line as a Default step. Two No-type animations then
        // come before the closing "That's it.".
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.Delay(
                3.0f)
            ,
            null
            ,
            null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.Play(
                new CharacterId("guildenstern"),
                new AnimParamId("am_stand"))
            ,
            null
            ,
            null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.Play(
                new CharacterId("guildenstern"),
                new AnimParamId("am_nod"))
            ,
            null
            ,
            null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_401, "That's it.")), null, null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.Play(
                new CharacterId("ophelia"),
                new AnimParamId("am_fold_arms"))
            ,
            null
            ,
            null);
        // ophelia's reply passes allocated_411 as the third argument, and its text contains an em
        // dash, so the string is not plain ASCII.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_411, "That's not a sonnet at all. Fourteen lines of ten syllables—isn't that how it goes?")), null, null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.Play(
                new CharacterId("guildenstern"),
                new AnimParamId("am_enough"))
            ,
            null
            ,
            null);
        // The last dialogue line switches guildenstern's second argument from allocated_1 to
        // allocated_2 and passes the allocated_617 field declared at the top of the class.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_2, allocated_617, "Stop putting labels on my art!")), null, null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.RestorePreSceneState(
                new CharacterId("ophelia"),
                true,
                false)
            ,
            null
            ,
            null);
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.RestorePreSceneState(
                new CharacterId("guildenstern"),
                true,
                true)
            ,
            null
            ,
            null);
    }
};
