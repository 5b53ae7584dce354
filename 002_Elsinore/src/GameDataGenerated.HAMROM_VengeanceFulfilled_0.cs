/*
 * Builds one scene of the game script by appending an ordered run of steps to the base class of
 * the partial class GameDataGenerated. Each addStage call adds a staging step, such as a fade,
 * teleport, camera move, animation or music change. Each addDialogue call adds one spoken line.
 * The order of the calls is the order of the steps, so steps interleave exactly as written. Checks
 * on allocated_ fields through base.holds decide which optional passages get appended, and
 * assertLogic and retractLogic are called with fixed numeric ids at set points. One branch returns
 * early, so the scene ends either with a yes/no prompt or without one.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;
public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
/// <summary>
/// Takes no arguments and returns nothing; its whole effect is the sequence of base-class calls it
/// makes, so moving a line moves that step in the scene. Every addStage and addDialogue call passes
/// a null FSharpOption&lt;string&gt; (F# represents None as null) and default(string[]), which is
/// null, as its last two arguments.
/// </summary>
public void Invoke_HAMROM_VengeanceFulfilled__SC_HAMROM_VengeanceFulfilled__0() {
// Ophelia is stopped before anything else, so the fade, delay and re-entry that follow start with
// her no longer moving.
base.addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("ophelia")), (FSharpOption<string>) null, default(string[]));
// FadeTo and FadeFrom bracket the Delay, so the view stays black for the delay between them; all
// three steps take the value 1f.
base.addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 1f), (FSharpOption<string>) null, default(string[]));
base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f), (FSharpOption<string>) null, default(string[]));
// This FadeFrom is the first step here to use StageDirectionBlockType.No instead of Default, and
// Hamlet's entry comes right after it.
base.addStage(StageDirectionBlockType.No, _stageApi.FadeFrom(FadeColor.Black, 1f), (FSharpOption<string>) null, default(string[]));
base.addStage(StageDirectionBlockType.Default, _stageApi.EnterAndFadeOthers1(new CharacterId("hamlet")), (FSharpOption<string>) null, default(string[]));
base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("ophelia")), (FSharpOption<string>) null, default(string[]));
// DialogueAction takes the speaker id, two optional strings and then the line text; a null cast
// leaves a slot empty, and here only the third slot is filled, with allocated_1259.
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>) null, allocated_1259, "Ophelia. A word in private, please.")), (FSharpOption<string>) null, default(string[]));
// Both teleports and both LookAtWithBody turns sit between this half-value FadeTo and the matching
// FadeFrom, so the characters are repositioned while the view is black; placing them after the
// FadeFrom would make the jump happen in view.
base.addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5f), (FSharpOption<string>) null, default(string[]));
// The stage API takes a MarkerId, so each StageMarkerId is cast before it is passed; the two
// characters go to different markers.
base.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), (MarkerId) new StageMarkerId("hamdefault4")), (FSharpOption<string>) null, default(string[]));
base.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("hamlet"), (MarkerId) new StageMarkerId("hamdefault2")), (FSharpOption<string>) null, default(string[]));
// The turns come after the teleports so each character faces the other from the new marker
// position; done before the teleports, the facing would be computed from the old spots.
base.addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("hamlet")), (FSharpOption<string>) null, default(string[]));
base.addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("ophelia")), (FSharpOption<string>) null, default(string[]));
base.addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 0.5f), (FSharpOption<string>) null, default(string[]));
// The camera targets a third marker rather than either character; both float arguments are passed
// as 1f.
base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker((MarkerId) new StageMarkerId("hamdefault1"), 1f, 1f), (FSharpOption<string>) null, default(string[]));
// This track keeps playing across the following lines until the next PlayMusic call, which is the
// M_Nothing step after Ophelia's line about the hardest decision.
base.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Pakke_Part_1")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>) null, allocated_423, "He's dead.")), (FSharpOption<string>) null, default(string[]));
if (base.holds(allocated_2171)) {
base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_horrified")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", (FSharpOption<string>) null, allocated_89, "The King?")), (FSharpOption<string>) null, default(string[]));
}
// Runs on every path through the method, because it comes before the only early return. It also
// comes after the allocated_2171 check, so that check is made before the assert.
base.assertLogic(94);
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>) null, (FSharpOption<string>) null, "I can scarcely believe it.")), (FSharpOption<string>) null, default(string[]));
base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")), (FSharpOption<string>) null, default(string[]));
base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), (FSharpOption<string>) null, default(string[]));
// allocated_0 fills the second optional slot here; many of the later lines reuse it, and others
// use allocated_13, allocated_15 or allocated_1 in that position.
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, (FSharpOption<string>) null, "I just wish I knew what Father would say.")), (FSharpOption<string>) null, default(string[]));
// When holds(allocated_725) is false, the three Gertrude lines are skipped, and the brow-rub
// animation follows directly after the line about Father.
if (base.holds(allocated_725)) {
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, allocated_269, "And Mother, her life—she was caught up in all this.")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, (FSharpOption<string>) null, "Would that she still lived.")), (FSharpOption<string>) null, default(string[]));
// The text in parentheses is passed as ordinary line text; addDialogue receives it the same way as
// any other line.
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, allocated_22, "(Poor Gertrude. She didn't deserve that.)")), (FSharpOption<string>) null, default(string[]));
}
base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, allocated_14, "I never thought I'd <i>make</i> it this long. I thought...")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, (FSharpOption<string>) null, "Everything was so dark for so long. I couldn't feel, couldn't think.")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, allocated_22, "All I wanted to do was die. Some part of me still does.")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_2170, "I know. But now you've got to make the hardest decision of your life.")), (FSharpOption<string>) null, default(string[]));
// Music is set to M_Nothing between Ophelia's two lines, so her question about where Hamlet goes
// from here is delivered after the first track has been replaced.
base.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, (FSharpOption<string>) null, "Where do you go from here, now that you've chosen to live?")), (FSharpOption<string>) null, default(string[]));
base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_256, "I think I already know.")), (FSharpOption<string>) null, default(string[]));
// Hamlet moves to talk range before the new track starts. This move uses
// StageDirectionBlockType.No, whereas the later identical move uses Default.
base.addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId("hamlet"), new CharacterId("ophelia")), (FSharpOption<string>) null, default(string[]));
base.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Wider_Oceans_Instrumental")), (FSharpOption<string>) null, default(string[]));
// When holds(allocated_2172) is true, the betrothal passage is appended and the method returns.
// That skips everything after it: the relationship branches, the apology, retractLogic(952), the
// YesNoPrompt and the closing resets. For example, on this path the last music step issued is
// M_Wider_Oceans_Instrumental.
if (base.holds(allocated_2172)) {
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, (FSharpOption<string>) null, "For better or worse, my betrothal to Brit was timely.")), (FSharpOption<string>) null, default(string[]));
// This line is the only one in the passage with both optional slots null.
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>) null, (FSharpOption<string>) null, "As Prince, I could marry for love. As King, I must wield marriage as a tool. The marriage I make can improve the world or leave things as they are.")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, (FSharpOption<string>) null, "She'll unite her family's power with mine. Things will be stable, if dreadfully dull.")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, (FSharpOption<string>) null, "Try to sound a mite more excited on your wedding day, at least.")), (FSharpOption<string>) null, default(string[]));
base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, (FSharpOption<string>) null, "When I thought about becoming King, I knew I'd have to learn to put aside the idle dreams I had before.")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, (FSharpOption<string>) null, "But I always believed I'd marry for love. Putting <i>that</i> dream aside will be the hardest of all.")), (FSharpOption<string>) null, default(string[]));
// This return is what gives the scene its second ending; any step that must run on every path has
// to be placed above it.
return;
}
// Reached only when allocated_2172 does not hold. A true allocated_2173 appends a single line, and
// a false one appends the longer exchange. Both cases continue at Ophelia's hands-on-hips step.
if (base.holds(allocated_2173)) {
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>) null, (FSharpOption<string>) null, "You spoke earlier to me of revisiting things. Seeing them through new eyes.")), (FSharpOption<string>) null, default(string[]));
} else {
// Ophelia's folded arms are reset to am_neutral partway through the branch, before her shrug. That
// keeps the two poses from being set back to back.
base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>) null, (FSharpOption<string>) null, "I've spent these long months trying to purge you from my mind, but I couldn't do it.")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>) null, (FSharpOption<string>) null, "All the same, I know you've despised me from afar all summer. I wanted to respect that boundary.")), (FSharpOption<string>) null, default(string[]));
base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, (FSharpOption<string>) null, "If it's true that you love me no longer, I'll go, and I'll never trouble you again with my affections, nor stumble blindly into your room at dawn.")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, (FSharpOption<string>) null, "You have only to say the word.")), (FSharpOption<string>) null, default(string[]));
base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, (FSharpOption<string>) null, "What will the others say, Hamlet?")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, (FSharpOption<string>) null, "What does <i>that</i> mean?")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, (FSharpOption<string>) null, "You know well. The forces at work in Elsinore are far stronger than whatever I might desire.")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, (FSharpOption<string>) null, "Don't you think I saw the way your uncle looked at me, as though I were an annoying insect?")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_13, (FSharpOption<string>) null, "But he's gone now, Ophelia. He's <i>dead.</i>")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_13, (FSharpOption<string>) null, "Listen. I am Prince of this country. And soon, God willing, I will be King. What could you desire that would be beyond my power to control?")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, (FSharpOption<string>) null, "You and I are bound by different privileges. That's a truth of this castle.")), (FSharpOption<string>) null, default(string[]));
// The music stops here only on this path. When allocated_2173 holds, M_Wider_Oceans_Instrumental
// keeps playing until the M_Nothing step that follows the prompt.
base.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_13, (FSharpOption<string>) null, "But it doesn't <i>have</i> to be. Not anymore.")), (FSharpOption<string>) null, default(string[]));
}
// Both relationship branches rejoin here, so every step from this point runs whenever the early
// return was not taken.
base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_hands_on_hips")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>) null, (FSharpOption<string>) null, "Is that still something of interest to you?")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_177, "Revisiting our relationship, you mean?")), (FSharpOption<string>) null, default(string[]));
base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>) null, allocated_47, "Yes.")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>) null, (FSharpOption<string>) null, "Do you want me still?")), (FSharpOption<string>) null, default(string[]));
base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, (FSharpOption<string>) null, "I... was vile to you. I knew it even then. I've done things to you that would shame my father, were he still alive.")), (FSharpOption<string>) null, default(string[]));
base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_hang_head")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, (FSharpOption<string>) null, "No amount of apology can ever remove what I've done to you.")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, (FSharpOption<string>) null, "But despite all that, I am deeply, truly, eternally sorry for things I said and did to you.")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, (FSharpOption<string>) null, "And—if you can find it in your heart to—ever think of me with affection—")), (FSharpOption<string>) null, default(string[]));
// allocated_732 is checked only inside this block. Case by case: a false allocated_731 appends
// nothing. A true allocated_731 with a true allocated_732 appends three lines. A true
// allocated_731 with a false allocated_732 appends two lines.
if (base.holds(allocated_731)) {
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_22, "When I was on board our ship to England, Lady Guildenstern took me aside.")), (FSharpOption<string>) null, default(string[]));
if (base.holds(allocated_732)) {
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, (FSharpOption<string>) null, "You recall that altercation on the boat. It gave me much to think about.")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, (FSharpOption<string>) null, "I have failed you many a time, I think. More deeply than I will ever understand.")), (FSharpOption<string>) null, default(string[]));
} else {
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, (FSharpOption<string>) null, "She explained to me that there are ways in which I have failed the women in my life.")), (FSharpOption<string>) null, default(string[]));
}
}
// Ophelia folds her arms, then both characters are set to am_stand before her reply. The two
// am_stand steps use No while the fold uses Default.
base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")), (FSharpOption<string>) null, default(string[]));
base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), (FSharpOption<string>) null, default(string[]));
base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), (FSharpOption<string>) null, default(string[]));
// allocated_11 fills only the third slot of Ophelia's first line of rebuke; the two lines after it
// leave both slots empty.
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", (FSharpOption<string>) null, allocated_11, "Hamlet, what you did to me was <i>wrong.</i>")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", (FSharpOption<string>) null, (FSharpOption<string>) null, "You tried to wound me with everything you had. You came after me again and again. And it hurt.")), (FSharpOption<string>) null, default(string[]));
base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", (FSharpOption<string>) null, (FSharpOption<string>) null, "I don't know that I can ever trust you again after that. Or whether you deserve my trust.")), (FSharpOption<string>) null, default(string[]));
base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_47, "You're right.")), (FSharpOption<string>) null, default(string[]));
// Hamlet turns to the oph_inchair marker for the justice lines, and the later LookAt brings his
// gaze back to Ophelia. Unlike the earlier LookAtWithBody calls, these two use LookAt.
base.addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarker(new CharacterId("hamlet"), (MarkerId) new StageMarkerId("oph_inchair")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_13, (FSharpOption<string>) null, "With my uncle's passing, I have come to believe in a world of fundamental justice.")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_13, (FSharpOption<string>) null, "Justice for all who have been wronged. Including you.")), (FSharpOption<string>) null, default(string[]));
base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_13, (FSharpOption<string>) null, "And in a just world, I'd treat you as my partner and better for the rest of our lives.")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>) null, (FSharpOption<string>) null, "The mistakes of our pasts teach us where those whom we love deserve to be.")), (FSharpOption<string>) null, default(string[]));
base.addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")), (FSharpOption<string>) null, default(string[]));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>) null, (FSharpOption<string>) null, "And you—you deserve to rule Denmark at my side. You'd be a magnificent Queen. I've always said as much, even in my cruelest moments.")), (FSharpOption<string>) null, default(string[]));
// A second move to talk range, placed right before Hamlet's closing question, this time with
// Default instead of No.
base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("hamlet"), new CharacterId("ophelia")), (FSharpOption<string>) null, default(string[]));
// This is the last spoken line on the prompt path, and it fills both optional slots, with
// allocated_13 and allocated_39.
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_13, allocated_39, "Can you share that vision with me? Can you <i>trust</i> me again?")), (FSharpOption<string>) null, default(string[]));
// Runs only when the early return was not taken. It comes after the last spoken line and before
// the prompt, so it is issued ahead of the question.
base.retractLogic(952);
// The HEventId string matches the scene name in this method's name; the second argument is the
// question text shown with the prompt.
base.addStage(StageDirectionBlockType.Default, _stageApi.YesNoPrompt(new HEventId("SC_HAMROM_VengeanceFulfilled"), "Rekindle my relationship with Hamlet?"), (FSharpOption<string>) null, default(string[]));
// These closing steps run only on the prompt path: the music stops, and Ophelia is set to
// am_neutral and then to am_stand as the last steps of the scene.
base.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), (FSharpOption<string>) null, default(string[]));
base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), (FSharpOption<string>) null, default(string[]));
base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), (FSharpOption<string>) null, default(string[]));
}
}
