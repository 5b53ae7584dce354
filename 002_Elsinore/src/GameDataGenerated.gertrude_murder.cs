/*
 * Two scene routines run fixed scripts in strict order. Each saves the states of the two
 * characters involved, sets the camera and looks, and moves Ophelia into place. It then passes
 * stage directions and dialogue lines one by one to addStage and addDialogue, and ends by
 * restoring both saved states. Logic facts are asserted and retracted by numeric id as the scene
 * advances, and holds tests compiled conditions to pick branches. Extra facts are asserted only
 * when _scriptApi.IsPlayerAttending is true. The gertrude scene has no condition-driven branches,
 * while the laertes scene picks one of three endings from the conditions that hold.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;
using UnityEngine.Scripting;

public partial class GameDataGenerated
    : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
  /// <summary>
  /// Optional string passed as the third DialogueAction argument of Gertrude's closing rebuke in
  /// Invoke_gertrude_murder, the only line in that method that uses it.
  /// </summary>
  FSharpOption<string> allocated_292;
  /// <summary>
  /// Fills the same third-argument slot for Ophelia's opening line in Invoke_laertes_murder, the
  /// only place it is used.
  /// </summary>
  FSharpOption<string> allocated_293;
  /// <summary>
  /// Compiled condition tested with holds in Invoke_laertes_murder; when it fails, Laertes goes
  /// straight to the ending where he has nobody to turn to, and allocated_254 is never tested.
  /// </summary>
  Obbevo.CompiledCnf allocated_295;
  /// <summary>
  /// Compiled condition checked only on the Lady Brit branch of Invoke_laertes_murder; when it
  /// holds, Ophelia's short exchange about news Laertes has not heard is inserted there.
  /// </summary>
  Obbevo.CompiledCnf allocated_296;
  /// <summary>
  /// Plays the scene where Ophelia tells Gertrude of the murder, with no condition-driven branches,
  /// so every run queues the same stage directions and lines.
  /// </summary>
  public void Invoke_gertrude_murder()
  {
    // The first fact is asserted before any stage direction is added; the second, 1009, is
    // asserted only after both characters are placed and just before the first line.
    this.assertLogic(1150);
    // Saving both participants first pairs with the RestorePreSceneState calls at the end of the
    // method, which name the same two characters in reverse order.
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("gertrude")), FSharpOption<string>.None, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), FSharpOption<string>.None, null);
    // Camera, look and animation steps here pass block type No, while the saves, the moves and
    // Gertrude's final restore pass Default; keep each step's type if steps are reordered.
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("gertrude")), FSharpOption<string>.None, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.CharacterId("ophelia")), FSharpOption<string>.None, null);
    // Ophelia's first approach uses MoveToCharTalk; a second, closer move with MoveToCharStab
    // comes only after Gertrude asks her to come closer.
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("gertrude")), FSharpOption<string>.None, null);
    this.assertLogic(1009);
    // Each DialogueAction takes a speaker id, two optional strings (None or a shared field such as
    // allocated_0 or allocated_277) and the displayed text.
    this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", FSharpOption<string>.None, allocated_277, "My lady, I have unfortunate news about your husband's role in King Hamlet's death.")), FSharpOption<string>.None, null);
    // Animations are queued just before the line they accompany, so Gertrude's startled reaction
    // comes ahead of her reply.
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_startled")), FSharpOption<string>.None, null);
    this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, allocated_89, "Pardon?")), FSharpOption<string>.None, null);
    this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, FSharpOption<string>.None, "Closer, Ophelia, and lower your voice. Please.")), FSharpOption<string>.None, null);
    // Placed between Gertrude's two lines, so the closer move follows her request and comes before
    // her question.
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.MoveToCharStab(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("gertrude")), FSharpOption<string>.None, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.CharacterId("ophelia")), FSharpOption<string>.None, null);
    this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, FSharpOption<string>.None, "What are you saying?")), FSharpOption<string>.None, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), FSharpOption<string>.None, null);
    this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "I believe King Hamlet was murdered, my lady. I overheard Claudius confessing it himself.")), FSharpOption<string>.None, null);
    this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "King Hamlet wasn't bitten by a snake at all.")), FSharpOption<string>.None, null);
    // Gertrude's silent beat is a line of its own with text "...", sharing allocated_48 in the
    // second slot with her next line.
    this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_48, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_rub_brow")), FSharpOption<string>.None, null);
    this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_48, allocated_136, "I don't understand. What are you saying?")), FSharpOption<string>.None, null);
    // Markup such as <i> is part of the text literal itself and goes into DialogueAction with the
    // rest of the line.
    this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, FSharpOption<string>.None, "<i>Please</i> tell me this is a sick joke of yours.")), FSharpOption<string>.None, null);
    this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, FSharpOption<string>.None, "B-because, if it's true—")), FSharpOption<string>.None, null);
    this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_291, "I know it's difficult to hear, my lady.")), FSharpOption<string>.None, null);
    this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, FSharpOption<string>.None, "Could Claudius have...")), FSharpOption<string>.None, null);
    // The am_neutral reset (No) and the am_shake_head (Default) are consecutive stage entries,
    // both queued ahead of her refusal.
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_neutral")), FSharpOption<string>.None, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
    // Gertrude's second slot switches here to allocated_2 for her run of denial lines, then back
    // to allocated_0 for the final rebuke.
    this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_2, allocated_238, "No.")), FSharpOption<string>.None, null);
    this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_2, FSharpOption<string>.None, "I understand you may have seen something you can't describe, Ophelia, but you must have been mistaken.")), FSharpOption<string>.None, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_fold_arms")), FSharpOption<string>.None, null);
    this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_2, FSharpOption<string>.None, "I'm certain Claudius didn't mean whatever he said. Or perhaps you heard it out of context.")), FSharpOption<string>.None, null);
    this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_2, FSharpOption<string>.None, "Regardless, I shall seek him out myself and clear the air. I'll clarify that it was nothing after all.")), FSharpOption<string>.None, null);
    this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, allocated_292, "Frankly, I had thought this kind of whisper-trading beneath you, Ophelia.")), FSharpOption<string>.None, null);
    // Asserted after the last line on every run, with the following pair added only when the
    // player is attending. Example: with IsPlayerAttending false, the method asserts 1150, 1009
    // and 3988 and nothing else.
    this.assertLogic(3988);
    if (this._scriptApi.IsPlayerAttending)
    {
      this.assertLogic(1445);
      this.assertLogic(44);
    }
    // The restores run in reverse of the saves: Ophelia first with (true, false) and block type
    // No, then Gertrude with (true, true) and Default.
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), FSharpOption<string>.None, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("gertrude"), true, true), FSharpOption<string>.None, null);
  }
  /// <summary>
  /// Plays the scene where Ophelia tells Laertes, then branches on held conditions to decide how he
  /// responds; every path ends by asserting 549 and restoring both characters.
  /// </summary>
  public void Invoke_laertes_murder()
  {
    // Opens in the same order as the Gertrude scene: a scene fact, saves for both characters,
    // camera and look, an approach, then a second fact before the first line.
    this.assertLogic(1291);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("laertes")), FSharpOption<string>.None, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), FSharpOption<string>.None, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("laertes")), FSharpOption<string>.None, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.CharacterId("ophelia")), FSharpOption<string>.None, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("laertes")), FSharpOption<string>.None, null);
    // Asserted after Ophelia is in place and before her opening line, at the same point as 1009 in
    // the Gertrude scene.
    this.assertLogic(1016);
    this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", FSharpOption<string>.None, allocated_293, "Laertes, I overheard the King confessing he murdered his brother.")), FSharpOption<string>.None, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_step_back")), FSharpOption<string>.None, null);
    this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_48, allocated_49, "What? You're certain?")), FSharpOption<string>.None, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_nod")), FSharpOption<string>.None, null);
    this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "Yes. He was in the chapel. I heard him praying.")), FSharpOption<string>.None, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_stand")), FSharpOption<string>.None, null);
    this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "You're <i>absolutely certain?</i> Ophelia, this is the kind of accusation which gets both of us killed.")), FSharpOption<string>.None, null);
    this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "I'm certain. I saw it with my own eyes. Hamlet was there, too.")), FSharpOption<string>.None, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_fold_arms")), FSharpOption<string>.None, null);
    this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_0, allocated_294, "Ergh.")), FSharpOption<string>.None, null);
    this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "As much as I hate to admit it, I believe you.")), FSharpOption<string>.None, null);
    this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "After King Hamlet died, there were cruel rumors like that... but to have heard a confession is something else altogether.")), FSharpOption<string>.None, null);
    // When allocated_74 holds, Laertes adds lines about delaying his trip and fact 552 is
    // retracted at the end of the block; otherwise this method retracts nothing.
    if (this.holds(allocated_74))
    {
      this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", FSharpOption<string>.None, FSharpOption<string>.None, "I'd better not go to Paris. Not yet, at least. I'll ask the docksmen to hold in the bay.")), FSharpOption<string>.None, null);
      this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", FSharpOption<string>.None, FSharpOption<string>.None, "Father will be furious, of course.")), FSharpOption<string>.None, null);
      this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "I can't explain it, Laertes, but I swear to you, this is the truth.")), FSharpOption<string>.None, null);
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_neutral")), FSharpOption<string>.None, null);
      this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", FSharpOption<string>.None, FSharpOption<string>.None, "I know, dearheart.")), FSharpOption<string>.None, null);
      // The retraction comes after the block's last line, so all five lines are queued before 552
      // is retracted.
      this.retractLogic(552);
    }
    // Queued on every path, whether or not the block above ran, so Laertes is set to am_neutral
    // before the next branch.
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_neutral")), FSharpOption<string>.None, null);
    // Three endings follow. If allocated_295 fails, Laertes has nowhere to go. If it holds and
    // allocated_254 holds, he deals with it alone. If it holds and allocated_254 fails, he plans
    // to go to Lady Brit. Only the first two assert 4080 and 4002.
    if (this.holds(allocated_295))
    {
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_think")), FSharpOption<string>.None, null);
      // From "A confession from my own blood" on, this path repeats the outer else: the same two
      // closing lines, then facts 4080 and 4002, plus 1410 and 8 if attending. Change both copies
      // together to keep those outcomes matching.
      if (this.holds(allocated_254))
      {
        this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "Normally I'd turn to Lady Brit in matters like these, but I've done so once already, and it was clear that it troubled her greatly.")), FSharpOption<string>.None, null);
        this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "I'll have to think upon an alternative solution. Deal with this on my own.")), FSharpOption<string>.None, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_fold_arms")), FSharpOption<string>.None, null);
        // allocated_28 replaces allocated_0 in the second slot for these two lines, as in their
        // copies in the outer else.
        this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_28, FSharpOption<string>.None, "A confession from my own blood is as good as truth to me.")), FSharpOption<string>.None, null);
        this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_28, FSharpOption<string>.None, "Now, I shall take what must be taken.")), FSharpOption<string>.None, null);
        // 4080 is asserted before 4002 here and in the outer else.
        this.assertLogic(4080);
        this.assertLogic(4002);
        if (this._scriptApi.IsPlayerAttending)
        {
          this.assertLogic(1410);
          this.assertLogic(8);
        }
      }
      else
      {
        // This path asserts neither 4080 nor 4002; its only facts come from the attending checks
        // below and the final 549.
        this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_0, allocated_12, "I think I know who to turn to for rumormongering of this sort.")), FSharpOption<string>.None, null);
        this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "Lady Brit is one of the best. If other accounts of this kind of thing exist, she'd know.")), FSharpOption<string>.None, null);
        this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "And <i>that</i> might be the support we need.")), FSharpOption<string>.None, null);
        // Ophelia's aside is inserted only when allocated_296 holds and adds no facts of its own.
        if (this.holds(allocated_296))
        {
          this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_48, allocated_89, "You haven't heard the news?")), FSharpOption<string>.None, null);
          this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_neutral")), FSharpOption<string>.None, null);
          this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_48, FSharpOption<string>.None, "What news?")), FSharpOption<string>.None, null);
          this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "Ah... never mind it.")), FSharpOption<string>.None, null);
          this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "(He'll find out soon enough.)")), FSharpOption<string>.None, null);
        }
        // Two separate IsPlayerAttending checks follow, each asserting its own pair. Example: with
        // allocated_295 true, allocated_254 false and the player attending, this path asserts
        // 1419, 17, 1418 and 16, then 549 after the branches.
        if (this._scriptApi.IsPlayerAttending)
        {
          this.assertLogic(1419);
          this.assertLogic(17);
        }
        if (this._scriptApi.IsPlayerAttending)
        {
          this.assertLogic(1418);
          this.assertLogic(16);
        }
      }
    }
    else
    {
      // Reached when allocated_295 does not hold; Laertes' opening here mentions Brit only to say
      // he can no longer turn to her.
      this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "In the past, I would have turned to Brit for something like this. But—well.")), FSharpOption<string>.None, null);
      this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "Now I don't know where to go.")), FSharpOption<string>.None, null);
      // am_enough comes before the allocated_2 lines and am_fold_arms before the allocated_28
      // lines, so each gesture is queued ahead of the speech it goes with.
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_enough")), FSharpOption<string>.None, null);
      this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_2, FSharpOption<string>.None, "I will not be made gutless. I will <i>not</i> wait.")), FSharpOption<string>.None, null);
      this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_2, FSharpOption<string>.None, "Many have long suspected this King's treachery. Now, you confirm it.")), FSharpOption<string>.None, null);
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_fold_arms")), FSharpOption<string>.None, null);
      this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_28, FSharpOption<string>.None, "A confession from my own blood is as good as truth to me.")), FSharpOption<string>.None, null);
      this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_28, FSharpOption<string>.None, "Now, I shall take what must be taken.")), FSharpOption<string>.None, null);
      this.assertLogic(4080);
      this.assertLogic(4002);
      if (this._scriptApi.IsPlayerAttending)
      {
        this.assertLogic(1410);
        this.assertLogic(8);
      }
    }
    // Asserted on every path, after whichever branch ran and before the restores.
    this.assertLogic(549);
    // The restores mirror the saves in reverse order, with the same flags and block types as in
    // the Gertrude scene: Ophelia with (true, false), then Laertes with (true, true) and Default.
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), FSharpOption<string>.None, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("laertes"), true, true), FSharpOption<string>.None, null);
  }
}
