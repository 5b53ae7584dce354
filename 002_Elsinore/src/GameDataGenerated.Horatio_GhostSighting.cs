/*
 * Two methods each script a short scene in which Ophelia asks Horatio or Bernardo about the ghost,
 * issuing stage directions through _stageApi and addStage and spoken lines through addDialogue, in
 * the order they appear. Both share one frame: save both characters' pre-scene state, focus the
 * camera on the one being asked, turn him toward Ophelia, and move Ophelia to him. At the end they
 * restore Ophelia, then the other character. Inside that frame, holds checks on the CompiledCnf
 * fields of this partial class choose which lines are issued. The methods return nothing; their
 * whole effect is the sequence of addStage and addDialogue calls they make.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
/// <summary>
/// These are the conditions tested with holds below. allocated_118, allocated_120 and allocated_121
/// are read only in Invoke_Horatio_GhostSighting, and allocated_119 is read there twice, once under
/// each outer branch.
/// </summary>
private CompiledCnf allocated_118;
private CompiledCnf allocated_119;
private CompiledCnf allocated_120;
private CompiledCnf allocated_121;
/// <summary>
/// Unlike its neighbours this is an FSharpOption&lt;string&gt;. It fills the third DialogueAction
/// argument of Ophelia's opening line to Bernardo, the slot other lines fill with allocated_55,
/// allocated_47 or null.
/// </summary>
private FSharpOption<string> allocated_122;
/// <summary>
/// Read only by the single branch in Invoke_Bernardo_GhostSighting.
/// </summary>
private CompiledCnf allocated_123;

// --- Invoke for Horatio ---
public void Invoke_Horatio_GhostSighting()
{
    assertLogic(1236);
    /* --- Content from invoke_Horatio_GhostSighting --- */
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("horatio")), null, null);
    // Both states are saved before the camera, look and move directions below. Neither branch
    // returns early, so every path reaches the two RestorePreSceneState calls at the end.
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("horatio")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.CharacterId("ophelia")), null, null);
    // Ophelia is the one who moves, toward Horatio, after Horatio has been turned to look at her.
    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("horatio")), null, null);
    assertLogic(1014);
    // Ophelia's lines pass null as the second DialogueAction argument everywhere except in the
    // allocated_121 branch, where they pass allocated_0.
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_55, "Did Hamlet actually see his father's ghost?")), null, null);
    // When allocated_118 holds, Horatio answers with the "part of why he died" lines; otherwise he
    // opens with one of two lines chosen by allocated_120. Either way allocated_119 is tested
    // next, so the revenge exchange can appear on both sides.
    if(holds(allocated_118))
    {
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_rub_brow")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, allocated_47, "Yes. I think... that's part of why he died.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, null, "I saw the spirit with my own eyes. Hamlet had a conversation with it. And after that, nothing was the same. He was changed.")), null, null);
        // This exchange has the same dialogue as its copy on the else side, but it adds the am_nod
        // and am_shrug plays on Ophelia. Changing the wording means changing both copies.
        if(holds(allocated_119))
        {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I spoke with it, too.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_48, null, "What?")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It's... a long story.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_48, null, "What does it <i>want</i>, then?")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Revenge. As spirits always do, I imagine.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, null, "I see. I always had my suspicions about the way the King passed. Now, it seems, they've been confirmed.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, null, "Not that there's much a poor sod like me can <i>do</i> about that.")), null, null);
            // The matching branch on the else side ends with the same call, so assertLogic(485) is
            // reached whenever allocated_119 holds, whatever allocated_118 was.
            assertLogic(485);
        }
        else
        {
            // On this side the allocated_119 false branch has no further condition, unlike the
            // else side, where allocated_121 can add lines.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_think")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_12, "How can I meet it myself? Perhaps—speak to it?")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Ah. It would only speak to Hamlet. I tried to get its attention, but it didn't seem to care much for me.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "And with him gone, I wonder if it has any cause to appear at <i>all</i> now.")), null, null);
        }

    }
    else
    {
        // Only this opening line differs between the two branches. Both pass allocated_48 and
        // allocated_56, and everything from the am_rub_brow play onward is shared.
        if(holds(allocated_120))
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_48, allocated_56, "Oh! So he told you about it after all? I'm glad.")), null, null);
        }
        else
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_48, allocated_56, "You know, I'm relieved you've learned about it. I do so hate keeping secrets.")), null, null);
        }
        // Worked trace: with allocated_118 false, allocated_120 true, allocated_119 false and
        // allocated_121 false, the scene issues seven dialogue lines. These are Ophelia's
        // question, the "So he told you" opener, the two wall lines, and the three lines of the
        // allocated_119 false branch.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_rub_brow")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_48, null, "Yes, he did, and we were rather shocked when we saw it. If the others hadn't seen it as well, surely I would have thought I was losing my mind.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, null, "We were up on the walls. It wore the same armor as His Majesty did when he fought the King of Norway years ago.")), null, null);
        // This is the second test of allocated_119, nested under the false side of allocated_118.
        if(holds(allocated_119))
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I spoke with it, too.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_48, null, "What?")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It's... a long story.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_48, null, "What does it <i>want</i>, then?")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Revenge. As spirits always do, I imagine.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, null, "I see. I always had my suspicions about the way the King passed. Now, it seems, they've been confirmed.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, null, "Not that there's much a poor sod like me can <i>do</i> about that.")), null, null);
            assertLogic(485);
        }
        else
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "How can I meet it myself? Perhaps—speak to it?")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Ah. It'll only speak to Hamlet, you know. I tried to get its attention, but it didn't seem to care much for me.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Spirits do tend to be awfully particular. Once heard of a poltergeist which could only be quieted if it was offered old wine.")), null, null);
            // Ophelia's lines about her father are reachable only when allocated_118 and
            // allocated_119 both fail and allocated_121 holds. With allocated_121 false this
            // branch adds nothing.
            if(holds(allocated_121))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_117, "Hrm. Did the ghost tell Hamlet to do anything in... particular?")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Kill my father, perhaps?")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_48, allocated_58, "What? Er, not that I know. None of us could hear what it said except for Hamlet, I'm afraid.")), null, null);
            }
        }
    }
    // Ophelia is restored first and Horatio last, the same order the states were saved in. The two
    // calls differ in their last argument: false for Ophelia, true for Horatio.
    addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("horatio"), true, true), null, null);
}

