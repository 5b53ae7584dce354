/*
 * Plays one late-night scene between Claudius and Ophelia by passing a fixed, ordered list of
 * steps to addStage and addDialogue. Stage steps are built from _stageApi calls: teleports,
 * gestures, camera moves, fades, delays and music. Dialogue steps wrap a DialogueAction in
 * RuntimeAction.NewDialogue. The scene opens in one set of markers, cuts through a black fade to
 * another set, and ends with a yes/no prompt followed by a music change. retractLogic is called
 * twice at fixed points in the sequence.
 */
using Microsoft.FSharp.Core;
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Has no branches, loops or return value, so every call runs each time in written order. The
    /// order of the addStage and addDialogue calls is the order the scene is built in, so moving a
    /// line moves that beat.
    /// </summary>
    public void Invoke_FLAVOR_ClaudiusRomanceNight2__SC_FLAVOR_ClaudiusRomanceNight2__0()
    {
        // Ophelia's Stop comes before any teleport or gesture, so the first thing this scene does
        // to her is halt her.
        addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("ophelia")));
        // Takes a bare number; the only other call in this method takes a different number just
        // before the final prompt.
        retractLogic(3910);
        // The character and marker ids are plain strings that the compiler cannot check, so
        // renaming a character or marker means editing each string here by hand.
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("claudius"), new StageMarkerId("claud_3")));
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("claud_1")));
        // Comes after both teleports, so Ophelia's facing is set from the positions just assigned;
        // Claudius gets his matching LookAt after the fade and camera steps.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("claudius")));
        // Fades in from black over 2.0 seconds, after the characters are already placed.
        addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 2.0f));
        // Uses StageDirectionBlockType.No, as most Play gestures and both camera moves in this
        // method do. Teleports, fades and delays all use Default, and some gestures and looks use
        // Default too.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("ophelia"), 1.2f, 0.2f));
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")));
        // DialogueAction takes the speaker's id as a plain string, then two further arguments,
        // then the line text. Either of the middle arguments may be null, and here only the second
        // is set.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_498, "So. You came.")));
        // This gesture is placed right before the line it goes with, a pattern repeated
        // throughout.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bow")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_25, "You beckoned, my lord.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_nod")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_1, null, "I did.")));
        // Begins a run of delays and body turns: 2.0 s, a turn to claud_4, 1.0 s, a turn to
        // claud_6, 1.0 s, then a look back at Ophelia. That adds up to 4.0 s of delay before his
        // shrug.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(2.0f));
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new CharacterId("claudius"), new StageMarkerId("claud_4")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0f));
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new CharacterId("claudius"), new StageMarkerId("claud_6")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0f));
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shrug")));
        // Both middle arguments are set here, and the next line of his keeps only the first.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, allocated_287, "I apologize. I am not good at... this.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, null, "I pray you'll spare your laughter at my expense.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_105, "What is this about?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_48, null, "...")));
        // Claudius walks to a talking position beside Ophelia before asking his question. A second
        // MoveToCharTalk later, after he has turned and gestured, brings him back to her.
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("claudius"), new CharacterId("ophelia")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, allocated_42, "Would you do the honors of accompanying me for a goblet of wine?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_hands_on_hips")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, allocated_109, "Accompanying you where?")));
        // Uses Default, unlike the ophelia gesture just before it.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_rub_brow")));
        // The text carries inline <i> tags, so emphasis travels inside the string rather than as a
        // separate argument.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "Here, I mean. Er. <i>Joining.</i> Not... accompanying.")));
        // Two back-to-back gestures for Ophelia, a nod and then a stand, both placed before her
        // reply.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "If you insist, my lord.")));
        // Claudius is set to neutral, a 1.0 s delay follows, and then he shakes his head before
        // his next line.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0f));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, allocated_529, "I insist on nothing. This is merely a request.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bow")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_708, "Yes, and I accepted. But it's rather cold and dreary in here, isn't it?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, allocated_344, "Hrm... Yes. It is. Dark, too.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shrug")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, null, "I used to go to Gerta's chambers for evenings like this.")));
        // Consecutive lines by the same speaker are separate DialogueAction calls, each with its
        // own middle arguments.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, null, "The hearth is quite large in there. As you've no doubt noticed, these chambers have only one furnace, down in my private bedchamber.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "Your bedchamber is the same way, is it not?")));
        // This nod uses Default, where her earlier nods use No.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, allocated_108, "I've often insisted my maids bring the bed-warmer with hot coals—at least in the wintertime.")));
        // The laugh goes with the line whose third argument is allocated_1288, one of the larger
        // suffixes used here.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_big_laugh")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_1, allocated_1288, "So have I!")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fold_arms")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_1, null, "Drat this old, moldy castle. My father had such a love for it.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_1, null, "But sometimes I find the annoyances pile up over the years.")));
        // Claudius is reset to neutral before the camera moves, so the folded-arms pose from the
        // previous lines does not carry into the next shot.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")));
        // Refocuses the camera on Claudius with 1.3 and 0.6, where the opening focus on Ophelia
        // used 1.2 and 0.2.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("claudius"), 1.3f, 0.6f));
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("claudius"), new CharacterId("ophelia")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_2257, "Come. If you don't find it too macabre, let us drink in there. The fire's far warmer.")));
        // A 0.5 s fade to black hides the change of location. Both teleports to the gert_chair
        // markers and both sitting poses run while the screen is black, then a 1.0 s fade brings
        // it back.
        addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5f));
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("claudius"), new StageMarkerId("gert_chair2")));
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("gert_chair1")));
        // Both characters take the same am_sit_stiff pose before the fade back in, so the new shot
        // opens with them already seated.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_sit_stiff")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_sit_stiff")));
        addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1.0f));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_13, allocated_113, "Certainly warmer.")));
        // Claudius turns to Ophelia only after his first line in the new room.
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_22, "I never thought I'd be here.")));
        // Ophelia turns to Claudius only after her first line in the new room.
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("claudius")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "You've not been in my wife's rooms before?")));
        // Two gestures in a row for Ophelia, neutral with Default and then a head shake with No,
        // before her reply.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "That's not what I mean.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "...")));
        // LookAtMarker takes a RoomId here, while the later call on gert_center3 passes a
        // StageMarkerId, so both id types are accepted.
        addStage(StageDirectionBlockType.No, _stageApi.LookAtMarker(new CharacterId("claudius"), new RoomId("bedroom_gertrude")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_22, "I know.")));
        // Music starts here and is followed by a 3.0 s delay before Claudius speaks again.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Twisted_Turning_Guitar")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(3.0f));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "You must think it strange, an old man like me asking for your company.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, null, "Perhaps you find me odious.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_lean_forward")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_112, "It <i>is</i> strange. I'm merely unused to seeing you in this way, I suppose.")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_56, "It's unlike anything I'd ever imagined, Ophelia.")));
        // Claudius leans forward while Ophelia returns to am_sit_stiff, both with No, before his
        // longest speech.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_lean_forward")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_sit_stiff")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "The burden of all this. I never <i>wanted</i> to be King, you know. I just wanted to beat my brother. Just once.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "He was so perfect. He could do no wrong—in Gertrude's eyes, in my nephew Hamlet's. And then there was me, his foolish little shadow.")));
        // He returns to the sitting pose, then shakes his head before the next line.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_sit_stiff")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_29, "Well, more the fool am I. I am a terrible King. I would throw all this away if I could.")));
        // A 3.0 s delay comes before the music state is set to M_Nothing.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(3.0f));
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_105, "My lord?")));
        // Claudius turns back to Ophelia after her first question, before she asks the second.
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Why did you invite me here?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "...")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shake_head")));
        // Uses allocated_102, a value no other line in this scene uses.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_102, "Are you certain you want to know?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I think so.")));
        // He looks toward the bedroom_gertrude room again and a 3.0 s delay follows. Only then is
        // a new music state set, so the strings begin just before his confession.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarker(new CharacterId("claudius"), new RoomId("bedroom_gertrude")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(3.0f));
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Wider_Oceans_Strings")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_42, "I must confess to having suffered some... impure thoughts lately.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "In the last year especially, you have grown lovelier than ever before.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "It's hard not to notice. Certainly all of the red-blooded men in Elsinore have.")));
        // Folding arms uses No while the look at gert_center3 that follows uses Default.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fold_arms")));
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarker(new CharacterId("claudius"), new StageMarkerId("gert_center3")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_2159, "Of course, in her lifetime, my wife occupied the entirety of my world.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "I was always urged to take additional lovers, as all men in my position are.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "Even your father insisted upon it once or twice. But I always found the notion at odds with who I am.")));
        // Two Default gestures back to back, neutral then a head shake, before the line about
        // Gertrude.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_22, "I loved Gertrude. And <i>only</i> Gertrude. But now I am forced to contend with the possibility that, in her absence, I am only human.")));
        // Claudius is set back to neutral and turned toward Ophelia, then nods before the line
        // about the other night.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")));
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_nod")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "You were very, very kind to me the other night.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_22, "You needed help. You were distraught.")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_nod")));
        // His next line has no middle arguments set.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_391, "Yes. But there was something more there, wasn't there? I felt it strongly. I think—or I hope—you did, too.")));
        // The last gesture before the prompt is a lean forward, which stays in place through the
        // prompt itself.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_lean_forward")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "And I propose there is now time to explore those feelings further.")));
        // This second retractLogic call sits between Claudius's last line and the prompt.
        retractLogic(940);
        // The HEventId string is the same as the scene name in this method's own name. This method
        // only adds the prompt; it does nothing with the yes or no answer.
        addStage(StageDirectionBlockType.Default, _stageApi.YesNoPrompt(new HEventId("SC_FLAVOR_ClaudiusRomanceNight2"), "Enter a sexual relationship with Claudius?"));
        // Sets the music state to M_Nothing and is the last step in the scene, placed after the
        // prompt.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
    }
}
