/*
 * Builds one scripted scene by passing camera, animation, sound, music and dialogue steps to
 * addStage and addDialogue in a fixed order, checked by numbered assertLogic calls along the way.
 * Rosencrantz and Ophelia have their pre-scene state saved at the start. Rosencrantz is then
 * animated through a choke and death, cleared, and force-killed through the script API. Each
 * present bystander may react, gated by pairs of allocated flags. Ophelia then speaks one
 * reflection chosen by the first matching flag or by FlipCoin results, and both characters' saved
 * state is restored at the end.
 */
using static Obbevo.Scripting.Ast;
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.CodeGenerator;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated: GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
	/// <summary>
	/// Runs top to bottom with no early return, so every call outside the if blocks happens on
	/// every invocation. The branches only decide which extra dialogue and animation steps are
	/// added between the fixed opening and the fixed restore steps.
	/// </summary>
	public void Invoke_rosencrantz_notneeded()
	{
		// Called with its number before any stage step is added; each later assertLogic call takes
		// a different literal, so the calls can be told apart.
		assertLogic(1390);
		// Both pre-scene saves come first so the two RestorePreSceneState calls at the end of the
		// method have something to restore. Rosencrantz's saved state is also cleared partway
		// through, before the forced kill.
		addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("rosencrantz")),
			null,
			null
		);
		addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")),
			null,
			null
		);
		// The camera and look-at steps use StageDirectionBlockType.No, while the saves and the
		// move use Default. Changing the block type changes only the first argument passed to
		// addStage.
		addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("rosencrantz")),
			null,
			null
		);
		addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")),
			null,
			null
		);
		// Ophelia is moved toward Rosencrantz after he has been set to look at her, so the look-at
		// target is fixed before she arrives.
		addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("rosencrantz")),
			null,
			null
		);
		// Sits after the approach and before the animation and sound steps, between two separate
		// groups of stage steps.
		assertLogic(1021);
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")),
			null,
			null
		);
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_neutral")),
			null,
			null
		);
		addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("Quince_Pause_World")),
			null,
			null
		);
		addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("rosencrantz"), new CharacterId("ophelia")),
			Microsoft.FSharp.Core.FSharpOption<string>.Some("facing"),
			null
		);
		// Credited to the ophelia speaker id, but the text is an italic stage direction rather
		// than spoken words. It is queued between the look-at step and the music change.
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "<i>Exit ROSENCRANTZ.</i>")),
			null,
			null
		);
		addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")),
			null,
			null
		);
		// The only step that passes a string array as the last argument. It reuses "facing" from
		// the look-at step above.
		addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("VO_Rosencrantz_Choking")),
			null,
			new[] { "facing" }
		);
		// The choke and death animations are added one after the other, both with Default block
		// type, before the state is cleared.
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_choke_supernatural")),
			null,
			null
		);
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_death_supernatural")),
			null,
			null
		);
		// The saved state is cleared before the forced kill call, while the restore at the end of
		// the method still targets Rosencrantz.
		addStage(StageDirectionBlockType.Default, _stageApi.ClearPreSceneState(new CharacterId("rosencrantz")),
			null,
			null
		);
		// This call goes straight to _scriptApi instead of being wrapped in addStage, so it runs
		// when this line executes rather than being passed along as a stage step. The return
		// value, if any, is not used.
		_scriptApi.NotNeededHack_ForceKillCharactersEvent(new CharacterId("rosencrantz"));
		assertLogic(993);
		addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("rosencrantz")),
			null,
			null
		);
		assertLogic(1004);
		// incrementLogic is called twice in the method, with 4 here and 5 after Ophelia's
		// reflection. Both calls are outside any branch, so each runs on every invocation.
		incrementLogic(4);
		addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("Quince_Resume_World")),
			null,
			null
		);
		// Each bystander block repeats one pattern. The block is skipped while its first flag
		// holds. It then does nothing unless the character is present. A second flag decides
		// whether the line is spoken, but assertLogic runs for any present character even when
		// that flag is false. The blocks are separate ifs, not else-ifs, so any number of
		// characters can react, in the written order.
		if (!holds(allocated_670))
		{
			if (_scriptApi.IsCharacterHere(new CharacterId("othello")))
			{
				if (holds(allocated_671))
				{
					// Passes allocated_0 where several other lines pass FSharpOption<string>.None.
					// These fields are shared across many lines below, so changing one affects
					// every line that uses it.
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_0, FSharpOption<string>.None, "What on <i>earth?</i>")),
						null,
						null
					);
				}
				assertLogic(697);
			}
		}
		if (!holds(allocated_672))
		{
			if (_scriptApi.IsCharacterHere(new CharacterId("guildenstern")))
			{
				if (holds(allocated_673))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_48, FSharpOption<string>.None, "Ugh—Waaah! What's happening?!")),
						null,
						null
					);
				}
				assertLogic(377);
			}
		}
		if (!holds(allocated_674))
		{
			// Rosencrantz's own presence is checked after the forced kill call, so this block
			// depends on what IsCharacterHere reports at that point.
			if (_scriptApi.IsCharacterHere(new CharacterId("rosencrantz")))
			{
				if (holds(allocated_675))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", FSharpOption<string>.None, FSharpOption<string>.None, "This cannot be real.")),
						null,
						null
					);
				}
				assertLogic(853);
			}
		}
		if (!holds(allocated_676))
		{
			if (_scriptApi.IsCharacterHere(new CharacterId("horatio")))
			{
				if (holds(allocated_677))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_178, FSharpOption<string>.None, "What <i>was</i> that? O-oh...")),
						null,
						null
					);
				}
				assertLogic(480);
			}
		}
		if (!holds(allocated_678))
		{
			if (_scriptApi.IsCharacterHere(new CharacterId("irma")))
			{
				if (holds(allocated_679))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_178, FSharpOption<string>.None, "Ophelia? Did—did <i>you</i> do that?")),
						null,
						null
					);
				}
				assertLogic(505);
			}
		}
		if (!holds(allocated_680))
		{
			if (_scriptApi.IsCharacterHere(new CharacterId("brit")))
			{
				if (holds(allocated_681))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_178, FSharpOption<string>.None, "What have you done, Ophelia? What <i>was that</i>?")),
						null,
						null
					);
				}
				assertLogic(219);
			}
		}
		if (!holds(allocated_682))
		{
			if (_scriptApi.IsCharacterHere(new CharacterId("marcellus")))
			{
				if (holds(allocated_683))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", FSharpOption<string>.None, FSharpOption<string>.None, "Oy! I-is—wos that—what just—Ophelia?")),
						null,
						null
					);
				}
				assertLogic(568);
			}
		}
		if (!holds(allocated_684))
		{
			if (_scriptApi.IsCharacterHere(new CharacterId("bernardo")))
			{
				if (holds(allocated_685))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, FSharpOption<string>.None, "What in God's name...")),
						null,
						null
					);
				}
				assertLogic(172);
			}
		}
		if (!holds(allocated_686))
		{
			if (_scriptApi.IsCharacterHere(new CharacterId("laertes")))
			{
				if (holds(allocated_687))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", FSharpOption<string>.None, FSharpOption<string>.None, "Ophelia? What <b>was</b> that? What did you <b>do?</b>")),
						null,
						null
					);
				}
				assertLogic(543);
			}
		}
		if (!holds(allocated_688))
		{
			if (_scriptApi.IsCharacterHere(new CharacterId("gertrude")))
			{
				if (holds(allocated_689))
				{
					// Gertrude is the first of two characters with two reaction lines. Both are
					// under the same flag, so they are added together or not at all.
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_48, FSharpOption<string>.None, "W-what?")),
						null,
						null
					);
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, FSharpOption<string>.None, "What am I <i>seeing?</i> Ophelia...?")),
						null,
						null
					);
				}
				assertLogic(309);
			}
		}
		if (!holds(allocated_690))
		{
			if (_scriptApi.IsCharacterHere(new CharacterId("claudius")))
			{
				if (holds(allocated_691))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", FSharpOption<string>.None, FSharpOption<string>.None, "What is this? What's happening?")),
						null,
						null
					);
				}
				assertLogic(257);
			}
		}
		if (!holds(allocated_692))
		{
			if (_scriptApi.IsCharacterHere(new CharacterId("hamlet")))
			{
				if (holds(allocated_693))
				{
					// Both Hamlet lines share allocated_178 and one flag, so they always appear as
					// a pair.
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_178, FSharpOption<string>.None, "Ophelia? You're... some kind of...")),
						null,
						null
					);
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_178, FSharpOption<string>.None, "No. What <b>are</b> you?")),
						null,
						null
					);
				}
				assertLogic(419);
			}
		}
		if (!holds(allocated_694))
		{
			if (_scriptApi.IsCharacterHere(new CharacterId("polonius")))
			{
				if (holds(allocated_695))
				{
					// Polonius alone has a third flag. Its value chooses between two alternative
					// lines, so exactly one is added whenever allocated_695 holds.
					if (holds(allocated_696))
					{
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_178, FSharpOption<string>.None, "Oh god. <i>It's true.</i>")),
							null,
							null
						);
					}
					else
					{
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_178, FSharpOption<string>.None, "O-Ophelia?")),
							null,
							null
						);
					}
				}
				assertLogic(744);
			}
		}
		// An else-if chain, so exactly one reflection runs. The flags are tested in order from
		// allocated_697 to allocated_702, and the first one that holds wins even if later ones
		// also hold. When none hold, FlipCoin results choose among the last three branches.
		if (holds(allocated_697))
		{
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")),
				null,
				null
			);
			// The first Ophelia line here fills both optional slots (allocated_48 and
			// allocated_89). Later lines use other pairs or None.
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_89, "What? What just...")),
				null,
				null
			);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "That was <i>me?</i> I did <i>that?</i>")),
				null,
				null
			);
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")),
				null,
				null
			);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_28, allocated_85, "Quince tricked me, again. This isn't a gift. This is something horrifying.")),
				null,
				null
			);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "I shouldn't use this. I should just reset this world and leave. I can't stay here.")),
				null,
				null
			);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_denial")),
				null,
				null
			);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_28, allocated_661, "I'm... I'm not a killer. I'm not like <i>him.</i>")),
				null,
				null
			);
			// The only assertLogic inside the reflection chain. It is reached only in this first
			// branch and only when IsPlayerAttending is true.
			if (_scriptApi.IsPlayerAttending)
			{
				assertLogic(3555);
			}
		}
		else if (holds(allocated_698))
		{
			// One FlipCoin result chooses between two alternative lines, so exactly one of them is
			// added.
			if (_scriptApi.FlipCoin())
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "This is evil, this power.")),
					null,
					null
				);
			}
			else
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "It doesn't matter if they'll return in the next world. This is wrong.")),
					null,
					null
				);
			}
		}
		else if (holds(allocated_699))
		{
			// Up to two FlipCoin calls choose one of four outcomes. For example, if the first call
			// returns false and the second returns true, only the "..." line is added. If the
			// first returns true, a second call picks between the shrug and the fold-arms
			// variants.
			if (_scriptApi.FlipCoin())
			{
				if (_scriptApi.FlipCoin())
				{
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")),
						null,
						null
					);
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "It's almost like a little game. Watch them run, seek them out—")),
						null,
						null
					);
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")),
						null,
						null
					);
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, FSharpOption<string>.None, "No. What am I <i>saying?</i>")),
						null,
						null
					);
				}
				else
				{
					addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")),
						null,
						null
					);
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "Why do I continue this? I could stop. I <i>ought</i> to stop. I could reset this world.")),
						null,
						null
					);
				}
			}
			else if (_scriptApi.FlipCoin())
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "...")),
					null,
					null
				);
			}
			else
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")),
					null,
					null
				);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_662, "It's so easy. They don't even feel real.")),
					null,
					null
				);
			}
		}
		else if (holds(allocated_700))
		{
			// Two animation steps are added back to back before any dialogue in this branch.
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")),
				null,
				null
			);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")),
				null,
				null
			);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_377, "I know it's <b>not too late to turn back.</b> To reset. To leave. But I've wrought so much.")),
				null,
				null
			);
			// Both lines that follow the first share allocated_1 and a None fourth argument. The
			// neutral animation is placed between them.
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, FSharpOption<string>.None, "This is sort of fun, in a sick way, isn't it? A way to play with them.")),
				null,
				null
			);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")),
				null,
				null
			);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, FSharpOption<string>.None, "Besides, I can revive them any time I like. They won't remember a thing.")),
				null,
				null
			);
		}
		else if (holds(allocated_701))
		{
			// This branch has four lines that use allocated_1. Only the first and last also pass a
			// non-None value in the fourth argument.
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")),
				null,
				null
			);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_108, "They all looked down on me. I was just some nothing girl to them.")),
				null,
				null
			);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, FSharpOption<string>.None, "Perhaps now I desire their fear. Crave it.")),
				null,
				null
			);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")),
				null,
				null
			);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, FSharpOption<string>.None, "Or—perhaps this is merely a tool I can use to amuse myself.")),
				null,
				null
			);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, FSharpOption<string>.None, "Either way, I <i>clearly</i> have no desire to give it up.")),
				null,
				null
			);
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")),
				null,
				null
			);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_663, "What's done cannot be undone.")),
				null,
				null
			);
		}
		else if (holds(allocated_702))
		{
			// Begins with a silent line before the bury-head animation. Most of the following
			// lines pass non-None values in both optional slots.
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "...")),
				null,
				null
			);
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bury_head")),
				null,
				null
			);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_41, allocated_664, "I think something must have gone a bit broken in my head. Hee, hee...")),
				null,
				null
			);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_665, "Every time I kill one, I feel the strangest sense of satisfaction.")),
				null,
				null
			);
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")),
				null,
				null
			);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, allocated_666, "Yes, if they're <b>all dead, I can tell something marvelous will happen!</b>")),
				null,
				null
			);
			// The theatrical animation is added immediately before the closing line that uses
			// allocated_13 and allocated_667.
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_theatrical2")),
				null,
				null
			);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, allocated_667, "I'll truly have <b>won</b> then!")),
				null,
				null
			);
		}
		else if (_scriptApi.FlipCoin())
		{
			// Fallback branch, reached when no flag from allocated_697 to allocated_702 holds and
			// the FlipCoin call on the else-if condition returns true. A second call then picks
			// between the shake-head and shrug variants.
			if (_scriptApi.FlipCoin())
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")),
					null,
					null
				);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_85, "What an ugly way to die.")),
					null,
					null
				);
			}
			else
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")),
					null,
					null
				);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_668, "Too simple.")),
					null,
					null
				);
			}
		}
		else if (_scriptApi.FlipCoin())
		{
			// Reached only when the earlier fallback FlipCoin call returned false. This call's
			// result picks between the think variant and the nod variant in the final else.
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")),
				null,
				null
			);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, FSharpOption<string>.None, "...")),
				null,
				null
			);
		}
		else
		{
			// Last option of the chain. It runs when every flag test failed and both fallback
			// FlipCoin calls returned false.
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")),
				null,
				null
			);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_669, "Yes. Die.")),
				null,
				null
			);
		}
		// Runs after whichever reflection branch was taken, and after the earlier
		// incrementLogic(4) call.
		incrementLogic(5);
		// Restores the two states saved at the start of the method, Ophelia first. The calls
		// differ only in the last boolean argument (false for Ophelia, true for Rosencrantz), and
		// they also use different block types.
		addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false),
			null,
			null
		);
		addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("rosencrantz"), true, true),
			null,
			null
		);
	}
}
