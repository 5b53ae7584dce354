/*
 * Runs one scripted scene, SC_OTH_OthelloConsummate, as a single method on the partial
 * GameDataGenerated class, turning a fixed script into a series of addStage and addDialogue calls
 * made strictly in source order. Stage directions are built through _stageApi and tagged with a
 * StageDirectionBlockType. Spoken lines are wrapped by RuntimeAction.NewDialogue around a
 * DialogueAction that holds a speaker string, two optional allocated_ values and the text. Control
 * runs straight through except where holds(...) and _scriptApi.IsPlayerAttending choose branches,
 * the largest being the interlude with Quince. The method ends with a YesNoPrompt surrounded by
 * assertLogic, retractLogic and incrementLogic calls that take fixed integers.
 */
using Microsoft.FSharp.Core;
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
    /// <summary>
    /// Takes no input and returns nothing; all of its effect goes through the inherited addStage,
    /// addDialogue and logic calls, and every add call passes null for both trailing arguments.
    /// Only the holds(...) results and IsPlayerAttending change which calls are made, so a given
    /// state always yields the same sequence.
    /// </summary>
    public void Invoke_OTH_OthelloConsummate__SC_OTH_OthelloConsummate() {
        // Starts on the M_Nothing music state; M_Rose_Music_Box replaces it only after Ophelia has
        // been moved up to Othello.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new CharacterId("ophelia"), new StageMarkerId("bar_neardoor")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("othello")), null, null);
        // Ophelia is moved and turned toward Othello before the camera focuses on him, so both are
        // placed by the time his first line is added.
        addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new CharacterId("othello"), 1.3f, 1f), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("othello"), new CharacterId("ophelia")), null, null);
        // The speaker is a plain string rather than a CharacterId, even though the same names
        // appear in the CharacterId values given to _stageApi; null is passed wherever a line sets
        // no allocated_ value.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, allocated_597, "You... came back.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_47, "Yes.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "I'm sorry. About everything.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "Come here.")), null, null);
        // MoveToCharTalk follows Othello's "Come here." line, so the move comes after the request
        // in the sequence.
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("othello")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Rose_Music_Box")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_fold_arms")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, allocated_1299, "Don't apologize. Never once, from now until death. Understand?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_fold_arms")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "You must never apologize for the intolerance inflicted by others.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_neutral")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_shake_head")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "But... you know that this... our relationship... there are reasons why it cannot be.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_shrug")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_177, "How can you be so certain?")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "You have your place. The castle is your home.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_48, null, "Unless, that is... you were to...")), null, null);
        // Othello's MoveToCharStab toward Ophelia uses the same movement call that quince2 uses
        // toward Othello later, and that Othello uses again in the shared ending.
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("othello"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_horrified")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_nod")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, allocated_1300, "Come with me.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Come with you? Where?")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "I'm leaving town. With no way to pay back my debt on the tavern, my days here are numbered.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Where will you go from here?")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_think")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, allocated_641, "South. South to Italy, I think. South to where the summer nights last forever, and there are no snows.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_1, null, "Yes, I can see a bright beach in my mind's eye, and a small but sturdy room to call my own...")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_0, null, "You could come with me. But you could never return. They'd have me killed. You and I both know that.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_0, null, "But if you <i>were</i> to come with me, Ophelia, I'd make you my wife. I'd love you with a ferocity to rival the stars.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_0, null, "And you'd be free to live however you pleased.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_1301, "That sounds... wonderful, Othello.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "But I can't.")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_neutral")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_0, allocated_1302, "What? Why not? What's stopping you?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_22, "You... wouldn't believe me if I told you.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_1, allocated_39, "All I ask is that you think about my offer. Whether you accept or reject me is your choice alone.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_1, null, "If you'd like to escape with me, then you need only say the word. And we'll leave this whole sorry mess behind together.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "And... if not... then I'll take my leave of you. I swear it. I shall never cross your path or trouble your mind with uneasy thoughts again.")), null, null);
        // Fade out, teleport quince2 to the bar_quince marker, turn it toward Ophelia, then fade
        // in. Because the teleport and LookAt sit between FadeTo and FadeFrom, the move happens
        // while the screen is black. The fade out is given 0.2f and the fade in 0.5f.
        addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.2f), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("quince2"), new StageMarkerId("bar_quince")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("quince2"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.FadeFrom(FadeColor.Black, 0.5f), null, null);
        // holds(allocated_1306) gates the whole Quince interlude, up to its closing fade. When it
        // is false, the else branch only adds an am_hands_on_hips pose for quince2. In that case
        // quince2 stays at bar_quince, where the teleport above put it, and is never sent to
        // limbo.
        if( (holds(allocated_1306))) {
            // Quince_Pause_World here and Quince_Resume_World before the closing fade both play in
            // RoomId("bar") and bracket the interlude. The music then drops to M_Nothing, and a 3f
            // Delay follows before anyone speaks.
            addStage(StageDirectionBlockType.Default, _stageApi.PlaySound(new SoundEventId("Quince_Pause_World"), new RoomId("bar")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_startled")), null, null);
            // Quince's dialogue uses the speaker string "quince", while every stage call on the
            // same figure targets CharacterId "quince2"; renaming one does not rename the other.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_359, "Entertaining Othello's offer, are we?")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("quince2")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_1303, "Quince?")), null, null);
            // Each nested holds(...) check swaps only the lines inside its own branch, and the
            // shared lines after it run either way. In the else branch, Ophelia also asks what is
            // wrong with Othello, and Quince answers with the pause line instead of "Does it
            // matter?".
            if( (holds(allocated_119))) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "How did you come here?")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "Does it matter?")), null, null);
            } else {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "How did you come here? What's wrong with Othello?")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "I've put him on pause.")), null, null);
            }
            // Both paths of the first nested branch meet here. The next check, on allocated_1209,
            // decides whether Ophelia replies to Quince or Quince speaks alone.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_126, allocated_12, "I see all stories. And I know that down this path lies unhappiness.")), null, null);
            if( (holds(allocated_1209))) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "Though of course, it won't matter, will it? You're still at the mercy of forces larger than yourself.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I... I know I'm trapped. That I can't truly go with him. But I... can't help but wonder what might happen.")), null, null);
            } else {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, null, "Poor girl. Even now, you're at the mercy of forces larger than yourself.")), null, null);
            }
            // quince2's gaze switches between Othello and Ophelia through LookAt calls placed just
            // before the lines aimed at each. Moving a LookAt below its line would put the turn
            // after that line in the sequence.
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("quince2"), new CharacterId("othello")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "I'll give that young man one thing: he's true to his word. He'd love you more brightly than the stars.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, null, "...For a while, that is.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("quince2"), new CharacterId("ophelia")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_126, null, "But he is fated to love another more powerfully than you. And someday, he'll win her over with songs and stories.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_1232, "How can you be so sure of that?")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "I see the lines of fate that run through all worlds.")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("quince2"), new CharacterId("othello")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince2"), new AnimParamId("am_think")), null, null);
            // M_Twisting starts after quince2 has turned to Othello and played am_think. It lasts
            // until M_Nothing is set again just before Ophelia tells Quince to leave.
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Twisting")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, allocated_22, "Her name is Desdemona. How peculiar that even her name means 'ill-fated.'")), null, null);
            // quince2 takes MoveToCharStab toward Othello, and Ophelia's LookAt comes right after
            // it, so her turn toward quince2 follows the move.
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("quince2"), new CharacterId("othello")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("quince2")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "She will be far unluckier than you. You will lose a love when Othello leaves you. But she will lose her life to him.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_horrified")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_89, "Y-you mean—he—<i>murders</i> her?")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince2"), new AnimParamId("am_nod")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, allocated_1304, "Indeed. A terrible thing.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, null, "I daresay it shall tear him apart.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince2"), new AnimParamId("am_neutral")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("quince2"), new CharacterId("ophelia")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince2"), new AnimParamId("am_shrug")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, null, "But rest easy that the next few years will be blissfully happy ones. This is, perhaps, the <b>happiest of all possible worlds</b> for you. And in that time, he will always be faithful.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince2"), new AnimParamId("am_hands_on_hips")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
            // LookAtWithBody turns Ophelia back to Othello while Quince is still speaking. The
            // shared ending calls LookAtWithBody on her toward Othello again, so her facing is set
            // on both paths.
            addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("othello")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_12, "Can you settle for a brief but brilliant bliss?")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, null, "Always watching for the pale woman with the quiet eyes who will eventually, assuredly, win his heart?")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince2"), new AnimParamId("am_nod")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "Ooh, I do so love little puzzles like this!")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "...")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_1305, "Leave me be, Quince.")), null, null);
            // holds(allocated_484) only picks Quince's reaction to "Leave me be, Quince.": either
            // a big laugh with one reply, or a shrug with another. The clairvoyance line after the
            // branch is common to both.
            if( (holds(allocated_484))) {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince2"), new AnimParamId("am_big_laugh")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, allocated_106, "Hee hee hee. As you wish.")), null, null);
            } else {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince2"), new AnimParamId("am_shrug")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_0, allocated_22, "I'm just trying to help, my dear. But as you wish.")), null, null);
            }
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "There are a lot of jilted lovers out there who would pay dearly for this sort of clairvoyance!")), null, null);
            // Closing mirror of the opening fade: fade out, Quince_Resume_World, quince2 sent to
            // RoomId("limbo"), then fade in, with both fades given 0.2f. This Teleport takes a
            // RoomId, whereas the one that brought quince2 in took a StageMarkerId.
            addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.2f), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.PlaySound(new SoundEventId("Quince_Resume_World"), new RoomId("bar")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("quince2"), new RoomId("limbo")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.FadeFrom(FadeColor.Black, 0.2f), null, null);
        } else {
            // False path of allocated_1306: no pause sound, fade or limbo teleport is added, so
            // only this pose is issued for quince2.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince2"), new AnimParamId("am_hands_on_hips")), null, null);
        }
        // Shared ending for both paths. M_Rose_Music_Box_Resume follows M_Nothing when the
        // interlude ran, or follows M_Rose_Music_Box directly when it did not. A 2f Delay comes
        // before Othello closes in again.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Rose_Music_Box_Resume")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f), null, null);
        // Othello and Ophelia are placed face to face again with No-type calls before his
        // question, whichever branch ran.
        addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("othello"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("othello")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_1, null, "...So. What do you say?")), null, null);
        // assertLogic(3971) and retractLogic(953) are called before the YesNoPrompt is added, and
        // assertLogic(2906) and assertLogic(2907) after it. The integers are passed straight
        // through, so this method only decides their order relative to the prompt.
        assertLogic(3971);
        retractLogic(953);
        // The prompt's HEventId repeats the scene name from the method, SC_OTH_OthelloConsummate,
        // and its question is a literal string. Nothing in this method reads the player's answer.
        addStage(StageDirectionBlockType.Default, _stageApi.YesNoPrompt(new HEventId("SC_OTH_OthelloConsummate"), "Leave with Othello?"), null, null);
        assertLogic(2906);
        assertLogic(2907);
        // IsPlayerAttending is read once for each if. When both reads are true,
        // incrementLogic(586), assertLogic(3765) and assertLogic(1018) all run; when both are
        // false, none of them runs, and the method ends either way.
        if( (_scriptApi.IsPlayerAttending)) {
            incrementLogic(586);
            assertLogic(3765);
        }
        // A separate read of the same property: assertLogic(1018) depends only on this second
        // check, not on the first.
        if( (_scriptApi.IsPlayerAttending)) {
            assertLogic(1018);
        }
    }
}
