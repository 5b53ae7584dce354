/*
 * Builds one scripted scene in which Bernardo dies and then the people present, and finally
 * Ophelia, react. It does this by queuing stage directions and dialogue lines onto the interpreter
 * base in the order they should play. Stage calls go through _stageApi and are wrapped by
 * addStage, and lines are built as DialogueAction values and wrapped by addDialogue. Which
 * reactions and which of Ophelia's monologues get queued is decided while the method runs, from
 * holds checks on the allocated_ fields, IsCharacterHere, IsPlayerAttending and FlipCoin.
 * Pre-scene state for Bernardo and Ophelia is saved at the start and restored at the end, so
 * everything in between sits inside that bracket.
 */
using Microsoft.FSharp.Core;
using Elsinore.Game;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
	/// <summary>
	/// Runs straight through with no early return, so every path reaches the two
	/// RestorePreSceneState calls at the end, and steps are queued or checked in source order.
	/// </summary>
	public void Invoke_bernardo_notneeded()
	{
		// This check runs before anything is queued; later assertLogic calls sit at fixed points,
		// some only inside the branch that reaches them.
		assertLogic(1065);
		// Both characters' state is saved before any camera, gaze or move direction. These saves
		// pair with the RestorePreSceneState calls at the end of the method, which run in the
		// reverse order (Ophelia first, then Bernardo).
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("bernardo")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
		// Camera and gaze are queued with StageDirectionBlockType.No, while the move that follows
		// uses Default; the same mix of No and Default recurs for the animation cues later in the
		// method.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("bernardo")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("ophelia")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("bernardo")), null, null);
		// Sits between the approach and Bernardo's pose changes, so it runs after the opening
		// stages are queued and before the pause sound.
		assertLogic(1005);
		// Bernardo is set to standing and then neutral before the pause sound and the facing turn.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
		// Quince_Pause_World pairs with the Quince_Resume_World sound queued after the death;
		// everything between the two belongs to the death sequence.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlaySound2D(new Elsinore.Game.SoundEventId("Quince_Pause_World")), null, null);
		// The FSharpOption third argument gives this stage the name "facing", and the choking
		// sound queued a few steps later passes that same string in its fourth argument (a string
		// array). The two strings must be changed together to stay matched.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("ophelia")), new FSharpOption<string>("facing"), null);
		// The only dialogue before the death is this italic stage note under Ophelia's id, with
		// both middle arguments null.
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "<i>Exit BERNARDO.</i>")), null, null);
		// The music change is queued before the choking sound and both supernatural animations.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), null, null);
		// The string array names "facing", the stage tagged by the LookAtWithBody call above.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlaySound2D(new Elsinore.Game.SoundEventId("VO_Bernardo_Choking")), null, new string[] {"facing"});
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_choke_supernatural")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_death_supernatural")), null, null);
		// Bernardo's saved state is cleared only after both death animations are queued and before
		// the force-kill call below.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.ClearPreSceneState(new Elsinore.Game.CharacterId("bernardo")), null, null);
		// Unlike the surrounding steps, this goes to _scriptApi and its result is not passed to
		// addStage. It is called directly while the scene is being built, between
		// ClearPreSceneState and the PostCharacterDeath stage.
		_scriptApi.NotNeededHack_ForceKillCharactersEvent(new Elsinore.Game.CharacterId("bernardo"));
		// The two checks around PostCharacterDeath sit on either side of it: 959 after the
		// force-kill call, 1004 after the stage is queued.
		assertLogic(959);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new Elsinore.Game.CharacterId("bernardo")), null, null);
		assertLogic(1004);
		// incrementLogic(4) here and incrementLogic(5) at the end are the method's only two
		// increments.
		incrementLogic(4);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlaySound2D(new Elsinore.Game.SoundEventId("Quince_Resume_World")), null, null);
		// Each bystander block has the same shape. It runs only when its first allocated_ flag
		// does not hold and the character is present. Inside, a second flag decides whether the
		// line is queued, but the block's assertLogic runs either way. Example: with allocated_670
		// false, Othello present and allocated_671 false, no line is queued but assertLogic(697)
		// still runs. The blocks are independent, so several bystanders can react one after
		// another in this fixed order.
		if ((!(holds(allocated_670))) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("othello")))
		{
			if (holds(allocated_671))
			{
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_0, null, "What on <i>earth?</i>")), null, null);
			}
			assertLogic(697);
		}
		if ((!(holds(allocated_672))) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("guildenstern")))
		{
			if (holds(allocated_673))
			{
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_48, null, "Ugh—Waaah! What's happening?!")), null, null);
			}
			assertLogic(377);
		}
		if ((!(holds(allocated_674))) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("rosencrantz")))
		{
			if (holds(allocated_675))
			{
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", null, null, "This cannot be real.")), null, null);
			}
			assertLogic(853);
		}
		if ((!(holds(allocated_676))) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("horatio")))
		{
			if (holds(allocated_677))
			{
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", allocated_178, null, "What <i>was</i> that? O-oh...")), null, null);
			}
			assertLogic(480);
		}
		if ((!(holds(allocated_678))) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("irma")))
		{
			if (holds(allocated_679))
			{
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("irma", allocated_178, null, "Ophelia? Did—did <i>you</i> do that?")), null, null);
			}
			assertLogic(505);
		}
		if ((!(holds(allocated_680))) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("brit")))
		{
			if (holds(allocated_681))
			{
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_178, null, "What have you done, Ophelia? What <i>was that</i>?")), null, null);
			}
			assertLogic(219);
		}
		if ((!(holds(allocated_682))) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("marcellus")))
		{
			if (holds(allocated_683))
			{
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus", null, null, "Oy! I-is—wos that—what just—Ophelia?")), null, null);
			}
			assertLogic(568);
		}
		// Same pattern as the other bystanders; Bernardo's presence is tested here, after the
		// force-kill call and his death stages.
		if ((!(holds(allocated_684))) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("bernardo")))
		{
			if (holds(allocated_685))
			{
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_48, null, "What in God's name...")), null, null);
			}
			assertLogic(172);
		}
		if ((!(holds(allocated_686))) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("laertes")))
		{
			if (holds(allocated_687))
			{
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", null, null, "Ophelia? What <b>was</b> that? What did you <b>do?</b>")), null, null);
			}
			assertLogic(543);
		}
		if ((!(holds(allocated_688))) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("gertrude")))
		{
			if (holds(allocated_689))
			{
				// Gertrude and Hamlet are the only bystanders who queue two lines when their inner
				// flag holds.
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_48, null, "W-what?")), null, null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_15, null, "What am I <i>seeing?</i> Ophelia...?")), null, null);
			}
			assertLogic(309);
		}
		if ((!(holds(allocated_690))) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("claudius")))
		{
			if (holds(allocated_691))
			{
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "What is this? What's happening?")), null, null);
			}
			assertLogic(257);
		}
		if ((!(holds(allocated_692))) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("hamlet")))
		{
			if (holds(allocated_693))
			{
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_178, null, "Ophelia? You're... some kind of...")), null, null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_178, null, "No. What <b>are</b> you?")), null, null);
			}
			assertLogic(419);
		}
		if ((!(holds(allocated_694))) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("polonius")))
		{
			if (holds(allocated_695))
			{
				// Polonius has a third flag nested inside. When allocated_695 holds, allocated_696
				// picks between the two lines, so exactly one of them is queued.
				if (holds(allocated_696))
				{
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_178, null, "Oh god. <i>It's true.</i>")), null, null);
				}
				else
				{
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_178, null, "O-Ophelia?")), null, null);
				}
			}
			assertLogic(744);
		}
		// Ophelia's monologue is chosen by a first-match chain. allocated_697 through
		// allocated_702 are tested in order and only the first that holds runs; if none holds,
		// FlipCoin calls pick among four short fallbacks. Example: with allocated_697 false and
		// allocated_698 true, one of the two allocated_698 lines is queued and allocated_699
		// onward are never tested.
		if (holds(allocated_697))
		{
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_rub_brow")), null, null);
			// The rub-brow cue above is queued before this line, and am_neutral is queued after
			// the second line, returning her pose before the longer lines.
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_48, allocated_89, "What? What just...")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "That was <i>me?</i> I did <i>that?</i>")), null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_28, allocated_85, "Quince tricked me, again. This isn't a gift. This is something horrifying.")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "I shouldn't use this. I should just reset this world and leave. I can't stay here.")), null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_denial")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_28, allocated_661, "I'm... I'm not a killer. I'm not like <i>him.</i>")), null, null);
			// Only in this branch, an extra assertLogic(3555) runs when IsPlayerAttending is true;
			// no other branch reads IsPlayerAttending.
			if (_scriptApi.IsPlayerAttending)
			{
				assertLogic(3555);
			}
		}
		else if (holds(allocated_698))
		{
			// A single FlipCoin result chooses between the two lines, so exactly one is queued.
			if (_scriptApi.FlipCoin())
			{
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "This is evil, this power.")), null, null);
			}
			else
			{
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "It doesn't matter if they'll return in the next world. This is wrong.")), null, null);
			}
		}
		else if (holds(allocated_699))
		{
			// At most two FlipCoin calls are made on this path. A true first result leads to a
			// second call that picks the game line or the stop line. A false first result leads to
			// a different call that picks the silent "..." or the thinking line. That gives four
			// possible outcomes.
			if (_scriptApi.FlipCoin())
			{
				if (_scriptApi.FlipCoin())
				{
					addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), null, null);
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "It's almost like a little game. Watch them run, seek them out—")), null, null);
					addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_rub_brow")), null, null);
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_15, null, "No. What am I <i>saying?</i>")), null, null);
				}
				else
				{
					addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_fold_arms")), null, null);
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "Why do I continue this? I could stop. I <i>ought</i> to stop. I could reset this world.")), null, null);
				}
			}
			else if (_scriptApi.FlipCoin())
			{
				// The speaker's two middle arguments are both null here, unlike the other "..."
				// line in the fallbacks.
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "...")), null, null);
			}
			else
			{
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_think")), null, null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_662, "It's so easy. They don't even feel real.")), null, null);
			}
		}
		else if (holds(allocated_700))
		{
			// Two No-type animation cues are queued back to back before the first line, and
			// am_neutral is queued before the final line.
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_rub_brow")), null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_377, "I know it's <b>not too late to turn back.</b> To reset. To leave. But I've wrought so much.")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, null, "This is sort of fun, in a sick way, isn't it? A way to play with them.")), null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, null, "Besides, I can revive them any time I like. They won't remember a thing.")), null, null);
		}
		else if (holds(allocated_701))
		{
			// Same layout as the branch above: a No-type cue, lines, a mid cue, then am_neutral
			// (Default) before the closing line.
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_fold_arms")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, allocated_108, "They all looked down on me. I was just some nothing girl to them.")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, null, "Perhaps now I desire their fear. Crave it.")), null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_think")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, null, "Or—perhaps this is merely a tool I can use to amuse myself.")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, null, "Either way, I <i>clearly</i> have no desire to give it up.")), null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, allocated_663, "What's done cannot be undone.")), null, null);
		}
		else if (holds(allocated_702))
		{
			// Opens with a silent line before the Default-type bury-head animation.
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "...")), null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_bury_head")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_41, allocated_664, "I think something must have gone a bit broken in my head. Hee, hee...")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, allocated_665, "Every time I kill one, I feel the strangest sense of satisfaction.")), null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
			// am_stand is queued before this line, and the theatrical cue after it precedes the
			// closing line.
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, allocated_666, "Yes, if they're <b>all dead, I can tell something marvelous will happen!</b>")), null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_theatrical2")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, allocated_667, "I'll truly have <b>won</b> then!")), null, null);
		}
		else if (_scriptApi.FlipCoin())
		{
			// Reached only when none of allocated_697 to allocated_702 holds and the first
			// fallback FlipCoin is true; this second call picks the head-shake line or the shrug
			// line.
			if (_scriptApi.FlipCoin())
			{
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_2, allocated_85, "What an ugly way to die.")), null, null);
			}
			else
			{
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), null, null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_2, allocated_668, "Too simple.")), null, null);
			}
		}
		else if (_scriptApi.FlipCoin())
		{
			// Reached when the first fallback FlipCoin was false and this one is true. If both are
			// false, the nod and "Yes. Die." are queued instead.
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_think")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, null, "...")), null, null);
		}
		else
		{
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_669, "Yes. Die.")), null, null);
		}
		// Runs after whichever monologue branch was taken, including those that queued only a
		// silent line.
		incrementLogic(5);
		// Ophelia is restored before Bernardo, the reverse of the save order at the start. The two
		// calls differ in their last boolean, and Ophelia's restore is queued with type No while
		// Bernardo's uses Default.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
		// Bernardo's state was cleared after his death animations, yet his restore is still queued
		// here as the method's last step.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("bernardo"), true, true), null, null);
	}

}
