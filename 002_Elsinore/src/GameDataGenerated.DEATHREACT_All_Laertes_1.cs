public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase
<Elsinore.Game.IScriptApi,Elsinore.Game.IStageDirectionApi>{

/// <summary>
/// Builds one scene by making a run of addStage, addDialogue, addNop, assertLogic and
/// incrementLogic calls. The holds checks and IsCharacterObserving checks decide which of these
/// calls are made and in what sequence. Stage and nop calls can also carry a label as their third
/// argument, and a string array of earlier labels as their fourth. The method returns nothing, so
/// everything it produces goes through these calls.
/// </summary>
public void Invoke_DEATHREACT_All__SC_DEATHREACT_All_Laertes__1 (){
// This is the top-level split. When holds(allocated_2289) is true, the whole announcement below
// runs. When it is false, Ophelia gets one of the two short lines at 577 or 579 instead. Either
// way, control then reaches the closing block that starts at 581.
if(
holds (allocated_2289)){
// The teleports, the music change and ReappearCharacters all sit between this FadeTo and the
// FadeFrom at 13. Both fade calls use the same cast enum value and the same 1.0F argument, so if
// either one changes, the other should be checked against it.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.FadeTo((Elsinore.Game.FadeColor) 0,1.0F),null,null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new Elsinore.Game.CharacterId("ophelia"),(Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("CourtyardSouth_crowd_oph")),null,null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")),null,null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new Elsinore.Game.CharacterId("bernardo"),(Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("CourtyardSouth_crowd14")),null,null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.ReappearCharacters(),null,null);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.FadeFrom((Elsinore.Game.FadeColor) 0,1.0F),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",null,null,"Apologies, ladies and gentlemen, for disturbing you.")),null,null);
// This picks Bernardo's second opening line. The same holds(allocated_2290) test is made again at
// 569, so the emergency wording here and the closing apology there always appear together.
if(
holds (allocated_2290)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",null,null,"There have been some... troubling circumstances. The castle is in a state of emergency until my men and I are able to investigate thoroughly.")),null,null);
}
else{
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",null,null,"I have an important update regarding the alleged spy in our midst.")),null,null);
}
// This delay is labeled "startdelay". The Polonius and Brit entries at 42 to 51 list that label in
// their fourth argument, which ties them to this delay rather than to a label of their own. If the
// label is renamed, those arrays must change with it.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Delay(0.5F),Microsoft.FSharp.Core.FSharpOption<string>.Some("startdelay"),null);
// Each reaction in this block has two branches. When the character is observing, a Play call is
// made; when not, addNop is called with the same label and reference arguments. The entry is then
// present in both cases, and only its content changes.
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("marcellus"))){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("marcellus"),new Elsinore.Game.AnimParamId("am_startled")),null,null);
}
else{
addNop(null,null);
}
// The label "gertrudescared" is registered in both branches. The entries at 67 to 70 and 91 to 94
// list it, so they have the label to point at whether or not Gertrude is observing. Worked case:
// Gertrude observing gives am_denial here and am_neutral at 67, while Gertrude absent gives nops
// at 33 and 70 that carry the same label arguments.
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("gertrude"),new Elsinore.Game.AnimParamId("am_denial")),Microsoft.FSharp.Core.FSharpOption<string>.Some("gertrudescared"),null);
}
else{
addNop(Microsoft.FSharp.Core.FSharpOption<string>.Some("gertrudescared"),null);
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet"))){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("hamlet"),new Elsinore.Game.AnimParamId("am_step_back")),Microsoft.FSharp.Core.FSharpOption<string>.Some("hamletscared"),null);
}
else{
addNop(Microsoft.FSharp.Core.FSharpOption<string>.Some("hamletscared"),null);
}
// Polonius and Brit define no label of their own. They only reference "startdelay", so they are
// both tied to the 0.5F delay at 22.
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius"))){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("polonius"),new Elsinore.Game.AnimParamId("am_rub_brow")),null,new []{"startdelay"});
}
else{
addNop(null,new []{"startdelay"});
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit"))){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("brit"),new Elsinore.Game.AnimParamId("am_step_back")),null,new []{"startdelay"});
}
else{
addNop(null,new []{"startdelay"});
}
// This second delay, 2.5F, is labeled "poloniusdelay". The returns to pose for Polonius at 79 and
// Rosencrantz at 85 both reference it, so Rosencrantz's am_stand hangs off this delay and not off
// his own am_horrified entry at 55.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Delay(2.5F),Microsoft.FSharp.Core.FSharpOption<string>.Some("poloniusdelay"),null);
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz"))){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"),new Elsinore.Game.AnimParamId("am_horrified")),null,null);
}
else{
addNop(null,null);
}
// The label "guildascared" is defined here in both branches. Hamlet's am_stand at 73, or its nop
// at 76, references it, so Hamlet's return to pose follows Guildenstern's entry rather than
// Hamlet's own step back at 36.
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern"))){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"),new Elsinore.Game.AnimParamId("am_startled")),Microsoft.FSharp.Core.FSharpOption<string>.Some("guildascared"),null);
}
else{
addNop(Microsoft.FSharp.Core.FSharpOption<string>.Some("guildascared"),null);
}
// This second pass puts characters back into neutral or standing poses. Each entry references an
// earlier label: Gertrude and Brit use "gertrudescared", Hamlet uses "guildascared", and Polonius
// and Rosencrantz use "poloniusdelay".
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("gertrude"),new Elsinore.Game.AnimParamId("am_neutral")),null,new []{"gertrudescared"});
}
else{
addNop(null,new []{"gertrudescared"});
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet"))){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("hamlet"),new Elsinore.Game.AnimParamId("am_stand")),null,new []{"guildascared"});
}
else{
addNop(null,new []{"guildascared"});
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius"))){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("polonius"),new Elsinore.Game.AnimParamId("am_neutral")),null,new []{"poloniusdelay"});
}
else{
addNop(null,new []{"poloniusdelay"});
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz"))){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"),new Elsinore.Game.AnimParamId("am_stand")),null,new []{"poloniusdelay"});
}
else{
addNop(null,new []{"poloniusdelay"});
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit"))){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("brit"),new Elsinore.Game.AnimParamId("am_stand")),null,new []{"gertrudescared"});
}
else{
addNop(null,new []{"gertrudescared"});
}
// The holds(allocated_1339) block makes the announcement about the King. Its closing checks run
// from 262 to 277. When holds(allocated_1339) is false, only the branch at 281 is considered.
if(
holds (allocated_1339)){
// These asserts run only when Gertrude is observing. Which one runs depends on allocated_1340: it
// picks 3988 or 3929. The block at 393 makes the same pair of calls but keys them on allocated_625
// instead.
if(
holds (allocated_1340)){
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))){
assertLogic(3988);
}
}
else{
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))){
assertLogic(3929);
}
}
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"The King has passed.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"As a result, no festivals or celebration will be observed for some days. His loss is keenly felt by us all, I'm certain.")),null,null);
// This is a priority chain of causes. The first of allocated_2291, 2294, 2295 and 2297 that holds
// picks Bernardo's explanation. If none holds, the line at 165 is used. Worked case: 2291 false,
// 2294 true and 1340 false gives the single line at 140 followed by assertLogic(94).
if(
holds (allocated_2291)){
// Inside the first cause, allocated_1500 chooses between the "accident" wording and the "raised a
// weapon" wording. Both wordings are single lines.
if(
holds (allocated_1500)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"It was a horrible accident. I ask all of you to give Her Majesty space to heal and grieve at this time.")),null,null);
}
else{
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"It appears Her Majesty raised a weapon against him. I'm still trying to understand why this took place.")),null,null);
}
// allocated_2292 takes precedence here. allocated_2293 is only tested when 2292 is false. When
// neither holds, no assert is made for this cause.
if(
holds (allocated_2292)){
assertLogic(44);
}
else{
if(
holds (allocated_2293)){
assertLogic(43);
}
}
}
else{
if(
holds (allocated_2294)){
// allocated_1340 chooses between the two-line version, which defers to the Prince, and the
// combined single line. assertLogic(94) comes after the if/else, so it runs for either version.
if(
holds (allocated_1340)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"His Majesty and the Prince... well, I'll leave it to His Highness to describe what transpired between them.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"Needless to say, it was a tragic accident. We shall all mourn him deeply.")),null,null);
}
else{
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"His Majesty and the Prince... well. Needless to say, it was a tragic accident. We shall all mourn him deeply.")),null,null);
}
assertLogic(94);
}
else{
if(
holds (allocated_2295)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"He was murdered by an unknown assailant. We have no context at this time.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"Still, I believe there is little immediate threat of danger to the rest of us. I'll announce information as I obtain it.")),null,null);
// Exactly one of assertLogic(8) and assertLogic(7) runs whenever this cause is chosen.
if(
holds (allocated_2296)){
assertLogic(8);
}
else{
assertLogic(7);
}
}
else{
if(
holds (allocated_2297)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"As most of you have no doubt heard by now, the King and Queen became suddenly ill in the middle of their meal, and died shortly afterwards.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"We confirmed that Irma had poisoned them both. She confessed immediately, and has been imprisoned and formally sentenced for her crime.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"May God rest their souls.")),null,null);
}
else{
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"We're still attempting to get to the bottom of what happened.")),null,null);
}
}
}
}
// The reactions come in a fixed order: Marcellus, Brit, Hamlet, Gertrude, Polonius. Each line is
// made only when that character is observing. Characters who are not observing are skipped without
// changing the order of the rest.
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("marcellus"))){
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("marcellus"))){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus",allocated_0,null,"This is 'orrible. I canna' believe it.")),null,null);
}
else{
addNop(null,null);
}
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit"))){
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit"))){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit",allocated_0,null,"(He's really dead.)")),null,null);
}
else{
addNop(null,null);
}
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet"))){
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet"))){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet",null,null,"Good riddance, I say.")),null,null);
}
else{
addNop(null,null);
}
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))){
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude",allocated_15,null,"...")),null,null);
}
else{
addNop(null,null);
}
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius"))){
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius"))){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius",allocated_48,null,"H-his majesty?")),null,null);
}
else{
addNop(null,null);
}
}
// The succession exchange runs when holds(allocated_1340) is true. Bernardo's lines at 212, 226,
// 246 and 253 are unconditional, while every Hamlet beat is guarded. If Hamlet is not observing,
// Bernardo's questions are still made, with nops in place of the replies and the LookAt.
if(
holds (allocated_1340)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",null,null,"The nobility will soon meet to arrange a vote. In the interim, by our custom, Hamlet would traditionally carry on the duties his uncle leaves behind.")),null,null);
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet"))){
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet"))){
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAt(new Elsinore.Game.CharacterId("bernardo"),new Elsinore.Game.CharacterId("hamlet")),null,null);
}
else{
addNop(null,null);
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet"))){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet",allocated_0,null,"...")),null,null);
}
else{
addNop(null,null);
}
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",null,null,"My lord, are you prepared for that?")),null,null);
// This 3.0F delay sits between Bernardo's question and Hamlet's first answer. It is a Default
// block, not a No block like the reaction delays at 22 and 53, and it is made whether or not
// Hamlet is observing.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(3.0F),null,null);
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet"))){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet",null,null,"I—if that's what I must do.")),null,null);
}
else{
addNop(null,null);
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet"))){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet",null,null,"I need—some time to think about it.")),null,null);
}
else{
addNop(null,null);
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet"))){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet",null,null,"But I think my own father would have wanted this of me. For me to take the throne.")),null,null);
}
else{
addNop(null,null);
}
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"You don't <i>have</i> to do this, my Prince.")),null,null);
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet"))){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet",allocated_0,null,"Please. Just give me time.")),null,null);
}
else{
addNop(null,null);
}
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",null,null,"Of course. As you wish.")),null,null);
// These two asserts run only when IsPlayerAttending is true. They are separate from the
// per-observer asserts near the end of the method.
if(_scriptApi.IsPlayerAttending){
assertLogic(1495);
assertLogic(95);
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes"))&& _scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes"))){
assertLogic(547);
}
}
// The four checks from here to 277 are independent, so any combination of them can run.
// assertLogic(570) at 274 is unconditional within the King block.
if(
holds (allocated_1564)){
assertLogic(748);
}
if(
holds (allocated_1759)){
assertLogic(221);
}
if(
holds (allocated_1500)){
assertLogic(315);
}
assertLogic(570);
if(
holds (allocated_1904)){
assertLogic(509);
}
}
else{
// This branch is reached only when holds(allocated_1339) is false. If holds(allocated_2298) is
// also false, nothing is made here, and the method goes straight on to the Queen check at 288.
if(
holds (allocated_2298)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",null,null,"Unfortunately, with Hamlet's passing, there is no immediate successor to the throne.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",null,null,"The noblemen of Denmark will convene within a week to determine the best path forward.")),null,null);
}
}
}
// The holds(allocated_1341) block makes the announcement about the Queen. Its opening line depends
// on earlier state: allocated_2297 gives the shared "dark moment" line. Otherwise allocated_1339
// picks the "And the Queen's..." wording, which follows on from the King block, over the plain
// one.
if(
holds (allocated_1341)){
if(
holds (allocated_2297)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"This is a dark moment for us all.")),null,null);
}
else{
if(
holds (allocated_1339)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"And the Queen's death was, truly, entirely unexpected.")),null,null);
}
else{
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"The Queen's death was entirely unexpected.")),null,null);
}
}
// These three asserts are independent checks. assertLogic(3999) can also run at 345 when Irma is
// observing, so a single run may make that call twice.
if(
holds (allocated_1340)){
assertLogic(3994);
}
if(
holds (allocated_1904)){
assertLogic(3999);
}
if(
holds (allocated_625)){
assertLogic(3986);
}
// Cause chain for the Queen: allocated_2297, then 2299, then 2300. When none of them holds, the
// same fallback line used at 165 is made. Only 2297 and 2299 add an assert.
if(
holds (allocated_2297)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"That my lady's closest confidante would do this to her is nearly unthinkable.")),null,null);
assertLogic(126);
}
else{
if(
holds (allocated_2299)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"We found her at the foot of the eastern wall this morning, on the beach.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"We're not sure what occurred, or whether she was alone at the moment she died.")),null,null);
assertLogic(74);
}
else{
if(
holds (allocated_2300)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"She appears to have suddenly lost her life during a confrontation with the Prince.")),null,null);
}
else{
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"We're still attempting to get to the bottom of what happened.")),null,null);
}
}
}
// Irma's line and assertLogic(3999) are both made only when Irma is observing.
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("irma"))){
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("irma"))){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("irma",allocated_0,null,"N-no... Gerta...")),null,null);
}
else{
addNop(null,null);
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("irma"))){
assertLogic(3999);
}
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio"))){
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio"))){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio",allocated_48,null,"T-truly? How awful.")),null,null);
}
else{
addNop(null,null);
}
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet"))){
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet"))){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet",allocated_0,null,"...")),null,null);
}
else{
addNop(null,null);
}
}
// Ophelia's thought at 371 sits inside the Claudius check. It is therefore made only when Claudius
// is observing, even though she is the one speaking.
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius"))){
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius"))){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius",allocated_15,null,"Gerta...")),null,null);
}
else{
addNop(null,null);
}
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",null,null,"(He looks pale. Paler than I've ever seen him. I wonder if he'll be all right.)")),null,null);
}
// assertLogic(39) at 381 is unconditional within this block. It is made again at 384 when
// IsPlayerAttending is true, so with the player attending it is called twice, after 661 and 1440.
if(
holds (allocated_625)){
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius"))){
assertLogic(3986);
}
if(_scriptApi.IsPlayerAttending){
assertLogic(661);
}
assertLogic(39);
if(_scriptApi.IsPlayerAttending){
assertLogic(1440);
assertLogic(39);
}
}
}
// The holds(allocated_1342) block makes the announcement about Hamlet. Its observer asserts mirror
// the ones at 98 but use allocated_625 as the key.
if(
holds (allocated_1342)){
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio"))){
assertLogic(3932);
}
if(
holds (allocated_625)){
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))){
assertLogic(3988);
}
}
else{
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))){
assertLogic(3929);
}
}
// allocated_2301 only adds the word "also" to the same sentence.
if(
holds (allocated_2301)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"Some of you know that Hamlet has also departed us far too soon.")),null,null);
}
else{
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"Some of you know that Hamlet has departed us far too soon.")),null,null);
}
// Cause chain for Hamlet: allocated_2302, then 2303, then 2305, then 2300. When none holds, no
// cause line is made, and control goes straight to the shared farewell at 476.
if(
holds (allocated_2302)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",null,null,"He lost a duel against the king.")),null,null);
assertLogic(76);
// In the duel branch, allocated_1500 adds the line about the Queen not being found, together with
// three asserts made in a fixed order.
if(
holds (allocated_1500)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",null,null,"The Queen has not been located as of yet, but we hope to do so soon.")),null,null);
assertLogic(1039);
assertLogic(1040);
assertLogic(1042);
}
}
else{
if(
holds (allocated_2303)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"His body was found at the foot of the walls. He was—")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"I hope to never see the like of that scene again.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"A most unfortunate accident.")),null,null);
// allocated_2304 chooses assertLogic(21) or assertLogic(77). Laertes' silent line is only made
// within the 21 case, and only when he is observing.
if(
holds (allocated_2304)){
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes"))){
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes"))){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes",allocated_2,null,"...")),null,null);
}
else{
addNop(null,null);
}
}
assertLogic(21);
}
else{
assertLogic(77);
}
}
else{
if(
holds (allocated_2305)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",null,null,"Lady Brit found him alone in his chambers. His assailant is unknown.")),null,null);
assertLogic(5);
}
else{
if(
holds (allocated_2300)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"His body was found alongside his mother's.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"Our best guess is that he became hostile, and with no one else around, she was forced to defend herself.")),null,null);
// allocated_2306 leads to assertLogic(131). Failing that, allocated_2307 leads to Polonius's
// aside, made only if he is observing, followed by assertLogic(130). When neither holds, this
// branch makes no assert.
if(
holds (allocated_2306)){
assertLogic(131);
}
else{
if(
holds (allocated_2307)){
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius"))){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius",allocated_0,null,"(If I had stayed...)")),null,null);
}
else{
addNop(null,null);
}
assertLogic(130);
}
}
}
}
}
}
// Bernardo's farewell is made for every cause branch, including the case where no cause line was
// made.
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"Hamlet was a lifelong friend of mine. I will miss him from the deepest part of my heart.")),null,null);
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio"))){
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio"))){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio",allocated_15,null,"H-Hamlet. This... feels... unreal.")),null,null);
}
else{
addNop(null,null);
}
}
// The lines about a vacant throne are added only when holds(allocated_2308) is true. They come
// after Horatio's reaction.
if(
holds (allocated_2308)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",null,null,"With both the King and the Prince having passed, we are left without a clear direction to proceed.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",null,null,"I'm afraid the throne will remain vacant until the nobles can reconvene.")),null,null);
}
}
// The holds(allocated_350) block makes the announcement about Polonius. Ophelia's "Father..." line
// is unconditional inside it. The same flag also picks Ophelia's refusal line at 576 when the main
// branch is skipped.
if(
holds (allocated_350)){
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes"))){
assertLogic(3934);
}
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"I also must regret to inform you all that Lord Polonius has passed away.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_15,null,"Father...")),null,null);
// allocated_261 adds the explanation of the incident and a set of observer asserts. Each assert
// fires on its own when that character is observing, so zero to six of them may run.
if(
holds (allocated_261)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"There was an incident with Prince Hamlet. The situation escalated.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"Although neither can be faulted for the outcome, this tragic accident cost Lord Polonius his life.")),null,null);
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit"))&& _scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit"))){
assertLogic(220);
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo"))){
assertLogic(177);
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("irma"))&& _scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("irma"))){
assertLogic(508);
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))&& _scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))){
assertLogic(314);
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius"))&& _scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius"))){
assertLogic(263);
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes"))&& _scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes"))){
assertLogic(546);
}
}
}
// The holds(allocated_1343) block makes the announcement about Laertes. Its two observer asserts
// are made before Bernardo's line, and Ophelia's thought follows it unconditionally.
if(
holds (allocated_1343)){
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius"))){
assertLogic(3936);
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit"))){
assertLogic(3984);
}
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"Not to mention that Laertes, who passed away suddenly, must be put to rest as soon as possible.")),null,null);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_0,null,"(...I'm so sorry, Laertes.)")),null,null);
}
// allocated_2309 only chooses the opening wording. assertLogic(1) and the warning line are made
// for both wordings, followed by up to three guarded reactions.
if(
holds (allocated_1344)){
if(
holds (allocated_2309)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",null,null,"Even during these tragedies, I have carried out my duty. The traitor Birgitta has been put to death.")),null,null);
}
else{
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",null,null,"The traitor Birgitta has been put to death.")),null,null);
}
assertLogic(1);
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",null,null,"Let this serve as a warning for all that would betray the crown.")),null,null);
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius"))){
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius"))){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius",null,null,"Good. Good!")),null,null);
}
else{
addNop(null,null);
}
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))){
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude",null,null,"...")),null,null);
}
else{
addNop(null,null);
}
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes"))){
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes"))){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes",null,null,"Brit...")),null,null);
}
else{
addNop(null,null);
}
}
}
// This check repeats the test at 15, so the apology appears only alongside the emergency wording
// of the opening. The closing line at 573 is made in every case.
if(
holds (allocated_2290)){
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"I apologize, everyone, for the disturbance. But sudden death like this always warrants a heightened awareness.")),null,null);
}
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",allocated_0,null,"I encourage all of you to report anything troubling you see to me at once. And remain within the castle, if possible.")),null,null);
}else
if(
holds (allocated_350)){
// Reached only when holds(allocated_2289) is false. holds(allocated_350) then picks this refusal
// line over the one at 579.
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",null,null,"No, I'd rather be alone right now.")),null,null);
}else{
addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",null,null,"Not now. I'm busy.")),null,null);
}
// From here to the end, the code runs after both top-level branches. ReappearCharacters and
// asserts 2393 and 2394 are made every time the method runs.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.ReappearCharacters(),null,null);
assertLogic(2393);
assertLogic(2394);
// Two separate IsPlayerAttending blocks follow. This first one is the only place in the method
// that calls incrementLogic rather than assertLogic.
if(_scriptApi.IsPlayerAttending){
incrementLogic(439);
assertLogic(3618);
}
// With the player attending, assertLogic(1005) always runs. Each of the eleven characters checked
// below adds its own assert id, from 1006 to 1021, when observing. Worked case: only Hamlet and
// Irma observing gives 1005, 1013 and 1015.
if(_scriptApi.IsPlayerAttending){
assertLogic(1005);
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit"))){
assertLogic(1006);
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius"))){
assertLogic(1007);
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))){
assertLogic(1009);
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern"))){
assertLogic(1012);
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet"))){
assertLogic(1013);
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio"))){
assertLogic(1014);
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("irma"))){
assertLogic(1015);
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes"))){
assertLogic(1016);
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("marcellus"))){
assertLogic(1017);
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius"))){
assertLogic(1019);
}
if(_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz"))){
assertLogic(1021);
}
}
}
}
