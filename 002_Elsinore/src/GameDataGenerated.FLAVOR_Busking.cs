/*
 * Scripts a street-busking scene as numbered steps on the shared interpreter class. Each Invoke
 * method queues stage directions and dialogue through addStage and addDialogue, then calls
 * assertLogic with an integer specific to that step. The steps follow one performance: Rosencrantz
 * and Guildenstern set up, music starts, Guildenstern sings line by line while three onlookers
 * walk to markers and sit, the music is switched to M_Nothing, Irma argues and walks out, the
 * onlookers heckle, and the pair run off. Steps 26 and 28 both end by testing
 * _scriptApi.IsPlayerAttending before touching further logic ids.
 */
using UnityEngine;
using Microsoft.FSharp.Core;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using D = Obbevo.Scripting.RuntimeAction;
using Obbevo.Scripting;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
	/// <summary>
	/// A null FSharpOption&lt;string&gt; is how F# represents None, so these five fields start as
	/// None. Each is passed as the third DialogueAction argument in step 26 or 28: 2107, 2108 and
	/// 2109 in the Irma exchange, 1329 in Guildenstern's lament and 1396 in his retort. Nothing in
	/// this file reassigns them.
	/// </summary>
	FSharpOption<string> allocated_1329 = null;
	FSharpOption<string> allocated_1396 = null;
	FSharpOption<string> allocated_2107 = null;
	FSharpOption<string> allocated_2108 = null;
	FSharpOption<string> allocated_2109 = null;

	/// <summary>
	/// The animation entry is queued before the dialogue line. Most steps in the scene keep this
	/// pose-then-speak order.
	/// </summary>
	public void Invoke_FLAVOR_Busking__SC_FLAVOR_Busking__6()
	{
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_fold_arms")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("rosencrantz", allocated_0, null, "(You sing. I'll provide, er, emotional support.)")), null, null);
		assertLogic(2497);
	}

	public void Invoke_FLAVOR_Busking__SC_FLAVOR_Busking__7()
	{
		// allocated_2 is the first option argument here and in all four of Irma's lines in step
		// 26.
		addDialogue(D.NewDialogue(new DialogueAction("guildenstern", allocated_2, null, "(Why am <i>I</i> always the singer?!)")), null, null);
		assertLogic(2498);
	}

	public void Invoke_FLAVOR_Busking__SC_FLAVOR_Busking__8()
	{
		// The song's music begins here. The next music call in this file is step 25's M_Nothing.
		addStage(StageDirectionBlockType.No, _stageApi.PlayMusic(new MusicStateId("M_Twisted_Turning_Guitar")), null, null);
		assertLogic(2499);
	}

	public void Invoke_FLAVOR_Busking__SC_FLAVOR_Busking__9()
	{
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_theatrical1")), null, null);
		// Sung lines pass null for both option arguments, unlike the spoken exchange in step 26.
		// The <i> tags stay inside the string as rich-text markup.
		addDialogue(D.NewDialogue(new DialogueAction("guildenstern", null, null, "<i>D-deathless Aphrodite, throned in flowers...</i>")), null, null);
		assertLogic(2500);
	}

	public void Invoke_FLAVOR_Busking__SC_FLAVOR_Busking__10()
	{
		// Rosencrantz is reset to am_neutral, replacing the am_fold_arms pose from step 6. The
		// logic id drops from 2500 to 2473 at this step, so the ids do not follow the step numbers
		// and neither can be derived from the other.
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_neutral")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("guildenstern", null, null, "<i>Break my spirit, Lady, no longer!</i>")), null, null);
		assertLogic(2473);
	}

	public void Invoke_FLAVOR_Busking__SC_FLAVOR_Busking__11()
	{
		// Onlookers arrive between sung lines: brigand here, then villager2 in step 15 and
		// brigand2 in step 19. Each arrives as a Move to a numbered street_audience marker
		// followed by am_sit_stiff, and both entries use Default rather than No.
		addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("brigand"), new StageMarkerId("street_audience1")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("brigand"), new AnimParamId("am_sit_stiff")), null, null);
		assertLogic(2474);
	}

	public void Invoke_FLAVOR_Busking__SC_FLAVOR_Busking__12()
	{
		addDialogue(D.NewDialogue(new DialogueAction("guildenstern", null, null, "<i>Hear anew the voice! O hear and listen!</i>")), null, null);
		assertLogic(2475);
	}

	public void Invoke_FLAVOR_Busking__SC_FLAVOR_Busking__13()
	{
		addDialogue(D.NewDialogue(new DialogueAction("guildenstern", null, null, "<i>Come, as in that island dawn thou camest...</i>")), null, null);
		assertLogic(2476);
	}

	public void Invoke_FLAVOR_Busking__SC_FLAVOR_Busking__14()
	{
		addDialogue(D.NewDialogue(new DialogueAction("guildenstern", null, null, "<i>From thy father's golden house, hearing my pleading!</i>")), null, null);
		assertLogic(2477);
	}

	public void Invoke_FLAVOR_Busking__SC_FLAVOR_Busking__15()
	{
		addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("villager2"), new StageMarkerId("street_audience2")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("villager2"), new AnimParamId("am_sit_stiff")), null, null);
		assertLogic(2478);
	}

	public void Invoke_FLAVOR_Busking__SC_FLAVOR_Busking__16()
	{
		// Guildenstern drops to am_stand for the spoken line that breaks the song. Step 17 resumes
		// with am_theatrical2.
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("guildenstern", null, null, "Uhm, how does the rest of it go?")), null, null);
		assertLogic(2479);
	}

	public void Invoke_FLAVOR_Busking__SC_FLAVOR_Busking__17()
	{
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_theatrical2")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("guildenstern", null, null, "<i>You stood with a sudden brilliance, Goddess, before me...</i>")), null, null);
		assertLogic(2480);
	}

	public void Invoke_FLAVOR_Busking__SC_FLAVOR_Busking__18()
	{
		addDialogue(D.NewDialogue(new DialogueAction("guildenstern", null, null, "<i>You asked me what I suffered, who was my cause of anguish...</i>")), null, null);
		assertLogic(2481);
	}

	public void Invoke_FLAVOR_Busking__SC_FLAVOR_Busking__19()
	{
		addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("brigand2"), new StageMarkerId("street_audience3")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("brigand2"), new AnimParamId("am_sit_stiff")), null, null);
		assertLogic(2482);
	}

	public void Invoke_FLAVOR_Busking__SC_FLAVOR_Busking__20()
	{
		// The logic id jumps from 2482 in step 19 to 2484 here; 2483 is not asserted anywhere in
		// this file.
		addDialogue(D.NewDialogue(new DialogueAction("guildenstern", null, null, "<i>'Now she runs away, but she'll soon pursue you;'</i>")), null, null);
		assertLogic(2484);
	}

	public void Invoke_FLAVOR_Busking__SC_FLAVOR_Busking__21()
	{
		addDialogue(D.NewDialogue(new DialogueAction("guildenstern", null, null, "<i>'Gifts she now rejects, soon she'll give them...'</i>")), null, null);
		assertLogic(2485);
	}

	public void Invoke_FLAVOR_Busking__SC_FLAVOR_Busking__22()
	{
		addDialogue(D.NewDialogue(new DialogueAction("guildenstern", null, null, "<i>'Now she doesn't love you, but soon her heart will burn...'</i>")), null, null);
		assertLogic(2486);
	}

	public void Invoke_FLAVOR_Busking__SC_FLAVOR_Busking__23()
	{
		addDialogue(D.NewDialogue(new DialogueAction("guildenstern", null, null, "<i>Come to me again and abate my torment!</i>")), null, null);
		assertLogic(2487);
	}

	public void Invoke_FLAVOR_Busking__SC_FLAVOR_Busking__24()
	{
		addDialogue(D.NewDialogue(new DialogueAction("guildenstern", null, null, "<i>Give me what I long for!</i>")), null, null);
		assertLogic(2488);
	}

	public void Invoke_FLAVOR_Busking__SC_FLAVOR_Busking__25()
	{
		// Ends the song. M_Nothing replaces M_Twisted_Turning_Guitar, and Guildenstern returns to
		// am_stand; both entries use Default, like the audience moves.
		addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")), null, null);
		assertLogic(2489);
	}

	public void Invoke_FLAVOR_Busking__SC_FLAVOR_Busking__26()
	{
		// The whole aftermath conversation is queued in this one step: a camera focus with the
		// arguments 1.8f and 1f, then interleaved look-at, animation and dialogue entries. Moving
		// a dialogue line therefore also separates it from the pose or look-at queued just before
		// it.
		addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new StageMarkerId("street_playcamera"), 1.8f, 1f), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("guildenstern")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_rub_brow")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("rosencrantz", allocated_48, allocated_2107, "Guilda, what song <i>is</i> that?")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_shrug")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("guildenstern", allocated_48, allocated_98, "I have absolutely no idea.")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("rosencrantz")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("guildenstern", allocated_48, null, "It just sort of <i>came</i> to me. You know?")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "I guess Aphrodite really is my muse!")), null, null);
		// Both leads turn toward irma before her first line, as two separate LookAt entries.
		addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("irma")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("irma")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_neutral")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("irma", allocated_2, allocated_2108, "What in black hell was that? I asked you to play something that would attract a paying audience!")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_theatrical1")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_108, "And that's exactly what we did. Look at all of these admiring fans!")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("rosencrantz", allocated_1, allocated_12, "We've attracted <i>quite</i> the crowd, it's true.")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_rub_brow")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("irma", allocated_2, allocated_2109, "You idiots. They're only here because they think you're going to take off your skirts.")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("guildenstern", allocated_48, allocated_49, "What? Why would they think that?")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("guildenstern")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("rosencrantz", allocated_48, allocated_56, "Ah, well, that verse you chose...")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("rosencrantz", null, null, "It's a little—shall we say—<i>romantic?</i>")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_think")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("guildenstern", allocated_48, null, "Well, of course. That's the only sort of verse worth knowing.")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_neutral")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("irma", allocated_2, allocated_354, "You two are a lost cause. A sunk cost. I'll never see a single coin of my money, will I?")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("irma", allocated_2, null, "I've had enough. I'm returning to the castle.")), null, null);
		// Irma leaves with ExitWalk into the courtyard room. A Default Delay(3f) entry follows
		// before Guildenstern's reaction is queued.
		addStage(StageDirectionBlockType.No, _stageApi.ExitWalk(new CharacterId("irma"), new RoomId("courtyard")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("guildenstern", allocated_0, null, "Oh.")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_hang_head")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("guildenstern", allocated_0, allocated_1329, "Well, there goes our last chance to ever deal in at Irma's table again.")), null, null);
		// MoveToCharStab pairs rosencrantz with guildenstern before the consoling line. Like the
		// other movement entries, it uses Default.
		addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("rosencrantz"), new CharacterId("guildenstern")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("rosencrantz", allocated_0, allocated_22, "There, there. It's all right. She's a cheat anyhow, and we both knew it.")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_shrug")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("rosencrantz", allocated_0, null, "We'll simply have to find some other way to entertain ourselves in this dreadful place, I suppose.")), null, null);
		// After the step's main logic id, two separate IsPlayerAttending checks follow. Each check
		// reads the property anew, so both blocks run when it stays true and neither runs when it
		// is false. Step 28 ends with the same pair of blocks.
		assertLogic(2490);
		if (_scriptApi.IsPlayerAttending)
		{
			// incrementLogic(458) is the only counter change in the file, and it appears in both
			// step 26 and step 28. A run that goes through both steps with the player attending
			// increments it twice.
			incrementLogic(458);
			assertLogic(3637);
		}
		if (_scriptApi.IsPlayerAttending)
		{
			assertLogic(1012);
			assertLogic(1015);
			assertLogic(1021);
		}
	}

	public void Invoke_FLAVOR_Busking__SC_FLAVOR_Busking__27()
	{
		// The three onlookers heckle in turn, using the character ids seated in steps 11, 15 and
		// 19.
		addDialogue(D.NewDialogue(new DialogueAction("brigand2", null, null, "I can think of a few ways you can entertain each other!")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("brigand", null, null, "Aye! Take 'er sleeves down!")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("villager2", null, null, "We'll pay yeh!")), null, null);
		assertLogic(2491);
	}

	public void Invoke_FLAVOR_Busking__SC_FLAVOR_Busking__28()
	{
		// Uses the same camera marker and arguments as step 26, but this step queues it with
		// Default instead of No.
		addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusMarker(new StageMarkerId("street_playcamera"), 1.8f, 1f), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("brigand2")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("rosencrantz", allocated_48, allocated_85, "Y-you're all vile!")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_shake_fist")), null, null);
		// allocated_1396, which is None, fills the third dialogue argument here.
		addDialogue(D.NewDialogue(new DialogueAction("guildenstern", allocated_48, allocated_1396, "Yeah! Shame on you! Our love is <i>not</i> for sale!")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_shake_head")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("rosencrantz", allocated_48, allocated_49, "Wait. What?")), null, null);
		addDialogue(D.NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "Nothing, nothing. Rosie, let's get out of here!")), null, null);
		assertLogic(2492);
		// This tail is identical to step 26's. A change to the attendance handling must be made in
		// both places to keep the two endings consistent.
		if (_scriptApi.IsPlayerAttending)
		{
			incrementLogic(458);
			assertLogic(3637);
		}
		if (_scriptApi.IsPlayerAttending)
		{
			assertLogic(1012);
			assertLogic(1015);
			assertLogic(1021);
		}
	}

	public void Invoke_FLAVOR_Busking__SC_FLAVOR_Busking__29()
	{
		// Both leads leave at a run toward the courtyard, with one ExitRun each. This is the only
		// step that asserts two logic ids.
		addStage(StageDirectionBlockType.No, _stageApi.ExitRun(new CharacterId("guildenstern"), new RoomId("courtyard")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.ExitRun(new CharacterId("rosencrantz"), new RoomId("courtyard")), null, null);
		assertLogic(2470);
		assertLogic(2493);
	}
}
