/*
 * Two scene methods build dialogue scenes between Grace and Ophelia. They call addStage or
 * addDialogue once per beat, in the order written. Stage directions come from _stageApi, and each
 * spoken line is a DialogueAction wrapped by RuntimeAction.NewDialogue. The first method branches
 * twice on holds() applied to the CompiledCnf fields, then updates logic entries, partly depending
 * on _scriptApi.IsPlayerAttending. The second method ends by asserting and retracting logic
 * entries before adding a yes/no prompt named after its own scene.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;


public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
 {
 /// <summary>
 /// Option-valued fields, each read exactly once below as the third DialogueAction argument, in the
 /// same slot where other lines pass a literal null.
 /// </summary>
 private FSharpOption<string> allocated_521;
 private FSharpOption<string> allocated_547;
 private FSharpOption<string> allocated_591;
 private FSharpOption<string> allocated_635;
 private FSharpOption<string> allocated_1364;
 private FSharpOption<string> allocated_1600;
 private FSharpOption<string> allocated_2229;
 private FSharpOption<string> allocated_2230;
 /// <summary>
 /// Conditions tested through holds(). allocated_2231 picks Grace's line about the mutiny plans or
 /// the one about the fleet, and allocated_2232 picks whether Ophelia is shoved to the ground or
 /// stays standing.
 /// </summary>
 private CompiledCnf allocated_2231;
 private CompiledCnf allocated_2232;
 /// <summary>
 /// Adds the whole confrontation scene in order: an opening fade, a fixed run of lines, two
 /// independent branches, and a shared ending that moves Grace to UpperDeck3. Logic updates follow.
 /// Both branches rejoin, so every path reaches the same closing lines and the same logic calls.
 /// </summary>
 public void Invoke_GRACE_Confrontation__SC_GRACE_Confrontation__1()
{
// Opens on a one-second fade from black, passed with the Default block type, while the animation
// and camera focus that follow are passed with No.
addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1.0F), null, null);
addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("ophelia"), 1.5F, 1.0F), null, null);
// DialogueAction takes the speaker id, two further values and the text. A literal null in the
// option slot is how F# represents None for an FSharpOption.
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_591, "About earlier—I was merely curious. Your men speak freely of you when you're not present.")), null, null);
addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_rub_brow")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_292, "'M sure they do, the bastards.")), null, null);
addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_neutral")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "Well, then. What have yeh learned?")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_12, "That you've lived quite a life. Married twice. And you've met the Queen of England herself.")), null, null);
addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_nod")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_322, "...Heh.")), null, null);
addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_fold_arms")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "I may not look like it, but I was a lady like yerself once.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_2229, "Grace O'Malley, daughter of Eoghan and Maeve O'Malley, Lady of Bunowen Castle, among others.")), null, null);
addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_shake_head")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_85, "An' a fat lot of good it did me after <i>my</i> father died. Men swarmed in on all sides.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "They took my hand, my home, an' my body. In return they gave me children, cattle, an' several hundred headaches.")), null, null);
addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_nod")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "After marryin' my second husband, I realized there was nothin' men gave me that I couldn't give myself.")), null, null);
addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_neutral")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "An' I've been gifting myself nice things ever since. Ships, stalwart crew, castles... yeh know. The simple things in life.")), null, null);
addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, null, "It must be nice, having that sort of power. You go wherever you please.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_1313, "So could all women, if <i>they</i> pleased.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_22, "No. That kind of freedom is not available to me.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_547, "What?")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It's... a long story.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I cannot leave Elsinore. Not at the... present moment.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "But yeh've already left. Look around you, lass. I don't see yer castle nowhere.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "We have different definitions of the term 'present'.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_98, "You're a strange little woman. I can see why the prince is so taken with yeh.")), null, null);
// Only the next spoken line differs between the two outcomes. Both fall through to Grace's shared
// offer to teach Ophelia to stand on her own feet.
if (holds(allocated_2231)){
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "You mentioned their plans t'rise up against me and mutiny. I can't say I blame them. But...")), null, null);
}else{
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "Soon this ship will meet up with my regular fleet, an' we'll sort through what to do with you an' where you'd like to go.")), null, null);
}
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "Until such a time comes to pass, how about I teach yeh a thing or two about what it means to stand on yer own two feet?")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_85, "I can stand on my own just fine, thank you.")), null, null);
// Both branches open with the same approach, push and one-second delay. Only Ophelia's reaction
// animation and the lines that follow it differ.
if (holds(allocated_2232))
{
addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("grace"), new CharacterId("ophelia")), null, null);
addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_push")), null, null);
addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0F), null, null);
// In this branch Ophelia ends on the ground, which the am_stand calls at the end of the branch
// undo before the shared lines resume.
addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shoved_ground")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_1364, "Ow!")), null, null);
addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_hands_on_hips")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, null, "What was that for?")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_2230, "You don' really stand alone, my lady. Yer stance is weighted all wrong.")), null, null);
addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_shake_head")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "Heavy towards the back, like yer afraid anyone yer talkin' to might kill you.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_117, "(Well, given the circumstances...)")), null, null);
// Returns Ophelia and then Grace to a standing animation after the shove, so the shared lines
// after the branch do not start with Ophelia still down.
addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_stand")), null, null);
}else{
addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("grace"), new CharacterId("ophelia")), null, null);
addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_push")), null, null);
addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0F), null, null);
// am_pushed_standing keeps Ophelia upright, so this branch has no stand-up step, unlike the
// shoved-to-the-ground branch.
addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_pushed_standing")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", allocated_1, allocated_635, "Well, well! I'm almost impressed.")), null, null);
addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_shrug")), null, null);
addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_shake_head")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "But bein' able to stay on yer feet will only get yeh so far.")), null, null);
}
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "So what? You intend to teach me how to fight?")), null, null);
addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_big_laugh")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", allocated_1, allocated_1600, "It's a day or two o' sailing to Ireland. You think I can teach anyone t'fight that quickly?")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", allocated_1, null, "Seven hells, no!")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", allocated_1, null, "Best I can do is teach yeh how to hold a dagger. Let's start there, shall we?")), null, null);
addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_nod")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", allocated_1, null, "Meet me abovedecks.")), null, null);
// Grace is teleported to the UpperDeck3 marker between a half-second fade to black and a
// half-second fade back, matching her line asking to meet abovedecks.
addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5F), null, null);
addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("grace"), new StageMarkerId("UpperDeck3")), null, null);
addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 0.5F), null, null);
// Logic updates come after all stage and dialogue calls. These two asserts run on every path,
// whatever either branch chose.
assertLogic(2814);
assertLogic(2815);
// Only when the player is attending is entry 546 incremented and 3725 asserted. Otherwise only the
// two unconditional asserts above take effect.
if (_scriptApi.IsPlayerAttending)
{
incrementLogic(546);
assertLogic(3725);
}
// This is a separate read of the same property, and 1011 is asserted only when it reads true here.
if (_scriptApi.IsPlayerAttending)
{
assertLogic(1011);
};}
/// <summary>
/// Adds the private talk after the mutiny. Grace thanks Ophelia and offers her a place in the crew
/// at the cost of her old life, and the scene ends on a yes/no choice.
/// </summary>
public void Invoke_GRACE_PostMutinyNoDeath__SC_GRACE_PostMutinyNoDeath__0()
{
// Stops Ophelia's current activity before Grace calls her aside, so the scene starts from a halted
// character.
addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("ophelia")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_521, "Ophelia. A word 'n private, if I may?")), null, null);
// A two-second fade out and a two-second fade back separate Grace's request for a private word
// from the conversation itself.
addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 2.0F), null, null);
addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 2.0F), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "What just happened... it could've been far bloodier. But thanks t'you, it wasn't.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "If there's one thing I've learned, it's that unnecessary death always comes t'bite me eventually.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "You may've saved me from all-out war with yer country.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "My pleasure. Consider it all in a day's work.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_12, "Few have had my back in this life like that. An' the ones that have are on this ship with me.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "When I find 'em, I like to treat 'em well and never let 'em go.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "I believe you're such a woman.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Are you... is this... an invitation to join your crew?")), null, null);
addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_nod")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "Aye. But you'd never be able to return to Elsinore.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "The life you had—that'll be gone. You'll need to change your name, your hair, your clothes.")), null, null);
// Ophelia's only reply to the offer is an ellipsis line, so the actual decision is left to the
// prompt at the end.
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "...")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_651, "Do you want to join us?")), null, null);
// The assert and retract are made before the prompt is added, so they do not depend on the answer
// given to it.
assertLogic(3972);
retractLogic(947);
// The prompt's HEventId uses the same string as the scene suffix in this method's name,
// SC_GRACE_PostMutinyNoDeath, and the prompt text asks whether to join Grace's crew.
addStage(StageDirectionBlockType.Default, _stageApi.YesNoPrompt(new HEventId("SC_GRACE_PostMutinyNoDeath"), "Join Grace's Crew?"), null, null);;}
}
