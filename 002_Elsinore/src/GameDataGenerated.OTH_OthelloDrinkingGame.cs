/*
 * Scripts a bar scene in which brigands demand payment from Othello and Bernardo drives them off,
 * followed by a drinking game. It is written as numbered section methods on the partial
 * GameDataGenerated class. Each method queues stage directions through addStage and lines through
 * addDialogue, in call order, then calls assertLogic with a section number: 2929 for Defended
 * section 4 up to 2934 for section 9, and 2936 onward for the PreviouslyDefended sections. Extra
 * logic calls run only while _scriptApi.IsPlayerAttending is true. Branches inside a section are
 * chosen by calling holds on the allocated_ fields.
 */
using Elsinore.Game;
using UnityEngine;
using static Obbevo.Scripting.CodeGenerator;
public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi,IStageDirectionApi> {
  /// <summary>
  /// Option text passed as the third DialogueAction argument of Othello's reply to Bernardo in
  /// Defended section 8. Where a null fills that slot instead, FSharpOption represents None as
  /// null.
  /// </summary>
  Microsoft.FSharp.Core.FSharpOption<string> allocated_517;
  /// <summary>
  /// Condition checked with holds in Defended section 8. When it holds, Bernardo walks out and
  /// Othello invites Ophelia to meet at midnight.
  /// </summary>
  Obbevo.CompiledCnf allocated_643;
  /// <summary>
  /// Third DialogueAction argument of Ophelia's "are you... all right?" line in Defended section 8.
  /// </summary>
  Microsoft.FSharp.Core.FSharpOption<string> allocated_1301;
  /// <summary>
  /// Third DialogueAction argument of Horatio's objection in PreviouslyDefended section 0.
  /// </summary>
  Microsoft.FSharp.Core.FSharpOption<string> allocated_2055;
  /// <summary>
  /// Third DialogueAction argument of Othello's greeting to the guards in Defended section 5.
  /// </summary>
  Microsoft.FSharp.Core.FSharpOption<string> allocated_2056;
  /// <summary>
  /// Third DialogueAction argument of Bernardo's "Stand down, thieves" in Defended section 7.
  /// </summary>
  Microsoft.FSharp.Core.FSharpOption<string> allocated_2060;
  /// <summary>
  /// Third DialogueAction argument of Marcellus's reply in Defended section 8.
  /// </summary>
  Microsoft.FSharp.Core.FSharpOption<string> allocated_2061;
  Microsoft.FSharp.Core.FSharpOption<string> allocated_2062;
/// <summary>
/// Sends Othello to the bar room, then asserts 2929, the marker for this section.
/// </summary>
public void Invoke_OTH_OthelloDrinkingGame_Defended__SC_OTH_OthelloDrinkingGame_Defended__4(){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Move(new CharacterId("othello"), (Elsinore.Game.MarkerId)new RoomId("bar")),null,null);
// Each section ends its unconditional work by asserting its own number; here 2929 follows 2930 to
// 2934 in the sections after it.
assertLogic(2929);
}
public void Invoke_OTH_OthelloDrinkingGame_Defended__SC_OTH_OthelloDrinkingGame_Defended__5(){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello",null,allocated_2056, "Gentlemen. I see that reason has failed your master once more.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello",null,null, "For the last time: my word is good, but so long as my coin goes to the king, I've nothing to pay with. What more can I offer you?")),null,null);
// Asserted whether or not the player is attending. The logic calls below are skipped when the
// player is not attending.
assertLogic(2930);
// The same attending tail (increment 589, assert 3768, then 1005, 1014, 1015, 1017, 1018) closes
// Defended section 8 too.
if(_scriptApi.IsPlayerAttending){
incrementLogic(589);
assertLogic(3768);}
// IsPlayerAttending is read again here instead of both blocks sharing one test; the two blocks run
// in this order.
if(_scriptApi.IsPlayerAttending){
assertLogic(1005);
assertLogic(1014);
assertLogic(1015);
assertLogic(1017);
assertLogic(1018);}
}
public void Invoke_OTH_OthelloDrinkingGame_Defended__SC_OTH_OthelloDrinkingGame_Defended__6(){
// Moves the brigand to a stage marker inside the bar, so this uses a StageMarkerId where section 4
// used a RoomId.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Move(new CharacterId("brigand"), (Elsinore.Game.MarkerId)new StageMarkerId("bar_nearcenter")),null,null);
assertLogic(2931);
}
public void Invoke_OTH_OthelloDrinkingGame_Defended__SC_OTH_OthelloDrinkingGame_Defended__7(){
// Music changes first, then Bernardo moves on the brigand and Marcellus heads for the door. The
// Default and No block types are kept as generated for each direction.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic(new MusicStateId("M_Nothing")),null,null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.MoveToCharStab(new CharacterId("bernardo"), new CharacterId("brigand")),null,null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Move(new CharacterId("marcellus"), (Elsinore.Game.MarkerId)new StageMarkerId("bar_neardoor")),null,null);
// Both brigands turn toward Bernardo before he speaks, so his line and the startled animation play
// after they face him.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("brigand"), new CharacterId("bernardo")),null,null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("brigand2"), new CharacterId("bernardo")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_2,allocated_2060, "That's enough. Stand down, thieves.")),null,null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("brigand"), new AnimParamId("am_startled")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brigand",null,null, "L-l-lord Bernardo!")),null,null);
// Asserted only after the brigand's reaction line has been queued.
assertLogic(2932);
}
public void Invoke_OTH_OthelloDrinkingGame_Defended__SC_OTH_OthelloDrinkingGame_Defended__8(){
// Resolves the confrontation: the guards lead the brigands out, Othello talks with Ophelia, and
// Bernardo leaves.
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_1,allocated_752, "... I see we were wise to become involved. Lady Ophelia, are you unharmed?")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_13,allocated_591, "It's not <i>me</i> you need to worry about.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",null,null, "Very well then. Marcellus, take these brigands to the dungeon. They'll be tried for extorting an innocent man.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus",allocated_1,allocated_2061, "Aye. Come on then, gents. The both of yeh.")),null,null);
// Marcellus and both brigands walk to the street before being teleported. Because the Move calls
// are queued first, the walk-out comes before the jump.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Move(new CharacterId("marcellus"), (Elsinore.Game.MarkerId)new RoomId("street")),null,null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Move(new CharacterId("brigand"), (Elsinore.Game.MarkerId)new RoomId("street")),null,null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Move(new CharacterId("brigand2"), (Elsinore.Game.MarkerId)new RoomId("street")),null,null);
// Marcellus ends in the dungeon while both brigands go to limbo.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId("marcellus"), (Elsinore.Game.MarkerId)new RoomId("dungeon")),null,null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Teleport(new CharacterId("brigand"), (Elsinore.Game.MarkerId)new RoomId("limbo")),null,null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Teleport(new CharacterId("brigand2"), (Elsinore.Game.MarkerId)new RoomId("limbo")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_0,allocated_1301, "Othello... are you... all right?")),null,null);
// When allocated_309 holds, Othello introduces himself and Ophelia's reply is chosen as a chain.
// For example, if 309 holds, 310 does not, and 311 does, she answers "Yes. My... acquaintance". If
// 309 and 310 both hold, the apology plays and 311 is never tested.
if(holds(allocated_309)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello",null,null, "Are you that one they call Lady Ophelia? It's a pleasure to make your acquaintance. I am Othello. I've heard much about you.")),null,null);
if(holds(allocated_310)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_41,null, "Oh. My apologies for not introducing myself.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello",allocated_1,null, "Think nothing of it, my lady. I'm simply truly glad to have crossed paths.")),null,null);}
else{
if(holds(allocated_311)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_1,null, "Yes. My... acquaintance, indeed. It's very nice to... meet you, Othello.")),null,null);}
else{
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",null,null, "Ah, the pleasure is all mine!")),null,null);}}
// Asserted only inside the introduction branch, after whichever reply was chosen.
assertLogic(699);
if(_scriptApi.IsPlayerAttending){
assertLogic(673);}
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello",null,null, "Now, then...")),null,null);}
// Plays in every case, so when the introduction branch runs, Othello's "Now, then..." leads into
// this line.
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello",null,allocated_2062, "I'm fine, thanks to your vigilance. It would seem I've got at least one angel smiling upon me.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_1,null, "It's nothing. I'm sure Bernardo and Marcellus are happy to help.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_2,allocated_244, "...Hmph. With this threat summarily dispatched, I will be returning to my <i>regular</i> duties, such as preventing imminent political collapse.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_2,null, "Ophelia, mind you don't get into any other business which would be unseemly for a lady of your status.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_2,null, "And I'm watching <i>you</i> too, Othello.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello",null,allocated_517, "But of course, my lord Bernardo. The lady will be in safe hands with those thieves gone.")),null,null);
// In this branch Bernardo leaves, a 3f delay is queued, and Othello's midnight invitation follows.
// Section 9 queues the same Bernardo move with no condition.
if(holds(allocated_643)){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Move(new CharacterId("bernardo"), (Elsinore.Game.MarkerId)new RoomId("street")),null,null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(3f),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello",null,null, "I owe you a great debt, my lady. You are as noble-hearted as you are beautiful.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello",allocated_0,null, "While I wish I could pay you, all I have to offer are my stories.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello",null,null, "I would love to spin you a tale in private, have you the time to listen.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello",null,null, "This evening at midnight, I close the bar. Perhaps you could meet me then?")),null,null);
// 1505 and 105 are asserted only when allocated_643 holds and the player is attending.
if(_scriptApi.IsPlayerAttending){
assertLogic(1505);
assertLogic(105);}}
// Asserted after both optional branches, so it is set whichever path ran.
assertLogic(2933);
if(_scriptApi.IsPlayerAttending){
incrementLogic(589);
assertLogic(3768);}
if(_scriptApi.IsPlayerAttending){
assertLogic(1005);
assertLogic(1014);
assertLogic(1015);
assertLogic(1017);
assertLogic(1018);}
}
public void Invoke_OTH_OthelloDrinkingGame_Defended__SC_OTH_OthelloDrinkingGame_Defended__9(){
// Sends Bernardo to the street and asserts 2924 as well as this section's own 2934.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Move(new CharacterId("bernardo"), (Elsinore.Game.MarkerId)new RoomId("street")),null,null);
assertLogic(2924);
assertLogic(2934);
}
public void Invoke_OTH_OthelloDrinkingGame_PreviouslyDefended__SC_OTH_OthelloDrinkingGame_PreviouslyDefended__0(){
// Opens the drinking game with Irma, Horatio and Othello, then resets its later sections.
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello",null,allocated_56, "Ah, the good lady Irma, so glad you could join us.")),null,null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("irma"), new AnimParamId("am_enough")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("irma",allocated_1,allocated_505, "Shut up, you sly-tongued fool. Let's drink.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio",allocated_1,allocated_2055, "Oh, Othello, you needn't suffer her to speak to you like that.")),null,null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new CharacterId("othello"), new AnimParamId("am_big_laugh")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello",null,allocated_637, "Irma's got a spine of iron. She can talk to me any way she pleases.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello",null,null, "Now, then. What shall we play?")),null,null);
// Each pair resets one later section's event to scheduled and retracts that section's number.
// Section 1 asserts 2937 and section 2 asserts 2938, so after this call neither number is set
// until those sections run again. Five sections are handled, so the retractions cover 2937 through
// 2941.
_scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloDrinkingGame_PreviouslyDefended$section1"));
retractLogic(2937);
_scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloDrinkingGame_PreviouslyDefended$section2"));
retractLogic(2938);
_scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloDrinkingGame_PreviouslyDefended$section3"));
retractLogic(2939);
_scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloDrinkingGame_PreviouslyDefended$section4"));
retractLogic(2940);
_scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloDrinkingGame_PreviouslyDefended$section5"));
retractLogic(2941);
// 2936 is asserted after the retractions, so the opening section's own marker stays set.
assertLogic(2936);
// This section uses counter 590 and 3769 instead of Defended's 589 and 3768, and asserts only
// 1014, 1015 and 1018 of the five numbers.
if(_scriptApi.IsPlayerAttending){
incrementLogic(590);
assertLogic(3769);}
if(_scriptApi.IsPlayerAttending){
assertLogic(1014);
assertLogic(1015);
assertLogic(1018);}
}
public void Invoke_OTH_OthelloDrinkingGame_PreviouslyDefended__SC_OTH_OthelloDrinkingGame_PreviouslyDefended__1(){
// Gives all three players a stein, using Default block types, before asserting 2937. Section 0
// retracts 2937 when it reschedules this section.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new CharacterId("othello"), new AnimParamId("am_hold_stein")),null,null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_hold_stein")),null,null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new CharacterId("irma"), new AnimParamId("am_hold_stein")),null,null);
assertLogic(2937);
}
public void Invoke_OTH_OthelloDrinkingGame_PreviouslyDefended__SC_OTH_OthelloDrinkingGame_PreviouslyDefended__2(){
// Horatio explains the rules of "two truths, one lie", and Irma and Othello agree that Horatio
// goes first.
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio",allocated_48,null, "Ah! I have just the thing.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio",allocated_1,null, "When I was with Hamlet at Wittenburg, there was a game some of the students liked to play.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio",allocated_1,null, "The rules are simple. I call it <b>two truths, one lie.</b> All one must do is this...")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio",allocated_1,null, "The speaker delivers two truths about themselves, and one falsehood. Then someone attempts to guess the falsehood.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio",allocated_1,null, "If they're correct, the speaker drinks. If they're incorrect, <i>they</i> drink, and the speaker continues to a new round. Simple, yes?")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("irma",allocated_2,null, "Suspiciously simple. You first.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello",null,null, "Agreed. We'll guess about you.")),null,null);
// Section 0 retracts 2938 on reset. The attending tail below repeats section 0's increment of 590
// and its assertions.
assertLogic(2938);
if(_scriptApi.IsPlayerAttending){
incrementLogic(590);
assertLogic(3769);}
if(_scriptApi.IsPlayerAttending){
assertLogic(1014);
assertLogic(1015);
assertLogic(1018);}
}
}
