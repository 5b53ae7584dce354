/*
 * Builds scripted scenes for a partial interpreter class. Each Invoke method queues stage
 * directions through addStage and spoken lines through addDialogue in playing order, then changes
 * facts and counters through assertLogic, retractLogic and incrementLogic. The CompiledCnf fields
 * pick dialogue branches through holds, and the string-option fields are passed into particular
 * dialogue lines. The garden walks are split into numbered methods: section 0 reschedules the
 * section events, retracts their played facts and marks the walk in progress, and each later
 * section asserts its own played fact. Facts and counters inside IsPlayerAttending checks are
 * recorded only while that property is true.
 */
using System;
using System.Linq;
using Microsoft.FSharp.Core;
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.RuntimeAction;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.Ast.StageDirectionBlockType;
using static Obbevo.Scripting.CodeGenerator;

// ReSharper disable Unity.DynamicProblem
public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
	/// <summary>
	/// String-option values used only as the third DialogueAction argument below. For example,
	/// allocated_216 goes with both of Horatio's bowing replies (sections 1 and 4 of the first
	/// walk), and allocated_89 goes with Gertrude's "Italy!" line in section 2.
	/// </summary>
	Microsoft.FSharp.Core.FSharpOption<System.String> allocated_89;
	Microsoft.FSharp.Core.FSharpOption<System.String> allocated_97;
	Microsoft.FSharp.Core.FSharpOption<System.String> allocated_216;
	Microsoft.FSharp.Core.FSharpOption<System.String> allocated_361;
	/// <summary>
	/// Conditions tested only through holds to choose a branch. allocated_1757 selects the
	/// soldier's opening line in the town scene. allocated_1977, allocated_1978 and allocated_1801
	/// are tried in that order for Gertrude's remark about her husband.
	/// </summary>
	Obbevo.CompiledCnf allocated_1757;
	Obbevo.CompiledCnf allocated_1801;
	/// <summary>
	/// Another string option, passed with Horatio's compliment line in section 1 of the first walk.
	/// </summary>
	Microsoft.FSharp.Core.FSharpOption<System.String> allocated_1976;
	Obbevo.CompiledCnf allocated_1977;
	Obbevo.CompiledCnf allocated_1978;
	/// <summary>
	/// These three string options each go with a single line of section 2 of the first walk:
	/// Horatio's "poor footsoldier" line, Gertrude's question about his mother and his "secrets"
	/// line.
	/// </summary>
	Microsoft.FSharp.Core.FSharpOption<System.String> allocated_1979;
	Microsoft.FSharp.Core.FSharpOption<System.String> allocated_1980;
	Microsoft.FSharp.Core.FSharpOption<System.String> allocated_1981;
	
	/// <summary>
	/// Town scene in which Norwegian soldiers confront guards while Ophelia hides and then escapes
	/// to the grounds. Calls are queued in order, so any new direction must be inserted where it
	/// should play.
	/// </summary>
	public void Invoke_FORT_TownRansackingWithoutFortinbras__SC_FORT_TownRansackedLater__0()
	{
		// The soldier, soldier2 and fortinbras are all placed at street_end before the camera
		// moves and anyone starts running.
		addStage(Default, _stageApi.Teleport(new CharacterId("soldier"), (MarkerId) new StageMarkerId("street_end")));
		addStage(Default, _stageApi.Teleport(new CharacterId("soldier2"), (MarkerId) new StageMarkerId("street_end")));
		addStage(Default, _stageApi.Teleport(new CharacterId("fortinbras"), (MarkerId) new StageMarkerId("street_end")));
		addStage(No, _stageApi.CameraFocusMarker((MarkerId) new StageMarkerId("street_townsquare2"), (float) 1.3, (float) 0.7));
		addStage(No, _stageApi.MoveRun(new CharacterId("ophelia"), (MarkerId) new StageMarkerId("street_centeraudience")), "opheliahide");
		addStage(No, _stageApi.MoveRun(new CharacterId("soldier"), (MarkerId) new StageMarkerId("street_outsidebar")));
		addStage(Default, _stageApi.MoveRun(new CharacterId("soldier2"), (MarkerId) new StageMarkerId("street_townsquare2")));
		addStage(Default, _stageApi.LookAtMarker(new CharacterId("soldier"), (MarkerId) new StageMarkerId("street_outsidebar_opponent")));
		addStage(Default, _stageApi.LookAtMarker(new CharacterId("soldier2"), (MarkerId) new StageMarkerId("street_townsquare2_opponent")));
		addStage(Default, _stageApi.Play(new CharacterId("soldier"), new AnimParamId("am_en_garde")));
		addStage(Default, _stageApi.Play(new CharacterId("soldier2"), new AnimParamId("am_en_garde")));
		// The music starts after both soldiers have taken their en garde pose and before any line
		// is spoken.
		addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Cold_Calculated")));
		addStage(Default, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("soldier")));
		addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, new[] { "opheliahide" });
		// The speaker id is a plain string here, while stage calls wrap the same name in
		// CharacterId. Both forms must match for the same character.
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("soldier", null, null, "In the name of Norway, submit!")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("soldier2", null, null, "If you flee, you'll be killed!")));
		// RoomId is cast to MarkerId in the same way as StageMarkerId, so a whole room can serve
		// as a teleport target.
		addStage(Default, _stageApi.Teleport(new CharacterId("guard"), (MarkerId) new RoomId("bar")));
		addStage(Default, _stageApi.Teleport(new CharacterId("guard2"), (MarkerId) new RoomId("bar")));
		addStage(No, _stageApi.MoveRun(new CharacterId("guard"), (MarkerId) new StageMarkerId("street_outsidebar_opponent")));
		addStage(Default, _stageApi.MoveRun(new CharacterId("guard2"), (MarkerId) new StageMarkerId("street_townsquare2_opponent")));
		// A two-second pause between the guards' runs and their guard poses.
		addStage(Default, _stageApi.Delay((float) 2));
		addStage(Default, _stageApi.Play(new CharacterId("guard"), new AnimParamId("am_en_garde")));
		addStage(Default, _stageApi.Play(new CharacterId("guard2"), new AnimParamId("am_en_garde")));
		// The branches differ only in the soldier's first line. The wall threat and Ophelia's
		// aside are repeated in both, so a change to either line must be made in both places.
		if (holds(allocated_1757))
		{
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("soldier", null, null, "We're here to rescue our Prince from you louts!")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("soldier", null, null, "And we won't stop until every wall is rubble.")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, null, "(I can't stay here. If they capture me, they'll use me as ransom.)")));
		}
		else
		{
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("soldier", null, null, "Fortinbras's capture was an insult to Norway, but now that he's returned, we'll return the action tenfold!")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("soldier", null, null, "And we won't stop until every wall is rubble.")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, null, "(I can't stay here. If they capture me, they'll use me as ransom.)")));
		}
		// Ophelia starts running toward grounds2 before the fade. The teleport sits between FadeTo
		// and FadeFrom (two seconds each), so her final position is set while the screen is black.
		addStage(No, _stageApi.MoveRun(new CharacterId("ophelia"), (MarkerId) new StageMarkerId("grounds2")));
		addStage(Default, _stageApi.FadeTo((FadeColor) FadeColor.Black, (float) 2));
		addStage(Default, _stageApi.Teleport(new CharacterId("ophelia"), (MarkerId) new StageMarkerId("grounds2")));
		addStage(Default, _stageApi.FadeFrom((FadeColor) FadeColor.Black, (float) 2));
		// The event fact is recorded only when the player is attending.
		if (_scriptApi.IsPlayerAttending) {
			assertLogic(FactIndex("Event_9_9_Town_Soldier_Fortinbras"));
		}
		// The arrived_fort1 fact and its backup are asserted unconditionally, so they are set
		// whether or not the player attends.
		assertLogic(FactIndex("arrived_fort1"));
		assertLogic(FactIndex("arrived_fort1_backup"));
		if (_scriptApi.IsPlayerAttending) {
			// The town visit counter goes up by one on each attended run of this scene, while the
			// level fact beside it is only asserted.
			incrementLogic(CounterIndex("Character_OPHELIA_VisitedLocation_Town"));
			assertLogic(FactIndex("Level_8_9_Town_Visited_AfterSongAndDance"));
		}
	}

	/// <summary>
	/// Opens the first walk. Before the walk starts, the two characters face each other and
	/// Gertrude greets Horatio.
	/// </summary>
	public void Invoke_GARDENWALKS_GertrudeAndHoratio01__SC_GARDENWALKS_GertrudeAndHoratio01__0()
	{
		addStage(No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("horatio")));
		addStage(No, _stageApi.LookAt(new CharacterId("horatio"), new CharacterId("gertrude")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, allocated_55, "Good morning, Horatio.")));
		// Each of the four section events is rescheduled, and the matching played fact is
		// retracted just after it, so a later pass starts with every section unplayed. InProgress
		// is asserted last.
		_scriptApi.ResetEventToScheduledP(new PEventId("SC_GARDENWALKS_GertrudeAndHoratio01$section1"));
		retractLogic(FactIndex("GARDENWALKS_GertrudeAndHoratio01_First_SectionPlayed"));
		_scriptApi.ResetEventToScheduledP(new PEventId("SC_GARDENWALKS_GertrudeAndHoratio01$section2"));
		retractLogic(FactIndex("GARDENWALKS_GertrudeAndHoratio01_Second_SectionPlayed"));
		_scriptApi.ResetEventToScheduledP(new PEventId("SC_GARDENWALKS_GertrudeAndHoratio01$section3"));
		retractLogic(FactIndex("GARDENWALKS_GertrudeAndHoratio01_Third_SectionPlayed"));
		_scriptApi.ResetEventToScheduledP(new PEventId("SC_GARDENWALKS_GertrudeAndHoratio01$section4"));
		retractLogic(FactIndex("GARDENWALKS_GertrudeAndHoratio01_Fourth_SectionPlayed"));
		assertLogic(FactIndex("GARDENWALKS_GertrudeAndHoratio01_InProgress"));
	}

	/// <summary>
	/// Section 1: Horatio agrees to the walk, and Gertrude's remark about her husband depends on
	/// which condition holds first.
	/// </summary>
	public void Invoke_GARDENWALKS_GertrudeAndHoratio01__SC_GARDENWALKS_GertrudeAndHoratio01__1()
	{
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_13, null, "Are you well this morning?")));
		addStage(No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_bow")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, allocated_216, "Of course. Always up for a walk to lift the spirits!")));
		addStage(No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_hands_on_hips")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_13, allocated_361, "You are the only man who will take me for a stroll these days, Horatio.")));
		addStage(No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")));
		// The else-if chain has no final else. If none of the three conditions holds, no husband
		// line is queued, and Horatio's compliment follows "take me for a stroll" directly.
		if (holds(allocated_1977))
		{
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_13, null, "It's as though half the time these days my husband is concealed away in his chambers, lost in thought.")));
		}
		else if (holds(allocated_1978))
		{
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "My husband would have gone on these strolls with me, once.")));
		}
		else if (holds(allocated_1801))
		{
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "Even if my husband were available to do it, I don't know that I'd care to walk with him much. Not now, at least.")));
		}
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, allocated_1976, "My Queen, these walks are a treat. Your beauty is so great that when people see us out, I look handsome just standing next to you.")));
		// Two Play calls in a row: Gertrude stands and then shakes her head before her reply.
		addStage(No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")));
		addStage(No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_1, null, "Heh. You flatter me.")));
		// The section's played fact is asserted whether or not the player attends. The counter and
		// room fact that follow are attendance-only.
		assertLogic(FactIndex("GARDENWALKS_GertrudeAndHoratio01_First_SectionPlayed"));
		if (_scriptApi.IsPlayerAttending) {
			incrementLogic(CounterIndex("Character_GERTRUDE_Met_GertrudeAndHoratioAfterDeath"));
			assertLogic(FactIndex("Room_GARDENWALKS_Visited_Gertrude_And_Horatio_1"));
		}
		// A second, separate check of the same property. The level facts here are set under the
		// same condition as the block above.
		if (_scriptApi.IsPlayerAttending) {
			assertLogic(FactIndex("Level_9_9_Gardenwalks_FirstSessionVisited"));
			assertLogic(FactIndex("Level_9_9_Gardenwalks_SummaryAdded"));
		}
	}

	/// <summary>
	/// Section 2: Horatio tells his background in a long exchange and ends by turning the question
	/// aside.
	/// </summary>
	public void Invoke_GARDENWALKS_GertrudeAndHoratio01__SC_GARDENWALKS_GertrudeAndHoratio01__2()
	{
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null, "Say, Horatio...")));
		addStage(No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_think")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, allocated_12, "I know nothing about you. Have you ever told me of yourself?")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null, "My late husband often spoke of your prowess on the battlefield. But what before that?")));
		addStage(No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shrug")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, allocated_1979, "There's not much to tell, my lady. I'm but a poor footsoldier. Then I followed Hamlet to Wittenberg, for a time.")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, null, "I didn't care much for the area, I'm afraid. No offense to your Bohemian heritage.")));
		addStage(No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_13, allocated_108, "No offense taken. I consider myself Danish now. But where were you born?")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Italy, your Highness.")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_48, allocated_89, "Italy! What! So far from here? What is it like?")));
		addStage(Default, _stageApi.LookAtMarker(new CharacterId("horatio"), (MarkerId) new RoomId("courtyard")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Italy is... hard to describe. Loud and hot, and at once, brimming with quiet beauty.")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "My father was a spice merchant in Venice, originally of Calicut. He sailed the route and took me with him often, when I was a boy. It was in Calicut he met my mother.")));
		addStage(No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shrug")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "But their love was brief, her pregnancy was a secret, and they were unwed. After I was born, my father absconded with me to Venice to save her reputation.")));
		addStage(No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_1980, "How sad for your mother, don't you think?")));
		addStage(Default, _stageApi.LookAt(new CharacterId("horatio"), new CharacterId("gertrude")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, null, "I wouldn't know. I saw her just once or twice when I was a boy. She was married off to another man. After that, Father and I never saw her again.")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "But my father loved me dearly.")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null, "What of your life after that? Venice, India, Denmark—you've traveled perpetually.")));
		addStage(No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_big_laugh")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, allocated_1981, "Why, my lady, my secrets are the key to my charm!")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "It's just a lot of nothing anyhow. I far prefer my life these days. Venice holds certain painful memories for me.")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_13, null, "I'm sorry to hear that. Well, regardless, I'm glad you're here.")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "As am I.")));
		// Both knowledge facts are asserted together, and only when the player attends.
		if (_scriptApi.IsPlayerAttending) {
			assertLogic(FactIndex("Character_HORATIO_Knows_FI_Some"));
			assertLogic(FactIndex("Character_HORATIO_Knows_FI_None"));
		}
		// The counter and fact updates after this assertion are the same as those at the end of
		// section 1. An attended pass through both sections therefore increments the counter
		// twice.
		assertLogic(FactIndex("GARDENWALKS_GertrudeAndHoratio01_Second_SectionPlayed"));
		if (_scriptApi.IsPlayerAttending) {
			incrementLogic(CounterIndex("Character_GERTRUDE_Met_GertrudeAndHoratioAfterDeath"));
			assertLogic(FactIndex("Room_GARDENWALKS_Visited_Gertrude_And_Horatio_1"));
		}
		if (_scriptApi.IsPlayerAttending) {
			assertLogic(FactIndex("Level_9_9_Gardenwalks_FirstSessionVisited"));
			assertLogic(FactIndex("Level_9_9_Gardenwalks_SummaryAdded"));
		}
	}

	/// <summary>
	/// Section 3 is a single closing line from Gertrude plus its played fact.
	/// </summary>
	public void Invoke_GARDENWALKS_GertrudeAndHoratio01__SC_GARDENWALKS_GertrudeAndHoratio01__3()
	{
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, allocated_97, "I must go. Same time tomorrow?")));
		assertLogic(FactIndex("GARDENWALKS_GertrudeAndHoratio01_Third_SectionPlayed"));
	}

	/// <summary>
	/// Section 4: Horatio bows and agrees. Final_StateRestored is asserted before the section's own
	/// played fact.
	/// </summary>
	public void Invoke_GARDENWALKS_GertrudeAndHoratio01__SC_GARDENWALKS_GertrudeAndHoratio01__4()
	{
		addStage(No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_bow")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, allocated_216, "Of course, Your Highness.")));
		assertLogic(FactIndex("GARDENWALKS_GertrudeAndHoratio01_Final_StateRestored"));
		assertLogic(FactIndex("GARDENWALKS_GertrudeAndHoratio01_Fourth_SectionPlayed"));
	}

	/// <summary>
	/// Opens the second walk. It follows the same pattern as the first but resets six sections
	/// instead of four.
	/// </summary>
	public void Invoke_GARDENWALKS_GertrudeAndHoratio02__SC_GARDENWALKS_GertrudeAndHoratio02__0()
	{
		addStage(No, _stageApi.LookAt(new CharacterId("horatio"), new CharacterId("gertrude")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, allocated_42, "My lady, shall we stroll?")));
		// The pattern is the same as for the first walk: reschedule each section event, retract
		// its played fact, and assert InProgress after all six.
		_scriptApi.ResetEventToScheduledP(new PEventId("SC_GARDENWALKS_GertrudeAndHoratio02$section1"));
		retractLogic(FactIndex("GARDENWALKS_GertrudeAndHoratio02_First_SectionPlayed"));
		_scriptApi.ResetEventToScheduledP(new PEventId("SC_GARDENWALKS_GertrudeAndHoratio02$section2"));
		retractLogic(FactIndex("GARDENWALKS_GertrudeAndHoratio02_Secnd_SectionPlayed"));
		_scriptApi.ResetEventToScheduledP(new PEventId("SC_GARDENWALKS_GertrudeAndHoratio02$section3"));
		retractLogic(FactIndex("GARDENWALKS_GertrudeAndHoratio02_Third_SectionPlayed"));
		_scriptApi.ResetEventToScheduledP(new PEventId("SC_GARDENWALKS_GertrudeAndHoratio02$section4"));
		retractLogic(FactIndex("GARDENWALKS_GertrudeAndHoratio02_Fourth_SectionPlayed"));
		_scriptApi.ResetEventToScheduledP(new PEventId("SC_GARDENWALKS_GertrudeAndHoratio02$section5"));
		retractLogic(FactIndex("GARDENWALKS_GertrudeAndHoratio02_Fifth_SectionPlayed"));
		_scriptApi.ResetEventToScheduledP(new PEventId("SC_GARDENWALKS_GertrudeAndHoratio02$section6"));
		retractLogic(FactIndex("GARDENWALKS_GertrudeAndHoratio02_Sixth_SectionPlayed"));
		assertLogic(FactIndex("GARDENWALKS_GertrudeAndHoratio02_InProgress"));
	}
}
