/*
 * Builds two conversation scenes in which Ophelia approaches Claudius or Hamlet, written as a
 * fixed series of addStage and addDialogue calls. Each method saves both characters' pre-scene
 * state, focuses the camera, turns the listener toward Ophelia and walks her over. It then chooses
 * which lines follow by passing the CompiledCnf fields to holds, and restores both characters at
 * the end. The two methods share these fields, and allocated_283 is the first condition each one
 * tests. The lines are handed over in the order the calls appear in the source, so reordering
 * calls reorders the scene.
 */
using Microsoft.FSharp.Core;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
  /// <summary>
  /// Third DialogueAction argument on Claudius's "neither here nor there" line, which is the first
  /// line after his head-shake.
  /// </summary>
  FSharpOption<string> allocated_262;
  /// <summary>
  /// First condition tested in both scenes, so one field decides the opening branch of both the
  /// Claudius and the Hamlet conversation.
  /// </summary>
  CompiledCnf allocated_283;
  FSharpOption<string> allocated_330;
  FSharpOption<string> allocated_560;
  FSharpOption<string> allocated_561;
  /// <summary>
  /// Read only when allocated_283 holds, where it picks between Claudius's two rub-brow variants.
  /// </summary>
  CompiledCnf allocated_562;
  /// <summary>
  /// Read only when allocated_283 fails, where it picks between the long confession path and the
  /// short denial.
  /// </summary>
  CompiledCnf allocated_563;
  FSharpOption<string> allocated_564;
  /// <summary>
  /// Read only in the Hamlet scene, and only after allocated_283 has failed.
  /// </summary>
  CompiledCnf allocated_566;
  /// <summary>
  /// Evaluated only when allocated_283 fails and allocated_566 holds. It picks between two wordings
  /// of Hamlet's apology, and both wordings pass allocated_564.
  /// </summary>
  CompiledCnf allocated_567;
  /// <summary>
  /// Each path through this method starts with the same opening line and ends with the same two
  /// restores. Only the middle part varies, in three levels of branching plus an IsPlayerAttending
  /// check.
  /// </summary>
  public void Invoke_claudius_boatfailure() {
    assertLogic(1100);
    // Both characters are saved before any camera or movement direction is added. The matching
    // restores at the end run in the opposite order: Ophelia first, then Claudius.
    this.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("claudius")));
    this.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
    // Camera and gaze are added with block type No, and the move that follows uses Default.
    this.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("claudius")));
    this.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")));
    this.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("claudius")));
    assertLogic(1007);
    // This opening line comes before any holds test, so it plays on every path.
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_25, "My Lord, I know for certain Prince Hamlet will survive his trip to England. I know, also, that this is opposite of your desire.")));
    // With allocated_283 and allocated_562 both holding, the path runs from the rub-brow through
    // assertLogic(122). With allocated_283 holding and allocated_562 failing, it runs from the
    // second rub-brow through assertLogic(136).
    if ((holds(allocated_283))) {
      if ((holds(allocated_562))) {
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_rub_brow")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, allocated_85, "I-indeed, just this morning, I received word that he's <i>quite</i> alive. In the hands of pirates, no less.")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, null, "If you... if you're <i>sympathetic</i> to my thoughts and actions...")));
        // This variant uses "intentions", and the other uses "plan". Here the line comes after the
        // pirates news, and that variant adds the "ship sink" line instead.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, null, "If you knew of my intentions, why did you not tell me sooner?")));
        assertLogic(122);
      }
      else {
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_rub_brow")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, allocated_12, "If you... if you're <i>sympathetic</i> to my thoughts and actions...")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, null, "If you knew of my plan, why did you not tell me sooner?")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, null, "W-well, no matter. He's on the ocean now. I can't do anything. May his ship sink all the swifter.")));
        assertLogic(136);
      }
    }
    else {
      // Longest path, taken when allocated_283 fails and allocated_563 holds. It is the only
      // branch that ends with assertLogic(274).
      if ((holds(allocated_563))) {
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shrug")));
        // The second argument changes from allocated_48 to null partway through this branch and
        // becomes allocated_2 on the final line. Within a run of lines by one speaker, the third
        // argument is set only on the first line.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_48, allocated_560, "Why on earth would I <i>desire</i> my nephew's death? A trip to England will be just the thing he needs.")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, null, "You and I both know that isn't true. You want Hamlet dead.")));
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_step_back")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_48, allocated_49, "What?")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_48, null, "How could you know about this?")));
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_stand")));
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Your secret's safe, my lord. For now, that is.")));
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fold_arms")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_69, "Am I to understand that your secrecy is a tacit approval?")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "I understand my nephew has caused you no small amount of pain.")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "Know, then, that I have ordered Rosencrantz and Guildenstern to deliver a letter to the King of England.")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "And within that letter is writ my nephew's death warrant.")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "I have faith in those two to bear my letter truly. Even so...")));
        // This is the only Play in this branch added with block type Default, and it comes just
        // before allocated_344 starts a new run of lines.
        this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_think")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_344, "A-as far as I know, you are the only one who knows my true intentions.")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "If you wish to avail yourself to a King, and so earn my personal favor, perhaps you can join Hamlet on his journey.")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "And in doing so, ensure his demise.")));
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_enough")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, allocated_561, "The ship sails at ten in the morning. Go with him. Ensure he does not return to Denmark, and you will be justly rewarded.")));
        // Tested after every line of the branch has been added. When it is true, assertLogic(1529)
        // and then assertLogic(136) run before assertLogic(274). When it is false, only
        // assertLogic(274) runs.
        if ((_scriptApi.IsPlayerAttending)) {
          assertLogic(1529);
          assertLogic(136);
        }
        assertLogic(274);
      }
      else {
        // Short path, taken when both allocated_283 and allocated_563 fail. It adds no
        // assertLogic(274), so its only trailing calls are the attending pair.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_48, allocated_163, "Why on earth would I <i>desire</i> my nephew's death?")));
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Because I suspect he's been rather a thorn in your side as of late.")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "...")));
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shake_head")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_262, "That's neither here nor there. My nephew is very much alive and well.")));
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fold_arms")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "And though things have been difficult as of late, I have hope to rectify the situation.")));
        // The third argument is non-null here even though Ophelia already spoke at the line above,
        // because Claudius's lines come between.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_12, "(I see. He hasn't hatched his plan yet.)")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Regardless, my lord. If the situation changes, may we discuss it further?")));
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_nod")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "I suppose.")));
        // Same attending check and call order as in the confession branch, with nothing called
        // after it.
        if ((_scriptApi.IsPlayerAttending)) {
          assertLogic(1529);
          assertLogic(136);
        }
      }
    }
    // Ophelia is restored first with (true, false). The listener is restored last with (true,
    // true) and block type Default. This order and these flag values also appear at the end of the
    // Hamlet scene.
    this.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
    this.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("claudius"), true, true));
  }
  /// <summary>
  /// Follows the same save, camera, look, move and restore frame as the Claudius scene. It has no
  /// IsPlayerAttending check, and after the two opening calls its branches add no assertLogic
  /// calls.
  /// </summary>
  public void Invoke_hamlet_boatfailure() {
    assertLogic(1199);
    this.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("hamlet")));
    this.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
    this.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("hamlet")));
    this.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
    this.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("hamlet")));
    assertLogic(1013);
    // Ophelia's two warning lines come before any holds test, so every path opens with them.
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_195, "Hamlet—you ought to be wary. Your uncle desires your death at sea.")));
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "He means to have you sent away and quietly executed upon arrival. But he will be unsuccessful in this.")));
    // Tests the same field as the Claudius scene's first branch. When it holds, Hamlet gives only
    // the three-line "unsurprised" reaction.
    if ((holds(allocated_283))) {
      this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_439, "...I am, of course, unsurprised.")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "I suspected something like that was his intention from the moment we boarded this ship.")));
      this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "There's nothing to be done now but watch and wait. I can trust no one but you, Ophelia.")));
    }
    else {
      // The path where allocated_283 fails and allocated_566 holds opens with the same two lines
      // as the allocated_283 path, both passing allocated_439, and then continues with the England
      // explanation.
      if ((holds(allocated_566))) {
        this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_439, "...I am, of course, unsurprised.")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "After everything that happened last night...")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "I had heard there was a plan forming to have me sent to England.")));
        // Returns Hamlet to a neutral animation with block type Default before the apology.
        this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
        // The two sub-branches differ only in the wording of the apology and of the shrug line.
        // Both add a line, then a shrug, then a line, so the scene keeps the same length either
        // way.
        if ((holds(allocated_567))) {
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, allocated_564, "Ophelia, I <i>swear</i> to you it was a mistake. I never meant to harm your father.")));
          this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")));
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, null, "But now, I can no more refuse Claudius sending me away than I can bring your father to life again.")));
        }
        else {
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, allocated_564, "Ophelia, I <i>swear</i> to you it was a mistake. I never meant to threaten your father.")));
          this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")));
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, null, "But now, I can no more refuse Claudius sending me away than I can undo the attempt I made on your father's life.")));
        }
        // Both apology wordings continue here. The speaker argument switches back from
        // allocated_15 to allocated_0, and allocated_565 starts a new run of lines.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_565, "The alternative is to face legal punishment here, in Elsinore.")));
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_denial")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "This is functional exile, and it is one I go to willingly.")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "Nevertheless, I hear your warning, and I shall watch carefully for any sign of this plot.")));
      }
      else {
        // Taken when allocated_283 and allocated_566 both fail. Hamlet's lines pass allocated_48
        // and then null, and the branch ends on Ophelia's aside with allocated_109.
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, allocated_330, "Death at <i>sea?</i>")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I'm not certain I understand what you mean.")));
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_109, "(Ah, right. Claudius hasn't asked Hamlet to go to England...)")));
      }
    }
    // Restores in the same order and with the same flags as the Claudius scene: Ophelia first,
    // then the listener with (true, true) and Default.
    this.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
    this.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("hamlet"), true, true));
  }
}
