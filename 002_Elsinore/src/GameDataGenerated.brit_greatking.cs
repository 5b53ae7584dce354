/*
 * Four scripted conversations, each a method that queues an ordered run of stage directions and
 * dialogue lines through addStage and addDialogue, with numbered assertLogic calls at fixed
 * points. Every method follows one frame: an opening assertLogic, saving the pre-scene state of
 * the speaker and of ophelia, focusing the camera and turning the speaker toward ophelia, moving
 * ophelia to talk, a second assertLogic, then the lines, then restoring both characters in reverse
 * save order. Play steps are queued just before the line they go with, so moving one changes which
 * line a pose accompanies. Three of the methods add two more assertLogic calls only when
 * _scriptApi.IsPlayerAttending is true, and one line in Invoke_hamlet_guildisdead is queued only
 * if holds returns true.
 */
using Elsinore.Game;

using Microsoft.FSharp.Core;
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using static Obbevo.Scripting.RuntimeAction;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;


public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{


	/// <summary>
	/// Passed in the third DialogueAction slot by Invoke_polonius_greatking (598) and
	/// Invoke_hamlet_guildisdead (736, 737); other lines pass a literal null in that slot, which
	/// for an FSharpOption&lt;string&gt; is the runtime form of None.
	/// </summary>
	FSharpOption<string> allocated_598;
	FSharpOption<string> allocated_736;
	FSharpOption<string> allocated_737;
	/// <summary>
	/// The condition given to holds in Invoke_hamlet_guildisdead; its result alone decides whether
	/// ophelia's closing aside is queued.
	/// </summary>
	Obbevo.CompiledCnf allocated_738;
	
/// <summary>
/// The opening assertLogic comes before any staging, and the second one, 1006, sits between the
/// move step and the first dialogue line.
/// </summary>
public void Invoke_brit_greatking()
{
	assertLogic(1088);
	// Both saves precede every camera, look and move step, so all staging of the scene sits
	// between them and the matching RestorePreSceneState calls at the end.
	addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("brit")))    
	;
	addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")))    
	;
	addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("brit")))    
	;
	addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("brit"),new Elsinore.Game.CharacterId("ophelia")))    
	;
	// Uses the Default block type like the saves, while the camera and LookAt steps just before it
	// use No.
	addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("brit")))    
	;
	assertLogic(1006);
	addDialogue(NewDialogue(new DialogueAction("ophelia",null,allocated_364,"Can you encourage Hamlet to be a great king? He's seeking advice from friends.")))   
	;
	// Each Play step is queued immediately before the line it goes with; here brit folds arms
	// before answering, then ophelia's hands_on_hips precedes her reply.
	addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"),new Elsinore.Game.AnimParamId("am_fold_arms")))    
	;
	addDialogue(NewDialogue(new DialogueAction("brit",allocated_1,allocated_92,"Well, <i>great</i> might be an excessively lofty goal. Let's start with <i>adequate.</i>")))   
	;
	addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_hands_on_hips")))    
	;
	addDialogue(NewDialogue(new DialogueAction("ophelia",allocated_2,allocated_411,"Fine. An adequate king. I'll take it.")))   
	;
	addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"),new Elsinore.Game.AnimParamId("am_neutral")))    
	;
	addDialogue(NewDialogue(new DialogueAction("brit",null,null,"In that case, yes. I have a few choice words for him. Not that I expect him to listen.")))   
	;
	addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"),new Elsinore.Game.AnimParamId("am_nod")))    
	;
	addDialogue(NewDialogue(new DialogueAction("brit",null,null,"But I'll try all the same.")))   
	;
	// Only when the player is attending are assertLogic(1485) and assertLogic(85) queued;
	// otherwise the scene goes straight from the last line to the restores.
	if (_scriptApi.IsPlayerAttending)
	{
		assertLogic(1485);
		assertLogic(85);
	}
	// Restores run in reverse order of the saves: ophelia first with the last flag false and No
	// block type, then brit with both flags true and Default, closing the scene.
	addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"),true,false))    
	;
	addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("brit"),true,true))    
	;
}

