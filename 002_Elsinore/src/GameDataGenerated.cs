/*
 * Stages, for one character at a time, a short moment in which ophelia walks up to that character
 * and says one line: that it is no use talking to them now, in an upset or a devastated form. Each
 * staged method passes a fixed series of directions built by _stageApi to the inherited addStage,
 * calls assertLogic with a number, passes one DialogueAction to addDialogue, and then restores
 * both characters' saved state. The methods keep no state of their own. They use only _stageApi,
 * allocated_0 and the inherited add and assert calls, and each step is handed over in the order it
 * is called.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Elsinore.Game;

using static Obbevo.Scripting.CodeGenerator;

public partial class GameDataGenerated
    : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{

    /// <summary>
    /// Stages brit as the character ophelia faces, with the she-form of the upset line. Its
    /// directions and its assertLogic argument 1006 match Invoke_ST_Brit_Shattered, so only the
    /// spoken text differs between the two. Every staged method below follows the same run of
    /// steps: two saves, camera, gaze, approach, check, line, two restores.
    /// </summary>
    public void Invoke_ST_Generic_Upset_Female() {
        // Both characters' pre-scene state is saved before any camera, gaze or movement direction
        // is added. The two RestorePreSceneState calls at the end name the same ids, so each save
        // here is paired with one restore there.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("brit")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        // The camera and gaze steps pass block type No, while the saves and the approach pass
        // Default. addStage receives the type together with the direction, so a copied step keeps
        // its type only if it is copied as it stands.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("brit")));
        // LookAt takes the watcher first, so brit turns toward ophelia. In the next step the order
        // is reversed: MoveToCharTalk names the mover, ophelia, first and the target, brit,
        // second.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("brit"), new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("brit")));
        // assertLogic comes after the stage setup and before the line is spoken. The Upset and
        // Shattered methods for one character pass the same value: brit 1006, hamlet 1013,
        // gertrude 1009, othello 1018, simona 1022 and claudius 1007, with grace using 1011.
        assertLogic(1006);
        // The DialogueAction names ophelia as speaker, passes allocated_0 and null in the two
        // middle slots, and carries the text. In a C# string a backslash before an apostrophe is
        // an escape that yields a plain apostrophe, so the mix of escaped and unescaped
        // apostrophes gives the same spoken text.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction(
                "ophelia", 
                allocated_0,
                null,
                "She's unusually upset. I don't think she\'d listen to anything I could say right now.")));
        // The restores run in reverse of the save order: ophelia first, then brit. Ophelia's
        // restore passes block type No with flags true, false, and the last restore passes Default
        // with true, true. Every staged method in this class ends with this same pair.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("brit"), true, true));
    }

    /// <summary>
    /// Same run of steps with hamlet as the character faced, check value 1013, and the he-form of
    /// the upset line.
    /// </summary>
    public void Invoke_ST_Hamlet_Upset() {
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("hamlet")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("hamlet")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
        // Ophelia is the only one moved, toward hamlet. No direction in this method moves hamlet;
        // he only turns through LookAt.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("hamlet")));
        assertLogic(1013);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction(
                "ophelia", 
                allocated_0,
                null,
                "He\'s unusually upset. I don't think he\'d listen to anything I could say right now.")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("hamlet"), true, true));
    }

    /// <summary>
    /// Hamlet's devastated variant. Its directions and check value are identical to
    /// Invoke_ST_Hamlet_Upset and only the spoken line differs, so the two stay alike only if a
    /// staging change is made in both.
    /// </summary>
    public void Invoke_ST_Hamlet_Shattered() {
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("hamlet")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("hamlet")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("hamlet")));
        // Same value as hamlet's upset method, 1013.
        assertLogic(1013);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction(
                "ophelia", 
                allocated_0,
                null,
                "He looks... devastated. I don't think there\'s anything I could say at this point.")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("hamlet"), true, true));
    }

    /// <summary>
    /// Brit's devastated variant. Its staging and check value 1006 are the same as
    /// Invoke_ST_Generic_Upset_Female, which also stages brit.
    /// </summary>
    public void Invoke_ST_Brit_Shattered() {
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("brit")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("brit")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("brit"), new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("brit")));
        assertLogic(1006);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction(
                "ophelia", 
                allocated_0,
                null,
                "She looks... devastated. I don't think there\'s anything I could say at this point.")));
        // As in every staged method, ophelia is restored before the character she approached.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("brit"), true, true));
    }

    /// <summary>
    /// Same run of steps with gertrude as the character faced, check value 1009, and the she-form
    /// of the upset line.
    /// </summary>
    public void Invoke_ST_Gertrude_Upset() {
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("gertrude")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("gertrude")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("gertrude")));
        assertLogic(1009);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction(
                "ophelia", 
                allocated_0,
                null,
                "She\'s unusually upset. I don't think she\'d listen to anything I could say right now.")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("gertrude"), true, true));
    }

    /// <summary>
    /// Gertrude's devastated variant, with the same directions and check value 1009 as her upset
    /// method.
    /// </summary>
    public void Invoke_ST_Gertrude_Shattered() {
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("gertrude")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("gertrude")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("gertrude")));
        assertLogic(1009);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction(
                "ophelia", 
                allocated_0,
                null,
                "She looks... devastated. I don't think there\'s anything I could say at this point.")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("gertrude"), true, true));
    }

    /// <summary>
    /// Same run of steps with othello as the character faced, check value 1018, and the he-form of
    /// the upset line.
    /// </summary>
    public void Invoke_ST_Othello_Upset() {
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("othello")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("othello")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("othello"), new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("othello")));
        assertLogic(1018);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction(
                "ophelia", 
                allocated_0,
                null,
                "He\'s unusually upset. I don't think he\'d listen to anything I could say right now.")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("othello"), true, true));
    }

    /// <summary>
    /// Othello's devastated variant. It differs from Invoke_ST_Othello_Upset only in the text of
    /// the dialogue line.
    /// </summary>
    public void Invoke_ST_Othello_Shattered() {
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("othello")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("othello")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("othello"), new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("othello")));
        assertLogic(1018);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction(
                "ophelia", 
                allocated_0,
                null,
                "He looks... devastated. I don't think there\'s anything I could say at this point.")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("othello"), true, true));
    }

    /// <summary>
    /// Unlike every other method here, this one adds only the dialogue line. No state is saved or
    /// restored, no camera, gaze or approach direction is added, and assertLogic is not called, so
    /// nothing is moved or restored around the line.
    /// </summary>
    public void Invoke_ST_Fortinbras_Upset() {
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction(
                "ophelia", 
                allocated_0,
                null,
                "He\'s unusually upset. I don't think he\'d listen to anything I could say right now.")));
    }

    /// <summary>
    /// Like the upset variant above it, this adds only the devastated line, with no stage
    /// directions and no assertLogic call.
    /// </summary>
    public void Invoke_ST_Fortinbras_Shattered() {
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction(
                "ophelia", 
                allocated_0,
                null,
                "He looks... devastated. I don't think there\'s anything I could say at this point.")));
    }

    /// <summary>
    /// Same run of steps with simona as the character faced, check value 1022, and the she-form of
    /// the upset line.
    /// </summary>
    public void Invoke_ST_Simona_Upset() {
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("simona")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("simona")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("simona"), new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("simona")));
        // Simona's two methods both pass 1022.
        assertLogic(1022);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction(
                "ophelia", 
                allocated_0,
                null,
                "She\'s unusually upset. I don't think she\'d listen to anything I could say right now.")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("simona"), true, true));
    }

    /// <summary>
    /// Simona's devastated variant, staged exactly as her upset method.
    /// </summary>
    public void Invoke_ST_Simona_Shattered() {
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("simona")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("simona")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("simona"), new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("simona")));
        assertLogic(1022);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction(
                "ophelia", 
                allocated_0,
                null,
                "She looks... devastated. I don't think there\'s anything I could say at this point.")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("simona"), true, true));
    }

    /// <summary>
    /// Same run of steps with claudius as the character faced, check value 1007, and the he-form of
    /// the upset line.
    /// </summary>
    public void Invoke_ST_Claudius_Upset() {
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("claudius")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("claudius")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("claudius")));
        assertLogic(1007);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction(
                "ophelia", 
                allocated_0,
                null,
                "He\'s unusually upset. I don't think he\'d listen to anything I could say right now.")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("claudius"), true, true));
    }

    /// <summary>
    /// Claudius's devastated variant, staged exactly as his upset method with check value 1007.
    /// </summary>
    public void Invoke_ST_Claudius_Shattered() {
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("claudius")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("claudius")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("claudius")));
        assertLogic(1007);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction(
                "ophelia", 
                allocated_0,
                null,
                "He looks... devastated. I don't think there\'s anything I could say at this point.")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("claudius"), true, true));
    }

    /// <summary>
    /// Same run of steps with grace as the character faced, check value 1011, and the she-form of
    /// the upset line.
    /// </summary>
    public void Invoke_ST_Grace_Upset() {
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("grace")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("grace")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("grace")));
        assertLogic(1011);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction(
                "ophelia", 
                allocated_0,
                null,
                "She\'s unusually upset. I don't think she\'d listen to anything I could say right now.")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        // Grace, the character ophelia approached, is restored last with flags true, true, after
        // ophelia.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("grace"), true, true));
    }
}
