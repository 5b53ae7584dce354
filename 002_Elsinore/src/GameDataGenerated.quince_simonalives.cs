/*
 * Queues two scripted conversations as ordered stage directions and dialogue lines on the
 * interpreter base. In each, Ophelia raises that Lady Simona lives: one conversation is with
 * quince, the other with ghost. Both methods follow the same shape: a logic check, then saving
 * both characters' pre-scene state, then framing the camera and placing the speakers, then the
 * dialogue, and finally restoring state in the reverse order of saving. The quince scene branches
 * on holds over a field and picks one of two runs of lines, while the ghost scene is linear. The
 * optional string fields declared here are instance state passed into particular dialogue lines.
 */
using System.Linq;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;
using static Obbevo.Scripting.Ast.StageDirectionBlockType;

#pragma warning disable

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// allocated_107 is passed as the second DialogueAction argument of two quince lines, and each
    /// of the other four fields feeds the third argument of a single line.
    /// </summary>
    private FSharpOption<string> allocated_107;
    private FSharpOption<string> allocated_279;
    private FSharpOption<string> allocated_479;
    private FSharpOption<string> allocated_497;
    private FSharpOption<string> allocated_498;

    // From 'quince_simonalives'
    public void Invoke_quince_simonalives()
    {
        // Calls assertLogic with a fixed number before any stage is queued; a second call follows
        // once the speakers are placed, before the first line.
        base.assertLogic(1375);
        // Both characters' state is saved before the camera and movement steps so the closing
        // RestorePreSceneState calls can return them afterwards; those restores run ophelia first,
        // quince last.
        base.addStage(Default, _stageApi.SavePreSceneState(new CharacterId("quince")), null, null);
        base.addStage(Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        // The camera and LookAt steps use the No block type while the saves and the move use
        // Default; this order frames quince facing Ophelia before she moves to talk to quince.
        base.addStage(No, _stageApi.CameraFocusOneOnOne(new CharacterId("quince")), null, null);
        base.addStage(No, _stageApi.LookAt(new CharacterId("quince"), new CharacterId("ophelia")), null, null);
        base.addStage(Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("quince")), null, null);
        base.assertLogic(1020);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_279, "I have reason to believe Lady Simona, Alexander's consort, still lives.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_56, "I'm <i>quite</i> familiar with her, yes.")), null, null);
        // Branches on holds for allocated_110: when it holds, quince speaks eight lines; otherwise
        // quince speaks five lines, with a think animation queued before the fourth and a further
        // assertLogic call at the end.
        if (base.holds(allocated_110))
        {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, null, "An obnoxious woman, isn't she?")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, allocated_108, "I'll have to find a nice death for her, in time.")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, null, "Yes, something wonderful to repay her <i>kindness</i> in keeping my book from me for so long!")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "Perhaps I'll go and pluck her eyes out with my fingers. Or saw out her tongue with a shard of glass!")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, null, "You know, I've spent <i>entire</i> game matches doing nothing but dismembering my opponent.")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "I remember a particular young man whom Zeus asked me to punish for stealing a flame...")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, allocated_497, "Yes, I took out his liver each morning, and it grew back each night!")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, null, "They say Hercules freed him, but that's a hopeful lie. He died in utmost agony.")), null, null);
        }
        else
        {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "Quite a lively performer, that one. Most excellent outlook. Disappointed me greatly, in the end.")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "I'm afraid she's long gone from <i>this</i> game board.")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "She exists outside of my reach. Not even I could find her now.")), null, null);
            // Queued between dialogue entries, so it sits after the third else-branch line and
            // before the line that follows it.
            base.addStage(No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_think")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, allocated_498, "Ah, but as to whether she's alive...")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "I'm certain the answer is yes. Please do let me know if you find her.")), null, null);
            // This extra check is reached only in the else branch, so it runs only when
            // allocated_110 does not hold.
            base.assertLogic(828);
        }
        // The two restores pass the same first flag but differ in the second, which is true only
        // for quince, the character restored last.
        base.addStage(No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        base.addStage(Default, _stageApi.RestorePreSceneState(new CharacterId("quince"), true, true), null, null);
    }

    // From 'ghost_simonalives'
    public void Invoke_ghost_simonalives()
    {
        // Follows the quince scene's steps with ghost in quince's place but has no branch, so
        // every ghost line is queued whenever this method runs.
        base.assertLogic(1175);
        base.addStage(Default, _stageApi.SavePreSceneState(new CharacterId("ghost")), null, null);
        base.addStage(Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        base.addStage(No, _stageApi.CameraFocusOneOnOne(new CharacterId("ghost")), null, null);
        base.addStage(No, _stageApi.LookAt(new CharacterId("ghost"), new CharacterId("ophelia")), null, null);
        base.addStage(Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("ghost")), null, null);
        base.assertLogic(1010);
        // Ophelia's opening line carries allocated_479 as its third argument, the same position
        // her quince-scene line uses for allocated_279.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_479, "Your father's consort is still alive, but not in Elsinore. What became of her?")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, allocated_12, "<i><i>It wasn't spoken of in my lifetime.</i></i>")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i><i>Even Claudius and I have never passed her name between us. She... my mother...</i></i>")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i><i>Terrible, bloody deeds were committed. My father was a cruel and greedy man.</i></i>")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i><i>I do not know her whereabouts, but if she left Elsinore, she must have passed through town.</i></i>")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", allocated_0, allocated_97, "<i><i>But I am confined to these walls. I may not leave the board's edges.</i>")), null, null);
        // Restores in reverse of the saves, ophelia before ghost, with the same flag pattern as
        // the quince scene.
        base.addStage(No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        base.addStage(Default, _stageApi.RestorePreSceneState(new CharacterId("ghost"), true, true), null, null);
    }
}
