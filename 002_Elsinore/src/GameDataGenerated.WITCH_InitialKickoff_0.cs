/*
 * Queues one scene's stage directions and dialogue lines, in playback order, through the
 * interpreter base class, and then updates numbered logic entries. Each Invoke method is a flat
 * run of addStage and addDialogue calls. Stage steps are built by _stageApi, and player state is
 * read from _scriptApi. The kickoff method interleaves music, camera, movement and animation cues
 * with Quince's offer to Ophelia, then asserts or increments logic entries, some only when
 * _scriptApi.IsPlayerAttending is true. The ascension method only fades, waits and teleports
 * Ophelia.
 */
using Microsoft.FSharp.Core;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{


    /// <summary>
    /// Every call appends one step, so the order of statements is the order of the scene. The block
    /// type passed with each stage step is either Default or No, and the dialogue calls pass no
    /// block type at all.
    /// </summary>
    public void Invoke_WITCH_InitialKickoff__SC_WITCH_InitialKickoff__0()
    {
        // The scene opens by stopping Ophelia, silencing the music and fading to black. The
        // ascension method below opens with these same three steps in the same order.
        base.addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("ophelia")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
        // This fade to black over 1 is followed by a 1 delay and then a 1 fade back. Quince's
        // entrance is queued right after the fade back, with the same No block type.
        base.addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 1f), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.FadeFrom(FadeColor.Black, 1f), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.EnterAndFadeOthers1(new CharacterId("quince")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("quince")), null, null);
        // Ophelia's startled animation is queued just before Quince's first line, so it is the
        // last step before that dialogue.
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_startled")), null, null);
        // The third DialogueAction argument is an FSharpOption<string>. Some lines pass a field
        // here, while others, such as the next one, pass null. At runtime null is how F#
        // represents None, so those lines carry no such string.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, allocated_56, "You <i>are</i> persistent, aren't you?")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.EnterAndFadeOthers1(new CharacterId("quince")), null, null);
        // The camera focuses on Ophelia, and she turns to look at Quince, only after Quince has
        // been entered a second time.
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("ophelia")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("quince")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), null, null);
        // The guitar music starts after the opening silence. It is switched back to M_Nothing
        // later, just before Quince's final warning.
        base.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Quince_Guitar")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "Look at you, zipping between worlds. You've seen so many outcomes! So many possibilities!")), null, null);
        // am_think is queued with Default, and am_stand follows directly with No, before the next
        // line.
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_think")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_stand")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_2, null, "And yet you've elected to choose <i>none</i> of them. Your indecisiveness is, mmm, impressive.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_2, allocated_469, "Lord, what fools these mortals be!")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_582, "Need I tell you to go away once more?")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_neutral")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, allocated_2110, "How rude. I come bearing a gift. Something to, ah, change up the game, so to speak.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, null, "You've already witnessed a small amount of the <b>power the Book of Fates can bestow.</b>")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_shrug")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, null, "Wouldn't you like to... try something new?")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "To see things from <i>my</i> point of view?")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_step_back")), null, null);
        // Quince moves to Ophelia right after her step-back animation, and before the line about
        // the phrase.
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("quince"), new CharacterId("ophelia")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, allocated_514, "I'll give you a <b>little phrase you can say</b> to harness the Book's power and alter the story.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_85, "What's the catch?")), null, null);
        // Quince's laugh is queued with No directly before the "None at all" line that answers
        // Ophelia's question.
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_big_laugh")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, allocated_108, "Oh! None at all, none at all.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, null, "Save that you'll know what <i>using</i> that power feels like.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_fold_arms")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "And I think you'll find that once you've tried your hand at it... going back will be very, very difficult.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, null, "If you use it <i>too</i> much, some might even say <b>it's impossible to return to the way things were!</b>")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "But of course, you'll know when you've reached that point. We <i>both</i> will.")), null, null);
        // The music goes silent and Quince returns to neutral. A 2 delay follows, twice the other
        // pauses in this method, before the theatrical line about Friday midnight.
        base.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_neutral")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_theatrical2")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "If the clock strikes midnight on Friday evening and you've <b>used this power</b> on everyone, we'll speak further.")), null, null);
        // Quince's exit and a 1.5 delay are queued before one more Quince line, so that line comes
        // after the exit step.
        base.addStage(StageDirectionBlockType.No, _stageApi.ExitScene1(new CharacterId("quince")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.5f), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, allocated_397, "You'll be a very different girl then, I suspect.")), null, null);
        // Logic entry 3544 is asserted only when IsPlayerAttending is true at the moment this
        // check runs.
        if (_scriptApi.IsPlayerAttending)
        {
            base.assertLogic(3544);
        }
        // ReappearCharacters is the last stage step of the scene, queued after every dialogue line
        // and after the first attendance check.
        base.addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters(), null, null);
        // Entries 3464 and 3465 are asserted with no condition, so they are set whether or not the
        // player is attending.
        base.assertLogic(3464);
        base.assertLogic(3465);
        // IsPlayerAttending is read a second time here rather than reused from the first check.
        // Entry 695 is the only entry in this file that is incremented; all the others are
        // asserted.
        if (_scriptApi.IsPlayerAttending)
        {
            base.incrementLogic(695);
            base.assertLogic(3874);
        }
    }

    /// <summary>
    /// Queues only the start of the ascension: a stop, silence, a fade to black over 2 (twice the
    /// kickoff's 1), a 1 delay, and a teleport of Ophelia to the gh_audiencemidleft marker. No fade
    /// back and no dialogue are queued here.
    /// </summary>
    public void Invoke_WITCH_Ascension__SC_WITCH_ASCENSION__0()
    {
        base.addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("ophelia")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 2f), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f), null, null);
        // The teleport comes after the fade and the delay, so it is the final step and follows the
        // fade to black.
        base.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("gh_audiencemidleft")), null, null);
    }

    /// <summary>
    /// Each of these four fields is passed once as the third DialogueAction argument in the kickoff
    /// method. 469 goes to the "fools" line, 514 to the phrase line, 582 to Ophelia's "go away"
    /// line and 2110 to the gift line.
    /// </summary>
    private FSharpOption<string> allocated_469;
    private FSharpOption<string> allocated_514;
    private FSharpOption<string> allocated_582;
    private FSharpOption<string> allocated_2110;
}