/// <summary>
/// Same frame as Invoke_brit_greatking with polonius as the speaker and assertLogic ids 1344, 1019,
/// 1490 and 90 in the matching positions.
/// </summary>
public void Invoke_polonius_greatking()
{
	assertLogic(1344);
	addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("polonius")))    
	;
	addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")))    
	;
	addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("polonius")))    
	;
	addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("polonius"),new Elsinore.Game.CharacterId("ophelia")))    
	;
	addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("polonius")))    
	;
	assertLogic(1019);
	addDialogue(NewDialogue(new DialogueAction("ophelia",null,null,"Can you encourage Hamlet to be a great King? He seeks the advice of wise folk.")))   
	;
	addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"),new Elsinore.Game.AnimParamId("am_think")))    
	;
	addDialogue(NewDialogue(new DialogueAction("polonius",allocated_1,allocated_598,"Why, I thought he'd never ask.")))   
	;
	addDialogue(NewDialogue(new DialogueAction("polonius",allocated_1,null,"I remember when his father was his age. So young and impressionable.")))   
	;
	addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"),new Elsinore.Game.AnimParamId("am_nod")))    
	;
	addDialogue(NewDialogue(new DialogueAction("polonius",null,null,"Having a hardened, grizzled veteran by his side will make all this much easier!")))   
	;
	addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_fold_arms")))    
	;
	// ophelia's fold_arms step comes before this line and polonius' am_neutral after it, so each
	// pose lands with the line that follows it.
	addDialogue(NewDialogue(new DialogueAction("ophelia",allocated_13,allocated_12,"Father, I would stretch to call you grizzled.")))   
	;
	addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"),new Elsinore.Game.AnimParamId("am_neutral")))    
	;
	addDialogue(NewDialogue(new DialogueAction("polonius",allocated_48,allocated_22,"W-well, that's just because I'm your father. I can be quite the warhorse! You'll see.")))   
	;
	addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"),new Elsinore.Game.AnimParamId("am_nod")))    
	;
	addDialogue(NewDialogue(new DialogueAction("polonius",null,null,"I'll find him as soon as I'm able.")))   
	;
	// Attendance-gated pair in the same position as in the brit scene: after the last line, before
	// the restores.
	if (_scriptApi.IsPlayerAttending)
	{
		assertLogic(1490);
		assertLogic(90);
	}
	addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"),true,false))    
	;
	addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("polonius"),true,true))    
	;
}

/// <summary>
/// Same save, focus and move frame with irma as the speaker; assertLogic 1258 opens it and 1015
/// precedes the first line.
/// </summary>
public void Invoke_irma_guildisdead()
{
	assertLogic(1258);
	addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("irma")))    
	;
	addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")))    
	;
	addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("irma")))    
	;
	addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("irma"),new Elsinore.Game.CharacterId("ophelia")))    
	;
	addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("irma")))    
	;
	assertLogic(1015);
	addDialogue(NewDialogue(new DialogueAction("ophelia",null,allocated_22,"I bear some unfortunate information about Lady Guildenstern.")))   
	;
	addDialogue(NewDialogue(new DialogueAction("ophelia",null,null,"She passed away recently. Very recently, in fact.")))   
	;
	// The block type is chosen per step, not per animation: rub_brow and neutral use Default here,
	// shake_head and shrug use No, yet am_shake_head is queued with Default at one step in
	// Invoke_hamlet_guildisdead.
	addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("irma"),new Elsinore.Game.AnimParamId("am_rub_brow")))    
	;
	addDialogue(NewDialogue(new DialogueAction("irma",allocated_2,allocated_85,"You're serious? She owed me a small fortune in losings at my table!")))   
	;
	addDialogue(NewDialogue(new DialogueAction("irma",allocated_2,null,"How am I to ever recover it now? Good-for-nothing wandering noblewomen...")))   
	;
	// Two irma Play steps are queued back to back with no line between, neutral then shake_head,
	// so both take effect before her next line.
	addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("irma"),new Elsinore.Game.AnimParamId("am_neutral")))    
	;
	addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("irma"),new Elsinore.Game.AnimParamId("am_shake_head")))    
	;
	addDialogue(NewDialogue(new DialogueAction("irma",allocated_0,allocated_22,"Goodness. And despite it all, I really did like the woman.")))   
	;
	addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("irma"),new Elsinore.Game.AnimParamId("am_shrug")))    
	;
	addDialogue(NewDialogue(new DialogueAction("irma",allocated_0,null,"I'd half believe something like this was just another idiot prank of hers.")))   
	;
	addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_shrug")))    
	;
	addDialogue(NewDialogue(new DialogueAction("ophelia",allocated_41,allocated_191,"Oh. Er.")))   
	;
	// The only assertLogic after this scene's dialogue, and unlike the other three scenes it has
	// no IsPlayerAttending check around it.
	assertLogic(507);
	addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"),true,false))    
	;
	addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("irma"),true,true))    
	;
}

