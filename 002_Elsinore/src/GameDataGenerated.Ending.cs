/*
 * Scripts the Othello ending as a single method that makes calls, in script order, to addStage for
 * stage directions built from _stageApi, to addDialogue for spoken lines, and to addNop. A shared
 * opening fades in and has Othello urge Ophelia to leave with him. Then the first condition that
 * holds picks one of three endings: holds(allocated_1293) gives a long great-hall scene ending in
 * "Continue?", holds(allocated_484) gives a short fade-to-white epilogue, and otherwise there is a
 * plain fade to black. Each of the three ends in EndingGameOver with END_Othello. Inside the long
 * scene, _scriptApi.IsCharacterObserving gates every line and gesture by a character other than
 * Ophelia and Othello, and each such test issues addNop when it fails. After the branches, shared
 * bookkeeping runs: ReappearCharacters, assertLogic calls, and further assertLogic and
 * incrementLogic calls that run only when _scriptApi.IsPlayerAttending is true.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;
using RuntimeAction = Obbevo.Scripting.RuntimeAction;

partial class GameDataGenerated
{
	/// <summary>
	/// Takes no arguments and returns nothing; all of its effect goes through addStage,
	/// addDialogue, addNop, assertLogic and incrementLogic. It reads state only through holds(...),
	/// _scriptApi.IsCharacterObserving and _scriptApi.IsPlayerAttending. Because every branch is a
	/// plain if/else over those reads, the sequence it issues depends only on their values at the
	/// moment each test runs. For example, with allocated_1707 true and allocated_1293 false, the
	/// path is: one fade from black, the shared opening, then the first else-if or the final else.
	/// </summary>
	public void Invoke_OTH_Ending__SC_OTH_Ending__1()
	{
		// Chooses how the opening appears. When allocated_1707 holds, only a 2-second fade from
		// black is issued. When it does not, Ophelia is first teleported to bar_atbar_2 and then a
		// 2-second fade from white follows. From here on, both paths run the same Othello opening.
		if (holds(allocated_1707))
		{
			addStage(StageDirectionBlockType.No, _stageApi.FadeFrom(FadeColor.Black, 2), null);
		} else
		{
			// The teleport is issued ahead of the fade-in, so Ophelia's placement comes first in
			// the sequence and precedes anything the fade reveals on this path.
			addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("bar_atbar_2")), null);
			addStage(StageDirectionBlockType.No, _stageApi.FadeFrom(FadeColor.White, 2), null);
		}
		// The opening lines and directions from here to the Delay below are unconditional and
		// shared by all three endings. Othello enters, Ophelia turns her body to him, and the
		// camera focuses on her before his first line.
		addStage(StageDirectionBlockType.Default, _stageApi.EnterAndFadeOthers1(new CharacterId("othello")), null);
		addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("othello")), null);
		addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("ophelia")), null);
		// The speaker in DialogueAction is a plain string, written the same way as the text passed
		// to new CharacterId("othello"). Renaming a character therefore means changing both forms
		// everywhere in this method. The third argument is set on some lines and null on the lines
		// that follow them.
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_1, allocated_1875, "Let us depart immediately. I'll gather my things, and you gather yours.")), null);
		// Each Play call issued just before a dialogue line pairs a gesture with that line. The
		// gesture uses StageDirectionBlockType.No, while most waits and teleports in this method
		// use Default.
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_theatrical1")), null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_1, null, "This... shall be... the dawning of my life. And you shall be the sun.")), null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_1, null, "Come, my love.")), null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_nod")), null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_1, null, "Let down your hair and abandon your heavy skirts.")), null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_theatrical2")), null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_1, allocated_108, "It's a beautiful summer, and we are the masters of our own joy.")), null);
		// This 2-second delay is the last step shared by every path before the three-way ending
		// choice.
		addStage(StageDirectionBlockType.Default, _stageApi.Delay(2), null);
		// The ending choice is ordered. allocated_1293 is tested first, so when both it and
		// allocated_484 hold, the long great-hall scene runs and the fade-to-white epilogue is
		// skipped. When neither holds, the final else gives only a fade to black.
		if (holds(allocated_1293))
		{
			addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null);
			addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("Fates_Scene_Fade")), null);
			// Everything from here down to FadeFrom(FadeColor.White, 3) is issued between a fade
			// to white and a fade back from white. That stretch covers the environment switch, all
			// placement teleports, the limbo moves, the music resets and the delays.
			addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.White, 1.5f), null);
			addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusClear(), null);
			addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("Quince_Pause_World")), null);
			// The great hall stage environment is enabled before Ophelia is teleported to
			// gh_onstage and the camera is aimed at gh_cccamera. The two float arguments on the
			// camera call are passed through as they stand.
			addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new EnvironmentId("great_hall_stage")), null);
			addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("gh_onstage")), null);
			addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new StageMarkerId("gh_cccamera"), 1.15f, 0.25f), null);
			addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null);
			// This block places each onlooker at a fixed marker, but only if that character is
			// observing. The ghost goes to gh_onstage_3f, most others go to gh_rug* markers, and
			// Rosencrantz, Guildenstern and Laertes go to table markers. Every test issues exactly
			// one call either way, a Teleport or an addNop. The twelve tests here therefore always
			// add twelve entries, whoever is present.
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ghost"), new StageMarkerId("gh_onstage_3f")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("hamlet"), new StageMarkerId("gh_rugupright2")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
			{
				addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("claudius"), new StageMarkerId("gh_rugdownright2")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
			{
				addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("gertrude"), new StageMarkerId("gh_rugdownright")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
			{
				addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("polonius"), new StageMarkerId("gh_rugupright")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
			{
				addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("brit"), new StageMarkerId("gh_rugdownright1")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
			{
				addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("bernardo"), new StageMarkerId("gh_rugupright1")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
			{
				addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("horatio"), new StageMarkerId("gh_rugupright3")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("irma")))
			{
				addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("irma"), new StageMarkerId("gh_rugupright4")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
			{
				addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("rosencrantz"), new StageMarkerId("gh_bernardotable")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
			{
				addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("guildenstern"), new StageMarkerId("gh_laertestable")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
			{
				addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("laertes"), new StageMarkerId("gh_quincetable")), null);
			} else
			{
				addNop(null);
			}
			// Othello, Grace and Marcellus are sent to the limbo room without any observing test;
			// Quince goes there only when he is observing. Othello and Quince are teleported back
			// out later in this branch, Othello to GuardOutsideGreatHall and Quince under the same
			// observing test.
			addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("othello"), new RoomId("limbo")), null);
			addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("grace"), new RoomId("limbo")), null);
			if (_scriptApi.IsCharacterObserving(new CharacterId("quince")))
			{
				addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("quince"), new RoomId("limbo")), null);
			} else
			{
				addNop(null);
			}
			addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("marcellus"), new RoomId("limbo")), null);
			// ReappearCharacters is issued only after every teleport above. It is issued again
			// after the three-way branch, so every ending path reaches that later call.
			addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters(), null);
			// M_Nothing is issued twice here with Delay(0.1f) between them, then a 4-second delay
			// follows. Counting the 3-second delay further down, the wait before the fade back
			// from white totals 0.1 + 4 + 3 = 7.1 seconds of Delay, plus Ophelia's line if it
			// plays.
			addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null);
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f), null);
			addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null);
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(4), null);
			// This test has no else, so when allocated_1285 does not hold, no line and no addNop
			// are issued here. The same condition is tested again below to pick between the long
			// and short arrival exchanges, so the spoken line and the long exchange always go
			// together.
			if (holds(allocated_1285))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_1276, "Where... am I?")), null);
			}
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(3), null);
			// The fade back from white and the 5-second fade to black are issued back to back. The
			// second uses StageDirectionBlockType.No, like the onlooker turns that follow it.
			addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.White, 3), null);
			addStage(StageDirectionBlockType.No, _stageApi.FadeTo(FadeColor.Black, 5), null);
			// Guildenstern, Rosencrantz and Laertes turn to look at Ophelia if observing. Only
			// Laertes's look uses the Default block type.
			if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
			{
				addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")), null);
			} else
			{
				addNop(null);
			}
			// Picks the arrival exchange. When allocated_1285 holds, Ophelia is startled and the
			// Fates characters, Brit and the ghost explain the curtain call, ending with
			// assertLogic(1400). Otherwise a short greeting runs from Guildenstern and
			// Rosencrantz, the ghost fades in, and Ophelia looks at Laertes. Both paths start the
			// music with M_Fates_Sing_Sad_4.
			if (holds(allocated_1285))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_startled")), null);
				// Ophelia's lines and gestures are never gated. If no other character is
				// observing, her lines still play in order, with addNop entries standing where the
				// companions' lines would be.
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_1277, "What just happened?")), null);
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_theatrical1")), null);
				} else
				{
					addNop(null);
				}
				// Music cues in this exchange run in a fixed order: M_Fates_Sing_Sad_4 here, then
				// Sad_2_Resume, Sad_3_Resume, Sad_2_Resume again, and finally Sad_4_Resume before
				// Rosencrantz's "Marvelous". Moving a dialogue line across one of these calls
				// changes which cue it plays under.
				addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4")), null);
				// A character's gesture and line are tested separately, each in its own if/else.
				// If Rosencrantz is absent, his "Ophelia!" and the gesture before it are both
				// replaced by one addNop each, so the exchange keeps its length.
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_1, allocated_1278, "Ophelia!")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_theatrical2")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_271, "You've arrived!")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("rosencrantz")), null);
				} else
				{
					addNop(null);
				}
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_27, "What's... everyone... doing here?")), null);
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_48, allocated_381, "Um, you mean you don't know? The show's nearly over!")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_1, null, "We're here for the final act, of sorts.")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "We all came here to see what you'd do next.")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_shrug")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "After you've left this world, that is.")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_think")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					// This line passes null as its second argument where Rosencrantz's earlier
					// lines pass allocated_1. The argument differs from line to line throughout
					// the method, and each line gives its own value.
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, allocated_216, "And of <i>course</i>, to offer our sincere and heartfelt advice on these matters.")), null);
				} else
				{
					addNop(null);
				}
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null);
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_hands_forward")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_48, allocated_224, "Not that we have the final say in anything.")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, null, "Indeed. It's all up to <i>you</i>, love.")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_neutral")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, null, "Consider this a <b>temporary space to explore what has been and might be.</b>")), null);
				} else
				{
					addNop(null);
				}
				// Ophelia's reply starts unconditionally right after the companions' block. If
				// Rosencrantz and Guildenstern are both absent, she goes from "What's...
				// everyone... doing here?" straight to "...So this is...", with only addNop
				// entries in between.
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_109, "...So this is...")), null);
				addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_2_Resume")), null);
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")), null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "...This is some kind of... curtain call?")), null);
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "And if I leave here... then... all of this... will be over?")), null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_148, "Time will move forward—and this will—be my fate?")), null);
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, allocated_391, "Yes, that <i>would</i> seem to make good sense.")), null);
				} else
				{
					addNop(null);
				}
				// Ophelia turns to Brit only when Brit is observing, and Brit then turns back to
				// her. Both turns and Brit's gestures and lines are gated on the same test, one
				// call each.
				if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
				{
					addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("brit")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
				{
					addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("brit"), new CharacterId("ophelia")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
				{
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_fold_arms")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_2, allocated_85, "...Or, Option B, you could just stop thinking about it so hard.")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
				{
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shake_head")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_2, null, "I <i>hate</i> those people at the theater. Always scrutinizing everything to death.")), null);
				} else
				{
					addNop(null);
				}
				addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_3_Resume")), null);
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null);
				if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_1, null, "We're all here to see you off. Even the dead are here. Isn't that enough?")), null);
				} else
				{
					addNop(null);
				}
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_horrified")), null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_105, "The dead?")), null);
				if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
				{
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_in_slow")), null);
				} else
				{
					addNop(null);
				}
				addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null);
				if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, allocated_202, "<i>Indeed. For a small while, the Book of Fates can make even this miracle possible.</i>")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
				{
					addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("ghost")), null);
				} else
				{
					addNop(null);
				}
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "...")), null);
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_439, "I see.")), null);
				addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_2_Resume")), null);
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null);
				// Ophelia walks to gh_onstage and bows. Her two lines here are unconditional,
				// while the applause, the nods and the final "Marvelous" from the Fates characters
				// are gated per character.
				addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("gh_onstage")), null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Then I won't waste this chance, everyone.")), null);
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bow")), null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I'm going to make the best decision I can.")), null);
				if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
				{
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_applause")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_1279, "Hooraaaay!")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")), null);
				} else
				{
					addNop(null);
				}
				addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4_Resume")), null);
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_1, allocated_1280, "Marvelous. Let's get to it.")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")), null);
				} else
				{
					addNop(null);
				}
				// assertLogic(1400) is issued only in the long arrival branch; the short branch
				// below has no matching call.
				assertLogic(1400);
			} else
			{
				// Short arrival path, taken when allocated_1285 does not hold. Ophelia says
				// nothing here. The exchange is made up only of gated actions by Guildenstern,
				// Rosencrantz, the ghost and Laertes, plus the unconditional music cue.
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")), null);
				} else
				{
					addNop(null);
				}
				addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4")), null);
				if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
				{
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_in_slow")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_theatrical1")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_1281, "Aah, she's here, she's here!")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_1, allocated_586, "Places, everyone! Please! It's time for the final curtain call!")), null);
				} else
				{
					addNop(null);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
				{
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")), null);
				} else
				{
					addNop(null);
				}
				// Ophelia turns to Laertes only if he is observing, so with him absent the short
				// path issues no direction for Ophelia at all.
				if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
				{
					addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("laertes")), null);
				} else
				{
					addNop(null);
				}
			}
			// Both arrival paths rejoin here. assertLogic(596) runs only when the player is
			// attending, while assertLogic(4026) follows in every case on this branch.
			if (_scriptApi.IsPlayerAttending)
			{
				assertLogic(596);
			}
			assertLogic(4026);
			// Othello was sent to limbo earlier. Here he is teleported to GuardOutsideGreatHall
			// and then walks to gh_onstage_2f, which places him on stage for the debate that
			// follows.
			addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("othello"), new StageMarkerId("GuardOutsideGreatHall")), null);
			addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("othello"), new StageMarkerId("gh_onstage_2f")), null);
			if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_theatrical2")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
			{
				// Rosencrantz's narration of the scene is three separately gated lines plus gated
				// gestures. With him absent, the debate opens with only addNop entries before
				// Quince's placement and Hamlet's objection.
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, null, "If you'll allow me, I shall set the scene.")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, null, "When we last left Ophelia, she was ready to use the Book of Fates to elope with Othello the barkeep.")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
			{
				addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")), null);
			} else
			{
				addNop(null);
			}
			// This turn needs two characters, so both must be observing; if either is missing, an
			// addNop is issued instead.
			if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")) && _scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("rosencrantz"), new CharacterId("polonius")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, null, "What say you about this, friends?")), null);
			} else
			{
				addNop(null);
			}
			// Quince is brought back to the same GuardOutsideGreatHall marker that Othello used,
			// under the same observing test that sent him to limbo. He stays there until he is
			// teleported to gh_onstage_2f after the fade.
			if (_scriptApi.IsCharacterObserving(new CharacterId("quince")))
			{
				addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("quince"), new StageMarkerId("GuardOutsideGreatHall")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("hamlet")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_85, "You hardly <i>know</i> this man, Ophelia. How can you be certain you want to leave with him?")), null);
			} else
			{
				addNop(null);
			}
			// Gertrude turns to Hamlet only if both are observing. Ophelia's turn to Gertrude
			// below needs only Gertrude, so Ophelia can face Gertrude even when Hamlet is absent.
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")) && _scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("hamlet")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("gertrude")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_1, allocated_108, "Oh, that's no matter to me. Why, my sister married a man she'd met but once as a child. It's very common!")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_1, null, "In fact, perhaps the best matches are made between strangers.")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null, "There's room for the marriage to grow, you see.")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_think")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, allocated_22, "I merely hope your heart is ready for the difficulties which lie ahead of you. Leaving your life behind is no small feat, my love.")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_nod")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_47, "The Queen is correct. Are you prepared for the burdens you might have to endure?")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("horatio")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shrug")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, allocated_108, "She'll be just fine. I'm certain of it.")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, null, "After all, Ophelia's been no stranger to hardship lately!")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "...")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("hamlet")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_22, "If this is what you desire, then so be it.")), null);
			} else
			{
				addNop(null);
			}
			// Ten onlookers turn their bodies to Othello before his speech: Polonius, Bernardo,
			// Brit, Gertrude, Hamlet, Horatio, Laertes, Claudius, Rosencrantz and Guildenstern,
			// each gated on its own observing test. The ghost, Irma and Quince are not part of
			// this set.
			if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("polonius"), new CharacterId("othello")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("othello")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("brit"), new CharacterId("othello")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("gertrude"), new CharacterId("othello")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("othello")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("horatio"), new CharacterId("othello")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("laertes"), new CharacterId("othello")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("claudius"), new CharacterId("othello")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("rosencrantz"), new CharacterId("othello")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("guildenstern"), new CharacterId("othello")), null);
			} else
			{
				addNop(null);
			}
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_bow")), null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_0, allocated_529, "Please, everyone, listen.")), null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_shake_head")), null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_0, null, "I know my origins are humble, my intentions unclear.")), null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_shrug")), null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_0, null, "I have never been a man given to certainty and to stability. My life has woven its course through many ditches and peaks.")), null);
			addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("othello"), new CharacterId("ophelia")), null);
			addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("othello")), null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_1, allocated_2088, "But... <i>I love Ophelia.</i> And I know it to be true to the core of everything in me.")), null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_1, null, "Never before could I see that my life was weaving <i>towards</i> something.")), null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_nod")), null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_1, null, "But now, all roads lead to her. My old life has turned to ash. And I wish for nothing more.")), null);
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_theatrical2")), null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_1, allocated_2089, "Come with me, Ophelia. Take my hand.")), null);
			// Ophelia moves to Othello, and then a 0.5-second fade to black covers the swap. While
			// it is dark, Quince is teleported to gh_onstage_2f, the marker Othello walked to, and
			// Othello is sent back to limbo. The fade back from black then shows Quince where
			// Othello stood.
			addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("othello")), null);
			addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5f), null);
			if (_scriptApi.IsCharacterObserving(new CharacterId("quince")))
			{
				addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("quince"), new StageMarkerId("gh_onstage_2f")), null);
			} else
			{
				addNop(null);
			}
			addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null);
			addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("othello"), new RoomId("limbo")), null);
			// Quince looks at Bernardo only when both are observing.
			if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")) && _scriptApi.IsCharacterObserving(new CharacterId("quince")))
			{
				addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("quince"), new CharacterId("bernardo")), null);
			} else
			{
				addNop(null);
			}
			addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 0.5f), null);
			// A 1-second fade to black is issued right after the fade back from black, with
			// StageDirectionBlockType.No, just before Ophelia's startled gesture.
			addStage(StageDirectionBlockType.No, _stageApi.FadeTo(FadeColor.Black, 1), null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_startled")), null);
			if (_scriptApi.IsCharacterObserving(new CharacterId("quince")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_387, "Not so fast, Ophelia.")), null);
			} else
			{
				addNop(null);
			}
			// Ophelia's "Quince!" is not gated, so it is issued even when Quince is not observing.
			// In that case, every other line in this confrontation on Quince's side is an addNop.
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_28, allocated_582, "Quince!")), null);
			if (_scriptApi.IsCharacterObserving(new CharacterId("quince")))
			{
				addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("quince"), new CharacterId("ophelia")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("quince")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_fold_arms")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("quince")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_85, "You've heard my warning, and yet you <i>still</i> explore this world.")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("quince")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_shake_head")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("quince")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "You <i>know</i> all these words he's saying will go right into someone else's ear someday!")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("quince")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "It's like watching a moth drive itself right into the open lantern.")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("quince")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_neutral")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("quince")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "I wouldn't call us chums, you and me, but even <i>I</i> must admit I'd wish better for you.")), null);
			} else
			{
				addNop(null);
			}
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_enough")), null);
			// Ophelia's reply is unconditional. It sits between Quince's gated lines, so with
			// Quince absent it follows his missing lines directly.
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_2090, "Then leave. You don't have to be here for this.")), null);
			if (_scriptApi.IsCharacterObserving(new CharacterId("quince")))
			{
				addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_shrug")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("quince")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_bow")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("quince")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_22, "Have it your way, then.")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("quince")))
			{
				// Quince's exit walk toward the courtyard is issued before his parting line, and
				// both are gated on the same observing test. That line is issued after the exit
				// call.
				addStage(StageDirectionBlockType.No, _stageApi.ExitWalk(new CharacterId("quince"), new RoomId("courtyard")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("quince")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "The fleeting worlds are always the sweetest, and the harshest when they're gone.")), null);
			} else
			{
				addNop(null);
			}
			// After a 2-second delay and Ophelia's gesture, the music resumes with
			// M_Fates_Sing_Sad_4_Resume. This cue is issued whoever is observing and precedes the
			// ghost's address.
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(2), null);
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), null);
			addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4_Resume")), null);
			// The ghost's address is a long run of separately gated lines and gestures. If the
			// ghost is not observing, the only things issued here are Ophelia's neutral pose, her
			// move to gh_onstage and a string of addNop entries.
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("ghost"), new CharacterId("ophelia")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, allocated_1259, "<i>Ophelia.</i>")), null);
			} else
			{
				addNop(null);
			}
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null);
			addStage(StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new CharacterId("ophelia"), new StageMarkerId("gh_onstage")), null);
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("ghost")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shrug")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>Though he trades in deception, he speaks one truth.</i>")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>This world guarantees a short but true happiness.</i>")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>Most live life without ever experiencing such a thing. I certainly did. So shall many of these good people before us.</i>")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_nod")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>Do not underestimate the power of a few good years to transform the course of your life...</i>")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>...Even if those good years are certain to end.</i>")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_fold_arms")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, allocated_12, "<i>Most ordinary folk choose love not knowing where the future might lead.</i>")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>Quince has cursed you with this knowing. He's poisoned you. And he <b>knows</b> it.</i>")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>But your feelings for Othello, and his for you, are written on both of your faces.</i>")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_neutral")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_enough")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>If you choose this world, go into it gladly. Do not let the inevitable pain rob the intensity of your love.</i>")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shake_head")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				// The slow fade-out gesture is issued before the ghost's final line, so the line
				// comes after the fade-out call in the sequence.
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_out_slow")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, allocated_482, "<i>Or surely, the Playmaster will have won in the end.</i>")), null);
			} else
			{
				addNop(null);
			}
			// Four one-second delays bracket the music cut, Ophelia's silent "..." and her move to
			// gh_onstage. That adds 4 seconds of Delay before the onlookers turn to her.
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(1), null);
			addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null);
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(1), null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "...")), null);
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(1), null);
			addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("gh_onstage")), null);
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(1), null);
			// The same ten onlookers who turned to Othello before his speech now turn their bodies
			// to Ophelia, in the same order and with the same per-character gating.
			if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("polonius"), new CharacterId("ophelia")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("ophelia")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("brit"), new CharacterId("ophelia")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("gertrude"), new CharacterId("ophelia")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("ophelia")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("horatio"), new CharacterId("ophelia")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("laertes"), new CharacterId("ophelia")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("claudius"), new CharacterId("ophelia")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("rosencrantz"), new CharacterId("ophelia")), null);
			} else
			{
				addNop(null);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("guildenstern"), new CharacterId("ophelia")), null);
			} else
			{
				addNop(null);
			}
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null);
			// Ophelia's closing lines are unconditional and carry allocated_1283 and
			// allocated_1284, which no other line in this method uses.
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_1283, "Thank you, everyone.")), null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")), null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_1284, "I think I know what I ought to know, now.")), null);
			addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_1")), null);
			// assertLogic(1047) and assertLogic(3971) are issued in all three ending branches,
			// each time just before EndingGameOver. A new ending path here would otherwise differ
			// from the others in these calls.
			assertLogic(1047);
			assertLogic(3971);
			// The long scene ends with END_Othello and the text "Continue?". The other two
			// branches use the same EndingId with a different, shared sentence.
			addStage(StageDirectionBlockType.Default, _stageApi.EndingGameOver(new EndingId("END_Othello"), "Continue?"), null);
		} else if (holds(allocated_484))
		{
			// Reached only when allocated_1293 does not hold and allocated_484 does. The music
			// cuts, the screen fades to white over 3 seconds, and the world-pause sound plays
			// before Ophelia's two lines.
			addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null);
			addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.White, 3), null);
			addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("Quince_Pause_World")), null);
			// These two Ophelia lines are the only dialogue in this branch. Neither is gated,
			// since no other character speaks.
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I could use the <b>Book of Fates</b> to keep this world forever, and see what lies beyond Elsinore's walls.")), null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Until then, this world is swiftly fading.")), null);
			assertLogic(1047);
			assertLogic(3971);
			addStage(StageDirectionBlockType.Default, _stageApi.EndingGameOver(new EndingId("END_Othello"), "Othello and I rode out into the fields and fog—that is, until I was pulled back once more."), null);
		} else
		{
			// Fallback when neither allocated_1293 nor allocated_484 holds. It has no dialogue and
			// no music call, only a 3-second fade to black, the two shared assertLogic calls, and
			// the ending.
			addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 3), null);
			assertLogic(1047);
			assertLogic(3971);
			addStage(StageDirectionBlockType.Default, _stageApi.EndingGameOver(new EndingId("END_Othello"), "Othello and I rode out into the fields and fog—that is, until I was pulled back once more."), null);
		}
		// Runs after whichever ending branch was taken, including the two short ones that never
		// moved anyone. Then assertLogic(2902) and assertLogic(2903) follow unconditionally.
		addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters(), null);
		assertLogic(2902);
		assertLogic(2903);
		// incrementLogic(584) is the only increment in this method. It and assertLogic(3763) run
		// once per call, and only when the player is attending.
		if (_scriptApi.IsPlayerAttending)
		{
			incrementLogic(584);
			assertLogic(3763);
		}
		// A second attending test follows with assertLogic(1018). It then issues one assertLogic
		// per observing character for eleven characters, each with its own number. These tests
		// issue no stage actions, so they have no addNop else branches. The ghost and Quince have
		// no call here.
		if (_scriptApi.IsPlayerAttending)
		{
			assertLogic(1018);
			// Each of these checks reads IsCharacterObserving at the end of the method. A
			// character who is observing gets its own assertLogic; one who is not gets nothing.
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
