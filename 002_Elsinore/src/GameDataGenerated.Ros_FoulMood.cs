/*
 * Three scripted conversations between Ophelia and one other character, each queuing stage
 * directions and dialogue lines in playback order through addStage and addDialogue. All three
 * methods use the same frame: an assertLogic call, then saving the pre-scene state of the partner
 * and of Ophelia, then camera focus, facing and approach, then a second assertLogic, then
 * Ophelia's opening line. Each then branches on holds() over the CompiledCnf fields and ends by
 * restoring both characters in the reverse of the order they were saved. These methods read the
 * private fields but never assign them, and every stage call goes through _stageApi while the
 * attendance check reads _scriptApi.
 */
using Obbevo.Scripting;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {
	/// <summary>
	/// Conditions passed to holds() to pick a branch: 101 in Invoke_Ros_FoulMood, 110 and 111 in
	/// Invoke_Quince_GhostSighting, 115 and 116 in Invoke_Claudius_GhostSighting.
	/// </summary>
	private Obbevo.CompiledCnf allocated_101;
	/// <summary>
	/// Optional strings used as the third DialogueAction argument of particular lines; where other
	/// lines pass null instead, that is F#'s representation of None for FSharpOption.
	/// </summary>
	private FSharpOption<string> allocated_103;
	private FSharpOption<string> allocated_105;
	private Obbevo.CompiledCnf allocated_110;
	private Obbevo.CompiledCnf allocated_111;
	private FSharpOption<string> allocated_112;
	private FSharpOption<string> allocated_114;
	private Obbevo.CompiledCnf allocated_115;
	private Obbevo.CompiledCnf allocated_116;

	/// <summary>
	/// Rosencrantz scene: one holds() test picks between two different two-line replies, and
	/// everything after the branch is shared by both paths.
	/// </summary>
	public void Invoke_Ros_FoulMood() {
		assertLogic(1385);
		// Both characters' state is saved before any camera, facing or movement directions, so the
		// RestorePreSceneState calls at the end have a snapshot to return to.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("rosencrantz")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
		// Camera and LookAt use block type No, while the save and MoveToCharTalk steps use
		// Default, so the block type differs per step even within this setup sequence.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("rosencrantz")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.CharacterId("ophelia")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("rosencrantz")), null, null);
		assertLogic(1021);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_22, "Hamlet is acting incredibly strangely. Do you know why?")), null, null);
		// When allocated_101 holds, Rosencrantz answers fondly ("Oh, Hamlet!"); otherwise he
		// claims ignorance, and both paths then fall through to the same follow-up exchange.
		if (holds(allocated_101)) {
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_2, allocated_102, "Oh, Hamlet!")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_0, null, "He was never like this at school...")), null, null);
		} else {
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_0, allocated_103, "We're as clueless as you. We tried to talk with him, but...")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_0, null, "No luck at all.")), null, null);
		}
		// Animation directions are queued right before the line they accompany, so moving a Play
		// call changes which line it lines up with.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_think")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, null, "What makes <i>you</i> take such an interest in his state, Ophelia?")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I seem to be a target of his mood swings. I'd prefer not to be, so I'm trying to find the root cause.")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_0, allocated_104, "That does seem prudent. I'll speak with Guilda when I've a free moment.")), null, null);
		// These two assertLogic calls run on every path; the two inside the following check run
		// only when IsPlayerAttending is true.
		assertLogic(4095);
		assertLogic(4060);
		if (this._scriptApi.IsPlayerAttending) {
			assertLogic(1456);
			assertLogic(55);
		}
		// Restoration runs in reverse of saving: Ophelia first with block type No and flags (true,
		// false), then the partner with Default and (true, true); the other two methods end the
		// same way.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("rosencrantz"), true, true), null, null);
	}
	/// <summary>
	/// Quince scene: a two-level branch gives three outcomes, all sharing the same setup and
	/// teardown, and unlike the other two methods it makes no assertLogic calls after the
	/// conversation.
	/// </summary>
	public void Invoke_Quince_GhostSighting() {
		assertLogic(1364);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("quince")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("quince")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.CharacterId("ophelia")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("quince")), null, null);
		assertLogic(1020);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_105, "What do you know about the ghost haunting the walls of Elsinore?")), null, null);
		// Outcome table: allocated_110 and allocated_111 both holding gives the pawn/puppet
		// speech; allocated_110 holding without allocated_111 gives the "buried deep" reply;
		// allocated_110 not holding gives the advice path, where allocated_111 is never tested.
		if (holds(allocated_110)) {
			if (holds(allocated_111)) {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, allocated_106, "Such a delightful little pawn to have in the game, that one.")), null, null);
				// The theatrical animation sits between two Quince lines, so it plays mid-speech
				// rather than at its start.
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_theatrical1")), null, null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "Consider him the audience to our match, if you will.")), null, null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, null, "A match without anyone to cheer is no fun at all!")), null, null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_fold_arms")), null, null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_85, "He's not cheering for <i>you</i>.")), null, null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, null, "He'll cheer for whomever I tell him to. He is a puppet of mine.")), null, null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "Don't you understand that yet?")), null, null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, null, "And if ever he becomes an annoyance...")), null, null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_shrug")), null, null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, null, "Then away he'll go!")), null, null);
			} else {
				// In this branch Ophelia's fold-arms animation is queued before Quince's first
				// line, whereas in the branch above it comes just before her own reply.
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_fold_arms")), null, null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, allocated_108, "That he's been buried deep forever now.")), null, null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, null, "Were you hoping he would make a glorious return? A wondrous comeback to save you?")), null, null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, null, "No. He's dead and gone, lady.")), null, null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, null, "I have written his grim conclusion.")), null, null);
			}
		} else {
			// Only this path lets Ophelia explain her motive, and it ends with Quince's bolded
			// hint line followed by one more line carrying allocated_97.
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_shrug")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_12, "A multitude of things. For what purpose are you eager to track down this spirit?")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "If this is what's causing Hamlet's madness, then this is what's causing him to kill my father.")), null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_think")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_109, "And... if... I, myself, have become a supernatural oddity, then perhaps finding another will pave the way forward.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, allocated_69, "Hmm. Yes. I follow.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "Then heed this: <b>to track down the father, you must go through the son.</b>")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_97, "Once his mind has been swayed, follow it to its natural conclusion.")), null, null);
		}
		// Teardown is identical for all three Quince outcomes because it sits after the whole
		// if/else.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("quince"), true, true), null, null);
	}
	/// <summary>
	/// Claudius scene: the horrified animation is queued before the branch, so it plays after
	/// Ophelia's opening line on both paths.
	/// </summary>
	public void Invoke_Claudius_GhostSighting() {
		assertLogic(1109);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("claudius")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("claudius")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.CharacterId("ophelia")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("claudius")), null, null);
		assertLogic(1007);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_112, "Your Highness, Hamlet claimed that he saw the ghost of his late father.")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_horrified")), null, null);
		// When allocated_115 holds, the reply is a short three-line exit; otherwise the longer
		// questioning path runs and carries all of this method's trailing assertLogic calls.
		if (holds(allocated_115)) {
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_48, allocated_49, "What?")), null, null);
			// This am_stand uses block type Default, while the am_stand on the other path uses No.
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, null, "Well, it matters little now.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, null, "They say all are reunited in death. Perhaps my brother and Hamlet are together.")), null, null);
		} else {
			// The longer path: Claudius questions the source, Ophelia names her sources, and a nod
			// is queued before his reply that carries allocated_114.
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_48, allocated_113, "Ghosts, now?")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "I know the boy is still upset about my brother's unfortunate death, but if he's saying things like that...")), null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "Where did you get this information?")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I... overheard it. From the prince himself. Bernardo and Horatio also have seen it.")), null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, allocated_114, "I see. I'll have to have a word with them, I think.")), null, null);
			// The nested test on allocated_116 only switches the wording of the thank-you line
			// ("will be proud" versus "would have been proud"); nothing else differs between the
			// two.
			if (holds(allocated_116)) {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, null, "Thank you for coming to me, Ophelia. Your father will be proud.")), null, null);
			} else {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, null, "Thank you for coming to me, Ophelia. Your father would have been proud.")), null, null);
			}
			// Same attendance-gated pair as in the Rosencrantz scene, but here it sits inside the
			// else branch, so it is skipped entirely when allocated_115 holds.
			if (this._scriptApi.IsPlayerAttending) {
				assertLogic(1473);
				assertLogic(73);
			}
			// These three calls run only on the questioning path, after the attendance check, in
			// the order 242, 240, 241.
			assertLogic(242);
			assertLogic(240);
			assertLogic(241);
		}
		// Teardown mirrors the save order regardless of which branch ran, returning Ophelia first
		// and Claudius second.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("claudius"), true, true), null, null);
	}
}
