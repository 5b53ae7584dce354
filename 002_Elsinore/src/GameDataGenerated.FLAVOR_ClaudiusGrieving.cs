using System;
using System.Linq;
using Elsinore.Game;
using Rewired;
using UnityEngine;
using UnityEngine.Assertions;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using File = System.IO.File;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
/// <summary>
/// The numeric suffixes on these fields are identifiers as they stand and carry no order or count;
/// this method only reads them.
/// </summary>
private Microsoft.FSharp.Core.FSharpOption<string> allocated_755;
private Microsoft.FSharp.Core.FSharpOption<string> allocated_1655;
private Microsoft.FSharp.Core.FSharpOption<string> allocated_2254;


/// <summary>
/// Builds the whole scene by queuing stage directions, dialogue lines and logic changes through the
/// base class, one call after another. The base receives them in exactly this call order, so moving
/// a call changes when a gesture, pause, sound or fact change happens relative to the spoken lines
/// around it.
/// </summary>
public void Invoke_FLAVOR_ClaudiusGrieving__SC_FLAVOR_ClaudiusGrieving__1() {
// Stage: one move(cameraFocus,claudius,1.5f,0.2f) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new Elsinore.Game.CharacterId(@"claudius"), 1.5f, 0.2f), default, default);
// Stage: one move(delay,2f) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(2f), default, default);
// Stage: one move(playSound,QUINCE_PAUSE_WORLD,chapel) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlaySound(new Elsinore.Game.SoundEventId(@"Quince_Pause_World"), ((Elsinore.Game.MarkerId)new Elsinore.Game.RoomId(@"chapel"))), default, default);
// Dialogue -> {claudius}: Gerta's dead.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_15, allocated_1655, @"Gerta's dead.")), default, default);
// Stage: one move(lookAt,ophelia,claudius) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId(@"ophelia"), new Elsinore.Game.CharacterId(@"claudius")), default, default);
// Stage: one move(play,ophelia,shrug) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId(@"ophelia"), new Elsinore.Game.AnimParamId(@"am_shrug")), default, default);
// Dialogue -> {ophelia}: My lord?
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"ophelia", default, allocated_1470, @"My lord?")), default, default);
// Stage: one move(play,claudius,shake_head) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId(@"claudius"), new Elsinore.Game.AnimParamId(@"am_shake_head")), default, default);
// Stage: one move(delay,1.5f) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1.5f), default, default);
// Dialogue -> {claudius}: Not now. <i>Please</i> not now. Whatever it is can wait.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_48, allocated_262, @"Not now. <i>Please</i> not now. Whatever it is can wait.")), default, default);
// Stage: one move(play,ophelia,shake_head) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId(@"ophelia"), new Elsinore.Game.AnimParamId(@"am_shake_head")), default, default);
// Dialogue -> {ophelia}: There's nothing I need. You don't seem well, my lord.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"ophelia", default, allocated_39, @"There's nothing I need. You don't seem well, my lord.")), default, default);
// Stage: one move(moveToCharTalk,ophelia,claudius) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId(@"ophelia"), new Elsinore.Game.CharacterId(@"claudius")), default, default);
// Stage: one move(play,claudius,lean_forward) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId(@"claudius"), new Elsinore.Game.AnimParamId(@"am_lean_forward")), default, default);
// Dialogue -> {claudius}: No.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", default, allocated_78, @"No.")), default, default);
// Stage: one move(play,claudius,rub_brow) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId(@"claudius"), new Elsinore.Game.AnimParamId(@"am_rub_brow")), default, default);
// Dialogue -> {claudius}: I am deeply, deeply unwell.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_0, allocated_416, @"I am deeply, deeply unwell.")), default, default);
// Stage: one move(delay,3f) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(3f), default, default);
// Stage: one move(playMusic,M_No_Love_Solo_Vocal) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId(@"M_No_Love_Solo_Vocal")), default, default);
// Stage: one move(play,claudius,shake_head) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId(@"claudius"), new Elsinore.Game.AnimParamId(@"am_shake_head")), default, default);
// Dialogue -> {claudius}: I did all of this for her. Everything. If my wife is gone—what remains of me?
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_0, allocated_263, @"I did all of this for her. Everything. If my wife is gone—what remains of me?")), default, default);
// Dialogue -> {claudius}: She came to Elsinore far too young. She was just a frightened child. Even then, I found her so striking.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_0, default, @"She came to Elsinore far too young. She was just a frightened child. Even then, I found her so striking.")), default, default);
// Stage: one move(play,claudius,nod) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId(@"claudius"), new Elsinore.Game.AnimParamId(@"am_nod")), default, default);
// Dialogue -> {claudius}: We... my brother and I, we always knew she was to be Hamlet's bride, when all three of us were older. My father made that much clear.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_15, default, @"We... my brother and I, we always knew she was to be Hamlet's bride, when all three of us were older. My father made that much clear.")), default, default);
// Dialogue -> {claudius}: She was to marry him and bear him children to fill out a scant royal line.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_15, default, @"She was to marry him and bear him children to fill out a scant royal line.")), default, default);
// Dialogue -> {claudius}: But she—I—we loved each other.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_15, default, @"But she—I—we loved each other.")), default, default);
// Dialogue -> {claudius}: The only person who ever deemed me worthy of love.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_15, allocated_2254, @"The only person who ever deemed me worthy of love.")), default, default);
// Stage: one move(play,claudius,kneel) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId(@"claudius"), new Elsinore.Game.AnimParamId(@"am_kneel")), default, default);
// Stage: one move(play,claudius,neutral) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId(@"claudius"), new Elsinore.Game.AnimParamId(@"am_neutral")), default, default);
// Dialogue -> {claudius}: My brother used to beat me. I'm certain no one knows it.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_0, allocated_102, @"My brother used to beat me. I'm certain no one knows it.")), default, default);
// Dialogue -> {claudius}: My father forced us to duel each other as children, to train against one another.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_0, default, @"My father forced us to duel each other as children, to train against one another.")), default, default);
// Stage: one move(play,claudius,shake_head) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId(@"claudius"), new Elsinore.Game.AnimParamId(@"am_shake_head")), default, default);
// Dialogue -> {claudius}: Hamlet won every time. He'd come after me later, drag me to the stables, kick me in the gut and leave me there in a pile of hay stinking of urine.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_0, default, @"Hamlet won every time. He'd come after me later, drag me to the stables, kick me in the gut and leave me there in a pile of hay stinking of urine.")), default, default);
// Dialogue -> {claudius}: Gerta... she... found... places to hide from Hamlet. Little nooks and crannies. We'd climb into the knotted hole of a tree and curl up asleep under the stars.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", default, default, @"Gerta... she... found... places to hide from Hamlet. Little nooks and crannies. We'd climb into the knotted hole of a tree and curl up asleep under the stars.")), default, default);
// Dialogue -> {claudius}: She's the only reason I've survived until now.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", default, default, @"She's the only reason I've survived until now.")), default, default);
// Stage: one move(play,claudius,nod) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId(@"claudius"), new Elsinore.Game.AnimParamId(@"am_nod")), default, default);
// Dialogue -> {claudius}: She had this infinite capacity to love, and to love him, and me, no matter what we did, or how sad she was to be trapped in a foreign land...
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_0, default, @"She had this infinite capacity to love, and to love him, and me, no matter what we did, or how sad she was to be trapped in a foreign land...")), default, default);
// Dialogue -> {claudius}: I always wanted to free her, to make her happy, and I never knew how.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_15, default, @"I always wanted to free her, to make her happy, and I never knew how.")), default, default);
// Stage: one move(play,claudius,shake_head) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId(@"claudius"), new Elsinore.Game.AnimParamId(@"am_shake_head")), default, default);
// Dialogue -> {claudius}: They all think my brother was a strong King. And I cannot disagree. He was more than strong. He was a brute.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_15, default, @"They all think my brother was a strong King. And I cannot disagree. He was more than strong. He was a brute.")), default, default);
// Dialogue -> {claudius}: I tried to be a man worthy of being her husband, in the short time we had together. My life's dream achieved, only to lose her like this.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_15, default, @"I tried to be a man worthy of being her husband, in the short time we had together. My life's dream achieved, only to lose her like this.")), default, default);
// Dialogue -> {ophelia}: I'm sorry, my lord. It's clear to me how deeply you loved her.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"ophelia", allocated_15, allocated_291, @"I'm sorry, my lord. It's clear to me how deeply you loved her.")), default, default);
// Stage: one move(play,ophelia,bow) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId(@"ophelia"), new Elsinore.Game.AnimParamId(@"am_bow")), default, default);
// Dialogue -> {ophelia}: And for what it's worth, it was plain to me how happy you made her in return.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"ophelia", allocated_15, default, @"And for what it's worth, it was plain to me how happy you made her in return.")), default, default);
// Dialogue -> {ophelia}: It is the hope of all that they might find a love like that someday.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"ophelia", allocated_0, default, @"It is the hope of all that they might find a love like that someday.")), default, default);
// Stage: one move(play,claudius,denial) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId(@"claudius"), new Elsinore.Game.AnimParamId(@"am_denial")), default, default);
// Dialogue -> {claudius}: ...
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_0, default, @"...")), default, default);
// Dialogue -> {claudius}: I've tried to love other women before, women who weren't her, but I couldn't.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", default, default, @"I've tried to love other women before, women who weren't her, but I couldn't.")), default, default);
// Stage: one move(play,claudius,nod) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId(@"claudius"), new Elsinore.Game.AnimParamId(@"am_nod")), default, default);
// Dialogue -> {claudius}: She was all I dreamed about. She was all I knew. No woman could hold a candle to Gerta.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_0, default, @"She was all I dreamed about. She was all I knew. No woman could hold a candle to Gerta.")), default, default);
// Dialogue -> {claudius}: But now, after just three short months, Gerta is dead.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_0, allocated_477, @"But now, after just three short months, Gerta is dead.")), default, default);
// Stage: one move(delay,5f) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(5f), default, default);
// Stage: one move(play,claudius,shake_head) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId(@"claudius"), new Elsinore.Game.AnimParamId(@"am_shake_head")), default, default);
// Dialogue -> {claudius}: Y-you remind me of her in some ways.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_0, allocated_287, @"Y-you remind me of her in some ways.")), default, default);
// Stage: one move(play,claudius,neutral) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId(@"claudius"), new Elsinore.Game.AnimParamId(@"am_neutral")), default, default);
// Dialogue -> {claudius}: You have her cleverness, her curiosity, and her mercy.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_0, default, @"You have her cleverness, her curiosity, and her mercy.")), default, default);
// Stage: one move(delay,4f) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(4f), default, default);
// Dialogue -> {claudius}: I have a favor to ask. It is terribly imprudent.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_0, default, @"I have a favor to ask. It is terribly imprudent.")), default, default);
// Dialogue -> {ophelia}: What did you have in mind?
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"ophelia", default, default, @"What did you have in mind?")), default, default);
// Stage: one move(delay,1f) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1f), default, default);
// Stage: one move(play,claudius,shake_head) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId(@"claudius"), new Elsinore.Game.AnimParamId(@"am_shake_head")), default, default);
// Dialogue -> {claudius}: I... feel... so tired. As though I could sleep for weeks.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", default, default, @"I... feel... so tired. As though I could sleep for weeks.")), default, default);
// Dialogue -> {claudius}: But... she always sat with me when falling asleep at night.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", default, default, @"But... she always sat with me when falling asleep at night.")), default, default);
// Dialogue -> {claudius}: She'd lie next to me, embrace me, and wait until I dozed off before she went back to her own chambers.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", default, default, @"She'd lie next to me, embrace me, and wait until I dozed off before she went back to her own chambers.")), default, default);
// Stage: one move(playMusic,M_Nothing) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId(@"M_Nothing")), default, default);
// Stage: one move(delay,5f) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(5f), default, default);
// Dialogue -> {claudius}: I know it is inappropriate to ask, and unbecoming of a man in my position. But...
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_15, default, @"I know it is inappropriate to ask, and unbecoming of a man in my position. But...")), default, default);
// Stage: one move(lookAt,claudius,ophelia) at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId(@"claudius"), new Elsinore.Game.CharacterId(@"ophelia")), default, default);
// Dialogue -> {claudius}: Would you be willing to sit with me a while?
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_15, allocated_755, @"Would you be willing to sit with me a while?")), default, default);
// Dialogue -> {ophelia}: Oh.
base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"ophelia", allocated_48, allocated_89, @"Oh.")), default, default);
// Logic: delete Soliloquy_-_Infatuation at Claudius and ophelia Soliloquy_-_Infatuation_Clean
base.retractLogic(939);
// Stage: one move(yesNoPrompt,SC_FLAVOR_ClaudiusGrieving,Sit with Claudius as he falls asleep?) default, false at default priority
base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.YesNoPrompt(new Elsinore.Game.HEventId(@"SC_FLAVOR_ClaudiusGrieving"), @"Sit with Claudius as he falls asleep?"), default, default);
// Logic: assert ophelia claudius Soliloquy_-_Infatuation_Clean and claudius ophelia Soliloquy_-_Infatuation_Clean
base.assertLogic(2505);
// IsPlayerAttending is read at the moment this method reaches this line. When it is false, neither
// the relationship increment nor the reunited fact is queued.
if (_scriptApi.IsPlayerAttending) {
// Logic: increment claudius ophelia RP
base.incrementLogic(460);
// Logic: assert ophelia claudius claudius_ophelia_reunited in Claudius's chambers
base.assertLogic(3639);
}
// This check reads IsPlayerAttending again rather than reusing the earlier result. Both blocks
// agree unless the property's value changes between the two reads.
if (_scriptApi.IsPlayerAttending) {
// Logic: assert ophelia claudius Elsinore_Soliloquize
base.assertLogic(1007);
}
}
}
