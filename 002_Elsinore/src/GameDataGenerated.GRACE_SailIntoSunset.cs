/*
 * Builds one scene by appending stage directions, dialogue lines and empty steps in order through
 * addStage, addDialogue and addNop. holds, the _scriptApi checks and assertLogic decide which
 * entries appear. A short deck opening is chosen by holds(allocated_1707). A three-way branch on
 * allocated_1293 and allocated_484 then picks one of three closings, and each closing queues an
 * END_Pirate ending right after assertLogic(1047) and assertLogic(3972). The longest closing
 * switches to the great_hall_stage environment, where nearly every bystander's line or gesture is
 * gated on IsCharacterObserving. After the branch, more assertLogic and incrementLogic calls
 * depend on IsPlayerAttending and on which characters are observing.
 */
using Elsinore.Game;
using Microsoft.FSharp.Core;
using static Obbevo.Scripting.RuntimeAction;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.Ast.StageDirectionBlockType;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
	/// <summary>
	/// The method's whole result is the sequence of entries appended while it runs, in source
	/// order. Moving a line therefore changes where its entry falls among the others, and adding or
	/// removing a branch changes how many entries the scene receives.
	/// </summary>
	public void Invoke_GRACE_SailIntoSunset__SC_GRACE_SailIntoSunset__1()
	{
		// The opening depends only on holds(allocated_1707). When it holds, there is a 1.0 delay
		// and then a 2.0 fade from black. Otherwise Ophelia is teleported to LowerDeck1 and a 2.0
		// fade from white follows. Either way exactly two stages come before the shared deck
		// exchange.
		if (holds(allocated_1707))
		{
			addStage(Default, _stageApi.Delay(1.0f));
			addStage(Default, _stageApi.FadeFrom(FadeColor.Black, 2.0f));
		}
		else
		{
			addStage(Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("LowerDeck1")));
			// This fade is passed No, right after the Teleport it follows, while both stages of
			// the other branch are passed Default.
			addStage(No, _stageApi.FadeFrom(FadeColor.White, 2.0f));
		}
		// The shared deck exchange starts here. Grace walks to Murphy, the camera frames Grace
		// with the values 1.2 and 1.0, and four characters turn their bodies toward her. Only the
		// walk is Default; the camera and the four turns are passed No and follow it as a cluster.
		addStage(Default, _stageApi.MoveToCharTalk(new CharacterId("grace"), new CharacterId("murphy")));
		addStage(No, _stageApi.CameraFocusCharacter(new CharacterId("grace"), 1.2f, 1.0f));
		addStage(No, _stageApi.LookAtWithBody(new CharacterId("murphy"), new CharacterId("grace")));
		addStage(No, _stageApi.LookAtWithBody(new CharacterId("pirate"), new CharacterId("grace")));
		addStage(No, _stageApi.LookAtWithBody(new CharacterId("pirate2"), new CharacterId("grace")));
		addStage(No, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("grace")));
		addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
		// Each spoken line is a DialogueAction of speaker id, two optional values (an allocated_
		// field or null) and the text shown. It is wrapped by NewDialogue and appended with
		// addDialogue, so its place relative to the stages around it is fixed by call order.
		addDialogue(NewDialogue(new DialogueAction("grace", null, allocated_2234, "Murphy, set our bow towards Ireland. We're heading t'Castle Rockfleet for supplies and ships.")));
		addStage(Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_point")));
		addDialogue(NewDialogue(new DialogueAction("grace", null, allocated_2235, "And after that—the wide an' wind-tossed summer sea!")));
		// Murphy heads to the CaptainsWheel marker right after Grace's second line, passed No,
		// while Grace's stand animation that follows is Default.
		addStage(No, _stageApi.Move(new CharacterId("murphy"), new StageMarkerId("CaptainsWheel")));
		addStage(Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_stand")));
		// Grace and both pirates close in on Ophelia before the introduction. Only Grace's
		// approach is Default; the two pirate approaches are passed No.
		addStage(Default, _stageApi.MoveToCharTalk(new CharacterId("grace"), new CharacterId("ophelia")));
		addStage(No, _stageApi.MoveToCharTalk(new CharacterId("pirate"), new CharacterId("ophelia")));
		addStage(No, _stageApi.MoveToCharTalk(new CharacterId("pirate2"), new CharacterId("ophelia")));
		addDialogue(NewDialogue(new DialogueAction("grace", allocated_1, null, "Ophelia, meet the crew. Crew, meet Ophelia. She's divested herself of 'er genteel trappings, much like yours truly.")));
		addStage(Default, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("pirate")));
		addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
		addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_13, allocated_2236, "Hello, everyone.")));
		addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")));
		// The headache beat is made of a brow-rub animation and a 2D sound, both passed No, then
		// the four Default fades below.
		addStage(No, _stageApi.PlaySound2D(new SoundEventId("Scripted_Ophelia_Headache")));
		// Two identical pain pulses follow. Each is a 0.2 fade to the Pain colour and a 0.6 fade
		// back, so the pair spans 0.2 + 0.6 + 0.2 + 0.6 = 1.6 in whatever units the stage API
		// takes.
		addStage(Default, _stageApi.FadeTo(FadeColor.Pain, 0.2f));
		addStage(Default, _stageApi.FadeFrom(FadeColor.Pain, 0.6f));
		addStage(Default, _stageApi.FadeTo(FadeColor.Pain, 0.2f));
		addStage(Default, _stageApi.FadeFrom(FadeColor.Pain, 0.6f));
		addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_48, null, "...Ah...")));
		addStage(No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_fold_arms")));
		addDialogue(NewDialogue(new DialogueAction("grace", allocated_48, allocated_89, "Er, you all right, lass? Lookin' a bit pale there.")));
		// This is the main split. allocated_1293 selects the long great-hall curtain call,
		// allocated_484 a brief inner-voice closing, and the last case a short farewell to Grace.
		// Because this is an else-if chain, allocated_484 is tested only when allocated_1293 does
		// not hold. Each of the three paths ends by queueing EndingGameOver with END_Pirate.
		if (holds(allocated_1293))
		{
			// The move into the great hall happens here. Music goes to M_Nothing, a transition
			// sound plays, the screen fades to white over 1.5, and the camera focus is cleared.
			// The environment switch and all the teleports below then sit between this fade to
			// white and the fade from white further down.
			addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
			addStage(Default, _stageApi.PlaySound2D(new SoundEventId("Fates_Scene_Fade")));
			addStage(Default, _stageApi.FadeTo(FadeColor.White, 1.5f));
			addStage(Default, _stageApi.CameraFocusClear());
			addStage(Default, _stageApi.PlaySound2D(new SoundEventId("Quince_Pause_World")));
			// The great_hall_stage environment is enabled before anyone is placed in it. Ophelia
			// goes to gh_onstage, and the camera focuses on the gh_cccamera marker with 1.15 and
			// 0.25.
			addStage(Default, _stageApi.EnableEnvironment(new EnvironmentId("great_hall_stage")));
			addStage(Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("gh_onstage")));
			addStage(No, _stageApi.CameraFocusMarker(new StageMarkerId("gh_cccamera"), 1.15f, 0.25f));
			// M_Nothing is requested here and twice more after ReappearCharacters, with a 0.1
			// delay between the last two requests.
			addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
			// Twelve audience placements follow, one per character. Each runs only if
			// IsCharacterObserving is true for that character; otherwise addNop is called instead,
			// so every block makes exactly one call. For example, if only hamlet and laertes
			// observe, this run yields two Teleport stages (gh_rugupright2 and gh_quincetable) and
			// ten addNop calls.
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addStage(Default, _stageApi.Teleport(new CharacterId("ghost"), new StageMarkerId("gh_onstage_3f")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addStage(Default, _stageApi.Teleport(new CharacterId("hamlet"), new StageMarkerId("gh_rugupright2")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
			{
				addStage(Default, _stageApi.Teleport(new CharacterId("claudius"), new StageMarkerId("gh_rugdownright2")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
			{
				addStage(Default, _stageApi.Teleport(new CharacterId("gertrude"), new StageMarkerId("gh_rugdownright")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
			{
				addStage(Default, _stageApi.Teleport(new CharacterId("polonius"), new StageMarkerId("gh_rugupright")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
			{
				addStage(Default, _stageApi.Teleport(new CharacterId("brit"), new StageMarkerId("gh_rugdownright1")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
			{
				addStage(Default, _stageApi.Teleport(new CharacterId("bernardo"), new StageMarkerId("gh_rugupright1")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
			{
				addStage(Default, _stageApi.Teleport(new CharacterId("horatio"), new StageMarkerId("gh_rugupright3")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("irma")))
			{
				addStage(Default, _stageApi.Teleport(new CharacterId("irma"), new StageMarkerId("gh_rugupright4")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
			{
				// Rosencrantz, guildenstern and laertes are placed at table markers rather than
				// the rug markers used for the others above.
				addStage(Default, _stageApi.Teleport(new CharacterId("rosencrantz"), new StageMarkerId("gh_bernardotable")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
			{
				addStage(Default, _stageApi.Teleport(new CharacterId("guildenstern"), new StageMarkerId("gh_laertestable")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
			{
				addStage(Default, _stageApi.Teleport(new CharacterId("laertes"), new StageMarkerId("gh_quincetable")));
			}
			else
			{
				addNop();
			}
			// Othello, Grace, Quince and Marcellus are sent to RoomId limbo with no observing
			// check, so they are moved away on every pass through this branch. Grace later returns
			// through GuardOutsideGreatHall. ReappearCharacters comes only after the whole batch
			// of placements.
			addStage(Default, _stageApi.Teleport(new CharacterId("othello"), new RoomId("limbo")));
			addStage(Default, _stageApi.Teleport(new CharacterId("grace"), new RoomId("limbo")));
			addStage(Default, _stageApi.Teleport(new CharacterId("quince"), new RoomId("limbo")));
			addStage(Default, _stageApi.Teleport(new CharacterId("marcellus"), new RoomId("limbo")));
			addStage(Default, _stageApi.ReappearCharacters());
			addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
			addStage(Default, _stageApi.Delay(0.1f));
			addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
			// The pacing runs as a 4.0 pause, an optional line from Ophelia, a further 3.0 pause,
			// and then a 3.0 fade from white.
			addStage(Default, _stageApi.Delay(4.0f));
			// This holds(allocated_1285) test has no else branch. When it fails, nothing at all is
			// appended here, unlike the observer checks, which append addNop instead.
			if (holds(allocated_1285))
			{
				addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_1276, "Where... am I?")));
			}
			addStage(Default, _stageApi.Delay(3.0f));
			addStage(Default, _stageApi.FadeFrom(FadeColor.White, 3.0f));
			// The Pain fade is passed No right after the fade from white and runs over 5.0.
			addStage(No, _stageApi.FadeTo(FadeColor.Pain, 5.0f));
			// Three observers turn to look at Ophelia. Guildenstern's and rosencrantz's turns are
			// passed No, and laertes's turn is the only one passed Default.
			if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
			{
				addStage(No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
			{
				addStage(No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
			{
				addStage(Default, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")));
			}
			else
			{
				addNop();
			}
			// The same flag as the optional line above is tested again. When allocated_1285 holds,
			// a long exchange follows in which the observers explain the curtain call and Ophelia
			// resolves to choose. Otherwise the else branch stages only a short welcome. Both
			// sides end before the shared debate that follows the branch.
			if (holds(allocated_1285))
			{
				addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_startled")));
				addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_1277, "What just happened?")));
				// A speaker's gesture and line are separate IsCharacterObserving checks on the
				// same character. Each check is padded with addNop when it fails, so an unobserved
				// rosencrantz contributes one nop here and another for the line below.
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addStage(Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_theatrical1")));
				}
				else
				{
					addNop();
				}
				// Music cues in this branch are never guarded by observation, so the score
				// advances even when every speaker around Ophelia is replaced by nops.
				addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4")));
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addDialogue(NewDialogue(new DialogueAction("rosencrantz", allocated_1, allocated_1278, "Ophelia!")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addStage(Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_theatrical2")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_271, "You've arrived!")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addStage(Default, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("rosencrantz")));
				}
				else
				{
					addNop();
				}
				// Ophelia's animations and lines are never guarded. Her side of the conversation
				// is appended on every pass through this branch, even if all other speakers are
				// absent.
				addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")));
				addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_27, "What's... everyone... doing here?")));
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addStage(Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_48, allocated_381, "Um, you mean you don't know? The show's nearly over!")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addStage(Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addStage(No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addDialogue(NewDialogue(new DialogueAction("rosencrantz", allocated_1, null, "We're here for the final act, of sorts.")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "We all came here to see what you'd do next.")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addStage(No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_shrug")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "After you've left this world, that is.")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addStage(No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_think")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					// The <i> and <b> tags are part of the text string handed to DialogueAction.
					// This method does not process them.
					addDialogue(NewDialogue(new DialogueAction("rosencrantz", null, allocated_216, "And of <i>course</i>, to offer our sincere and heartfelt advice on these matters.")));
				}
				else
				{
					addNop();
				}
				addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addStage(No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_hands_forward")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_48, allocated_224, "Not that we have the final say in anything.")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					// This line passes null for both optional values, as several lines from
					// rosencrantz and the ghost do.
					addDialogue(NewDialogue(new DialogueAction("rosencrantz", null, null, "Indeed. It's all up to <i>you</i>, love.")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addStage(No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_neutral")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addDialogue(NewDialogue(new DialogueAction("rosencrantz", null, null, "Consider this a <b>temporary space to explore what has been and might be.</b>")));
				}
				else
				{
					addNop();
				}
				// Ophelia's four-line realisation is unguarded. The music moves to
				// M_Fates_Sing_Sad_2_Resume after the first of these lines.
				addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_109, "...So this is...")));
				addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_2_Resume")));
				addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")));
				addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "...This is some kind of... curtain call?")));
				addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
				addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "And if I leave here... then... all of this... will be over?")));
				addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_148, "Time will move forward—and this will—be my fate?")));
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addStage(No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addDialogue(NewDialogue(new DialogueAction("rosencrantz", null, allocated_391, "Yes, that <i>would</i> seem to make good sense.")));
				}
				else
				{
					addNop();
				}
				// Ophelia turning toward brit is guarded on brit being observed, so she faces brit
				// only when brit is placed. brit then turns back, folds arms and speaks, each
				// behind its own check.
				if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
				{
					addStage(No, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("brit")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
				{
					addStage(No, _stageApi.LookAtWithBody(new CharacterId("brit"), new CharacterId("ophelia")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
				{
					addStage(No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_fold_arms")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
				{
					addDialogue(NewDialogue(new DialogueAction("brit", allocated_2, allocated_85, "...Or, Option B, you could just stop thinking about it so hard.")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
				{
					addStage(No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shake_head")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
				{
					addDialogue(NewDialogue(new DialogueAction("brit", allocated_2, null, "I <i>hate</i> those people at the theater. Always scrutinizing everything to death.")));
				}
				else
				{
					addNop();
				}
				// This cue sits between brit's two groups of lines, so it plays whether or not
				// brit observes.
				addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_3_Resume")));
				addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
				if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
				{
					addDialogue(NewDialogue(new DialogueAction("brit", allocated_1, null, "We're all here to see you off. Even the dead are here. Isn't that enough?")));
				}
				else
				{
					addNop();
				}
				addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_horrified")));
				addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_105, "The dead?")));
				// The ghost's slow fade-in animation comes before its line, and Ophelia's turn
				// toward the ghost comes after it. All three are guarded on the ghost being
				// observed.
				if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
				{
					addStage(No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_in_slow")));
				}
				else
				{
					addNop();
				}
				addStage(Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")));
				if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
				{
					addDialogue(NewDialogue(new DialogueAction("ghost", null, allocated_202, "<i>Indeed. For a small while, the Book of Fates can make even this miracle possible.</i>")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
				{
					addStage(Default, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("ghost")));
				}
				else
				{
					addNop();
				}
				addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "...")));
				addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
				addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_439, "I see.")));
				addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_2_Resume")));
				addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
				// Ophelia walks back to gh_onstage, the marker she was teleported to on entering
				// the hall, before her two closing lines and bow.
				addStage(Default, _stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("gh_onstage")));
				addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Then I won't waste this chance, everyone.")));
				addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bow")));
				addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I'm going to make the best decision I can.")));
				if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
				{
					addStage(No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addStage(No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_applause")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_1279, "Hooraaaay!")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addStage(No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")));
				}
				else
				{
					addNop();
				}
				addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4_Resume")));
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addDialogue(NewDialogue(new DialogueAction("rosencrantz", allocated_1, allocated_1280, "Marvelous. Let's get to it.")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addStage(No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")));
				}
				else
				{
					addNop();
				}
				// assertLogic(1400) is called only on the allocated_1285 path, as the last call of
				// this branch.
				assertLogic(1400);
			}
			else
			{
				// Without allocated_1285, the audience only greets her. There are two turns, the
				// M_Fates_Sing_Sad_4 cue, the ghost's fade-in, and short lines from guildenstern
				// and rosencrantz, but no line from Ophelia.
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addStage(No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addStage(No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")));
				}
				else
				{
					addNop();
				}
				addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4")));
				if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
				{
					addStage(No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_in_slow")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addStage(No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_theatrical1")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_1281, "Aah, she's here, she's here!")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addStage(No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addDialogue(NewDialogue(new DialogueAction("rosencrantz", allocated_1, allocated_586, "Places, everyone! Please! It's time for the final curtain call!")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addStage(No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")));
				}
				else
				{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
				{
					addStage(Default, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("laertes")));
				}
				else
				{
					addNop();
				}
			}
			// From here the great-hall path continues the same way for both values of
			// allocated_1285. assertLogic(596) also needs IsPlayerAttending, while
			// assertLogic(4026) is called on every pass through this branch.
			if (_scriptApi.IsPlayerAttending)
			{
				assertLogic(596);
			}
			assertLogic(4026);
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addStage(Default, _stageApi.LookAt(new CharacterId("ghost"), new CharacterId("ophelia")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
			{
				addDialogue(NewDialogue(new DialogueAction("rosencrantz", null, null, "If you'll allow me, I shall set the scene.")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
			{
				addStage(No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_theatrical2")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
			{
				// Rosencrantz's recap is three separately guarded lines, with two animations
				// between them. If rosencrantz is not observing, the recap becomes five nops.
				addDialogue(NewDialogue(new DialogueAction("rosencrantz", null, null, "When we last left Ophelia, she was ready to use the Book of Fates to sail off on Grace O'Malley's stolen vessel.")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
			{
				addStage(Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")));
			}
			else
			{
				addNop();
			}
			// The turn toward polonius requires both polonius and rosencrantz to be observed. It
			// is the only combined condition in the method, since the turner and the target must
			// both be present.
			if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")) && _scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
			{
				addStage(No, _stageApi.LookAtWithBody(new CharacterId("rosencrantz"), new CharacterId("polonius")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
			{
				addDialogue(NewDialogue(new DialogueAction("rosencrantz", null, null, "What say you about this, friends?")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addStage(No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")));
			}
			else
			{
				addNop();
			}
			// This music change is unguarded and falls between hamlet's fold-arms gesture and his
			// line.
			addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_3_Resume")));
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_439, "I see. So you're leaving us.")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
			{
				addStage(No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shrug")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
			{
				addDialogue(NewDialogue(new DialogueAction("horatio", allocated_1, null, "If you go, Ophelia, the rest of them shall tear each other apart, I fear.")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
			{
				addStage(No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shake_head")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
			{
				addDialogue(NewDialogue(new DialogueAction("laertes", allocated_0, allocated_1270, "Without you, there's nothing good remaining in Elsinore. We will all surely die.")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
			{
				addStage(No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_hang_head")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
			{
				addDialogue(NewDialogue(new DialogueAction("polonius", allocated_15, null, "And I'm already dead in this world, or so traumatized by my experiences with Hamlet that I ask to leave Elsinore forever. There's no returning from that.")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, null, "It's true. Every time, we are sent to sea because I tried to kill your father. Because I am too dangerous to contain.")));
			}
			else
			{
				addNop();
			}
			// Gertrude walks up to Ophelia before speaking. The walk is Default, like hamlet's
			// later approach, while the gestures around them are passed No.
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
			{
				addStage(Default, _stageApi.MoveToCharTalk(new CharacterId("gertrude"), new CharacterId("ophelia")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
			{
				addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_17, "Ophelia... why would you leave us in our darkest hour?")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
			{
				addStage(No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shrug")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
			{
				addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_0, null, "Are we so utterly worthless to you that you'd cast us aside for your own joy?")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
			{
				addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_22, "Even I must admit the thought is troubling.")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addStage(Default, _stageApi.MoveToCharTalk(new CharacterId("hamlet"), new CharacterId("ophelia")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, null, "Please. Don't abandon us.")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
			{
				addStage(Default, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_fall_to_knees")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
			{
				addDialogue(NewDialogue(new DialogueAction("laertes", allocated_15, null, "Don't go, sister. We still need you.")));
			}
			else
			{
				addNop();
			}
			// Grace re-enters here. She is teleported from limbo to GuardOutsideGreatHall and then
			// runs to gh_onstage_2. Her lines from here on are not guarded by observation; this
			// Teleport places her explicitly.
			addStage(Default, _stageApi.Teleport(new CharacterId("grace"), new StageMarkerId("GuardOutsideGreatHall")));
			addStage(Default, _stageApi.MoveRun(new CharacterId("grace"), new StageMarkerId("gh_onstage_2")));
			addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_2_Resume")));
			addDialogue(NewDialogue(new DialogueAction("grace", allocated_48, allocated_1259, "Ophelia! What'd I miss?")));
			addStage(No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("grace")));
			// Six onlookers turn to Grace, each only if observed. Horatio, polonius, the ghost and
			// others placed earlier do not turn here.
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addStage(No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("grace")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
			{
				addStage(No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("grace")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
			{
				addStage(No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("grace")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
			{
				addStage(No, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("grace")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
			{
				addStage(No, _stageApi.LookAt(new CharacterId("brit"), new CharacterId("grace")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
			{
				addStage(No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("grace")));
			}
			else
			{
				addNop();
			}
			addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_89, "Grace?")));
			addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_48, null, "What are <i>you</i> doing here?")));
			addStage(No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_fold_arms")));
			addDialogue(NewDialogue(new DialogueAction("grace", allocated_1, allocated_1313, "Coulda asked myself that same question. But hell, here I am.")));
			addDialogue(NewDialogue(new DialogueAction("grace", allocated_2, null, "I hate bein' out 'ere on shore. I jes' feel useless.")));
			addStage(No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_neutral")));
			// LookAtMarker is given the RoomId courtyard_south, not a StageMarkerId, as the target
			// Grace looks toward.
			addStage(No, _stageApi.LookAtMarker(new CharacterId("grace"), new RoomId("courtyard_south")));
			addDialogue(NewDialogue(new DialogueAction("grace", allocated_1, null, "Anyway. Off we go! C'mon!")));
			if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
			{
				addStage(No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_enough")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
			{
				addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_2, allocated_1891, "Hold a moment. Ophelia has not consented to leave us behind yet.")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addStage(No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				// Grace turning to hamlet is guarded on hamlet being observed, in the same way as
				// Ophelia's turn to brit earlier.
				addStage(No, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("hamlet")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, null, "And if she does, we shall all perish.")));
			}
			else
			{
				addNop();
			}
			addStage(No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_think")));
			addDialogue(NewDialogue(new DialogueAction("grace", allocated_48, allocated_218, "Oh, I see! This <i>is</i> such an <i>interestin'</i> quandary.")));
			addStage(No, _stageApi.LookAtWithBody(new CharacterId("grace"), new CharacterId("ophelia")));
			addDialogue(NewDialogue(new DialogueAction("grace", null, null, "So yer options, Ophelia, are t' come with me an' set sail for a life of adventure...")));
			addDialogue(NewDialogue(new DialogueAction("grace", null, null, "Drinkin', fuckin', and pillagin' every island we come across, cartin' mountains of gold from secret cove to secret cove...")));
			addDialogue(NewDialogue(new DialogueAction("grace", null, null, "Seein' sights no man or woman has ever laid eyes on before...")));
			addStage(No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_nod")));
			addDialogue(NewDialogue(new DialogueAction("grace", null, null, "Then retirin' with yer pile o' gold to the private castle of yer choosin'...")));
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addStage(No, _stageApi.LookAtWithBody(new CharacterId("grace"), new CharacterId("hamlet")));
			}
			else
			{
				addNop();
			}
			// This line is unguarded, but the body turn before it depends on hamlet. Without
			// hamlet, Grace delivers the line still facing Ophelia from the previous
			// LookAtWithBody.
			addDialogue(NewDialogue(new DialogueAction("grace", allocated_48, allocated_1313, "Or dyin' here like a dog with all o' these self-righteous, boring-as-boiled-chicken fools!")));
			addStage(No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_shake_head")));
			// Three animations in a row: shake head (No), neutral (Default), then big laugh (No)
			// before the next line.
			addStage(Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_neutral")));
			addStage(No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_big_laugh")));
			addDialogue(NewDialogue(new DialogueAction("grace", allocated_48, allocated_1600, "What an <i>interesting, nuanced</i> decision.")));
			addStage(Default, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("ophelia")));
			addStage(No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_theatrical2")));
			addDialogue(NewDialogue(new DialogueAction("grace", allocated_1, null, "Don't you ever get tired o' strugglin' so much?")));
			addStage(No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_theatrical1")));
			addStage(No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_nod")));
			addDialogue(NewDialogue(new DialogueAction("grace", allocated_1, null, "Seems t'me like it's time to look out for number one—to scratch yer own back for once.")));
			addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
			addStage(No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_stand")));
			// Ophelia's reply is unguarded, and the M_Fates_Sing_Sad_4_Resume cue follows it
			// unconditionally.
			addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_2237, "It's not that simple, Grace. This is my family. These are people I've known my whole life.")));
			addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "This world requires me to leave the people I love to die by each other's hand, and to take Denmark down with them.")));
			addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4_Resume")));
			// The ghost's speech is six guarded steps of turns and lines, with animations between
			// them, ending in a slow fade-out that matches the earlier fade-in. If the ghost is
			// not observing, every step becomes addNop and only Ophelia's look toward it is
			// skipped.
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addStage(No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("ghost")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addDialogue(NewDialogue(new DialogueAction("ghost", null, allocated_521, "<i>Ophelia.</i>")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addStage(No, _stageApi.LookAt(new CharacterId("ghost"), new CharacterId("ophelia")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addDialogue(NewDialogue(new DialogueAction("ghost", null, null, "<i>It is tempting to flee responsibility for the lives of those you love.</i>")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addDialogue(NewDialogue(new DialogueAction("ghost", null, null, "<i>I sought to do the same.</i>")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addStage(No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shrug")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addDialogue(NewDialogue(new DialogueAction("ghost", null, null, "<i>No man or woman could lay blame with you.</i>")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addStage(No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_rub_brow")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addDialogue(NewDialogue(new DialogueAction("ghost", null, null, "<i>But I fled, and I have spent every moment of consciousness since regretting the world I chose.</i>")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addStage(No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_nod")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addDialogue(NewDialogue(new DialogueAction("ghost", null, allocated_201, "<i>Whatever you choose—whatever fate you grant yourself—do not forget that you must live dreaming of the faces you left behind.</i>")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addStage(No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_out_slow")));
			}
			else
			{
				addNop();
			}
			// Parting words come from polonius, laertes, gertrude and hamlet, each guarded on
			// their own observation. Laertes's nod and gertrude's shrug are guarded separately
			// from their lines.
			if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
			{
				addDialogue(NewDialogue(new DialogueAction("polonius", allocated_0, allocated_263, "I love you, Ophelia.")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
			{
				addStage(No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_nod")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
			{
				addDialogue(NewDialogue(new DialogueAction("laertes", allocated_0, null, "As do I. With all my heart. A world without my little sister in it isn't one worth having.")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
			{
				addStage(No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shrug")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
			{
				addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_0, null, "Yes. What would we do without you?")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_13, allocated_22, "I cannot imagine it. Not without great difficulty.")));
			}
			else
			{
				addNop();
			}
			// A silence is framed by 1.0 delays: delay, M_Nothing, delay, Ophelia's wordless line,
			// delay, a walk to gh_onstage, delay.
			addStage(Default, _stageApi.Delay(1.0f));
			addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
			addStage(Default, _stageApi.Delay(1.0f));
			addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "...")));
			addStage(Default, _stageApi.Delay(1.0f));
			addStage(Default, _stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("gh_onstage")));
			addStage(Default, _stageApi.Delay(1.0f));
			// Ten onlookers turn their bodies toward Ophelia, each only if observed. The ghost,
			// which has faded out, and irma, who has no lines, are not included.
			if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
			{
				addStage(No, _stageApi.LookAtWithBody(new CharacterId("polonius"), new CharacterId("ophelia")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
			{
				addStage(No, _stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("ophelia")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
			{
				addStage(No, _stageApi.LookAtWithBody(new CharacterId("brit"), new CharacterId("ophelia")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
			{
				addStage(No, _stageApi.LookAtWithBody(new CharacterId("gertrude"), new CharacterId("ophelia")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addStage(No, _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("ophelia")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
			{
				addStage(No, _stageApi.LookAtWithBody(new CharacterId("horatio"), new CharacterId("ophelia")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
			{
				addStage(No, _stageApi.LookAtWithBody(new CharacterId("laertes"), new CharacterId("ophelia")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
			{
				addStage(No, _stageApi.LookAtWithBody(new CharacterId("claudius"), new CharacterId("ophelia")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
			{
				addStage(No, _stageApi.LookAtWithBody(new CharacterId("rosencrantz"), new CharacterId("ophelia")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
			{
				addStage(No, _stageApi.LookAtWithBody(new CharacterId("guildenstern"), new CharacterId("ophelia")));
			}
			else
			{
				addNop();
			}
			addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
			addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_1283, "Thank you, everyone.")));
			addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")));
			addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_1284, "I think I know what I ought to know, now.")));
			// This last music cue, M_Fates_Sing_Sad_1, comes after Ophelia's two closing lines and
			// before the logic calls and the ending.
			addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_1")));
			// The same assertLogic(1047) then assertLogic(3972) pair comes before the ending in
			// all three closings.
			assertLogic(1047);
			assertLogic(3972);
			// The great-hall closing passes "Continue?" as the ending text, while the other two
			// closings pass the same longer narration string.
			addStage(Default, _stageApi.EndingGameOver(new EndingId("END_Pirate"), "Continue?"));
		}
		else if (holds(allocated_484))
		{
			// This closing is taken when allocated_484 holds and allocated_1293 does not. It goes
			// to silence, fades to white over 2.0, gives two parenthesised inner lines from
			// Ophelia with a sound between them, and ends. It never enters the great hall.
			addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
			addStage(Default, _stageApi.FadeTo(FadeColor.White, 2.0f));
			addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_12, "(I can return here—if I need to.)")));
			addStage(Default, _stageApi.PlaySound2D(new SoundEventId("Quince_Pause_World")));
			addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "(I could use the <b>Book of Fates</b> to choose this world forever.)")));
			assertLogic(1047);
			assertLogic(3972);
			addStage(Default, _stageApi.EndingGameOver(new EndingId("END_Pirate"), "The sound of the waves fades softly as I'm pulled through time."));
		}
		else
		{
			// This is the remaining case. Ophelia faces Grace, says two lines with a bow, and the
			// same narration ending follows, with no fade or music change queued first.
			addStage(Default, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("grace")));
			addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_2238, "Farewell, Grace.")));
			addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bow")));
			addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "See you in another life, perhaps.")));
			assertLogic(1047);
			assertLogic(3972);
			addStage(Default, _stageApi.EndingGameOver(new EndingId("END_Pirate"), "The sound of the waves fades softly as I'm pulled through time."));
		}
		// These two calls are reached after any of the three closings, after EndingGameOver has
		// been queued. They run on every invocation.
		assertLogic(2827);
		assertLogic(2828);
		// Two consecutive IsPlayerAttending checks follow. The first calls incrementLogic(552) and
		// assertLogic(3731). The second calls assertLogic(1011) and then one assertLogic per
		// observing character.
		if (_scriptApi.IsPlayerAttending)
		{
			incrementLogic(552);
			assertLogic(3731);
		}
		if (_scriptApi.IsPlayerAttending)
		{
			// Eleven per-character asserts follow, with ids running from 1005 to 1021 but not
			// contiguous (1008, 1010, 1017, 1018 and 1020 are not used). The ghost has no entry
			// here. Unlike the scene checks above, these ifs have no else branch and call no
			// addNop.
			assertLogic(1011);
			if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
			{
				assertLogic(1005);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
			{
				assertLogic(1006);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
			{
				assertLogic(1007);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
			{
				assertLogic(1009);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
			{
				assertLogic(1012);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				assertLogic(1013);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
			{
				assertLogic(1014);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("irma")))
			{
				assertLogic(1015);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
			{
				assertLogic(1016);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
			{
				assertLogic(1019);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
			{
				assertLogic(1021);
			}
		}
	}
}
