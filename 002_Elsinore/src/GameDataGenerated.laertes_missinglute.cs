/*
 * Builds three short conversations in which Ophelia approaches Laertes, Hamlet or Claudius. Each
 * Invoke method queues stage directions with addStage and spoken lines with addDialogue, in the
 * order they are meant to play. Every method has the same frame. It makes an assertLogic call,
 * saves both characters' pre-scene state, frames the camera on the partner, turns the partner
 * toward Ophelia and walks her over. A second assertLogic and Ophelia's opening line follow, then
 * branches chosen by holds on the CompiledCnf fields. Each method ends by restoring Ophelia's
 * state and then the partner's, after every branch has closed.
 */
using Elsinore.Game;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using static Obbevo.Scripting.RuntimeAction;
using static Obbevo.Scripting.Ast.StageDirectionBlockType;
using System.Linq;
public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
	/// <summary>
	/// CompiledCnf fields are only read through holds to choose a branch: allocated_72 and
	/// allocated_155 for Laertes, allocated_485 and allocated_572 for Hamlet, allocated_573 for
	/// Claudius.
	/// </summary>
	CompiledCnf allocated_72;
	/// <summary>
	/// The FSharpOption&lt;string&gt; fields are only passed as the third DialogueAction argument
	/// on particular lines; other lines pass null in that position.
	/// </summary>
	FSharpOption<string> allocated_113;
	FSharpOption<string> allocated_125;
	CompiledCnf allocated_155;
	FSharpOption<string> allocated_252;
	FSharpOption<string> allocated_444;
	CompiledCnf allocated_485;
	FSharpOption<string> allocated_537;
	FSharpOption<string> allocated_541;
	FSharpOption<string> allocated_558;
	FSharpOption<string> allocated_570;
	FSharpOption<string> allocated_571;
	CompiledCnf allocated_572;
	CompiledCnf allocated_573;
	public void Invoke_laertes_missinglute()
	{
		// This is the first call, made before any pre-scene state is saved, so it runs on every
		// path through the scene.
		assertLogic(1293);
		// Both characters are saved before the camera, look and movement stages are queued; the
		// RestorePreSceneState calls at the end of the method pair with these saves.
		addStage(Default, _stageApi.SavePreSceneState(new CharacterId("laertes")));
		addStage(Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
		addStage(No, _stageApi.CameraFocusOneOnOne(new CharacterId("laertes")));
		addStage(No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")));
		addStage(Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("laertes")));
		// The second assertLogic sits between the setup stages and the first spoken line, so it
		// also runs whichever branch follows.
		assertLogic(1016);
		// The speaker is a plain string id, while stage calls wrap the same names in CharacterId.
		// The second argument here is null and the third is allocated_252.
		addDialogue(NewDialogue(new DialogueAction("ophelia",null,allocated_252,@"I found a note on your desk accusing Hamlet of stealing your lute. Can we talk about it?")));
		// The checks run in order and stop at the first that holds. If allocated_72 holds,
		// allocated_155 is never tested, and the else branch plays only when neither holds.
		if (holds(allocated_72))
		{
			// Each animation is queued just before the line it goes with; the nod below likewise
			// comes right before Laertes' last line in this branch.
			addStage(No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shrug")));
			addDialogue(NewDialogue(new DialogueAction("laertes",allocated_0,null,@"It's been returned. The matter is resolved.")));
			addDialogue(NewDialogue(new DialogueAction("laertes",allocated_0,null,@"Hamlet—and I—we spoke honestly. For perhaps the first time in our lives.")));
			addStage(No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_nod")));
			addDialogue(NewDialogue(new DialogueAction("laertes",allocated_0,null,@"I no longer desire his downfall. Whether I cheer for his success is another matter entirely.")));
		}
		else if (holds(allocated_155))
		{
			// This branch queues no animation stage, only two lines from Laertes.
			addDialogue(NewDialogue(new DialogueAction("laertes",allocated_13,allocated_537,@"Oh... oh, Ophelia. I left that as an idle thought for Father. I'm a bit occupied at the moment—I've got to make my departure soon.")));
			addDialogue(NewDialogue(new DialogueAction("laertes",allocated_1,null,@"When I return from Paris, we'll have endless time to hash through it. I promise.")));
		}
		else
		{
			// Only the fallback branch queues the fist animation, followed by three lines.
			addStage(No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shake_fist")));
			addDialogue(NewDialogue(new DialogueAction("laertes",allocated_28,allocated_203,@"No. I demanded Hamlet return what is mine.")));
			addDialogue(NewDialogue(new DialogueAction("laertes",allocated_2,null,@"If he's ready to bring my property back to me, then I'll speak with him further.")));
			addDialogue(NewDialogue(new DialogueAction("laertes",allocated_2,null,@"Until then, there's no reason to speak to him—or you.")));
		}
		// Ophelia is restored first with (true, false) and the partner last with (true, true). The
		// Hamlet and Claudius scenes use the same order and the same flags.
		addStage(No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
		addStage(Default, _stageApi.RestorePreSceneState(new CharacterId("laertes"), true, true));
	}
	/// <summary>
	/// If allocated_572 holds, Hamlet's outburst cuts the scene short. Otherwise the long
	/// persuasion plays: allocated_101 picks Hamlet's first reply, and allocated_485 adds two
	/// asides from Ophelia.
	/// </summary>
	public void Invoke_hamlet_quincetrouble()
	{
		assertLogic(1204);
		addStage(Default, _stageApi.SavePreSceneState(new CharacterId("hamlet")));
		addStage(Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
		addStage(No, _stageApi.CameraFocusOneOnOne(new CharacterId("hamlet")));
		addStage(No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
		addStage(Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("hamlet")));
		assertLogic(1013);
		addDialogue(NewDialogue(new DialogueAction("ophelia",allocated_0,allocated_11,@"Hamlet—your uncle is not your enemy. Peter Quince is.")));
		// The test comes after Ophelia's opening line, so her warning plays on both paths.
		if (holds(allocated_572))
		{
			addStage(No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_enough")));
			addDialogue(NewDialogue(new DialogueAction("hamlet",allocated_28,allocated_570,@"Don't even <i>speak</i> to me of that idiot. He's gone and ruined everything.")));
			addDialogue(NewDialogue(new DialogueAction("hamlet",allocated_28,null,@"I don't know why I ever trusted the man.")));
			addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")));
			addDialogue(NewDialogue(new DialogueAction("ophelia",allocated_0,allocated_22,@"(...He's in a frenzy by now. It's too late.)")));
			addDialogue(NewDialogue(new DialogueAction("ophelia",allocated_0,null,@"(If I'd caught him earlier...)")));
		}
		else
		{
			// The thinking animation is queued before the inner allocated_101 test, so it plays
			// before either reply.
			addStage(No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_think")));
			// When allocated_101 holds, Hamlet takes three lines to place the name and Ophelia
			// mentions the coming performance. Otherwise one line replaces all four. Both versions
			// pass allocated_541 on Hamlet's first line.
			if (holds(allocated_101))
			{
				addDialogue(NewDialogue(new DialogueAction("hamlet",null,allocated_541,@"Peter Quince... the name's familiar... ")));
				addDialogue(NewDialogue(new DialogueAction("hamlet",allocated_48,null,@"Ah, that playmaster? What... can you mean, Ophelia?")));
				addDialogue(NewDialogue(new DialogueAction("hamlet",allocated_48,null,@"I haven't seen the man in close to a decade, nor heard of him since.")));
				addDialogue(NewDialogue(new DialogueAction("ophelia",allocated_41,null,@"He's going to arrive in Elsinore soon. I've... heard... word that he plans to put on a performance here.")));
			}
			else
			{
				addDialogue(NewDialogue(new DialogueAction("hamlet",allocated_48,allocated_541,@"Peter Quince the playmaster? What on earth do you mean?")));
			}
			// From here to the end of the branch, the lines are the same on both paths of the
			// allocated_101 test.
			addDialogue(NewDialogue(new DialogueAction("ophelia",null,allocated_57,@"I know it seems far-fetched, but please, listen to me carefully.")));
			addStage(No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
			addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")));
			addDialogue(NewDialogue(new DialogueAction("ophelia",null,null,@"Quince is evil. He means to take down all of us.")));
			addDialogue(NewDialogue(new DialogueAction("ophelia",allocated_0,null,@"Your father's death, your grandmother's insanity—it was all his doing. All of it.")));
			addDialogue(NewDialogue(new DialogueAction("ophelia",allocated_0,null,@"He drove them insane from the shadows. He conspired to have them dead.")));
			addStage(Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")));
			addDialogue(NewDialogue(new DialogueAction("hamlet",allocated_48,null,@"You are saying... my father was not murdered by my uncle after all?")));
			addDialogue(NewDialogue(new DialogueAction("hamlet",allocated_48,allocated_125,@"But how can that be? My father's spirit spoke to me. I <i>heard</i> it say that Claudius was my father's killer.")));
			addDialogue(NewDialogue(new DialogueAction("hamlet",allocated_0,null,@"Was the spirit some omen of the devil? Was I lied to?")));
			addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));
			addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
			addDialogue(NewDialogue(new DialogueAction("ophelia",allocated_0,allocated_416,@"No, Hamlet, you weren't lied to. It—it's hard to explain. He... conspired... to help your uncle kill your father.")));
			addStage(No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
			addDialogue(NewDialogue(new DialogueAction("hamlet",allocated_0,null,@"These are cruel allegations to make without proof, Ophelia.")));
			addDialogue(NewDialogue(new DialogueAction("ophelia",null,null,@"Then ask your father. Ask his ghost yourself. You know he appears on the walls at midnight.")));
			// allocated_485 is tested twice, here and after Hamlet agrees. Each time it adds only
			// one aside from Ophelia and leaves the lines around it unchanged.
			if (holds(allocated_485))
			{
				addDialogue(NewDialogue(new DialogueAction("ophelia",null,allocated_12,@"(So long as I can convince the ghost of all this, he's the only one Hamlet will listen to...)")));
			}
			addDialogue(NewDialogue(new DialogueAction("hamlet",null,null,@"...")));
			addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
			addDialogue(NewDialogue(new DialogueAction("ophelia",allocated_0,allocated_444,@"Your father will confirm everything I say. Please, Hamlet. If you don't believe me, no one else will.")));
			addStage(Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_hang_head")));
			addDialogue(NewDialogue(new DialogueAction("ophelia",allocated_15,null,@"And... then... I'll be out of options. He'll have won.")));
			addDialogue(NewDialogue(new DialogueAction("ophelia",allocated_15,allocated_22,@"I don't know where else to turn.")));
			// The Delay stage with 1f sits between Ophelia's last plea and Hamlet's nod.
			addStage(Default, _stageApi.Delay(1f));
			addStage(No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")));
			addDialogue(NewDialogue(new DialogueAction("hamlet",null,allocated_571,@"Very well. Then let the visions of this night prove your words true.")));
			addDialogue(NewDialogue(new DialogueAction("hamlet",null,null,@"And come, now. You know I can't stand it when you make faces like that. Everything will be all right, Ophelia. I'm here to help.")));
			if (holds(allocated_485))
			{
				addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
				addDialogue(NewDialogue(new DialogueAction("ophelia",null,null,@"(I've got to make sure his father's spirit understands the situation we're in.)")));
			}
			// retractLogic(4069) runs only on the persuasion path, never when allocated_572 holds.
			// It runs whether or not the player is attending.
			retractLogic(4069);
			// The two asserts depend on _scriptApi.IsPlayerAttending at the moment this method
			// runs. When it is false, neither is made, but every line above has still been queued.
			if (_scriptApi.IsPlayerAttending)
			{
				assertLogic(1501);
				assertLogic(101);
			}
		}
		// The restore runs after the branch closes, so the short and long paths both end with
		// Ophelia and then Hamlet restored.
		addStage(No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
		addStage(Default, _stageApi.RestorePreSceneState(new CharacterId("hamlet"), true, true));
	}
	/// <summary>
	/// allocated_573 chooses whether Claudius first speaks of the performance or first asks about
	/// the playmaster. Both paths then reach the same "manipulates people" line and the same
	/// dismissal.
	/// </summary>
	public void Invoke_claudius_quincetrouble()
	{
		assertLogic(1106);
		addStage(Default, _stageApi.SavePreSceneState(new CharacterId("claudius")));
		addStage(Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
		addStage(No, _stageApi.CameraFocusOneOnOne(new CharacterId("claudius")));
		addStage(No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")));
		addStage(Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("claudius")));
		assertLogic(1007);
		addDialogue(NewDialogue(new DialogueAction("ophelia",null,allocated_25,@"My lord, Peter Quince means to bring dissent to the court. We should act against him.")));
		// The test comes after Ophelia's opening line, which plays in both branches.
		if (holds(allocated_573))
		{
			addStage(No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fold_arms")));
			addDialogue(NewDialogue(new DialogueAction("claudius",null,allocated_113,@"That performance was truly horrid. Apologies for my reaction, but I simply couldn't tolerate it longer.")));
			addDialogue(NewDialogue(new DialogueAction("claudius",allocated_2,null,@"Nevertheless, it's come to my attention that my nephew was the one pulling the strings on <i>that</i> circumstance.")));
			addDialogue(NewDialogue(new DialogueAction("ophelia",allocated_0,null,@"He means to do far more than that, my lord.")));
			addStage(No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")));
			addDialogue(NewDialogue(new DialogueAction("claudius",null,null,@"Oh? In what way?")));
			addDialogue(NewDialogue(new DialogueAction("ophelia",allocated_41,allocated_411,@"It's... he'll... he sort of... manipulates people.")));
			addStage(Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_rub_brow")));
			addDialogue(NewDialogue(new DialogueAction("claudius",allocated_0,allocated_558,@"...You know, Ophelia, I'm rather busy at the moment.")));
			addDialogue(NewDialogue(new DialogueAction("claudius",null,null,@"Perhaps we might discuss your, er, theories at a later date.")));
			// assertLogic(271) is also made at the end of the other branch, so it runs on every
			// path through this scene.
			assertLogic(271);
		}
		else
		{
			// The animation order differs between the branches. Here Claudius thinks first and
			// folds his arms before the dismissal. The other branch folds his arms first and rubs
			// his brow before the dismissal.
			addStage(No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_think")));
			addDialogue(NewDialogue(new DialogueAction("claudius",allocated_48,allocated_49,@"Oh? The playmaster my wife invited? In what way?")));
			addDialogue(NewDialogue(new DialogueAction("ophelia",allocated_41,allocated_411,@"It's... he'll... he sort of... manipulates people.")));
			addDialogue(NewDialogue(new DialogueAction("ophelia",allocated_0,null,@"It's hard to explain, but he's going to bring harm to you.")));
			addStage(Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fold_arms")));
			addDialogue(NewDialogue(new DialogueAction("claudius",allocated_0,allocated_558,@"...You know, Ophelia, I'm rather busy at the moment.")));
			addDialogue(NewDialogue(new DialogueAction("claudius",null,null,@"Perhaps we might discuss your, er, theories at a later date.")));
			assertLogic(271);
		}
		// The restore order and flags match the Laertes and Hamlet scenes: Ophelia first, the
		// partner last.
		addStage(No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
		addStage(Default, _stageApi.RestorePreSceneState(new CharacterId("claudius"), true, true));
	}
}
