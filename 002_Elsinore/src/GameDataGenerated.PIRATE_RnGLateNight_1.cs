/*
 * Plays one late-night scene between Ophelia and Guildenstern by passing an ordered run of camera,
 * animation, music and delay directions and dialogue lines to the base interpreter, then updating
 * logic state. A single method does the work: it first branches on whether the condition in
 * allocated_1608 holds, choosing a romantic path or a friendship path that each write a different
 * pair of logic entries, and both then rejoin a shared tail. The tail branches again on
 * allocated_1609 and allocated_1610 and on a compound test of room and ground atoms. Several lines
 * swap their text depending on whether the player is in the ship_upper_deck room. The only state
 * shared with the rest of the class is the null-initialised fields below and the logic entries the
 * method asserts, retracts and increments.
 */
using System;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.RuntimeAction;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
	/// <summary>
	/// Option values passed as the third DialogueAction argument on a few lines. They start as
	/// null, which F# uses to represent None, and this method only reads them, never assigns them.
	/// </summary>
	Microsoft.FSharp.Core.FSharpOption<string> allocated_98 = null;
	Microsoft.FSharp.Core.FSharpOption<string> allocated_326 = null;
	Microsoft.FSharp.Core.FSharpOption<string> allocated_616 = null;
	Microsoft.FSharp.Core.FSharpOption<string> allocated_708 = null;
	Microsoft.FSharp.Core.FSharpOption<string> allocated_778 = null;
	/// <summary>
	/// Conditions tested through base.holds. 1608 picks the opening path, 1609 picks the confession
	/// wording, and 1610 refines that wording. This method never assigns them.
	/// </summary>
	CompiledCnf allocated_1608 = null;
	CompiledCnf allocated_1609 = null;
	CompiledCnf allocated_1610 = null;
	/// <summary>
	/// Atoms used only in the compound room test inside the confession branch where 1609 does not
	/// hold.
	/// </summary>
	GroundAtom allocated_1611 = null;
	GroundAtom allocated_1612 = null;
	GroundAtom allocated_1613 = null;
	/// <summary>
	/// Runs top to bottom with no early return. Every path reaches the shared "Ophelia..." line and
	/// the closing logic updates. The order of the add calls fixes the order in which the base
	/// receives directions and lines, so moving a call moves that beat in the scene.
	/// </summary>
	public void Invoke_PIRATE_RnGLateNight__SC_PIRATE_RnGLateNight__1() {
		// Issued before any branch, so both paths open focused on Guildenstern.
		base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("guildenstern"), 1.3f, 1.0f));
		// True selects the kiss path. False selects the "just friends" path in the else block.
		// Each path ends by writing its own logic entries.
		if(base.holds(allocated_1608)) {
			base.addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("guildenstern")));
			base.addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")));
			base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_kiss")));
			base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_kiss")));
			// Separates the kiss animations from the first spoken line.
			base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(4.0f));
			base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_think")));
			base.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_98, "Well?")));
			base.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "Your cheeks are all red.")));
			base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
			base.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_13, null, "Gah. I feel all warm.")));
			base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_shake_head")));
			base.addDialogue(NewDialogue(new DialogueAction("guildenstern", null, null, "It <i>is</i> August.")));
			base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")));
			base.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_13, allocated_728, "I suppose.")));
			base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_applause")));
			// The music starts here only on this path. The shared tail requests the same music
			// state again, so on the kiss path it is requested twice.
			base.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Donne_Guitar_Violin")));
			base.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_48, allocated_778, "Ooh! So you <i>did</i> like it!")));
			base.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_13, null, "Well, yes. I like <i>you</i>, Guilda. I wish we had more time together.")));
			base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")));
			// The current room is read each time it is needed rather than stored, so every room
			// check in this method makes its own call and comparison.
			if(_scriptApi.CurrentRoomOfPlayer().Equals(new RoomId("ship_upper_deck"))) {
				base.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_48, null, "Oh, my. With pirates at our throats and imminent death on the horizon, I'm really clinching a new girlfriend at the last minute, aren't I?")));
			}
			else {
				base.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_48, null, "Oh, my. With the political situation crumbling and imminent death on the horizon, I'm really clinching a new girlfriend at the last minute, aren't I?")));
			}
			base.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_0, null, "Um, speaking of which...")));
			// Asserts 380 on every run of this path. 663 is asserted only while the player is
			// attending, and 662 is retracted either way. For example, if the player is attending,
			// 663 ends asserted and 662 retracted. If not, 662 is still retracted and 663 keeps
			// its earlier state.
			base.assertLogic(380);
			if(_scriptApi.IsPlayerAttending) {
				base.assertLogic(663);
			}
			base.retractLogic(662);
		}
		else {
			// Both animations use StageDirectionBlockType.No, the same block type used for most
			// animation calls in this method.
			base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
			base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));
			base.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_13, allocated_615, "I'd rather we were just friends. But that doesn't mean I don't like you.")));
			base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_nod")));
			base.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_326, "All right! You know, you're the first good friend I've had since Hamlet and Rosie came along.")));
			base.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_0, null, "Um, speaking of which...")));
			// Mirrors the kiss path with the pair swapped: 379 is always asserted, 662 is asserted
			// only when the player is attending, and 663 is always retracted. Of 662 and 663, the
			// path taken can set at most one and always clears the other.
			base.assertLogic(379);
			if(_scriptApi.IsPlayerAttending) {
				base.assertLogic(662);
			}
			base.retractLogic(663);
		}
		// Both opening paths rejoin here, so everything from this line on plays regardless of the
		// outcome of allocated_1608.
		base.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_0, null, "Ophelia...")));
		base.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Donne_Guitar_Violin")));
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_rub_brow")));
		// The same room test as the kiss path. Each alternative keeps allocated_0 and
		// allocated_22, and only the text differs.
		if(_scriptApi.CurrentRoomOfPlayer().Equals(new RoomId("ship_upper_deck"))) {
			base.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_0, allocated_22, "If the pirates decide to cannibalize our flesh after all, as I suspect they might, I hope you find someone who makes you feel happy all the time.")));
		}
		else {
			base.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_0, allocated_22, "If Norway sweeps in and murders us all, as I have an inexplicable inkling they might, I hope you find someone who makes you feel happy all the time.")));
		}
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")));
		base.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "Rosie makes me feel that way. And you do, too.")));
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_theatrical2")));
		base.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "You even helped me plan a <i>fake funeral.</i> If that's not friendship, what is?")));
		base.addDialogue(NewDialogue(new DialogueAction("guildenstern", null, null, "You deserve something like that.")));
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")));
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
		base.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_109, "Oh, I'm certain we'll meet again. No matter what happens.")));
		// Stops the music and then pauses, which creates a silent gap before the confession.
		base.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
		base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(4.0f));
		// allocated_1609 chooses how Ophelia opens the confession. Both versions pass
		// allocated_189. The first version adds a second line.
		if(base.holds(allocated_1609)) {
			base.addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_189, "Can you keep a secret?")));
			base.addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "Well, I suppose it doesn't matter much either way.")));
		}
		else {
			base.addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_189, "I have something to tell you.")));
		}
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_horrified")));
		base.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_48, allocated_726, "Are you a spy? <i>I knew it!</i>")));
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_hands_forward")));
		// Shared by both confession openings, so the "spy" exchange plays regardless of
		// allocated_1609.
		base.addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_416, "No. But I've been experiencing something most curious.")));
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")));
		base.addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "For me, time is repeating itself. I've seen the ebb and flow of Elsinore castle, but—changed.")));
		// allocated_1609 is tested again through holds rather than reusing the earlier result. If
		// something between the two checks changed it, the opening and the continuation could come
		// from different branches.
		if(base.holds(allocated_1609)) {
			// Only the wording of this single line depends on allocated_1610. The directions after
			// it are the same for both outcomes.
			if(base.holds(allocated_1610)) {
				base.addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_22, "And I'm trying to change that outcome. To reach a better place for us all.")));
			}
			else {
				base.addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_22, "And I've been trying to change our collective dismal future for a long time now.")));
			}
			base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
			base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")));
			base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_nod")));
			base.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Donne_Guitar_Violin_Resume")));
			// This exact line, with the same arguments, also appears in the other branch, so the
			// "time loop" reply plays in either case. The lines around it differ.
			base.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_616, "Oh! I see. Like a time loop!")));
			base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_step_back")));
			base.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_89, "You believe me?")));
		}
		else {
			base.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_13, allocated_22, "I've—I've actually been here with you before.")));
			// The && terms bind tighter than ||, so this reads as two alternatives: on the upper
			// deck with 1611 holding and 1612 not holding, or off the deck with 1613 not holding.
			// For example, on deck with 1611 and 1612 both holding, the result is false. Off deck
			// with 1613 not holding, the result is true whatever 1611 and 1612 are.
			if(_scriptApi.CurrentRoomOfPlayer().Equals(new RoomId("ship_upper_deck")) && base.holds(allocated_1611) && !base.holds(allocated_1612) || !_scriptApi.CurrentRoomOfPlayer().Equals(new RoomId("ship_upper_deck")) && !base.holds(allocated_1613)) {
				base.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_41, null, "Well, not in <i>this</i> precise moment. But something quite similar.")));
			}
			base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
			base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")));
			base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_nod")));
			base.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Donne_Guitar_Violin_Resume")));
			base.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_616, "Oh! I see. Like a time loop!")));
			base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_hands_on_hips")));
			// A short pause between Ophelia's two animations before her reply.
			base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0f));
			base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));
			base.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_13, allocated_108, "It's still surprising you believe me so easily.")));
		}
		// The confession branches rejoin here, and the rest of the scene is the same for every
		// path.
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_shrug")));
		base.addDialogue(NewDialogue(new DialogueAction("guildenstern", null, allocated_216, "Of course. Rosie and I travel everywhere. We've seen all <i>sorts</i> of strange things. Like a Danish boy named Hamlet, for example. What a <i>ridiculous</i> name.")));
		base.addDialogue(NewDialogue(new DialogueAction("guildenstern", null, null, "It sounds like the kind of thing you'd put in a room to decorate a corner. 'Oh, and here's an antique vase, next to that Hamlet over there. Brightens up the room.'")));
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_shake_head")));
		base.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "Although I wouldn't have believed you if I hadn't gotten to know you like this. You <i>do</i> have a reputation as a bit of a loon.")));
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")));
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
		// Ophelia's line passes allocated_708 and Guildenstern's closing line passes
		// allocated_271. These are the last option-valued arguments in the scene.
		base.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_708, "Even if you were to die tomorrow, we'll see each other again. That's what I mean by all this.")));
		base.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_22, "That's wonderful.")));
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_bow")));
		base.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "Well, if I do die, then I hope the Guilda you meet in the next world is a good one.")));
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_nod")));
		base.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "And I hope you can find a way to help her be just as happy as I am now.")));
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
		// Music stops before Ophelia's promise, so the final exchange plays without music.
		base.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
		base.addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_47, "I'll do my absolute best. I promise.")));
		base.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_271, "Good. Then let's enjoy the nighttime stillness while we can.")));
		// Asserts 3033 and 3035 on every run of the method, including when the player is not
		// attending.
		base.assertLogic(3033);
		base.assertLogic(3035);
		// Both effects in this block apply only while the player is attending. incrementLogic(611)
		// adds to entry 611 each time the scene runs this way, and it does not just set a flag.
		if(_scriptApi.IsPlayerAttending) {
			base.incrementLogic(611);
			base.assertLogic(3790);
		}
		// A separate check of the same property. Its assert, 1012, is likewise skipped when the
		// player is not attending, and it runs after the block above.
		if(_scriptApi.IsPlayerAttending) {
			base.assertLogic(1012);
		}
	}
}
