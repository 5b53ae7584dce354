/*
 * Builds the Polonius family-meeting scene by passing stage directions and dialogue lines, one by
 * one and in script order, to addStage and addDialogue. Checks with holds on the CompiledCnf
 * fields decide which dialogue branch is queued. Numbered assertLogic and retractLogic calls
 * change logic state along the way. Two of the three outcomes for Laertes end in a yes/no prompt
 * tied to the SC_FAM_PoloniusMeeting event; the third, where he refuses to leave, ends with no
 * prompt. Every path ends with assertLogic(761).
 */
using System;
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using System.Numerics;
using System.Linq;
using static Obbevo.Scripting.CodeGenerator;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    #region String allocations
    /// <summary>
    /// Optional strings passed as the third DialogueAction argument in the lines below. A null
    /// FSharpOption is how F# represents None, so these start out as None until assigned.
    /// </summary>
    Microsoft.FSharp.Core.FSharpOption<string> allocated_253 = null;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_291 = null;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_395 = null;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_1231 = null;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_1693 = null;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_1694 = null;
    #endregion
    #region CompiledCnf allocations
    /// <summary>
    /// Conditions handed to holds to pick branches: 1695 picks Polonius's reason, 1696 picks
    /// Laertes agreeing, 1697 picks Laertes sharing the doubts, and 1699 picks the traitor account.
    /// Each starts null here, so the branch taken depends on whatever value the field holds when
    /// the method runs.
    /// </summary>
    global::Obbevo.CompiledCnf allocated_1695 = null;
    global::Obbevo.CompiledCnf allocated_1696 = null;
    global::Obbevo.CompiledCnf allocated_1697 = null;
    global::Obbevo.CompiledCnf allocated_1699 = null;
    #endregion


    /// <summary>
    /// Runs top to bottom with no early return, so the order of the calls is the order in which
    /// actions reach addStage and addDialogue. Moving a call moves that action in the scene.
    /// </summary>
    public void Invoke_FAM_PoloniusMeeting__SC_FAM_PoloniusMeeting__0()
    {
      // Ophelia is stopped before the screen fades out, pauses for one second and fades back in.
      // Polonius then enters on the fresh scene and the camera frames Ophelia.
      this.addStage(StageDirectionBlockType.Default, this._stageApi.Stop(new CharacterId("ophelia")));
      this.addStage(StageDirectionBlockType.Default, this._stageApi.FadeTo(FadeColor.Black, 0.5f));
      this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(1f));
      // FadeFrom and several later steps use StageDirectionBlockType.No instead of Default. When
      // moving a step, keep its block type with it.
      this.addStage(StageDirectionBlockType.No, this._stageApi.FadeFrom(FadeColor.Black, 0.5f));
      this.addStage(StageDirectionBlockType.Default, this._stageApi.EnterAndFadeOthers1(new CharacterId("polonius")));
      this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("ophelia")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_17, "Ophelia. We have matters we must discuss as a family.")));
      this.addStage(StageDirectionBlockType.Default, this._stageApi.FadeTo(FadeColor.Black, 0.5f));
      this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("pol_default4")));
      this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("polonius"), new StageMarkerId("pol_desk")));
      this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("laertes"), new StageMarkerId("pol_default3")));
      this.addStage(StageDirectionBlockType.Default, this._stageApi.ReappearCharacters());
      this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("polonius")));
      this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("laertes"), new CharacterId("polonius")));
      this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")));
      this.addStage(StageDirectionBlockType.Default, this._stageApi.FadeFrom(FadeColor.Black, 0.5f));
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_fold_arms")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_22, "I have had a moment in which to reflect upon all that's occurred lately, and it has removed some of the doubt from my heart.")));
      // Exactly one of the two pairs of reflection lines is queued. The rest of Polonius's speech
      // after the if/else is shared by both cases.
      if(this.holds(allocated_1695))
      {
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "Something happened between His Highness and I, and it gave me a much-needed chance to reflect on the way Claudius feels about me.")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "I now have cause to fear my very life may be in jeopardy if we linger here.")));
      }
      else
      {
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "That performance I saw—it was—unlike anything I'd ever witnessed.")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "To have your worst fears about yourself echoed back at you as truth... it was a mockery. Insult in the highest form.")));
      }
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "Much as it pains me to believe this, my use to this dynasty has come to a close, I think.")));
      // A two-second Delay marks a pause between the resignation line and the regret line.
      this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(2f));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_22, "Now, of course, I regret that I invested everything we had into King Hamlet's war.")));
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_think")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "We still own a little land and a single estate. It is old, but sufficient, and the three of us will be together there.")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "Perhaps we can make some new life for ourselves, though much of our current comfort will be lost.")));
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")));
      // Polonius and Ophelia both turn toward Laertes before any of the three Laertes outcomes.
      // Each branch below therefore starts with their gaze already on him.
      this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("polonius"), new CharacterId("laertes")));
      this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("laertes")));
      // Three outcomes follow. If 1696 holds, Laertes agrees at once. Otherwise, if 1697 holds, he
      // shares the doubts, with optional lines about Brit. If neither holds, he refuses to leave.
      if(this.holds(allocated_1696))
      {
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, allocated_22, "Yes. When I called our first meeting, I was hoping your heart would change, Father.")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "I'm merely sorry it happened in such a strange and cruel way.")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_nod")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "As am I. But at least it has made the decision a simple one.")));
        // Both characters turn back to Ophelia so she is the focus when Polonius asks for her
        // answer.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_1231, "Ophelia? What do you say?")));
        this.assertLogic(2069);
        this.retractLogic(936);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.YesNoPrompt(new HEventId("SC_FAM_PoloniusMeeting"), "Flee Elsinore with my family?"));
      }
      else
      {
        if(this.holds(allocated_1697))
        {
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "I've been struggling with similar thoughts, I must admit.")));
          if(this.holds(allocated_1698))
          {
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_hang_head")));
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, allocated_217, "Brit is dead.")));
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "I'm not certain what the two of you knew—but I loved her.")));
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "And I've loved her ever since she came to Elsinore. I had hoped to leave her safely behind as I went to Paris.")));
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_denial")));
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_15, null, "And maybe, when I'd returned, I'd come for her, even if her father wouldn't approve, even if she was promised elsewhere...")));
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_15, null, "Now, suddenly, that dream is gone.")));
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_291, "I'm so sorry. I am.")));
          }
          else
          {
            if(this.holds(allocated_1699))
            {
              this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_1693, "Lady Brit has been uncovered as a traitor to the court, thanks to Ophelia.")));
              this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "But this has dealt me a devastating blow.")));
              this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_rub_brow")));
              this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_253, "I'm not certain what the two of you knew—but I loved her.")));
              this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "And I've loved her ever since she came to Elsinore. I had hoped to leave her safely behind as I went to Paris.")));
              this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_neutral")));
              this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_15, null, "And maybe, when I'd returned, I'd come for her, even if her father wouldn't approve, even if she was promised elsewhere...")));
              this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_denial")));
              this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_15, null, "Now, suddenly, that dream is gone.")));
              this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_15, null, "She wanted to <i>kill</i> Ophelia.")));
              this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
              this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_291, "I am truly sorry, Laertes, that it turned out this way.")));
            }
          }
          // Shared by every 1697 sub-case. Laertes stands, then returns to neutral before Polonius
          // asks Ophelia.
          this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_stand")));
          this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_neutral")));
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_1231, "Ophelia, what are your thoughts?")));
          this.assertLogic(555);
          this.assertLogic(2069);
          this.retractLogic(936);
          this.addStage(StageDirectionBlockType.Default, this._stageApi.YesNoPrompt(new HEventId("SC_FAM_PoloniusMeeting"), "Flee Elsinore with my family?"));
        }
        else
        {
          // This refusal path queues no prompt and makes no assert or retract calls. Only the
          // final assertLogic(761) changes logic state here.
          this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shake_head")));
          this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shrug")));
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, allocated_1694, "I cannot leave, Father.")));
          this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_fold_arms")));
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_48, allocated_163, "What? But for weeks, you've been pleading to leave for Paris!")));
          this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_think")));
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_22, "Yes. But that was meant to be temporary. The remains of the summer, at best.")));
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "I always knew, or believed, that I would return here.")));
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "There's... someone very important to me I couldn't bear to leave.")));
          this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_neutral")));
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "Not just yet. Not until I know if the way I feel for her can ever be returned.")));
          this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")));
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_2, allocated_395, "A lover? Come now, Laertes. How frivolous of you.")));
          this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shrug")));
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_503, "Apologies, Father. But my mind is made up. I love her.")));
          // Ophelia's line uses null for both option arguments and is written in parentheses.
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_105, "(Does he mean—Brit?)")));
          this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shake_head")));
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "Very well. We'll stay for now. But the moment your 'heart' has made up its mind, we'll depart.")));
        }
      }
      // Runs after whichever branch was taken, so 761 is asserted on all paths, including the
      // refusal with no prompt.
      this.assertLogic(761);
    }
}
