/*
 * Builds one scripted scene by appending stage directions and dialogue lines, one after another,
 * through addStage and addDialogue. Nothing is reordered here, so the order of the calls is the
 * order of the entries. Only two kinds of test change what is appended: holds on allocated_
 * fields, and _scriptApi.IsPlayerAttending. Those tests pick alternative lines or whole ending
 * sequences. Numbered assertLogic calls, plus one incrementLogic call, sit between the appended
 * entries at fixed points. Every path ends in at least one MundaneGameOver entry and then runs the
 * same closing logic calls.
 */
using Microsoft.FSharp.Core;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {

	/// <summary>
	/// Takes no arguments and returns nothing; everything it reads comes from fields of the partial
	/// class: _stageApi, _scriptApi and the allocated_ values.
	/// </summary>
	public void Invoke_ASSN_BritKillHamlet__SC_ASSN_BritKillHamlet__1 () {
		// The explicit cast converts the StageMarkerId to the MarkerId type this stage call takes;
		// the same cast is used for the other marker-based call below.
		addStage ( StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot ( new CharacterId ( "ophelia" ), ( MarkerId ) new StageMarkerId ( "hamseat" ) ), null, null );
		// Each stage entry is built by a _stageApi call and passed to addStage with a block type.
		// Both addStage and addDialogue receive two trailing nulls on every call in this method.
		addStage ( StageDirectionBlockType.No, _stageApi.LookAt ( new CharacterId ( "ophelia" ), new CharacterId ( "brit" ) ), null, null );
		addStage ( StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter ( new CharacterId ( "brit" ), 1f, 1f ), null, null );
		addStage ( StageDirectionBlockType.No, _stageApi.Play ( new CharacterId ( "hamlet" ), new AnimParamId ( "am_enough" ) ), null, null );
		// DialogueAction names the speaker with a plain string, while stage calls wrap names in
		// CharacterId. Its second and third arguments are allocated_ fields or null, and the text
		// comes last.
		addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "hamlet", allocated_28, allocated_423, "Enough about the play. I ought to have Quince expelled from Elsinore for changing the script I wrote." ) ), null, null );
		addStage ( StageDirectionBlockType.No, _stageApi.Play ( new CharacterId ( "brit" ), new AnimParamId ( "am_step_back" ) ), null, null );
		addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", allocated_48, allocated_27, "What?" ) ), null, null );
		// Follow-up lines from the same speaker often pass null as the third argument, keeping
		// only the second.
		addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", allocated_48, null, "So you <i>didn't</i> write that script?" ) ), null, null );
		addStage ( StageDirectionBlockType.No, _stageApi.Play ( new CharacterId ( "hamlet" ), new AnimParamId ( "am_fold_arms" ) ), null, null );
		addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "hamlet", allocated_28, allocated_203, "No. Someone else changed the bloody play." ) ), null, null );
		addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "hamlet", allocated_2, null, "All this after Quince and I had an agreement." ) ), null, null );
		addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "hamlet", allocated_48, null, "Is that what you came here to ask me about? You look white with rage." ) ), null, null );
		addStage ( StageDirectionBlockType.Default, _stageApi.Play ( new CharacterId ( "brit" ), new AnimParamId ( "am_stand" ) ), null, null );
		addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", allocated_0, null, "No, no, it's nothing." ) ), null, null );
		// LookAtMarker aims Brit at a stage marker rather than at a character, unlike the LookAt
		// calls on either side.
		addStage ( StageDirectionBlockType.Default, _stageApi.LookAtMarker ( new CharacterId ( "brit" ), ( MarkerId ) new StageMarkerId ( "hamchest" ) ), null, null );
		addStage ( StageDirectionBlockType.Default, _stageApi.Play ( new CharacterId ( "brit" ), new AnimParamId ( "am_hang_head" ) ), null, null );
		addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "hamlet", allocated_0, allocated_364, "Brit. Why are you shaking so?" ) ), null, null );
		addStage ( StageDirectionBlockType.No, _stageApi.Play ( new CharacterId ( "hamlet" ), new AnimParamId ( "am_neutral" ) ), null, null );
		addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "hamlet", allocated_0, null, "Do you know something about the spy's identity?" ) ), null, null );
		addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", allocated_0, null, "I think we all do." ) ), null, null );
		addStage ( StageDirectionBlockType.Default, _stageApi.Play ( new CharacterId ( "brit" ), new AnimParamId ( "am_neutral" ) ), null, null );
		// Brit moves to a marker, then Hamlet moves to talk range of Brit and Ophelia turns to
		// Brit, so these three entries follow Brit's position.
		addStage ( StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot ( new CharacterId ( "brit" ), ( MarkerId ) new StageMarkerId ( "hamfacedoor" ) ), null, null );
		addStage ( StageDirectionBlockType.No, _stageApi.MoveToCharTalk ( new CharacterId ( "hamlet" ), new CharacterId ( "brit" ) ), null, null );
		addStage ( StageDirectionBlockType.No, _stageApi.LookAt ( new CharacterId ( "ophelia" ), new CharacterId ( "brit" ) ), null, null );
		addStage ( StageDirectionBlockType.No, _stageApi.Play ( new CharacterId ( "brit" ), new AnimParamId ( "am_item" ) ), null, null );
		// A three-second delay sits between the item animation and the music change and door sound
		// that follow it.
		addStage ( StageDirectionBlockType.Default, _stageApi.Delay ( 3f ), null, null );
		addStage ( StageDirectionBlockType.Default, _stageApi.PlayMusic ( new MusicStateId ( "M_Slow_Cut" ) ), null, null );
		addStage ( StageDirectionBlockType.Default, _stageApi.PlaySound2D ( new SoundEventId ( "ENV_Door_Locked" ) ), null, null );
		addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", allocated_0, null, "Now no one will disturb us." ) ), null, null );
		// First test of allocated_1577: one branch appends a single Ophelia line, the other a
		// two-line exchange. Both rejoin at the LookAtWithBody entry below. The same field is
		// tested again before the Ophelia ending.
		if (holds ( allocated_1577 ) ) {

			addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "ophelia", null, allocated_89, "(She barred the door?)" ) ), null, null );
		}
		else {

			addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "ophelia", null, null, "Hamlet. We should leave. Now." ) ), null, null );
			addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "hamlet", null, null, "In a moment. I want to understand first." ) ), null, null );
		}

		// LookAtWithBody turns Brit toward Hamlet before the threat line, in contrast to the plain
		// LookAt calls used earlier.
		addStage ( StageDirectionBlockType.No, _stageApi.LookAtWithBody ( new CharacterId ( "brit" ), new CharacterId ( "hamlet" ) ), null, null );
		addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", allocated_0, allocated_67, "Hold your tongue if you value your life." ) ), null, null );
		addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "hamlet", allocated_28, allocated_1572, "So it <i>is</i> you. You're the spy." ) ), null, null );
		addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "hamlet", allocated_28, null, "And here I thought you were at Elsinore to serve my mother." ) ), null, null );
		addStage ( StageDirectionBlockType.No, _stageApi.Play ( new CharacterId ( "hamlet" ), new AnimParamId ( "am_shake_fist" ) ), null, null );
		addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "hamlet", allocated_28, allocated_1573, "You're as much a liar as everyone else in this castle!" ) ), null, null );
		addStage ( StageDirectionBlockType.Default, _stageApi.Play ( new CharacterId ( "brit" ), new AnimParamId ( "am_stand" ) ), null, null );
		// The stab is four entries: move to stab range, play the blood-stab animation, wait five
		// seconds, then play the victim's fall. The later stab sequences repeat this pattern with
		// Ophelia as the target.
		addStage ( StageDirectionBlockType.Default, _stageApi.MoveToCharStab ( new CharacterId ( "brit" ), new CharacterId ( "hamlet" ) ), null, null );
		addStage ( StageDirectionBlockType.No, _stageApi.Play ( new CharacterId ( "brit" ), new AnimParamId ( "am_dagger_stab_blood" ) ), null, null );
		addStage ( StageDirectionBlockType.Default, _stageApi.Delay ( 5f ), null, null );
		addStage ( StageDirectionBlockType.Default, _stageApi.Play ( new CharacterId ( "hamlet" ), new AnimParamId ( "am_shoved_ground" ) ), null, null );
		addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", allocated_0, null, "I warned you." ) ), null, null );
		// An optional extra line with no else branch; when allocated_1207 does not hold, Brit goes
		// straight from the warning to Hamlet's death animation.
		if (holds ( allocated_1207 ) ) {

			addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", allocated_0, null, "Ophelia was right. You should have run." ) ), null, null );
		}

		// The death animation is queued first. assertLogic 973 comes before the PostCharacterDeath
		// entry, and 216 and 3905 come right after it.
		addStage ( StageDirectionBlockType.No, _stageApi.Play ( new CharacterId ( "hamlet" ), new AnimParamId ( "am_death_ground" ) ), null, null );
		assertLogic ( 973 );
		addStage ( StageDirectionBlockType.Default, _stageApi.PostCharacterDeath ( new CharacterId ( "hamlet" ) ), null, null );
		assertLogic ( 216 );
		assertLogic ( 3905 );
		addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", allocated_0, null, "But you never could listen to anyone, could you? Poor idiot." ) ), null, null );
		// A two-second pause, then Brit turns with the whole body to Ophelia before addressing
		// her.
		addStage ( StageDirectionBlockType.Default, _stageApi.Delay ( 2f ), null, null );
		addStage ( StageDirectionBlockType.Default, _stageApi.LookAtWithBody ( new CharacterId ( "brit" ), new CharacterId ( "ophelia" ) ), null, null );
		// Picks one of two accusations from Brit. Both pass null as the second DialogueAction
		// argument and a different allocated_ value as the third.
		if (holds ( allocated_368 ) ) {

			addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", null, allocated_1334, "You knew about me, and you didn't go to Bernardo. I don't know why, but I know you're a threat." ) ), null, null );
		}
		else {

			addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", null, allocated_1574, "You. You orchestrated that performance somehow, didn't you?" ) ), null, null );
		}

		// This is a separate if, not an else-if tied to the allocated_1578 test below. Its block
		// queues a MundaneGameOver, but the method does not return there, so the later tests and
		// closing logic calls still run.
		if (holds ( allocated_1577 ) ) {

			// MoveToCharStab toward Ophelia is queued twice on this path: once here with block
			// type No before her plea, and again with Default after it.
			addStage ( StageDirectionBlockType.No, _stageApi.MoveToCharStab ( new CharacterId ( "brit" ), new CharacterId ( "ophelia" ) ), null, null );
			addStage ( StageDirectionBlockType.No, _stageApi.Play ( new CharacterId ( "ophelia" ), new AnimParamId ( "am_hands_forward" ) ), null, null );
			addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "ophelia", allocated_48, allocated_1575, "Wait, Brit. We can discuss this." ) ), null, null );
			addStage ( StageDirectionBlockType.Default, _stageApi.MoveToCharStab ( new CharacterId ( "brit" ), new CharacterId ( "ophelia" ) ), null, null );
			addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", allocated_2, allocated_416, "No. We can't." ) ), null, null );
			addStage ( StageDirectionBlockType.No, _stageApi.Play ( new CharacterId ( "brit" ), new AnimParamId ( "am_dagger_stab_blood" ) ), null, null );
			addStage ( StageDirectionBlockType.Default, _stageApi.Delay ( 5f ), null, null );
			addStage ( StageDirectionBlockType.Default, _stageApi.Play ( new CharacterId ( "ophelia" ), new AnimParamId ( "am_death_side" ) ), null, null );
			// After the death animation a 1.5-second pause separates her last sound from Brit's
			// head shake.
			addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "ophelia", allocated_15, allocated_1576, "Ungh..." ) ), null, null );
			addStage ( StageDirectionBlockType.Default, _stageApi.Delay ( 1.5f ), null, null );
			addStage ( StageDirectionBlockType.No, _stageApi.Play ( new CharacterId ( "brit" ), new AnimParamId ( "am_shake_head" ) ), null, null );
			addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", allocated_2, null, "Only you had to die. <i>His</i> death was unnecessary." ) ), null, null );
			addStage ( StageDirectionBlockType.No, _stageApi.Play ( new CharacterId ( "brit" ), new AnimParamId ( "am_shrug" ) ), null, null );
			addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", allocated_2, allocated_60, "Now I'm going to have to explain to all of them how Hamlet attacked you, and I had no choice but to turn on him." ) ), null, null );
			addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", allocated_2, null, "Lovers' spats can turn violent <i>so</i> quickly, after all." ) ), null, null );
			addStage ( StageDirectionBlockType.Default, _stageApi.Play ( new CharacterId ( "brit" ), new AnimParamId ( "am_bury_head" ) ), null, null );
			addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", allocated_0, null, "I didn't <i>want</i> to do this. To do any of this." ) ), null, null );
			addStage ( StageDirectionBlockType.Default, _stageApi.Delay ( 1f ), null, null );
			// A one-second pause, then a three-second fade to black, comes before the ending's
			// logic calls and the game-over entry.
			addStage ( StageDirectionBlockType.Default, _stageApi.FadeTo ( ( FadeColor ) FadeColor.Black, 3f ), null, null );
			// IsPlayerAttending is read twice in a row, each read guarding one assertLogic. When
			// it is true, 594 is asserted and then 3514.
			if (_scriptApi.IsPlayerAttending) {

				assertLogic ( 594 );
			}

			if (_scriptApi.IsPlayerAttending) {

				assertLogic ( 3514 );
			}

			// Each of the three game-over blocks in this method asserts 1047 immediately before
			// its MundaneGameOver entry.
			assertLogic ( 1047 );
			// The game-over text is passed as a literal string straight to the stage call.
			addStage ( StageDirectionBlockType.Default, _stageApi.MundaneGameOver ( "They'll all believe her lies. I know they will." ), null, null );
		}

		// This if/else always takes one of its two branches, and both append a MundaneGameOver. So
		// each call of the method queues at least one game-over, whatever allocated_1577 held.
		if (holds ( allocated_1578 ) ) {

			addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "ophelia", null, null, "I don't think the explanation matters. You're committing treason. That's all I care about." ) ), null, null );
			addStage ( StageDirectionBlockType.Default, _stageApi.MoveToCharStab ( new CharacterId ( "brit" ), new CharacterId ( "ophelia" ) ), null, null );
			// The two variants differ only in Brit's first line; the second line is identical and
			// uses allocated_2 in both.
			if (holds ( allocated_1579 ) ) {

				addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", allocated_2, null, "I fought to tell Fortinbras I wasn't going to be a killer on his behalf. But that performance was..." ) ), null, null );
				addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", allocated_2, null, "I don't know how you knew all of that. It's like you were inside my head. What <i>are</i> you?" ) ), null, null );
			}
			else {

				addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", allocated_0, null, "I didn't want to kill you. I still don't. But that performance..." ) ), null, null );
				addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", allocated_2, null, "I don't know how you knew all of that. It's like you were inside my head. What <i>are</i> you?" ) ), null, null );
			}

			// This branch queues its approach before the dialogue and the stab afterwards, then a
			// five-second wait, the fall, and a two-second pause before Brit speaks again.
			addStage ( StageDirectionBlockType.No, _stageApi.Play ( new CharacterId ( "brit" ), new AnimParamId ( "am_dagger_stab_blood" ) ), null, null );
			addStage ( StageDirectionBlockType.Default, _stageApi.Delay ( 5f ), null, null );
			addStage ( StageDirectionBlockType.Default, _stageApi.Play ( new CharacterId ( "ophelia" ), new AnimParamId ( "am_death_side" ) ), null, null );
			addStage ( StageDirectionBlockType.Default, _stageApi.Delay ( 2f ), null, null );
			addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", allocated_2, allocated_85, "Now I'm going to have to explain to all of them how Hamlet attacked you, and I had no choice but to turn on him." ) ), null, null );
			addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", allocated_2, null, "Lovers' spats can turn violent <i>so</i> quickly, after all." ) ), null, null );
			addStage ( StageDirectionBlockType.No, _stageApi.Play ( new CharacterId ( "brit" ), new AnimParamId ( "am_bury_head" ) ), null, null );
			addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", allocated_0, null, "I didn't <i>want</i> to do this. To do any of this." ) ), null, null );
			addStage ( StageDirectionBlockType.Default, _stageApi.Delay ( 1f ), null, null );
			addStage ( StageDirectionBlockType.Default, _stageApi.FadeTo ( ( FadeColor ) FadeColor.Black, 3f ), null, null );
			// Same pair of attendance-guarded asserts as the other fade ending: 594 then 3514,
			// each behind its own read of IsPlayerAttending.
			if (_scriptApi.IsPlayerAttending) {

				assertLogic ( 594 );
			}

			if (_scriptApi.IsPlayerAttending) {

				assertLogic ( 3514 );
			}

			assertLogic ( 1047 );
			addStage ( StageDirectionBlockType.Default, _stageApi.MundaneGameOver ( "They'll all believe her lie. I know they will." ), null, null );
		}
		else {

			// This ending has no fade and no attendance-guarded asserts, unlike the two above; it
			// only asserts 1047 before its game-over.
			addStage ( StageDirectionBlockType.Default, _stageApi.MoveToCharStab ( new CharacterId ( "brit" ), new CharacterId ( "ophelia" ) ), null, null );
			addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "ophelia", allocated_0, allocated_291, "I'm sorry, Brit." ) ), null, null );
			addStage ( StageDirectionBlockType.No, _stageApi.Play ( new CharacterId ( "brit" ), new AnimParamId ( "am_horrified" ) ), null, null );
			addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", allocated_2, allocated_85, "For <i>what?</i>" ) ), null, null );
			addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "ophelia", allocated_0, null, "I know you wouldn't be doing this unless you felt you had no other choice." ) ), null, null );
			addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", allocated_48, null, "Doing 'this?'" ) ), null, null );
			addStage ( StageDirectionBlockType.No, _stageApi.Play ( new CharacterId ( "brit" ), new AnimParamId ( "am_stand" ) ), null, null );
			addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", allocated_48, null, "H-how—" ) ), null, null );
			addStage ( StageDirectionBlockType.No, _stageApi.Play ( new CharacterId ( "ophelia" ), new AnimParamId ( "am_shrug" ) ), null, null );
			addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "ophelia", allocated_0, null, "You're about to kill me. I don't blame you. But you know you're being used. By your father, by Fortinbras." ) ), null, null );
			addStage ( StageDirectionBlockType.No, _stageApi.Play ( new CharacterId ( "brit" ), new AnimParamId ( "am_shake_fist" ) ), null, null );
			addDialogue ( RuntimeAction.NewDialogue ( new DialogueAction ( "brit", allocated_2, allocated_1516, "Don't act as though you know me! You don't know a damn thing about what I've been through!" ) ), null, null );
			addStage ( StageDirectionBlockType.Default, _stageApi.Play ( new CharacterId ( "ophelia" ), new AnimParamId ( "am_hang_head" ) ), null, null );
			addStage ( StageDirectionBlockType.No, _stageApi.Play ( new CharacterId ( "brit" ), new AnimParamId ( "am_dagger_stab_blood" ) ), null, null );
			addStage ( StageDirectionBlockType.Default, _stageApi.Delay ( 5f ), null, null );
			// am_force_idle is played on Ophelia before am_death_side, so the death animation
			// starts from that state rather than from the hang-head pose queued earlier.
			addStage ( StageDirectionBlockType.Default, _stageApi.Play ( new CharacterId ( "ophelia" ), new AnimParamId ( "am_force_idle" ) ), null, null );
			addStage ( StageDirectionBlockType.Default, _stageApi.Play ( new CharacterId ( "ophelia" ), new AnimParamId ( "am_death_side" ) ), null, null );
			assertLogic ( 1047 );
			addStage ( StageDirectionBlockType.Default, _stageApi.MundaneGameOver ( "She's wrong. I know exactly what she's been through. But that's not enough to save her." ), null, null );
		}

		// Runs on every path after the ending branches, and so after any game-over entry has
		// already been queued. 2278 and 2280 are asserted unconditionally.
		assertLogic ( 2278 );
		assertLogic ( 2280 );
		if (_scriptApi.IsPlayerAttending) {

			// This is the method's only incrementLogic call. It runs once per invocation and only
			// when the player is attending, just before 3578 is asserted.
			incrementLogic ( 399 );
			assertLogic ( 3578 );
		}

		// IsPlayerAttending is read again here; when true, 1006 and then 1013 are asserted, after
		// the previous block's calls.
		if (_scriptApi.IsPlayerAttending) {

			assertLogic ( 1006 );
			assertLogic ( 1013 );
		}

	}
}
