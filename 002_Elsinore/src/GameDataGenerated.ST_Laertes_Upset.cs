/*
 * Builds short scripted reactions spoken by ophelia by queuing actions on the interpreter base.
 * addStage takes a stage-direction object from _stageApi together with a block type, and
 * addDialogue takes a DialogueAction wrapped by RuntimeAction.NewDialogue. Methods for a named
 * character all follow one fixed sequence: save both characters' scene state, aim the camera and
 * gaze, walk ophelia over, call assertLogic, speak one line, then restore both states in reverse
 * order. Methods for background characters queue a single line and no stage directions. Every
 * method only enqueues, with no branching and no use of any returned value.
 */
using System;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
    {
/// <summary>
/// This shows the sequence shared by the eight Upset and Shattered methods that follow. They differ
/// only in the character id, the number passed to assertLogic and the spoken line.
/// </summary>
public void Invoke_ST_Laertes_Upset()
    {
    // Both states are saved before the camera, gaze or position change. This lets the restore
    // calls at the end pair with a state captured before this scene moved anyone.
    base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("laertes")));
    base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
    // The camera and LookAt steps are queued with StageDirectionBlockType.No, while the save, move
    // and restore steps use Default. Keep each step's block type when copying this pattern.
    base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("laertes")));
    // The target character is the first argument here and ophelia the second. MoveToCharTalk below
    // takes them the other way round, with ophelia first.
    base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")));
    base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("laertes")));
    // Within one character, the Upset and Shattered methods pass the same number: 1016 for
    // laertes, 1015 for irma, 1020 for quince and 1010 for ghost. The call sits after all staging
    // and before the line is spoken.
    base.assertLogic(1016);
    // The second DialogueAction argument is allocated_0 in every staged method. The
    // background-character methods further down pass null there instead.
    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "He's unusually upset. I don't think he'd listen to anything I could say right now.")));
    // Restores run in the reverse order of the saves, with ophelia first. The final boolean is
    // false for ophelia and true for the target character, and it is the only argument that
    // differs between the two restore calls.
    base.addStage(StageDirectionBlockType.No,_stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
    base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("laertes"), true, true));
    }
/// <summary>
/// This uses the same staging and the same assertLogic number as Invoke_ST_Laertes_Upset. Only the
/// spoken line changes.
/// </summary>
public void Invoke_ST_Laertes_Shattered()
    {
    base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("laertes")));
    base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
    base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("laertes")));
    base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")));
    base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("laertes")));
    base.assertLogic(1016);
    // The Shattered line differs from the Upset line in wording only, and the speaker and the
    // allocated_0 argument stay the same.
    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "He looks... devastated. I don't think there's anything I could say at this point.")));
    base.addStage(StageDirectionBlockType.No,_stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
    base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("laertes"), true, true));
    }
/// <summary>
/// This is the same sequence with irma as the target. The spoken line uses she instead of he, and
/// assertLogic receives 1015.
/// </summary>
public void Invoke_ST_Irma_Upset()
    {
    base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("irma")));
    base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
    base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("irma")));
    base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("irma"), new CharacterId("ophelia")));
    base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("irma")));
    // This is 1015, one lower than laertes's 1016, and it is shared with Invoke_ST_Irma_Shattered.
    base.assertLogic(1015);
    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "She's unusually upset. I don't think she'd listen to anything I could say right now.")));
    base.addStage(StageDirectionBlockType.No,_stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
    base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("irma"), true, true));
    }
/// <summary>
/// This repeats Invoke_ST_Irma_Upset step for step, and only the dialogue text is different.
/// </summary>
public void Invoke_ST_Irma_Shattered()
    {
    base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("irma")));
    base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
    base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("irma")));
    base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("irma"), new CharacterId("ophelia")));
    base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("irma")));
    base.assertLogic(1015);
    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "She looks... devastated. I don't think there's anything I could say at this point.")));
    base.addStage(StageDirectionBlockType.No,_stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
    base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("irma"), true, true));
    }
/// <summary>
/// This is the same sequence with quince as the target, and assertLogic receives 1020.
/// </summary>
public void Invoke_ST_Quince_Upset()
    {
    base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("quince")));
    base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
    base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("quince")));
    base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("quince"), new CharacterId("ophelia")));
    base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("quince")));
    base.assertLogic(1020);
    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "He's unusually upset. I don't think he'd listen to anything I could say right now.")));
    base.addStage(StageDirectionBlockType.No,_stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
    base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("quince"), true, true));
    }
