/*
 * Builds two scripted cutscenes for the partial GameDataGenerated class by queuing stage
 * directions through addStage and spoken lines through addDialogue, one call at a time, in the
 * order the scene plays. Stage calls wrap an action from _stageApi together with a
 * StageDirectionBlockType chosen per call. Dialogue calls wrap a DialogueAction of speaker id, two
 * optional strings and the line text in RuntimeAction.NewDialogue. Each method opens with the same
 * pattern: stop ophelia, fade to black, bring in the other character, and aim the camera and gaze.
 * Each closes by calling ReappearCharacters and then setting logic flags with assertLogic and
 * incrementLogic, some of them only when _scriptApi.IsPlayerAttending is true. The Hamlet scene
 * also branches on _scriptApi.IsCurrentTimeGeq, while the Rosencrantz scene runs straight through.
 */
using System;
using Microsoft.FSharp.Core;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
  /// <summary>
  /// Five optional-string fields passed as DialogueAction arguments below. allocated_637 and
  /// allocated_1473 are used only in the Hamlet method, while allocated_488, allocated_1489 and
  /// allocated_1490 are used only in the Rosencrantz method.
  /// </summary>
  private FSharpOption<string> allocated_488;
  private FSharpOption<string> allocated_637;
  private FSharpOption<string> allocated_1473;
  private FSharpOption<string> allocated_1489;
  private FSharpOption<string> allocated_1490;
  /// <summary>
  /// Queues the Hamlet follow-up scene, whose dialogue splits on a time check. Both branches then
  /// rejoin for the shared reappear and logic calls at the end.
  /// </summary>
  public void Invoke_NOESCAPE_HamletFollowUp__SC_NOESCAPE_HamletFollowUp__0() {
    addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("ophelia")));
    // Fades to black for 1 and then delays 1 before fading back, so the screen stays black while
    // the delay runs.
    addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, (Single) 1));
    addStage(StageDirectionBlockType.Default, _stageApi.Delay((Single) 1));
    addStage(StageDirectionBlockType.No, _stageApi.FadeFrom(FadeColor.Black, (Single) 1));
    // Hamlet enters only after FadeFrom has been queued. The Rosencrantz method instead queues its
    // entrance before FadeFrom.
    addStage(StageDirectionBlockType.Default, _stageApi.EnterAndFadeOthers1(new CharacterId("hamlet")));
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("ophelia")));
    addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("hamlet")));
    // The second and third DialogueAction arguments are optional strings. Where a line passes
    // FSharpOption<string>.None for both, as on the next dialogue line, only the speaker and text
    // are set.
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, allocated_17, "Ophelia.")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, FSharpOption<string>.None, "I believe you now. <i>And</i> my father. I don't understand fully, but I want to.")));
    // If IsCurrentTimeGeq(2040) returns true, the lines about repeated deaths and starting over
    // are queued, ending in assertLogic(1047) and MundaneGameOver. If it returns false, the plan
    // to trap the Playmaster is queued instead.
    if (_scriptApi.IsCurrentTimeGeq(2040)) {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, FSharpOption<string>.None, "I wish I had known earlier. Claudius no longer trusts me. The castle watches me like a hungry wolf, waiting for a moment of weakness.")));
      addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, allocated_14, "Ophelia, is it true you've seen this all before?")));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_47, "Yes.")));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, FSharpOption<string>.None, "What happens now? What will become of me?")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "Fortinbras will march on us all. You may survive to see that. You may not.")));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_hang_head")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, FSharpOption<string>.None, "You sound so strange. It's like all the warmth has gone out of you.")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, FSharpOption<string>.None, "How... many... times have you seen me die?")));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));
      // allocated_0 appears here in the second argument position. The line right after passes it
      // too, paired with a different third argument.
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_148, "I don't keep count of deaths any more.")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_22, "Ah.")));
      addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
      // allocated_1473 is used only on this line.
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, allocated_1473, "Listen. If this world is truly nothing but a fragment, then begin anew. Start over. Come back.")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, FSharpOption<string>.None, "And when you find me and persuade me again, I'm certain I'll think of the same plan: to turn the play upon the Playmaster.")));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_enough")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, FSharpOption<string>.None, "We'll use his own production to expose him in public, and then I'll take him down.")));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_36, "I'll find you again, Hamlet. I'm sorry.")));
      // MoveToCharStab is queued just before the fade to black, so the stab movement is followed
      // directly by the screen going dark.
      addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("hamlet"), new CharacterId("ophelia")));
      addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, (Single) 1));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, allocated_210, "Go. Do it now. Don't waste another minute in this hell.")));
      // assertLogic(1047) is queued only on this true branch, before the game-over direction.
      assertLogic(1047);
      // The method does not return after MundaneGameOver, so execution still continues to
      // ReappearCharacters and the flag calls after the if/else.
      addStage(StageDirectionBlockType.Default, _stageApi.MundaneGameOver("I feel hopeful."));
    } else {
      // The false branch opens by resetting hamlet to am_neutral with a Default block, where the
      // true branch set am_neutral only after its first line.
      addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, allocated_12, "I've thought of a plan.")));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, FSharpOption<string>.None, "We'll turn the play upon the Playmaster. I've been working with him to concoct a performance to shame my uncle in public.")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, FSharpOption<string>.None, "But if we surprise him, and turn the tables on <i>him</i> instead...")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, FSharpOption<string>.None, "Then we can catch him where he can't hide, and kill him before an audience.")));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_148, "And what then? The others will believe we've murdered a man in cold blood.")));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, allocated_47, "Come what may. We'll figure it out together.")));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, FSharpOption<string>.None, "As long as the two of us are alive, I know we can manage.")));
      addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_105, "Quince is highly intelligent. If we use a performance to trap him, we'll need to surprise him somehow.")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "If we can get your father's spirit to appear, that may sufficiently frighten him.")));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "He and I can keep Quince distracted while you plunge a blade into his heart.")));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")));
      // allocated_637 is used only on this line.
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, allocated_637, "My thoughts precisely.")));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, FSharpOption<string>.None, "It's a shame we aren't in the business of killing. We'd be quite good at it, I think.")));
      // Here allocated_0 fills the second argument while the third argument is None.
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "You have no idea.")));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "Let's prepare. You speak to your father and tell him of our plan. I'll ready myself when the time comes.")));
      // Only the false branch asserts 1502 and 102, and only when the player is attending. The
      // true branch sets no flags inside its block beyond 1047.
      if (_scriptApi.IsPlayerAttending) {
        assertLogic(1502);
        assertLogic(102);
      }
    }
    // Runs after either branch, so characters reappear even on the path that queued a game-over.
    addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters());
    // Flags 2898 and 2899 are asserted unconditionally, whatever the time check gave.
    assertLogic(2898);
    assertLogic(2899);
    // When the player is attending, counter 582 is incremented before flag 3761 is asserted.
    if (_scriptApi.IsPlayerAttending) {
      incrementLogic(582);
      assertLogic(3761);
    }
    // IsPlayerAttending is read again in a separate condition, so assertLogic(1013) depends on
    // that second read.
    if (_scriptApi.IsPlayerAttending) assertLogic(1013);
  }
  /// <summary>
  /// Queues the Rosencrantz scene in a single linear sequence with no time branch. It ends with
  /// Rosencrantz exiting and the same reappear-then-flags pattern as the Hamlet method.
  /// </summary>
  public void Invoke_GUILD_RosNotices__SC_GUILD_RosNotices__0() {
    addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("ophelia")));
    // Uses a 0.5 fade to black where the Hamlet scene uses 1, and fades back in over 1.
    addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, (Single) 0.5));
    // Rosencrantz enters while the screen is still black, before FadeFrom is queued, which is the
    // reverse of the Hamlet scene's order.
    addStage(StageDirectionBlockType.No, _stageApi.EnterAndFadeOthers1(new CharacterId("rosencrantz")));
    addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, (Single) 1));
    // Rosencrantz is walked to ophelia before the camera focuses on her, so the camera is set
    // after the approach.
    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("rosencrantz"), new CharacterId("ophelia")));
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("ophelia")));
    // Uses LookAt, where the Hamlet scene uses LookAtWithBody.
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("rosencrantz")));
    // Every rosencrantz line in this method passes allocated_0 as its second argument, while
    // ophelia's single line passes None there.
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_0, allocated_1489, "Lady Ophelia. Surely <i>you've</i> seen her?")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_105, "Who?")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_hands_on_hips")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_0, allocated_148, "Guildenstern. She slipped away at some point, and I cannot find her.")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_0, FSharpOption<string>.None, "Please, will you watch for me? If you see her, tell me.")));
    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_rub_brow")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_0, allocated_488, "It's—it's <i>extraordinarily</i> unusual for her to not tell me where she's gone.")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_0, FSharpOption<string>.None, "The last time it happened... was when Hamlet spurned her, years ago. I almost lost her then.")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_0, FSharpOption<string>.None, "But this must be something else. Something she never told me. I'm afraid.")));
    // A 1.5 pause is queued, followed by a Default reset to am_neutral before the apology line.
    addStage(StageDirectionBlockType.Default, _stageApi.Delay((Single) 1.5));
    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_neutral")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_0, allocated_1490, "I—I don't mean to trouble you. I apologize. I'll take my leave of you now.")));
    // The exit is queued before ReappearCharacters, so the reappear calls follow Rosencrantz
    // leaving.
    addStage(StageDirectionBlockType.Default, _stageApi.ExitScene1(new CharacterId("rosencrantz")));
    // ReappearCharacters is queued twice in a row on this and the next line.
    addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters());
    addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters());
    // Flags 2841 and 2842 are asserted unconditionally, mirroring 2898 and 2899 in the Hamlet
    // method.
    assertLogic(2841);
    assertLogic(2842);
    // When the player is attending, counter 559 is incremented and then flag 3738 is asserted, the
    // same pattern as 582 and 3761 in the Hamlet scene.
    if (_scriptApi.IsPlayerAttending) {
      incrementLogic(559);
      assertLogic(3738);
    }
    // As in the Hamlet method, attendance is checked again on its own before flag 1021 is
    // asserted.
    if (_scriptApi.IsPlayerAttending) assertLogic(1021);
  }
}
