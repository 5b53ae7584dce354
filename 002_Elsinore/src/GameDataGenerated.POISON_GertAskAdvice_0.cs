/*
 * Scripts two kitchen scenes, one between irma and gertrude and one between hamlet and irma, with
 * one method per scene section in this partial interpreter class. Each method queues stage
 * directions built by _stageApi through addStage and dialogue lines through addDialogue, in source
 * order, and then changes logic facts by numeric id. Section 0 of each scene puts every later
 * section's event back to scheduled and retracts the fact that section asserts, so the later
 * sections can play again. Each later section asserts its own fact as its last unconditional step.
 * Alternative lines are chosen by calling holds on a CompiledCnf field, and some facts and a
 * counter change only while _scriptApi reports IsPlayerAttending.
 */
using Elsinore.Game;
using Obbevo;
using static Obbevo.Scripting.Ast;
using Obbevo.Scripting;
using static Obbevo.Scripting.CodeGenerator;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
  /// <summary>
  /// Option passed as the third DialogueAction argument of irma's first line in the holds branch of
  /// HamletIrmaKickoff section 2.
  /// </summary>
  private global::Microsoft.FSharp.Core.FSharpOption<string> allocated_1361;
  /// <summary>
  /// Option passed as the third DialogueAction argument of irma's opening line in GertAskAdvice
  /// section 0.
  /// </summary>
  private global::Microsoft.FSharp.Core.FSharpOption<string> allocated_1987;
  /// <summary>
  /// Condition tested by holds in GertAskAdvice sections 1 and 3, so the same compiled condition
  /// picks gertrude's variant lines in both sections.
  /// </summary>
  private global::Obbevo.CompiledCnf allocated_1988;
  /// <summary>
  /// Option passed as the third DialogueAction argument of hamlet's greeting in HamletIrmaKickoff
  /// section 0.
  /// </summary>
  private global::Microsoft.FSharp.Core.FSharpOption<string> allocated_1989;
  /// <summary>
  /// Condition tested by holds in HamletIrmaKickoff section 2 to pick between hamlet's two ways of
  /// opening the talk.
  /// </summary>
  private global::Obbevo.CompiledCnf allocated_1990;
  /// <summary>
  /// Opens GertAskAdvice and rearms its later sections: $section1 pairs with fact 3050, $section2
  /// with 3051 and $section3 with 3052, which are the ids sections 1, 2 and 3 assert when they
  /// finish. Fact 3049 is asserted only after all three resets have been made.
  /// </summary>
  public void Invoke_POISON_GertAskAdvice__SC_POISON_GertAskAdvice__0()
  {
    // irma is turned toward gertrude before gertrude moves to talking distance, and both
    // directions use block type No.
    this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAtWithBody(new CharacterId("irma"), new CharacterId("gertrude")), null, null);
    this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.MoveToCharTalk(new CharacterId("gertrude"), new CharacterId("irma")), null, null);
    // Passing default for an FSharpOption<string> gives None, which is null at runtime. Other
    // lines fill this slot or the next one with a shared field instead.
    this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("irma", default(global::Microsoft.FSharp.Core.FSharpOption<string>), allocated_1987, "What ails you, Gerta?")), null, null);
    // Each reset is directly followed by retracting the matching fact. A new section would need
    // another pair here that uses the id that section asserts.
    this._scriptApi.ResetEventToScheduledP(new PEventId("SC_POISON_GertAskAdvice$section1"));
    this.retractLogic(3050);
    this._scriptApi.ResetEventToScheduledP(new PEventId("SC_POISON_GertAskAdvice$section2"));
    this.retractLogic(3051);
    this._scriptApi.ResetEventToScheduledP(new PEventId("SC_POISON_GertAskAdvice$section3"));
    this.retractLogic(3052);
    this.assertLogic(3049);
  }
  /// <summary>
  /// GertAskAdvice section 1: irma explains why she came, gertrude answers with one of two laments,
  /// and irma hints that she once raised gertrude herself.
  /// </summary>
  public void Invoke_POISON_GertAskAdvice__SC_POISON_GertAskAdvice__1()
  {
    // The camera moves to gertrude with block type Default, while the animations that follow use
    // No.
    this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.CameraFocusCharacter(new CharacterId("gertrude"), 1.1f, 0.9f), null, null);
    this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("irma"), new AnimParamId("am_shrug")), null, null);
    this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("irma"), new AnimParamId("am_shake_head")), null, null);
    this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("irma", default(global::Microsoft.FSharp.Core.FSharpOption<string>), allocated_56, "I sense your unhappiness seeping through the floors of your chambers and into my kitchen.")), null, null);
    this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_rub_brow")), null, null);
    // Only gertrude's complaint depends on the condition. If holds returns true, the line about
    // her son being against her is queued. Otherwise the line saying Hamlet is to be King is
    // queued. All lines from irma's reply onward are queued in both cases.
    if (this.holds(allocated_1988))
    {
      this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("gertrude", allocated_0, default(global::Microsoft.FSharp.Core.FSharpOption<string>), "My own son is against me. Is there anything worse in this world? What can a mother do?")), null, null);
    }
    else
    {
      this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("gertrude", allocated_0, default(global::Microsoft.FSharp.Core.FSharpOption<string>), "Even though he is to be King, I still sense Hamlet has been against me. What can a mother do?")), null, null);
    }
    this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("irma", allocated_1, default(global::Microsoft.FSharp.Core.FSharpOption<string>), "The same as I once did for a troublesome little Queen-in-the-making.")), null, null);
    this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")), null, null);
    this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("gertrude", allocated_48, allocated_89, "You mean... me?")), null, null);
    // Marks section 1 as played. Section 0 retracts this fact again.
    this.assertLogic(3050);
    // This counter call runs once for each played section. A player attending sections 1, 2 and 3
    // of this scene therefore causes three incrementLogic(615) calls, together with repeated
    // assertions of 3794.
    if (this._scriptApi.IsPlayerAttending)
    {
      this.incrementLogic(615);
      this.assertLogic(3794);
    } 
    // IsPlayerAttending is read again here instead of sharing the block above. Merging the two
    // blocks gives the same result only if the property does not change between the two reads.
    if (this._scriptApi.IsPlayerAttending)
    {
      this.assertLogic(1009);
      this.assertLogic(1015);
    } 
  }
  /// <summary>
  /// GertAskAdvice section 2 has no branch. Irma alone speaks, and she ends the section with the
  /// dough comparison.
  /// </summary>
  public void Invoke_POISON_GertAskAdvice__SC_POISON_GertAskAdvice__2()
  {
    this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.CameraFocusCharacter(new CharacterId("gertrude"), 1.1f, 0.9f), null, null);
    this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("irma"), new AnimParamId("am_hands_on_hips")), null, null);
    this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("irma", allocated_1, allocated_108, "Gerta, don't you remember? You were all scraped knees and dirty hair for years! Running with the hounds, clambering around the stables...")), null, null);
    this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("irma", allocated_2, default(global::Microsoft.FSharp.Core.FSharpOption<string>), "I told you then what I'll tell you now: children must be <i>formed</i>, through discipline, into adults.")), null, null);
    this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("irma"), new AnimParamId("am_nod")), null, null);
    this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("irma", allocated_2, default(global::Microsoft.FSharp.Core.FSharpOption<string>), "Just as dough must be beaten nearly to its limit before it can rise, so too must Lord Hamlet be forced to leave his gloom.")), null, null);
    // Marks section 2 as played. This is the fact section 0 retracts together with the $section2
    // reset.
    this.assertLogic(3051);
    // The same attending updates as in sections 1 and 3, so which of these sections the player
    // attends decides how often 615 is bumped.
    if (this._scriptApi.IsPlayerAttending)
    {
      this.incrementLogic(615);
      this.assertLogic(3794);
    } 
    if (this._scriptApi.IsPlayerAttending)
    {
      this.assertLogic(1009);
      this.assertLogic(1015);
    } 
  }
  /// <summary>
  /// GertAskAdvice section 3 ends the conversation. Both branches have gertrude walk out and irma
  /// speak two asides. This is the only section of the scene that asserts 3048 as well as its own
  /// fact.
  /// </summary>
  public void Invoke_POISON_GertAskAdvice__SC_POISON_GertAskAdvice__3()
  {
    this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.CameraFocusCharacter(new CharacterId("gertrude"), 1.1f, 0.9f), null, null);
    // Same condition as in section 1. The true branch has gertrude refuse to force her son and
    // irma resolve to push him herself. The false branch has gertrude ask for a reprieve now that
    // Claudius is gone.
    if (this.holds(allocated_1988))
    {
      this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")), null, null);
      this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shrug")), null, null);
      this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("gertrude", allocated_0, allocated_214, "I... I've tried, Irma, but I could never force my son from his grief before he's ready.")), null, null);
      this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")), null, null);
      this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("gertrude", allocated_0, default(global::Microsoft.FSharp.Core.FSharpOption<string>), "I believe he must find his own way out of this darkness.")), null, null);
      // The camera moves to irma just before gertrude exits, so the shot stays on the character
      // who remains. In the false branch this move comes earlier, before irma's spoken reply.
      this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusCharacter(new CharacterId("irma"), 1.1f, 0.9f), null, null);
      // Both branches send gertrude to the same Tutorial_RunBack marker, so the exit staging
      // matches whichever variant plays.
      this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.ExitWalk(new CharacterId("gertrude"), new StageMarkerId("Tutorial_RunBack")), null, null);
      // A Delay(2f) with block type Default separates gertrude's exit from irma's folded arms and
      // asides. The same sequence appears in the false branch.
      this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Delay(2f), null, null);
      this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("irma"), new AnimParamId("am_fold_arms")), null, null);
      // Lines written in parentheses are irma's asides, spoken after gertrude has left. Only the
      // first aside fills the third option slot.
      this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("irma", default(global::Microsoft.FSharp.Core.FSharpOption<string>), allocated_22, "(My lady merely needs a gentle push.)")), null, null);
      this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("irma"), new AnimParamId("am_stand")), null, null);
      this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("irma"), new AnimParamId("am_nod")), null, null);
      this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("irma", default(global::Microsoft.FSharp.Core.FSharpOption<string>), default(global::Microsoft.FSharp.Core.FSharpOption<string>), "(And I am the one to deliver it.)")), null, null);
      this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("irma"), new AnimParamId("am_neutral")), null, null);
      // Facts 1514 and 115 are asserted only on this branch and only while the player attends. The
      // false branch adds no facts of its own, and the shared assertions follow after the branch.
      if (this._scriptApi.IsPlayerAttending)
      {
        this.assertLogic(1514);
        this.assertLogic(115);
      } 
    }
    else
    {
      // The false branch repeats the head shake and shrug from the true branch and then changes
      // only the dialogue and the camera timing.
      this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")), null, null);
      this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shrug")), null, null);
      this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("gertrude", allocated_0, default(global::Microsoft.FSharp.Core.FSharpOption<string>), "With Claudius gone, can't we all simply take a reprieve from all this? From pressuring one another?")), null, null);
      this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")), null, null);
      this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("gertrude", allocated_0, default(global::Microsoft.FSharp.Core.FSharpOption<string>), "My son must find his own way. And now that he is to be King, I know he shall. I believe it in my truest heart.")), null, null);
      // irma is framed while gertrude is still on stage, because irma answers aloud before
      // gertrude walks out.
      this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusCharacter(new CharacterId("irma"), 1.1f, 0.9f), null, null);
      this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("irma", default(global::Microsoft.FSharp.Core.FSharpOption<string>), default(global::Microsoft.FSharp.Core.FSharpOption<string>), "Hmm. Perhaps. Perhaps bearing the mantle of his country will make his spine strong at last.")), null, null);
      this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.ExitWalk(new CharacterId("gertrude"), new StageMarkerId("Tutorial_RunBack")), null, null);
      this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Delay(2f), null, null);
      this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("irma"), new AnimParamId("am_fold_arms")), null, null);
      // Same aside slot as in the true branch, with the same shared third argument, but with a
      // gentler reading of gertrude.
      this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("irma", default(global::Microsoft.FSharp.Core.FSharpOption<string>), allocated_22, "(My lady has shown Hamlet such gentleness.)")), null, null);
      this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("irma"), new AnimParamId("am_stand")), null, null);
      this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("irma"), new AnimParamId("am_nod")), null, null);
      this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("irma", default(global::Microsoft.FSharp.Core.FSharpOption<string>), default(global::Microsoft.FSharp.Core.FSharpOption<string>), "(I merely pray that he returns the deed when he sits the throne.)")), null, null);
      this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("irma"), new AnimParamId("am_neutral")), null, null);
    } 
    // Runs after either branch. Fact 3048 is asserted first, then this section's own 3052.
    this.assertLogic(3048);
    this.assertLogic(3052);
    // The attending blocks match those of sections 1 and 2. They run after 1514 and 115 may have
    // been asserted on the true branch.
    if (this._scriptApi.IsPlayerAttending)
    {
      this.incrementLogic(615);
      this.assertLogic(3794);
    } 
    if (this._scriptApi.IsPlayerAttending)
    {
      this.assertLogic(1009);
      this.assertLogic(1015);
    } 
  }
  /// <summary>
  /// Opens HamletIrmaKickoff. Four later sections are rearmed, each reset paired with its fact:
  /// $section1 with 3087, $section2 with 3088, $section3 with 3089 and $section4 with 3090. Fact
  /// 3086 is asserted last.
  /// </summary>
  public void Invoke_POISON_HamletIrmaKickoff__SC_POISON_HamletIrmaKickoff__0()
  {
    // The bow is queued before the greeting, so it plays ahead of the line in the queue.
    this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_theatrical_bow")), null, null);
    this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("hamlet", default(global::Microsoft.FSharp.Core.FSharpOption<string>), allocated_1989, "Irma, lovely lovely lovely Irma!")), null, null);
    this._scriptApi.ResetEventToScheduledP(new PEventId("SC_POISON_HamletIrmaKickoff$section1"));
    this.retractLogic(3087);
    this._scriptApi.ResetEventToScheduledP(new PEventId("SC_POISON_HamletIrmaKickoff$section2"));
    this.retractLogic(3088);
    this._scriptApi.ResetEventToScheduledP(new PEventId("SC_POISON_HamletIrmaKickoff$section3"));
    this.retractLogic(3089);
    this._scriptApi.ResetEventToScheduledP(new PEventId("SC_POISON_HamletIrmaKickoff$section4"));
    this.retractLogic(3090);
    this.assertLogic(3086);
  }
  /// <summary>
  /// HamletIrmaKickoff section 1 holds a single look and line from irma. It asserts 3087 but
  /// changes no counter or attendance facts, unlike sections 2 and 3.
  /// </summary>
  public void Invoke_POISON_HamletIrmaKickoff__SC_POISON_HamletIrmaKickoff__1()
  {
    // Uses LookAt here, while GertAskAdvice section 0 uses LookAtWithBody.
    this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("irma"), new CharacterId("hamlet")), null, null);
    this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("irma", default(global::Microsoft.FSharp.Core.FSharpOption<string>), allocated_85, "My <i>Prince.</i>")), null, null);
    this.assertLogic(3087);
  }
  public void Invoke_POISON_HamletIrmaKickoff__SC_POISON_HamletIrmaKickoff__2()
  {
    // hamlet moves to talking distance before the branch, so both branches start from the same
    // staging.
    this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.MoveToCharTalk(new CharacterId("hamlet"), new CharacterId("irma")), null, null);
    // If holds returns true, hamlet complains about the kitchen and refuses irma's plea that he
    // respect his mother. Otherwise he mocks irma about her spoons and about being disciplined
    // like a child.
    if (this.holds(allocated_1990))
    {
      this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("hamlet", allocated_28, allocated_22, "Why did you invite me to this filthy kitchen, of all places?")), null, null);
      this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("irma", allocated_0, allocated_1361, "We needed to speak, Hamlet. About you. You run amok in the castle, grieving like a great dramatist...")), null, null);
      this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("irma", allocated_0, default(global::Microsoft.FSharp.Core.FSharpOption<string>), "Meanwhile, my lady weeps, wishing her son would come back to her.")), null, null);
      // Hamlet's lines in this branch all use allocated_331 as the second argument, the same field
      // his lines in the false branch use.
      this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("hamlet", allocated_331, default(global::Microsoft.FSharp.Core.FSharpOption<string>), "Hamlet is dead.")), null, null);
      this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("irma", allocated_0, allocated_218, "Only the one Hamlet, my lord. Please—treat your mother with respect—")), null, null);
      this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("hamlet", allocated_331, default(global::Microsoft.FSharp.Core.FSharpOption<string>), "No. I hear your request, but I feel no obligation to honor it.")), null, null);
      this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("irma", allocated_2, default(global::Microsoft.FSharp.Core.FSharpOption<string>), "Then...")), null, null);
    }
    else
    {
      // The false branch has one stage direction, a shrug before hamlet's last line, and ends with
      // irma's silent "..." line.
      this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("hamlet", default(global::Microsoft.FSharp.Core.FSharpOption<string>), allocated_387, "Are all your spoons where they should be? I heard tell they were considering wandering around.")), null, null);
      this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("hamlet", allocated_331, default(global::Microsoft.FSharp.Core.FSharpOption<string>), "Hitting unsuspecting princes upon the rear? Wanting to discipline me like a child?")), null, null);
      this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")), null, null);
      this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("hamlet", allocated_331, default(global::Microsoft.FSharp.Core.FSharpOption<string>), "I imagine that would end <i>very</i> poorly.")), null, null);
      this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("irma", allocated_48, allocated_354, "...")), null, null);
    } 
    // Marks section 2 as played and then applies this scene's attending updates. This scene uses
    // counter 622 and facts 3801 and 1013 where GertAskAdvice uses 615, 3794 and 1009. Fact 1015
    // is asserted by both scenes.
    this.assertLogic(3088);
    if (this._scriptApi.IsPlayerAttending)
    {
      this.incrementLogic(622);
      this.assertLogic(3801);
    } 
    if (this._scriptApi.IsPlayerAttending)
    {
      this.assertLogic(1013);
      this.assertLogic(1015);
    } 
  }
  /// <summary>
  /// HamletIrmaKickoff section 3: irma moves to the stove and turns hamlet away, and hamlet answers
  /// with two insults.
  /// </summary>
  public void Invoke_POISON_HamletIrmaKickoff__SC_POISON_HamletIrmaKickoff__3()
  {
    // The move to kitch_stove uses block type Default, unlike the No used for most single
    // animations in this class.
    this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Move(new CharacterId("irma"), new StageMarkerId("kitch_stove")), null, null);
    this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("irma", default(global::Microsoft.FSharp.Core.FSharpOption<string>), allocated_505, "My kitchen is full and well busy, Lord Hamlet. I have no time for idle chatter.")), null, null);
    this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("hamlet", default(global::Microsoft.FSharp.Core.FSharpOption<string>), allocated_85, "You're nothing but an old maid whispering in my mother's ear.")), null, null);
    // Both option slots are default here, so this line carries neither shared field.
    this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("hamlet", default(global::Microsoft.FSharp.Core.FSharpOption<string>), default(global::Microsoft.FSharp.Core.FSharpOption<string>), "Until now, I have tolerated you merely... don't give me a reason to have you stabled like a cow.")), null, null);
    // Marks section 3 as played. This is the fact section 0 retracts with the $section3 reset.
    this.assertLogic(3089);
    // Same attending updates as section 2. Attending both sections causes two incrementLogic(622)
    // calls.
    if (this._scriptApi.IsPlayerAttending)
    {
      this.incrementLogic(622);
      this.assertLogic(3801);
    } 
    if (this._scriptApi.IsPlayerAttending)
    {
      this.assertLogic(1013);
      this.assertLogic(1015);
    } 
  }
}
