/*
 * Builds four conversation scenes in which Ophelia approaches Laertes, Irma or Quince, by queuing
 * stage directions and dialogue lines on the shared interpreter base. Each method follows the same
 * frame. It asserts an entry fact, saves both characters' pre-scene state, sets the camera, facing
 * and approach, and asserts a second fact. It then picks dialogue branches with holds checks on
 * CompiledCnf conditions, time checks and player-attendance checks, and restores both characters
 * at the end. Branches also change the logic state through assertLogic and retractLogic, so the
 * facts left behind depend on which path ran.
 */
using System.Linq;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.Parser;
using CharacterId = Elsinore.Game.CharacterId;
using AnimParamId = Elsinore.Game.AnimParamId;
using GeneratedInterpreterBase = Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>;
using IStageDirectionApi = Elsinore.Game.IStageDirectionApi;
using IScriptApi = Elsinore.Game.IScriptApi;
using RuntimeAction = Obbevo.Scripting.RuntimeAction;
using FSharpOption = Microsoft.FSharp.Core.FSharpOption<string>;
using CompiledCnf = Obbevo.CompiledCnf;
using StageBlockType = Obbevo.Scripting.Ast.StageDirectionBlockType;

public partial class GameDataGenerated : GeneratedInterpreterBase {

	/// <summary>
	/// FSharpOption&lt;string&gt; values passed as the third DialogueAction argument on selected
	/// lines below.
	/// </summary>
	FSharpOption allocated_351;
	/// <summary>
	/// CompiledCnf conditions handed to holds to choose which dialogue branch a scene plays.
	/// </summary>
	CompiledCnf allocated_352;
	FSharpOption allocated_353;
	CompiledCnf allocated_355;
	FSharpOption allocated_356;
	FSharpOption allocated_357;
	FSharpOption allocated_358;

