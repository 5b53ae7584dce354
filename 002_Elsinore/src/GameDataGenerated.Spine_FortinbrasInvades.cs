/*
 * Builds the scripted sequence for Fortinbras's arrival as one generated method. Each run emits
 * stage directions, dialogue lines and logic assertions through helpers of the generated
 * interpreter base class, and chooses what to emit by reading game state as it goes. That state
 * comes from three sources: holds() tests on allocated_ fields, _scriptApi.IsCharacterObserving
 * for individual characters, and the _scriptApi.IsPlayerAttending property. The _stageApi calls
 * build the values handed to addStage. Control runs from a shared opening, through exactly one of
 * five outcome branches picked by an if/else-if chain, to a shared ending that emits the closing
 * lines and a batch of assertLogic and incrementLogic calls. Steps are issued strictly in source
 * order, so moving a call moves where it lands in the sequence.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;

public partial class GameDataGenerated: Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>{
	/// <summary>
	/// Takes no arguments and returns nothing. Everything it produces leaves through addStage,
	/// addDialogue, addNop, assertLogic and incrementLogic, and every decision comes from holds()
	/// and _scriptApi at the moment of each test. Observation is re-queried before almost every
	/// step rather than read once into a local. If a character's status changed partway through a
	/// run, some of their steps would be emitted and others not. Ordering rules such as deaths
	/// after stabs, or the shared ending after every outcome, rest purely on the position of each
	/// call in this body, because nothing inside returns early.
	/// </summary>
	public void Invoke_Spine_FortinbrasInvades__SC_SPINE_FortinbrasInvades__1() {
		// Asserted unconditionally and before any other step, so every path through the method
		// includes it. The per-character asserts in the closing block use neighbouring numbers,
		// but each of those sits behind an attendance check and an observation check, while this
		// one has no condition at all.
		assertLogic(1008);
		// The two soldier ids are placed on their rug markers at the very start with block type
		// No. Every later MoveToCharStab in any branch sends one of these same two ids, "soldier"
		// or "soldier2", toward a victim. These moves are not gated by observation or by any
		// holds() test.
		addStage(StageDirectionBlockType.No,_stageApi.MoveNoGoalRot(new CharacterId("soldier2"), (MarkerId)new StageMarkerId("gh_rugdownright1")));
		addStage(StageDirectionBlockType.No,_stageApi.MoveNoGoalRot(new CharacterId("soldier"), (MarkerId)new StageMarkerId("gh_rugdownright2")));
		// Three possible results here. If allocated_1500 holds and Gertrude observes, she is
		// teleported to the GertrudePart2 marker. If allocated_1500 holds but she does not
		// observe, addNop is called instead. If allocated_1500 does not hold, neither call is made
		// and this spot contributes nothing. The same allocated_1500 test later picks Gertrude's
		// own outcome branch and gates her extra lines inside the Claudius branch.
		if (holds(allocated_1500)) {
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
				addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("gertrude"), (MarkerId)new StageMarkerId("GertrudePart2")));
			}else{
				addNop();
			}
		}
		// The fade is issued after the soldier moves and the optional teleport, so those
		// placements come before it in the sequence. Fortinbras's move, camera focus and animation
		// follow it. Moving this call earlier would put the character placements after the fade
		// instead of before it.
		addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1f));
		// Fortinbras's steps are never wrapped in an observation check anywhere in this method.
		// His moves, animations and lines are emitted on whichever path runs, even when the
		// character he addresses is absent and their half of the exchange becomes addNop calls.
		addStage(StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new CharacterId("fortinbras"), (MarkerId)new StageMarkerId("gh_defaultish")));
		addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("fortinbras"), 1f, 1f));
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_enough")));
		// These first two Fortinbras lines are spoken on every path. DialogueAction is built from
		// four values: the speaker id as a string, two further arguments that are each either null
		// or one of the allocated_ fields, and the displayed text. The text keeps inline <b> and
		// <i> tags as literal parts of the string.
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "For those of you who have not made Our acquaintance: We are Prince Fortinbras of Norway.")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_1743, "Now, stand down, Denmark. The day is won before you have carried forth.")));
		// When allocated_1756 holds, this exchange plays before any outcome branch. The outcome
		// chain below never tests allocated_1756, so this block combines freely with any of the
		// five outcomes, including the two in which Hamlet later speaks. Only his own observation
		// check gates those later lines.
		if (holds(allocated_1756)) {
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "After all, it seems your <b>new King</b> met with an unfortunate fate.")));
			// Ophelia's steps are never gated by IsCharacterObserving, here or anywhere else in
			// the method. That sets her apart from every other named character except Fortinbras.
			// Her lines therefore play on any path that reaches them, whoever else is present.
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, null, "You mean—Hamlet?")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "He could have accepted Our offer of peace and unity.")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Instead, warlike as he was, he insisted on attempting to match Us. And he lost.")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "(Hamlet. You idiot. I <i>knew</i> it would come to this.)")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "(You were so close to being the man your country needed.)")));
			// Each observing witness gets its own assertLogic number: 306 for Gertrude, 540 for
			// Laertes and 477 for Horatio. These three checks have no else branch, so when a
			// character does not observe, no addNop is called in their place. The number of calls
			// made here therefore varies between zero and three.
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
				assertLogic(306);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
				assertLogic(540);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
				assertLogic(477);
			}
		}
		// Four characters turn toward Fortinbras, each behind a separate check. One absent
		// character contributes an addNop while the others still turn. Horatio is not among the
		// four, and none of these turns depends on a holds() test, so they run on every path
		// before the outcome chain.
		if (_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) {
			addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("fortinbras")));
		}else{
			addNop();
		}
		if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
			addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("fortinbras")));
		}else{
			addNop();
		}
		if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
			addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("fortinbras")));
		}else{
			addNop();
		}
		if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
			addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("fortinbras")));
		}else{
			addNop();
		}
		// Outcome chain: exactly one branch runs, namely the first whose test holds. The tests go
		// in order: allocated_625, allocated_1340, allocated_1500, allocated_1760, then the
		// fallback. Example: if allocated_625 and allocated_1340 both hold, the Claudius branch
		// runs and reaches Hamlet through its own nested allocated_1340 test, and the stand-alone
		// Hamlet branch is skipped. If only allocated_1500 and allocated_1760 hold, the Gertrude
		// branch runs and Laertes appears through its nested allocated_1760 test. Reordering these
		// tests changes which scene plays.
		if (holds(allocated_625)) {
			if (_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) {
				addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("fortinbras"), new CharacterId("claudius")));
			}else{
				addNop();
			}
			// allocated_1757 chooses between two openings. When it holds, Claudius's "agreement"
			// line needs his observation, but Fortinbras's reply plays regardless. When it does
			// not hold, the else-if tests observation directly, so the result is either Claudius's
			// dungeon line or a single addNop, and Fortinbras does not reply.
			if (holds(allocated_1757)) {
				if (_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_28, allocated_1665, "Prince Fortinbras? What are you doing here? We had an <i>agreement.</i>")));
				}else{
					addNop();
				}
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_85, "Unfortunately for you, your own country's nobility made a far better one.")));
			}else if (_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_28, allocated_1744, "Prince Fortinbras. I liked you better in our dungeon.")));
			}else{
				addNop();
			}
			// Fortinbras walks to Claudius only if Claudius observes. The Delay(1f) and Stop for
			// Fortinbras that follow are Default steps issued unconditionally, so they still run
			// after an addNop took the walk's place.
			if (_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) {
				addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId("fortinbras"), new CharacterId("claudius")));
			}else{
				addNop();
			}
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f));
			addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("fortinbras")));
			// The ultimatum lines carry no checks of any kind. The first passes allocated_0 as its
			// second argument and the second passes null, the same pairing pattern used for many
			// other Fortinbras lines in this method.
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, null, "No one must die, Claudius.")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Declare your fealty to Us, and We will leave you with some small status. We are not a savage ruler.")));
			// Three consecutive steps each repeat the same Claudius observation check: the
			// folded-arms animation and two lines. When he is absent, this stretch produces three
			// addNop calls in a row rather than one.
			if (_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) {
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fold_arms")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_28, allocated_85, "Declare <i>fealty</i> to <i>you</i>? A boy no older than my nephew?")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_28, null, "I wrested this throne to my hand on the labors of my own sweat and ambition. I will hand it to no one!")));
			}else{
				addNop();
			}
			// Gertrude's appeal scene is nested under allocated_1500. Inside it, her own steps
			// also need her observation, but Fortinbras's question to her needs only
			// allocated_1500. With allocated_1500 set and Gertrude absent, he still addresses her,
			// and her turn and her reply become addNop calls.
			if (holds(allocated_1500)) {
				if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
					addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("fortinbras"), new CharacterId("gertrude")));
				}else{
					addNop();
				}
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_12, "My lady, you are his wife. As I understand it, you are beloved by your people. Can you speak no sense to him?")));
				if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_hands_on_hips")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_28, allocated_85, "You speak to me so kindly, but assume I will be pliant to you. So long as my husband lives, Denmark is ours. I will <b>die</b> to keep it so.")));
				}else{
					addNop();
				}
			}
			// Fortinbras's shrug and his death-warrant line close the ultimatum unconditionally.
			// Everything from here to the deaths is the same whether or not Gertrude's appeal
			// above was emitted.
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_shrug")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, allocated_1745, "Very well. You sign your own death warrants. So be it.")));
			// First approach of the soldiers, issued with block type No. This pair is gated only
			// on each victim's observation, not on allocated_1500, so soldier2 moves toward
			// Gertrude whenever she observes. The allocated_1500 test is applied only to the
			// second approach further down.
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
				addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("soldier2"), new CharacterId("gertrude")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) {
				addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("soldier"), new CharacterId("claudius")));
			}else{
				addNop();
			}
			// Gertrude and Claudius are reset to am_stand and am_neutral before the attack. These
			// resets replace the hands-on-hips and folded-arms animations set earlier, and each
			// happens only for an observing character.
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) {
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")));
			}else{
				addNop();
			}
			// Fortinbras backs off to the gh_opheliaduringduel marker before ordering the attack.
			// This step and the "to arms" line are unconditional.
			addStage(StageDirectionBlockType.No, _stageApi.MoveBack(new CharacterId("fortinbras"), (MarkerId)new StageMarkerId("gh_opheliaduringduel")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Men, to arms.")));
			// The second approach of soldier2 requires allocated_1500 and Gertrude's observation.
			// When allocated_1500 does not hold, no call of any kind is made here, not even an
			// addNop.
			if (holds(allocated_1500)) {
				if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
					addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("soldier2"), new CharacterId("gertrude")));
				}else{
					addNop();
				}
			}
			// Claudius's attacker is issued a second time, now with block type Default. The
			// blood-stab animation for "soldier" that follows is unconditional, so it plays even
			// when Claudius does not observe and this approach became addNop.
			if (_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) {
				addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("soldier"), new CharacterId("claudius")));
			}else{
				addNop();
			}
			// Timing trace: the soldier's stab comes first, then Delay(1f). Soldier2's stab
			// follows only when allocated_1500 holds, then Delay(4f), then Claudius's death
			// animation, then another Delay(1f), then Gertrude's death animation. Claudius
			// therefore falls after two delays whose arguments sum to 1f + 4f = 5f from the first
			// stab, and Gertrude one more Delay(1f) later.
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("soldier"), new AnimParamId("am_dagger_stab_blood")));
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f));
			if (holds(allocated_1500)) {
				// Soldier2's stab is gated on allocated_1500 alone, with no observation check and
				// no else branch. It is emitted whenever that flag holds, even if Gertrude does
				// not observe and both soldier2 approaches became addNop or were skipped.
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("soldier2"), new AnimParamId("am_dagger_stab_blood")));
			}
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(4f));
			if (_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) {
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_death_side")));
			}else{
				addNop();
			}
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f));
			// Gertrude's death animation, her assert and her PostCharacterDeath are gated only on
			// her observation, not on allocated_1500. An observing Gertrude therefore dies in this
			// branch whichever way that flag is set.
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_death_side")));
			}else{
				addNop();
			}
			// Each death runs in a fixed order: the death animation, then assertLogic (965 for
			// Claudius, 967 for Gertrude), then PostCharacterDeath. The assert and the
			// PostCharacterDeath each repeat the same observation check, so the pair is emitted
			// together unless that character's status changes between the two queries.
			if (_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) {
				assertLogic(965);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) {
				addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("claudius")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
				assertLogic(967);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
				addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("gertrude")));
			}else{
				addNop();
			}
			// After Claudius and Gertrude fall, the Hamlet confrontation follows only if
			// allocated_1340 also holds. From the CameraFocusMarker step onward, this sub-scene
			// repeats the stand-alone Hamlet branch below step for step. Any edit to one copy must
			// be mirrored in the other to keep the two paths alike.
			if (holds(allocated_1340)) {
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					// Only in this copy does Fortinbras walk to Hamlet, with Hamlet looking back,
					// before the offer. Both steps need Hamlet's observation. The offer line
					// itself is unconditional.
					addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("fortinbras"), new CharacterId("hamlet")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("fortinbras")));
				}else{
					addNop();
				}
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_12, "Prince Hamlet. Perhaps you will prove yourself wiser. Wise enough, perhaps, to submit peacefully.")));
				// The camera moves to the HoratioPart2 marker unconditionally before the choice.
				// In the stand-alone Hamlet branch the same call sits just after Hamlet's optional
				// move to gh_rugdownleft.
				addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusMarker((MarkerId)new StageMarkerId("HoratioPart2"), 1f, 1f));
				// allocated_20 decides the outcome of the choice. When it holds, Hamlet submits
				// and a marriage is arranged. Otherwise he refuses and is killed in a duel.
				// Nothing between the offer and this test can change the flag's value, as only
				// holds() reads it.
				if (holds(allocated_20)) {
					// Every Hamlet step in this block has its own observation check, while
					// Fortinbras's and Ophelia's steps have none. If Hamlet does not observe, the
					// block still plays Fortinbras's half of the talk and Ophelia's question, with
					// an addNop in place of each of Hamlet's steps.
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, allocated_14, "I—")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "If you had proposed this choice to me not three days prior, I'd have sworn never to serve you.")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Until my uncle's death, I gave no thought to matters of state, nor to Denmark as a whole.")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_22, "But I've received some dear advice in that time.")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "And it has cleared the cobwebs from my eyes.")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "The Prince is right. No one else is going to die today.")));
					}else{
						addNop();
					}
					// Ophelia's question is unconditional, so it is emitted even when Hamlet's
					// preceding lines were all replaced by addNop.
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_89, "You're going to concede?")));
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_256, "My father and my uncle... both put their pride above all else. That's not something I'm willing to do.")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I have no pride. I have been a fool before the court until now. You've all seen me in my worst, darkest moments.")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Now it's time to turn that weakness of mine into a strength for this country.")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("fortinbras")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Can you ensure there will be peace if we give our surrender?")));
					}else{
						addNop();
					}
					// Fortinbras's nod uses block type Default, while most of his other nods use
					// No. Each addStage call states its block type individually, and the shown
					// code uses only Default and No.
					addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_nod")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_216, "With absolute conviction.")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "We desire only that you rule under Our judgement.")));
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_think")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_439, "And what of the people who currently live under your judgement? Are they happy? Are their lives improved by your rule?")));
					}else{
						addNop();
					}
					addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_shrug")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_47, "Our uncle currently sits the throne of Norway. As with your uncle, We presume he is not long for this world.")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Not for any lack of love We bear him—but because he is old, he wanders the halls recognizing no one, and his body is feeble.")));
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
					}else{
						addNop();
					}
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "But the people of Norway have full tables each night, fertile fields in summer, and warm shelter in winter.")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "We do not abandon our sick, our poor, and our old. We care for them.")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "All the spoils of war flow through me to the people themselves. It is only by their will that I and my family rule.")));
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_nod")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "So we do not desire their fear, but rather their continued wealth, and thereby their happiness.")));
					// A Delay(3f) separates Fortinbras's speech about Norway from Hamlet's bow and
					// his grant of Denmark. It is issued unconditionally.
					addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f));
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_bow")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_112, "Then I grant Denmark to you.")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						// Fortinbras walks to Hamlet a second time, again only when Hamlet
						// observes. The two lines that follow pass allocated_1 as their second
						// argument, which no other lines in this method use.
						addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("fortinbras"), new CharacterId("hamlet")));
					}else{
						addNop();
					}
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_1, allocated_108, "You make the right decision.")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_1, null, "All that remains is to handle the details... and to properly cement this union in conjugal arrangement.")));
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, null, "You mean—marriage?")));
					}else{
						addNop();
					}
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_nod")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Of course.")));
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_think")));
					// Marriage terms are chosen in order: allocated_1758, then allocated_1759,
					// then the fallback. When both flags hold, the first block wins. That block
					// has no Hamlet reaction, so his hang-head and reply sequence appears only in
					// the allocated_1759 block and the fallback block.
					if (holds(allocated_1758)) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_12, "I understand you and Lady Birgitta have made such an arrangement already. Her father has been loyal to Us for some time.")));
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Her house is entwined with those good noble families of Norway like vines grown long together.")));
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Her father assisted Us heavily with Our invasion of Denmark, desiring your uncle's downfall.")));
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "As a reward for that loyalty, your betrothal to her will stay intact.")));
					}else if (holds(allocated_1759)) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_12, "Lady Birgitta's father has already petitioned me with such an arrangement.")));
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Her house is entwined with those good noble families of Norway like vines grown long together.")));
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Her father assisted Us heavily with Our invasion of Denmark, desiring your uncle's downfall.")));
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "As a reward for that loyalty, you shall marry her.")));
						if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
							addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_hang_head")));
						}else{
							addNop();
						}
						if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
							addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_22, "Ah...")));
						}else{
							addNop();
						}
						if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
							addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "I see.")));
						}else{
							addNop();
						}
						// This Ophelia line differs from the one in the fallback block: this one
						// says "The both of them", the other "He". It is the only textual
						// difference between the reaction sequences of the two blocks.
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "(The both of them look positively miserable.)")));
						if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
							addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")));
						}else{
							addNop();
						}
						if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
							addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "If that will guarantee everyone's life, then so be it.")));
						}else{
							addNop();
						}
					}else{
						// Fallback when neither marriage flag holds: Fortinbras proposes his
						// sister instead. The Hamlet reaction that follows matches the
						// allocated_1759 block except for Ophelia's line.
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_12, "Our younger sister, Maria, is unmarried.")));
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "We had been making arrangements—but with this new change of winds, I believe it is proper to bring the two of you together.")));
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "I will send for Maria. And when she arrives, the two of you will live here, she as Queen.")));
						if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
							addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_hang_head")));
						}else{
							addNop();
						}
						if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
							addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_22, "Ah...")));
						}else{
							addNop();
						}
						if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
							addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "I see.")));
						}else{
							addNop();
						}
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "(He looks positively miserable.)")));
						if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
							addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")));
						}else{
							addNop();
						}
						if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
							addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "If that will guarantee everyone's life, then so be it.")));
						}else{
							addNop();
						}
					}
					// These closing lines run after whichever marriage block was chosen. They end
					// the submit path, which has no deaths and no assertLogic calls.
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_neutral")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Then let us make the necessary arrangements.")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "And let all here bear witness to what has transpired today—to the union of our nations.")));
				}else{
					// Refusal path. The duel is a fixed alternation: Hamlet en garde, Fortinbras's
					// line and en garde, Hamlet swing, Fortinbras jump back, Hamlet stab,
					// Fortinbras step back and bloody stab, then Hamlet's force-idle and death.
					// Fortinbras's moves are unconditional, so with Hamlet absent only
					// Fortinbras's half plays, with addNop calls in between.
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, allocated_14, "I...")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "...I cannot.")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, null, "My father and uncle are dead. I am all that remains of this place.")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, null, "What do I care for serving you? I have nothing worth living for in that servitude.")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_1746, "To become dust now or in a short time, it matters little.")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
					}else{
						addNop();
					}
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, allocated_57, "Don't be rash, Prince. We have a short tolerance for those who do not submit.")));
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_85, "I have nothing left to lose. Again, what do I care for your tolerance?")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_en_garde")));
					}else{
						addNop();
					}
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, allocated_85, "You hot-headed fool.")));
					addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_en_garde")));
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_swing")));
					}else{
						addNop();
					}
					addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_jump_backwards")));
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stab_forward")));
					}else{
						addNop();
					}
					addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_step_backwards")));
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_stab_forward_blood")));
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_force_idle")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_death")));
					}else{
						addNop();
					}
					// Hamlet's death is recorded as assertLogic(973) followed by
					// PostCharacterDeath, each behind its own observation check. The stand-alone
					// Hamlet branch uses the same number in the same position.
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						assertLogic(973);
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("hamlet")));
					}else{
						addNop();
					}
					// Fortinbras stands and the camera returns to him unconditionally before the
					// reactions of the survivors.
					addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_stand")));
					addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("fortinbras"), 1f, 1f));
					// Gertrude's grief needs allocated_1500 and her own observation. Fortinbras's
					// order to confine her needs only allocated_1500. Soldier2's approach to her
					// again needs both conditions.
					if (holds(allocated_1500)) {
						if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
							addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_fall_to_knees")));
						}else{
							addNop();
						}
						if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
							addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, allocated_37, "Hamlet!")));
						}else{
							addNop();
						}
						if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
							addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, allocated_477, "My son!")));
						}else{
							addNop();
						}
						if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
							addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("fortinbras"), new CharacterId("gertrude")));
						}else{
							addNop();
						}
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Men, bar her in her chambers. Treat her with dignity. Her people respect her greatly.")));
						if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
							addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("soldier2"), new CharacterId("gertrude")));
						}else{
							addNop();
						}
					}
					// allocated_1741 adds Horatio's confrontation. Without it, the refusal path
					// ends directly with Fortinbras's "Such a pity" line and Horatio is not
					// touched.
					if (holds(allocated_1741)) {
						if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
							// Horatio's lines and staging each need his observation. Fortinbras's
							// replies, the soldier's stab animation and the delay do not, so with
							// Horatio absent the sequence still contains Fortinbras's half and the
							// stab.
							addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_2, allocated_477, "You cruel man.")));
						}else{
							addNop();
						}
						if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
							addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("horatio"), 1f, 1f));
						}else{
							addNop();
						}
						if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
							addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("fortinbras"), new CharacterId("horatio")));
						}else{
							addNop();
						}
						if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
							addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_2, null, "You've just destroyed the best among us.")));
						}else{
							addNop();
						}
						if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
							addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("fortinbras"), new CharacterId("horatio")));
						}else{
							addNop();
						}
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_482, "We had no choice in the matter.")));
						if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
							addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shrug")));
						}else{
							addNop();
						}
						if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
							addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shake_head")));
						}else{
							addNop();
						}
						if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
							addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_2, allocated_618, "Because of what? Your <i>honor?</i> Is honor more precious than human life? Can honor laugh? Can it grow old?")));
						}else{
							addNop();
						}
						if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
							addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_15, null, "No. Your honor means <i>nothing.</i> Your father is just as dead as King Hamlet. And now the Prince is dead, too.")));
						}else{
							addNop();
						}
						if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
							addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_hang_head")));
						}else{
							addNop();
						}
						if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
							addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_2, null, "Perhaps all that remains is for some errant fool to put this brood of four men to rest, once and for all.")));
						}else{
							addNop();
						}
						if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
							addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_15, null, "But I loved Hamlet. And I would proudly put my hands around your neck if I thought it would stop further bloodshed.")));
						}else{
							addNop();
						}
						// IsPlayerAttending is read as a property, not tested per character. When
						// it is true, 3532 is asserted right after Horatio's threat, whether or
						// not Horatio himself observed.
						if (_scriptApi.IsPlayerAttending) {
							assertLogic(3532);
						}
						// The soldier approaches Horatio twice: first with block type No before
						// Fortinbras's verdict, then with Default after it. This is the same
						// No-then-Default pairing used for the attacks in the Claudius and Laertes
						// scenes.
						if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
							addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("soldier"), new CharacterId("horatio")));
						}else{
							addNop();
						}
						addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_enough")));
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_1747, "Then We are afraid your direct threat of violence necessitates Our direct action.")));
						if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
							addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("soldier"), new CharacterId("horatio")));
						}else{
							addNop();
						}
						// The stab is followed by Delay(5f) before Horatio's force-idle and death.
						// That single wait is longer than either individual wait in the Claudius
						// attack (1f and 4f).
						addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("soldier"), new AnimParamId("am_dagger_stab_blood")));
						addStage(StageDirectionBlockType.Default, _stageApi.Delay(5f));
						if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
							addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_force_idle")));
						}else{
							addNop();
						}
						if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
							addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_death_side")));
						}else{
							addNop();
						}
						// assertLogic(977) and then PostCharacterDeath record Horatio's death,
						// each behind its own check, in the same order as the other deaths.
						if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
							assertLogic(977);
						}
						if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
							addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("horatio")));
						}else{
							addNop();
						}
					}
					// "Such a pity" closes every refusal path, whether or not the Horatio block
					// ran.
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_482, "Such a pity.")));
				}
			}
		}else if (holds(allocated_1340)) {
			// Reached only when allocated_625 does not hold but allocated_1340 does. Hamlet is
			// confronted directly instead of after Claudius's fall, and Fortinbras's "stand down"
			// speech leads into the same submit-or-fight choice as the Claudius path.
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
				addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("fortinbras")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_horrified")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
				addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("fortinbras"), new CharacterId("hamlet")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, allocated_22, "Stand down?")));
			}else{
				addNop();
			}
			// Fortinbras's terms are unconditional. The am_theatrical2 and am_stand animations
			// frame them, and neither depends on Hamlet's presence.
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_85, "Your father killed Our father. Now, young Prince, what's yours must return to Our hands.")));
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_theatrical2")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "But this need not be a bloody coup.")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, null, "No one must die. Surrender peacefully, and you will be permitted to sit the throne.")));
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_stand")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "So long, of course, as you swear your undying fealty to Ours and to Norway.")));
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
				// Hamlet moves to the gh_rugdownleft marker only in this branch and only if he
				// observes. From the camera step after it, the content matches the Claudius path's
				// Hamlet sub-scene.
				addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("gh_rugdownleft")));
			}else{
				addNop();
			}
			addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusMarker((MarkerId)new StageMarkerId("HoratioPart2"), 1f, 1f));
			// The same allocated_20 choice as in the Claudius path. A change to the submit or
			// refusal content here has a twin in that copy.
			if (holds(allocated_20)) {
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, allocated_14, "I—")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "If you had proposed this choice to me not three days prior, I'd have sworn never to serve you.")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Until my uncle's death, I gave no thought to matters of state, nor to Denmark as a whole.")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_22, "But I've received some dear advice in that time.")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "And it has cleared the cobwebs from my eyes.")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "The Prince is right. No one else is going to die today.")));
				}else{
					addNop();
				}
				// Ophelia's question is again unconditional, so it plays even if Hamlet's
				// preceding lines became addNop calls.
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_89, "You're going to concede?")));
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_256, "My father and my uncle... both put their pride above all else. That's not something I'm willing to do.")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I have no pride. I have been a fool before the court until now. You've all seen me in my worst, darkest moments.")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Now it's time to turn that weakness of mine into a strength for this country.")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("fortinbras")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Can you ensure there will be peace if we give our surrender?")));
				}else{
					addNop();
				}
				addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_nod")));
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_216, "With absolute conviction.")));
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "We desire only that you rule under Our judgement.")));
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_think")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_439, "And what of the people who currently live under your judgement? Are they happy? Are their lives improved by your rule?")));
				}else{
					addNop();
				}
				addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_shrug")));
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_47, "Our uncle currently sits the throne of Norway. As with your uncle, We presume he is not long for this world.")));
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Not for any lack of love We bear him—but because he is old, he wanders the halls recognizing no one, and his body is feeble.")));
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
				}else{
					addNop();
				}
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "But the people of Norway have full tables each night, fertile fields in summer, and warm shelter in winter.")));
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "We do not abandon our sick, our poor, and our old. We care for them.")));
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "All the spoils of war flow through me to the people themselves. It is only by their will that I and my family rule.")));
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_nod")));
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "So we do not desire their fear, but rather their continued wealth, and thereby their happiness.")));
				addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f));
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_bow")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_112, "Then I grant Denmark to you.")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("fortinbras"), new CharacterId("hamlet")));
				}else{
					addNop();
				}
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_1, allocated_108, "You make the right decision.")));
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_1, null, "All that remains is to handle the details... and to properly cement this union in conjugal arrangement.")));
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, null, "You mean—marriage?")));
				}else{
					addNop();
				}
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_nod")));
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Of course.")));
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_think")));
				// The same marriage ordering as the other copy applies: allocated_1758 first, then
				// allocated_1759, then the fallback with Fortinbras's sister. Hamlet reacts only
				// in the last two blocks.
				if (holds(allocated_1758)) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_12, "I understand you and Lady Birgitta have made such an arrangement already. Her father has been loyal to Us for some time.")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Her house is entwined with those good noble families of Norway like vines grown long together.")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Her father assisted Us heavily with Our invasion of Denmark, desiring your uncle's downfall.")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "As a reward for that loyalty, your betrothal to her will stay intact.")));
				}else if (holds(allocated_1759)) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_12, "Lady Birgitta's father has already petitioned me with such an arrangement.")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Her house is entwined with those good noble families of Norway like vines grown long together.")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Her father assisted Us heavily with Our invasion of Denmark, desiring your uncle's downfall.")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "As a reward for that loyalty, you shall marry her.")));
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_hang_head")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_22, "Ah...")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "I see.")));
					}else{
						addNop();
					}
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "(The both of them look positively miserable.)")));
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "If that will guarantee everyone's life, then so be it.")));
					}else{
						addNop();
					}
				}else{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_12, "Our younger sister, Maria, is unmarried.")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "We had been making arrangements—but with this new change of winds, I believe it is proper to bring the two of you together.")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "I will send for Maria. And when she arrives, the two of you will live here, she as Queen.")));
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_hang_head")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_22, "Ah...")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "I see.")));
					}else{
						addNop();
					}
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "(He looks positively miserable.)")));
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "If that will guarantee everyone's life, then so be it.")));
					}else{
						addNop();
					}
				}
				// Closing lines of the submit path in this branch. As in the other copy, this path
				// records no deaths or asserts.
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_neutral")));
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Then let us make the necessary arrangements.")));
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "And let all here bear witness to what has transpired today—to the union of our nations.")));
			}else{
				// Refusal path. The duel alternation, Hamlet's death records, Gertrude's grief and
				// the optional Horatio scene repeat the Claudius path's copy in the same order.
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, allocated_14, "I...")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "...I cannot.")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, null, "My father and uncle are dead. I am all that remains of this place.")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, null, "What do I care for serving you? I have nothing worth living for in that servitude.")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_1746, "To become dust now or in a short time, it matters little.")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
				}else{
					addNop();
				}
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, allocated_57, "Don't be rash, Prince. We have a short tolerance for those who do not submit.")));
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_85, "I have nothing left to lose. Again, what do I care for your tolerance?")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_en_garde")));
				}else{
					addNop();
				}
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, allocated_85, "You hot-headed fool.")));
				addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_en_garde")));
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_swing")));
				}else{
					addNop();
				}
				addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_jump_backwards")));
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stab_forward")));
				}else{
					addNop();
				}
				addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_step_backwards")));
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_stab_forward_blood")));
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_force_idle")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_death")));
				}else{
					addNop();
				}
				// assertLogic(973) comes before PostCharacterDeath for Hamlet, matching the other
				// copy, so both paths record his death with the same number.
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					assertLogic(973);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
					addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("hamlet")));
				}else{
					addNop();
				}
				addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_stand")));
				addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("fortinbras"), 1f, 1f));
				// Reached here without any earlier Claudius-branch death steps for Gertrude. Her
				// grief again needs allocated_1500 and her observation, and Fortinbras's order
				// needs only allocated_1500.
				if (holds(allocated_1500)) {
					if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
						addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_fall_to_knees")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, allocated_37, "Hamlet!")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, allocated_477, "My son!")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
						addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("fortinbras"), new CharacterId("gertrude")));
					}else{
						addNop();
					}
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Men, bar her in her chambers. Treat her with dignity. Her people respect her greatly.")));
					if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
						addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("soldier2"), new CharacterId("gertrude")));
					}else{
						addNop();
					}
				}
				// The Horatio confrontation is gated on allocated_1741 exactly as in the other
				// copy, and includes its own IsPlayerAttending assert and Delay(5f).
				if (holds(allocated_1741)) {
					if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_2, allocated_477, "You cruel man.")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
						addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("horatio"), 1f, 1f));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
						addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("fortinbras"), new CharacterId("horatio")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_2, null, "You've just destroyed the best among us.")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
						addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("fortinbras"), new CharacterId("horatio")));
					}else{
						addNop();
					}
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_482, "We had no choice in the matter.")));
					if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
						addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shrug")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
						addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shake_head")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_2, allocated_618, "Because of what? Your <i>honor?</i> Is honor more precious than human life? Can honor laugh? Can it grow old?")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_15, null, "No. Your honor means <i>nothing.</i> Your father is just as dead as King Hamlet. And now the Prince is dead, too.")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
						addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_hang_head")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_2, null, "Perhaps all that remains is for some errant fool to put this brood of four men to rest, once and for all.")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_15, null, "But I loved Hamlet. And I would proudly put my hands around your neck if I thought it would stop further bloodshed.")));
					}else{
						addNop();
					}
					// assertLogic(3532) on player attendance, placed between Horatio's threat and
					// his killing, in the same position as in the Claudius path.
					if (_scriptApi.IsPlayerAttending) {
						assertLogic(3532);
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
						addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("soldier"), new CharacterId("horatio")));
					}else{
						addNop();
					}
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_enough")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_1747, "Then We are afraid your direct threat of violence necessitates Our direct action.")));
					if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
						addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("soldier"), new CharacterId("horatio")));
					}else{
						addNop();
					}
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("soldier"), new AnimParamId("am_dagger_stab_blood")));
					addStage(StageDirectionBlockType.Default, _stageApi.Delay(5f));
					if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
						addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_force_idle")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
						addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_death_side")));
					}else{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
						assertLogic(977);
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
						addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("horatio")));
					}else{
						addNop();
					}
				}
				// The closing line of every refusal path in this branch, emitted after the
				// optional Horatio block.
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_482, "Such a pity.")));
			}
		}else if (holds(allocated_1500)) {
			// Runs only when allocated_1500 holds and neither allocated_625 nor allocated_1340
			// does: Gertrude surrenders and no one dies. Her steps each need her observation, so
			// with her absent this branch reduces to addNop calls, the optional Laertes block, the
			// Delay(3f) and Fortinbras's acceptance.
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
				addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("fortinbras")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
				addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("fortinbras"), new CharacterId("gertrude")));
			}else{
				addNop();
			}
			// This look involves two characters, so it requires both Gertrude and Laertes to
			// observe. If either check is false, a single addNop is called.
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")) && _scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
				addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("gertrude")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, allocated_1526, "As the Queen of this castle, I now represent its interests and rule.")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
				addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_rub_brow")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "...")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_nod")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_47, "We will submit to you.")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "With my husband and son gone, I see little other choice which preserves the life that remains here.")));
			}else{
				addNop();
			}
			// allocated_1760 is the flag that selects the Laertes branch further down the chain.
			// Here, inside the Gertrude branch, it only adds Laertes's protest and her rebuke. No
			// Laertes death steps appear in this branch.
			if (holds(allocated_1760)) {
				if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
					addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("fortinbras")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, allocated_1627, "No!")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shake_fist")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, null, "My queen, we can't simply roll over!")));
				}else{
					addNop();
				}
				// The same two-character test as before: Gertrude turns to Laertes only if both
				// observe, and otherwise a single addNop is called.
				if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")) && _scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
					addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("laertes")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_39, "Please, Laertes, still your tongue. I have seen enough loss.")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_hang_head")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_15, null, "But why?")));
				}else{
					addNop();
				}
			}
			// Gertrude walks to Fortinbras whether or not the Laertes protest was emitted. This
			// step and her three remaining lines each need her observation.
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
				addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("gertrude"), new CharacterId("fortinbras")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, null, "All that was once good has gone from this world.")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shrug")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, null, "What do I care who wears the silly golden crown?")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, allocated_148, "Burn Elsinore to the ground if you so desire. I care not a whit. No more death. Please.")));
			}else{
				addNop();
			}
			// Delay(3f), then Fortinbras's nod and acceptance lines, all unconditional. This ends
			// the Gertrude branch without any assert or death records.
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f));
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_nod")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_1748, "We are glad to hear it. Let the terms of surrender be drawn immediately.")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Men, We must take to Our war camp to determine the bounds of victory.")));
		}else if (holds(allocated_1760)) {
			// Runs only when allocated_1760 holds and none of allocated_625, allocated_1340 or
			// allocated_1500 does. Laertes defies Fortinbras and is killed.
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
				addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("laertes"), new CharacterId("fortinbras")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
				addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("fortinbras"), new CharacterId("laertes")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shake_fist")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, allocated_1749, "Who are you to march in here and demand the throne for yourself?")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, null, "We'll never give Denmark over to you. Not while I'm still living.")));
			}else{
				addNop();
			}
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_fold_arms")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_750, "Where are those of royal blood who would rise to meet me?")));
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shrug")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, allocated_294, "All <i>dead.</i>")));
			}else{
				addNop();
			}
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "...We see.")));
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_nod")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "So the true royal line has ended.")));
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_enough")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, null, "I and my sister remain! Both of us are willing candidates to the throne!")));
			}else{
				addNop();
			}
			// Fortinbras's reply to Laertes is unconditional. With Laertes absent, Fortinbras
			// still asks this question with no preceding Laertes line.
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_48, allocated_12, "<i>You</i> are Laertes? This hot-tempered young rebel?")));
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_fold_arms")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, allocated_161, "I am. And I am <b>proud.</b> If you expected us to merely roll over, you'd be wrong.")));
			}else{
				addNop();
			}
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_neutral")));
			// Same No-then-Default approach pattern as the other attacks. The soldier moves toward
			// Laertes before and after Fortinbras's two lines, then stabs unconditionally, then
			// Delay(5f).
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
				addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("soldier"), new CharacterId("laertes")));
			}else{
				addNop();
			}
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, null, "Then you force my hand. Men, to arms.")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, null, "Better to eradicate this line than to regrow it from an inferior branch.")));
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
				addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("soldier"), new CharacterId("laertes")));
			}else{
				addNop();
			}
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("soldier"), new AnimParamId("am_dagger_stab_blood")));
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(5f));
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
				addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_force_idle")));
			}else{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_death_side")));
			}else{
				addNop();
			}
			// assertLogic(981) and then PostCharacterDeath record Laertes's death, each behind its
			// own observation check.
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
				assertLogic(981);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
				addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("laertes")));
			}else{
				addNop();
			}
			// Ophelia's reaction is unconditional, so her animation and both lines play even if
			// Laertes did not observe and his death steps became addNop calls.
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bury_head")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, allocated_1750, "Laertes! No—")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "Ugh. You fool.")));
		}else{
			// Fallback when none of the four branch flags holds. Fortinbras looks toward the
			// kingthrone marker and speaks over the dead. Horatio appears only if allocated_1741
			// holds.
			addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarker(new CharacterId("fortinbras"), (MarkerId)new StageMarkerId("kingthrone")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, null, "What is this sight?")));
			// The first of two allocated_1741 blocks. Fortinbras's "Oh, proud Death" lines sit
			// between them and play unconditionally, so they are emitted even when neither Horatio
			// block runs.
			if (holds(allocated_1741)) {
				if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
					addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("horatio"), (MarkerId)new StageMarkerId("gh_gertrudetable")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, null, "What is it you were looking for?")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, null, "If it was woe or wonder, cease your search.")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
					addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("fortinbras"), new CharacterId("horatio")));
				}else{
					addNop();
				}
			}
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_shake_head")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, null, "Oh, proud Death.")));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, null, "What feast have you prepared that caused you to strike so many lives at once?")));
			// The second allocated_1741 block holds Horatio's account and Fortinbras's response.
			// Both Fortinbras's replies and his animations inside it are unconditional.
			if (holds(allocated_1741)) {
				if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
					addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("horatio"), new CharacterId("fortinbras")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
					addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("fortinbras"), new CharacterId("horatio")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, null, "A bloody question. You've arrived from conquering Poland. And now you're here to conquer us.")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, allocated_1751, "So I'll tell you how these things came about.")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_hang_head")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, allocated_1752, "These carnal, bloody, unnatural acts...")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, allocated_1753, "These accidental judgements, casual slaughters...")));
				}else{
					addNop();
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_15, allocated_1754, "These deaths put on by cunning and forced cause.")));
				}else{
					addNop();
				}
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_nod")));
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, null, "Let us hasten to hear it, then.")));
				if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_denial")));
				}else{
					addNop();
				}
				// allocated_1761 picks the longer version of Horatio's line, the one that adds
				// "He... wished you to lead". Otherwise the shorter version plays if Horatio
				// observes, and addNop is called if he does not.
				if (holds(allocated_1761)) {
					if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_15, null, "Soon enough. He—Hamlet—from my mouth, his voice shall speak. He... wished you to lead.")));
					}else{
						addNop();
					}
				}else if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_15, null, "Soon enough. He—Hamlet—from my mouth, his voice shall speak.")));
				}else{
					addNop();
				}
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_shrug")));
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, null, "It is written upon your face that you loved him a great deal.")));
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, null, "With sorrow, We embrace this fortune. Let four captains bear Hamlet to his funeral.")));
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_nod")));
				// Fortinbras's extra line about Hamlet depends on allocated_1761. It sits inside
				// the allocated_1741 block, so it needs both flags. There is no else branch, so
				// nothing is emitted when allocated_1761 does not hold.
				if (holds(allocated_1761)) {
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, null, "He would have proved to be a magnificent King.")));
				}
			}else{
				// Without allocated_1741, Fortinbras delivers a monologue instead. It looks toward
				// the GuardOutsideGreatHall marker and uses am_theatrical1 twice, and every step
				// is unconditional.
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_shake_head")));
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_482, "Such violence that none of noble blood even remain to tell the tale.")));
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Carnage without cause. Senseless, cruel, childish.")));
				addStage(StageDirectionBlockType.No, _stageApi.LookAtMarker(new CharacterId("fortinbras"), (MarkerId)new StageMarkerId("GuardOutsideGreatHall")));
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "All of you have suffered greatly.")));
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_theatrical1")));
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "We will bring a new era of peace to this land. The people of Denmark have been punished as of late with the curse of a mad, warlike hunger.")));
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Kept under the thumb of a man too focused within to notice the siege without.")));
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_theatrical1")));
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Now is the time for Denmark's <i>new</i> glory.")));
				addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_stand")));
			}
		}
		// Shared ending: this runs after whichever outcome branch ran, on every path. It opens
		// with Fortinbras turning to the GuardOutsideGreatHall marker and pointing.
		addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarker(new CharacterId("fortinbras"), (MarkerId)new StageMarkerId("GuardOutsideGreatHall")));
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_point")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, null, "A sight like this befits the battlefield, but here shows much amiss.")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, null, "Out of respect for all this land has suffered...")));
		// The final line passes allocated_1755 as its third argument. After this call, the method
		// emits no further dialogue or stage steps, only logic calls.
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, allocated_1755, "Go. Bid the soldiers shoot.")));
		// Two asserts with no condition at all, so they are made on every path. Together with the
		// opening assert they are the only unconditional assertLogic calls in the method.
		assertLogic(3193);
		assertLogic(3194);
		// Only when the player attends: incrementLogic(643) runs, then assertLogic(3822). This is
		// the method's only incrementLogic call, made at most once per run and always before 3822.
		if (_scriptApi.IsPlayerAttending) {
			incrementLogic(643);
			assertLogic(3822);
		}
		// The per-character asserts require player attendance and the character's own observation.
		// Eight ids are checked, each mapped to its own number, and three of them are not
		// referenced anywhere else in this method. Neither Ophelia nor Fortinbras is among the
		// eight.
		if (_scriptApi.IsPlayerAttending) {
			if (_scriptApi.IsCharacterObserving(new CharacterId("brit"))) {
				assertLogic(1006);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) {
				assertLogic(1007);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
				assertLogic(1009);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
				assertLogic(1013);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
				assertLogic(1014);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("irma"))) {
				assertLogic(1015);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
				assertLogic(1016);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("polonius"))) {
				assertLogic(1019);
			}
		}
	}
}
