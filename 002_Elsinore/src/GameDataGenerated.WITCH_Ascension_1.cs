/*
 * Builds two scenes by calling the base class's addStage and addDialogue in the order the script
 * runs. The first scene interleaves camera, movement, animation, sound, music and delay directions
 * with dialogue lines. It then reaches a game-over ending, with assertLogic and incrementLogic
 * calls around the ending and after it. The second scene is a short sequence of stage directions
 * only. Dialogue lines share optional string fields declared on the partial class, and three of
 * those fields are declared here.
 */
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;

public partial class GameDataGenerated: GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// These three options are the third DialogueAction argument for three of Ophelia's lines in
    /// the scene below; they are not read anywhere else in this file.
    /// </summary>
    FSharpOption<string> allocated_2111;
    FSharpOption<string> allocated_2112;
    FSharpOption<string> allocated_2113;
    /// <summary>
    /// Issues every call in a fixed sequence with no branching until the final check, so reordering
    /// any two lines changes what plays between them.
    /// </summary>
    public void Invoke_WITCH_Ascension__SC_WITCH_ASCENSION__1()
    {
        // Each stage call passes a StageDirectionBlockType; this scene mixes No and Default, so
        // choose the value per step when adding or moving a line.
        addStage(StageDirectionBlockType.No, _stageApi.FadeFrom(FadeColor.Black, 1f), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("quince"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("quince"), 1.3f, 0.3f), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("quince")), null, null);
        // DialogueAction takes the speaker, two optional values and the line text; a null argument
        // is how F# represents None for FSharpOption, so lines without a value pass null.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", this.allocated_1, this.allocated_42, "That was the last death.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", this.allocated_1, null, "All of them, gone.")), null, null);
        // Animations start before the line they accompany, and am_stand later returns Quince to a
        // resting pose before his next question.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_theatrical1")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", this.allocated_13, null, "What beautiful horrors you've wrought upon this world.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "...")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_stand")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", this.allocated_1, this.allocated_397, "Do you feel thrilled now? Or frightened?")), null, null);
        // The one-second delays around am_shake_head space the gesture out between Quince's
        // question and Ophelia's answer.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, this.allocated_2111, "No.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, this.allocated_2112, "I feel...")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f), null, null);
        // The sound is tied to a RoomId rather than a stage marker, unlike the horn in the second
        // scene.
        addStage(StageDirectionBlockType.Default, _stageApi.PlaySound(new SoundEventId("Quince_Pause_World"), new RoomId("great_hall")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, this.allocated_2113, "I feel nothing.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "They're just bodies. Just things. Just little dolls, or characters. They're not people, not really.")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_applause")), null, null);
        // Music changes here to M_Quince_Guitar after the applause and is replaced by M_Nothing
        // during the dark epilogue.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Quince_Guitar")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_nod")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, this.allocated_498, "Yes. Yes!")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "Now you see. Now you understand. I did warn you you'd be a different woman when you came to this point.")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_neutral")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "And so you are.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, this.allocated_177, "Yes. There's simply nothing. No sadness. No pain.")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_nod")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "As I thought. Come with me.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_theatrical_bow")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "We've somewhere to go, you and I. Somewhere far away from Elsinore.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("quince")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "What can you mean? Somewhere else on earth?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_enough")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "No, Ophelia. Somewhere else entirely. A different world. A new place.")), null, null);
        // The two-second fade to black and one-second delay come before the epilogue lines, so
        // Quince's final monologue is spoken over a dark screen.
        addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 2f), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", this.allocated_13, this.allocated_106, "I must admit, I didn't realize how nice it would be to see someone else like me. Someone who <i>understands.</i>")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", this.allocated_13, null, "The first time I used the Book's power to kill, I was so very frightened—but that was so very long ago.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", this.allocated_13, null, "Once you learn to see them as tools, as pieces, there are so many <i>more</i> things you can do.")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", this.allocated_1, null, "And there is yet time for all of them, now that peace has come to Elsinore.")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "I do so cherish this silence.")), null, null);
        // The five-second delay is the last timed step before the logic checks and the ending.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(5f), null, null);
        // These three assertLogic calls run before EndingGameOver is added, and 3452 and 3453 run
        // after it; keep that split if the ending line moves.
        this.assertLogic(1045);
        this.assertLogic(1047);
        this.assertLogic(3970);
        // The ending is added with the id END_JoinQuince and the label text passed as the second
        // argument.
        addStage(StageDirectionBlockType.Default, _stageApi.EndingGameOver(new EndingId("END_JoinQuince"), "The ending!"), null, null);
        this.assertLogic(3452);
        this.assertLogic(3453);
        {  // if
          // This branch is the only conditional step: incrementLogic(689) and assertLogic(3868)
          // run only when IsPlayerAttending is true, and nothing else happens when it is false.
          if (_scriptApi.IsPlayerAttending)
          {
            this.incrementLogic(689);
            this.assertLogic(3868);
          }
        }
    }
    /// <summary>
    /// Stops Ophelia, hides the screen, moves her and plays a horn at the new spot, waits, then
    /// enables the default great hall environment.
    /// </summary>
    public void Invoke_WITCH_InitialMeeting__SC_WITCH_InitialMeeting__0()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 1f), null, null);
        // Teleport comes after FadeTo, so the jump to gh_defaultish is issued once the fade has
        // been requested, and the horn is placed at the same marker.
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("gh_defaultish")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.PlaySound(new SoundEventId("ENV_Heralds_Horn"), new StageMarkerId("gh_defaultish")), null, null);
        // The eight-second delay separates the horn from enabling the environment.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(8f), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new EnvironmentId("great_hall_default")), null, null);
    }
}