/// <summary>
/// This repeats Invoke_ST_Quince_Upset with the devastated line, keeping 1020 for assertLogic.
/// </summary>
public void Invoke_ST_Quince_Shattered()
    {
    base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("quince")));
    base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
    base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("quince")));
    base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("quince"), new CharacterId("ophelia")));
    base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("quince")));
    base.assertLogic(1020);
    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "He looks... devastated. I don't think there's anything I could say at this point.")));
    base.addStage(StageDirectionBlockType.No,_stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
    base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("quince"), true, true));
    }
/// <summary>
/// This is the same sequence with ghost as the target, and assertLogic receives 1010, the lowest
/// number in this group.
/// </summary>
public void Invoke_ST_Ghost_Upset()
    {
    base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ghost")));
    base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
    base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("ghost")));
    base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ghost"), new CharacterId("ophelia")));
    base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("ghost")));
    base.assertLogic(1010);
    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "He's unusually upset. I don't think he'd listen to anything I could say right now.")));
    base.addStage(StageDirectionBlockType.No,_stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
    base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("ghost"), true, true));
    }
/// <summary>
/// This repeats Invoke_ST_Ghost_Upset with the devastated line. The save, camera, move and restore
/// steps keep their order and block types.
/// </summary>
public void Invoke_ST_Ghost_Shattered()
    {
    base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ghost")));
    base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
    base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("ghost")));
    base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ghost"), new CharacterId("ophelia")));
    base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("ghost")));
    base.assertLogic(1010);
    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "He looks... devastated. I don't think there's anything I could say at this point.")));
    base.addStage(StageDirectionBlockType.No,_stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
    // As in every staged method, the target's restore is the last queued action, so it follows the
    // ophelia restore queued just above.
    base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("ghost"), true, true));
    }
/// <summary>
/// The four villager methods queue the identical line, with null in both middle DialogueAction
/// arguments. There are no save, camera, movement or restore steps, so the scene is left as it is.
/// </summary>
public void Invoke_ST_Villager_1()
    {
    // Changing this text for one villager leaves the other three unchanged, because each method
    // carries its own copy.
    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "There are so many people in town whom I've never met or seen...")));
    }
public void Invoke_ST_Villager_2()
    {
    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "There are so many people in town whom I've never met or seen...")));
    }
public void Invoke_ST_Villager_3()
    {
    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "There are so many people in town whom I've never met or seen...")));
    }
public void Invoke_ST_Villager_4()
    {
    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "There are so many people in town whom I've never met or seen...")));
    }
/// <summary>
/// Like the villagers, this method only queues dialogue, and both middle arguments are null.
/// </summary>
public void Invoke_ST_Generic_Captain()
    {
    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "The captain of this vessel. I didn't catch his name. I haven't met him before.")));
    }
/// <summary>
/// Both brigand methods queue the same line as each other.
/// </summary>
public void Invoke_ST_Brigand_1()
    {
    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Looks like a tough, scruffy sort. I'd better not try to intervene.")));
    }
/// <summary>
/// This is identical to Invoke_ST_Brigand_1.
/// </summary>
public void Invoke_ST_Brigand_2()
    {
    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Looks like a tough, scruffy sort. I'd better not try to intervene.")));
    }
/// <summary>
/// Both sailor methods queue the same line, with no staging.
/// </summary>
public void Invoke_ST_Sailor_1()
    {
    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "One of the sailors who man Denmark's royal fleet. There are dozens in the castle.")));
    }
/// <summary>
/// This is identical to Invoke_ST_Sailor_1.
/// </summary>
public void Invoke_ST_Sailor_2()
    {
    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "One of the sailors who man Denmark's royal fleet. There are dozens in the castle.")));
    }
/// <summary>
/// The pirate line shares its first sentence with the brigand line but ends differently, so the two
/// pairs must be edited separately.
/// </summary>
public void Invoke_ST_Pirate_1()
    {
    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Looks like a tough, scruffy sort. The sea is a harsh mistress, I suppose...")));
    }
/// <summary>
/// This is identical to Invoke_ST_Pirate_1.
/// </summary>
public void Invoke_ST_Pirate_2()
    {
    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Looks like a tough, scruffy sort. The sea is a harsh mistress, I suppose...")));
    }
/// <summary>
/// This is a single dialogue line with null middle arguments, like the other background-character
/// methods.
/// </summary>
public void Invoke_ST_Kubilius()
    {
    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "One of the guards who protects the castle walls. I'm afraid I don't know him well, although I sometimes hear him snoring through my bedroom floor...")));
    }
    }
