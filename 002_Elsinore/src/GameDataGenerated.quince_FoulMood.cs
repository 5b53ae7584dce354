/*
 * Scripts three short conversations in which Ophelia tells quince, Claudius or Gertrude that
 * Hamlet is acting strangely. Each Invoke method queues its scene in the same order: an
 * assertLogic call, saving both characters' pre-scene state, a one-on-one camera focus with a look
 * and a move, then dialogue and animation steps. Branches are chosen by base.holds on CompiledCnf
 * fields and, in places, by _scriptApi.IsPlayerAttending. The option fields below supply the
 * optional names passed into DialogueAction. Every method ends by restoring Ophelia's saved state
 * and then the other character's.
 */
using Elsinore.Game;
using RuntimeAction = Obbevo.Scripting.RuntimeAction;
using Microsoft.FSharp.Core;
using UnityEngine;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
/// <summary>
/// Each option field wraps one name with an "am_" prefix, the same kind of string this file passes
/// to AnimParamId. Some fields hold the same text as another field, such as allocated_13 and
/// allocated_28. DialogueAction takes these fields as its second and third arguments, and null is
/// passed there when no name is wanted.
/// </summary>
private readonly FSharpOption<string> allocated_1 = FSharpOption<string>.Some("am_furrow");
private readonly FSharpOption<string> allocated_12 = FSharpOption<string>.Some("am_writhe");
private readonly FSharpOption<string> allocated_13 = FSharpOption<string>.Some("am_give");
/// <summary>
/// Readonly CompiledCnf fields have no initializer in this file. They are only read through
/// base.holds, which decides which branch of a conversation is queued.
/// </summary>
private readonly Obbevo.CompiledCnf allocated_23;
private readonly FSharpOption<string> allocated_25 = FSharpOption<string>.Some("am_close_eyes");
private readonly FSharpOption<string> allocated_26 = FSharpOption<string>.Some("am_smile");
private readonly FSharpOption<string> allocated_27 = FSharpOption<string>.Some("am_wait");
private readonly FSharpOption<string> allocated_28 = FSharpOption<string>.Some("am_give");
private readonly FSharpOption<string> allocated_29 = FSharpOption<string>.Some("am_confident3");
private readonly Obbevo.CompiledCnf allocated_30;
private readonly Obbevo.CompiledCnf allocated_31;
private readonly Obbevo.CompiledCnf allocated_33;
private readonly Obbevo.CompiledCnf allocated_34;
private readonly FSharpOption<string> allocated_35 = FSharpOption<string>.Some("am_think");
private readonly FSharpOption<string> allocated_36 = FSharpOption<string>.Some("am_discuss");
private readonly FSharpOption<string> allocated_37 = FSharpOption<string>.Some("am_deny");
private readonly FSharpOption<string> allocated_38 = FSharpOption<string>.Some("am_stress1");
private readonly FSharpOption<string> allocated_39 = FSharpOption<string>.Some("am_scared");
private readonly FSharpOption<string> allocated_40 = FSharpOption<string>.Some("am_no");
private readonly FSharpOption<string> allocated_41 = FSharpOption<string>.Some("am_serious2");
private readonly FSharpOption<string> allocated_42 = FSharpOption<string>.Some("am_stress2");
private readonly FSharpOption<string> allocated_43 = FSharpOption<string>.Some("am_agree");
private readonly Obbevo.CompiledCnf allocated_44;
private readonly Obbevo.CompiledCnf allocated_45;
/// <summary>
/// Queues quince's conversation. At the outermost level it has two branches, chosen by
/// allocated_23, and one of them contains a further optional exchange.
/// </summary>
public void Invoke_quince_FoulMood()
{
	// Each Invoke method opens with an assertLogic call taking a fixed ushort, before any stage or
	// dialogue step is queued.
	base.assertLogic((ushort)1365);
	// Saves quince first and Ophelia second. The restores at the end run in the reverse order, so
	// the character saved last is restored first.
	base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("quince")), null, null);
	base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
	// The camera and look-at steps pass StageDirectionBlockType.No, while the save and move steps
	// pass Default. All three Invoke methods keep this same pattern.
	base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("quince")), null, null);
	base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("quince"), new CharacterId("ophelia")), null, null);
	// Moves Ophelia to talk with quince. The first argument is the character who moves and the
	// second is the character she approaches.
	base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("quince")), null, null);
	{
		// A second assertLogic call opens the inner block, ahead of Ophelia's first line.
		base.assertLogic((ushort)1020);
		// Ophelia's opening line is queued before any condition is checked, so it plays on every
		// path through this method.
		base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_22, "Prince Hamlet is acting incredibly strangely.")), null, null);
		base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_think")), null, null);
		base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", null, allocated_12, "Well, he would be, wouldn't he? Don't you <i>know</i> about the things he's seen?")), null, null);
		// When allocated_23 holds, Ophelia refers to Hamlet's father's spirit. Otherwise she asks
		// what Hamlet has seen. The two branches never both run.
		if (base.holds(allocated_23))
		{
			base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "His father's spirit, you mean?")), null, null);
			base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_nod")), null, null);
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_1, null, "Precisely.")), null, null);
			base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_neutral")), null, null);
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_1, null, "Trace <i>that</i> thread, and you just might find yourself face-to-face with a dear old friend of mine.")), null, null);
			// Nested inside the allocated_23 branch, this check only adds two more lines. Nothing
			// else in the branch depends on whether it holds.
			if (base.holds(allocated_24))
			{
				base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I've already met King Hamlet myself.")), null, null);
				base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", null, null, "Why, then there's no need to acquaint you! Look at you. Such a self-sufficient child.")), null, null);
			}
		}
		else
		{
			// The else branch starts with the same am_shrug step as the first branch, so Ophelia
			// shrugs on both paths.
			base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "What do you mean? What has Hamlet 'seen'?")), null, null);
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_1, null, "Mmm. A dear old friend of mine.")), null, null);
			base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_neutral")), null, null);
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_13, null, "Were <i>I</i> in your position, I might consider asking Hamlet about the nature of his little malady.")), null, null);
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_13, null, "Being direct in these kinds of matters is often the way through them, after all!")), null, null);
		}
	}
	// Ophelia is restored with (true, false) before the partner. The partner's restore, passing
	// (true, true) with Default, is always the final step of a method.
	base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
	base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("quince"), true, true), null, null);
}
/// <summary>
/// Queues Claudius's conversation. It has the same opening and closing as the quince scene but a
/// four-way if/else-if chain in the middle.
/// </summary>
public void Invoke_Claudius_FoulMood()
{
	base.assertLogic((ushort)1112);
	base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("claudius")), null, null);
	base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
	base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("claudius")), null, null);
	base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")), null, null);
	base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("claudius")), null, null);
	{
		base.assertLogic((ushort)1007);
		base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_25, "Prince Hamlet is acting incredibly strangely.")), null, null);
		base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_rub_brow")), null, null);
		base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_2, allocated_26, "Ah, Hamlet, Hamlet, Hamlet.")), null, null);
		// Only the first condition that holds is used, checked in the order allocated_30,
		// allocated_31, allocated_34. If none of them holds, the last else branch runs. For
		// example, with allocated_30 false and allocated_31 true, the "manged dog" branch runs and
		// allocated_34 is never checked.
		if (base.holds(allocated_30))
		{
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "Don't you mind him. He'll be out of both our hair soon.")), null, null);
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_27, "What can you mean by that, my lord?")), null, null);
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_28, allocated_29, "Only that his actions recently have a price.")), null, null);
		}
		else
		if (base.holds(allocated_31))
		{
			// Inside the allocated_31 branch, the checks on allocated_32 and allocated_33 are
			// independent. Either, both or neither extra line can follow this one.
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_0, null, "I've done all I can... I don't know what else to do. Even a manged dog responds more predictably than he does.")), null, null);
			if (base.holds(allocated_32))
			{
				base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "But I must keep trying to get through to him, for my wife's sake and sanity...")), null, null);
			}
			// The allocated_33 block, which contains the line about meeting Hamlet, appears word
			// for word in the allocated_31, allocated_34 and final else branches, but not in the
			// allocated_30 branch. A change to it has to be made in all three copies.
			if (base.holds(allocated_33))
			{
				base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, allocated_22, "I'll meet with him anon. This necessitates swift reaction, as Hamlet's new father.")), null, null);
				// The two assertLogic calls run only when the player is attending, and only after
				// the meeting line has been queued. When the player is not attending, the dialogue
				// still plays but these asserts are skipped.
				if (_scriptApi.IsPlayerAttending)
				{
					base.assertLogic((ushort)1441);
					base.assertLogic((ushort)40);
				}
			}
		}
		else
		if (base.holds(allocated_34))
		{
			// This branch is reached only when allocated_30 and allocated_31 both fail and
			// allocated_34 holds.
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_0, null, "He's been through the most difficult time in his young life.")), null, null);
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_0, null, "I remember losing my own father, long ago. I was much like Hamlet once. Lost in an angry fog.")), null, null);
			if (base.holds(allocated_33))
			{
				base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, allocated_22, "I'll meet with him anon. This necessitates swift reaction, as Hamlet's new father.")), null, null);
				if (_scriptApi.IsPlayerAttending)
				{
					base.assertLogic((ushort)1441);
					base.assertLogic((ushort)40);
				}
			}
		}
		else
		{
			// This is the fallback branch, used when none of the three conditions holds. It still
			// ends with the shared allocated_33 block.
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_0, null, "Out for blood and trouble, as always.")), null, null);
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_0, null, "That boy is a problem someone ought to solve...")), null, null);
			if (base.holds(allocated_33))
			{
				base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, allocated_22, "I'll meet with him anon. This necessitates swift reaction, as Hamlet's new father.")), null, null);
				if (_scriptApi.IsPlayerAttending)
				{
					base.assertLogic((ushort)1441);
					base.assertLogic((ushort)40);
				}
			}
		}
	}
	// Restoring in the same pattern as the quince scene undoes the two saves made at the start of
	// the method.
	base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
	base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("claudius"), true, true), null, null);
}
/// <summary>
/// Queues Gertrude's conversation. It has three branches, chosen first by allocated_44 and then by
/// allocated_45, with a fallback when neither holds.
/// </summary>
public void Invoke_Gertrude_FoulMood()
{
	base.assertLogic((ushort)1145);
	base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("gertrude")), null, null);
	base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
	base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("gertrude")), null, null);
	base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia")), null, null);
	base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("gertrude")), null, null);
	{
		base.assertLogic((ushort)1009);
		base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_35, "Hamlet is acting incredibly strangely lately. Do you know what's wrong?")), null, null);
		// Among all three methods, only this branch plays an animation on Gertrude before she
		// speaks.
		if (base.holds(allocated_44))
		{
			base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_denial")), null, null);
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, allocated_36, "What? Again? Oh, my poor Hamlet...")), null, null);
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, null, "I fear he is well and truly mad. His behavior is beyond even regular mourning.")), null, null);
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, allocated_22, "My husband and I will speak to him. This is troubling news. Thank you for letting us know hastily.")), null, null);
			// This branch runs the same attending-gated pair of asserts as the final branch.
			if (_scriptApi.IsPlayerAttending)
			{
				base.assertLogic((ushort)1441);
				base.assertLogic((ushort)40);
			}
			// The extra assertLogic here runs whether or not the player is attending, and only on
			// the allocated_44 path.
			base.assertLogic((ushort)4051);
		}
		else
		if (base.holds(allocated_45))
		{
			// This branch has no attending check and no asserts, so choosing it adds no
			// assertLogic calls beyond the two that open the method.
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, allocated_37, "I've failed him as a mother. I'm sure that's the source of his anger.")), null, null);
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_38, "No, my lady, it seemed different from that.")), null, null);
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_15, allocated_39, "I don't want to see him now. Please don't let him see me...")), null, null);
		}
		else
		{
			// The fallback runs when neither allocated_44 nor allocated_45 holds. Gertrude
			// dismisses the news at first, then promises to speak to Hamlet.
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, allocated_40, "I'm sorry he gave you a fright, Ophelia!")), null, null);
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_13, null, "I'm sure it's just him up to his usual boyish tricks. You know how he can be.")), null, null);
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_41, allocated_42, "My lady, this is different. I'm sure he was out of his mind with—something!")), null, null);
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_13, null, "What? Certainly not. I'm sure it was just a trick!")), null, null);
			base.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, allocated_43, "Regardless, my husband and I have been meaning to take him aside. We'll do so as soon as we can. Thank you for letting us know hastily.")), null, null);
			// The attending-gated asserts are queued after Gertrude's last line, just as in the
			// allocated_44 branch, but without the unconditional assert that follows there.
			if (_scriptApi.IsPlayerAttending)
			{
				base.assertLogic((ushort)1441);
				base.assertLogic((ushort)40);
			}
		}
	}
	// The closing restore order matches the other two scenes, with Ophelia restored first and
	// Gertrude last.
	base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
	base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("gertrude"), true, true), null, null);
}
}
