/*
 * Builds one branch of a scripted conversation between the characters "ophelia" and "othello". It
 * tests the compiled condition allocated_2068 first and then allocated_2071; if neither holds, a
 * third branch runs. Each branch queues dialogue lines through addDialogue and stage directions
 * through addStage, in the order the calls are made. The second and third branches then assert or
 * retract numbered logic facts, some only while _scriptApi.IsPlayerAttending is true. A shared
 * tail then updates further facts after whichever branch ran.
 */
using Elsinore.Game;
using Microsoft.FSharp.Core;
using Obbevo;
using static Obbevo.Scripting.Ast;
using Obbevo.Scripting;
using static Obbevo.Scripting.CodeGenerator;
using UnityEngine;
using static Obbevo.Scripting.Ast;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{

    #region Constants

    /// <summary>
    /// Some dialogue lines pass one of these FSharpOption&lt;string&gt; fields as the third
    /// DialogueAction argument. Elsewhere that slot gets null, which is how F# represents None.
    /// </summary>
    private FSharpOption<string> allocated_69;
    private FSharpOption<string> allocated_492;
    private FSharpOption<string> allocated_651;
    private FSharpOption<string> allocated_781;
    private FSharpOption<string> allocated_1302;
    /// <summary>
    /// These conditions are only read through holds. Because allocated_2068 is tested first,
    /// allocated_2071 affects the outcome only when allocated_2068 does not hold.
    /// </summary>
    private CompiledCnf allocated_2068 = default;
    private CompiledCnf allocated_2071 = default;
    #endregion
    #region Conversations
    public void Invoke_OTH_OthelloStorytimePrivate1__SC_OTH_OthelloStorytimePrivate1__1()
    {
        // This branch queues five dialogue lines and changes no logic facts itself, so only the
        // shared tail below updates state for it.
        if (holds(allocated_2068))
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_69, "I see. Some other time, then.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "Believe you me, I wish circumstances were different, my lady.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Perhaps they can be.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, allocated_1302, "What do you mean?")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, null, "Ah, never mind that. Merely thinking aloud.")), null, null);
        }
        else
        {
            if (holds(allocated_2071))
            {
                // Both characters play "am_kiss". The first call uses StageDirectionBlockType.No
                // and the second uses Default, so the two directions are queued with different
                // block types.
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_kiss")), null, default);
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_kiss")), null, default);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, null, "...")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, allocated_781, "Ah, look. Dawn approaches. It felt as though it was but a moment.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "Seems you have some magic powers of your own.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_1, null, "...You know, I'd like to see you again tomorrow night. That is, if you aren't dissuaded by my boldness.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_1, null, "Perhaps it could be my turn to hear you tell a story of your own.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "I'll be waiting. Sweet dreams.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_1, null, "I'm grateful for the time we've spent together. I hope to see you in my bar soon.")), null, null);
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_bow")), null, default);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_1, allocated_651, "Please be safe on the road back to the castle. The men who threaten my establishment surely find their courage when the sun is down.")), null, null);
                // Fact 701 is asserted in every run of this branch. Facts 1506, 106 and 678 are
                // asserted only while the player is attending.
                if (_scriptApi.IsPlayerAttending)
                {
                    assertLogic(1506);
                    assertLogic(106);
                }
                assertLogic(701);
                if (_scriptApi.IsPlayerAttending)
                {
                    assertLogic(678);
                }
                // The two teleports are queued between a 1-second fade to black and a 1.5-second
                // fade back. Othello goes to the room "limbo" and Ophelia to "grounds", each
                // RoomId cast to MarkerId.
                addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 1f), null, default);
                addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("othello"), (MarkerId)new RoomId("limbo")), null, default);
                addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), (MarkerId)new RoomId("grounds")), null, default);
                addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1.5f), null, default);
            }
            else
            {
                // This runs when neither allocated_2068 nor allocated_2071 holds.
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_492, "Ah... I don't think I should.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_0, allocated_439, "I see. Of course.")), null, null);
                // Othello is moved to the stage marker "bar_atbar_1" before his farewell lines are
                // queued. The fade and teleport sequence afterwards matches the one in the branch
                // above.
                addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("othello"), (MarkerId)new StageMarkerId("bar_atbar_1")), null, default);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_0, null, "As I said before, please forgive my forwardness.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_0, null, "I'm grateful for the time we've spent together. I hope to see you in my bar soon.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_0, allocated_651, "Please be safe on the road back to the castle. The men who threaten my establishment surely find their courage when the sun is down.")), null, null);
                addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 1f), null, default);
                addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("othello"), (MarkerId)new RoomId("limbo")), null, default);
                addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), (MarkerId)new RoomId("grounds")), null, default);
                addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1.5f), null, default);
                // Facts 672 and 678 are retracted and 700 is asserted, whether or not the player
                // is attending. Fact 677 is added only while the player is attending.
                retractLogic(672);
                retractLogic(678);
                assertLogic(700);
                if (_scriptApi.IsPlayerAttending)
                {
                    assertLogic(677);
                }
            }
        }
        // This runs after whichever branch was taken, so facts 2993 and 2995 are asserted on every
        // call.
        assertLogic(2993);
        assertLogic(2995);
        // This check and the next test the same property with no steps between them. So whenever
        // the player is attending, 595 is incremented and both 3774 and 1018 are asserted
        // together.
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(595);
            assertLogic(3774);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1018);
        }
    }
    #endregion
}
