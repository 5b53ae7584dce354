/*
 * Three scene scripts, each building one conversation between ophelia and another character
 * (polonius, bernardo or hamlet) about a lute. Each scene queues stage directions through addStage
 * and spoken lines through addDialogue, framed the same way: an assertLogic call, saving both
 * characters' pre-scene state, camera and facing setup, ophelia moving in to talk, the dialogue,
 * then restoring both states. Branches pick lines by testing CompiledCnf fields with holds,
 * IsCurrentTimeLeq(1800) and IsPlayerAttending. The bernardo and hamlet scenes mirror each other:
 * each checks a condition before ophelia reports having already spoken to the other, and only that
 * path can issue assertLogic(1432) and assertLogic(30).
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System.Linq;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
	private FSharpOption<string> allocated_391;
	/// <summary>
	/// Optional string passed as the third DialogueAction argument of polonius's first reply in his
	/// scene.
	/// </summary>
	private FSharpOption<string> allocated_552;
	/// <summary>
	/// Condition tested first in the polonius scene; when it holds, polonius says only the Paris
	/// line and the rest of the branch tree is skipped.
	/// </summary>
	private CompiledCnf allocated_553;
	/// <summary>
	/// First of the three chained conditions tested after ophelia offers to return the lute to
	/// Laertes.
	/// </summary>
	private CompiledCnf allocated_554;
	/// <summary>
	/// Second chained condition, tested only when allocated_554 does not hold.
	/// </summary>
	private CompiledCnf allocated_555;
	/// <summary>
	/// Picks which reply bernardo's scene gives to "Have you spoken with Hamlet", and so whether
	/// the player-attending check runs there.
	/// </summary>
	private CompiledCnf allocated_557;
	/// <summary>
	/// Picks which reply hamlet's scene gives about having spoken to Bernardo, and so whether the
	/// player-attending check runs there.
	/// </summary>
	private CompiledCnf allocated_559;
	/// <summary>
	/// Builds the polonius scene, which has no time check and issues no assertLogic calls after its
	/// opening two.
	/// </summary>
	public void Invoke_polonius_missinglute()
	{
		this.assertLogic(1345);
		// Both characters' states are saved before the camera, facing or movement changes below,
		// so the two RestorePreSceneState calls at the end have a state to return to.
		this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("polonius")), null, null);
		this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
		// Camera and LookAt are queued with StageDirectionBlockType.No, while the MoveToCharTalk
		// after them uses Default.
		this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("polonius")), null, null);
		this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")), null, null);
		this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("polonius")), null, null);
		this.assertLogic(1019);
		// Ophelia's opening line passes null as the second DialogueAction argument, unlike the
		// polonius replies that follow.
		this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_46, "Father, I found a note from Laertes on your desk about his lute.")), null, null);
		this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_nod")), null, null);
		this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_48, allocated_552, "Aha! Yes, that old thing. He's <i>certain</i> the prince's gone and stolen it. But—well...")), null, null);
		this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_think")), null, null);
		// If allocated_553 holds, the scene ends after one line; otherwise it runs the longer
		// exchange and the chained checks below.
		if (this.holds(allocated_553))
		{
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_2, null, "Frankly, now that your brother's abandoned his costly trip to Paris, he can sort out these petty squabbles himself.")), null, null);
		}
		else
		{
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "I don't believe Hamlet would've taken it. You know how those two can be. How they've always been.")), null, null);
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "I never thought two boys raised like brothers could hate one another more.")), null, null);
			this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_41, allocated_12, "If I were to track it down and bring it back to Laertes, perhaps that tension would be resolved.")), null, null);
			this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), null, null);
			// The three conditions are tried in order and at most one reply is added; for example
			// if allocated_554 is false and allocated_555 is true, only the line about Hamlet's
			// passing is said, and if none holds the scene goes straight from polonius's neutral
			// animation to the restore calls.
			if (this.holds(allocated_554))
			{
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "One tension of many, yes.")), null, null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "I'm certain Hamlet or Bernardo will know where it's gone off to, even if they don't know where it is now.")), null, null);
			}
			else if (this.holds(allocated_555))
			{
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "Little to resolve now, with Hamlet's passing. The poor lad.")), null, null);
			}
			else if (this.holds(allocated_172))
			{
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "I would have thought Bernardo to be an excellent voice in mediating this. The poor lad. May he rest in peace.")), null, null);
			}
		}
		// Restores run in the reverse of the save order, ophelia first, then the partner; only the
		// partner's call passes true as its last argument and uses Default.
		this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
		this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("polonius"), true, true), null, null);
	}

	/// <summary>
	/// Builds the bernardo scene, whose content depends first on the time check and then on
	/// allocated_557.
	/// </summary>
	public void Invoke_bernardo_missinglute()
	{
		this.assertLogic(1064);
		this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("bernardo")), null, null);
		this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
		this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("bernardo")), null, null);
		this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("ophelia")), null, null);
		this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("bernardo")), null, null);
		this.assertLogic(1005);
		this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_213, "I found a note from my brother accusing Hamlet of having stolen his lute. Do you know anything about it?")), null, null);
		// When IsCurrentTimeLeq(1800) returns false, bernardo only gives the two-line refusal
		// below and no CNF condition is tested.
		if (this._scriptApi.IsCurrentTimeLeq(1800))
		{
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_12, "A... stolen lute? From his room? Hrm...")), null, null);
			this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_rub_brow")), null, null);
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, null, "Oh. <i>Oh.</i> I see. Yes, I think I... know precisely what he means.")), null, null);
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, null, "Have you spoken with Hamlet about this yet?")), null, null);
			// When allocated_557 holds, ophelia says she has spoken with Hamlet and the scene can
			// reach the paired assertLogic calls; otherwise bernardo admits he may be the culprit
			// and sends ophelia to Hamlet.
			if (this.holds(allocated_557))
			{
				this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null, null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_391, "I have. He wants to meet with you to find it.")), null, null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Excellent. I'll find him anon.")), null, null);
				// The two assertLogic calls run only when both allocated_557 holds and
				// IsPlayerAttending is true; if the player is not attending, the same dialogue
				// plays but neither call is made.
				if (this._scriptApi.IsPlayerAttending)
				{
					this.assertLogic(1432);
					this.assertLogic(30);
				}
			}
			else
			{
				this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), null, null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_78, "I haven't, no.")), null, null);
				this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), null, null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "You ought to. For once, his hands are clean of this.")), null, null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, null, "You mean Laertes was right?")), null, null);
				this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shrug")), null, null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Certainly, but... <i>I</i> may have been the culprit. Tell Hamlet to meet me. I'll discuss it with him then.")), null, null);
			}
		}
		else
		{
			// Refusal path used when the time check fails; its first line carries an optional
			// string argument and the second carries none.
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_556, "Unfortunately, things are too hectic at the moment for me to look into Laertes' petty theft cases.")), null, null);
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Perhaps the next time there's a... lull, Ophelia? Things are tense in Elsinore.")), null, null);
		}
		// Same restore pair and order as in the other two scenes, with bernardo's restore last.
		this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
		this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("bernardo"), true, true), null, null);
	}

	/// <summary>
	/// Builds the hamlet scene, structured like the bernardo scene with the two partners' roles
	/// swapped.
	/// </summary>
	public void Invoke_hamlet_missinglute()
	{
		this.assertLogic(1216);
		this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("hamlet")), null, null);
		this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
		this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("hamlet")), null, null);
		this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")), null, null);
		this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("hamlet")), null, null);
		this.assertLogic(1013);
		// Unlike the other two openings, ophelia's line here passes values for both the second and
		// third DialogueAction arguments.
		this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_41, allocated_195, "I found a note from my brother accusing you of having stolen his lute. Do you know anything about it?")), null, null);
		// Same IsCurrentTimeLeq(1800) gate as the bernardo scene; when it is false only the
		// brush-off lines at the end are queued.
		if (this._scriptApi.IsCurrentTimeLeq(1800))
		{
			this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")), null, null);
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_233, "You've got to be joking, surely. Yes?")), null, null);
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_85, "Firstly, that lute hasn't been used in years. Why is he looking for it <i>now?</i> And secondly, I never laid a hand on the damn thing. I can't even play.")), null, null);
			this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), null, null);
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, null, "Does Bernardo know about this? I'm confident the lute is with him.")), null, null);
			// When allocated_559 holds, ophelia reports that Bernardo asked for this meeting;
			// otherwise hamlet tells her to send Bernardo to him.
			if (this.holds(allocated_559))
			{
				this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null, null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I spoke to Bernardo. He asked me to speak to you in turn, so the two of you could meet.")), null, null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I'll find him and get to the bottom of this.")), null, null);
				// Issues the same assertLogic(1432) then assertLogic(30) pair as the bernardo
				// scene, under the same player-attending condition.
				if (this._scriptApi.IsPlayerAttending)
				{
					this.assertLogic(1432);
					this.assertLogic(30);
				}
			}
			else
			{
				this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), null, null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_78, "Not yet, no.")), null, null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Well, tell him I want to see him at once. Go on, then.")), null, null);
			}
		}
		else
		{
			// Brush-off path when the time check fails; no CNF condition is tested and the scene
			// goes straight to the restore calls.
			this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")), null, null);
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_558, "Ophelia, leave me be. Things are stirring in Elsinore, and my priorities are elsewhere. I care little what Laertes thinks right now.")), null, null);
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Can't you find me when things are peaceful once more?")), null, null);
		}
		this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
		this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("hamlet"), true, true), null, null);
	}
}
