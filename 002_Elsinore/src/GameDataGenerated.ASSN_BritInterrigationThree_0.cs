/*
 * Builds scripted scenes one call at a time. Music cues, animations, delays, moves, camera and
 * fade directions go through _stageApi, and spoken lines go through addDialogue. Numbered logic
 * facts are then updated with assertLogic, retractLogic and incrementLogic. The two interrogation
 * methods form consecutive sections: the first ends by passing the section1 event id to
 * _scriptApi.ResetEventToScheduledP, and the second continues the exchange and closes with its own
 * fact updates. The fields here are shared state of the partial class, read below as
 * DialogueAction arguments or as holds conditions that pick dialogue and decide whether a yes/no
 * prompt is added.
 */
using Obbevo;
	using Vector3 = UnityEngine.Vector3;
	using UnityEngine;
	using Microsoft.FSharp.Collections;
	using Microsoft.FSharp.Core;
	using Elsinore;
	using Elsinore.Game;
	using Obbevo.Scripting;
	using static Obbevo.Scripting.Ast;
	using static Obbevo.Scripting.CodeGenerator;

	public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
	{
		/// <summary>
		/// Option-wrapped pose strings passed as the third DialogueAction argument. Calls that pass
		/// null there are passing F# None, which is represented as null at runtime. Some strings
		/// repeat across fields: allocated_85 and allocated_1896 both hold "brit_head_right",
		/// allocated_178 and allocated_1887 both hold "brit_head_up", and allocated_1879 and
		/// allocated_1897 both hold "brit_head_left_quarter".
		/// </summary>
		FSharpOption<string> allocated_85 = FSharpOption<string>.Some("brit_head_right");
		FSharpOption<string> allocated_178 = FSharpOption<string>.Some("brit_head_up");
		FSharpOption<string> allocated_233 = FSharpOption<string>.Some("bernardo_head_back");
		FSharpOption<string> allocated_244 = FSharpOption<string>.Some("bernardo_head_right_quarter");
		FSharpOption<string> allocated_297 = FSharpOption<string>.Some("brit_head_front");
		FSharpOption<string> allocated_477 = FSharpOption<string>.Some("brit_head_right_quarter");
		FSharpOption<string> allocated_752 = FSharpOption<string>.Some("bernardo_head_up");
		FSharpOption<string> allocated_1879 = FSharpOption<string>.Some("brit_head_left_quarter");
		FSharpOption<string> allocated_1886 = FSharpOption<string>.Some("brit_head_down");
		FSharpOption<string> allocated_1887 = FSharpOption<string>.Some("brit_head_up");
		FSharpOption<string> allocated_1890 = FSharpOption<string>.Some("brit_head_left");
		FSharpOption<string> allocated_1894 = FSharpOption<string>.Some("bernardo_head_down");
		FSharpOption<string> allocated_1895 = FSharpOption<string>.Some("bernardo_head_left_quarter");
		FSharpOption<string> allocated_1896 = FSharpOption<string>.Some("brit_head_right");
		FSharpOption<string> allocated_1897 = FSharpOption<string>.Some("brit_head_left_quarter");
		/// <summary>
		/// Conditions tested with holds in the report-back method. allocated_1898 selects which
		/// apology wording Bernardo uses, and allocated_1899 selects between adding a yes/no prompt
		/// and asserting fact 932.
		/// </summary>
		CompiledCnf allocated_1898;
		CompiledCnf allocated_1899;
		/// <summary>
		/// First interrogation section. It starts the M_Madness music and waits five seconds before
		/// Bernardo threatens the prisoner. Brit answers in delirium while Bernardo asks when
		/// Norway will move against Denmark. Directions and lines are added strictly in the order
		/// written here, so moving a call changes where it lands in the scene.
		/// </summary>
		public void Invoke_ASSN_BritInterrigationThree__SC_ASSN_BritInterrigationThree__0()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Madness")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, null, "Let\'s resume.")), null, null);
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(5f), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, allocated_752, "Wake up, traitor.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, null, "Or I\'ll empty this water skin over your head.")), null, null);
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
			// Brit is set to am_stand with the Default block type and then to am_injured with the
			// No block type; the two calls differ only in animation and block type.
			addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_injured")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, allocated_297, "Ngh.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_1, null, "I thought I heard Mother.")), null, null);
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, allocated_477, "Mother, please, I need water, this fever\'s getting worse, tell Father to call for the doctor...")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_178, null, "And something ice cold to eat, too, please, Mother...")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_fold_arms")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, allocated_85, "Your constitution\'s even weaker than I thought. Three days and you\'ve come completely undone. Pitiful.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, allocated_1894, "Tell me.  When does Norway plan to move against Denmark?")), null, null);
			// A two second delay is added between Bernardo's repeated question and Brit's
			// am_denial animation and reply.
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_denial")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, allocated_477, "I never wanted to come to Elsinore. I hate it here, Mother, please, I want to go home!")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "I want to paint the ceiling, I want to paint the floors, why are they always black?")), null, null);
			// Passes the PEventId for this scene's section1 to ResetEventToScheduledP before any
			// fact changes below are made.
			_scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_ASSN_BritInterrigationThree$section1"));
			// Fact 2273 is retracted here and asserted again near the end of the second section.
			// After both sections run in order it holds; if only this section runs, it stays
			// retracted.
			retractLogic(2273);
			assertLogic(2272);
			// Runs only while the player is attending. The second section closes with the same
			// pair of attending blocks, so a player attending both sections gets
			// incrementLogic(397) applied twice and facts 3576, 1005 and 1006 asserted in each.
			if (_scriptApi.IsPlayerAttending) {
				incrementLogic(397);
				assertLogic(3576);
			}
			if (_scriptApi.IsPlayerAttending) {
				assertLogic(1005);
				assertLogic(1006);
			}
		}
		/// <summary>
		/// Second interrogation section. Brit keeps raving, and Bernardo asks again about the
		/// attack and then sentences her to die. Brit laughs and says the King is in danger.
		/// Bernardo then moves to the guard_desk1 marker while she falls to her knees. The logic
		/// updates at the end mix player-attending checks with unconditional assertions.
		/// </summary>
		public void Invoke_ASSN_BritInterrigationThree__SC_ASSN_BritInterrigationThree__1()
		{
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, allocated_477, "No matter how long I let the oil sit, it doesn\'t dry. It just... won\'t dry!")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, allocated_1890, "I did everything I was told. I thought I was being good. Wasn\'t I enough?")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_shake_fist")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, allocated_1895, "Stop this.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, null, "There must be some sanity left in you. I\'ll repeat it: When does Norway plan to attack?")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, allocated_1879, "Why does Father shout at us all the time? Why does he shake me? Mother, we can leave! You can come with me!")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "We can go somewhere... far away from him...")), null, null);
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_rub_brow")), null, null);
			// A one second delay follows Bernardo's am_rub_brow animation before his next line.
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_244, "Well, regardless—you are a confessed traitor now.")), null, null);
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Lady Birgitta Brockenhuus, I sentence you to die this night.")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
			// Brit is returned to am_neutral, then am_stand, and a two second delay is added
			// before Bernardo's am_step_back and her am_big_laugh.
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_step_back")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_big_laugh")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_1, allocated_1896, "Hee hee hee... ha ha ha ha ha ha!")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_1, null, "The King is in danger!")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, allocated_233, "What?")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_enough")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_28, allocated_85, "Nothing you do can save Denmark now.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_28, null, "Even killing me.")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Enough.")), null, null);
			// Move takes a MarkerId, so the StageMarkerId for guard_desk1 is cast to that type
			// inline.
			addStage(StageDirectionBlockType.Default, _stageApi.Move(new Elsinore.Game.CharacterId("bernardo"), (MarkerId) new StageMarkerId("guard_desk1")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_fall_to_knees")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", null, null, "...")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_denial")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", null, allocated_1886, "God, please, I don\'t want to die!")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", null, allocated_1887, "Someone help me!")), null, null);
			// Facts 1403, 1 and 3537 are asserted only when the player is attending, in two
			// separate checks of the same property.
			if (_scriptApi.IsPlayerAttending) {
				assertLogic(1403);
				assertLogic(1);
			}
			if (_scriptApi.IsPlayerAttending) {
				assertLogic(3537);
			}
			// Facts 2271 and 2273 are asserted whether or not the player is attending. This
			// restores 2273, which the first section retracted.
			assertLogic(2271);
			assertLogic(2273);
			if (_scriptApi.IsPlayerAttending) {
				incrementLogic(397);
				assertLogic(3576);
			}
			if (_scriptApi.IsPlayerAttending) {
				assertLogic(1005);
				assertLogic(1006);
			}
		}
		/// <summary>
		/// Report-back scene. It stops Ophelia, fades to black and back, brings Bernardo in with
		/// EnterAndFadeOthers1, and sets the camera and Ophelia's gaze on the pair. It switches the
		/// music to M_Nothing, then picks Bernardo's apology and the closing action from the two
		/// CompiledCnf fields.
		/// </summary>
		public void Invoke_ASSN_BernardoReportBack__SC_ASSN_BernardoReportBack__0()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Stop(new Elsinore.Game.CharacterId("ophelia")), null, null);
			// Fade out for 0.5, delay for 1 and fade in for 0.5 are added in this order, so
			// Bernardo's entry and the camera focus are added after the return from black.
			addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(Elsinore.Game.FadeColor.Black, 0.5f), null, null);
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.FadeFrom(Elsinore.Game.FadeColor.Black, 0.5f), null, null);
			addStage(StageDirectionBlockType.Default, _stageApi.EnterAndFadeOthers1(new Elsinore.Game.CharacterId("bernardo")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("ophelia")), null, null);
			addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), null, null);
			// Ophelia is turned to look at Bernardo before he speaks her name.
			addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("bernardo")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_376, "Ophelia.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "I owe you an apology.")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_1897, "For what?")), null, null);
			// When allocated_1898 holds, Bernardo says one line that admits disbelief and asks her
			// to come with him. Otherwise he says two lines, adding the danger apology and the
			// mention of Laertes. Both paths end with the same request.
			if (holds(allocated_1898)) {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "I did not believe you. Not at first. Please, come with me.")), null, null);
			} else {
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "For putting you in danger until now.")), null, null);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Laertes relayed your fears to me, and at first, I did not believe them. Please, come with me.")), null, null);
			}
			// Exactly one branch runs. When allocated_1899 holds, fact 932 is retracted and a
			// yes/no prompt tied to this scene's HEventId is added. Otherwise 932 is asserted and
			// no prompt is added.
			if (holds(allocated_1899)) {
				retractLogic(932);
				addStage(StageDirectionBlockType.Default, _stageApi.YesNoPrompt(new Elsinore.Game.HEventId("SC_ASSN_BernardoReportBack"), "See the announcement?"), null, null);
			} else {
				assertLogic(932);
			}
		}
	}
