/*
 * Builds one scripted scene between the characters "ophelia" and "ghost" by handing a fixed
 * sequence of stage directions and dialogue lines to addStage and addDialogue, in source order.
 * Each stage direction is first created by a _stageApi call (sound, music, animation, movement,
 * gaze, delay or teleport) and then passed with a StageDirectionBlockType of either Default or No.
 * Each line of dialogue is wrapped as a DialogueAction inside RuntimeAction.NewDialogue. Once the
 * sequence is in place, the method calls assertLogic with fixed numbers, and it calls
 * incrementLogic and one further assertLogic only when _scriptApi.IsPlayerAttending is true.
 */
using Elsinore.Game;
using Microsoft.FSharp.Core;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
	/// <summary>
	/// Takes no arguments and returns nothing. Each step is a separate call, so moving a line
	/// changes where its action falls relative to its neighbours; for example, a Delay only
	/// separates the calls placed on either side of it.
	/// </summary>
	public void Invoke_NOESCAPE_Ghostlastmanifest__SC_NOESCAPE_Ghostlastmanifest()
	{
		// PlaySound places its sound event at a stage marker; the StageMarkerId is cast to
		// MarkerId because that is the type the call takes here. PlaySound2D near the end takes no
		// marker at all.
		addStage(StageDirectionBlockType.Default, _stageApi.PlaySound(new SoundEventId("KingHamlet_Appear"), (MarkerId)new StageMarkerId("oph_table")));
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_startled")));
		// DialogueAction takes the speaker's id as a plain string, matching the CharacterId
		// strings used in the stage calls, then two values that are either allocated_ fields of
		// this class or null, then the text. Every "ophelia" line passes a non-null second value.
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, null, "What?")));
		addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("ghost")));
		// Blocking type No is used here while the surrounding calls use Default; the two types are
		// mixed all through the scene, so changing either one alters the blocking pattern at that
		// step.
		addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ghost"), new CharacterId("ophelia")));
		// Delay takes a float; this scene uses only 1, 2 and 3.
		addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f));
		// The two LookAtMarker calls aim "ophelia" at two different markers, with a Delay after
		// each one so the gaze rests on each marker in turn before the next step.
		addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarker(new CharacterId("ophelia"), (MarkerId)new StageMarkerId("Hallway1Stairs2")));
		addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f));
		addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarker(new CharacterId("ophelia"), (MarkerId)new StageMarkerId("Hallway1Stairs")));
		addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, allocated_1263, "I thought I heard something.")));
		// Music is switched only by passing a MusicStateId; in order, the scene passes
		// M_Nightmare, M_Nothing, M_Great_Book, M_Nothing, M_Ophelia_Haunting_Voice and M_Nothing.
		addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nightmare")));
		// The ghost's fade-in and Ophelia's turn toward it both use No, and they come before the
		// Delay that follows, which is placed ahead of her next line.
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_in_slow")));
		addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("ghost")));
		addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_89, "King Hamlet!")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, null, "How?")));
		// Lines spoken by "ghost" pass null as the second value, except the two lines near the end
		// that pass allocated_13. Text markup such as <i> and <b> is part of the string itself.
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, allocated_1264, "<i>It is with my last fragments of will that I appear to you. I do not know how long I can linger.</i>")));
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "I'm sorry. I didn't think the plan would turn out like this.")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "There has to be another way. Something else I can try. Killing him didn't work.")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "But maybe...")));
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Maybe there's another way.")));
		// This M_Nothing switch sits between Ophelia's last hopeful line and the ghost's head
		// shake, so the music changes before the ghost's reply.
		addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shake_head")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, allocated_78, "<i>No.</i>")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>No, Ophelia. There is no other way.</i>")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>What he says is true.</i>")));
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shrug")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>I know that now more than ever. The confines surrounding this world are insurmountable.</i>")));
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shake_head")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>Ophelia, there will be no way out from this.</i>")));
		// Blocking type Default is used for this animation, while the emotional poses around it
		// use No.
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fall_to_knees")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, allocated_1232, "I don't understand. What's the point, Hamlet? Of any of this?")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "I just want to give up, the way you did, and be done with it.")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I'm so tired.")));
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_denial")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "The only way out is to sentence some of my friends to die.")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "No matter what I do, <i>someone</i> is going to die. I can't save them! I can't do it!")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "There's no good ending. There's no good world! I've tried everything I could...")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, allocated_12, "<i>That kind of world was never a possible outcome for you, Ophelia.</i>")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>No such world of eternal bliss exists. For you, or for anyone on earth.</i>")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>And it never shall.</i>")));
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_fold_arms")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>But there is something even more powerful.</i>")));
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "What?")));
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_nod")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>It is the oldest, most primal power of humankind.</i>")));
		// The two-second Delay comes before the music switch, so the switch to M_Great_Book and
		// the ghost's one-word line come after the pause.
		addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f));
		addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Great_Book")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>Choice.</i>")));
		// Two animations for the same character are queued back to back with No, nod first and
		// neutral second; reversing them would leave the ghost nodding.
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_nod")));
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_neutral")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>The power to choose with kindness and wisdom is the only thing separating human beings from utter darkness.</i>")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>You have seen the possibilities of this universe. Now it's up to you to envision its fate.</i>")));
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shake_head")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i><b>Let me be clear. There is no perfect world to be found.</b></i>")));
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shrug")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>But the choice <b>between</b> worlds is a power so critical as to be divinely given, is it not? Freedom of will! The first and last gift granted to Eve herself!</i>")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>Yes... free will is a sword to cut through the darkness. It is a small boat we cling to in this lifelong storm!</i>")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>In that, Ophelia, is everything. You must choose, and you must then live in the world which comes from it.</i>")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>You must do the thing you fear most, and move forward rather than back.</i>")));
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_denial")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I don't want to leave. As long as I stay here, it's as though there's something new I can try...")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Some new way out to discover.")));
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "What if I <b>burn</b> the book? What if I destroy it?")));
		// assertLogic is placed in the middle of the dialogue, after Ophelia's line about burning
		// the book and before the ghost's reply. Its number is passed as a literal, so moving the
		// call moves where it falls in the sequence.
		assertLogic(3975);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>You would punish Quince. But you would condemn every human heart in this castle to their fates. You'd abandon them.</i>")));
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "I—This is—But there has to be another way! A good way—a best path!")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i><b>No.</b> Perfection is impossible. No such world could ever exist. Not so long as imperfect human beings fill it.</i>")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>Use the Book of Fates, Ophelia. Do what I could not.</i>")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>Refuse to give up!</i>")));
		// The Delay and the switch to M_Nothing come after the ghost's final urging and before
		// Ophelia's nod and answer.
		addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f));
		addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
		// Third values such as allocated_1265 appear only on selected lines. The same
		// allocated_1264 is passed on two ghost lines, the first and the one after the ghost fades
		// back in.
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, allocated_1265, "I... I will. Much as I don't want to.")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "I promise.")));
		// The ghost fades out fast, speaks a single "..." line, then fades back in fast. The line
		// between the two animations is what separates them in the sequence.
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_out_fast")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>...</i>")));
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_in_fast")));
		// The music switch follows the fade-in and comes before the ghost's next line.
		addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Ophelia_Haunting_Voice")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, allocated_1264, "<i>Not long now...</i>")));
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shrug")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>If only I had known the kind of strength you possess when I was alive, child.</i>")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>Though your body might be frail, you are brilliant as the sun.</i>")));
		addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f));
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_think")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>Someday many years hence, let us play a game of chess together sometime.</i>")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>Or walk amongst those verdant, shimmering gardens I once slept in peacefully...</i>")));
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_neutral")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>I... hope it is permissible that I call you a friend in death, though I hardly knew you in life.</i>")));
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "Of <i>course.</i> Of course it is.")));
		// This is the scene's only three-second Delay, placed between Ophelia's reply and the
		// ghost's farewell lines.
		addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>I'm certain we'll see one another again.</i>")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>...</i>")));
		// These two final ghost lines are the only ghost lines with a non-null second value. The
		// slow fade-out is started with No between them.
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", allocated_13, allocated_1266, "<i>It is the end.</i>")));
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_out_slow")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", allocated_13, allocated_1267, "<i>And I am not afraid.</i>")));
		// The pause comes before the shatter; the 2D sound uses No and the shatter animation uses
		// Default, so the sound is passed first.
		addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f));
		addStage(StageDirectionBlockType.No, _stageApi.PlaySound2D(new SoundEventId("SFX_Ghost_Shatter")));
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_shatter")));
		addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
		// Ophelia stands only after the music switches to M_Nothing, and her farewell line comes
		// after that.
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, allocated_1268, "Goodbye, King Hamlet.")));
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "I'll find a way to make all this worthwhile. Whatever that end is. I promise.")));
		// The teleport is the last stage direction. A RoomId is cast to MarkerId so that a room
		// can be passed where the call takes a marker, which moves "ghost" to "limbo" after
		// Ophelia's last line.
		addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ghost"), (MarkerId)new RoomId("limbo")));
		// These two assertLogic calls run on every pass through the method, whether or not the
		// player is attending.
		assertLogic(2896);
		assertLogic(2897);
		// When IsPlayerAttending is false, both incrementLogic(581) and assertLogic(3760) are
		// skipped, and the method ends after the two calls above.
		if (_scriptApi.IsPlayerAttending)
		{
			// incrementLogic runs before assertLogic(3760), so the two calls happen in that order
			// whenever the branch is taken.
			incrementLogic(581);
			assertLogic(3760);
		}
	}

}
