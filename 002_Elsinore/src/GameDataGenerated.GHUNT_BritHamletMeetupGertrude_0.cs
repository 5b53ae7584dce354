/*
 * Queues scripted scenes for two events. Each method appends stage directions through addStage and
 * spoken lines through addDialogue in the order they are to play, then asserts, retracts or
 * increments numbered logic ids. The __0 method of each event resets its later sections to
 * scheduled and retracts the id that each of those sections asserts at its end. That id stays
 * unset until the section runs again. Branches read holds on fields or the IsPlayerAttending flag
 * of _scriptApi, and within one event the attending blocks repeat the same ids from section to
 * section.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated: CodeGenerator.GeneratedInterpreterBase<IScriptApi,
	IStageDirectionApi>
{
	/// <summary>
	/// Plays the opening of the meetup and queues five lines. It then reschedules section1,
	/// retracts 2753 (the id section __1 asserts at its end) and asserts 2752. The reset, retract
	/// and assert run on every call, whatever the attendance.
	/// </summary>
	public void Invoke_GHUNT_BritHamletMeetupGertrude__SC_GHUNT_BritHamletMeetupGertrude__0()
	{
		// Section __1 opens with the same two Ophelia steps, so either section places her at
		// pathhide and crouching before any dialogue is queued.
		addStage(StageDirectionBlockType.Default,
			_stageApi.Move(new CharacterId("ophelia"),
				new StageMarkerId("pathhide")));
		// The crouch is queued with block type No, right after the Default move to the marker.
		addStage(StageDirectionBlockType.No,
			_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")));
		addStage(StageDirectionBlockType.Default,
			_stageApi.LookAt(new CharacterId("brit"), new CharacterId("hamlet")));
		// The two LookAt calls, one in each direction, turn Brit and Hamlet toward each other
		// before the first line.
		addStage(StageDirectionBlockType.Default,
			_stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("brit")));
		// Dialogue is queued in the order written, so these calls set the line order directly.
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("brit", allocated_48, allocated_1813,
				"Hamlet. You actually came.")));
		addStage(StageDirectionBlockType.No,
			_stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_theatrical_bow")));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("hamlet", allocated_13, allocated_1814,
				"When a beautiful woman beneath my station calls, who am I to resist?")));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("brit", allocated_1, null,
				"You do have a history with that, don't you.")));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("hamlet", null, null, "Of course.")));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("hamlet", allocated_13, null,
				"Why don't you come a little closer? It's terribly dark.")));
		// Section1 is reset to scheduled before its end-of-section id 2753 is retracted, and both
		// happen after all of this section's lines are queued.
		_scriptApi.ResetEventToScheduledP(
			new PEventId("SC_GHUNT_BritHamletMeetupGertrude$section1"));
		retractLogic(2753);
		assertLogic(2752);
		// IsPlayerAttending is read once for each of the two blocks; when it is false, neither
		// incrementLogic(532) nor the asserts of 3711, 1006, 1009 and 1013 run.
		if (_scriptApi.IsPlayerAttending)
		{
			// incrementLogic gets 532 once per attended run, so running __0 and then __1 with the
			// player attending calls it twice.
			incrementLogic(532);
			assertLogic(3711);
		}
		if (_scriptApi.IsPlayerAttending)
		{
			assertLogic(1006);
			assertLogic(1009);
			assertLogic(1013);
		}
	}

	/// <summary>
	/// Plays the section that __0 reschedules: Gertrude arrives, speaks and exits by grounds2. At
	/// its end it asserts 2751 and 2753, and 2753 stays set until __0 retracts it again.
	/// </summary>
	public void Invoke_GHUNT_BritHamletMeetupGertrude__SC_GHUNT_BritHamletMeetupGertrude__1()
	{
		addStage(StageDirectionBlockType.Default,
			_stageApi.Move(new CharacterId("ophelia"),
				new StageMarkerId("pathhide")));
		addStage(StageDirectionBlockType.No,
			_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")));
		// Brit moves to LookAtWater5 with MoveNoGoalRot rather than Move, and her turn toward
		// Hamlet is queued as a separate LookAt with block type No.
		addStage(StageDirectionBlockType.Default,
			_stageApi.MoveNoGoalRot(new CharacterId("brit"),
				new StageMarkerId("LookAtWater5")));
		addStage(StageDirectionBlockType.No,
			_stageApi.LookAt(new CharacterId("brit"), new CharacterId("hamlet")));
		addStage(StageDirectionBlockType.Default,
			_stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("brit")));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("brit", allocated_1, allocated_1815,
				"Better?")));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("hamlet", null, allocated_12,
				"Mm. Much.")));
		// Gertrude's entrance passes "gertrude" as an FSharpOption Some in the third argument.
		// After the 3.0 delay, her LookAt passes null in that slot and "gertrude" in a string
		// array instead.
		addStage(StageDirectionBlockType.No,
			_stageApi.MoveNoGoalRot(new CharacterId("gertrude"),
				new StageMarkerId("LookAtWater1")), FSharpOption<string>
					.Some("gertrude"));
		addStage(StageDirectionBlockType.Default, _stageApi.Delay(3.0f));
		addStage(StageDirectionBlockType.No,
			_stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("brit")), null,
			new string[] {"gertrude"});
		// Hamlet's startled animation comes after Gertrude's look toward Brit and before her first
		// line.
		addStage(StageDirectionBlockType.No,
			_stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_startled")));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("gertrude", allocated_1, allocated_1826,
				"My darling son! Lady Brit! What a pleasure!")));
		// Both listeners turn to Gertrude only after her greeting is queued.
		addStage(StageDirectionBlockType.No,
			_stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("gertrude")));
		addStage(StageDirectionBlockType.No,
			_stageApi.LookAt(new CharacterId("brit"), new CharacterId("gertrude")));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("hamlet", allocated_48, allocated_89,
				"Mother?")));
		addStage(StageDirectionBlockType.No,
			_stageApi.Play(new CharacterId("brit"), new AnimParamId("am_bow")));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("brit", allocated_48, allocated_89,
				"Your Majesty!")));
		// Gertrude's animations come before each of her lines: hands on hips here, then
		// shake_head, then stand and neutral back to back, then nod.
		addStage(StageDirectionBlockType.No,
			_stageApi.Play(new CharacterId("gertrude"),
				new AnimParamId("am_hands_on_hips")));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("gertrude", allocated_1, allocated_12,
				"I do so love strolling out in the utter darkness at midnight, alone. Don't you?")));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("gertrude", allocated_1, null,
				"<i>Especially</i> unchaperoned!")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",
			allocated_48, null,
			"We were merely talking, my lady.")));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("gertrude", allocated_13, null, "Oh? What about?")));
		addStage(StageDirectionBlockType.No,
			_stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shrug")));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("brit", allocated_48, null,
				"Idle things.")));
		addStage(StageDirectionBlockType.No,
			_stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("hamlet", allocated_48, allocated_14,
				"T-The moon is quite full.")));
		addStage(StageDirectionBlockType.No,
			_stageApi.Play(new CharacterId("gertrude"),
				new AnimParamId("am_shake_head")));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("gertrude", allocated_13, allocated_260,
				"Oh, of course! I have often known you to take an interest in the phases of the moon, Hamlet.")));
		addStage(StageDirectionBlockType.No,
			_stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")));
		addStage(StageDirectionBlockType.No,
			_stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("gertrude", allocated_1, null,
				"Well, I hope you won't mind if I take my leave of you two, children. I grow tired.")));
		addStage(StageDirectionBlockType.No,
			_stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_nod")));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("gertrude", allocated_1, null,
				"And Brit, I believe you've some needlepoint to attend to, haven't you?")));
		// ExitWalk to grounds2 follows Gertrude's last line, so every later line in this section
		// belongs to Brit or Hamlet.
		addStage(StageDirectionBlockType.No,
			_stageApi.ExitWalk(new CharacterId("gertrude"),
				new StageMarkerId("grounds2")));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("brit", allocated_2, null,
				"Ugh. There's <i>always</i> needlepoint to attend to.")));
		// A 3.0 delay separates Brit's two "Ugh" lines.
		addStage(StageDirectionBlockType.Default, _stageApi.Delay(3.0f));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("brit", allocated_2, null, "<i>Ugh.</i>")));
		// After Gertrude exits, Hamlet and Brit are turned back toward each other, as at the start
		// of section __0.
		addStage(StageDirectionBlockType.Default,
			_stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("brit")));
		addStage(StageDirectionBlockType.Default,
			_stageApi.LookAt(new CharacterId("brit"), new CharacterId("hamlet")));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("hamlet", allocated_0, null, "I ought to go.")));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("brit", allocated_0, null, "And I as well.")));
		// Section __0 asserts 2752 and this section asserts 2751, and neither is retracted in this
		// file, so after both sections have run both ids have been asserted.
		assertLogic(2751);
		assertLogic(2753);
		// These two blocks use the same ids as in __0, so attendance handling is the same in both
		// meetup sections.
		if (_scriptApi.IsPlayerAttending)
		{
			incrementLogic(532);
			assertLogic(3711);
		}
		if (_scriptApi.IsPlayerAttending)
		{
			assertLogic(1006);
			assertLogic(1009);
			assertLogic(1013);
		}
	}

	/// <summary>
	/// Resets all six later sections of the Irma visit and retracts the end-of-section id of each,
	/// so section N pairs with id 2619+N (section1 → 2620, section6 → 2625); it then asserts 2619.
	/// Its only staging is Gertrude turning toward Irma.
	/// </summary>
	public void Invoke_FLAVOR_gertrudeirmahangout__SC_FLAVOR_gertrudeirmahangout__0()
	{
		addStage(StageDirectionBlockType.Default,
			_stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("irma")));
		_scriptApi.ResetEventToScheduledP(
			new PEventId("SC_FLAVOR_gertrudeirmahangout$section1"));
		// Each retract directly follows the reset of its matching section. A new section would
		// need its own reset and retract pair here and the matching assert at its end.
		retractLogic(2620);
		_scriptApi.ResetEventToScheduledP(
			new PEventId("SC_FLAVOR_gertrudeirmahangout$section2"));
		retractLogic(2621);
		_scriptApi.ResetEventToScheduledP(
			new PEventId("SC_FLAVOR_gertrudeirmahangout$section3"));
		retractLogic(2622);
		_scriptApi.ResetEventToScheduledP(
			new PEventId("SC_FLAVOR_gertrudeirmahangout$section4"));
		retractLogic(2623);
		_scriptApi.ResetEventToScheduledP(
			new PEventId("SC_FLAVOR_gertrudeirmahangout$section5"));
		retractLogic(2624);
		_scriptApi.ResetEventToScheduledP(
			new PEventId("SC_FLAVOR_gertrudeirmahangout$section6"));
		retractLogic(2625);
		assertLogic(2619);
	}

	/// <summary>
	/// Queues one line and asserts 2620, the id that __0 retracts after resetting section1.
	/// </summary>
	public void Invoke_FLAVOR_gertrudeirmahangout__SC_FLAVOR_gertrudeirmahangout__1()
	{
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null,
			allocated_1827, "Hello, Irma.")));
		assertLogic(2620);
	}

	/// <summary>
	/// Only turns Irma toward Gertrude and asserts 2621. Unlike sections 3 to 6, it has no
	/// attending block.
	/// </summary>
	public void Invoke_FLAVOR_gertrudeirmahangout__SC_FLAVOR_gertrudeirmahangout__2()
	{
		addStage(StageDirectionBlockType.Default,
			_stageApi.LookAt(new CharacterId("irma"), new CharacterId("gertrude")));
		assertLogic(2621);
	}

	/// <summary>
	/// Irma's shrug and line come first. Gertrude's MoveToCharTalk toward Irma is queued before her
	/// reply, so she approaches while answering.
	/// </summary>
	public void Invoke_FLAVOR_gertrudeirmahangout__SC_FLAVOR_gertrudeirmahangout__3()
	{
		addStage(StageDirectionBlockType.No,
			_stageApi.Play(new CharacterId("irma"), new AnimParamId("am_shrug")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null,
			allocated_1475,
			"Ah, Gerta. Come to bother this old woman?")));
		addStage(StageDirectionBlockType.No,
			_stageApi.MoveToCharTalk(new CharacterId("gertrude"), new CharacterId("irma")));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("gertrude", allocated_0, allocated_56,
				"Don't be like that. I'm sorry I haven't been by recently. I've been busy.")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null,
			"Yes. I've been cooking. You've been ruling. Everyone's busy.")));
		addStage(StageDirectionBlockType.No,
			_stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_nod")));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("gertrude", allocated_13, allocated_361,
				"Well, I'm here now!")));
		// 2622 is asserted whatever the attendance; it is this section's id that __0 retracts.
		assertLogic(2622);
		// As in sections 4 to 6, an attended run calls incrementLogic(494) and asserts 3673, 1009
		// and 1015, while an unattended run sets only 2622.
		if (_scriptApi.IsPlayerAttending)
		{
			incrementLogic(494);
			assertLogic(3673);
		}
		if (_scriptApi.IsPlayerAttending)
		{
			assertLogic(1009);
			assertLogic(1015);
		}
	}

	public void Invoke_FLAVOR_gertrudeirmahangout__SC_FLAVOR_gertrudeirmahangout__4()
	{
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null,
			allocated_12, "How is that fat husband of yours?")));
		// holds(allocated_1828) chooses between two replies from Gertrude. Irma's next two lines
		// and the assert of 2623 run on either branch. The else text is two literals joined into
		// one string.
		if (holds(allocated_1828))
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null,
				allocated_259,
				"You shouldn't speak of him like that.")));
		else
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null,
				allocated_40, "I suppose he's grown rather round in "
				+ "the past months, hasn't he?")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma",
			allocated_1, allocated_108,
			"It was not an insult. Fat is happy! Fat is proud!")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_1, null,
			"He eats everything I make! He keeps me busy. His appetite is a compliment.")));
		assertLogic(2623);
		if (_scriptApi.IsPlayerAttending)
		{
			incrementLogic(494);
			assertLogic(3673);
		}
		if (_scriptApi.IsPlayerAttending)
		{
			assertLogic(1009);
			assertLogic(1015);
		}
	}

	public void Invoke_FLAVOR_gertrudeirmahangout__SC_FLAVOR_gertrudeirmahangout__5()
	{
		// holds(allocated_1829) chooses Gertrude's remark on Norway and Irma's answer, and only
		// the true branch asserts 493. Both branches queue Irma's hands_on_hips the same way, and
		// everything from "You're always so suspicious" on is shared.
		if (holds(allocated_1829))
		{
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null,
				allocated_1526,
				"You know, Norway has extended an olive branch. I'm hoping that will help put Claudius at ease.")));
			addStage(StageDirectionBlockType.No,
				_stageApi.Play(new CharacterId("irma"), new AnimParamId("am_hands_on_hips")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2,
				allocated_505,
				"A peace offering from the Prince of Norway? You think it is genuine?")));
			assertLogic(493);
		}
		else
		{
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null,
				allocated_22,
				"There is the possibility Norway will betray us, you know. It's possible the peace agreement wasn't genuine.")));
			addStage(StageDirectionBlockType.No,
				_stageApi.Play(new CharacterId("irma"), new AnimParamId("am_hands_on_hips")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2,
				allocated_505,
				"Of course it isn't genuine. That young Fortinbras was trying to make war on us all just last week!")));
		}
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null,
			"You're always so suspicious, Irma.")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null,
			"Only of those who have wanted to kill us in the past. Or whose parents <i>we</i> have killed.")));
		addStage(StageDirectionBlockType.No,
			_stageApi.Play(new CharacterId("irma"), new AnimParamId("am_stand")));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("irma", allocated_2, null,
				"Or in this case, both.")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma",
			allocated_2, null,
			"It is right to be suspicious. Suspicion of every one, and every thing, is the only reason I survive.")));
		// 128 and 2624 are asserted on either branch, after all lines are queued; 2624 is the id
		// that __0 retracts for section5.
		assertLogic(128);
		assertLogic(2624);
		if (_scriptApi.IsPlayerAttending)
		{
			incrementLogic(494);
			assertLogic(3673);
		}
		if (_scriptApi.IsPlayerAttending)
		{
			assertLogic(1009);
			assertLogic(1015);
		}
	}

	/// <summary>
	/// Closes the visit with Irma's bow and the talk about the meal. Gertrude's nod comes before
	/// her last line.
	/// </summary>
	public void Invoke_FLAVOR_gertrudeirmahangout__SC_FLAVOR_gertrudeirmahangout__6()
	{
		addStage(StageDirectionBlockType.No,
			_stageApi.Play(new CharacterId("irma"), new AnimParamId("am_bow")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null,
			allocated_1830,
			"That aside, I believe that today's meal will be to your liking. The men brought home a boar from the hunt.")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null,
			"I've also stewed some kohlrabi. For old times' sake. Just the sort I made for you when you were a girl.")));
		addStage(StageDirectionBlockType.No,
			_stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("gertrude", allocated_48, allocated_89,
				"Truly? But you know the others don't care for them!")));
		addStage(StageDirectionBlockType.No,
			_stageApi.Play(new CharacterId("irma"), new AnimParamId("am_shrug")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_1,
			allocated_227,
			"Hm. A pity. I guess you'll have to eat them all yourself.")));
		addStage(StageDirectionBlockType.No,
			_stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_nod")));
		addDialogue(RuntimeAction.NewDialogue(
			new DialogueAction("gertrude", allocated_13, allocated_361,
				"I suppose I will.")));
		// Besides its own id 2625, which __0 retracts when it resets section6, this section
		// asserts 125 and 2618 on every run.
		assertLogic(125);
		assertLogic(2618);
		assertLogic(2625);
		if (_scriptApi.IsPlayerAttending)
		{
			incrementLogic(494);
			assertLogic(3673);
		}
		if (_scriptApi.IsPlayerAttending)
		{
			assertLogic(1009);
			assertLogic(1015);
		}
	}
}
