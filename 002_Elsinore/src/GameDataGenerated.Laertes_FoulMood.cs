/*
 * Builds two conversation scenes in which Ophelia raises Hamlet's strange behaviour, one with
 * Laertes and one with Bernardo. Both methods follow the same frame: an assertLogic call, saving
 * both characters' pre-scene state, camera, gaze and movement setup, a second assertLogic, and
 * Ophelia's opening line. Branches chosen by holds() on condition fields then pick the dialogue,
 * and the method closes by restoring the two saved characters in reverse order. Stage and dialogue
 * calls are issued strictly in code order, so reordering lines reorders the scene. Some branches
 * also assert or retract logic entries.
 */
using Obbevo;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
	/// <summary>
	/// Optional-string fields passed as the third argument of specific DialogueAction calls below.
	/// allocated_68 goes to Ophelia's "nothing like that" line, allocated_70 to Laertes's "what men
	/// are capable of", and allocated_71 to his vow to kill Hamlet.
	/// </summary>
	private Microsoft.FSharp.Core.FSharpOption<string> allocated_68;
	private Microsoft.FSharp.Core.FSharpOption<string> allocated_70;
	private Microsoft.FSharp.Core.FSharpOption<string> allocated_71;



	/// <summary>
	/// Condition tested with holds() inside the Laertes "stay" branch. It chooses between Laertes
	/// staying, which changes logic entries, and Ophelia talking him into leaving, which changes
	/// none.
	/// </summary>
	private CompiledCnf allocated_75;

	/// <summary>
	/// Condition tested with holds() after the "stay" block in Laertes's scene, and independent of
	/// it. Both blocks can run in one pass.
	/// </summary>
	private CompiledCnf allocated_76;


	/// <summary>
	/// Optional-string fields used only in Bernardo's scene. allocated_79 goes to the longer
	/// hall-guard offer, allocated_80 to Ophelia's "Why the secrecy" line, and allocated_81 to
	/// Bernardo's opening reply in the fallback branch.
	/// </summary>
	private Microsoft.FSharp.Core.FSharpOption<string> allocated_79;
	private Microsoft.FSharp.Core.FSharpOption<string> allocated_80;
	private Microsoft.FSharp.Core.FSharpOption<string> allocated_81;

	/// <summary>
	/// The three conditions for Bernardo's scene. allocated_82 and allocated_83 are tested in that
	/// order, so the first one that holds wins. allocated_84 only varies one line inside the
	/// allocated_83 branch.
	/// </summary>
	private CompiledCnf allocated_82;

	private CompiledCnf allocated_83;

	private CompiledCnf allocated_84;
	/// <summary>
	/// Plays Laertes's response to Ophelia's worry. Whichever branch runs, execution falls through
	/// to the two restore calls at the end, because the method has no early return.
	/// </summary>
	public void Invoke_Laertes_FoulMood()
	{
		// The first logic assertion, made before any stage direction is issued. The scene's setup
		// runs only after this entry is in place.
		this.assertLogic(1288);
		// Laertes is saved before Ophelia. The closing restores undo them in the opposite order,
		// Ophelia first, so each save is nested inside the other's restore.
		this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("laertes")), null, null);
		this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
		// The next three steps run in this order: the camera focuses on Laertes, Laertes looks at
		// Ophelia, then Ophelia moves to talk to him. Laertes is the camera subject here and in
		// every branch below.
		this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("laertes")), null, null);
		this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.CharacterId("ophelia")), null, null);
		this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("laertes")), null, null);
		// The second assertion is made after the staging and before the opening line. Any branch
		// condition that depends on this entry sees it as already asserted.
		this.assertLogic(1016);
		this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_0, this.allocated_22, "Hamlet is acting incredibly strangely, and I\'m worried.")), null, null);
		// The first split in the scene. If this condition holds, Laertes gives a calm, reflective
		// reply and none of the nested conditions or logic changes in the else branch run.
		if (this.holds(allocated_72))
		{
			// This gesture is played on "laertes", who is saved and restored by this method and
			// is the camera subject. Keep that in mind before changing the cast of
			// this scene.
			this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_shrug")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, this.allocated_22, "I think he\'s been going through an incredible darkness.")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, null, "I finally spoke to him, you know. First time in years. And it was illuminating.")), null, null);
			this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_fold_arms")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, null, "I do not think there will be a time when Hamlet is no threat to us.")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, null, "But I think he and I reached a kind of understanding. At least for now.")), null, null);
			this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, null, "I hope he troubles you no more. The monsters in his mind are loud.")), null, null);
		}
		else
		{
			// Fallback path, a fixed exchange with optional inserts. allocated_73 adds one line,
			// the player-attending check may assert 3522, allocated_74 opens the stay-or-go
			// discussion, and allocated_76 opens the threat lines.
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_28, this.allocated_67, "Did he threaten you?")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_13, this.allocated_68, "No, no. It was nothing like that. Just being a fool.")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", null, this.allocated_69, "Well, that\'s not strange, is it? That\'s how he always is with you lately. A lovesick idiot, like a dog that comes crawling back even after it\'s been kicked.")), null, null);
			// An optional extra line inserted between Laertes's insult and Ophelia's reply.
			// Skipping it leaves the surrounding exchange unchanged.
			if (this.holds(allocated_73))
			{
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_2, null, "On top of that, he\'s now a betrothed man. He cares little for what\'s proper. Always has.")), null, null);
			}
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "This time was different, somehow...")), null, null);
			// This assertion depends on the scripting API's IsPlayerAttending at runtime, not on a
			// compiled condition. The same dialogue can therefore leave different logic state.
			if (this._scriptApi.IsPlayerAttending)
			{
				this.assertLogic(3522);
			}
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", null, null, "Are you concerned?")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Possibly. He came into my room, partially-clothed, raving about nothing in particular.")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_48, null, "A-and you didn\'t tell me that <i>first?</i>")), null, null);
			// Laertes announces he will delay Paris. The nested allocated_75 test then decides
			// whether Ophelia accepts, in which case he stays, or persuades him to go.
			if (this.holds(allocated_74))
			{
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_2, null, "Then I must stay. To keep watch. Until this fit of his lifts.")), null, null);
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", null, null, "I\'d better not go to Paris. Not yet, at least. I\'ll ask the docksmen to hold in the bay.")), null, null);
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", null, this.allocated_22, "Father will be furious, of course.")), null, null);
				if (this.holds(allocated_75))
				{
					this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_0, null, "(If he stays, things will change.)")), null, null);
					this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_0, null, "That would make me feel much better.")), null, null);
					this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", null, null, "Well, then that settles it. You\'re more important than any trip, Ophelia.")), null, null);
					this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", null, null, "I\'ll stay here and keep an eye on the situation.")), null, null);
					// On the "stay" outcome, 552 is retracted before 550 is asserted. This is the
					// only path in this method that asserts 550.
					this.retractLogic(552);
					this.assertLogic(550);
				}
				else
				{
					// On the "go" outcome, Ophelia argues him out of staying and no logic entry is
					// retracted or asserted.
					this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_48, null, "You\'re certain you want to stay just because Hamlet <i>might</i> do something inappropriate?")), null, null);
					this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", null, this.allocated_70, "You don\'t understand what men are capable of. That\'s a blessing. I promise you.")), null, null);
					this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Maybe not, but I know what <i>Hamlet</i> is capable of. He doesn\'t frighten me.")), null, null);
					this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "This is your one opportunity to go to Paris. Take it. Please.")), null, null);
					this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, null, "...")), null, null);
					this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, null, "All right. If you insist. But write me often. I want to hear when things improve.")), null, null);
				}
			}
			// Laertes's revenge lines. This block runs after the allocated_74 block even if that
			// block already ran, so both sets of lines can appear in sequence.
			if (this.holds(allocated_76))
			{
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_28, null, "He\'s going to pay for this. First everything else, now he comes after my sister?")), null, null);
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_28, this.allocated_71, "I\'ll kill him. I\'ll tear him down until he regrets leaving Wittenberg.")), null, null);
				// Retracts 552 without asserting anything in its place. This is a second path to
				// the same retraction seen on the "stay" outcome.
				if (this.holds(allocated_77))
				{
					this.retractLogic(552);
				}
			}
		}
		// Ophelia is restored first and Laertes last, the reverse of the save order. The two calls
		// pass different final flag values, true and false for Ophelia, true and true for Laertes.
		this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
		this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("laertes"), true, true), null, null);
	}

	/// <summary>
	/// Plays Bernardo's response to the same question, with the same save, stage and restore frame
	/// as the Laertes scene. It branches three ways on allocated_82, then allocated_83, then a
	/// fallback.
	/// </summary>
	public void Invoke_Bernardo_FoulMood()
	{
		// Opening assertion for this scene, issued before any staging, as in Laertes's scene.
		this.assertLogic(1059);
		this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("bernardo")), null, null);
		this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
		this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("bernardo")), null, null);
		this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("ophelia")), null, null);
		this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("bernardo")), null, null);
		// Asserted after the staging and before Ophelia's opening line.
		this.assertLogic(1005);
		this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_0, this.allocated_57, "Hamlet is acting very strangely. Do you know the cause?")), null, null);
		// The first branch has two lines with no stage direction or logic change. When it holds,
		// allocated_83 and allocated_84 are never tested.
		if (this.holds(allocated_82))
		{
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, this.allocated_22, "Given current circumstances, I can\'t discuss it, my lady.")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "Needless to say, very soon he won\'t be causing you any more pain. I\'ll make certain of that.")), null, null);
		}
		else if (this.holds(allocated_83))
		{
			// Reached only when allocated_82 fails and allocated_83 holds. The denial gesture
			// plays before Bernardo's "afraid of this" line because calls are issued in order.
			this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_denial")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, this.allocated_56, "Ah. I was afraid of this.")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "...Yes?")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, this.allocated_78, "No. Nothing. It\'s nothing.")), null, null);
			// Picks one of two versions of the same hall-guard offer. When allocated_84 holds, the
			// offer is prefixed with questions about Ophelia's father and carries allocated_79.
			if (this.holds(allocated_84))
			{
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_48, this.allocated_79, "Where is your father? Have you told him about this? I can have a man assigned to your hall in case the Prince should bother you further.")), null, null);
			}
			else
			{
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "I can have a man assigned to your hall in case the Prince should bother you further.")), null, null);
			}
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "It\'s quite all right. He\'s not a danger to me. Not yet, anyway.")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, this.allocated_42, "... Lady Ophelia, before you depart...")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, null, "Have you been to the gallery? There is a certain tome there... filled with the lives and deaths of royal men and women.")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "The entry on King Hamlet may be of particular interest to you, if you\'re concerned about the Prince\'s well-being.")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_48, this.allocated_80, "Why the secrecy, Bernardo?")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, null, "Would that I could say, my lady. But I have promised my silence.")), null, null);
			// The only logic change in Bernardo's scene besides the two opening assertions. It
			// happens only in the allocated_83 branch and only if the player is attending.
			if (this._scriptApi.IsPlayerAttending)
			{
				this.assertLogic(644);
			}
		}
		else
		{
			// Fallback when neither allocated_82 nor allocated_83 holds. Bernardo names the ghost,
			// and Ophelia plays a think gesture before her reply, with no logic change.
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, this.allocated_81, "Of course. As do you.")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, null, "The ghost. His father\'s spirit.")), null, null);
			this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_think")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_0, this.allocated_12, "I suppose that would weigh on him.")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "I could see in his face that it was... well... something broke in him. I don\'t know what.")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "But even I am afraid of it, my lady.")), null, null);
		}
		// Reverse-order restore, matching the Laertes scene: Ophelia first with true and false,
		// then Bernardo with true and true.
		this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
		this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("bernardo"), true, true), null, null);
	}
}
