#pragma warning disable 162
using UnityEngine;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Elsinore.Game;
using Obbevo;
using Obbevo.Scripting;
using StageDirectionBlockType = Obbevo.Scripting.Ast.StageDirectionBlockType;
using CharacterId = Elsinore.Game.CharacterId;
using AnimParamId = Elsinore.Game.AnimParamId;
    public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
    /// <summary>
    /// These option strings go in the third DialogueAction slot. 175 and 176 are used in the
    /// Horatio scene, 179 and 180 in Brit's second branch, 182 and 185 in the Irma scene, and 186
    /// in Claudius's opening line. No method here assigns them. Where a call passes a literal null
    /// in that slot instead, that null is how F# represents None for an option.
    /// </summary>
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_175;
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_176;
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_179;
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_180;
    /// <summary>
    /// This is the condition passed to holds() in the Brit scene. When it holds, Brit questions
    /// Ophelia about the King and ends with "Go away."; otherwise the branch about hysteria plays.
    /// </summary>
    private Obbevo.CompiledCnf allocated_181;
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_182;
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_185;
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_186;
    /// <summary>
    /// This is the condition passed to holds() in the Claudius scene. It chooses between the line
    /// about Ophelia's brother watching out for her and the line about Laertes being gone.
    /// </summary>
    private Obbevo.CompiledCnf allocated_188;
    /// <summary>
    /// Horatio variant. Its only condition adds or drops one aside by Ophelia, so every other line
    /// and stage step comes in the same order on each call.
    /// </summary>
    public void Invoke_horatio_SomeoneKillingMe () {
		this.assertLogic(1251);
		// Both saves come before the camera, look and move steps, and the matching restores end
		// the inner block. Every change the scene makes therefore lies between a save and a
		// restore for the same two characters. A step added before these saves would fall outside
		// that span.
		this.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("horatio")), null, null);
		this.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
		// The camera and look steps pass No, while the saves and the move pass Default. The block
		// type is chosen step by step, so keep the same kind when adding a similar step. The
		// listener is the one framed and turned toward Ophelia.
		this.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("horatio")), null, null);
		this.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("horatio"),new CharacterId("ophelia")), null, null);
		// Ophelia is the one who moves, toward the listener, and only after the listener has been
		// turned to face her.
		this.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"),new CharacterId("horatio")), null, null);
		{
			// This inner assertLogic call runs after the staging setup and before the first line
			// of dialogue.
			this.assertLogic(1014);
			// Each line is a DialogueAction built from a speaker id, an optional second value, an
			// option string and the text. RuntimeAction.NewDialogue wraps it before it reaches
			// addDialogue.
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_22, "Someone is trying to kill me off. But I don't know who.")), null, null);
			this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"),new AnimParamId("am_nod")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", allocated_1, allocated_175, "Oh! I love a good thriller. I'll play your sidekick.")), null, null);
			this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_hands_on_hips")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_28, allocated_176, "Horatio, I'm not trying to be funny.")), null, null);
			this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"),new AnimParamId("am_rub_brow")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", allocated_48, allocated_89, "Oh. Er, I thought we were sort of... play-acting. Really? Whoever would want to kill you?")), null, null);
			if(this.holds(allocated_150)) {
				// The text carries inline <i> tags and em dashes, so whatever displays these
				// strings has to deal with that markup and those characters.
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "(Well, it's Brit—or <i>was—</i> but I'll feign ignorance.)")), null, null);
			}
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I don't know.")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", allocated_0, null, "No letter with a mysterious wax seal? No threatening silhouettes outside your bedroom door?")), null, null);
			this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_think")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Well, there was someone...")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", null, null, "Did you catch what they looked like?")), null, null);
			this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_shake_head")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_177, "No. And even if I did, I've no idea if it was someone I knew or a stranger.")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", null, null, "Well, that does it, then. You'll just have to wait for this antagonist to make another appearance.")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", allocated_1, null, "If they do, surely Bernardo can dispatch them with one swing of the sword, right?")), null, null);
			this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"),new AnimParamId("am_nod")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", allocated_1, allocated_108, "In fact, you should go tell Bernardo of this. Watch him turn white as a sheet. He takes these sorts of things <i>so</i> seriously. Bless him.")), null, null);
			// Ophelia is restored first, with No and a false second flag. The listener is restored
			// last, with Default and both flags true. All four scenes here use this same pairing
			// and order.
			this.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
			this.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("horatio"), true, true), null, null);
		}
		return;
	}
    /// <summary>
    /// Brit variant. One condition picks between two whole exchanges, and both are followed by the
    /// same closing assertions and restores.
    /// </summary>
    public void Invoke_brit_SomeoneKillingMe () {
		this.assertLogic(1097);
		this.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("brit")), null, null);
		this.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
		this.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("brit")), null, null);
		this.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("brit"),new CharacterId("ophelia")), null, null);
		this.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"),new CharacterId("brit")), null, null);
		{
			this.assertLogic(1006);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_57, "Someone is trying to kill me off. Maybe you'll believe me.")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, allocated_163, "Is there a punchline here? This must be a joke, right?")), null, null);
			this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_shake_head")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "No. Someone wants me dead.")), null, null);
			this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"),new AnimParamId("am_hands_on_hips")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_48, null, "Well, <i>that's</i> melodramatic.")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "It's sort of a... premonition, really. But I swear, it's true.")), null, null);
			// Example: with allocated_181 holding, the next calls play Brit's questions about the
			// King, Ophelia's answer, the step back, "Maybe...", the stand and the head shake, and
			// finally "Go away." Otherwise the else block runs: Brit thinks, explains hysteria,
			// laughs, and Ophelia folds her arms and gives up on him.
			if(this.holds(allocated_181)) {
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "You mentioned earlier that you thought the King might be behind this.")), null, null);
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, null, "If he <i>were</i> after your life, how would you know?")), null, null);
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Someone physically threatened me. Let's keep it at that.")), null, null);
				this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"),new AnimParamId("am_step_back")), null, null);
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_48, allocated_89, "They—they did?")), null, null);
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_178, null, "Maybe...")), null, null);
				// This is one of the few Play steps given Default rather than No. It falls between
				// "Maybe..." and the head shake, which goes back to No.
				this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("brit"),new AnimParamId("am_stand")), null, null);
				this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"),new AnimParamId("am_shake_head")), null, null);
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, null, "No. That's impossible.")), null, null);
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_2, null, "I see through this. You're trying to persuade me to play into this little game, then set me up to look like a fool.")), null, null);
				// Neither branch restores any state itself. That work is left to the shared steps
				// after the if/else, so a branch added here does not need its own restore calls.
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_2, null, "Go away.")), null, null);
			} else {
				// This branch opens with a Default Play step before its first line. The other
				// branch opens straight with dialogue.
				this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("brit"),new AnimParamId("am_think")), null, null);
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, allocated_179, "I've heard of things like this before.")), null, null);
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_41, null, "You have?")), null, null);
				this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"),new AnimParamId("am_neutral")), null, null);
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "Yes. It's a form of insanity that comes on to women during times of intense pressure.")), null, null);
				this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"),new AnimParamId("am_big_laugh")), null, null);
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_1, allocated_92, "Ah. Hysteria! That's the word.")), null, null);
				this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_fold_arms")), null, null);
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_2, allocated_180, "I'm not <i>hysterical,</i> Brit. I'm right. I know I am.")), null, null);
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_2, null, "I don't know why I thought you would help me.")), null, null);
			}
			// These two assertLogic calls sit after the if/else, so both run whichever branch was
			// taken, and both run before either character is restored.
			this.assertLogic(224);
			this.assertLogic(207);
			// This is the same restore pair as in the other scenes: Ophelia first, then Brit with
			// both flags true.
			this.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
			this.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("brit"), true, true), null, null);
		}
		return;
	}
    /// <summary>
    /// Irma variant. The method has no conditions, so its sequence of addStage and addDialogue
    /// calls is fixed from the save steps to the restores.
    /// </summary>
    public void Invoke_irma_SomeoneKillingMe () {
		this.assertLogic(1276);
		this.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("irma")), null, null);
		this.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
		this.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("irma")), null, null);
		this.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("irma"),new CharacterId("ophelia")), null, null);
		this.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"),new CharacterId("irma")), null, null);
		{
			this.assertLogic(1015);
			// Only the opening line gets an option string declared in this class (allocated_182).
			// Irma's reply and Ophelia's plea use allocated_183 and allocated_184.
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_182, "Someone is trying to kill me off.")), null, null);
			this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"),new AnimParamId("am_shake_fist")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("irma", null, allocated_183, "Someone is trying to kill all of us off! His name is Death, and he comes for us all in time!")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("irma", null, null, "I lived through plague. Don't tell <i>me</i> about death, girl!")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("irma", null, null, "We must outrun it all our short lives!")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_184, "Irma, I'm being earnest. I'm afraid for my life. Can you help me?")), null, null);
			this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"),new AnimParamId("am_bow")), null, null);
			// The text includes a non-ASCII "ä" and a stammered "W-well". The string is passed
			// through unchanged, so the text's encoding has to keep that letter.
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("irma", allocated_48, allocated_185, "Oh. Apologies, Fräulein. W-well, ah, have you spoken to Guard Captain Bernardo?")), null, null);
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("irma", allocated_1, null, "No woman can be afraid with a man twice her size at her side.")), null, null);
			// A single assertLogic call follows the last line and precedes the restores. This
			// matches the position of the closing assertions in the Brit and Claudius scenes.
			this.assertLogic(494);
			this.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
			this.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("irma"), true, true), null, null);
		}
		return;
	}
    /// <summary>
    /// Claudius variant. Two independent conditions each pick one part of his answer, which gives
    /// four possible speeches that share the opening and closing lines.
    /// </summary>
    public void Invoke_claudius_SomeoneKillingMe () {
		this.assertLogic(1130);
		this.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("claudius")), null, null);
		this.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
		this.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("claudius")), null, null);
		this.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"),new CharacterId("ophelia")), null, null);
		this.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"),new CharacterId("claudius")), null, null);
		{
			this.assertLogic(1007);
			// Unlike the other scenes, Ophelia's opening line here passes a non-null second
			// argument (allocated_0) together with its option string.
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_186, "Someone is trying to kill me off, and I don't know why.")), null, null);
			// Example: if allocated_116 holds, Claudius dismisses the "daydreams", rubs his brow
			// with a Default Play step, points her to Bernardo and asks after her father. If it
			// does not hold, he says only "Oh, Ophelia." and the line about her father's death.
			if(this.holds(allocated_116)) {
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_28, allocated_187, "I haven't got time for your fanciful daydreams, Ophelia.")), null, null);
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_28, null, "When you were a child, I entertained them. Now that I'm King, I don't have time to entertain anyone.")), null, null);
				this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"),new AnimParamId("am_rub_brow")), null, null);
				// The text uses <b> as well as <i> tags, so the display path sees both kinds of
				// markup.
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, allocated_22, "If you've a <i>legitimate</i> security concern, please <b>report it to Bernardo.</b>")), null, null);
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "Where is your father? He ought to mind you more closely, or take you to a doctor.")), null, null);
			} else {
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, allocated_22, "Oh, Ophelia.")), null, null);
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_0, null, "I can understand that with your father's death, much has changed.")), null, null);
			}
			// This check runs whatever the first one chose. Example: with allocated_116 false and
			// allocated_188 true, the speech runs "Oh, Ophelia.", then the line about her father's
			// death, then the line about her brother, then the closing line.
			if(this.holds(allocated_188)) {
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "That brother of yours ought to watch out for you.")), null, null);
			} else {
				this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_0, null, "And—with young Laertes gone, I expect your heart is heavy right now.")), null, null);
			}
			// This closing line is emitted in all four combinations of the two checks above.
			this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_0, null, "I find myself deeply concerned for your well-being, indeed. Just not for the reasons you propose.")), null, null);
			// Both assertLogic calls run after both conditional blocks, whichever branches were
			// taken, and before the restores.
			this.assertLogic(245);
			this.assertLogic(271);
			// Ophelia is restored before Claudius, with the same flags and block types as in the
			// other three scenes.
			this.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
			this.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("claudius"), true, true), null, null);
		}
		return;
	}
    }
#pragma warning restore 162
