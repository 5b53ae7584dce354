/*
 * Four scene scripts, one for each character who reports finding the poison to ophelia (bernardo,
 * irma, gertrude, hamlet). Each method queues stage directions from _stageApi through addStage and
 * spoken lines through addDialogue in the exact order they are written, then changes logic facts
 * with assertLogic, retractLogic and incrementLogic. The irma and hamlet scenes pick one of two
 * dialogue paths by testing a CompiledCnf field with holds; the bernardo and gertrude scenes have
 * no branch. Every scene ends the same way: the visitor exits, the others reappear, two facts are
 * always asserted, and a counter and further facts change only while _scriptApi.IsPlayerAttending
 * is true.
 */
using System.Linq;

using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.CodeGenerator;
using static Obbevo.Scripting.Ast;

using Elsinore.Game;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {



	/// <summary>
	/// These fields are F# options built with Some, so a DialogueAction slot given one carries a
	/// string value while a slot given null carries none. Each is created once per instance and
	/// shared by the scene methods below; for example allocated_15 is the second argument of two
	/// gertrude lines and two hamlet lines.
	/// </summary>
	FSharpOption<string> allocated_15 = FSharpOption<string>.Some("1.1.1.1.2");

	FSharpOption<string> allocated_17 = FSharpOption<string>.Some("1.1.1.2");



	FSharpOption<string> allocated_126 = FSharpOption<string>.Some("2.1.1");

	FSharpOption<string> allocated_187 = FSharpOption<string>.Some("1.6.1");

	FSharpOption<string> allocated_190 = FSharpOption<string>.Some("2.1.2");

	FSharpOption<string> allocated_277 = FSharpOption<string>.Some("1.1.2");

	FSharpOption<string> allocated_348 = FSharpOption<string>.Some("1.6.2");

	FSharpOption<string> allocated_354 = FSharpOption<string>.Some("1.6.3");

	FSharpOption<string> allocated_376 = FSharpOption<string>.Some("1.1.1");

	FSharpOption<string> allocated_439 = FSharpOption<string>.Some("2.2.0");

	FSharpOption<string> allocated_505 = FSharpOption<string>.Some("1.5.3");

	/// <summary>
	/// Read only by the bernardo scene, as the third argument of ophelia's reply that removing the
	/// poison only removes the tool.
	/// </summary>
	FSharpOption<string> allocated_2310 = FSharpOption<string>.Some("POISON_BernardoFound_1.6.0");

	/// <summary>
	/// Condition tested with holds in the irma scene; the result chooses between irma keeping the
	/// poison for her own use and irma holding it back from the King.
	/// </summary>
	CompiledCnf allocated_2311;

	/// <summary>
	/// Both this field and the next are read only by the gertrude scene, each as the third argument
	/// of one of her lines.
	/// </summary>
	FSharpOption<string> allocated_2312 = FSharpOption<string>.Some("POISON_GertrudeFound_3.1.6.0");

	FSharpOption<string> allocated_2313 = FSharpOption<string>.Some("POISON_GertrudeFound_3.1.10.0");

	/// <summary>
	/// Read only on the true path of the hamlet scene, as the third argument of his line about
	/// being resolved.
	/// </summary>
	FSharpOption<string> allocated_2314 = FSharpOption<string>.Some("POISON_HamletFound_2.3.4.0");

	/// <summary>
	/// Condition tested with holds in the hamlet scene; the result chooses between hamlet acting
	/// now and hamlet hesitating.
	/// </summary>
	CompiledCnf allocated_2315;

	/// <summary>
	/// Scene with no branch: ophelia is stopped, the music state is set, bernardo enters with the
	/// others faded, and the camera focuses on ophelia before the exchange plays. bernardo's pose
	/// switches from am_fold_arms to am_neutral between his lines.
	/// </summary>
	public void Invoke_POISON_BernardoFound__SC_POISON_BernardoFound__0() 
	{
		addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("ophelia")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.EnterAndFadeOthers1(new CharacterId("bernardo")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("ophelia")), null, null);
		// allocated_0 is the second argument of every bernardo line in this scene, while the third
		// argument changes from line to line or is null.
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_376, "Ophelia. I found the poison you described.")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("bernardo")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "What will be done to the King as a result?")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_fold_arms")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "I've dumped it out. He shall not use it to harm again.")), null, null);
		// Two ophelia gestures are queued back to back, am_shake_head and then am_shrug, before
		// her reply.
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_2310, "But Bernardo, that doesn't stop him harming others. It merely removes his tool.")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_348, "There's nothing more I can do, my lady. I'm sorry. I'm merely glad Hamlet and the Queen didn't learn of it. They may have... reacted poorly.")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "If you ask me, this has saved us all from a bloodbath.")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.ExitScene1(new CharacterId("bernardo")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters(), null, null);
		// Facts 3046 and 3047 are asserted on every run, whatever IsPlayerAttending returns.
		assertLogic(3046);
		assertLogic(3047);
		// While the player is attending, counter 614 goes up by one and fact 3793 is asserted.
		// Otherwise neither changes, so anything that depends on them moves only for attended
		// runs.
		if (_scriptApi.IsPlayerAttending) {
			incrementLogic(614);
			assertLogic(3793);
		}
		// A second, separate check asserts 1005. On an attended run the scene ends with 614
		// incremented once and 3046, 3047, 3793 and 1005 asserted.
		if (_scriptApi.IsPlayerAttending) {
			assertLogic(1005);
		}
	}

	/// <summary>
	/// Opens and closes like the bernardo scene, but the middle depends on holds(allocated_2311).
	/// LookAt is queued before irma's first line.
	/// </summary>
	public void Invoke_POISON_IrmaFound__SC_POISON_IrmaFound__0() 
	{
		addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("ophelia")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.EnterAndFadeOthers1(new CharacterId("irma")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("ophelia")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("irma")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, allocated_187, "Ophelia. I found the poison you described.")), null, null);
		// On the true path irma announces she will use the poison herself. Facts 1522 and 126 are
		// asserted only when the player is also attending, and the else path asserts neither.
		if (holds(allocated_2311)) {
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, null, "I will find some immediate use of it myself, I believe.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_49, "What do you mean?")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, allocated_354, "Some rats have been troubling the kitchen for far too many years. Eighteen, to be precise.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, null, "And one of them, the Prince of them all, has scurried too far out of his hole, making trouble...")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_nod")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, null, "Better to be rid of him as swiftly as possible.")), null, null);
			if (_scriptApi.IsPlayerAttending) {
				assertLogic(1522);
				assertLogic(126);
			}
		} else {
			// Else path: irma keeps the poison, and two gestures, am_shrug and then am_shake_head,
			// are queued together before her last line. No logic changes happen inside this path.
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, null, "I shall retain it close for now, Fräulein. At the very least, the King should not have it.")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_shrug")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_shake_head")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, allocated_505, "That vile man. I shudder to think what pain he might have caused my lady. Or perhaps it was meant for <i>her.</i> I shall never know.")), null, null);
		}
		// The exit and the reappearance are queued after either path, so both paths end the scene
		// the same way.
		addStage(StageDirectionBlockType.Default, _stageApi.ExitScene1(new CharacterId("irma")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters(), null, null);
		// Facts 3099 and 3100 are asserted after either path.
		assertLogic(3099);
		assertLogic(3100);
		// Counter 624 and facts 3803 and 1015 follow the same attended-only pattern as 614, 3793
		// and 1005 in the bernardo scene.
		if (_scriptApi.IsPlayerAttending) {
			incrementLogic(624);
			assertLogic(3803);
		}
		if (_scriptApi.IsPlayerAttending) {
			assertLogic(1015);
		}
	}

	/// <summary>
	/// Scene with no branch. It also asserts 4048 on every run, and 1444 and 43 on attended runs,
	/// all before the exit is queued. It sets the M_Nothing music state three times: at the start,
	/// before "Deep down", and before the closing vow.
	/// </summary>
	public void Invoke_POISON_GertrudeFound__SC_POISON_GertrudeFound__0() 
	{
		addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("ophelia")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.EnterAndFadeOthers1(new CharacterId("gertrude")), null, null);
		// Unlike the other three scenes, LookAt is queued here before CameraFocusOneOnOne.
		addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("gertrude")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("ophelia")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, allocated_17, "Ophelia. I found the poison you described.")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "I wish that I had not.")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_277, "I'm sorry, my lady. I felt you needed to see it.")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_rub_brow")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "Deep down, I knew.")), null, null);
		// From this line gertrude's second argument moves from allocated_0 to allocated_15 for the
		// next lines, then returns to allocated_0 for her closing line.
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_2312, "There were whispers after Hamlet died. Of the way his body looked. The... suddenness of it.")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "There are no poisonous snakes in Denmark, Ophelia.")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, null, "But I turned away from it all. I didn't want to know.")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shrug")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, null, "Even then I realized the truth. There are no good men. We women see the wickedness in their hearts. And we ignore it out of love.")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")), null, null);
		// am_neutral, queued with No, is followed by am_stand, queued with Default, then the music
		// state and Delay(1F). The pause therefore comes between her standing and her final line.
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.Delay(1F), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_2313, "I will deal with my husband. I will smite this wickedness by my own hand. I owe him that much.")), null, null);
		// Asserted before the exit is queued, unlike the closing facts 3069 and 3070.
		assertLogic(4048);
		if (_scriptApi.IsPlayerAttending) {
			assertLogic(1444);
			assertLogic(43);
		}
		addStage(StageDirectionBlockType.Default, _stageApi.ExitScene1(new CharacterId("gertrude")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters(), null, null);
		assertLogic(3069);
		assertLogic(3070);
		// Counter 618 and facts 3797 and 1009 follow the same attended-only pattern as the other
		// scenes.
		if (_scriptApi.IsPlayerAttending) {
			incrementLogic(618);
			assertLogic(3797);
		}
		if (_scriptApi.IsPlayerAttending) {
			assertLogic(1009);
		}
	}

	/// <summary>
	/// hamlet opens with two lines that both paths share, then holds(allocated_2315) picks his
	/// reaction. ophelia's reset to am_neutral and the exit are queued after either path.
	/// </summary>
	public void Invoke_POISON_HamletFound__SC_POISON_HamletFound__0() 
	{
		addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("ophelia")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.EnterAndFadeOthers1(new CharacterId("hamlet")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("ophelia")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_190, "Ophelia. I found it.")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("hamlet")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, null, "In his chambers, just as you described...")), null, null);
		// True path: hamlet reacts first, and ophelia's "And what will you do now?" comes after
		// his first line here rather than opening the path.
		if (holds(allocated_2315)) {
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, null, "It was the final proof I needed. Let me not pause further. Let this proof unstick me.")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_439, "And what will you do now?")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, null, "Take the matter to him plainly, without further ado. You'll see.")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, allocated_2314, "My heart is resolved for the first time in months.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, null, "Claudius killed my father. I feel it firmly in my gut. And he'll kill again if he isn't stopped.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "We cannot let that happen.")), null, null);
			// Facts 1494 and 94 are asserted only when this path is taken and the player is
			// attending.
			if (_scriptApi.IsPlayerAttending) {
				assertLogic(1494);
				assertLogic(94);
			}
			// 4069 is asserted, then 439 is retracted before 436 is asserted, so this path ends
			// with 436 asserted and 439 retracted.
			assertLogic(4069);
			retractLogic(439);
			assertLogic(436);
		} else {
			// Else path: ophelia's question opens it, and no logic facts change inside it.
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_439, "And what will you do now?")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_22, "This is further proof of my Uncle's crimes. However...")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "It took so much for me to be sure. I no longer know what to do. And now everything's become stranger than before.")), null, null);
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Too much is already in motion. We have no choice but to see where it leads, now.")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "But I will take heart in having at least stolen one of his tools.")), null, null);
		}
		// Queued after either path, so ophelia is back in am_neutral before hamlet's exit.
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.ExitScene1(new CharacterId("hamlet")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters(), null, null);
		// Facts 3083 and 3084 are asserted after either path. Counter 621 and facts 3800 and 1013
		// then follow the same attended-only pattern as the other scenes.
		assertLogic(3083);
		assertLogic(3084);
		if (_scriptApi.IsPlayerAttending) {
			incrementLogic(621);
			assertLogic(3800);
		}
		if (_scriptApi.IsPlayerAttending) {
			assertLogic(1013);
		}
	}
}
