public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
	// Label: Spine_OpheliaAssassination.SC_SPINE_OpheliaAssassination_0
	public void Invoke_Spine_OpheliaAssassination__SC_SPINE_OpheliaAssassination__0()
	{
		// Ophelia is stopped and the screen fades to black with a one-second hold before any
		// branch runs. In both arms below, the assassin's entrance is added while the screen is
		// still black, and only the later FadeFrom call brings the view back.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Stop(new Elsinore.Game.CharacterId("ophelia")),null,null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.FadeTo(Elsinore.Game.FadeColor.Black,1f),null,null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(1f),null,null);
		// This is true when at least one of the thirteen listed characters is here. The || chain
		// short-circuits, so once one IsCharacterHere call returns true the rest are not called;
		// with bernardo present, for example, only one call is made. When none of them is here,
		// the else arm stages the entrance without Ophelia's remark.
		if(_scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("bernardo")) || _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("claudius")) || _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("marcellus")) || _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("polonius")) || _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("gertrude")) || _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("laertes")) || _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("irma")) || _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("brit")) || _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("horatio")) || _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("quince")) || _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("guard")) || _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("guard2")) || _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("kubilius")))
		{ 
			// This line is spoken only in the occupied case, while the screen is still black from
			// the opening fade.
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",null,null,"Everyone left rather hastily, it seems.")),null,null);
			// In this arm the one-second delay comes before the assassin's entrance, whereas the
			// else arm enters first and delays afterwards. Both arms then end with FadeFrom
			// followed by the one-on-one camera on Ophelia.
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(1f),null,null);
			// This entry uses the No block type, while the fades and delays around it use Default.
			// It sits between the black screen and FadeFrom, so the fade-in reveals the assassin
			// already in place.
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.EnterAndFadeOthers1(new Elsinore.Game.CharacterId("assassin")),null,null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.FadeFrom(Elsinore.Game.FadeColor.Black,1f),null,null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("ophelia")),null,null);
			// The brow-rub animation started here is replaced by am_neutral after the remark,
			// whichever of the four lines below is chosen.
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_rub_brow")),null,null);
			// Exactly one of four lines is added. The first flag that holds wins, so if both
			// allocated_1674 and allocated_1675 hold, only the first line appears. FlipCoin is
			// consulted only when neither flag holds.
			if(holds(allocated_1674))
			{ 
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_48,null,"I ought to go find out where the others went.")),null,null);

			}
			else if(holds(allocated_1675))
			{ 
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",null,null,"Ah, but it's about the hour when <i>last</i> time...")),null,null);

			}
			else if(_scriptApi.FlipCoin())
			{ 
				// This is reached only after both holds checks fail. The coin result picks between
				// this line and the next; both pass allocated_2 as the second argument.
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_2,null,"Well, there's no use in crying out. I won't be heard.")),null,null);

			}
			else
			{ 
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_2,null,"Wish they wouldn't all turn heel on a moment's notice.")),null,null);

			}
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_neutral")),null,null);
			// Only the occupied arm calls incrementLogic(2); when nobody is here, this step is
			// skipped.
			incrementLogic(2);

		}
		else
		{ 
			// Here the entrance comes first, then the one-second delay, then FadeFrom. The
			// entrance still lands while the screen is black from the opening fade.
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.EnterAndFadeOthers1(new Elsinore.Game.CharacterId("assassin")),null,null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(1f),null,null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.FadeFrom(Elsinore.Game.FadeColor.Black,1f),null,null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("ophelia")),null,null);

		}
		// This runs after both arms of the presence check, so every path gets this music and the
		// assassin's greeting before the outcome branches.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Slow_Cut")),null,null);
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("assassin",null,null,"Lady Ophelia.")),null,null);
		// When allocated_1676 holds, one of four confrontations follows and ends with Ophelia's
		// death. Otherwise the bottom arm plays the scene where Ophelia greets the assassin as
		// Lady Brit. Each of these paths calls assertLogic(1047) once and adds one MundaneGameOver
		// entry.
		if(holds(allocated_1676))
		{ 
			bool endsInOwnGameOver = holds(allocated_1677);
			if(endsInOwnGameOver)
			{ 
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_startled")),null,null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",null,null,"Who's there?")),null,null);
				// MoveToCharStab is added before the assassin's lines, and the LookAt right after
				// it has Ophelia look at the assassin.
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.MoveToCharStab(new Elsinore.Game.CharacterId("assassin"),new Elsinore.Game.CharacterId("ophelia")),null,null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("assassin")),null,null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("assassin",null,null,"I am sorry for what I must do.")),null,null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_2,null,"W-who are you?")),null,null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("assassin",null,null,"...")),null,null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("assassin",null,null,"For whatever little it's worth, you are innocent of this matter.")),null,null);
				// Both arms open with the same assassin line. allocated_1497 then decides whether
				// the exchange turns to the spy or to Claudius's death.
				if(holds(allocated_1497))
				{ 
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("assassin",null,null,"Denmark as it stands now must fall. It <i>must</i> fall. And you are the lamb whose blood must be spilled.")),null,null);
					// allocated_1678 decides who raises the spy: either Ophelia names the assassin
					// as the spy herself, or the assassin mentions a spy and Ophelia asks what
					// they intend.
					if(holds(allocated_1678))
					{ 
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_48,null,"So <i>you're</i> the spy the King warned about. You <i>are</i> real.")),null,null);
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("assassin",null,null,"The King is so abjectly useless, he cannot even whiff out an enemy in his own court.")),null,null);

					}
					else
					{ 
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("assassin",null,null,"The King is so abjectly useless, he cannot even whiff out a spy in his own court.")),null,null);
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",null,null,"Y-you've been spying on us? On me? What do you intend to do?")),null,null);
						// IsPlayerAttending is read at this point only inside this innermost arm.
						// So assertLogic(3508) runs only when allocated_1676, allocated_1677 and
						// allocated_1497 hold, allocated_1678 does not, and the player is
						// attending.
						if(_scriptApi.IsPlayerAttending)
						{ 
							assertLogic(3508);

						}

					}

				}
				else
				{ 
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("assassin",null,null,"Denmark as it stands now must fall. It <i>must</i> fall. And you are the lamb whose blood must be spilled.")),null,null);
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_0,null,"But it <i>has</i> fallen. Claudius is dead. What more could my death offer?")),null,null);
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("assassin",null,null,"Your continued existence, by its very nature, poses a threat to long-laid plans.")),null,null);

				}
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("assassin"),new Elsinore.Game.AnimParamId("am_shake_head")),null,null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("assassin",null,null,"I didn't want to hurt you. Not really.")),null,null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("assassin",null,null,"They'll never know about this, of course. They'll think you drowned in the end, the louts.")),null,null);
				// The same allocated_1679 check with incrementLogic(10) appears in all four
				// sub-branches. Here it adds no line, while the other three also add Ophelia's
				// 'accosted' remark.
				if(holds(allocated_1679))
				{ 
					incrementLogic(10);

				}
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAt(new Elsinore.Game.CharacterId("assassin"),new Elsinore.Game.CharacterId("ophelia")),null,null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_48,null,"No—!")),null,null);
				// Every death sequence in this method uses the same three entries: the stab
				// animation with the No block type, a 5.3-second Default delay, then Ophelia's
				// death animation. The death pose therefore follows the stab by that fixed gap.
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("assassin"),new Elsinore.Game.AnimParamId("am_dagger_stab_blood")),null,null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(5.3f),null,null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_death_side")),null,null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_0,null,"Ngh—")),null,null);
				// assertLogic(1047) is placed directly before each MundaneGameOver. Counting this
				// call, the one after the chain and the one in the bottom arm, every path through
				// the allocated_1676 check makes it exactly once.
				assertLogic(1047);
				// This game-over text belongs to this sub-branch only. Because endsInOwnGameOver
				// is true here, the shared game over after the chain is not added.
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.MundaneGameOver("I feel my body growing cold."),null,null);
	
			}
			else if(holds(allocated_1250))
			{ 
				// This is reached only when allocated_1677 is false and allocated_1250 holds.
				// Unlike the two sub-branches after it, a false allocated_1679 still gives Ophelia
				// an opening line here, and only the true case calls incrementLogic(10).
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("assassin")),null,null);
				if(holds(allocated_1679))
				{ 
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_28,null,"I've got a feeling I'm about to be 'accosted' again.")),null,null);
					incrementLogic(10);

				}
				else
				{ 
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_28,null,"Stay your hand a moment. I need to talk to you.")),null,null);

				}
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_28,null,"Who are you? Why are you doing this? What do you want?")),null,null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("assassin",null,null,"I'm sorry.")),null,null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.MoveToCharStab(new Elsinore.Game.CharacterId("assassin"),new Elsinore.Game.CharacterId("ophelia")),null,null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("assassin")),null,null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("assassin"),new Elsinore.Game.AnimParamId("am_shake_head")),null,null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("assassin",null,null,"For whatever little it's worth, you are innocent of this matter.")),null,null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("assassin",null,null,"Denmark must fall. It <i>must</i> fall. And you are the lamb whose blood must be spilled.")),null,null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_28,null,"How does my death play into Denmark's fall? I am no one to you.")),null,null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("assassin",null,null,"To me, you <i>are</i> nothing. But you are an important person to important people. And that makes you useful.")),null,null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("assassin",null,null,"They'll never know about this, of course. They'll think you drowned in the end, the louts.")),null,null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_0,null,"(I failed to stop it again.)")),null,null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAt(new Elsinore.Game.CharacterId("assassin"),new Elsinore.Game.CharacterId("ophelia")),null,null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("assassin"),new Elsinore.Game.AnimParamId("am_dagger_stab_blood")),null,null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(5.3f),null,null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_death_side")),null,null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_0,null,"Ngh—")),null,null);
	
			}
			else if(holds(allocated_1680))
			{ 
				// This is reached when allocated_1677 and allocated_1250 are false and
				// allocated_1680 holds. A false allocated_1679 adds no opening line, and Ophelia's
				// call for help takes the place of any exchange with the assassin.
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("assassin")),null,null);
				if(holds(allocated_1679))
				{ 
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_28,null,"I've got a feeling I'm about to be 'accosted' again.")),null,null);
					incrementLogic(10);

				}
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.MoveToCharStab(new Elsinore.Game.CharacterId("assassin"),new Elsinore.Game.CharacterId("ophelia")),null,null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("assassin")),null,null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_0,null,"(I failed to stop it again.)")),null,null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_hands_forward")),null,null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",null,null,"Help! Someone, please—")),null,null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAt(new Elsinore.Game.CharacterId("assassin"),new Elsinore.Game.CharacterId("ophelia")),null,null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("assassin"),new Elsinore.Game.AnimParamId("am_dagger_stab_blood")),null,null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(5.3f),null,null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_death_side")),null,null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_0,null,"Ngh—")),null,null);

			}
			else
			{ 
				// This is the fallback when allocated_1677, allocated_1250 and allocated_1680 are
				// all false. In this sub-branch the assassin speaks only after Ophelia's death
				// animation.
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("assassin")),null,null);
				if(holds(allocated_1679))
				{ 
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_28,null,"I've got a feeling I'm about to be 'accosted' again.")),null,null);
					incrementLogic(10);

				}
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.MoveToCharStab(new Elsinore.Game.CharacterId("assassin"),new Elsinore.Game.CharacterId("ophelia")),null,null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("assassin")),null,null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_28,null,"Fine. Do what you will. But I <i>will</i> find you, and uncover your crime. This <i>will</i> end.")),null,null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_28,null,"Do it quickly.")),null,null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAt(new Elsinore.Game.CharacterId("assassin"),new Elsinore.Game.CharacterId("ophelia")),null,null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("assassin"),new Elsinore.Game.AnimParamId("am_dagger_stab_blood")),null,null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(5.3f),null,null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_death_side")),null,null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("assassin",null,null,"...")),null,null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("assassin"),new Elsinore.Game.AnimParamId("am_bury_head")),null,null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("assassin",null,null,"I'm sorry.")),null,null);

			}
			// This uses the value stored before the chain, so only the three sub-branches without
			// their own game over reach this shared ending.
			if(!endsInOwnGameOver)
			{ 
				assertLogic(1047);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.MundaneGameOver("A piece in someone's larger schemes."),null,null);
			}

		}
		else
		{ 
			// This arm is reached when allocated_1676 does not hold: the assassin is startled and
			// Ophelia greets her as Lady Brit.
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("assassin"),new Elsinore.Game.AnimParamId("am_startled")),null,null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("assassin")),null,null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",null,null,"Lady Brit.")),null,null);
			// Both arms add MoveToCharStab followed by LookAt. allocated_449 only decides whether
			// the assassin's "Wha?" comes before that pair and Ophelia's extra line after it.
			if(holds(allocated_449))
			{ 
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("assassin",null,null,"Wha?")),null,null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.MoveToCharStab(new Elsinore.Game.CharacterId("assassin"),new Elsinore.Game.CharacterId("ophelia")),null,null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("assassin")),null,null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",allocated_28,null,"I knew it. You may kill me now, but I know everything I need to know.")),null,null);

			}
			else
			{ 
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.MoveToCharStab(new Elsinore.Game.CharacterId("assassin"),new Elsinore.Game.CharacterId("ophelia")),null,null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("assassin")),null,null);

			}
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia",null,null,"Just wait. I <i>know</i> I'll succeed in stopping you.")),null,null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("assassin"),new Elsinore.Game.AnimParamId("am_enough")),null,null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("assassin",null,null,"Shut up! Just—die! I <i>have</i> to do this!")),null,null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAt(new Elsinore.Game.CharacterId("assassin"),new Elsinore.Game.CharacterId("ophelia")),null,null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("assassin"),new Elsinore.Game.AnimParamId("am_dagger_stab_blood")),null,null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(5.3f),null,null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_death_side")),null,null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("assassin",null,null,"...")),null,null);
			// This arm's game over uses its own text, distinct from the shared text at the end of
			// the allocated_1676 arm.
			assertLogic(1047);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.MundaneGameOver("A piece in her larger schemes."),null,null);

		}
		// Adding a MundaneGameOver entry does not return from this method. Every path, including
		// each death branch, therefore reaches these final entries after its game over has been
		// added.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.ReappearCharacters(),null,null);
		assertLogic(3357);
		assertLogic(3358);
		// IsPlayerAttending is read afresh here. incrementLogic(667) and assertLogic(3846) run
		// only when it is true, whichever branch ran above.
		if(_scriptApi.IsPlayerAttending)
		{ 
			incrementLogic(667);
			assertLogic(3846);

		}
	}
}
