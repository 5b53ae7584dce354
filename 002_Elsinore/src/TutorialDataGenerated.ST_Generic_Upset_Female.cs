/*
 * Queues short cutscenes in which the character "ophelia" approaches another character and remarks
 * that they are too upset, or too devastated, to be talked to. Most methods follow one fixed
 * sequence: save the pre-scene state of both characters, focus the camera on the other character,
 * have that character look at ophelia, move ophelia over to talk, call assertLogic, queue one
 * dialogue line, then restore both saved states. Every step is handed to addStage or addDialogue
 * inherited from GeneratedInterpreterBase, so order within a method is the order the actions are
 * queued. The two Fortinbras methods queue only the dialogue line and no stage directions.
 */
using Elsinore.Game;
using Microsoft.FSharp.Collections;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;

public partial class TutorialDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
  /// <summary>
  /// Queues the upset scene between ophelia and "brit". Invoke_ST_Brit_Shattered queues the same
  /// steps with the same number and differs only in the spoken line. The method returns nothing;
  /// its whole effect is the actions it adds through addStage and addDialogue.
  /// </summary>
  public void Invoke_ST_Generic_Upset_Female()
  {
    // Snapshots are taken first, before any camera or movement step, so the restore calls at the
    // end refer back to a state captured ahead of anything this scene changes. The null
    // FSharpOption<string> is how F# represents None, and the null string array is passed in every
    // addStage and addDialogue call in this file.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("brit")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    // Ophelia's state is saved before MoveToCharTalk moves her. Placing this after the move would
    // make the final restore return her to the spot she walked to.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    // This step and the LookAt below use StageDirectionBlockType.No, while the saves, the move and
    // the last restore use Default. Every full scene in this file uses that same pattern, so a new
    // scene should copy it step for step.
    this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("brit")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    // The first argument is the character who turns and the second is the one looked at, so brit
    // faces ophelia. MoveToCharTalk below takes the pair the other way round.
    this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("brit"), new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    // Ophelia is the mover and brit the destination. This comes after the camera and look-at steps
    // and before the dialogue, so the line is queued once the approach has been queued.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("brit")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    // Called between the stage setup and the dialogue. Invoke_ST_Brit_Shattered passes the same
    // 33, and each character's Upset and Shattered pair shares one value.
    this.assertLogic(33);
    // The speaker here is the plain string "ophelia", not a CharacterId as in the stage calls. The
    // same allocated_0 field is passed as the second argument in every dialogue line in the file,
    // and the text uses "She" to match brit.
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>) null, "She's unusually upset. I don't think she'd listen to anything I could say right now.")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    // Restores are queued in the reverse order of the saves: ophelia, who was saved second, is
    // restored first. This restore alone passes false as its last argument and uses block type No.
    this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    // The focused character is restored last, with true for both flags and block type Default, the
    // same shape as the closing step of every full scene here.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("brit"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
  }

  /// <summary>
  /// Same sequence as the brit scene, with "hamlet" as the other character, "He" in the line, and
  /// 39 passed to assertLogic.
  /// </summary>
  public void Invoke_ST_Hamlet_Upset()
  {
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("hamlet")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("hamlet")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("hamlet")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    // Invoke_ST_Hamlet_Shattered passes the same 39, so the pair stays in step if this value is
    // changed.
    this.assertLogic(39);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>) null, "He's unusually upset. I don't think he'd listen to anything I could say right now.")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    // Closing restore for hamlet. Keep it after ophelia's restore so the steps unwind in reverse
    // of the opening saves.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("hamlet"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
  }

  /// <summary>
  /// Shattered variant for hamlet. Its stage steps and assertLogic value match
  /// Invoke_ST_Hamlet_Upset; only the dialogue text differs.
  /// </summary>
  public void Invoke_ST_Hamlet_Shattered()
  {
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("hamlet")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("hamlet")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("hamlet")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.assertLogic(39);
    // Shattered scenes use the "looks... devastated" line, while Upset scenes use the "unusually
    // upset" line, with the pronoun matched to the character.
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>) null, "He looks... devastated. I don't think there's anything I could say at this point.")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("hamlet"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
  }

  /// <summary>
  /// Shattered counterpart of the first method in the file. It uses "brit", the same 33, and "She"
  /// in the line.
  /// </summary>
  public void Invoke_ST_Brit_Shattered()
  {
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("brit")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("brit")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("brit"), new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("brit")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    // Same value as the brit upset scene, 33.
    this.assertLogic(33);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>) null, "She looks... devastated. I don't think there's anything I could say at this point.")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("brit"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
  }

  /// <summary>
  /// Upset scene for "gertrude". The structure is identical to the others and the assertLogic value
  /// is 35.
  /// </summary>
  public void Invoke_ST_Gertrude_Upset()
  {
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("gertrude")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("gertrude")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("gertrude")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    // Shared with Invoke_ST_Gertrude_Shattered.
    this.assertLogic(35);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>) null, "She's unusually upset. I don't think she'd listen to anything I could say right now.")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("gertrude"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
  }

  /// <summary>
  /// Shattered scene for "gertrude", mirroring the upset one with the devastated line and the same
  /// 35.
  /// </summary>
  public void Invoke_ST_Gertrude_Shattered()
  {
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("gertrude")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("gertrude")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("gertrude")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.assertLogic(35);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>) null, "She looks... devastated. I don't think there's anything I could say at this point.")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    // Gertrude is restored last, matching the reverse of the save order at the top.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("gertrude"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
  }

  /// <summary>
  /// Upset scene for "othello" with the full stage sequence and 45 passed to assertLogic.
  /// </summary>
  public void Invoke_ST_Othello_Upset()
  {
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("othello")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("othello")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("othello"), new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("othello")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    // Invoke_ST_Othello_Shattered uses the same 45.
    this.assertLogic(45);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>) null, "He's unusually upset. I don't think he'd listen to anything I could say right now.")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("othello"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
  }

  /// <summary>
  /// Shattered scene for "othello". The steps are the same as the upset scene; only the spoken text
  /// changes.
  /// </summary>
  public void Invoke_ST_Othello_Shattered()
  {
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("othello")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("othello")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("othello"), new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("othello")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.assertLogic(45);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>) null, "He looks... devastated. I don't think there's anything I could say at this point.")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("othello"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
  }

  /// <summary>
  /// Unlike every other scene here, this one queues no save, camera, look-at, move, assertLogic or
  /// restore steps. Only ophelia's line is added, so camera and character positions are left as
  /// they were before the call.
  /// </summary>
  public void Invoke_ST_Fortinbras_Upset()
  {
    // Uses the same "He" upset line and the same allocated_0 argument as the other male
    // characters' upset scenes.
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>) null, "He's unusually upset. I don't think he'd listen to anything I could say right now.")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
  }

  /// <summary>
  /// Shattered counterpart for Fortinbras. It also queues only the dialogue line, with no stage
  /// directions and no assertLogic call.
  /// </summary>
  public void Invoke_ST_Fortinbras_Shattered()
  {
    // Same devastated line used by the other "He" shattered scenes.
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>) null, "He looks... devastated. I don't think there's anything I could say at this point.")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
  }

  /// <summary>
  /// Upset scene for "simona" with the full sequence and 49 passed to assertLogic.
  /// </summary>
  public void Invoke_ST_Simona_Upset()
  {
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("simona")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("simona")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("simona"), new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("simona")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    // Shared with Invoke_ST_Simona_Shattered.
    this.assertLogic(49);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>) null, "She's unusually upset. I don't think she'd listen to anything I could say right now.")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("simona"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
  }

  /// <summary>
  /// Shattered scene for "simona". It mirrors the upset scene step for step, with the devastated
  /// line and the same 49.
  /// </summary>
  public void Invoke_ST_Simona_Shattered()
  {
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("simona")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("simona")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("simona"), new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("simona")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.assertLogic(49);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>) null, "She looks... devastated. I don't think there's anything I could say at this point.")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    // Closing restore for simona. It runs after ophelia's restore, like every full scene here.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("simona"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
  }

  /// <summary>
  /// Upset scene for "claudius". The structure is identical to the others and the assertLogic value
  /// is 34.
  /// </summary>
  public void Invoke_ST_Claudius_Upset()
  {
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("claudius")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("claudius")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("claudius")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    // Invoke_ST_Claudius_Shattered passes the same 34.
    this.assertLogic(34);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>) null, "He's unusually upset. I don't think he'd listen to anything I could say right now.")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("claudius"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
  }

  /// <summary>
  /// Shattered scene for "claudius", the same sequence as the upset one with the devastated line.
  /// </summary>
  public void Invoke_ST_Claudius_Shattered()
  {
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("claudius")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("claudius")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("claudius")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.assertLogic(34);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>) null, "He looks... devastated. I don't think there's anything I could say at this point.")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("claudius"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
  }

  /// <summary>
  /// Upset scene for "grace". It uses the full stage sequence, 37 for assertLogic, and "She" in the
  /// line. No shattered counterpart for grace is declared in this class.
  /// </summary>
  public void Invoke_ST_Grace_Upset()
  {
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("grace")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("grace")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("grace"), new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("grace")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    // The only assertLogic call with 37, since grace has just this one scene here.
    this.assertLogic(37);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>) null, "She's unusually upset. I don't think she'd listen to anything I could say right now.")), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
    // Final restore of the last scene. As elsewhere, grace is restored after ophelia, in reverse
    // of the save order at the start of the method.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("grace"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>) null, (string[]) null);
  }
}