/// <summary>
/// Longest scene: the same frame with hamlet as the speaker, plus a music change, a conditional
/// aside and four closing assertLogic calls, two of them gated on attendance.
/// </summary>
public void Invoke_hamlet_guildisdead()
{
	assertLogic(1208);
	addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("hamlet")))    
	;
	addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")))    
	;
	addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("hamlet")))    
	;
	addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("hamlet"),new Elsinore.Game.CharacterId("ophelia")))    
	;
	addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("hamlet")))    
	;
	assertLogic(1013);
	addDialogue(NewDialogue(new DialogueAction("ophelia",null,allocated_36,"Hamlet, I have something to discuss about Lady Guildenstern.")))   
	;
	addDialogue(NewDialogue(new DialogueAction("hamlet",null,null,"What is it?")))   
	;
	// The only PlayMusic step in these methods, queued between hamlet's question and ophelia's
	// news so the change falls before that line.
	addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")))    
	;
	addDialogue(NewDialogue(new DialogueAction("ophelia",null,null,"She's passed away suddenly. I'm sorry to be the one to have to break this to you.")))   
	;
	addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"),new Elsinore.Game.AnimParamId("am_rub_brow")))    
	;
	addDialogue(NewDialogue(new DialogueAction("hamlet",allocated_0,allocated_613,"What?")))   
	;
	addDialogue(NewDialogue(new DialogueAction("hamlet",allocated_15,null,"How?")))   
	;
	addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"),new Elsinore.Game.AnimParamId("am_shake_head")))    
	;
	addDialogue(NewDialogue(new DialogueAction("hamlet",allocated_15,null,"How did she pass? When did this happen?")))   
	;
	addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_think")))    
	;
	addDialogue(NewDialogue(new DialogueAction("ophelia",allocated_0,allocated_136,"She, er... she... was... she... drowned. Yes. Drowned.")))   
	;
	// Three Play steps in a row, ophelia neutral, hamlet neutral, ophelia nod, all queued before
	// the next line in this order.
	addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_neutral")))    
	;
	addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"),new Elsinore.Game.AnimParamId("am_neutral")))    
	;
	addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_nod")))    
	;
	addDialogue(NewDialogue(new DialogueAction("ophelia",allocated_0,null,"Off the docks, I'm afraid.")))   
	;
	addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"),new Elsinore.Game.AnimParamId("am_hang_head")))    
	;
	addDialogue(NewDialogue(new DialogueAction("hamlet",allocated_0,allocated_736,"How horrible.")))   
	;
	addDialogue(NewDialogue(new DialogueAction("hamlet",allocated_28,null,"Who let this happen? Where were the guards? Why wasn't anyone watching?")))   
	;
	addDialogue(NewDialogue(new DialogueAction("hamlet",allocated_28,null,"Does Rosie know? If not, she ought to.")))   
	;
	addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"),new Elsinore.Game.AnimParamId("am_denial")))    
	;
	addDialogue(NewDialogue(new DialogueAction("hamlet",allocated_28,null,"And—I want this investigated at <i>once.</i> I want to know exactly what took place.")))   
	;
	addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"),new Elsinore.Game.AnimParamId("am_shake_head")))    
	;
	addDialogue(NewDialogue(new DialogueAction("hamlet",allocated_0,allocated_189,"Guilda...")))   
	;
	// am_stand and am_neutral for hamlet are queued back to back, the first with No and the second
	// with Default block type, before his last line.
	addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"),new Elsinore.Game.AnimParamId("am_stand")))    
	;
	addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"),new Elsinore.Game.AnimParamId("am_neutral")))    
	;
	addDialogue(NewDialogue(new DialogueAction("hamlet",allocated_0,allocated_737,"I need to understand what happened, first. The rest will follow.")))   
	;
	addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_rub_brow")))    
	;
	// The aside is queued only when holds(allocated_738) is true; when false, the scene goes from
	// ophelia's rub_brow step straight to assertLogic(425).
	if (holds(allocated_738))
	{
		addDialogue(NewDialogue(new DialogueAction("ophelia",null,allocated_22,"(I feel awful lying to him, but Guilda asked me to...)")))   
		;
	}
	// assertLogic(425) and assertLogic(3994) run whether or not the player is attending; the check
	// below decides only 1481 and 81.
	assertLogic(425);
	assertLogic(3994);
	if (_scriptApi.IsPlayerAttending)
	{
		assertLogic(1481);
		assertLogic(81);
	}
	// Same closing as the other scenes: ophelia restored first, then the speaker with both flags
	// true and the Default block type.
	addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"),true,false))    
	;
	addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("hamlet"),true,true))    
	;
}
}
