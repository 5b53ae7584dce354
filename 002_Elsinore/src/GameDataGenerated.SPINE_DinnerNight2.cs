/*
 * Builds one dinner scene in the great hall as a flat, ordered series of calls. Camera, animation,
 * music, fade, delay and teleport steps go through addStage, spoken lines go through addDialogue,
 * and logic ids go through assertLogic or incrementLogic. Every branch condition is read while the
 * method runs, so the state at that moment fixes the path. This covers holds on a stored field and
 * _scriptApi queries about who is observing or whether the player is attending. The first holds
 * check splits the scene into a dinner quarrel or a confession speech, and inside the quarrel a
 * second holds check picks either a poisoning or a calm exchange. All paths rejoin at the end for
 * a shared block of logic ids.
 */
using System.Linq;
using Obbevo.Scripting;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {
	/// <summary>
	/// Takes no arguments and returns nothing; its whole effect is the ordered calls it makes,
	/// using _stageApi to build each stage step and _scriptApi to choose branches. Calls happen in
	/// source order, so moving a line moves that step in the scene. Some steps depend on their
	/// neighbours, such as a Teleport placed between FadeTo and FadeFrom.
	/// </summary>
	public void Invoke_SPINE_DinnerNight2__SC_SPINE_DinnerNight2__3() {
		// The camera centres on the great_hall room. The RoomId is explicitly cast to MarkerId,
		// the same type StageMarkerId values are cast to further down, so marker-taking calls
		// accept either a room or a stage marker.
		this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.CameraFocusMarker((MarkerId)new RoomId("great_hall"), 1f, 1f), default(FSharpOption<string>), null);
		// The quarrel path runs when holds reports true for allocated_1497; otherwise control goes
		// to the confession speech in the outer else branch, and no line of one path is reached
		// from the other.
		if (this.holds(allocated_1497)) {
			// Character animations mostly pass StageDirectionBlockType.No, while camera, music,
			// delay, fade and teleport steps pass Default; a new step of an existing kind normally
			// takes the same block type as its neighbours.
			this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")), default(FSharpOption<string>), null);
			// Each DialogueAction takes the speaker as a plain string, then two
			// FSharpOption<string> slots, then the line text. Here both slots carry fields;
			// elsewhere either may be null, which is how F# represents None.
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_331, allocated_85, "My food looks like it was pushed around by a pig's snout. It's insulting.")), default(FSharpOption<string>), null);
			// The two trailing arguments on every add call in this method are
			// default(FSharpOption<string>), which is null and so None, followed by a plain null;
			// no call here sets either one.
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_1493, "Oh, Hamlet. How can you be like that?")), default(FSharpOption<string>), null);
			// Laertes's aside and Hamlet's challenge to it happen only if Laertes is observing;
			// when he is not, the scene goes straight from Gertrude's reply to Irma's line.
			if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
				// Each Laertes step inside is guarded again by its own query, with addNop in the
				// else branch, so a failed inner check calls addNop in that step's place instead
				// of skipping it outright.
				if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
					this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shake_head")), default(FSharpOption<string>), null);
				} else {
					this.addNop(default(FSharpOption<string>), null);
				}
				if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
					// The parentheses marking this line as an aside are part of the text string
					// itself; no separate argument flags it.
					this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, allocated_22, "(No manners at all. What an imp.)")), default(FSharpOption<string>), null);
				} else {
					this.addNop(default(FSharpOption<string>), null);
				}
				if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
					// Hamlet turns to Laertes before asking him to repeat himself; this look is
					// guarded by the Laertes check even though Hamlet is the one who moves.
					this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("laertes")), default(FSharpOption<string>), null);
				} else {
					this.addNop(default(FSharpOption<string>), null);
				}
				// Hamlet's question has no inner guard, so it is called every time the outer
				// Laertes block is entered, unlike the Laertes steps around it.
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, (FSharpOption<string>)null, "What was that, Laertes?")), default(FSharpOption<string>), null);
				if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
					this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shrug")), default(FSharpOption<string>), null);
				} else {
					this.addNop(default(FSharpOption<string>), null);
				}
				if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
					this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, (FSharpOption<string>)null, "Nothing, my lord. The stew tonight is excellent.")), default(FSharpOption<string>), null);
				} else {
					this.addNop(default(FSharpOption<string>), null);
				}
			}
			// Irma's reply, Hamlet's plate complaint and Gertrude's offer to switch run on every
			// quarrel path, whether or not Laertes spoke.
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", (FSharpOption<string>)null, allocated_1494, "The quality is not in its appearance, but its taste, my lord.")), default(FSharpOption<string>), null);
			// Inline <i> and <b> tags sit inside the dialogue strings here and in later lines, so
			// they are edited as part of the text.
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_331, (FSharpOption<string>)null, "Well, <i>Mother's</i> dinner has been well plated. Only mine looks like it's been stirred up.")), default(FSharpOption<string>), null);
			// Gertrude leans forward and Hamlet looks at her before her offer is spoken, so these
			// stage steps come before the line they set up.
			this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_lean_forward")), default(FSharpOption<string>), null);
			this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("gertrude")), default(FSharpOption<string>), null);
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_13, (FSharpOption<string>)null, "Here. If it truly bothers you so, I'm more than happy to switch.")), default(FSharpOption<string>), null);
			this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), default(FSharpOption<string>), null);
			// The camera is refocused on great_hall with the same arguments as the opening step,
			// just before Hamlet accepts the swap.
			this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.CameraFocusMarker((MarkerId)new RoomId("great_hall"), 1f, 1f), default(FSharpOption<string>), null);
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>)null, (FSharpOption<string>)null, "Fine.")), default(FSharpOption<string>), null);
			// The poisoning outcome runs when holds reports true for allocated_1498, and the else
			// branch plays a quiet exchange instead. Both branches contain the same am_sit_stiff
			// step and the same "See? Delicious." line with identical arguments, so a change to
			// either must be made in both places.
			if (this.holds(allocated_1498)) {
				// Music switches to M_Nothing as Irma protests, then to the other music state
				// after Gertrude tastes the food, followed by a Delay of 3 before she stands.
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_48, (FSharpOption<string>)null, "No, no, my lady—")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_0, (FSharpOption<string>)null, "If the food does not please your majesty, I will return it to the kitchen at once!")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_1, (FSharpOption<string>)null, "No need, Irma. Truly.")), default(FSharpOption<string>), null);
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_sit_stiff")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_13, allocated_728, "See? Delicious.")), default(FSharpOption<string>), null);
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Twisted_Turning_Strings_Twisted")), default(FSharpOption<string>), null);
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(3f), default(FSharpOption<string>), null);
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_89, "Oh, goodness.")), default(FSharpOption<string>), null);
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")), default(FSharpOption<string>), null);
				// Gertrude turns her body toward the gh_bernardotable stage marker before the
				// injured animation, so she faces it while delivering her last lines.
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new CharacterId("gertrude"), (MarkerId)new StageMarkerId("gh_bernardotable")), default(FSharpOption<string>), null);
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_injured")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_48, allocated_1495, "Er, I feel suddenly ill. I'm going to be sick here, I fear. Can someone—")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", (FSharpOption<string>)null, allocated_1495, "Can someone help me to—")), default(FSharpOption<string>), null);
				// Irma steps back while Gertrude is forced to idle and then plays am_death;
				// am_force_idle also precedes Claudius's death animation later in this branch.
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_step_back")), default(FSharpOption<string>), null);
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_force_idle")), default(FSharpOption<string>), null);
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_death")), default(FSharpOption<string>), null);
				// Claudius and Hamlet stand with no condition, while Polonius, Bernardo and
				// Laertes stand only if each is observing; each absent observer gets an addNop
				// call instead.
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_stand")), default(FSharpOption<string>), null);
				if (this._scriptApi.IsCharacterObserving(new CharacterId("polonius"))) {
					this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_stand")), default(FSharpOption<string>), null);
				} else {
					this.addNop(default(FSharpOption<string>), null);
				}
				// From Gertrude's am_death to her PostCharacterDeath the delays total 4, made up
				// of 0.5 here, 0.5 after the Laertes stand check and 3 after the Polonius
				// step-back. The total does not change with who is present, since every Delay in
				// this stretch is unguarded.
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(0.5f), default(FSharpOption<string>), null);
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), default(FSharpOption<string>), null);
				if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) {
					this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_stand")), default(FSharpOption<string>), null);
				} else {
					this.addNop(default(FSharpOption<string>), null);
				}
				if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
					this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_stand")), default(FSharpOption<string>), null);
				} else {
					this.addNop(default(FSharpOption<string>), null);
				}
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(0.5f), default(FSharpOption<string>), null);
				if (this._scriptApi.IsCharacterObserving(new CharacterId("polonius"))) {
					this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("polonius"), new CharacterId("gertrude")), default(FSharpOption<string>), null);
				} else {
					this.addNop(default(FSharpOption<string>), null);
				}
				if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
					this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("gertrude")), default(FSharpOption<string>), null);
				} else {
					this.addNop(default(FSharpOption<string>), null);
				}
				if (this._scriptApi.IsCharacterObserving(new CharacterId("polonius"))) {
					this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_step_back")), default(FSharpOption<string>), null);
				} else {
					this.addNop(default(FSharpOption<string>), null);
				}
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(3f), default(FSharpOption<string>), null);
				// Gertrude's death is recorded by this sequence: one id before PostCharacterDeath,
				// then three, then one each for Bernardo, Brit, Laertes and Polonius if observing,
				// then a closing id. With only Laertes observing the asserts run 967,
				// PostCharacterDeath, 253, 411, 501, 539, 3904. Brit is checked here although Brit
				// has no step in this branch.
				this.assertLogic(967);
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("gertrude")), default(FSharpOption<string>), null);
				this.assertLogic(253);
				this.assertLogic(411);
				this.assertLogic(501);
				if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) {
					this.assertLogic(167);
				}
				if (this._scriptApi.IsCharacterObserving(new CharacterId("brit"))) {
					this.assertLogic(215);
				}
				if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
					this.assertLogic(539);
				}
				if (this._scriptApi.IsCharacterObserving(new CharacterId("polonius"))) {
					this.assertLogic(740);
				}
				this.assertLogic(3904);
				// Hamlet's horrified reaction comes only after the whole batch of ids for Gertrude
				// has been asserted.
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_horrified")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, (FSharpOption<string>)null, "What!")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_48, (FSharpOption<string>)null, "What in God's name—?")), default(FSharpOption<string>), null);
				// Who notices the poison depends on Bernardo. If he is observing, he names it and
				// Claudius orders Irma seized; if not, Hamlet sees blood on Claudius instead.
				// Claudius collapses afterwards in both cases.
				if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) {
					if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) {
						this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, (FSharpOption<string>)null, "Her mouth— blood—")), default(FSharpOption<string>), null);
					} else {
						this.addNop(default(FSharpOption<string>), null);
					}
					if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) {
						this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, (FSharpOption<string>)null, "Poison!")), default(FSharpOption<string>), null);
					} else {
						this.addNop(default(FSharpOption<string>), null);
					}
					// Claudius's two lines here have no guard of their own, so they follow
					// whenever the outer Bernardo check passes.
					this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_48, (FSharpOption<string>)null, "What was she fed? Who put such a thing in her meal?")), default(FSharpOption<string>), null);
					this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_28, (FSharpOption<string>)null, "Seize Irma immediately!")), default(FSharpOption<string>), null);
				} else {
					// Without Bernardo, Hamlet's and Claudius's exchange is what shows that
					// Claudius has also been poisoned.
					this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>)null, (FSharpOption<string>)null, "Uncle. Your mouth.")), default(FSharpOption<string>), null);
					this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_48, (FSharpOption<string>)null, "I don't feel right, either.")), default(FSharpOption<string>), null);
					this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, (FSharpOption<string>)null, "Aah.")), default(FSharpOption<string>), null);
					this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, (FSharpOption<string>)null, "You've got blood on your lips.")), default(FSharpOption<string>), null);
					this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, (FSharpOption<string>)null, "Poison. <i>Poison?</i>")), default(FSharpOption<string>), null);
				}
				// Claudius's death follows the same shape as Gertrude's: am_injured, a Delay of 2,
				// am_force_idle, am_death_side, then logic ids on both sides of
				// PostCharacterDeath.
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_injured")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_15, (FSharpOption<string>)null, "Men, t-to me, at once! Urgh—")), default(FSharpOption<string>), null);
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(2f), default(FSharpOption<string>), null);
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_force_idle")), default(FSharpOption<string>), null);
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_death_side")), default(FSharpOption<string>), null);
				// This set uses its own ids, separate from Gertrude's. With all four observers
				// present the asserts run 965, PostCharacterDeath, 304, 410, 500, 166, 214, 538,
				// 739, 3903.
				this.assertLogic(965);
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("claudius")), default(FSharpOption<string>), null);
				this.assertLogic(304);
				this.assertLogic(410);
				this.assertLogic(500);
				if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) {
					this.assertLogic(166);
				}
				if (this._scriptApi.IsCharacterObserving(new CharacterId("brit"))) {
					this.assertLogic(214);
				}
				if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
					this.assertLogic(538);
				}
				if (this._scriptApi.IsCharacterObserving(new CharacterId("polonius"))) {
					this.assertLogic(739);
				}
				this.assertLogic(3903);
				// A Delay of 4 separates Claudius's death records from the accusation.
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(4f), default(FSharpOption<string>), null);
				// Bernardo is queried again here rather than reusing the earlier answer, so the
				// choice of who accuses Irma is decided by this check alone.
				if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) {
					if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) {
						this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("irma")), default(FSharpOption<string>), null);
					} else {
						this.addNop(default(FSharpOption<string>), null);
					}
					if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) {
						this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, (FSharpOption<string>)null, "She <i>killed</i> them both.")), default(FSharpOption<string>), null);
					} else {
						this.addNop(default(FSharpOption<string>), null);
					}
				} else {
					// In Bernardo's absence Hamlet turns to Irma and makes the accusation himself,
					// with the same text Bernardo would speak.
					this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("irma")), default(FSharpOption<string>), null);
					this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, (FSharpOption<string>)null, "She <i>killed</i> them both.")), default(FSharpOption<string>), null);
				}
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_48, (FSharpOption<string>)null, "N-no! My lady, I meant—I intended—")), default(FSharpOption<string>), null);
				// Hamlet faces Irma and stands on every poisoning path, whichever character made
				// the accusation.
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("irma")), default(FSharpOption<string>), null);
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, (FSharpOption<string>)null, "She was trying to murder <i>me</i>.")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, (FSharpOption<string>)null, "<b>Mother!</b>")), default(FSharpOption<string>), null);
				// Hamlet buries his head before his last two lines of grief, which are
				// unconditional on this path.
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_bury_head")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, (FSharpOption<string>)null, "Oh, my God.")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, (FSharpOption<string>)null, "What is happening? Why?")), default(FSharpOption<string>), null);
				// These ids are asserted between Hamlet's grief and Irma's outburst. 423 and 506
				// always run here, 174 needs Bernardo observing and 650 needs the player to be
				// attending.
				this.assertLogic(423);
				if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) {
					this.assertLogic(174);
				}
				this.assertLogic(506);
				if (this._scriptApi.IsPlayerAttending) {
					this.assertLogic(650);
				}
				// Irma's admission is unconditional on the poisoning path and is followed at once
				// by assert 3933.
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_15, (FSharpOption<string>)null, "You idiot child! I meant it to be <i>you!</i>")), default(FSharpOption<string>), null);
				this.assertLogic(3933);
				// Irma is moved to the dun_incell2_2 stage marker between FadeTo and FadeFrom, so
				// the move happens while faded to black; Hamlet's order to the guards is also
				// given during that fade.
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 1f), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, (FSharpOption<string>)null, "Guards, take her at once. Let her rot in the cell until I decide what to do with her.")), default(FSharpOption<string>), null);
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("irma"), (MarkerId)new StageMarkerId("dun_incell2_2")), default(FSharpOption<string>), null);
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.FadeFrom(FadeColor.Black, 1f), default(FSharpOption<string>), null);
			} else {
				// In the calm outcome Gertrude eats, then she and Hamlet exchange lines with no
				// conditions and no logic ids, and control falls through to the shared block at
				// the end.
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_sit_stiff")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_13, allocated_728, "See? Delicious.")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_331, allocated_85, "You treat me as if I am a child.")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_13, (FSharpOption<string>)null, "In the scheme of things, you are.")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_331, (FSharpOption<string>)null, "I detest you utterly. You know that, don't you?")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_13, allocated_1496, "That's the strange thing about motherhood, darling. You may despise me more than anything in the world, but I will love you ever still.")), default(FSharpOption<string>), null);
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shrug")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_13, (FSharpOption<string>)null, "No amount of anger or rejected dinners can take that love from me.")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>)null, (FSharpOption<string>)null, "So it would seem.")), default(FSharpOption<string>), null);
			}
		} else {
			// The confession path runs when the first holds check is false. Hamlet addresses the
			// room and admits killing Claudius, and only characters who are observing react.
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>)null, (FSharpOption<string>)null, "Everyone, please, a moment.")), default(FSharpOption<string>), null);
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>)null, (FSharpOption<string>)null, "I... felt it appropriate to address the room tonight, in light of everything that's happened.")), default(FSharpOption<string>), null);
			// Bernardo's interruption and Hamlet's reassurance are both inside the Bernardo check,
			// so Hamlet addresses him by name only when he is observing.
			if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) {
				if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) {
					this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, (FSharpOption<string>)null, "My lord?")), default(FSharpOption<string>), null);
				} else {
					this.addNop(default(FSharpOption<string>), null);
				}
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>)null, (FSharpOption<string>)null, "It's all right, Bernardo. Really.")), default(FSharpOption<string>), null);
			}
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>)null, (FSharpOption<string>)null, "I wanted to disclose the identity of my uncle's killer.")), default(FSharpOption<string>), null);
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>)null, (FSharpOption<string>)null, "I'm certain many of you are wondering about the circumstances under which he died.")), default(FSharpOption<string>), null);
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>)null, (FSharpOption<string>)null, "Let there be no more secrets between us. I killed him.")), default(FSharpOption<string>), null);
			if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
				if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
					this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, (FSharpOption<string>)null, "What?")), default(FSharpOption<string>), null);
				} else {
					this.addNop(default(FSharpOption<string>), null);
				}
			}
			// Laertes, Brit and Polonius use the doubled check with an addNop fallback, while Irma
			// and Gertrude use a single check with no else, so nothing at all is called for their
			// step when they are absent.
			if (this._scriptApi.IsCharacterObserving(new CharacterId("irma"))) {
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_48, (FSharpOption<string>)null, "W-what?")), default(FSharpOption<string>), null);
			}
			if (this._scriptApi.IsCharacterObserving(new CharacterId("brit"))) {
				if (this._scriptApi.IsCharacterObserving(new CharacterId("brit"))) {
					this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_1, (FSharpOption<string>)null, "Hmm. Bold. I like it.")), default(FSharpOption<string>), null);
				} else {
					this.addNop(default(FSharpOption<string>), null);
				}
			}
			if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, (FSharpOption<string>)null, "...")), default(FSharpOption<string>), null);
			}
			if (this._scriptApi.IsCharacterObserving(new CharacterId("polonius"))) {
				if (this._scriptApi.IsCharacterObserving(new CharacterId("polonius"))) {
					this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, (FSharpOption<string>)null, "Oh, Hamlet...")), default(FSharpOption<string>), null);
				} else {
					this.addNop(default(FSharpOption<string>), null);
				}
			}
			// Hamlet's explanation runs unconditionally. His lines on this path pass null in both
			// option slots until the Laertes exchange, where several carry allocated_126 or
			// allocated_28.
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>)null, (FSharpOption<string>)null, "Allow me to tell you all why.")), default(FSharpOption<string>), null);
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>)null, (FSharpOption<string>)null, "Before Claudius wore the crown, he poured poison into my father's ear as he slept.")), default(FSharpOption<string>), null);
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>)null, (FSharpOption<string>)null, "That poison killed my father instantly, and left my mother and I bereft.")), default(FSharpOption<string>), null);
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>)null, (FSharpOption<string>)null, "Claudius did this knowing the pain it would cause my mother, and the instability it would cause our country.")), default(FSharpOption<string>), null);
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>)null, (FSharpOption<string>)null, "He did it for the sake of his own petty greed.")), default(FSharpOption<string>), null);
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>)null, (FSharpOption<string>)null, "I saw an opportunity to seek vengeance for my father's death, and I took it.")), default(FSharpOption<string>), null);
			this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>)null, (FSharpOption<string>)null, "That is all. No more, no less.")), default(FSharpOption<string>), null);
			// If Gertrude is observing she excuses herself: a 0.5 fade to black, a teleport to the
			// bedroom_gertrude room cast to MarkerId, and a 1 fade back, followed by Hamlet's
			// three lines about her. All of it is skipped when she is not observing.
			if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, (FSharpOption<string>)null, "Please, excuse me.")), default(FSharpOption<string>), null);
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5f), default(FSharpOption<string>), null);
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("gertrude"), (MarkerId)new RoomId("bedroom_gertrude")), default(FSharpOption<string>), null);
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1f), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>)null, (FSharpOption<string>)null, "Leave her be. I'll speak to her when I can.")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>)null, (FSharpOption<string>)null, "Please, all of you, take great care with my mother during this time.")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>)null, (FSharpOption<string>)null, "For what little made him good, Claudius loved my mother a great deal.")), default(FSharpOption<string>), null);
			}
			// Laertes challenges Hamlet only when Laertes is observing and holds reports false for
			// allocated_1499. The && short-circuits, so holds is not called when Laertes is
			// absent. Hamlet's replies inside are unguarded, while each Laertes line is checked
			// again.
			if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")) && !this.holds(allocated_1499)) {
				if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
					this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, (FSharpOption<string>)null, "And what makes you fit to be King, Hamlet?")), default(FSharpOption<string>), null);
				} else {
					this.addNop(default(FSharpOption<string>), null);
				}
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>)null, (FSharpOption<string>)null, "I beg your pardon?")), default(FSharpOption<string>), null);
				if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
					this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, (FSharpOption<string>)null, "You've been a blubbering mess of a fool these last few months. We all saw it.")), default(FSharpOption<string>), null);
				} else {
					this.addNop(default(FSharpOption<string>), null);
				}
				if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
					this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, (FSharpOption<string>)null, "Now you're going to stumble your way into the throne of Denmark?")), default(FSharpOption<string>), null);
				} else {
					this.addNop(default(FSharpOption<string>), null);
				}
				if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
					this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, (FSharpOption<string>)null, "Failure should be its own reward.")), default(FSharpOption<string>), null);
				} else {
					this.addNop(default(FSharpOption<string>), null);
				}
				if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
					this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, (FSharpOption<string>)null, "I, for one, would support the nobility voting on another candidate entirely.")), default(FSharpOption<string>), null);
				} else {
					this.addNop(default(FSharpOption<string>), null);
				}
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", (FSharpOption<string>)null, (FSharpOption<string>)null, "...")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, (FSharpOption<string>)null, "I see.")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, (FSharpOption<string>)null, "You've never failed to make your preferences known, Laertes, have you?")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, (FSharpOption<string>)null, "And of course, your <i>first</i> preference has always been that I would curl up and die.")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, (FSharpOption<string>)null, "I'm not going to do that. I'm here to rule.")), default(FSharpOption<string>), null);
				// The shake-fist animation uses the Default block type, unlike most character
				// animations in this method.
				this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_fist")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, (FSharpOption<string>)null, "So if you'd like to express concerns with my claim to the throne, do so in whatever way you deem fit.")), default(FSharpOption<string>), null);
				this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, (FSharpOption<string>)null, "It won't matter.")), default(FSharpOption<string>), null);
				if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
					this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, (FSharpOption<string>)null, "Hmph.")), default(FSharpOption<string>), null);
				} else {
					this.addNop(default(FSharpOption<string>), null);
				}
			}
		}
		// All branches rejoin here, so 3172 is asserted on every path through the method.
		this.assertLogic(3172);
		// This is the only incrementLogic call in the method: 640 is incremented rather than
		// asserted when the player is attending, and 3819 is asserted in the same block.
		if (this._scriptApi.IsPlayerAttending) {
			this.incrementLogic(640);
			this.assertLogic(3819);
		}
		// IsPlayerAttending is read again for this block instead of sharing the block above, so
		// each block depends on its own reading. Four ids run unconditionally and four depend on
		// Bernardo, Brit, Laertes and Polonius observing. For example, with the player attending
		// and only Brit and Polonius observing, this block asserts 1007, 1009, 1013, 1015, 1006
		// and 1019.
		if (this._scriptApi.IsPlayerAttending) {
			this.assertLogic(1007);
			this.assertLogic(1009);
			this.assertLogic(1013);
			this.assertLogic(1015);
			if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) {
				this.assertLogic(1005);
			}
			if (this._scriptApi.IsCharacterObserving(new CharacterId("brit"))) {
				this.assertLogic(1006);
			}
			if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes"))) {
				this.assertLogic(1016);
			}
			if (this._scriptApi.IsCharacterObserving(new CharacterId("polonius"))) {
				this.assertLogic(1019);
			}
		}
	}
}
