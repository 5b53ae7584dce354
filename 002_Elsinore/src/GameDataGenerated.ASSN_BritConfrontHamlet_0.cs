/*
 * Stages two scenes between brit and hamlet as ordered calls that queue stage directions and
 * dialogue lines, then set numbered logic facts. Each section-0 method queues its opening beats,
 * resets its scene's "$section1" event to scheduled, retracts one logic id and asserts the id just
 * below it. The BritConfrontHamlet section-1 method plays out the rest of that exchange and
 * asserts the id its section 0 retracted.
 */
using Microsoft.FSharp.Core;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.RuntimeAction;
using static Obbevo.Scripting.CodeGenerator;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {

  /// <summary>
  /// Passed as the third DialogueAction argument for two lines in section 1. While it is unassigned
  /// it holds null, which FSharpOption uses for None, the same value the lines that pass null
  /// directly use.
  /// </summary>
  private FSharpOption<string> allocated_423;
  private FSharpOption<string> allocated_743;

  public void Invoke_ASSN_BritConfrontHamlet__SC_ASSN_BritConfrontHamlet__0() {
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"),new AnimParamId("am_fold_arms")), null, null);
    addDialogue(NewDialogue(new DialogueAction("brit", null, allocated_67, "What was that play about, Hamlet?")), null, null);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_ASSN_BritConfrontHamlet$section1"));
    // Section 1 asserts 2265 again at its end, so replaying this section clears that fact until
    // section 1 runs.
    retractLogic(2265);
    assertLogic(2264);
  }

  public void Invoke_ASSN_BritConfrontHamlet__SC_ASSN_BritConfrontHamlet__1() {
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("hamlet"),1.3f,0.75f), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"),new AnimParamId("am_shrug")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"),new AnimParamId("am_shake_head")), null, null);
    addDialogue(NewDialogue(new DialogueAction("hamlet", null, allocated_423, "I've been asking myself the same question.")), null, null);
    addDialogue(NewDialogue(new DialogueAction("hamlet", null, null, "Were you upset by it?")), null, null);
    // Unlike the animation plays, this delay and the MoveToCharTalk walk are queued with the
    // Default block type rather than No.
    addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0f), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"),new AnimParamId("am_neutral")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"),new AnimParamId("am_nod")), null, null);
    addDialogue(NewDialogue(new DialogueAction("brit", null, allocated_22, "In a number of ways, yes.")), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("brit"),new CharacterId("hamlet")), null, null);
    addDialogue(NewDialogue(new DialogueAction("brit", null, allocated_743, "Listen. Meet me at midnight. There's something I want to discuss, but this courtyard is neither the time nor the place.")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"),new AnimParamId("am_think")), null, null);
    addDialogue(NewDialogue(new DialogueAction("hamlet", null, allocated_637, "Then I have just the place in mind.")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"),new AnimParamId("am_neutral")), null, null);
    addDialogue(NewDialogue(new DialogueAction("hamlet", null, null, "My personal chambers are far from the King's ears.")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"),new AnimParamId("am_bow")), null, null);
    addDialogue(NewDialogue(new DialogueAction("brit", null, null, "Perfect. When I'm done attending to the Queen, I'll come see you.")), null, null);
    // Each of the three IsPlayerAttending checks is read on its own. The work inside these blocks
    // runs only when the check is true, while 405, 2263 and 2265 are asserted either way.
    if (_scriptApi.IsPlayerAttending) {
      assertLogic(1407);
      assertLogic(5);
    }
    assertLogic(405);
    assertLogic(2263);
    assertLogic(2265);
    if (_scriptApi.IsPlayerAttending) {
      // Id 394 goes through incrementLogic instead of assertLogic.
      incrementLogic(394);
      assertLogic(3573);
    }
    if (_scriptApi.IsPlayerAttending) {
      assertLogic(1006);
      assertLogic(1013);
    }
  }

  /// <summary>
  /// Opens the BritKillHamlet scene: both characters face each other and the music changes to the
  /// M_Nothing state before brit's line.
  /// </summary>
  public void Invoke_ASSN_BritKillHamlet__SC_ASSN_BritKillHamlet__0() {
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("brit"),new CharacterId("hamlet")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"),new CharacterId("brit")), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
    addDialogue(NewDialogue(new DialogueAction("brit", null, allocated_12, "About that play earlier.")), null, null);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_ASSN_BritKillHamlet$section1"));
    // Follows the same pattern as the confront scene's section 0: 2280 is retracted and 2279, one
    // lower, is asserted after the section1 event is reset.
    retractLogic(2280);
    assertLogic(2279);
  }

}