// --- Invoke for Bernardo ---
public void Invoke_Bernardo_GhostSighting()
{
    // Same frame as Invoke_Horatio_GhostSighting, with bernardo in Horatio's place and a single
    // condition instead of nested ones.
    assertLogic(1056);
    /* --- Content from invoke_Bernardo_GhostSighting --- */
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("bernardo")), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("bernardo")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("ophelia")), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("bernardo")), null, null);
    assertLogic(1005);
    // Ophelia's opener passes allocated_122 where the Horatio scene's opener passed allocated_55.
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_122, "Hamlet said he saw his father's ghost on the castle walls.")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_22, "I've seen it as well.")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "The last few nights now, it's been appearing during the midnight watch. And it really did look a lot like the late king.")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "But it wouldn't speak to us, so we brought Hamlet thinking it might speak to him.")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Did it?")), null, null);
    // Both branches begin Bernardo's reply with "Yes. But Hamlet wouldn't say a word about it."
    // and allocated_47. When allocated_123 holds, the reply continues for two more lines and the
    // talk ends. Otherwise Ophelia asks about meeting the spirit, and Bernardo answers with three
    // lines after an am_shake_head play.
    if(holds(allocated_123))
    {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_47, "Yes. But Hamlet wouldn't say a word about it. And now... we'll never know what it was he heard.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "If only I had known things would turn out like this...")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Given that it only spoke to Hamlet, I don't know if it'll ever appear again.")), null, null);
    }
    else
    {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_47, "Yes. But Hamlet wouldn't say a word about it.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "If I were to go to the walls at midnight, could I meet the spirit myself?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Afraid not. We tried. It only drifted around, too far away for us to communicate.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "I advised Hamlet that spirits are a sign of the devil's handiwork. I warned him to stay away.")), null, null);
        // The <b> markup travels inside the string like the <i> tags elsewhere; this is the only
        // bold text in these scenes.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Still, I believe he may <b>now know how to speak to it again.</b>")), null, null);
    }
    // Same restore order as the Horatio scene, Ophelia with (true, false) then Bernardo with
    // (true, true), reached after either branch.
    addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("bernardo"), true, true), null, null);
}


}
