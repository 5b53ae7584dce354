/*
 * Scripts three scenes for the story interpreter. Each Invoke method queues stage directions and
 * dialogue lines in order through addStage and addDialogue, then changes shared logic state by
 * numeric id with assertLogic, retractLogic and incrementLogic. Branches read that state back
 * through holds on a compiled condition and through _scriptApi.IsPlayerAttending, so what plays
 * depends on facts set earlier. The three GertrudeKingsBelongings methods work as a set: the one
 * numbered 0 retracts the ids 2301, 2302 and 3909 that the ones numbered 1 and 2 assert, and it
 * reschedules two section events.
 */
using System.Linq;
using Microsoft.FSharp.Core;
using Elsinore.Game;
using static Obbevo.Scripting.Interpreter;
using static Obbevo.Scripting.Ast;
using Obbevo.Scripting;
using Obbevo;

public partial class GameDataGenerated :
    Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
	/// <summary>
	/// Optional text values passed as the third DialogueAction argument below. They start as null,
	/// which is how F# Option represents None, so a line using one gets None there unless the field
	/// has been set.
	/// </summary>
	FSharpOption<string> allocated_321 = null;
	FSharpOption<string> allocated_733 = null;
	FSharpOption<string> allocated_1964 = null;
	FSharpOption<string> allocated_1975 = null;
	/// <summary>
	/// Compiled condition tested with holds in the Gertrude scene to choose which line Ophelia
	/// speaks.
	/// </summary>
	CompiledCnf allocated_1997 = null;
	/// <summary>
	/// Rewinds the Gertrude scene by undoing what the methods numbered 1 and 2 assert, then sets
	/// 2300.
	/// </summary>
	public void Invoke_ASSN_GertrudeKingsBelongings__SC_ASSN_GertrudeKingsBelongings__0()
	{
		// Retracts 3909, which the method numbered 2 asserts, so that fact no longer holds once
		// this method finishes.
		retractLogic(3909);
		// Resets the section1 event to scheduled. Retractions and resets alternate: 3909, then
		// section1, then 2301, then section2, then 2302.
		_scriptApi.ResetEventToScheduledP(new PEventId("SC_ASSN_GertrudeKingsBelongings$section1"));
		retractLogic(2301);
		_scriptApi.ResetEventToScheduledP(new PEventId("SC_ASSN_GertrudeKingsBelongings$section2"));
		retractLogic(2302);
		// 2300 is asserted only after every retraction. For example, after methods 1 and 2 have
		// run, this clears 2301, 2302 and 3909 and sets 2300. It does not retract 2299, which
		// method 2 asserts, so 2299 stays set.
		assertLogic(2300);
	}
	/// <summary>
	/// Plays Gertrude's search while Ophelia watches. Ophelia's closing line comes from
	/// allocated_1997, and counters and facts are updated at the end.
	/// </summary>
	public void Invoke_ASSN_GertrudeKingsBelongings__SC_ASSN_GertrudeKingsBelongings__1()
	{
		// Ophelia is moved to claud_hide and made to crouch before any dialogue is queued, so she
		// is already in place when Gertrude starts speaking.
		addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("ophelia"), (MarkerId)(new StageMarkerId("claud_hide"))), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_force_idle")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, allocated_22, "(Where is it? It must be here.)")), null, null);
		// Move calls are placed between dialogue lines, so Gertrude walks to claud_desk and then
		// to claud_vase between the lines she speaks at each spot.
		addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("gertrude"), (MarkerId)(new StageMarkerId("claud_desk"))), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null, "(Perhaps inside his desk?)")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "(No, it isn't here either...)")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("gertrude"), (MarkerId)(new StageMarkerId("claud_vase"))), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "I'm certain he took it.")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "But <i>why?</i>")), null, null);
		// Move takes a MarkerId, and both a StageMarkerId and a RoomId are cast to it. Here the
		// target is a whole room rather than a stage marker.
		addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("gertrude"), (MarkerId)(new RoomId("bedroom_gertrude"))), null, null);
		// Only the true branch can assert 3552, and only when the player is attending at that
		// moment. The else branch changes no logic state.
		if(holds(allocated_1997))
		{
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, null, "I wonder what she's looking for.")), null, null);
			if(_scriptApi.IsPlayerAttending)
			{
				assertLogic(3552);
			}
		}
		else
		{
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I hope she finds that amulet.")), null, null);
		}
		// Ophelia's move to small_garden4 and the assertion of 2301 run after either branch. 2301
		// is one of the facts that method 0 retracts.
		addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("ophelia"), (MarkerId)(new StageMarkerId("small_garden4"))), null, null);
		assertLogic(2301);
		// There are two separate attendance checks, and each one reads the property when it is
		// reached. When the player is attending, counter 406 is incremented and 3585 and 1009 are
		// asserted. When the player is not attending, none of these changes happen.
		if(_scriptApi.IsPlayerAttending)
		{
			incrementLogic(406);
			assertLogic(3585);
		}
		if(_scriptApi.IsPlayerAttending)
		{
			assertLogic(1009);
		}
	}
	/// <summary>
	/// Queues no stage or dialogue and only sets three facts. Method 0 clears 3909 and 2302 again
	/// but leaves 2299.
	/// </summary>
	public void Invoke_ASSN_GertrudeKingsBelongings__SC_ASSN_GertrudeKingsBelongings__2()
	{
		assertLogic(3909);
		assertLogic(2299);
		assertLogic(2302);
	}
	/// <summary>
	/// Plays Bernardo summoning Irma. Either a full interrogation or a short dismissal plays,
	/// chosen by allocated_141, and each path ends with the same assertions.
	/// </summary>
	public void Invoke_ASSN_IrmaSummoned__SC_ASSN_IrmaSummoned__0()
	{
		// The two characters turn to face each other with BlockType No. The camera focus that
		// follows uses Default, and it is the first Default direction in the scene.
		addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("irma"), new CharacterId("bernardo")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("irma")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new CharacterId("irma"), 1f, 1f), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_fold_arms")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, allocated_183, "Hmph. What is the meaning of calling me here?")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_shake_head")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, null, "I've a kitchen to run and only these two arms to feed a castle.")), null, null);
		// The outer condition chooses between the two paths. The inner condition allocated_1998
		// only adds Bernardo's opening line about a prior arrest; everything after it plays the
		// same either way.
		if(holds(allocated_141))
		{
			if(holds(allocated_1998))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Although I've already made an arrest, I still felt it important to speak to you.")), null, null);
			}
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_nod")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_neutral")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_651, "I'll be swift. I know you're a busy woman.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Ophelia recommended I speak with you. I understand there's reason to believe you may have exhibited—or witnessed—suspicious behavior as of late.")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_step_back")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_48, allocated_233, "What?")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "What have you to say on this subject?")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_stand")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_48, null, "Is this about that 'spy' rumor? I am innocent! I am good! I never leave the castle—")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_48, null, "Yes, that's it. I haven't left Elsinore in weeks!")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shrug")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_243, "And what of any letters you might be passing? Notes of a sort?")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Do my men have your willing permission to search your room for such letters?")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_hands_on_hips")), null, null);
			// The third argument is allocated_733, one of the null-initialized fields declared at
			// the top of this class.
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, allocated_733, "Search away! I cannot read or write. Do I look like a <i>learned</i> woman to you?")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_think")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, null, "Ah... interesting. So you have no means of communication.")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_fold_arms")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null, "Think upon it, Bernardo. Who wishes to see the King and my lady brought to their knees?")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null, "Who hates them more than anything? Who crows his displeasure with them day and night, as far and as wide as he possibly can?")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_rub_brow")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_22, "...You're implying Hamlet is the spy?")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_nod")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, allocated_505, "Of course! That boy is dangerous and unpredictable. It is <i>him</i> you ought to interrogate.")), null, null);
			// This is the only direction inside the interrogation path that uses Default rather
			// than No.
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, null, "That's all for now, Irma. You may go.")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_stand")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_neutral")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, null, "Hrmf. A waste of my day and my words...")), null, null);
		}
		else
		{
			// This dismissal path changes no logic state. It ends on Ophelia's aside, and the
			// assertions after the branch still follow.
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shrug")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, allocated_56, "Irma. How can I assist?")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, allocated_218, "Lady Ophelia told me to come down here and speak with you! What is it you desire?")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, null, "Apologies. Lady Ophelia must have been mistaken. I've no need to speak with you.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "(Ah, right, the morning meeting hasn't occurred yet... He hasn't delivered news about the spy. I'm too soon.)")), null, null);
		}
		// 2309 and 2310 are asserted whichever path played. That differs from the Gertrude scene,
		// where 3552 depends on the branch taken.
		assertLogic(2309);
		assertLogic(2310);
		// When the player is attending, counter 410 is incremented and 3589, 1005 and 1015 are
		// asserted. The Marcellus scene asserts 1005 under the same condition, so attending either
		// scene sets it.
		if(_scriptApi.IsPlayerAttending)
		{
			incrementLogic(410);
			assertLogic(3589);
		}
		if(_scriptApi.IsPlayerAttending)
		{
			assertLogic(1005);
			assertLogic(1015);
		}
	}
	/// <summary>
	/// Plays Bernardo questioning Marcellus as one fixed sequence with no branches. Only the
	/// attendance checks at the end vary the outcome.
	/// </summary>
	public void Invoke_ASSN_MarcellusSummoned__SC_ASSN_MarcellusSummoned__0()
	{
		addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("marcellus"), new CharacterId("bernardo")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("marcellus")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new CharacterId("marcellus"), 1f, 1f), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_think")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_95, "This is a mere formality, Marcellus. Thank you for coming.")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_shrug")), null, null);
		// The third argument is allocated_1964, and allocated_1975 and allocated_321 are used the
		// same way further down. All three are fields declared null at the top of this class.
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", null, allocated_1964, "Wot's this all about now?")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_think")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Have you witnessed any strange comings and goings lately? Anyone who might be a threat to the throne?")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_think")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", null, allocated_388, "W-well... yeh know, I can't say I have.")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", allocated_0, null, "Horatio asked me about a certain figure he saw leavin' Elsinore and headin' to town...")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_neutral")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", allocated_0, null, "But I told him it could be all kinds o' people, and not to fret.")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_nod")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", null, null, "I think he's keepin' a vigilant watch, though.")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_fold_arms")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, allocated_1975, "That isn't his area of responsibility. I ought to have him removed from the watch rounds.")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, null, "He's tardy enough as it is.")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_rub_brow")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", null, allocated_321, "Erm... but, Captain... Suppose someone does attempt to track down this mysterious figure...?")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", null, null, "Aren't yeh concerned what they might find?")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, allocated_244, "I'm absurdly busy at the moment, Marcellus. I haven't time to worry about the one-man Italian Anti-Crime Brigade.")), null, null);
		// 2337 and 2338 are always asserted when the sequence ends. They follow the same pattern
		// as the pair 2309 and 2310 in the Irma scene.
		assertLogic(2337);
		assertLogic(2338);
		// When the player is attending, counter 421 is incremented and 3600 is asserted. The
		// second check then asserts 1005, which the Irma scene also asserts, together with 1017,
		// which belongs to this scene only.
		if(_scriptApi.IsPlayerAttending)
		{
			incrementLogic(421);
			assertLogic(3600);
		}
		if(_scriptApi.IsPlayerAttending)
		{
			assertLogic(1005);
			assertLogic(1017);
		}
	}
}
