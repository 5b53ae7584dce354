/*
 * Builds scripted scenes as sequences of calls: each public method sends stage directions through
 * addStage and dialogue lines through addDialogue, one after another, and asserts, retracts or
 * increments numbered logic facts. Branches depend on holds over the CompiledCnf fields and on
 * _scriptApi.IsPlayerAttending. The methods share logic facts: 268, 671 and 3909 are set in one
 * method and cleared in another, so the order in which these scenes run decides which facts remain
 * afterwards.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// These optional strings are passed as the third DialogueAction argument of one line each.
    /// Other lines pass shared fields such as allocated_108 or allocated_22 there, or null.
    /// </summary>
    FSharpOption<string> allocated_2258;
    FSharpOption<string> allocated_2259;
    /// <summary>
    /// Conditions tested with holds: 2260 picks the outcome of the night-two scene, 2261 gates
    /// Ophelia's reflection inside its accepting branch, and 2262 picks the outcome of the
    /// night-three precursor.
    /// </summary>
    CompiledCnf allocated_2260;
    CompiledCnf allocated_2261;
    CompiledCnf allocated_2262;
    /// <summary>
    /// Plays one of two outcomes depending on allocated_2260. Both outcomes then run a shared tail
    /// that retracts 3909, asserts 2512 and 2513, and applies the attending-only updates.
    /// </summary>
    public void Invoke_FLAVOR_ClaudiusRomanceNight2__SC_FLAVOR_ClaudiusRomanceNight2__1() {
      if (holds(allocated_2260)) {
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("claudius")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_108, "I agree. And I'd like to come to know you in all senses.")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("claudius")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_hands_on_hips")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_2258, "Why don\'t you show me what a King can do?")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_stand")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_1, allocated_108, "Cheeky, cheeky girl.")), null, null);
        // The fade to black, both delays and the teleport all come before FadeFrom. That way
        // Ophelia's move to claud_topofstairs happens while the screen is black. Claudius's line
        // after the 3-second delay is also issued during the black interval.
        addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 1.5f), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_1, null, "But I warn you, now that you\'re mine, you won\'t be going <i>anywhere</i> soon...")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("claud_topofstairs")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(5f), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 3f), null, null);
        // 671 is asserted only when the player is attending, while 268 is asserted either way.
        // Both are retracted again by the declining branch of the night-three precursor.
        if (_scriptApi.IsPlayerAttending) {
          assertLogic(671);
        }
        assertLogic(268);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "(...He\'s asleep. For now, at least.)")), null, null);
        // Nested check that runs only inside the accepting branch. When allocated_2261 fails, the
        // scene goes straight from the sleep line to the final attending block.
        if (holds(allocated_2261)) {
          addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, null, "(Goodness.)")), null, null);
          addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), null, null);
          addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, null, "(I lay with the <i>King.</i> It feels like a dream. But it really happened.)")), null, null);
          addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "(I wonder what the others will say if they find out. Likely nothing good.)")), null, null);
        }
        if (_scriptApi.IsPlayerAttending) {
          assertLogic(1443);
          assertLogic(42);
        }
      }
      else {
        // Declining branch: Ophelia refuses, Claudius apologises and leaves, and he is teleported
        // to bedroom_claudius under a half-second fade followed by a 4-second fade back.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_2259, "You flatter me. But I think this has gone on long enough, my lord.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I\'ve no interest in pursuing anything like that with you.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_nod")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_48, allocated_22, "Ah. I see. How inappropriate of me. Of course you wouldn\'t be.")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_stand")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, null, "I have intruded long enough upon your time and graces. I hope you can forgive my transgression.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, null, "I\'ll leave you in peace, now.")), null, null);
        assertLogic(3986);
        addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5f), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("claudius"), new RoomId("bedroom_claudius")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 4f), null, null);
        // 3909 is asserted here and then retracted by the shared tail below, so on this path it
        // holds only between those two calls and is cleared when the method ends.
        assertLogic(3909);
        // Clears 268, the same fact the accepting branch asserts, together with 258, so a refusal
        // leaves neither set.
        retractLogic(258);
        retractLogic(268);
      }
      // Reached by both branches. 3909 is also asserted by the Claudius_Time_Up method and
      // retracted by the accepting branch of the night-three precursor.
      retractLogic(3909);
      assertLogic(2512);
      assertLogic(2513);
      // Counter 462 is incremented and 3641 asserted only for an attending player. 1007 is
      // asserted under a second, separate check of the same flag.
      if (_scriptApi.IsPlayerAttending) {
        incrementLogic(462);
        assertLogic(3641);
      }
      if (_scriptApi.IsPlayerAttending) {
        assertLogic(1007);
      }
    }
    /// <summary>
    /// Sends Claudius to the limbo room and asserts 2081 and 2082. It has no dialogue and no
    /// condition.
    /// </summary>
    public void Invoke_Claudius_Delay__BK_Claudius_Delay2__0() {
    addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("claudius"), new RoomId("limbo")), null, null);
    assertLogic(2081);
    assertLogic(2082);
    }
    /// <summary>
    /// Claudius speaks from the top of the stairs, and Ophelia walks to claud_4 and turns to look
    /// at him. She is then moved to small_garden2 behind a half-second fade to black and back.
    /// </summary>
    public void Invoke_Claudius_Time_Up__BK_Claudius_Time_Up2__0() {
    addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("claudius"), new StageMarkerId("claud_topofstairs")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_237, "I thought you\'d gone.")), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new CharacterId("ophelia"), new StageMarkerId("claud_4")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("claudius")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "If you\'d like to return to your chambers, you\'re free to go, of course.")), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5f), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("small_garden2")), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 0.5f), null, null);
    // 3909 is asserted unconditionally here. It is the same fact that the accepting branch of the
    // night-three precursor retracts.
    assertLogic(3909);
    assertLogic(2087);
    assertLogic(2088);
    // Same attending-only pattern as the night-two tail, using counter 381 and fact 3560 instead
    // of 462 and 3641.
    if (_scriptApi.IsPlayerAttending) {
      incrementLogic(381);
      assertLogic(3560);
    }
    if (_scriptApi.IsPlayerAttending) {
      assertLogic(1007);
    }
    }
    /// <summary>
    /// Stops Ophelia, covers a one-second black interval, and brings in the guard with a one-on-one
    /// camera on Ophelia. It then retracts 943 and ends by issuing a yes/no prompt tagged with the
    /// event id SC_FLAVOR_ClaudiusRomanceNight3_Precursor.
    /// </summary>
    public void Invoke_FLAVOR_ClaudiusRomanceNight3_Precursor__SC_FLAVOR_ClaudiusRomanceNight3_Precursor__0() {
    addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("ophelia")), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 1f), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1f), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.EnterAndFadeOthers1(new CharacterId("guard")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("ophelia")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guard", null, null, "My lady, the King requests your presence.")), null, null);
    retractLogic(943);
    addStage(StageDirectionBlockType.Default, _stageApi.YesNoPrompt(new HEventId("SC_FLAVOR_ClaudiusRomanceNight3_Precursor"), "Continue my romantic liaison with Claudius?"), null, null);
    }
    /// <summary>
    /// Branches on allocated_2262. The accepting side retracts 3909 and moves Ophelia to claud_1
    /// behind a two-second fade. The other side retracts 268, 258 and 671 before the refusal line.
    /// </summary>
    public void Invoke_FLAVOR_ClaudiusRomanceNight3_Precursor__SC_FLAVOR_ClaudiusRomanceNight3_Precursor__1() {
      if (holds(allocated_2262)) {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_2247, "Lead the way.")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 2f), null, null);
        retractLogic(3909);
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("claud_1")), null, null);
      }
      else {
        // 268 and 671 are the facts the night-two accepting branch asserts, with 671 asserted
        // there only for an attending player. Retracting all three here ends that state whichever
        // way it was set.
        retractLogic(268);
        retractLogic(258);
        retractLogic(671);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_22, "Please tell the King I\'m not available tonight.")), null, null);
      }
      // Shared tail for both branches: ReappearCharacters, then 2518 and 2519, then the
      // attending-only 465/3644 and 1007 updates. It follows the same shape as the night-two tail
      // but uses different ids.
      addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters(), null, null);
      assertLogic(2518);
      assertLogic(2519);
      if (_scriptApi.IsPlayerAttending) {
        incrementLogic(465);
        assertLogic(3644);
      }
      if (_scriptApi.IsPlayerAttending) {
        assertLogic(1007);
      }
    }
}
