/*
 * Five Quince conversation handlers share one script shape. Each first asserts its own opening
 * logic id. It then queues stage directions that save Quince's and Ophelia's pre-scene state and
 * set up a one-on-one talk, asserts 1020 and queues Ophelia's proposal line.
 * IsCurrentTimeGeq(2040) splits the rest: at or past it, only a closed-window reply is queued;
 * before it, Quince's reply is picked, attendance ids may be asserted and the id group 820–825 is
 * reset to this method's own id. Every path then queues RestorePreSceneState for Ophelia and then
 * Quince, the reverse of the save order.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Reflection;

using Elsinore.Game;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;

using static Elsinore.Game.CharacterId;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {

	/// <summary>
	/// Option value passed as the third DialogueAction argument of Quince's scandal reply in
	/// Invoke_quince_GertrudePlay, in the slot where other replies pass null or another allocated_
	/// field.
	/// </summary>
	private FSharpOption<string> allocated_359;
	/// <summary>
	/// Option value passed as the third DialogueAction argument of Quince's first reply in
	/// Invoke_quince_PoloniusPlay.
	/// </summary>
	private FSharpOption<string> allocated_360;

	public void Invoke_quince_HamletPlay () {

		// Asserted first and unconditionally, so it is set even when the time check below takes
		// the closed-window path. Each play method has its own opening id, and the five together
		// use 1323 to 1327.
		this.assertLogic (1326);

		// Both characters' state is saved before any camera or movement direction is queued. The
		// matching restores at the end are reached on every path, so any early return added inside
		// the branches would skip them.
		this.addStage (StageDirectionBlockType.Default, this._stageApi.SavePreSceneState (new CharacterId ("quince")), null, null);
		this.addStage (StageDirectionBlockType.Default, this._stageApi.SavePreSceneState (new CharacterId ("ophelia")), null, null);

		// Quince is framed and turned toward Ophelia with block type No, while the move that
		// brings Ophelia to Quince uses Default, like the save calls.
		this.addStage (StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne (new CharacterId ("quince")), null, null);

		this.addStage (StageDirectionBlockType.No, this._stageApi.LookAt (new CharacterId ("quince"), new CharacterId ("ophelia")), null, null);

		this.addStage (StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk (new CharacterId ("ophelia"), new CharacterId ("quince")), null, null);

		// 1020 is asserted in all five methods just before Ophelia speaks, whatever topic she
		// raises and whatever the time.
		this.assertLogic (1020);
		this.addDialogue (RuntimeAction.NewDialogue (
			new DialogueAction ("ophelia", null, null, "Hamlet is acting unusually strangely.")), null, null);

		// At or past the 2040 threshold, only the two closed-window lines are queued. The
		// attendance ids and the 820–825 group are not touched, so whatever those ids held before
		// this call stays as it was.
		if ((this._scriptApi.IsCurrentTimeGeq (2040))) {
			this.addDialogue (RuntimeAction.NewDialogue (
				new DialogueAction ("quince", allocated_1, allocated_12, "Oho! What a fascinating topic for a production. Unfortunately, you've missed your chance.")), null, null);

			this.addDialogue (RuntimeAction.NewDialogue (
				new DialogueAction ("quince", allocated_1, null, "That window of opportunity has, shall we say, been shut. I hope you enjoyed the performance.")), null, null);
		}
		else {

			// holds(allocated_110) picks the shared havoc reply, which carries allocated_108.
			// Otherwise Quince gives the reply specific to this topic.
			if (this.holds (allocated_110)) {
				this.addDialogue (RuntimeAction.NewDialogue (
					new DialogueAction ("quince", allocated_1, allocated_108, "Hee hee. What great havoc shall we wreak with this juicy performance, dear?")), null, null);

				this.addDialogue (RuntimeAction.NewDialogue (
					new DialogueAction ("quince", allocated_1, null, "I'll let you find out!")), null, null);
			}
			else {

				this.addDialogue (RuntimeAction.NewDialogue (
					new DialogueAction ("quince", allocated_1, allocated_69, "Oh, indeed? I simply must work a brooding prince into my upcoming production. I have so, so many ideas...")), null, null);

			}

			// Hamlet asserts the pair 1540/148, only when the player is attending and after the
			// reply has been queued. The Claudius and Loop methods make the same check before the
			// reply.
			if ((this._scriptApi.IsPlayerAttending)) {
				this.assertLogic (1540);
				this.assertLogic (148);
			}

			// The other five ids of 820–825 are retracted and then 824 is asserted, so this branch
			// ends with 824 as the last of the six asserted. The Gertrude, Claudius, Loop and
			// Polonius methods do the same with 823, 822, 820 and 825, and none of the five
			// asserts 821.
			this.retractLogic (823);
			this.retractLogic (821);
			this.retractLogic (822);
			this.retractLogic (825);
			this.retractLogic (820);

			this.assertLogic (824);
		}

		// Restores run in reverse of the save order: Ophelia first with flags (true, false) and
		// block type No, then Quince with (true, true) and Default.
		this.addStage (StageDirectionBlockType.No, this._stageApi.RestorePreSceneState (new CharacterId ("ophelia"), true, false), null, null);

		this.addStage (StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState (new CharacterId ("quince"), true, true), null, null);

	}

	public void Invoke_quince_GertrudePlay () {

		// Opening id 1325. The rest follows Invoke_quince_HamletPlay step for step, except for
		// Ophelia's line, Quince's non-havoc reply and the ids asserted below.
		this.assertLogic (1325);

		this.addStage (StageDirectionBlockType.Default, this._stageApi.SavePreSceneState (new CharacterId ("quince")), null, null);
		this.addStage (StageDirectionBlockType.Default, this._stageApi.SavePreSceneState (new CharacterId ("ophelia")), null, null);

		this.addStage (StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne (new CharacterId ("quince")), null, null);

		this.addStage (StageDirectionBlockType.No, this._stageApi.LookAt (new CharacterId ("quince"), new CharacterId ("ophelia")), null, null);

		this.addStage (StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk (new CharacterId ("ophelia"), new CharacterId ("quince")), null, null);

		this.assertLogic (1020);
		this.addDialogue (RuntimeAction.NewDialogue (
			new DialogueAction ("ophelia", null, null, "I've heard that the Queen had an affair with King Claudius before her husband's death.")), null, null);

		if ((this._scriptApi.IsCurrentTimeGeq (2040))) {
			this.addDialogue (RuntimeAction.NewDialogue (
				new DialogueAction ("quince", allocated_1, allocated_12, "Oho! What a fascinating topic for a production. Unfortunately, you've missed your chance.")), null, null);

			this.addDialogue (RuntimeAction.NewDialogue (
				new DialogueAction ("quince", allocated_1, null, "That window of opportunity has, shall we say, been shut. I hope you enjoyed the performance.")), null, null);
		}
		else {

			if (this.holds (allocated_110)) {
				this.addDialogue (RuntimeAction.NewDialogue (
					new DialogueAction ("quince", allocated_1, allocated_108, "Hee hee. What great havoc shall we wreak with this juicy performance, dear?")), null, null);

				this.addDialogue (RuntimeAction.NewDialogue (
					new DialogueAction ("quince", allocated_1, null, "I'll let you find out!")), null, null);
			}
			else {

				// This is the only reply that passes allocated_359 as its third DialogueAction
				// argument.
				this.addDialogue (RuntimeAction.NewDialogue (
					new DialogueAction ("quince", allocated_1, allocated_359, "They say the best drama is born of scandal, my dear!—Or at least, I do. I say that. Perhaps I can use this information in our upcoming performance.")), null, null);

			}

			// The attendance pair here is 1480/80, asserted after the reply, as in the Hamlet
			// method.
			if ((this._scriptApi.IsPlayerAttending)) {
				this.assertLogic (1480);
				this.assertLogic (80);
			}

			// Same group reset as the Hamlet method, in a different retract order, ending with 823
			// asserted.
			this.retractLogic (824);
			this.retractLogic (821);
			this.retractLogic (822);
			this.retractLogic (820);
			this.retractLogic (825);

			this.assertLogic (823);
		}

		this.addStage (StageDirectionBlockType.No, this._stageApi.RestorePreSceneState (new CharacterId ("ophelia"), true, false), null, null);

		this.addStage (StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState (new CharacterId ("quince"), true, true), null, null);

	}

	public void Invoke_quince_ClaudiusPlay () {

		// Opening id 1323 for the Claudius topic.
		this.assertLogic (1323);

		this.addStage (StageDirectionBlockType.Default, this._stageApi.SavePreSceneState (new CharacterId ("quince")), null, null);
		this.addStage (StageDirectionBlockType.Default, this._stageApi.SavePreSceneState (new CharacterId ("ophelia")), null, null);

		this.addStage (StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne (new CharacterId ("quince")), null, null);

		this.addStage (StageDirectionBlockType.No, this._stageApi.LookAt (new CharacterId ("quince"), new CharacterId ("ophelia")), null, null);

		this.addStage (StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk (new CharacterId ("ophelia"), new CharacterId ("quince")), null, null);

		this.assertLogic (1020);
		this.addDialogue (RuntimeAction.NewDialogue (
			new DialogueAction ("ophelia", null, null, "I'm certain that King Claudius murdered his own brother.")), null, null);

		if ((this._scriptApi.IsCurrentTimeGeq (2040))) {
			this.addDialogue (RuntimeAction.NewDialogue (
				new DialogueAction ("quince", allocated_1, allocated_12, "Oho! What a fascinating topic for a production. Unfortunately, you've missed your chance.")), null, null);

			this.addDialogue (RuntimeAction.NewDialogue (
				new DialogueAction ("quince", allocated_1, null, "That window of opportunity has, shall we say, been shut. I hope you enjoyed the performance.")), null, null);
		}
		else {

			// The attendance pair 1539/147 is asserted before Quince's reply here, so
			// holds(allocated_110) below is evaluated after these asserts. The Hamlet and Gertrude
			// methods evaluate it before theirs.
			if ((this._scriptApi.IsPlayerAttending)) {
				this.assertLogic (1539);
				this.assertLogic (147);
			}

			if (this.holds (allocated_110)) {
				// This havoc line drops the trailing "dear" that the Hamlet and Gertrude versions
				// use.
				this.addDialogue (RuntimeAction.NewDialogue (
					new DialogueAction ("quince", allocated_1, allocated_108, "Hee hee. What great havoc shall we wreak with this juicy performance?")), null, null);

				this.addDialogue (RuntimeAction.NewDialogue (
					new DialogueAction ("quince", allocated_1, null, "I'll let you find out!")), null, null);
			}
			else {

				// The non-havoc reply reuses allocated_12, the same third argument as the
				// closed-window line.
				this.addDialogue (RuntimeAction.NewDialogue (
					new DialogueAction ("quince", allocated_1, allocated_12, "Hmm. What a fascinating proposal... perhaps I can use this in my upcoming performance. It is a classic murder story, after all, isn't it? Even perhaps, hmm, a bit overdone.")), null, null);

			}

			// Group reset ending with 822 asserted.
			this.retractLogic (824);
			this.retractLogic (821);
			this.retractLogic (823);
			this.retractLogic (820);
			this.retractLogic (825);

			this.assertLogic (822);
		}

		this.addStage (StageDirectionBlockType.No, this._stageApi.RestorePreSceneState (new CharacterId ("ophelia"), true, false), null, null);

		this.addStage (StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState (new CharacterId ("quince"), true, true), null, null);

	}

	public void Invoke_quince_LoopPlay () {

		// Opening id 1327 for the loop topic.
		this.assertLogic (1327);

		this.addStage (StageDirectionBlockType.Default, this._stageApi.SavePreSceneState (new CharacterId ("quince")), null, null);
		this.addStage (StageDirectionBlockType.Default, this._stageApi.SavePreSceneState (new CharacterId ("ophelia")), null, null);

		this.addStage (StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne (new CharacterId ("quince")), null, null);

		this.addStage (StageDirectionBlockType.No, this._stageApi.LookAt (new CharacterId ("quince"), new CharacterId ("ophelia")), null, null);

		this.addStage (StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk (new CharacterId ("ophelia"), new CharacterId ("quince")), null, null);

		this.assertLogic (1020);
		this.addDialogue (RuntimeAction.NewDialogue (
			new DialogueAction ("ophelia", null, null, "I believe I'm reliving the same days over and over again, as if time is repeating...")), null, null);

		if ((this._scriptApi.IsCurrentTimeGeq (2040))) {
			this.addDialogue (RuntimeAction.NewDialogue (
				new DialogueAction ("quince", allocated_1, allocated_12, "Oho! What a fascinating topic for a production. Unfortunately, you've missed your chance.")), null, null);

			this.addDialogue (RuntimeAction.NewDialogue (
				new DialogueAction ("quince", allocated_1, null, "That window of opportunity has, shall we say, been shut. I hope you enjoyed the performance.")), null, null);
		}
		else {

			// The attendance pair 1541/149 is asserted before the reply, as in the Claudius
			// method.
			if ((this._scriptApi.IsPlayerAttending)) {
				this.assertLogic (1541);
				this.assertLogic (149);
			}

			if (this.holds (allocated_110)) {
				this.addDialogue (RuntimeAction.NewDialogue (
					new DialogueAction ("quince", allocated_1, allocated_108, "Hee hee. What great havoc shall we wreak this time, dear?")), null, null);

				this.addDialogue (RuntimeAction.NewDialogue (
					new DialogueAction ("quince", allocated_1, null, "I'll let you find out!")), null, null);
			}
			else {

				// This is the longest reply, with five queued lines including an Ophelia
				// interjection. The middle two lines pass allocated_48 instead of allocated_1 as
				// their second argument.
				this.addDialogue (RuntimeAction.NewDialogue (
					new DialogueAction ("quince", allocated_1, allocated_106, "How peculiar and yet wonderful. But have you figured out the <i>reason</i> for the repetition yet?")), null, null);

				this.addDialogue (RuntimeAction.NewDialogue (
					new DialogueAction ("quince", allocated_1, null, "Without a motive, you'll keep uncovering the same tortuous twists and turns, failing to save everyone...")), null, null);

				this.addDialogue (RuntimeAction.NewDialogue (
					new DialogueAction ("ophelia", allocated_48, allocated_27, "W-what?")), null, null);

				this.addDialogue (RuntimeAction.NewDialogue (
					new DialogueAction ("quince", allocated_48, allocated_89, "Oh, I spoke out of turn! Terribly sorry.")), null, null);

				this.addDialogue (RuntimeAction.NewDialogue (
					new DialogueAction ("quince", allocated_1, null, "I have a most fascinating performance to put on, inspired by you!")), null, null);

			}

			// Group reset ending with 820 asserted.
			this.retractLogic (824);
			this.retractLogic (821);
			this.retractLogic (823);
			this.retractLogic (822);
			this.retractLogic (825);

			this.assertLogic (820);
		}

		this.addStage (StageDirectionBlockType.No, this._stageApi.RestorePreSceneState (new CharacterId ("ophelia"), true, false), null, null);

		this.addStage (StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState (new CharacterId ("quince"), true, true), null, null);

	}

	public void Invoke_quince_PoloniusPlay () {

		// Opening id 1324 for the Polonius topic.
		this.assertLogic (1324);

		this.addStage (StageDirectionBlockType.Default, this._stageApi.SavePreSceneState (new CharacterId ("quince")), null, null);
		this.addStage (StageDirectionBlockType.Default, this._stageApi.SavePreSceneState (new CharacterId ("ophelia")), null, null);

		this.addStage (StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne (new CharacterId ("quince")), null, null);

		this.addStage (StageDirectionBlockType.No, this._stageApi.LookAt (new CharacterId ("quince"), new CharacterId ("ophelia")), null, null);

		this.addStage (StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk (new CharacterId ("ophelia"), new CharacterId ("quince")), null, null);

		this.assertLogic (1020);
		// Unlike the other four methods, Ophelia's line here passes allocated_0 as its second
		// argument.
		this.addDialogue (RuntimeAction.NewDialogue (
			new DialogueAction ("ophelia", allocated_0, null, "My father will die, and none of the royal family will mourn him—not even the King. If he knew that, maybe he wouldn't sacrifice himself for the Queen.")), null, null);

		// Past the threshold, only a single closed-window line is queued, with both option
		// arguments null.
		if ((this._scriptApi.IsCurrentTimeGeq (2040))) {
			this.addDialogue (RuntimeAction.NewDialogue (
				new DialogueAction ("quince", null, null, "That window of opportunity has, shall we say, been shut. I hope you enjoyed the performance.")), null, null);
		}
		else {

			// This uses the same 1541/149 pair as the Loop method. There is no
			// holds(allocated_110) branch, so the same three-line reply is queued whenever the
			// time check fails.
			if ((this._scriptApi.IsPlayerAttending)) {
				this.assertLogic (1541);
				this.assertLogic (149);
			}

			this.addDialogue (RuntimeAction.NewDialogue (
				new DialogueAction ("quince", allocated_1, allocated_360, "Ahh, a daughter's love. Such a tender little thing.")), null, null);

			this.addDialogue (RuntimeAction.NewDialogue (
				new DialogueAction ("quince", allocated_1, null, "Yes, yes! Shall we see how this alters the course of history? I admit, I'm most curious!")), null, null);

			this.addDialogue (RuntimeAction.NewDialogue (
				new DialogueAction ("quince", allocated_1, null, "I have a most fascinating performance to put on, inspired by you.")), null, null);

			// All six ids are retracted, including this method's own 825, and then 825 is
			// asserted. The group therefore ends in the same shape as after the other methods'
			// resets.
			this.retractLogic (824);
			this.retractLogic (821);
			this.retractLogic (823);
			this.retractLogic (822);
			this.retractLogic (825);
			this.retractLogic (820);

			this.assertLogic (825);
		}

		// Same restore pair and order as in the other four methods.
		this.addStage (StageDirectionBlockType.No, this._stageApi.RestorePreSceneState (new CharacterId ("ophelia"), true, false), null, null);

		this.addStage (StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState (new CharacterId ("quince"), true, true), null, null);

	}

}
