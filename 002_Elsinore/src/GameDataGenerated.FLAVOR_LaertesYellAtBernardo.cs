/*
 * Builds one conversation scene by appending stage directions and spoken lines, in source order,
 * through the interpreter base. Each addStage call takes a direction built from _stageApi, and
 * each addDialogue call wraps a DialogueAction that carries a speaker id and the line text. The
 * method runs straight through except where holds(...) chooses between alternate passages, so the
 * variant produced depends on what holds returns while the method runs. Some passages also call
 * assertLogic with fixed integers. The end records more logic entries, and some of them are
 * recorded only when _scriptApi reports the player as attending.
 */
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore;
using Elsinore.Game;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
	/// <summary>
	/// Opens the scene by moving Ophelia to the guard_default marker. The FSharpOption argument
	/// gives this step the label "position", and the same string reappears in the label array on
	/// Ophelia's look below. Passing null in that slot leaves a step unlabelled.
	/// </summary>
	public void Invoke_FLAVOR_LaertesYellAtBernardo__SC_FLAVOR_LaertesYellAtBernardo__0() {addStage(StageDirectionBlockType.No, _stageApi.Move((new CharacterId("ophelia")), (new StageMarkerId("guard_default"))), new FSharpOption<string>("position"));
	// Laertes and Bernardo turn to face each other before any dialogue. Neither look carries a
	// label or a label array.
	addStage(StageDirectionBlockType.No, _stageApi.LookAt((new CharacterId("laertes")), (new CharacterId("bernardo"))), null);
	addStage(StageDirectionBlockType.No, _stageApi.LookAt((new CharacterId("bernardo")), (new CharacterId("laertes"))), null);
	// The trailing string array names "position", the label given to Ophelia's move at the top,
	// which ties this look to that move. If either string is renamed, keep both identical.
	addStage(StageDirectionBlockType.No, _stageApi.LookAt((new CharacterId("ophelia")), (new CharacterId("bernardo"))), null, new string[] { "position" });
	// Dialogue speakers are plain lowercase strings rather than CharacterId values, but they use
	// the same spelling as the ids in the stage directions for the same character.
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", null, allocated_1639, "Bernardo."))), null);
	// Animations are queued between lines through Play with an AnimParamId, so each gesture sits
	// in sequence between the line before it and the line after it.
	addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("laertes")), (new AnimParamId("am_rub_brow"))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", null, null, "These rumors I've heard. Are they true?"))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", null, null, "About you?"))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", allocated_0, null, "About where you go at night, I mean."))), null);
	// Bernardo's step-back is queued before his reply, so it comes ahead of the first branch on
	// every path.
	addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("bernardo")), (new AnimParamId("am_step_back"))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_48, allocated_1913, "What?"))), null);
	// The branch is decided by what holds returns when this method runs. There are three outcomes:
	// both conditions true, only the outer one true, or the outer one false. Each gives Bernardo a
	// different reaction to how Laertes heard.
	if (holds(allocated_308)) {
		if (holds(allocated_2037)) {
			addStage(StageDirectionBlockType.No, _stageApi.LookAt((new CharacterId("bernardo")), (new CharacterId("ophelia"))), null);
			addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_2, allocated_187, "Ophelia. <i>How many</i> people did you tell?"))), null);
			// assertLogic is called in the middle of the branch, between Bernardo's question and
			// Ophelia's answer. The same 3980 is asserted again in the final else branch further
			// down, so a single run can reach that call twice.
			assertLogic((int)(3980));
			addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_136, "I thought... it would help..."))), null);
			addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_2, allocated_85, "You were wrong."))), null);
		}
		else {
			// This look repeats the one in the nested if, so on both inner paths Bernardo turns to
			// Ophelia before he speaks.
			addStage(StageDirectionBlockType.No, _stageApi.LookAt((new CharacterId("bernardo")), (new CharacterId("ophelia"))), null);
			addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, allocated_1273, "You told him, Ophelia?"))), null);
			addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I did."))), null);
		}
	}
	else {
		// When the outer condition is false, Laertes names Ophelia himself, and only then does
		// Bernardo look at her. On the other paths the look comes first.
		addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "From whom did you hear of such a thing?"))), null);
		addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", allocated_0, null, "From Ophelia."))), null);
		addStage(StageDirectionBlockType.No, _stageApi.LookAt((new CharacterId("bernardo")), (new CharacterId("ophelia"))), null);
		addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_48, allocated_1273, "Ophelia? But how..."))), null);
	}
	// All three paths join here. Bernardo's stand animation is labelled "stand", and the body turn
	// toward guard_desk2 lists "stand" in its array, the same pairing as "position" at the start.
	addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("bernardo")), (new AnimParamId("am_stand"))), new FSharpOption<string>("stand"));
	addStage(StageDirectionBlockType.No, _stageApi.LookAtMarkerWithBody((new CharacterId("bernardo")), (new StageMarkerId("guard_desk2"))), null, new string[] { "stand" });
	addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("laertes")), (new AnimParamId("am_neutral"))), null);
	// From here to Laertes's exit the sequence has no branches, so every run produces the same
	// lines in the same order.
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", allocated_2, allocated_294, "At first, I could not believe I had to hear it from my sister—rather than from you, one of my <i>oldest</i> friends."))), null);
	addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("bernardo")), (new AnimParamId("am_hang_head"))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "Laertes. If you're here to berate me... please."))), null);
	addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("laertes")), (new AnimParamId("am_shake_head"))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", allocated_2, null, "Oh, make no mistake. I am angry."))), null);
	// Laertes walks up to Bernardo at talking distance. The Default-type Delay of 4 that follows
	// is queued after the walk and before the arm fold.
	addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk((new CharacterId("laertes")), (new CharacterId("bernardo"))), null);
	// Delays, music changes and a few animations use the Default block type, while most directions
	// use No. The float argument is the delay length handed to the stage api.
	addStage(StageDirectionBlockType.Default, _stageApi.Delay((float)(4)), null);
	addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("laertes")), (new AnimParamId("am_fold_arms"))), null);
	// The music state changes just before Laertes's complaint about being left out. It is set to
	// M_Nothing only after Bernardo's silent "..." reply, so this state spans the whole complaint.
	addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic((new MusicStateId("M_Twisted_Turning_Guitar"))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", allocated_2, allocated_503, "I'm angry you didn't include <i>me,</i> a professional, in any of these so-called 'performances'."))), null);
	addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("bernardo")), (new AnimParamId("am_stand"))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", allocated_2, null, "Do you even have any <i>real</i> musicians in the pit? Or is it some country no-man on a fiddle?"))), null);
	addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("laertes")), (new AnimParamId("am_shake_head"))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", allocated_2, null, "What is the quality bar of this troupe? Surely not very high, if you haven't bothered to include me."))), null);
	// Bernardo turns his body toward Laertes here and again two steps later with the same call.
	// Only Laertes's return to neutral sits between the two.
	addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody((new CharacterId("bernardo")), (new CharacterId("laertes"))), null);
	addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("laertes")), (new AnimParamId("am_neutral"))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_48, allocated_284, "What?"))), null);
	addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody((new CharacterId("bernardo")), (new CharacterId("laertes"))), null);
	// am_force_idle, with the Default block type, is queued directly before am_enough, both on
	// Laertes, so the two animations sit back to back ahead of his next line.
	addStage(StageDirectionBlockType.Default, _stageApi.Play((new CharacterId("laertes")), (new AnimParamId("am_force_idle"))), null);
	addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("laertes")), (new AnimParamId("am_enough"))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", allocated_0, allocated_520, "Don't lie to me. You've been acting for how many years? And I've played the lute my entire life!"))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", allocated_0, null, "You <i>know</i> that!"))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", allocated_0, null, "I could have been performing with you. Then, maybe, I wouldn't <i>have</i> to go to Paris to improve further."))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", allocated_0, null, "The <i>least</i> I ask is to be included in any further such activities. Preferably preceded by—and followed by—wine and dance."))), null);
	addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("laertes")), (new AnimParamId("am_shake_head"))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", allocated_0, null, "<i>Honestly</i>, Bernardo."))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_48, null, "..."))), null);
	// The music is set to M_Nothing right after Bernardo's "...", which ends the state set earlier
	// before his think animation and question.
	addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic((new MusicStateId("M_Nothing"))), null);
	addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("bernardo")), (new AnimParamId("am_think"))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_48, allocated_173, "Y-you're... not... you didn't... come to mock me?"))), null);
	addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("laertes")), (new AnimParamId("am_shrug"))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", allocated_48, null, "Why would I do that?"))), null);
	addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("bernardo")), (new AnimParamId("am_neutral"))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_48, null, "B-because..."))), null);
	addStage(StageDirectionBlockType.Default, _stageApi.Play((new CharacterId("bernardo")), (new AnimParamId("am_hang_head"))), null);
	// Bernardo's hang-head animation uses the Default block type, unlike his earlier hang-head,
	// which used No.
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, allocated_348, "Claudius told me you would. That you and Hamlet <i>both</i> would."))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "He threatened to tell everyone in Elsinore. He promised it would ruin me."))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "I was so afraid."))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", allocated_28, allocated_294, "Claudius said that?"))), null);
	addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("laertes")), (new AnimParamId("am_hands_on_hips"))), null);
	// A 1.5 delay separates Laertes's hands-on-hips animation from his next line.
	addStage(StageDirectionBlockType.Default, _stageApi.Delay((float)(1.5)), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", allocated_1, allocated_260, "Well, make no mistake. I haven't seen your performance yet."))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", allocated_1, null, "If you deliver your lines without expression—if they fall flat and stale—rest assured. I <i>will</i> mock you."))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", null, null, "I have no patience for dreadful acting. Life is far too short."))), null);
	addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("laertes")), (new AnimParamId("am_shake_head"))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", null, null, "But as to the rest: I have known you since you were scarcely old enough to hold a sword. You have been a brother to Ophelia, and to me."))), null);
	addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("bernardo")), (new AnimParamId("am_stand"))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", allocated_0, null, "Have faith in me, Bernardo. As I do in you."))), null);
	// A 2 delay comes after Laertes's appeal for faith and before his question about the next
	// production.
	addStage(StageDirectionBlockType.Default, _stageApi.Delay((float)(2)), null);
	addStage(StageDirectionBlockType.Default, _stageApi.Play((new CharacterId("laertes")), (new AnimParamId("am_stand"))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", allocated_0, allocated_12, "Am I permitted to attend your next production?"))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, allocated_214, "I..."))), null);
	addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("bernardo")), (new AnimParamId("am_rub_brow"))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "I suppose so."))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "But I must warn you... I look... different."))), null);
	addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("laertes")), (new AnimParamId("am_shrug"))), null);
	// The second and third arguments vary from line to line. Here the second is null while the
	// third is set, the reverse of many of Bernardo's lines.
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", null, allocated_503, "If you're any performer worth your salt, then I'm assuming petticoats are involved, yes."))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", null, null, "Perhaps we'll have to line you and Irma up, toe to toe, and see which of you is more formidable."))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", null, null, "In the interest of total honesty, my bet's on Irma."))), null);
	addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("laertes")), (new AnimParamId("am_shrug"))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("laertes", allocated_1, null, "Regardless, I'd better be off. See you on stage, Bernardo."))), null);
	addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("bernardo")), (new AnimParamId("am_neutral"))), null);
	addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_1, null, "Er... L-likewise."))), null);
	// Laertes leaves by walking toward the courtyard room. After this, no direction or line names
	// Laertes, so only Bernardo and Ophelia remain for the rest of the method.
	addStage(StageDirectionBlockType.No, _stageApi.ExitWalk((new CharacterId("laertes")), (new RoomId("courtyard"))), null);
	// A 4 delay and Bernardo's am_denial, both with the Default block type, separate Laertes's
	// exit from Bernardo's next line.
	addStage(StageDirectionBlockType.Default, _stageApi.Delay((float)(4)), null);
	addStage(StageDirectionBlockType.Default, _stageApi.Play((new CharacterId("bernardo")), (new AnimParamId("am_denial"))), null);
	// This condition is separate from the earlier one. When holds is true, Bernardo speaks three
	// lines that end with thanks to Ophelia. Otherwise he says only her name. Both paths then lead
	// into Ophelia walking up to him.
	if (holds(allocated_2038)) {
		addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, allocated_348, "It feels as though a thousand bales of hay were lifted from my back."))), null);
		addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "Ophelia..."))), null);
		addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "I am grateful you brought your brother to me."))), null);
	}
	else {
		addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, allocated_187, "Ophelia..."))), null);
	}
	// Ophelia walks to talking distance of Bernardo. He returns to neutral, turns his body to her,
	// and a 3 delay follows before the ending branch.
	addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk((new CharacterId("ophelia")), (new CharacterId("bernardo"))), null);
	addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("bernardo")), (new AnimParamId("am_neutral"))), null);
	addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody((new CharacterId("bernardo")), (new CharacterId("ophelia"))), null);
	addStage(StageDirectionBlockType.Default, _stageApi.Delay((float)(3)), null);
	// This chooses the ending. True gives Bernardo's three lines of distrust and asserts 3926.
	// False gives the reprimand and apology exchange and asserts 3980. Exactly one of these two
	// calls runs in each pass.
	if (holds(allocated_2039)) {
		addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_2, null, "...It is hard to trust you at the moment."))), null);
		addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_2, null, "I thought you a friend. I thought you too stalwart to accomplish something like this."))), null);
		addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_2, null, "Clearly, I was mistaken."))), null);
		assertLogic((int)(3926));
	}
	else {
		// The reprimand path starts with Bernardo folding his arms. He folds them again before his
		// reply about his fate.
		addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("bernardo")), (new AnimParamId("am_fold_arms"))), null);
		addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "Regardless, this was not your rumor to spread."))), null);
		// This check is nested inside the false branch only, so the extra line and
		// assertLogic(159) can occur only when the ending condition returned false.
		if (holds(allocated_2040)) {
			addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "I am not even certain how you <i>learned</i> of this in the first place, to be frank."))), null);
			assertLogic((int)(159));
		}
		addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "Do you understand? Tell no one."))), null);
		addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ophelia")), (new AnimParamId("am_shake_head"))), null);
		// Ophelia's apology is split into two lines, each preceded by its own animation: a head
		// shake, then a shrug.
		addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_441, "...I apologize, Bernardo. I know it wasn't right."))), null);
		addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ophelia")), (new AnimParamId("am_shrug"))), null);
		addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("ophelia", null, null, "But I wanted to—I thought—I could change your fate."))), null);
		addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("bernardo")), (new AnimParamId("am_fold_arms"))), null);
		addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, allocated_1975, "My 'fate' is not yours to change. It is between me and my God."))), null);
		addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "Never forget that. From now on."))), null);
		// Ophelia's offer to make amends is answered by Bernardo's two closing lines.
		addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("ophelia", allocated_15, null, "I'm sorry. Truly. How can I make it up to you?"))), null);
		addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_2, null, "You may leave me alone with my thoughts for a while."))), null);
		addDialogue(RuntimeAction.NewDialogue((new Obbevo.Scripting.DialogueAction("bernardo", allocated_2, allocated_348, "...Perhaps a long while."))), null);
		// The second place 3980 is asserted. A run that took the nested true path of the first
		// branch and then reaches this else calls assertLogic(3980) twice.
		assertLogic((int)(3980));
	}
	// These two asserts run on every path through the method, after whichever ending was chosen.
	assertLogic((int)(2572));
	assertLogic((int)(2573));
	// Only when _scriptApi.IsPlayerAttending is true does the scene call incrementLogic for 479,
	// rather than assertLogic, and then assert 3658.
	if (_scriptApi.IsPlayerAttending) { 
	incrementLogic((int)(479));
	assertLogic((int)(3658));
	}
	// A second, separate check of the same property guards two more asserts. The property is read
	// again here instead of reusing the result of the check above.
	if (_scriptApi.IsPlayerAttending) { 
	assertLogic((int)(1005));
	assertLogic((int)(1016));
	}
	}
}
