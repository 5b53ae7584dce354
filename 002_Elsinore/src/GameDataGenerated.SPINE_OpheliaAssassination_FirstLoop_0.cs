/*
 * Builds one scripted scene as a flat sequence of beats. Each beat is made by a _stageApi call or
 * a DialogueAction and handed, in source order, to addStage or addDialogue. The path through the
 * scene is chosen by holds(...) checks on allocated_ fields, by _scriptApi queries about who is
 * present and whether the player is attending, and by one FlipCoin draw. Every path issues
 * assertLogic(1047) and then one MundaneGameOver stage, and afterwards a shared tail that restores
 * characters and records further logic ids. The only local state is sharedGameOver; everything
 * else the method reads or updates goes through inherited members and the allocated_ fields.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
	/// <summary>
	/// Takes no arguments and returns nothing. Its effect is the series of addStage, addDialogue,
	/// incrementLogic and assertLogic calls it makes. The branch choices are made at call time, so
	/// two calls can build different scenes, for example through FlipCoin.
	/// </summary>
	public void Invoke_Spine_OpheliaAssassination__SC_SPINE_OpheliaAssassination_FirstLoop__0()
	{
		addStage(
			StageDirectionBlockType.Default,
			_stageApi.Stop(new CharacterId("ophelia")),
			(FSharpOption<string>)null,
			(string[])null
		);
		// The fade to black (1f) and the 1f Delay after it are undone only by
		// FadeFrom(FadeColor.Black, 1f), which both presence branches issue after
		// EnterAndFadeOthers1 places the assassin.
		addStage(
			StageDirectionBlockType.Default,
			_stageApi.FadeTo(FadeColor.Black, 1f),
			(FSharpOption<string>)null,
			(string[])null
		);
		addStage(
			StageDirectionBlockType.Default,
			_stageApi.Delay(1f),
			(FSharpOption<string>)null,
			(string[])null
		);
		// The || chain short-circuits, so IsCharacterHere is queried for the thirteen ids in turn
		// only until one returns true. For example, if "bernardo" is false and "claudius" is true,
		// the calls for the remaining eleven ids are skipped. Any true result runs this branch;
		// all thirteen false runs the else branch.
		if (_scriptApi.IsCharacterHere(new CharacterId("bernardo")) || _scriptApi.IsCharacterHere(new CharacterId("claudius")) || _scriptApi.IsCharacterHere(new CharacterId("marcellus")) || _scriptApi.IsCharacterHere(new CharacterId("polonius")) || _scriptApi.IsCharacterHere(new CharacterId("gertrude")) || _scriptApi.IsCharacterHere(new CharacterId("laertes")) || _scriptApi.IsCharacterHere(new CharacterId("irma")) || _scriptApi.IsCharacterHere(new CharacterId("brit")) || _scriptApi.IsCharacterHere(new CharacterId("horatio")) || _scriptApi.IsCharacterHere(new CharacterId("quince")) || _scriptApi.IsCharacterHere(new CharacterId("guard")) || _scriptApi.IsCharacterHere(new CharacterId("guard2")) || _scriptApi.IsCharacterHere(new CharacterId("kubilius"))) {
			addDialogue(
				RuntimeAction.NewDialogue(new DialogueAction(
					"ophelia",
					(FSharpOption<string>)null,
					(FSharpOption<string>)null,
					"Everyone left rather hastily, it seems."
				)),
				(FSharpOption<string>)null,
				(string[])null
			);
			// In this branch the 1f Delay comes before EnterAndFadeOthers1, whereas the else
			// branch enters first and delays afterwards. In both, the entry is issued before
			// FadeFrom and the camera focus.
			addStage(
				StageDirectionBlockType.Default,
				_stageApi.Delay(1f),
				(FSharpOption<string>)null,
				(string[])null
			);
			addStage(
				StageDirectionBlockType.No,
				_stageApi.EnterAndFadeOthers1(new CharacterId("assassin")),
				(FSharpOption<string>)null,
				(string[])null
			);
			addStage(
				StageDirectionBlockType.Default,
				_stageApi.FadeFrom(FadeColor.Black, 1f),
				(FSharpOption<string>)null,
				(string[])null
			);
			addStage(
				StageDirectionBlockType.Default,
				_stageApi.CameraFocusOneOnOne(new CharacterId("ophelia")),
				(FSharpOption<string>)null,
				(string[])null
			);
			// The brow-rub animation started here is paired with the am_neutral Play after the
			// three-way choice, so Ophelia is returned to neutral whichever line she speaks.
			addStage(
				StageDirectionBlockType.No,
				_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")),
				(FSharpOption<string>)null,
				(string[])null
			);
			// The checks run in order and the first that holds wins: allocated_1674 before
			// allocated_1675, and the coin is flipped only when neither holds. Each outcome adds
			// exactly one Ophelia line.
			if (holds(allocated_1674)) {
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"ophelia",
						allocated_48,
						(FSharpOption<string>)null,
						"I ought to go find out where the others went."
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
			} else if (holds(allocated_1675)) {
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"ophelia",
						(FSharpOption<string>)null,
						(FSharpOption<string>)null,
						"Ah, but it's about the hour when <i>last</i> time..."
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
			} else {
				// Both coin outcomes pass the same allocated_2 argument and differ only in text.
				// The draw is consumed only on this fallback path, never when an earlier holds
				// check succeeds.
				if (_scriptApi.FlipCoin()) {
					addDialogue(
						RuntimeAction.NewDialogue(new DialogueAction(
							"ophelia",
							allocated_2,
							(FSharpOption<string>)null,
							"Well, there's no use in crying out. I won't be heard."
						)),
						(FSharpOption<string>)null,
						(string[])null
					);
				} else {
					addDialogue(
						RuntimeAction.NewDialogue(new DialogueAction(
							"ophelia",
							allocated_2,
							(FSharpOption<string>)null,
							"Wish they wouldn't all turn heel on a moment's notice."
						)),
						(FSharpOption<string>)null,
						(string[])null
					);
				}
			}
			addStage(
				StageDirectionBlockType.No,
				_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")),
				(FSharpOption<string>)null,
				(string[])null
			);
			// incrementLogic(2) is reached only when someone was reported present; the else branch
			// below makes no logic call.
			incrementLogic(2);
		} else {
			// Same entry beats as the other branch without the remark or animation pair: entry,
			// then the 1f Delay, then FadeFrom, then the camera focus on Ophelia.
			addStage(
				StageDirectionBlockType.No,
				_stageApi.EnterAndFadeOthers1(new CharacterId("assassin")),
				(FSharpOption<string>)null,
				(string[])null
			);
			addStage(
				StageDirectionBlockType.Default,
				_stageApi.Delay(1f),
				(FSharpOption<string>)null,
				(string[])null
			);
			addStage(
				StageDirectionBlockType.Default,
				_stageApi.FadeFrom(FadeColor.Black, 1f),
				(FSharpOption<string>)null,
				(string[])null
			);
			addStage(
				StageDirectionBlockType.Default,
				_stageApi.CameraFocusOneOnOne(new CharacterId("ophelia")),
				(FSharpOption<string>)null,
				(string[])null
			);
		}
		// Both presence branches rejoin here, so the music change and the assassin's greeting are
		// added on every path.
		addStage(
			StageDirectionBlockType.Default,
			_stageApi.PlayMusic(new MusicStateId("M_Slow_Cut")),
			(FSharpOption<string>)null,
			(string[])null
		);
		addDialogue(
			RuntimeAction.NewDialogue(new DialogueAction(
				"assassin",
				(FSharpOption<string>)null,
				(FSharpOption<string>)null,
				"Lady Ophelia."
			)),
			(FSharpOption<string>)null,
			(string[])null
		);
		// Outer split. When allocated_1676 holds, one of four inner paths runs and ends in a game
		// over. Otherwise the last else block runs, where Ophelia names the assassin and a
		// different game-over text is used.
		if (holds(allocated_1676)) {
			// Starts true and is cleared only by the allocated_1677 path, which adds its own game
			// over. The other three inner paths leave it true and fall through to the shared game
			// over after the chain. Without the clearing, the first path would add
			// assertLogic(1047) and a second MundaneGameOver.
			bool sharedGameOver = true;
			if (holds(allocated_1677)) {
				// This is the only Play call in the method passed StageDirectionBlockType.Default;
				// every other Play here uses No.
				addStage(
					StageDirectionBlockType.Default,
					_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_startled")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"ophelia",
						(FSharpOption<string>)null,
						(FSharpOption<string>)null,
						"Who's there?"
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
				// MoveToCharStab is followed immediately by Ophelia's LookAt toward the assassin,
				// except on the allocated_449 path, where the same pair is likewise kept back to
				// back.
				addStage(
					StageDirectionBlockType.Default,
					_stageApi.MoveToCharStab(new CharacterId("assassin"), new CharacterId("ophelia")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addStage(
					StageDirectionBlockType.No,
					_stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("assassin")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"assassin",
						(FSharpOption<string>)null,
						(FSharpOption<string>)null,
						"I am sorry for what I must do."
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"ophelia",
						allocated_2,
						(FSharpOption<string>)null,
						"W-who are you?"
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"assassin",
						(FSharpOption<string>)null,
						(FSharpOption<string>)null,
						"..."
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"assassin",
						(FSharpOption<string>)null,
						(FSharpOption<string>)null,
						"For whatever little it's worth, you are innocent of this matter."
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
				// Both sides open with the same assassin line, so allocated_1497 only decides what
				// follows it. When it holds, allocated_1678 picks whether Ophelia names the spy
				// first or the assassin reveals it first.
				if (holds(allocated_1497)) {
					addDialogue(
						RuntimeAction.NewDialogue(new DialogueAction(
							"assassin",
							(FSharpOption<string>)null,
							(FSharpOption<string>)null,
							"Denmark as it stands now must fall. It <i>must</i> fall. And you are the lamb whose blood must be spilled."
						)),
						(FSharpOption<string>)null,
						(string[])null
					);
					if (holds(allocated_1678)) {
						addDialogue(
							RuntimeAction.NewDialogue(new DialogueAction(
								"ophelia",
								allocated_48,
								(FSharpOption<string>)null,
								"So <i>you're</i> the spy the King warned about. You <i>are</i> real."
							)),
							(FSharpOption<string>)null,
							(string[])null
						);
						addDialogue(
							RuntimeAction.NewDialogue(new DialogueAction(
								"assassin",
								(FSharpOption<string>)null,
								(FSharpOption<string>)null,
								"The King is so abjectly useless, he cannot even whiff out an enemy in his own court."
							)),
							(FSharpOption<string>)null,
							(string[])null
						);
					} else {
						addDialogue(
							RuntimeAction.NewDialogue(new DialogueAction(
								"assassin",
								(FSharpOption<string>)null,
								(FSharpOption<string>)null,
								"The King is so abjectly useless, he cannot even whiff out a spy in his own court."
							)),
							(FSharpOption<string>)null,
							(string[])null
						);
						addDialogue(
							RuntimeAction.NewDialogue(new DialogueAction(
								"ophelia",
								(FSharpOption<string>)null,
								(FSharpOption<string>)null,
								"Y-you've been spying on us? On me? What do you intend to do?"
							)),
							(FSharpOption<string>)null,
							(string[])null
						);
						// IsPlayerAttending is read as a property, unlike FlipCoin.
						// assertLogic(3508) is issued only when allocated_1497 holds,
						// allocated_1678 does not, and the player is attending.
						if (_scriptApi.IsPlayerAttending) {
							assertLogic(3508);
						}
					}
				} else {
					addDialogue(
						RuntimeAction.NewDialogue(new DialogueAction(
							"assassin",
							(FSharpOption<string>)null,
							(FSharpOption<string>)null,
							"Denmark as it stands now must fall. It <i>must</i> fall. And you are the lamb whose blood must be spilled."
						)),
						(FSharpOption<string>)null,
						(string[])null
					);
					// This reply passes allocated_0 where the other branch's Ophelia line passes
					// allocated_48.
					addDialogue(
						RuntimeAction.NewDialogue(new DialogueAction(
							"ophelia",
							allocated_0,
							(FSharpOption<string>)null,
							"But it <i>has</i> fallen. Claudius is dead. What more could my death offer?"
						)),
						(FSharpOption<string>)null,
						(string[])null
					);
					addDialogue(
						RuntimeAction.NewDialogue(new DialogueAction(
							"assassin",
							(FSharpOption<string>)null,
							(FSharpOption<string>)null,
							"Your continued existence, by its very nature, poses a threat to long-laid plans."
						)),
						(FSharpOption<string>)null,
						(string[])null
					);
				}
				// From here the allocated_1677 path rejoins after the allocated_1497 split, so the
				// head shake and the two lines after it appear whichever side ran.
				addStage(
					StageDirectionBlockType.No,
					_stageApi.Play(new CharacterId("assassin"), new AnimParamId("am_shake_head")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"assassin",
						(FSharpOption<string>)null,
						(FSharpOption<string>)null,
						"I didn't want to hurt you. Not really."
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"assassin",
						(FSharpOption<string>)null,
						(FSharpOption<string>)null,
						"They'll never know about this, of course. They'll think you drowned in the end, the louts."
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
				// All four inner paths test allocated_1679 and call incrementLogic(10) when it
				// holds. Only this path does so without an Ophelia line alongside it.
				if (holds(allocated_1679)) {
					incrementLogic(10);
				}
				// Throughout the method, LookAt from the assassin to Ophelia is passed Default and
				// LookAt from Ophelia to the assassin is passed No.
				addStage(
					StageDirectionBlockType.Default,
					_stageApi.LookAt(new CharacterId("assassin"), new CharacterId("ophelia")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"ophelia",
						allocated_48,
						(FSharpOption<string>)null,
						"No—!"
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
				// The killing sequence repeats across five paths as: assassin LookAt Ophelia,
				// dagger animation, Delay(5.3f), Ophelia's death animation, final line.
				// Delay(5.3f) always sits between the two Play calls. The copies are independent,
				// so an edit to one does not reach the others.
				addStage(
					StageDirectionBlockType.No,
					_stageApi.Play(new CharacterId("assassin"), new AnimParamId("am_dagger_stab_blood")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addStage(
					StageDirectionBlockType.Default,
					_stageApi.Delay(5.3f),
					(FSharpOption<string>)null,
					(string[])null
				);
				addStage(
					StageDirectionBlockType.No,
					_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_death_side")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"ophelia",
						allocated_0,
						(FSharpOption<string>)null,
						"Ngh—"
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
				// As on every ending path, assertLogic(1047) is added just before MundaneGameOver.
				// This path supplies its own closing text instead of the shared one.
				assertLogic(1047);
				addStage(
					StageDirectionBlockType.Default,
					_stageApi.MundaneGameOver("I feel my body growing cold."),
					(FSharpOption<string>)null,
					(string[])null
				);
				// Cleared after this path's own game over so that the shared block after the chain
				// is skipped.
				sharedGameOver = false;
			} else if (holds(allocated_1250)) {
				// Reached only when allocated_1677 fails and allocated_1250 holds. Here the
				// allocated_1679 test has an else line, so Ophelia always speaks once before her
				// questions.
				addStage(
					StageDirectionBlockType.No,
					_stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("assassin")),
					(FSharpOption<string>)null,
					(string[])null
				);
				if (holds(allocated_1679)) {
					addDialogue(
						RuntimeAction.NewDialogue(new DialogueAction(
							"ophelia",
							allocated_28,
							(FSharpOption<string>)null,
							"I've got a feeling I'm about to be 'accosted' again."
						)),
						(FSharpOption<string>)null,
						(string[])null
					);
					// incrementLogic(10) accompanies only the 'accosted' line; the alternative
					// line makes no logic call.
					incrementLogic(10);
				} else {
					addDialogue(
						RuntimeAction.NewDialogue(new DialogueAction(
							"ophelia",
							allocated_28,
							(FSharpOption<string>)null,
							"Stay your hand a moment. I need to talk to you."
						)),
						(FSharpOption<string>)null,
						(string[])null
					);
				}
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"ophelia",
						allocated_28,
						(FSharpOption<string>)null,
						"Who are you? Why are you doing this? What do you want?"
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"assassin",
						(FSharpOption<string>)null,
						(FSharpOption<string>)null,
						"I'm sorry."
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
				addStage(
					StageDirectionBlockType.Default,
					_stageApi.MoveToCharStab(new CharacterId("assassin"), new CharacterId("ophelia")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addStage(
					StageDirectionBlockType.No,
					_stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("assassin")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addStage(
					StageDirectionBlockType.No,
					_stageApi.Play(new CharacterId("assassin"), new AnimParamId("am_shake_head")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"assassin",
						(FSharpOption<string>)null,
						(FSharpOption<string>)null,
						"For whatever little it's worth, you are innocent of this matter."
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
				// This wording omits "as it stands now" from the line used under allocated_1677.
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"assassin",
						(FSharpOption<string>)null,
						(FSharpOption<string>)null,
						"Denmark must fall. It <i>must</i> fall. And you are the lamb whose blood must be spilled."
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"ophelia",
						allocated_28,
						(FSharpOption<string>)null,
						"How does my death play into Denmark's fall? I am no one to you."
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"assassin",
						(FSharpOption<string>)null,
						(FSharpOption<string>)null,
						"To me, you <i>are</i> nothing. But you are an important person to important people. And that makes you useful."
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"assassin",
						(FSharpOption<string>)null,
						(FSharpOption<string>)null,
						"They'll never know about this, of course. They'll think you drowned in the end, the louts."
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
				// This path adds no assertLogic or MundaneGameOver of its own. sharedGameOver
				// stays true, so the block after the chain adds both.
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"ophelia",
						allocated_0,
						(FSharpOption<string>)null,
						"(I failed to stop it again.)"
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
				addStage(
					StageDirectionBlockType.Default,
					_stageApi.LookAt(new CharacterId("assassin"), new CharacterId("ophelia")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addStage(
					StageDirectionBlockType.No,
					_stageApi.Play(new CharacterId("assassin"), new AnimParamId("am_dagger_stab_blood")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addStage(
					StageDirectionBlockType.Default,
					_stageApi.Delay(5.3f),
					(FSharpOption<string>)null,
					(string[])null
				);
				addStage(
					StageDirectionBlockType.No,
					_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_death_side")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"ophelia",
						allocated_0,
						(FSharpOption<string>)null,
						"Ngh—"
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
			} else if (holds(allocated_1680)) {
				// Reached when allocated_1677 and allocated_1250 fail and allocated_1680 holds. It
				// is the shortest inner path: the assassin has no dialogue and Ophelia calls for
				// help before the stab.
				addStage(
					StageDirectionBlockType.No,
					_stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("assassin")),
					(FSharpOption<string>)null,
					(string[])null
				);
				if (holds(allocated_1679)) {
					addDialogue(
						RuntimeAction.NewDialogue(new DialogueAction(
							"ophelia",
							allocated_28,
							(FSharpOption<string>)null,
							"I've got a feeling I'm about to be 'accosted' again."
						)),
						(FSharpOption<string>)null,
						(string[])null
					);
					incrementLogic(10);
				}
				addStage(
					StageDirectionBlockType.Default,
					_stageApi.MoveToCharStab(new CharacterId("assassin"), new CharacterId("ophelia")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addStage(
					StageDirectionBlockType.No,
					_stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("assassin")),
					(FSharpOption<string>)null,
					(string[])null
				);
				// This inner line and the one at the end of the allocated_1250 path share text and
				// the allocated_0 argument.
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"ophelia",
						allocated_0,
						(FSharpOption<string>)null,
						"(I failed to stop it again.)"
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
				addStage(
					StageDirectionBlockType.No,
					_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_hands_forward")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"ophelia",
						(FSharpOption<string>)null,
						(FSharpOption<string>)null,
						"Help! Someone, please—"
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
				addStage(
					StageDirectionBlockType.Default,
					_stageApi.LookAt(new CharacterId("assassin"), new CharacterId("ophelia")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addStage(
					StageDirectionBlockType.No,
					_stageApi.Play(new CharacterId("assassin"), new AnimParamId("am_dagger_stab_blood")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addStage(
					StageDirectionBlockType.Default,
					_stageApi.Delay(5.3f),
					(FSharpOption<string>)null,
					(string[])null
				);
				addStage(
					StageDirectionBlockType.No,
					_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_death_side")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"ophelia",
						allocated_0,
						(FSharpOption<string>)null,
						"Ngh—"
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
			} else {
				// Fallback when none of allocated_1677, allocated_1250 or allocated_1680 holds.
				// This is the only inner path where the assassin speaks after Ophelia's death
				// animation.
				addStage(
					StageDirectionBlockType.No,
					_stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("assassin")),
					(FSharpOption<string>)null,
					(string[])null
				);
				if (holds(allocated_1679)) {
					addDialogue(
						RuntimeAction.NewDialogue(new DialogueAction(
							"ophelia",
							allocated_28,
							(FSharpOption<string>)null,
							"I've got a feeling I'm about to be 'accosted' again."
						)),
						(FSharpOption<string>)null,
						(string[])null
					);
					incrementLogic(10);
				}
				addStage(
					StageDirectionBlockType.Default,
					_stageApi.MoveToCharStab(new CharacterId("assassin"), new CharacterId("ophelia")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addStage(
					StageDirectionBlockType.No,
					_stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("assassin")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"ophelia",
						allocated_28,
						(FSharpOption<string>)null,
						"Fine. Do what you will. But I <i>will</i> find you, and uncover your crime. This <i>will</i> end."
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"ophelia",
						allocated_28,
						(FSharpOption<string>)null,
						"Do it quickly."
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
				addStage(
					StageDirectionBlockType.Default,
					_stageApi.LookAt(new CharacterId("assassin"), new CharacterId("ophelia")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addStage(
					StageDirectionBlockType.No,
					_stageApi.Play(new CharacterId("assassin"), new AnimParamId("am_dagger_stab_blood")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addStage(
					StageDirectionBlockType.Default,
					_stageApi.Delay(5.3f),
					(FSharpOption<string>)null,
					(string[])null
				);
				addStage(
					StageDirectionBlockType.No,
					_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_death_side")),
					(FSharpOption<string>)null,
					(string[])null
				);
				// In this path the kill ends on assassin lines and the am_bury_head animation
				// rather than on Ophelia's "Ngh—" used by the other inner paths.
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"assassin",
						(FSharpOption<string>)null,
						(FSharpOption<string>)null,
						"..."
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
				addStage(
					StageDirectionBlockType.No,
					_stageApi.Play(new CharacterId("assassin"), new AnimParamId("am_bury_head")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"assassin",
						(FSharpOption<string>)null,
						(FSharpOption<string>)null,
						"I'm sorry."
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
			}
			// True for the allocated_1250, allocated_1680 and fallback paths. For example, on the
			// allocated_1680 path nothing touched the flag, so assertLogic(1047) and this
			// game-over text are added exactly once here.
			if (sharedGameOver) {
				assertLogic(1047);
				addStage(
					StageDirectionBlockType.Default,
					_stageApi.MundaneGameOver("A piece in someone's larger schemes."),
					(FSharpOption<string>)null,
					(string[])null
				);
			}
		} else {
			// Reached when allocated_1676 does not hold. The assassin plays the startled animation
			// and Ophelia names her. sharedGameOver is declared inside the other branch and is not
			// in scope here, so this path adds its own game over directly.
			addStage(
				StageDirectionBlockType.No,
				_stageApi.Play(new CharacterId("assassin"), new AnimParamId("am_startled")),
				(FSharpOption<string>)null,
				(string[])null
			);
			addStage(
				StageDirectionBlockType.No,
				_stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("assassin")),
				(FSharpOption<string>)null,
				(string[])null
			);
			addDialogue(
				RuntimeAction.NewDialogue(new DialogueAction(
					"ophelia",
					(FSharpOption<string>)null,
					(FSharpOption<string>)null,
					"Lady Brit."
				)),
				(FSharpOption<string>)null,
				(string[])null
			);
			// allocated_449 adds the assassin's reaction before the approach and an extra Ophelia
			// line after it. Both sides still issue MoveToCharStab then LookAt, so the common
			// lines below start from the same positioning.
			if (holds(allocated_449)) {
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"assassin",
						(FSharpOption<string>)null,
						(FSharpOption<string>)null,
						"Wha?"
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
				addStage(
					StageDirectionBlockType.Default,
					_stageApi.MoveToCharStab(new CharacterId("assassin"), new CharacterId("ophelia")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addStage(
					StageDirectionBlockType.No,
					_stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("assassin")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addDialogue(
					RuntimeAction.NewDialogue(new DialogueAction(
						"ophelia",
						allocated_28,
						(FSharpOption<string>)null,
						"I knew it. You may kill me now, but I know everything I need to know."
					)),
					(FSharpOption<string>)null,
					(string[])null
				);
			} else {
				addStage(
					StageDirectionBlockType.Default,
					_stageApi.MoveToCharStab(new CharacterId("assassin"), new CharacterId("ophelia")),
					(FSharpOption<string>)null,
					(string[])null
				);
				addStage(
					StageDirectionBlockType.No,
					_stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("assassin")),
					(FSharpOption<string>)null,
					(string[])null
				);
			}
			// Both allocated_449 outcomes rejoin here for Ophelia's line, the assassin's outburst,
			// and the usual killing sequence.
			addDialogue(
				RuntimeAction.NewDialogue(new DialogueAction(
					"ophelia",
					(FSharpOption<string>)null,
					(FSharpOption<string>)null,
					"Just wait. I <i>know</i> I'll succeed in stopping you."
				)),
				(FSharpOption<string>)null,
				(string[])null
			);
			addStage(
				StageDirectionBlockType.No,
				_stageApi.Play(new CharacterId("assassin"), new AnimParamId("am_enough")),
				(FSharpOption<string>)null,
				(string[])null
			);
			addDialogue(
				RuntimeAction.NewDialogue(new DialogueAction(
					"assassin",
					(FSharpOption<string>)null,
					(FSharpOption<string>)null,
					"Shut up! Just—die! I <i>have</i> to do this!"
				)),
				(FSharpOption<string>)null,
				(string[])null
			);
			addStage(
				StageDirectionBlockType.Default,
				_stageApi.LookAt(new CharacterId("assassin"), new CharacterId("ophelia")),
				(FSharpOption<string>)null,
				(string[])null
			);
			addStage(
				StageDirectionBlockType.No,
				_stageApi.Play(new CharacterId("assassin"), new AnimParamId("am_dagger_stab_blood")),
				(FSharpOption<string>)null,
				(string[])null
			);
			addStage(
				StageDirectionBlockType.Default,
				_stageApi.Delay(5.3f),
				(FSharpOption<string>)null,
				(string[])null
			);
			addStage(
				StageDirectionBlockType.No,
				_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_death_side")),
				(FSharpOption<string>)null,
				(string[])null
			);
			addDialogue(
				RuntimeAction.NewDialogue(new DialogueAction(
					"assassin",
					(FSharpOption<string>)null,
					(FSharpOption<string>)null,
					"..."
				)),
				(FSharpOption<string>)null,
				(string[])null
			);
			// This is the third MundaneGameOver call site. Each passes a different text, and every
			// path through the method reaches exactly one of them, always preceded by
			// assertLogic(1047).
			assertLogic(1047);
			addStage(
				StageDirectionBlockType.Default,
				_stageApi.MundaneGameOver("A piece in her larger schemes."),
				(FSharpOption<string>)null,
				(string[])null
			);
		}
		// Runs on every path, after whichever game over was added. The method never returns early
		// after MundaneGameOver, so these calls are part of every scene built here.
		addStage(
			StageDirectionBlockType.Default,
			_stageApi.ReappearCharacters(),
			(FSharpOption<string>)null,
			(string[])null
		);
		assertLogic(3359);
		assertLogic(3360);
		// IsPlayerAttending is read again here, independently of the earlier read under
		// allocated_1678. incrementLogic(668) and assertLogic(3847) are added together or not at
		// all.
		if (_scriptApi.IsPlayerAttending) {
			incrementLogic(668);
			assertLogic(3847);
		}
	}
}
