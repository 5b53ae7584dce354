/*
 * Two scene methods of a partial class queue stage directions and dialogue lines for scripted
 * moments between ophelia and grace, choosing branches by testing compiled conditions with holds.
 * The first plays one of two exchanges, then asserts logic entries, some only when
 * IsPlayerAttending is true. The second stops ophelia and, only if its condition holds, sends her
 * to the ship deck, turns her toward a marker, plays an arm-folding animation, speaks a line and
 * fades to black.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using CharacterId = Elsinore.Game.CharacterId;
using RoomId = Elsinore.Game.RoomId;
using StageMarkerId = Elsinore.Game.StageMarkerId;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
  /// <summary>
  /// Compiled condition that gates the closing sequence of Invoke_GRACE_SailIntoSunset; when it
  /// fails, that method only stops ophelia.
  /// </summary>
  CompiledCnf allocated_1707;
  CompiledCnf allocated_2233;
  /// <summary>
  /// Both branches open with the same move-to-talk direction, so only the dialogue and the asserted
  /// entries differ.
  /// </summary>
  public void Invoke_GRACE_PostMutinyNoDeath__SC_GRACE_PostMutinyNoDeath__1()
  {
    if (holds(allocated_2233))
    {
      addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("grace")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, null, "Consider me your newest recruit.")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_108, "Excellent. Then... <i>crewmate</i> Ophelia...")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "Yer first order of business is to get rid of that lavender dress. Burn it if yeh have to!")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, null, "Gladly, Captain Grace.")));
      // Entry 655 needs the player to be attending, while 347 is asserted in this branch
      // regardless.
      if (_scriptApi.IsPlayerAttending)
      {
        assertLogic(655);
      }
      assertLogic(347);
    }
    else
    {
      addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("grace")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "My place is back with my family in Elsinore.")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_1313, "Thought you less bland than all that, but if that's yer choice, that's yer choice.")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "Get going then! And try not to regret it too much.")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "(If I do, I can always come back again.)")));
    }
    // These assertions and the attending-only steps below run after either branch.
    assertLogic(2822);
    assertLogic(2823);
    // When the player attends, entry 550 is incremented before 3729 is asserted.
    if (_scriptApi.IsPlayerAttending)
    {
      incrementLogic(550);
      assertLogic(3729);
    }
    if (_scriptApi.IsPlayerAttending)
    {
      assertLogic(1011);
    }
  }
  public void Invoke_GRACE_SailIntoSunset__SC_GRACE_SailIntoSunset__0()
  {
    // The stop is queued before the condition check, so ophelia halts even when the rest is
    // skipped.
    addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("ophelia")));
    if (holds(allocated_1707))
    {
      addStage(StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new CharacterId("ophelia"), (MarkerId)new RoomId("ship_deck")));
      addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new CharacterId("ophelia"), (MarkerId)new StageMarkerId("LowerDeck1")));
      // This is the only direction here added with the No block type; all others use Default.
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_177, "...So the others have gone. And I remain.")));
      // The fade to black runs over 2 seconds and is queued after the line.
      addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 2f));
    }
  }
}
