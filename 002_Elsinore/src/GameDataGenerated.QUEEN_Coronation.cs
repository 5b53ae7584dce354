/*
 * Builds the betrothal cutscene in the chapel, and what follows it, as one long, flat run of calls
 * to addStage, addDialogue and addNop. Stage directions come from _stageApi, and spoken lines are
 * wrapped in RuntimeAction.NewDialogue. Much of the supporting cast's movement, gesture and speech
 * sits behind _scriptApi.IsCharacterObserving tests, and most of those tests pass addNop(null,
 * null) in their else branch, so which characters are present decides which actions are built. The
 * holds tests on allocated_1707, allocated_1293, allocated_1285 and allocated_484 choose between
 * alternative fades, inner monologues and three closing branches. Each closing branch ends with
 * EndingGameOver for END_Queen. Afterwards the method passes ReappearCharacters and calls
 * assertLogic and incrementLogic with fixed numbers, some of them only when the player is
 * attending or when a given character is observing.
 */
using Elsinore.Game;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System.Linq;
using UnityEngine;


public partial class GameDataGenerated: Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi,Elsinore.Game.IStageDirectionApi> {
/// <summary>
/// Takes no arguments and returns nothing; its whole result is the sequence of helper calls it
/// makes. Every _stageApi call runs as an argument before the addStage call that receives it, and
/// every IsCharacterObserving and holds test runs as the method reaches it. Both the actions that
/// are created and the branches that are taken therefore follow the presence and holds results at
/// the moment each line runs. Because execution is strictly top to bottom, moving a line moves its
/// action to a different point in the sequence.
/// </summary>
public void Invoke_QUEEN_Coronation__SC_QUEEN_Coronation__1()
{
// The opening Delay is passed before any fade or teleport, so it is the first action on every
// path. The next several calls set up the chapel before any character is shown.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(1f), null, null);
// This holds test has no else, so nothing at all is passed here when allocated_1707 does not hold,
// not even an addNop. The same field is tested again at the fade-in and at Ophelia's inner
// monologue, so all three choices switch together.
if(holds(allocated_1707)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.FadeTo(FadeColor.Black, 0.5f), null, null);
}
// Ophelia and Claudius are placed at chap_wed1 and chap_wed2 with no presence test, because they
// are needed on every path. Both teleports come before the two look calls below, so those looks
// are issued only after both characters have been placed.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("chap_wed1")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId("claudius"), new StageMarkerId("chap_wed2")), null, null);
// LookAtMarker is given the chapel RoomId rather than a StageMarkerId. Its block type is No, like
// that of the LookAtWithBody that follows, while the teleports before them use Default.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtMarker(new CharacterId("claudius"), new RoomId("chapel")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("claudius")), null, null);
// ReappearCharacters follows the two teleports here. It is passed again after the great hall
// teleports and once more after the three-way ending branch, each time after a group of position
// changes.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.ReappearCharacters(), null, null);
// Voltemand is moved to the aisle only when Bernardo is not observing, which matches the later
// officiant branch: Voltemand performs the ceremony only when Bernardo is absent. Trace: Bernardo
// absent and Voltemand present gives a Teleport and then a LookAt at Claudius. Both absent gives
// two addNop calls. Bernardo present gives nothing from this block, because the outer if has no
// else.
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==false)){
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId("voltemand"), new StageMarkerId("chap_aisel")), null, null);
} else {
addNop(null, null);
}
// Voltemand's presence is queried a second time, after his Teleport has already been passed. The
// LookAt at Claudius therefore has its own test and its own addNop fallback.
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAt(new CharacterId("voltemand"), new CharacterId("claudius")), null, null);
} else {
addNop(null, null);
}
}
// Horatio's placement depends on Guildenstern. With Guildenstern, Brit and Horatio all present,
// Horatio is moved up to Brit with MoveToCharStab and block type No. With Guildenstern present but
// Brit or Horatio absent, an addNop is passed and Horatio is not moved. With Guildenstern absent
// and Horatio present, Horatio is teleported to chap_pewleft.
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
if(((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true) && (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))==true))){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.MoveToCharStab(new CharacterId("horatio"), new CharacterId("brit")), null, null);
} else {
addNop(null, null);
}
} else {
if((_scriptApi.IsCharacterObserving(new CharacterId("horatio"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId("horatio"), new StageMarkerId("chap_pewleft")), null, null);
} else {
addNop(null, null);
}
}
// The inner test queries Rosencrantz again inside a branch already taken on his presence, so only
// Hamlet's result can change the outcome there. With both present, Hamlet is moved to Rosencrantz.
// With Rosencrantz absent and Hamlet present, Hamlet is teleported to chap_aisel, the same marker
// Voltemand may be sent to above.
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
if(((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true) && (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true))){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.MoveToCharStab(new CharacterId("hamlet"), new CharacterId("rosencrantz")), null, null);
} else {
addNop(null, null);
}
} else {
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId("hamlet"), new StageMarkerId("chap_aisel")), null, null);
} else {
addNop(null, null);
}
}
// Irma is placed last, because where she goes depends on who is already placed. Trace:
// Guildenstern, Horatio and Irma all present gives MoveToCharStab toward Guildenstern.
// Guildenstern absent and Irma present gives a teleport to chap_pewleft, the marker Horatio uses
// when Guildenstern is absent.
if(((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true) && (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))==true))){
if(((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true) && (_scriptApi.IsCharacterObserving(new CharacterId("irma"))==true))){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.MoveToCharStab(new CharacterId("irma"), new CharacterId("guildenstern")), null, null);
} else {
addNop(null, null);
}
} else {
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
if(((_scriptApi.IsCharacterObserving(new CharacterId("horatio"))==true) && (_scriptApi.IsCharacterObserving(new CharacterId("irma"))==true))){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.MoveToCharStab(new CharacterId("irma"), new CharacterId("horatio")), null, null);
} else {
addNop(null, null);
}
} else {
if((_scriptApi.IsCharacterObserving(new CharacterId("irma"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId("irma"), new StageMarkerId("chap_pewleft")), null, null);
} else {
addNop(null, null);
}
}
}
// This block passes the same Hamlet and Rosencrantz placement as the block above, call for call.
// With both present, MoveToCharStab(hamlet, rosencrantz) is therefore passed twice in succession.
// Any edit to one copy leaves the other unchanged.
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
if(((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true) && (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true))){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.MoveToCharStab(new CharacterId("hamlet"), new CharacterId("rosencrantz")), null, null);
} else {
addNop(null, null);
}
} else {
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId("hamlet"), new StageMarkerId("chap_aisel")), null, null);
} else {
addNop(null, null);
}
}
// Delay(4f) separates the placement phase from the ceremony. The pause sound is given the chapel
// RoomId; its resume counterpart, also given the chapel room, is passed after the vows. Everything
// between the two, including the announcement, officiating and vows, sits inside that pair.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(4f), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlaySound(new SoundEventId("Quince_Pause_World"), new RoomId("chapel")), null, null);
// Each present observer turns bodily toward Claudius with block type No. There are eight separate
// tests, one per character, so any subset of the eight may turn, and each absent one is replaced
// by its own addNop.
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("claudius")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("horatio"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("horatio"), new CharacterId("claudius")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("polonius"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("polonius"), new CharacterId("claudius")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("rosencrantz"), new CharacterId("claudius")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("brit"), new CharacterId("claudius")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("irma"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("irma"), new CharacterId("claudius")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("claudius")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("guildenstern"), new CharacterId("claudius")), null, null);
} else {
addNop(null, null);
}
// The fade-in matches the fade-out above. When allocated_1707 holds, the earlier FadeTo(Black,
// 0.5f) is undone here by FadeFrom(Black, 1f) with block type Default. Otherwise no fade-out was
// passed earlier, and the scene opens with FadeFrom(White, 2f) under block type No.
if(holds(allocated_1707)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.FadeFrom(FadeColor.Black, 1f), null, null);
} else {
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.FadeFrom(FadeColor.White, 2f), null, null);
}
// M_Fates_Sing_Organ is passed here and again after Claudius's second line with the same id. The
// camera is then focused on the altar marker, and that focus stays in place until the Ophelia
// close-up during the blessing.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Organ")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.CameraFocusMarker(new StageMarkerId("chap_altercenter"), 1.1f, 0.75f), null, null);
// In each DialogueAction, the first argument is the speaker as the same string used in the
// CharacterId calls, and the last is the displayed text, which may hold i and b tags. The middle
// two arguments are allocated_ fields or null, and each line picks its own pair. Claudius's lines
// run with no presence test, since he is always on stage.
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, allocated_2207, "My thanks for your prompt attendance, everyone.")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_theatrical2")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_1, null, "I shall announce some news without further ado.")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Organ")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("claudius")), null, null);
// These three reactions by Hamlet, Brit and Polonius are passed before the betrothal line itself,
// so they are built ahead of it in the sequence. Each reaction is skipped with addNop when its
// character is absent.
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_step_back")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("brit"), new AnimParamId("am_horrified")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("polonius"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_rub_brow")), null, null);
} else {
addNop(null, null);
}
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_1, allocated_2208, "Lady Ophelia and I are to be betrothed. Today.")), null, null);
// The outer Hamlet test has no else, and the inner test repeats it. When Hamlet is absent, nothing
// is passed for this spot. By contrast, each single-level test around it, such as Irma's applause
// below, passes an addNop when its character is absent.
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_48, allocated_233, "What?")), null, null);
} else {
addNop(null, null);
}
}
// The applause comes in three groups separated by two Delay(1f) calls: Irma and Rosencrantz first,
// then Horatio and Bernardo, then Guildenstern. Both delays have no presence test, so they are
// passed even when every member of a group is absent.
if((_scriptApi.IsCharacterObserving(new CharacterId("irma"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("irma"), new AnimParamId("am_applause")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_applause")), null, null);
} else {
addNop(null, null);
}
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(1f), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("horatio"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_applause")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_applause")), null, null);
} else {
addNop(null, null);
}
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(1f), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_applause")), null, null);
} else {
addNop(null, null);
}
// Brit's line follows the same nested pattern as Hamlet's "What?". The outer test has no else, so
// an absent Brit leaves no addNop here.
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_48, allocated_157, "To—<i>Ophelia?</i>")), null, null);
} else {
addNop(null, null);
}
}
// The Polonius sequence runs line, neutral pose, head shake, second line, applause. Each of the
// five steps repeats the outer presence test and has its own addNop fallback, so whenever the
// outer test passes, exactly five calls are made here.
if((_scriptApi.IsCharacterObserving(new CharacterId("polonius"))==true)){
if((_scriptApi.IsCharacterObserving(new CharacterId("polonius"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, allocated_136, "A-ah... why hadn't I heard of this?")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("polonius"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("polonius"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shake_head")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("polonius"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, allocated_22, "Never mind it... yes, never mind it.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("polonius"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_applause")), null, null);
} else {
addNop(null, null);
}
}
// The officiant branch: Bernardo performs the betrothal when observing, and otherwise Voltemand
// does. The two branches carry much the same ceremonial text and staging, so a change to one
// usually needs the same change in the other. Claudius's am_stand here exists only in the Bernardo
// branch.
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_stand")), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("claudius"), new CharacterId("bernardo")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("claudius")), null, null);
} else {
addNop(null, null);
}
// Claudius's request to Bernardo runs without a presence test, since this branch is entered only
// on Bernardo's presence. Bernardo's own reply below still repeats the test.
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_1, allocated_2209, "Bernardo, as the next-closest holy man amongst us, if you would do the honors?")), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shrug")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_48, allocated_2210, "My lord, are you sure you don't want to wait for the castle chaplain to return from his countryside tour?")), null, null);
} else {
addNop(null, null);
}
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_1, allocated_432, "Absolutely certain, Bernardo. We shan't wait another minute.")), null, null);
// The applause poses are reset to neutral in the same three staggered groups used when the
// applause began. This time Brit gets am_stand rather than am_neutral, and the two Delay(1f) calls
// again have no presence test. The Voltemand branch passes the identical reset.
if((_scriptApi.IsCharacterObserving(new CharacterId("irma"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("irma"), new AnimParamId("am_neutral")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_neutral")), null, null);
} else {
addNop(null, null);
}
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(1f), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("horatio"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_neutral")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("polonius"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("brit"), new AnimParamId("am_stand")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), null, null);
} else {
addNop(null, null);
}
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(1f), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
// The bow animation is passed with the label "bow" as an FSharpOption. The array {"bow"} is passed
// three calls later with Bernardo's turn toward Ophelia. Both else branches pass the same label
// and array to addNop, so the label and its reference appear whether or not the test succeeds.
// Renaming one without the other breaks the match between the two strings.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_bow")), FSharpOption<string>.Some("bow"), null);
} else {
addNop(FSharpOption<string>.Some("bow"), null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, allocated_69, "I see. Then of course, my liege. I'll do my best.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
// The array holding "bow" goes in the last argument position, where every other call in the method
// passes null. Here the value names the label attached to the bow above.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("ophelia")), null, new[] {"bow"});
} else {
addNop(null, new[] {"bow"});
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("bernardo")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "A-and—Lady Ophelia—this is your desire as well? This union?")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "It is rather, er, surprising, given the circumstances.")), null, null);
} else {
addNop(null, null);
}
// Ophelia's nod and reply run without a presence test, because she is always on stage. Bernardo's
// answering nod, move to chap_wed3 and turn to Claudius below use block type Default, while most
// gestures in this method use No.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, allocated_2211, "I know it's sudden, Bernardo. But it's what I want. Truly.")), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_nod")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Move(new CharacterId("bernardo"), new StageMarkerId("chap_wed3")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("claudius")), null, null);
} else {
addNop(null, null);
}
// Ophelia and Claudius are turned to face each other. The first call uses block type No and the
// second Default. The Voltemand branch passes the same pair with the same block types.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("claudius")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAtWithBody(new CharacterId("claudius"), new CharacterId("ophelia")), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_theatrical1")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
// The opening ceremonial line passes allocated_651 as its third argument. The matching Voltemand
// line passes null there. The following lines pass null in both branches.
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, allocated_651, "Let us all bear witness to the betrothal of His Majesty Claudius of Denmark, and Lady Ophelia, daughter of Duke Polonius.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, null, "Honor, riches, marriage, blessing, long continuance, and increasing hourly joys be still upon you.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, null, "Scarcity and want shall shun you.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_stand")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
// The officiant turns toward the chapel room with LookAtMarkerWithBody before asking the room for
// objections, so the line is delivered with him facing the room rather than the couple.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAtMarkerWithBody(new CharacterId("bernardo"), new RoomId("chapel")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, null, "Are there any who would provide testimony against this venerable union in the eyes of the law and of God Almighty?")), null, null);
} else {
addNop(null, null);
}
} else {
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("claudius"), new CharacterId("voltemand")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("voltemand"), new CharacterId("claudius")), null, null);
} else {
addNop(null, null);
}
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, allocated_12, "As Bernardo is elsewhere, I'd like to request that Voltemand here do the honors.")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "He may not look like a man of the cloth, but I assure you his stature is legitimate.")), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("voltemand"), new AnimParamId("am_bow")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("voltemand", null, null, "Aye, my lord.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("irma"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("irma"), new AnimParamId("am_neutral")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_neutral")), null, null);
} else {
addNop(null, null);
}
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(1f), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("horatio"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_neutral")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("polonius"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("brit"), new AnimParamId("am_stand")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), null, null);
} else {
addNop(null, null);
}
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(1f), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")), null, null);
} else {
addNop(null, null);
}
// Voltemand is moved to chap_wed3, the marker Bernardo uses in the other branch. The couple-facing
// pair, the ceremonial lines and the turn to the chapel then follow in the same order as
// Bernardo's.
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Move(new CharacterId("voltemand"), new StageMarkerId("chap_wed3")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAtWithBody(new CharacterId("voltemand"), new CharacterId("claudius")), null, null);
} else {
addNop(null, null);
}
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("claudius")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAtWithBody(new CharacterId("claudius"), new CharacterId("ophelia")), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("voltemand"), new AnimParamId("am_theatrical1")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("voltemand", null, null, "Let us all bear witness to the betrothal of His Majesty Claudius of Denmark, and Lady Ophelia, daughter of Duke Polonius.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("voltemand", null, null, "Honor, riches, marriage, blessing, long continuance, and increasing hourly joys be still upon you.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("voltemand", null, null, "Scarcity and want shall shun you.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("voltemand"), new AnimParamId("am_stand")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAtMarkerWithBody(new CharacterId("voltemand"), new RoomId("chapel")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("voltemand", null, null, "Are there any who would provide testimony against this venerable union in the eyes of the law and of God Almighty?")), null, null);
} else {
addNop(null, null);
}
}
// Hamlet's exit runs in this order: stand, silent line, denial animation, a two-unit delay, then a
// move to CourtyardWest_default4 under block type No. The Delay(2f) sits inside the outer Hamlet
// test, so it is passed only when he is present. When he is absent, the outer if has no else, so
// no addNop is passed in its place either.
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_0, null, "...")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_denial")), null, null);
} else {
addNop(null, null);
}
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(2f), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Move(new CharacterId("hamlet"), new StageMarkerId("CourtyardWest_default4")), null, null);
} else {
addNop(null, null);
}
}
// When both Bernardo and Rosencrantz are present, Bernardo looks at Rosencrantz before
// Rosencrantz's "None from me!", so the look is passed before the reply it precedes. The inner
// test repeats Bernardo's presence inside a branch entered on it.
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
if(((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true) && (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true))){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("rosencrantz")), null, null);
} else {
addNop(null, null);
}
} else {
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAt(new CharacterId("reynaldo"), new CharacterId("rosencrantz")), null, null);
} else {
addNop(null, null);
}
}
// Rosencrantz and Guildenstern each bow and then speak. The two are tested separately, so either
// may answer without the other.
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_bow")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", null, allocated_251, "None from me!")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_theatrical_bow")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", null, allocated_1396, "Or me. Or <i>anyone</i>, if they know what's good for 'em!")), null, null);
} else {
addNop(null, null);
}
// The blessing branch again splits on Bernardo. In each branch the close-up CameraFocusCharacter
// on Ophelia, with 1.5f and 0.05f, carries no presence test, so the camera moves to her even when
// the officiant in that branch is absent.
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_nod")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, allocated_498, "Excellent. Then...")), null, null);
} else {
addNop(null, null);
}
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.CameraFocusCharacter(new CharacterId("ophelia"), 1.5f, 0.05f), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("claudius")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_cross")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, null, "May the Lord bless this union and guide this couple in their path to marriage.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, null, "May He watch over them these coming weeks and keep their hearts and souls pure of sin.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, null, "And may we all remain in good health and good fortune to witness that union.")), null, null);
} else {
addNop(null, null);
}
} else {
// This branch opens with Voltemand's am_stand, while Bernardo's opens with am_nod. Otherwise the
// steps match Bernardo's, with the close-up placed after Voltemand's turn to Claudius rather than
// before it.
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("voltemand"), new AnimParamId("am_stand")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("voltemand", null, null, "Excellent. Then...")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAtWithBody(new CharacterId("voltemand"), new CharacterId("claudius")), null, null);
} else {
addNop(null, null);
}
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.CameraFocusCharacter(new CharacterId("ophelia"), 1.5f, 0.05f), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("voltemand"), new AnimParamId("am_cross")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("voltemand", null, null, "May the Lord bless this union and guide this couple in their path to marriage.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("voltemand", null, null, "May He watch over them these coming weeks and keep their hearts and souls pure of sin.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("voltemand", null, null, "And may we all remain in good health and good fortune to witness that union.")), null, null);
} else {
addNop(null, null);
}
}
// The vows run without any presence test. Each partner plays am_cross with block type Default
// before speaking, and M_Nothing is passed right after Ophelia's reply.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_cross")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_1, allocated_498, "My whole heart, for my whole life. This, I promise you.")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_cross")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_728, "...And I you.")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
// This holds test on allocated_1707 is the same one that chose the fades at the start. When it
// holds, four inner lines in parentheses are passed; otherwise two are. Exactly one of the two
// sets is passed on every run.
if(holds(allocated_1707)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "(...Of course, knowing everything I know about Claudius—what he's done—what's been done to him—)")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "(Is this right? Is this something I could ever want?)")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "(Or is this merely an exploration of all possible worlds? An attempt to sate some sick curiosity?)")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "(I cannot know for certain.)")), null, null);
} else {
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "(Even knowing everything I know about Claudius... I stand here, again.)")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "(The Book of Fates will make this reality, if I really want it...)")), null, null);
}
// The resume sound is given the chapel RoomId, the same room as the pause sound passed before the
// announcement, so the pair brackets the ceremony and the inner monologue.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlaySound(new SoundEventId("Quince_Resume_World"), new RoomId("chapel")), null, null);
// The war report is delivered by whichever officiant the earlier branch used. The report and both
// lines are the same in each branch; only Bernardo's first line passes allocated_25.
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.MoveToCharStab(new CharacterId("bernardo"), new CharacterId("claudius")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("claudius"), new CharacterId("bernardo")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, allocated_25, "My lord, I beg you now to turn your attention to the war front. We've received news that Norwegian soldiers are on their way.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, null, "If we act now, we can secure the castle and repel them.")), null, null);
} else {
addNop(null, null);
}
} else {
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.MoveToCharStab(new CharacterId("voltemand"), new CharacterId("claudius")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("claudius"), new CharacterId("voltemand")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("voltemand", null, null, "My lord, I beg you now to turn your attention to the war front. We've received news that Norwegian soldiers are on their way.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("voltemand", null, null, "If we act now, we can secure the castle and repel them.")), null, null);
} else {
addNop(null, null);
}
}
// Claudius's gesture and two lines end the chapel part of the scene on every path. The three-way
// branch below follows immediately.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_enough")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_1, allocated_2212, "Yes, to arms, to arms! Barricade the gates. We've not a moment to spare or a life to lose.")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_1, null, "After all, there's to be a wedding in several weeks' time!")), null, null);
// Three outcomes are tested in order, allocated_1293 first and then allocated_484, with a final
// else. If both fields hold, only the curtain-call branch runs, because the else-if is never
// reached. Each branch ends with its own EndingGameOver.
if(holds(allocated_1293)){
// The transition to the great hall runs in this order: music off, fade sound, FadeTo(White, 1.5f),
// camera cleared, pause sound played 2D, environment enabled, Ophelia placed, and the camera
// refocused. The pause sound here has no room argument and no resume call anywhere later in this
// branch.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlaySound2D(new SoundEventId("Fates_Scene_Fade")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.FadeTo(FadeColor.White, 1.5f), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.CameraFocusClear(), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlaySound2D(new SoundEventId("Quince_Pause_World")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.EnableEnvironment(new EnvironmentId("great_hall_stage")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("gh_onstage")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.CameraFocusMarker(new StageMarkerId("gh_cccamera"), 1.15f, 0.25f), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
// The ghost is placed at gh_onstage_3f without a presence test, as is Claudius below. The other
// characters are each placed only when their presence test succeeds.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId("ghost"), new StageMarkerId("gh_onstage_3f")), null, null);
// Each present character gets its own great hall marker. Three of these are table markers named
// after other characters, and the names are used as they stand. Each absent character is replaced
// by its own addNop, so the number of calls stays constant whichever characters are present.
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId("hamlet"), new StageMarkerId("gh_rugupright2")), null, null);
} else {
addNop(null, null);
}
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId("claudius"), new StageMarkerId("gh_rugdownright2")), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId("gertrude"), new StageMarkerId("gh_rugdownright")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("polonius"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId("polonius"), new StageMarkerId("gh_rugupright")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId("brit"), new StageMarkerId("gh_rugdownright1")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId("bernardo"), new StageMarkerId("gh_rugupright1")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("horatio"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId("horatio"), new StageMarkerId("gh_rugupright3")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("irma"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId("irma"), new StageMarkerId("gh_rugupright4")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId("rosencrantz"), new StageMarkerId("gh_bernardotable")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId("guildenstern"), new StageMarkerId("gh_laertestable")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("laertes"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId("laertes"), new StageMarkerId("gh_quincetable")), null, null);
} else {
addNop(null, null);
}
// These four characters are teleported by RoomId to limbo with no presence test, using the RoomId
// overload of Teleport rather than a stage marker. They are moved before ReappearCharacters is
// passed.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId("othello"), new RoomId("limbo")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId("grace"), new RoomId("limbo")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId("quince"), new RoomId("limbo")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId("marcellus"), new RoomId("limbo")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.ReappearCharacters(), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
// M_Nothing is passed before and after a Delay(0.1f); counting the two earlier calls, it is passed
// four times in this branch. The Delay arguments from here to the fade add up to 0.1 + 4 + 3 =
// 7.1, with Ophelia's "Where... am I?" passed between the second and third delays only when
// allocated_1285 holds.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(0.1f), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(4f), null, null);
// This holds test on allocated_1285 has no else and gates a single line. The same field is tested
// again after the fades to choose between the long and short introductions.
if(holds(allocated_1285)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_48, allocated_1276, "Where... am I?")), null, null);
}
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(3f), null, null);
// FadeFrom(White, 3f) lifts the white fade passed earlier in this branch. FadeTo(Pain, 5f) then
// carries block type No and is never undone by a FadeFrom(Pain) on this path.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.FadeFrom(FadeColor.White, 3f), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.FadeTo(FadeColor.Pain, 5f), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("laertes"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")), null, null);
} else {
addNop(null, null);
}
// The long introduction when allocated_1285 holds: Ophelia is startled, Rosencrantz and
// Guildenstern greet her, and Brit and the ghost follow. It changes music five times: Sad_4,
// Sad_2_Resume, Sad_3_Resume, Sad_2_Resume and then Sad_4_Resume.
if(holds(allocated_1285)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_startled")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_1277, "What just happened?")), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_theatrical1")), null, null);
} else {
addNop(null, null);
}
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4")), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", allocated_1, allocated_1278, "Ophelia!")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_theatrical2")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, allocated_271, "You've arrived!")), null, null);
} else {
addNop(null, null);
}
// Ophelia looks toward Rosencrantz only when he is present. The rub-brow gesture and her question
// that follow have no test, so her side of the exchange is passed even if neither fate is present.
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("rosencrantz")), null, null);
} else {
addNop(null, null);
}
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_27, "What's... everyone... doing here?")), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_48, allocated_381, "Um, you mean you don't know? The show's nearly over!")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", allocated_1, null, "We're here for the final act, of sorts.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, null, "We all came here to see what you'd do next.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_shrug")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, null, "After you've left this world, that is.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_think")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", null, allocated_216, "And of <i>course</i>, to offer our sincere and heartfelt advice on these matters.")), null, null);
} else {
addNop(null, null);
}
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_hands_forward")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_48, allocated_224, "Not that we have the final say in anything.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", null, null, "Indeed. It's all up to <i>you</i>, love.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_neutral")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", null, null, "Consider this a <b>temporary space to explore what has been and might be.</b>")), null, null);
} else {
addNop(null, null);
}
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_109, "...So this is...")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_2_Resume")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "...This is some kind of... curtain call?")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "And if I leave here... then... all of this... will be over?")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_148, "Time will move forward—and this will—be my fate?")), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", null, allocated_391, "Yes, that <i>would</i> seem to make good sense.")), null, null);
} else {
addNop(null, null);
}
// Ophelia and Brit are turned to face each other only when Brit is present. Both turns use block
// type No, so Brit's arms-folded gesture and line follow directly after them.
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("brit")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("brit"), new CharacterId("ophelia")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("brit"), new AnimParamId("am_fold_arms")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_2, allocated_85, "...Or, Option B, you could just stop thinking about it so hard.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shake_head")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_2, null, "I <i>hate</i> those people at the theater. Always scrutinizing everything to death.")), null, null);
} else {
addNop(null, null);
}
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_3_Resume")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_1, null, "We're all here to see you off. Even the dead are here. Isn't that enough?")), null, null);
} else {
addNop(null, null);
}
// The ghost's am_gh_fade_in_slow is passed here, after Ophelia's "The dead?". The short
// introduction in the else branch passes the same animation, so the ghost fades in on both
// sub-paths before the shared curtain-call dialogue.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_horrified")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_48, allocated_105, "The dead?")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_in_slow")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, allocated_202, "<i>Indeed. For a small while, the Book of Fates can make even this miracle possible.</i>")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("ghost")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "...")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_439, "I see.")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_2_Resume")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
// Ophelia moves to gh_onstage, where she was already teleported at the start of this branch. The
// same move is passed again near the end of the curtain call.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("gh_onstage")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "Then I won't waste this chance, everyone.")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bow")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "I'm going to make the best decision I can.")), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_applause")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, allocated_1279, "Hooraaaay!")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")), null, null);
} else {
addNop(null, null);
}
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4_Resume")), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", allocated_1, allocated_1280, "Marvelous. Let's get to it.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")), null, null);
} else {
addNop(null, null);
}
// This assertLogic(1400) runs only on the allocated_1285 path. The short introduction below makes
// no logic call.
assertLogic(1400);
} else {
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")), null, null);
} else {
addNop(null, null);
}
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_in_slow")), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_theatrical1")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, allocated_1281, "Aah, she's here, she's here!")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", allocated_1, allocated_586, "Places, everyone! Please! It's time for the final curtain call!")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("laertes"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("laertes")), null, null);
} else {
addNop(null, null);
}
}
// IsPlayerAttending is read as a property here, without arguments. assertLogic(596) depends on it,
// while assertLogic(4026) below runs every time this branch is reached, on both introduction
// paths.
if(_scriptApi.IsPlayerAttending){
assertLogic(596);
}
assertLogic(4026);
// From here to the ending, the curtain-call dialogue is shared by both introduction paths. Each
// character's lines are gated on that character's presence, so any character who is absent is
// replaced by a run of addNop calls.
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_theatrical2")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", null, null, "If you'll allow me, I shall set the scene.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", null, null, "When we last left Ophelia, she was ready to use the Book of Fates to become Queen of Denmark.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")), null, null);
} else {
addNop(null, null);
}
// This turn needs both Polonius and Rosencrantz present, checked in one compound condition with
// &&. If either is absent, a single addNop is passed.
if(((_scriptApi.IsCharacterObserving(new CharacterId("polonius"))==true) && (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true))){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("rosencrantz"), new CharacterId("polonius")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", null, null, "What say you about this, friends?")), null, null);
} else {
addNop(null, null);
}
// Claudius moves to gh_onstage_2f and speaks with no presence test. Each of his lines in this
// section passes allocated_1 or allocated_2 as its second argument.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Move(new CharacterId("claudius"), new StageMarkerId("gh_onstage_2f")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_theatrical1")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_1, allocated_108, "We recently announced the news to all at Elsinore.")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_1, null, "Once the tide of war has receded, we'll make the leap from betrothal to wedding.")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_stand")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shrug")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_2, allocated_344, "Admittedly, there will be some pushback, but... I believe there's ample standing here to make Ophelia my wife.")), null, null);
// Gertrude walks to Claudius with MoveToCharTalk and is stopped after a Delay(1.5f). The delay has
// no presence test, so the 1.5 pause is passed even when Gertrude is absent and both her move and
// stop become addNop calls.
if((_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.MoveToCharTalk(new CharacterId("gertrude"), new CharacterId("claudius")), null, null);
} else {
addNop(null, null);
}
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(1.5f), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Stop(new CharacterId("gertrude")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, null, "...")), null, null);
} else {
addNop(null, null);
}
// M_Fates_Sing_Sad_2_Resume is passed unconditionally here, and again with the same id after
// Claudius's "predatory" line.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_2_Resume")), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shrug")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("gertrude")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("claudius"), new CharacterId("gertrude")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, allocated_447, "But she... is the reason I'm dead.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAtWithBody(new CharacterId("gertrude"), new CharacterId("ophelia")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_hang_head")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, null, "Were it not for you, Ophelia, I'd be with my husband.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_rub_brow")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))==true)){
// Gertrude's later lines switch their second argument to allocated_15, while her earlier ones pass
// allocated_0. Each line picks its own value.
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_15, allocated_136, "I—I know it is the birthright of a King that he have a Queen beside him.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_15, null, "And my husband might have come to you himself in time, it's true.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_15, null, "But you went to him and you ployed his affections in his moment of deepest despair, didn't you?")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_point")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_15, allocated_2093, "You <i>knew</i> what you were doing.")), null, null);
} else {
addNop(null, null);
}
// Claudius turns to Ophelia and plays two gestures before his reply, with Ophelia looking back at
// him. Gertrude's return to am_stand is passed in the middle of his speech, between his first two
// lines.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAtWithBody(new CharacterId("claudius"), new CharacterId("ophelia")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fold_arms")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_nod")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("claudius")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_48, allocated_391, "Yes, yes, that's certainly true! You played me like a fiddle!")), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")), null, null);
} else {
addNop(null, null);
}
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_48, null, "We ought to both hope that the <i>real</i> me never uncovers what you did!")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shake_head")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, allocated_29, "Yes, this was far from a healthy match. One might call it outright predatory on both ends.")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_2_Resume")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shrug")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_1, null, "Still, in spite of that, I think you'd make an excellent queen.")), null, null);
// Hamlet's verdict has every step gated on his presence. Ophelia and Claudius turn toward him only
// in that case, so neither faces him when he is absent.
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_hang_head")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("hamlet")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("claudius"), new CharacterId("hamlet")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, allocated_256, "...He's right, you know.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "I... don't think I can ever accept you marrying Claudius. I'll always be furious about that.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "He murdered my father. And you sided with him. That makes you a monster. You're no better than he is.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "But even despite that, as a ruler, you have something in you that I never did.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, allocated_85, "Determination.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_fist")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "You will need to be ruthlessly determined if you intend to survive the damage my father's death left behind.")), null, null);
} else {
addNop(null, null);
}
// Brit's turn also has Ophelia and Claudius look toward her when she is present, following the
// same pattern used for Hamlet above.
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("brit"), new AnimParamId("am_hands_on_hips")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("brit")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("claudius"), new CharacterId("brit")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, allocated_728, "Well, <i>I'm</i> glad that I don't have to marry Hamlet <i>or</i> Claudius.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shake_head")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "I was afraid my father would want to make a political match. And I came rather close.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("laertes"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_nod")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("brit"), new AnimParamId("am_stand")), null, null);
} else {
addNop(null, null);
}
// The looks between Brit and Laertes, and Brit's later move to Laertes, need both of them present.
// Laertes's own lines need only his presence, so he can speak them with no Brit on stage.
if(((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true) && (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))==true))){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAt(new CharacterId("laertes"), new CharacterId("brit")), null, null);
} else {
addNop(null, null);
}
if(((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true) && (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))==true))){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("brit"), new CharacterId("laertes")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("laertes"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("laertes")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("laertes"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_1, allocated_391, "Now the two of us may be wed.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("polonius"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_think")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("polonius"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_48, allocated_89, "I didn't think of that! Yes, hrm... yes... a delightful match, if her father is willing.")), null, null);
} else {
addNop(null, null);
}
if(((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true) && (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))==true))){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.MoveToCharStab(new CharacterId("brit"), new CharacterId("laertes")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_1, allocated_12, "Under ordinary circumstances, he wouldn't be. But with Laertes' sister as the new Queen, things have shifted.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("brit"), new CharacterId("ophelia")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("laertes"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAt(new CharacterId("brit"), new CharacterId("ophelia")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("laertes"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_1, null, "So thank you, Ophelia. Your decision might bring the two of us some happiness, at least.")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("polonius"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("polonius"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("polonius"), new CharacterId("claudius")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("polonius"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, null, "Although I never knew for certain that Claudius was his brother's killer...")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("polonius"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shrug")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("polonius"))==true)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, null, "I always suspected it, in my heart of hearts. I don't know that I could ever live happy, seeing my daughter at his side.")), null, null);
} else {
addNop(null, null);
}
// Delay(2f) comes before the ghost's closing speech. The ghost's speech and gestures have no
// presence test, and am_gh_fade_out_slow is passed before its final line, so that line is built
// after the fade-out animation.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(2f), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, allocated_12, "<i>It is strange, how these matters bear forth.</i>")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("ghost")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("ghost"), new CharacterId("ophelia")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, null, "<i>You are a source of myriad surprises. I would never have anticipated this.</i>")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shrug")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, null, "<i>It is not my place to pass judgement on this union. Nor is it Gertrude's, in the end.</i>")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shake_head")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, allocated_2213, "<i>After all, this is not our world any longer.</i>")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_out_slow")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, null, "<i>It belongs to the living. To you.</i>")), null, null);
// The four Delay(1f) calls from here to the looks add up to 4, with M_Nothing, Ophelia's silent
// line and her move to gh_onstage placed between them.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(1f), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(1f), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "...")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(1f), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("gh_onstage")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(1f), null, null);
// Each present character turns bodily to Ophelia, and Claudius turns with no test. Every turn uses
// block type No, ahead of her nod and closing lines.
if((_scriptApi.IsCharacterObserving(new CharacterId("polonius"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("polonius"), new CharacterId("ophelia")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("ophelia")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("brit"), new CharacterId("ophelia")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("gertrude"), new CharacterId("ophelia")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("ophelia")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("horatio"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("horatio"), new CharacterId("ophelia")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("laertes"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("laertes"), new CharacterId("ophelia")), null, null);
} else {
addNop(null, null);
}
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("claudius"), new CharacterId("ophelia")), null, null);
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("rosencrantz"), new CharacterId("ophelia")), null, null);
} else {
addNop(null, null);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("guildenstern"), new CharacterId("ophelia")), null, null);
} else {
addNop(null, null);
}
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_1283, "Thank you, everyone.")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_1284, "I think I know what I ought to know, now.")), null, null);
// Sad_1 is passed before the logic calls and the ending, so it is the last music change in this
// branch.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_1")), null, null);
// The same pair of assertLogic calls comes just before EndingGameOver in all three ending
// branches.
assertLogic(1047);
assertLogic(3973);
// EndingGameOver takes the END_Queen ending id and a text string. This branch passes "Continue?",
// while the other two pass the same longer sentence.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.EndingGameOver(new EndingId("END_Queen"), "Continue?"), null, null);
} else if (holds(allocated_484)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_theatrical1")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_1, allocated_1650, "Shall we plan a grand celebration?")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.PlaySound2D(new SoundEventId("Scripted_Ophelia_Headache")), null, null);
// The headache flicker alternates FadeTo and FadeFrom on the Pain colour twice. The four durations
// add up to 0.2 + 0.6 + 0.2 + 0.6 = 1.6, and each FadeTo is followed by a FadeFrom, so the pair
// ends with no Pain fade left applied.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.FadeTo(FadeColor.Pain, 0.2f), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.FadeFrom(FadeColor.Pain, 0.6f), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.FadeTo(FadeColor.Pain, 0.2f), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.FadeFrom(FadeColor.Pain, 0.6f), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_297, "(...No. I can already feel myself slipping away.)")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
// FadeTo(White, 2f) and the 2D pause sound are passed with no FadeFrom or resume before
// EndingGameOver. This branch therefore ends with the screen faded to white.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.FadeTo(FadeColor.White, 2f), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlaySound2D(new SoundEventId("Quince_Pause_World")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "(But I could use the <b>Book of Fates</b> to keep this world forever, and to become Queen. Just like Simona before me.)")), null, null);
assertLogic(1047);
assertLogic(3973);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.EndingGameOver(new EndingId("END_Queen"), "As my family and friends trickle from the chapel, I feel a familiar yanking sensation..."), null, null);
} else {
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.PlaySound2D(new SoundEventId("Scripted_Ophelia_Headache")), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.FadeTo(FadeColor.Pain, 0.2f), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.FadeFrom(FadeColor.Pain, 0.6f), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.FadeTo(FadeColor.Pain, 0.2f), null, null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.FadeFrom(FadeColor.Pain, 0.6f), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_22, "(No, there won't be. At least, not yet.)")), null, null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "(I must first uncover what keeps me here.)")), null, null);
assertLogic(1047);
assertLogic(3973);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.EndingGameOver(new EndingId("END_Queen"), "As my family and friends trickle from the chapel, I feel a familiar yanking sensation..."), null, null);
}
// ReappearCharacters and the logic calls below come after the whole if / else-if / else chain, so
// they run after whichever ending branch was taken.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.ReappearCharacters(), null, null);
// These two assertLogic calls have no condition and run on every path through the method.
assertLogic(3119);
assertLogic(3120);
// IsPlayerAttending is tested here and again in the next if. Only this block calls incrementLogic,
// with 630, followed by assertLogic(3809).
if(_scriptApi.IsPlayerAttending){
incrementLogic(630);
assertLogic(3809);
}
// While the player is attending, assertLogic(1007) runs, and then one fixed number per observing
// character, for ten characters each with its own if and no else. Trace: with only Brit and Hamlet
// observing, the calls are 1007, 1006 and 1013, in that order.
if(_scriptApi.IsPlayerAttending){
assertLogic(1007);
if((_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))==true)){
assertLogic(1005);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("brit"))==true)){
assertLogic(1006);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))==true)){
assertLogic(1009);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))==true)){
assertLogic(1012);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))==true)){
assertLogic(1013);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("horatio"))==true)){
assertLogic(1014);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("irma"))==true)){
assertLogic(1015);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("laertes"))==true)){
assertLogic(1016);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("polonius"))==true)){
assertLogic(1019);
}
if((_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))==true)){
assertLogic(1021);
}
}
}
}
