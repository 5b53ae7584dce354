/*
 * Builds two scripted scenes between gertrude and bernardo for the generated interpreter. Each
 * public method sends stage directions through addStage and spoken lines through addDialogue, in
 * the order written, then records logic ids with assertLogic and incrementLogic. The summoned
 * scene branches on holds for allocated_141, and inside that on allocated_1998. One path is a long
 * interrogation; the other is a short exchange that closes with an ophelia line. The confront
 * scene runs straight through with no branches. Both methods use the optional-string fields of
 * this partial class as dialogue arguments, and both end by asserting 1005 and 1009 when the
 * script API reports the player attending.
 */
using Microsoft.FSharp.Core;
using Elsinore;
using Elsinore.Game;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using FSeu = Microsoft.FSharp.Core.ExtraTopLevelOperators;
public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
  /// <summary>
  /// Optional strings passed as the second or third DialogueAction argument below. allocated_447 is
  /// used on two gertrude lines in the confront scene, and allocated_1819 sits on bernardo's first
  /// line in both scenes.
  /// </summary>
  private FSharpOption<string> allocated_447;
  private FSharpOption<string> allocated_710;
  private FSharpOption<string> allocated_1777;
  private FSharpOption<string> allocated_1819;
  private FSharpOption<string> allocated_2003;
  /// <summary>
  /// Queues the summoned scene and returns nothing. All output goes through addStage, addDialogue
  /// and the logic calls. The two characters are turned toward each other with LookAtWithBody
  /// before the camera call and the first line, because each call is made in the order written.
  /// </summary>
  public void Invoke_ASSN_GertrudeSummoned__SC_ASSN_GertrudeSummoned__0() {
    this.addStage(StageDirectionBlockType.No, this._stageApi.LookAtWithBody(new CharacterId("gertrude"), new CharacterId("bernardo")));
    this.addStage(StageDirectionBlockType.No, this._stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("gertrude")));
    // The opening camera direction is the only Default-tagged stage call before the first line.
    // The two look-at calls ahead of it and the animation after it use No.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.CameraFocusCharacter(new CharacterId("bernardo"), 1.0F, 1.0F));
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_hands_on_hips")));
    // Every line is built the same way: a DialogueAction with speaker id, two optional strings and
    // the text, wrapped by RuntimeAction.NewDialogue and handed to addDialogue.
    // FSharpOption<string>.None fills an optional slot that has no value. Inline <i> tags in the
    // text are passed along as plain characters of the string.
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      "gertrude",
      FSharpOption<string>.None,
      this.allocated_122,
      "Guard Captain. Why did Ophelia ask me to come here?")));
    // This branch runs when holds reports true for allocated_141. It plays the full interrogation
    // and ends by asserting 3988. Otherwise the else branch plays a short exchange and asserts no
    // extra id.
    if (this.holds(this.allocated_141)) {
      // The arrest line is added only when allocated_1998 also holds. With allocated_141 true and
      // allocated_1998 false, the branch starts directly at bernardo's brow-rub animation.
      if (this.holds(this.allocated_1998)) {
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "bernardo",
        this.allocated_0,
        FSharpOption<string>.None,
        "Although I've already made an arrest, I still felt it important to speak to you.")));
      }
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_rub_brow")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "bernardo",
        this.allocated_0,
        this.allocated_1819,
        "My lady, I hate to trouble you, but someone has recommended you visit me for an interrogation.")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        this.allocated_48,
        FSharpOption<string>.None,
        "Ophelia did?")));
      // Both optional slots are None here, as on gertrude's last line in this branch.
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "bernardo",
        FSharpOption<string>.None,
        FSharpOption<string>.None,
        "It bears investigation, however trivial it may seem.")));
      // This fold-arms animation is tagged Default, unlike the No-tagged animations around it in
      // this branch.
      this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_fold_arms")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        this.allocated_2,
        this.allocated_85,
        "Ah. I see. She thinks I'm this horrible 'spy' my husband's so concerned about.")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        this.allocated_2,
        FSharpOption<string>.None,
        "Tell me, good captain. Do <i>you</i> believe I'm capable of sabotaging my husband?")));
      // The first optional slot is None and only the third carries a field, allocated_710.
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "bernardo",
        FSharpOption<string>.None,
        this.allocated_710,
        "...No, my lady. I don't.")));
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        this.allocated_2,
        FSharpOption<string>.None,
        "Have you any <i>proof</i> to reinforce this interrogation?")));
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "bernardo",
        this.allocated_48,
        FSharpOption<string>.None,
        "I'm embarrassed, my lady. My profound apologies.")));
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        this.allocated_28,
        this.allocated_117,
        "Hmph. I thought not. I'll take my leave of you now. This is an <i>incredible</i> insult. I don't know what to say.")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        FSharpOption<string>.None,
        FSharpOption<string>.None,
        "To you, Ophelia, or anyone else.")));
      // 3988 is asserted only on this path, after its last line is queued. The else branch never
      // reaches it.
      this.assertLogic(3988);
    } else {
      // Path taken when allocated_141 does not hold. Bernardo, gertrude and bernardo exchange
      // three lines, with an animation before the second and third. A parenthesised ophelia line
      // closes the path.
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "bernardo",
        this.allocated_48,
        this.allocated_597,
        "She did?")));
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_nod")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        this.allocated_48,
        this.allocated_1777,
        "Yes. She mentioned you'd want to speak to me.")));
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shrug")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "bernardo",
        this.allocated_48,
        FSharpOption<string>.None,
        "I can't imagine what about. Apologies, my lady.")));
      // This is the only ophelia line in the method, and it is queued only on the else path.
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "ophelia",
        this.allocated_0,
        FSharpOption<string>.None,
        "(Ah, right. He hasn't delivered news to the court about his suspicions yet. I'm too early.)")));
    }
    // Reached from both branches: 2303 and 2304 are asserted whichever path ran, after all of its
    // dialogue has been queued.
    this.assertLogic(2303);
    this.assertLogic(2304);
    // Increments 407 and asserts 3586 only while IsPlayerAttending is true. When it is false,
    // neither id is touched.
    if (this._scriptApi.IsPlayerAttending) {
      this.incrementLogic(407);
      this.assertLogic(3586);
    }
    // IsPlayerAttending is read a second time here instead of joining the block above. The same
    // pair, 1005 and 1009, is asserted at the end of the confront scene.
    if (this._scriptApi.IsPlayerAttending) {
      this.assertLogic(1005);
      this.assertLogic(1009);
    }
  }
  /// <summary>
  /// Queues the confront scene with no conditions on its dialogue: every line and direction is
  /// added on each call, and only the closing logic calls depend on IsPlayerAttending. Music
  /// changes five times. Each switch to M_Nothing is followed by Delay(3.0F) before the next line.
  /// </summary>
  public void Invoke_ASSN_GertrudeConfront__SC_ASSN_GertrudeConfront__0() {
    this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusCharacter(new CharacterId("bernardo"), 1.0F, 1.0F));
    this.addStage(StageDirectionBlockType.No, this._stageApi.LookAtWithBody(new CharacterId("gertrude"), new CharacterId("bernardo")));
    this.addStage(StageDirectionBlockType.No, this._stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("gertrude")));
    // Ophelia is moved to the guard_default3 marker before any line is spoken. Gertrude is moved
    // later, to guard_default2, with MoveNoGoalRot.
    this.addStage(StageDirectionBlockType.No, this._stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("guard_default3")));
    this.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Madness")));
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      "bernardo",
      this.allocated_0,
      this.allocated_1819,
      "My lady, I hate to trouble you, but I've been informed of some troublesome news.")));
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      "bernardo",
      FSharpOption<string>.None,
      FSharpOption<string>.None,
      "It bears investigation, however unbelievable it may be.")));
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_horrified")));
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      "gertrude",
      this.allocated_48,
      this.allocated_49,
      "What do you mean? My husband's investigating me? Whatever for?")));
    // Two bernardo animations are queued back to back, the first tagged Default and the second No.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_fold_arms")));
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_nod")));
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      "bernardo",
      this.allocated_0,
      FSharpOption<string>.None,
      "He's concerned about some recent behavior of yours. I'll stop short of naming any further accusations aloud.")));
    this.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Nothing")));
    this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(3.0F));
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")));
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      "gertrude",
      this.allocated_0,
      this.allocated_214,
      "Ah.")));
    this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveNoGoalRot(new CharacterId("gertrude"), new StageMarkerId("guard_default2")));
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_rub_brow")));
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      "gertrude",
      this.allocated_0,
      FSharpOption<string>.None,
      "So someone must have seen me going through his things. Is that it?")));
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      "bernardo",
      this.allocated_48,
      FSharpOption<string>.None,
      "So... you admit to it?")));
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_nod")));
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      "gertrude",
      this.allocated_0,
      FSharpOption<string>.None,
      "I do. But not for the reasons you might think.")));
    // A second Delay(3.0F) comes before the LookAt and the music change, and gertrude's question
    // follows them.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(3.0F));
    this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("bernardo")));
    this.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Wider_Oceans_Instrumental")));
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      "gertrude",
      FSharpOption<string>.None,
      this.allocated_39,
      "Bernardo, can you keep a secret?")));
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")));
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      "bernardo",
      this.allocated_48,
      this.allocated_56,
      "I... it depends, my lady, on what that secret might be...")));
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_nod")));
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")));
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      "gertrude",
      FSharpOption<string>.None,
      this.allocated_447,
      "My late husband gave me a very special gift. I think my darling Claudius is hiding it from me.")));
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_hang_head")));
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      "gertrude",
      FSharpOption<string>.None,
      FSharpOption<string>.None,
      "A certain amulet of mine. It was... near and dear to me, and incredibly special.")));
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      "gertrude",
      this.allocated_0,
      FSharpOption<string>.None,
      "Hamlet wore it into battle. It was a present for him. It came with me when I arrived from my father's lands, as a girl.")));
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      "gertrude",
      this.allocated_0,
      FSharpOption<string>.None,
      "He wore it when we were wed. And when he was to be buried... I draped it round his neck. But then... at the funeral... it was gone.")));
    // Two animations, stand then bury_head, are each followed by their own Delay(1.0F), so both
    // pauses are queued before the next line.
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")));
    this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(1.0F));
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_bury_head")));
    this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(1.0F));
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      "gertrude",
      this.allocated_2,
      this.allocated_2003,
      "I know for certain Claudius took it. And I thought perhaps I could find it. But I'm sure he's absconded with it.")));
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_rub_brow")));
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      "gertrude",
      this.allocated_2,
      FSharpOption<string>.None,
      "Dropped it into the ocean, melted it down. Buried it deep and far away, as he does with all things painful.")));
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      "gertrude",
      this.allocated_0,
      FSharpOption<string>.None,
      "And I don't think I shall ever find it again.")));
    this.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Nothing")));
    this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(3.0F));
    // MoveToCharTalk takes gertrude's CharacterId as its target, where the Move calls above take a
    // StageMarkerId.
    this.addStage(StageDirectionBlockType.No, this._stageApi.MoveToCharTalk(new CharacterId("bernardo"), new CharacterId("gertrude")));
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")));
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      "bernardo",
      this.allocated_0,
      this.allocated_22,
      "I had no idea.")));
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")));
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      "bernardo",
      this.allocated_0,
      FSharpOption<string>.None,
      "My lady, I apologize for the intrusion.")));
    this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")));
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      "gertrude",
      FSharpOption<string>.None,
      this.allocated_447,
      "This is a hole I must fill alone. Thank you for your understanding, Bernardo.")));
    // Gertrude leaves with ExitWalk toward the hallway1f RoomId. The Delay(5.0F) after it is the
    // longest delay in this scene and comes right before bernardo's closing line.
    this.addStage(StageDirectionBlockType.No, this._stageApi.ExitWalk(new CharacterId("gertrude"), new RoomId("hallway1f")));
    this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(5.0F));
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      "bernardo",
      this.allocated_0,
      this.allocated_277,
      "How terrible.")));
    // 2297 and 2298 are asserted unconditionally once all dialogue is queued, as 2303 and 2304 are
    // in the summoned scene.
    this.assertLogic(2297);
    this.assertLogic(2298);
    // Same shape as the summoned scene: 405 is incremented and 3584 asserted only when
    // IsPlayerAttending is true.
    if (this._scriptApi.IsPlayerAttending) {
      this.incrementLogic(405);
      this.assertLogic(3584);
    }
    // Identical to the last block of the summoned scene, so either scene run with the player
    // attending asserts 1005 and 1009.
    if (this._scriptApi.IsPlayerAttending) {
      this.assertLogic(1005);
      this.assertLogic(1009);
    }
  }
}
