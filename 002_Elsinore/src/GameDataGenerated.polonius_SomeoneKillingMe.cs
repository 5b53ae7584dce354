/*
 * Plays two one-on-one scenes in which Ophelia tells a listener, Polonius or Bernardo, that
 * someone is after her life. Each scene method follows the same path: an assertLogic call, saves
 * of both characters' pre-scene state, camera and gaze set on the listener, and Ophelia moved over
 * to talk, then dialogue lines and animation plays queued through addDialogue and addStage. Which
 * lines are queued depends on holds() tests against the TruthCondition fields below and on
 * IsPlayerAttending. Both methods end by restoring Ophelia's state and then the listener's, the
 * reverse of the order in which they were saved.
 */
using System;
using static Obbevo.Scripting.Ast;
using Obbevo.Scripting;
using Obbevo;
using Elsinore.Game;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Reflection;
using Microsoft.FSharp.Linq;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;
using static Microsoft.FSharp.Core.LanguagePrimitives;
using Question = System.String;
using Questions = Microsoft.FSharp.Collections.FSharpList<System.String>;
using TruthCondition = Obbevo.CompiledCnf;
using AssertCondition = Obbevo.CompiledCnf;

public partial class GameDataGenerated:Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
  /// <summary>
  /// Condition fields tested through holds() by the two scene methods. This file only reads them
  /// and never assigns them.
  /// </summary>
  TruthCondition allocated_141;
  TruthCondition allocated_150;
  TruthCondition allocated_154;
  /// <summary>
  /// Optional strings passed as the third DialogueAction argument of particular lines:
  /// allocated_161 and allocated_162 in Polonius's warning, allocated_165 in Ophelia's plea, and
  /// allocated_173 and allocated_174 in the Bernardo scene.
  /// </summary>
  FSharpOption<String> allocated_161;
  FSharpOption<String> allocated_162;
  FSharpOption<String> allocated_165;
  TruthCondition allocated_167;
  TruthCondition allocated_168;
  TruthCondition allocated_169;
  TruthCondition allocated_170;
  TruthCondition allocated_171;
  TruthCondition allocated_172;
  FSharpOption<String> allocated_173;
  FSharpOption<String> allocated_174;

  /// <summary>
  /// Builds the Polonius scene. After the shared opening, holds(allocated_167) picks one of two
  /// arcs: Ophelia offering concrete signs, or Polonius doubting her. Only one arc's lines are
  /// queued per call, and both arcs fall through to the same restore steps at the end.
  /// </summary>
  public void Invoke_polonius_SomeoneKillingMe()
  {
    // This is the first call in the method, ahead of SavePreSceneState. Later assertLogic calls
    // sit at branch ends, so which ids get passed depends on the path taken.
    this.assertLogic(1356);
    // Each character saved here is matched by a RestorePreSceneState call at the end of the
    // method.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("polonius")), null, null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
    // Camera focus and gaze go to Polonius, and only then is Ophelia moved to him with
    // MoveToCharTalk. The three stage directions are queued in this order.
    this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("polonius")), null, null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")), null, null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("polonius")), null, null);
    // A second assertLogic call, placed after the staging and before the first line of dialogue.
    this.assertLogic(1019);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_160, "Someone is after my life, and I've experienced things I cannot explain.")), null, null);
    // Evidence arc. Ophelia's two lines about the doorknob and the voices are queued whenever
    // allocated_167 holds, before the allocated_168 split below.
    if (this.holds(this.allocated_167))
    {
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_48, allocated_12, "And you have some proof of this?")), null, null);
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Someone has been rattling my doorknob late at night, trying to break into my rooms.")), null, null);
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "And there have been noises—voices—I fear someone is trying to find and harm me.")), null, null);
      // Splits on allocated_168. When it holds, the King is spoken of as a present threat and
      // Polonius proposes Copenhagen, ending with assertLogic(753). When it fails, the report is
      // in the past tense and Polonius remarks that the King has passed, with no assertLogic call.
      if (this.holds(this.allocated_168))
      {
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Furthermore, as I mentioned before, I've overheard... a conversation... implying that the King may want me dead.")), null, null);
        // Optional extra line about Laertes. The else branch repeats the same allocated_169 test
        // with a shorter line, so an edit to one may need a matching edit in the other.
        if (this.holds(this.allocated_169))
        {
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Laertes heard it too. We both have reason to believe the source may be telling the truth.")), null, null);
        }
        // Carries allocated_161. The identical line in the else branch carries the same field, so
        // both versions of this line share it.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, allocated_161, "From the moment you and Hamlet began your courtship, I did fear the King might feel threatened by it.")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "We ought to proceed very delicately in situations like these. And of course, there's only one way to truly solve this.")), null, null);
        // The am_enough play is queued between two Polonius lines, after his remark about one way
        // to solve this and before the line about leaving Elsinore.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_enough")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "We must get you out of Elsinore.")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_step_back")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_49, "What?")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_nod")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "Not now. But soon. Once the present moment has calmed somewhat.")), null, null);
        // Carries allocated_162, which no other line in this file uses.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, allocated_162, "Often young ladies who are too distracting at court go to Copenhagen to improve their standing in society.")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "Such a thing would benefit you for a while, I think.")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "If Hamlet and Claudius are the ones with the problem, why must <i>I</i> be asked to leave the castle? I've done nothing wrong.")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "It's simply the way things are, my dear.")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "Regardless, I don't believe there's an immediate danger to you. Still, stay far from Hamlet until we can find somewhere to place you in Copenhagen. Yes?")), null, null);
        // Reached only when both allocated_167 and allocated_168 hold. The else branch below makes
        // no assertLogic call.
        this.assertLogic(753);
      }
      else
      {
        // The same report as in the true branch but in the past tense ("overheard", "may have
        // wanted"). This matches Polonius's later remark that the King has passed.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Furthermore, as I mentioned before, I overheard... a conversation... implying that the King may have wanted me dead.")), null, null);
        if (this.holds(this.allocated_169))
        {
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Laertes heard it too.")), null, null);
        }
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, allocated_161, "From the moment you and Hamlet began your courtship, I did fear the King might feel threatened by it.")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "Now that he's passed, of course, the threat seems far diminished.")), null, null);
      }
    }
    else
    {
      // Doubting arc, taken when allocated_167 does not hold. Polonius asks about her sleep and
      // about Hamlet, and the closing assertLogic(731) and assertLogic(754) run at its end on
      // every pass.
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_48, allocated_163, "Er... what makes you say that, dearest?")), null, null);
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_136, "It's... it's a... I have a sense I've experienced it before. I know how insane it sounds, but... it's true, I promise.")), null, null);
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_think")), null, null);
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "Dearest, have you been sleeping well?")), null, null);
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "No, I haven't—but that's not the reason for this, Father.")), null, null);
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, allocated_164, "And Hamlet, has he been giving you trouble?")), null, null);
      // Carries allocated_165, the optional-string field used in this arc.
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, allocated_165, "A little more than usual—Father, <i>listen</i>. I'm telling the truth!")), null, null);
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "Love. You're worrying me.")), null, null);
      // Queued after the am_think play earlier in this arc and before any of the optional remarks
      // below.
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), null, null);
      // Laertes is mentioned only when allocated_170 holds. Inside, the chain tests allocated_154,
      // then allocated_155, and otherwise falls back to the cancelled-trip line, so exactly one
      // Laertes variant is queued. Example: with 170 true, 154 false and 155 true, only the docks
      // line is added.
      if (this.holds(this.allocated_170))
      {
        if (this.holds(this.allocated_154))
        {
          // Only on the allocated_154 path does Ophelia add her own two lines about Laertes. The
          // other two variants are single Polonius lines.
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_166, "If your brother were here, he'd only indulge you in this. Luckily for us both, he isn't.")), null, null);
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "(Laertes...)")), null, null);
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_22, "(He's always taken care of me when I've been in trouble before.)")), null, null);
          // Read straight from the script API rather than through holds(). The two assertLogic
          // calls run in this order only while the player is attending, and only on the
          // allocated_154 path.
          if (this._scriptApi.IsPlayerAttending)
          {
            this.assertLogic(1534);
            this.assertLogic(141);
          }
        }
        else if (this.holds(this.allocated_155))
        {
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "I assure you it will be fine. But I've got court affairs to attend to, and Laertes is preparing to leave from the docks as we speak.")), null, null);
        }
        else
        {
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "Is this why Laertes cancelled his trip? Because of this?")), null, null);
        }
      }
      // Independent of the allocated_170 chain. allocated_171 and allocated_172 are each tested
      // separately, so none, one or both of these lines can follow.
      if (this.holds(this.allocated_171))
      {
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "Not to mention, with the King frightened of a potential spy in his court—a rumor like this could be quite dangerous.")), null, null);
      }
      if (this.holds(this.allocated_172))
      {
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_104, "Tell the good Bernardo of your concerns, if they run so deep.")), null, null);
      }
      // Both calls come after all the optional lines of the doubting arc.
      this.assertLogic(731);
      this.assertLogic(754);
    }
    // Restores run in the reverse of the save order, Ophelia first and then Polonius. Their
    // boolean arguments differ, (true, false) versus (true, true), and are passed on as given.
    this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("polonius"), true, true), null, null);
  }

  /// <summary>
  /// Builds the Bernardo scene with the same opening and closing stage steps as the Polonius scene,
  /// around a linear dialogue. Two holds() tests and one IsPlayerAttending check are the only
  /// points that add optional content.
  /// </summary>
  public void Invoke_bernardo_SomeoneKillingMe()
  {
    // Opening assertLogic with its own id, called before any stage direction, as in the Polonius
    // scene.
    this.assertLogic(1074);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("bernardo")), null, null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("bernardo")), null, null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("ophelia")), null, null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("bernardo")), null, null);
    this.assertLogic(1005);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_57, "Someone is trying to threaten my life.")), null, null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, allocated_49, "What? Who?")), null, null);
    // Ophelia's aside is added only when allocated_150 holds. The next line is queued either way,
    // so the exchange still follows on without the aside.
    if (this.holds(this.allocated_150))
    {
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "(Well, it's Brit—or <i>was—</i> but I'll feign ignorance.)")), null, null);
    }
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I don't know. But they are.")), null, null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_think")), null, null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, null, "How do you know?")), null, null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I don't have proof, but—I—I let's say I had an <i>unnerving</i> experience which made me doubt my safety.")), null, null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), null, null);
    // Carries allocated_173, one of the two optional-string fields used in this scene.
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, allocated_173, "I can add more patrols to the night's watch, if you're worried. But Ophelia, you're a noblewoman of the court, and relatively unthreatening. Who would want you dead?")), null, null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_39, "Bernardo, please—haven't we known each other long enough for you to believe me?")), null, null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_fold_arms")), null, null);
    // allocated_141 gates only Bernardo's mention of the King's request. His invitation to send
    // suspicious people to him is queued regardless.
    if (this.holds(this.allocated_141))
    {
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Well, if it will bring you comfort... you should know I've been asked by the King to meet with anyone deemed suspicious or threatening to the throne.")), null, null);
    }
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "If you <b>sense someone's acting strangely</b>, ask them to meet with me. I'll speak with them further and identify whether or not they're a danger to you.")), null, null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_nod")), null, null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_1, null, "It need not take the form of some solemn meeting. I'll keep it to a lightweight chat of sorts.")), null, null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bow")), null, null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, allocated_174, "My eternal thanks, Bernardo. That's all I wanted.")), null, null);
    // assertLogic(3511) runs only while the player is attending. assertLogic(160) after it runs on
    // every path, before the restores.
    if (this._scriptApi.IsPlayerAttending)
    {
      this.assertLogic(3511);
    }
    this.assertLogic(160);
    // Same reverse restore order as the Polonius scene: Ophelia first, then the listener.
    this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("bernardo"), true, true), null, null);
  }
}
