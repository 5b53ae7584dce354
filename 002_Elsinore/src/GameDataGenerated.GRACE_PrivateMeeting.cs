/*
 * Queues one conversation scene as an ordered list of runtime actions, mixing stage directions
 * (looks, moves, animations, camera, fades) with lines of dialogue, all appended through the base
 * class's addStage and addDialogue in the exact order they should play. Two branches test
 * holds(allocated_261), and one tests holds(allocated_2222), so the same method yields different
 * line sets depending on state checked at the moment each branch is reached. The scene closes by
 * changing numbered logic facts, posting a yes/no prompt tied to the scene's event id, and
 * resetting a follow-on section event to scheduled.
 */
using System.Linq;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;
public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
/// <summary>
/// Takes no arguments and returns nothing; its whole effect is the queue built on the base class
/// plus the logic and script-API calls at the end. Because every step is appended in sequence,
/// reordering lines here reorders what the player sees and hears.
/// </summary>
public void Invoke_GRACE_PrivateMeeting__SC_GRACE_PrivateMeeting__0() {
base.addStage(Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("ophelia")));
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("grace")));
// Of the three CameraFocusCharacter calls in this scene, the first numeric argument is 1.3 here,
// 1.6 for Grace and 1.4 for Ophelia later, while the second is 1 each time.
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new CharacterId("ophelia"), 1.3f, 1f));
// RuntimeAction.NewDialogue follows the F# union-case constructor pattern, wrapping a
// DialogueAction of speaker id, two optional values and the spoken text; either optional slot is
// null or one of the allocated_ fields, as at allocated_322 here.
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_322, "Ah. Yeh came after all.")));
// Ophelia walks up to Grace only after Grace's greeting is queued, so the line plays before the
// approach; Grace's LookAt is then re-issued because Ophelia's position has changed.
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("grace")));
base.addStage(Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("ophelia")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Apologies for Hamlet's behavior earlier.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_85, "Why're you apologizin' for him? He's the clod-headed rooster shit, not you!")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "Yeh seem like you've got a good head on yer shoulders. Maybe y'can lend a hand.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "I desire to learn more about this vessel I'm now commandin'.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "Where do yeh normally make port? An' where were you headed? An'... who're those two women travelin' with the prince?")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "We came from Elsinore, from the castle's dock. We were headed to London. Not anymore, of course. The two women are Hamlet's friends, Lady Rosencrantz and Lady Guildenstern.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_56, "Ah... I've heard tell of that castle. And a few legends about th'prince's father. A great ruler and a stalwart commander, I've heard.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "That King is dead. His brother Claudius now rules. And Claudius was the one who killed him.")));
// This line fills both optional slots, allocated_0 and allocated_151; most other lines leave at
// least one of them null.
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", allocated_0, allocated_151, "I see. So the Prince is bein' sent away so as not to prove a royal distraction.")));
if (holds(allocated_261)) {
  base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Yes. Hamlet's health has been... off and on, as of late. He killed my father by mistake just last night.")));
  base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", allocated_0, null, "I—oh. Ophelia. I wish I knew somethin' kind to say. Was he a good man? Did yeh love him?")));
  base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I loved him dearly. But I have faith I'll meet him again.")));
  base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "If yer God is as kind as he looks in the paintings, then surely yeh will. So... why'd you come with young Hamlet?")));
}
else {
  base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Yes. Hamlet's health has been... off and on, as of late. He almost killed my father by mistake just last night.")));
  base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "So... why'd you come with young Hamlet?")));
}
// Both branches end on Grace's question, so the dialogue rejoins here with no further state
// checks.
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "W-well, it's... complicated. Hamlet's uncle wants him dead. He sent me to ensure Hamlet's sentence was complete upon reaching England. But we're not going to England.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_1313, "But you love him. Or did, once.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "How did you know?")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", allocated_1, allocated_1600, "Because I've loved many a man and woman in my life, an' those eyes don't lie.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "Let me guess. Dark, foreign woman at the Elsinore court. Yer not a match for th'prince's rank, an' his uncle sought to make a more strategic match. Am I right?")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Something like that, yes.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "...")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", allocated_1, allocated_1313, "Better off without 'im, I say.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", allocated_1, null, "I only ever found use in men for stealin' their fortunes. I've never been happier than in the arms o' a beautiful woman.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, null, "In the arms of... oh.")));
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("grace"), new StageMarkerId("cq_4")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_108, "Yer face is ridiculous right now. Don' give me that look.")));
base.addStage(Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_crouch")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "Now, there's gotta be a bottle or two somewhere aroun' here... Aha!")));
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("grace")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "Anyway. Fancy a drink an' a yarn while you're here?")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "Alternatively, yeh can go down to th'bunks an' sleep with yer idiot companions.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, null, "No, this is much improved.")));
// This block stages the pair sitting down to drink, and its order matters. Grace plays am_item,
// stands, walks to cq_6, faces marker cq_5, sits and takes a stein. Only then does Ophelia walk to
// cq_5, the very marker Grace faces, sit and take her own stein. Moving Ophelia first would leave
// Grace turned toward an empty marker while Ophelia settles.
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new CharacterId("grace"), 1.6f, 1f));
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_item")));
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_stand")));
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("grace"), new StageMarkerId("cq_6")));
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.LookAtMarker(new CharacterId("grace"), new StageMarkerId("cq_5")));
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_sit_stiff")));
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_hold_stein")));
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new CharacterId("ophelia"), 1.4f, 1f));
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("cq_5")));
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_sit_casual")));
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_hold_stein")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "What brought you all the way to Danish waters? This hardly seems like ordinary fare for you.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_22, "Bad winds, as always. We ne'er meant to come down this far south. Sometimes yeh don't get a choice.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "But then we saw yer little vessel, an' opportunity rang.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "At the time, I wondered why yer ship was poorly guarded. Nary a soldier aboard.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "O' course, now that yeh've told me about the King's wantin' his nephew dead, it makes sense.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "We were supposed to be t'executioners, I wager.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, null, "Well, you haven't killed us yet.")));
// When holds(allocated_2222) is false, both the promise to spare Ophelia's friends and Ophelia's
// thanks are left out, and the talk goes straight to the Ireland question.
if (holds(allocated_2222)) {
  base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_12, "When that mutiny comes t'pass tomorrow, I'll let yer friends live. No bloodshed if it ain't necessary.")));
  base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, null, "My thanks, Grace.")));
}
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "What will you do with us once we're in Ireland?")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "Hmm. I find myself reconsiderin'.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "If yeh'd asked me before now, I'd have said—I'll probably see what ransom I can get for the lot o' ye.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "Or, if no one would pay, would've left you at th'nearest brothel in Dublin.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "You'd do that? You know what would happen to us.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_148, "I've no particular kindness fer women especially.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "In my position, you've got to be ruthless. The day I get soft is the day some privateer gains on us an' takes my head clean off.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "I steal an' exploit everything I possibly can.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "Figured I could get a pretty few coin for Hamlet alone. Maybe you too, dependin' on how much yer mother cares.")));
if (holds(allocated_261)) {
  base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "With yer father dead, I can only assume she's grievin' something fierce.")));
}
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "...My mother died a long time ago.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "Ah. So yer an orphan like me.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Yes. My brother, Laertes, was—is—like a second father to me, though.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Has your mind changed on the subject of ransom, then?")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "Not for the others. But if gettin' home's in the cards for you, I'll see what I can do when we land in Dublin.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "There'll be no need for that.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "Oh?")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It's a long story. And you wouldn't believe me. So let us say only: I will travel on with you wherever you go.")));
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")));
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("cq_7")));
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")));
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("ophelia")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Have you sailed all of these waters?")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_142, "Aye. Everything in this area, an' things outside this map's boundaries.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "You mean the New World?")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", allocated_1, null, "Wah hah hah! Of course! An' a couple things you wouldn't find on any map, save for the truly good ones.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, null, "What sorts of places do you mean?")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "Well. Where shall I begin? How about th'time we were washed out on a strong current an' decided to visit the frozen Snelandia...")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, null, "Truly? I've heard of it, but I thought that wasn't a real place.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_2221, "Of course it's real! An' <i>your</i> people settled it!")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "As I said, it all began when we were washed out on a strong current with no wind fer days...")));
// The fade to black comes first, then both characters are teleported to new seats (Grace to cq_8,
// Ophelia back to cq_5) and given swapped sitting poses and mutual LookAts, and only then does the
// scene fade back in. Keeping the teleports between FadeTo and FadeFrom hides the jump, which
// stands for time passing as Grace tells her story.
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 1f));
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("grace"), new StageMarkerId("cq_8")));
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("cq_5")));
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_sit_casual")));
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_sit_stiff")));
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("ophelia")));
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("grace")));
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1f));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_221, "...An' that's when I realized, it wasn't another ship at all.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "It wos a cliff!")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "Barely got out o' there wiv' both my hands an' my head attached.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, null, "I can hardly believe <i>this</i> is the kind of life you live.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, null, "It scarcely seems real.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_1315, "Hmph. Yer sharp. You'd do well in it, too.")));
// The head-shake is a Default stage direction queued between dialogue lines, so it plays after
// Grace's "Yer sharp" line and before Ophelia's reply.
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "There's still so much I don't know about the world.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "And talking to you, I realize... I may <i>never</i> get to see it all.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "Well, perhaps between now an' Dublin, we can find a few new experiences for you.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", allocated_1, null, "Always more fun to show someone else th'things you love when they 'aven't done them before.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", allocated_1, null, "Speaking of which...")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", allocated_1, null, "Earlier, yeh looked surprised when I said I prefer women.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", allocated_1, allocated_98, "I can show you a few things I almos' <i>guarantee</i> yeh haven't done before.")));
base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", allocated_1, null, "My new bunk's decidedly roomy. Danish shipwrights know how t'build comfort.")));
// The closing sequence mixes numbered logic operations with script-API calls. Fact 948 is
// retracted before the prompt is queued, and 2826 is retracted and 2825 asserted after the
// follow-on event is reset. The ids are plain integers with no named meaning here, so any change
// must keep each number and its retract, assert or increment pairing exactly as it stands.
retractLogic(948);
// The prompt is keyed by HEventId "SC_GRACE_PrivateMeeting", the same text as the scene prefix of
// this method's name, while the question string is what the player sees.
base.addStage(Ast.StageDirectionBlockType.Default, _stageApi.YesNoPrompt(new HEventId("SC_GRACE_PrivateMeeting"), "Spend the night in Grace's bed?"));
// The reset targets PEventId "SC_GRACE_PrivateMeeting$section1", the scene id with a "$section1"
// suffix, marking a second section of this meeting as scheduled again.
_scriptApi.ResetEventToScheduledP(new PEventId("SC_GRACE_PrivateMeeting$section1"));
retractLogic(2826);
assertLogic(2825);
// incrementLogic(551) and assertLogic(3730) run only when IsPlayerAttending is true at this point;
// when it is false, neither is applied and the rest of the closing steps still run.
if (_scriptApi.IsPlayerAttending) {
  incrementLogic(551);
  assertLogic(3730);
}
// IsPlayerAttending is read a second time here rather than reusing the earlier result, so
// assertLogic(1011) follows whatever the property returns at this moment, independent of the block
// above.
if (_scriptApi.IsPlayerAttending) {
  assertLogic(1011);
}
}
}