	/// <summary>
	/// Queues Laertes' reply to Ophelia's claim that Hamlet will kill their father, with three
	/// possible endings chosen by two nested holds checks.
	/// </summary>
	public void Invoke_laertes_dadsmurder () {
		// Asserted before anything is queued, so the fact holds no matter which branch follows.
		assertLogic(1282);
		// Both characters' states are saved before any camera or movement step, so the restore
		// calls at the end of the method have something to return to.
		addStage(StageBlockType.@Default, _stageApi.SavePreSceneState(new CharacterId("laertes")), null, null);
		addStage(StageBlockType.@Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
		// The camera and facing are set on Laertes before Ophelia walks over, so the approach is
		// framed on him.
		addStage(StageBlockType.@No, _stageApi.CameraFocusOneOnOne(new CharacterId("laertes")), null, null);
		addStage(StageBlockType.@No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")), null, null);
		addStage(StageBlockType.@Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("laertes")), null, null);
		// Asserted after the setup and before the opening line, so it holds on every branch.
		assertLogic(1016);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Laertes, what if I told you I knew Hamlet would kill Father?")), null, null);
		// If allocated_352 holds, Laertes dismisses the warning and the scene ends with fact 4002
		// asserted; otherwise the longer argument in the else branch plays.
		if (holds(allocated_352)) {
			addStage(StageBlockType.@No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_denial")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_22, "Premonitions are useless to the both of us now.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "Father is dead. Mother is dead.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "I will bury him beside her.")), null, null);
			addStage(StageBlockType.@No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_neutral")), null, null);
			// Two Play calls in a row: the neutral pose is queued before the head shake, each as
			// its own stage step.
			addStage(StageBlockType.@No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shake_head")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "And you and I, we live on. We must never lose sight of each other's back. Not now. Not ever.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_351, "I want Hamlet dead. The Queen merely wants him gone. We shall see which of us perserveres first.")), null, null);
			// Asserted only on this branch, after the last queued line.
			assertLogic(4002);
		} else {
			// This branch runs when allocated_352 does not hold; its ending depends on
			// allocated_74 below.
			addStage(StageBlockType.@No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_fold_arms")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_48, allocated_49, "What? Why?")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "You know Hamlet to be capable of intense anger—")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_1, allocated_108, "And intense inaction. The man couldn't determine what to eat for supper, let alone plot to take down Father.")), null, null);
			addStage(StageBlockType.@No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_22, "But what if he got angry? He's been unhinged as of late. What might he do then?")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "I don't know how to convince you, but I tell you the truth. Hamlet <i>will</i> take Father's life.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "...")), null, null);
			addStage(StageBlockType.@No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_neutral")), null, null);
			// When allocated_74 holds, Laertes agrees to delay his departure and fact 552 is
			// retracted; when it does not, he promises to stay and watch, and no fact changes.
			if (holds(allocated_74)) {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "I'd better not go to Paris. Not yet, at least. I'll ask the docksmen to hold in the bay.")), null, null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "Father will be furious, of course.")), null, null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I can't explain it, Laertes, but I swear to you, this is the truth.")), null, null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "I know, dearheart.")), null, null);
				// The only logic change on this path; the else path leaves the facts as they were.
				retractLogic(552);
			} else {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "I <i>do</i> believe you in my heart, Ophelia. That's why I've decided to stay.")), null, null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "I will watch for the slightest sign of aggression in him. If I find him to threaten Father in any way, I'll not hesitate to act.")), null, null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "I promise you that.")), null, null);
			}
		}
		// Restores in the reverse order of the saves: Ophelia first with (true, false), then the
		// scene partner with (true, true). Every method in this class ends this way.
		addStage(StageBlockType.@No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
		addStage(StageBlockType.@Default, _stageApi.RestorePreSceneState(new CharacterId("laertes"), true, true), null, null);
	}

	/// <summary>
	/// Queues Irma's response to Ophelia's worry about Hamlet; both branches end by asserting the
	/// same fact when the player is attending.
	/// </summary>
	public void Invoke_irma_dadsmurder () {
		// Entry fact for this scene, asserted before setup; fact 1015 follows once the approach is
		// queued.
		assertLogic(1255);
		addStage(StageBlockType.@Default, _stageApi.SavePreSceneState(new CharacterId("irma")), null, null);
		addStage(StageBlockType.@Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
		addStage(StageBlockType.@No, _stageApi.CameraFocusOneOnOne(new CharacterId("irma")), null, null);
		addStage(StageBlockType.@No, _stageApi.LookAt(new CharacterId("irma"), new CharacterId("ophelia")), null, null);
		addStage(StageBlockType.@Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("irma")), null, null);
		assertLogic(1015);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_353, "Irma, we ought to talk about Hamlet.")), null, null);
		// The allocated_355 condition chooses between Irma consoling Ophelia over her father's
		// death and Irma agreeing that Hamlet is dangerous.
		if (holds(allocated_355)) {
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "You've heard the news by now, I'm sure.")), null, null);
			addStage(StageBlockType.@No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_hang_head")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_0, allocated_17, "Oh, Ophelia. Oh, my little bird. I felt your pain from far away the instant I found out.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_0, null, "My heart aches for you and your brother.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_0, null, "Had Hamlet been... properly disciplined before now—had someone intervened—your father might yet live.")), null, null);
			// Fact 3530 is asserted only while the player is attending; the dialogue is queued
			// either way, so an unattended run plays the lines without recording the fact.
			if (_scriptApi.IsPlayerAttending) {
				assertLogic(3530);
			}
		} else {
			// Reached when allocated_355 does not hold; the same player-attendance rule for 3530
			// applies at the end of this branch.
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I believe Hamlet may act violently against my father.")), null, null);
			addStage(StageBlockType.@No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_nod")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, allocated_354, "And I certainly believe it.")), null, null);
			addStage(StageBlockType.@No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_fold_arms")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null, "He is murderous, uncontrollable. Everyone in Elsinore is afraid.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null, "Perhaps someone his elder can calm him. Speak to him of his rage.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null, "He pushes away my lady and his uncle with all his might.")), null, null);
			addStage(StageBlockType.@No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_shake_head")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null, "But... perhaps someone else could... intervene.")), null, null);
			if (_scriptApi.IsPlayerAttending) {
				assertLogic(3530);
			}
		}
		// Same reverse-order restore as in the other scenes, with Ophelia restored before Irma.
		addStage(StageBlockType.@No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
		addStage(StageBlockType.@Default, _stageApi.RestorePreSceneState(new CharacterId("irma"), true, true), null, null);
	}

	/// <summary>
	/// Queues Quince's answer to Ophelia's wish to stop Hamlet through two separate holds checks,
	/// so four combinations of lines are possible, with a time check nested in one of them.
	/// </summary>
	public void Invoke_quince_dadsmurder () {
		assertLogic(1361);
		addStage(StageBlockType.@Default, _stageApi.SavePreSceneState(new CharacterId("quince")), null, null);
		addStage(StageBlockType.@Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
		addStage(StageBlockType.@No, _stageApi.CameraFocusOneOnOne(new CharacterId("quince")), null, null);
		addStage(StageBlockType.@No, _stageApi.LookAt(new CharacterId("quince"), new CharacterId("ophelia")), null, null);
		addStage(StageBlockType.@Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("quince")), null, null);
		assertLogic(1020);
		// Fact 1020 was asserted just above; the Quince assassin scene asserts the same fact at
		// the same point.
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_356, "I <i>have</i> to stop Hamlet.")), null, null);
		// First check, on allocated_110, only changes the wording of Quince's opening remark; both
		// paths play the same think animation.
		if (holds(allocated_110)) {
			addStage(StageBlockType.@No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_think")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, allocated_357, "You truly are an amateur at this, aren't you?")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "And here I thought that the most basic of endeavours in this world!")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "Regardless, of course, the right <i>performance</i> could urge Hamlet to remain seated...")), null, null);
		} else {
			addStage(StageBlockType.@No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_think")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_357, "Such a quandary. Truly. If only there were some way it could be prevented!")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "Perhaps the right <i>performance</i> could urge the unruly boy to remain seated...")), null, null);
		}
		// Second check, made independently of the first: if allocated_146 holds, Quince offers to
		// share his material, otherwise he hints at a collaboration.
		if (holds(allocated_146)) {
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "I could share the secret, if you like. You should see some of my newest material! In this humble playwright's opinion, it has a rare novel quality, I think.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Is that an invitation?")), null, null);
			addStage(StageBlockType.@No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_nod")), null, null);
			// Chooses between a refusal and an invitation. For example, if the current time is
			// 3000, the check against 2940 is true, Quince says time is short and facts 1537 and
			// 144 are not asserted. At 2000 he invites Ophelia instead.
			if (_scriptApi.IsCurrentTimeGeq(2940)) {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "I'm afraid our time here runs short. If only you had asked me earlier...")), null, null);
			} else {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "Meet me in the gallery after my performance has concluded, and we'll talk.")), null, null);
				// The invitation's facts are recorded only when the player is attending.
				if (_scriptApi.IsPlayerAttending) {
					assertLogic(1537);
					assertLogic(144);
				}
			}
			// Fact 686 is asserted after the time check on both of its paths, as long as the
			// player is attending.
			if (_scriptApi.IsPlayerAttending) {
				assertLogic(686);
			}
		} else {
			// Reached when allocated_146 does not hold; this path asserts no facts.
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_12, "I sense that you may have some familiarity my work, already.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "If you are interested in seeing me perform something special, perhaps based upon some juicy gossip, you might consider a collaboration!")), null, null);
		}
		addStage(StageBlockType.@No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
		addStage(StageBlockType.@Default, _stageApi.RestorePreSceneState(new CharacterId("quince"), true, true), null, null);
	}

	/// <summary>
	/// Queues Quince's reaction to Ophelia's assassin claim; before the time cutoff it also clears
	/// five facts and asserts a sixth.
	/// </summary>
	public void Invoke_quince_AssassinPlay () {
		assertLogic(1322);
		addStage(StageBlockType.@Default, _stageApi.SavePreSceneState(new CharacterId("quince")), null, null);
		addStage(StageBlockType.@Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
		addStage(StageBlockType.@No, _stageApi.CameraFocusOneOnOne(new CharacterId("quince")), null, null);
		addStage(StageBlockType.@No, _stageApi.LookAt(new CharacterId("quince"), new CharacterId("ophelia")), null, null);
		addStage(StageBlockType.@Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("quince")), null, null);
		assertLogic(1020);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I believe there's an assassin embedded into the members of the court, trying to have me killed.")), null, null);
		// If the current time is at least 2040, Quince declines and no logic changes are made; for
		// example, at 2100 only the three lines below are queued.
		if (_scriptApi.IsCurrentTimeGeq(2040)) {
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, allocated_12, "Oho! What a fascinating topic for a performance. Lavish, dangerous, exquisite... a tale of daggers lodged in spines!")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_0, null, "Unfortunately, you've missed your chance.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "That window of opportunity has, shall we say, been shut. I hope you enjoyed the performance.")), null, null);
		} else {
			// Facts 1429 and 27 depend on the player attending; the retracts and the assert
			// further down do not.
			if (_scriptApi.IsPlayerAttending) {
				assertLogic(1429);
				assertLogic(27);
			}
			// allocated_110 chooses between the laughing reply and the single production line;
			// both lead to the same logic changes.
			if (holds(allocated_110)) {
				addStage(StageBlockType.@No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_big_laugh")), null, null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, allocated_271, "Hee hee. What great havoc shall we wreak with this juicy performance, dear?")), null, null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "I'll let you find out!")), null, null);
			} else {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, allocated_358, "Oho! What a fascinating topic for our upcoming production. Let's put on something lavish, dangerous, exquisite... a tale of daggers lodged in spines!")), null, null);
			}
			// The five retracts run before fact 821 is asserted, and they run whether or not the
			// player is attending.
			retractLogic(823);
			retractLogic(824);
			retractLogic(822);
			retractLogic(825);
			retractLogic(820);
			assertLogic(821);
		}
		// Restores both characters after either time branch, in the same order as the other
		// scenes.
		addStage(StageBlockType.@No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
		addStage(StageBlockType.@Default, _stageApi.RestorePreSceneState(new CharacterId("quince"), true, true), null, null);
	}
}
