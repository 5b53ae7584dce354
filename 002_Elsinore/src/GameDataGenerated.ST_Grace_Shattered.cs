/*
 * Builds short scripted scenes in which "ophelia" walks up to another character and says one line
 * explaining that the character can't be talked to now. Each character has an "Upset" and a
 * "Shattered" variant; they differ only in the spoken text, and "grace" has only the Shattered
 * one. No method plays anything itself. Each one queues stage directions made by _stageApi through
 * addStage, and one dialogue through addDialogue, always in the same order. Both characters' state
 * is saved first, then the camera, facing and movement are set, an assertLogic check runs, the
 * line is queued, and the two saved states are restored, Ophelia's first.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{

    /// <summary>
    /// Queues the Shattered scene for "grace". Every later method repeats these nine calls in the
    /// same order and changes only the character id, the assertLogic number and the dialogue text.
    /// That makes this method the template for reading the rest.
    /// </summary>
    public void Invoke_ST_Grace_Shattered()
    {
        // Both saves come before any camera, look or move call, so whatever they record is the
        // characters' state from before this scene changed anything. The two RestorePreSceneState
        // calls at the end refer back to these saves, one per character.
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("grace")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        // The camera and facing steps pass StageDirectionBlockType.No, while the saves, the move
        // and the final restore pass Default. Apart from the action built by _stageApi, the block
        // type is the only argument that varies among these addStage calls; the last two are
        // always null.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("grace")), null, null);
        // LookAt names the character who turns first and the target second, so here Grace turns
        // toward Ophelia. MoveToCharTalk on the next line reverses the roles, with Ophelia as the
        // mover and Grace as the one approached.
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("grace")), null, null);
        // The check runs after every staging call and before the dialogue, so it sits between the
        // setup and the spoken line. Each character's Upset and Shattered variants pass the same
        // number, and no two characters share one.
        assertLogic(1011);
        // The speaker is given as the plain string "ophelia", not a CharacterId as in the stage
        // calls. The third argument is null in every dialogue here. The text uses "She" because
        // the scene is about Grace.
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "She looks... devastated. I don't think there's anything I could say at this point.")), null, null);
        // Ophelia is restored first with (true, false) and a No block type. The other character
        // then gets (true, true) with Default, so the scene's last queued step always concerns the
        // character Ophelia approached.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("grace"), true, true), null, null);
    }

    /// <summary>
    /// Horatio's Upset variant follows the same nine-step order as Grace's scene, with "horatio" in
    /// place of "grace". Its text says he wouldn't listen right now, not that nothing could be
    /// said.
    /// </summary>
    public void Invoke_ST_Horatio_Upset()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("horatio")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("horatio")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("horatio"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("horatio")), null, null);
        // Uses 1014, the same number as Invoke_ST_Horatio_Shattered. A change to one variant's
        // check therefore needs the matching change in the other to keep the pair in step.
        assertLogic(1014);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "He's unusually upset. I don't think he'd listen to anything I could say right now.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("horatio"), true, true), null, null);
    }

    /// <summary>
    /// Horatio's Shattered variant. It differs from Invoke_ST_Horatio_Upset only in the dialogue
    /// text, so edits to staging or restore order should be made in both.
    /// </summary>
    public void Invoke_ST_Horatio_Shattered()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("horatio")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("horatio")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("horatio"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("horatio")), null, null);
        // Same check value as the Upset variant above, 1014.
        assertLogic(1014);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "He looks... devastated. I don't think there's anything I could say at this point.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("horatio"), true, true), null, null);
    }

    /// <summary>
    /// Bernardo's Upset variant, in the same order: save both, camera on Bernardo, Bernardo looks
    /// at Ophelia, Ophelia moves to him, check, line, restore.
    /// </summary>
    public void Invoke_ST_Bernardo_Upset()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("bernardo")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("bernardo")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("bernardo")), null, null);
        // Bernardo's pair uses 1005, the lowest check number in this group.
        assertLogic(1005);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "He's unusually upset. I don't think he'd listen to anything I could say right now.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("bernardo"), true, true), null, null);
    }

    /// <summary>
    /// Bernardo's Shattered variant, identical to the Upset one apart from the line Ophelia speaks.
    /// </summary>
    public void Invoke_ST_Bernardo_Shattered()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("bernardo")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("bernardo")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("bernardo")), null, null);
        assertLogic(1005);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "He looks... devastated. I don't think there's anything I could say at this point.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("bernardo"), true, true), null, null);
    }

    /// <summary>
    /// Marcellus's Upset variant. Every CharacterId here, other than "ophelia", is "marcellus",
    /// from the first save to the final restore.
    /// </summary>
    public void Invoke_ST_Marcellus_Upset()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("marcellus")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("marcellus")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("marcellus"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("marcellus")), null, null);
        // Marcellus's pair shares 1017.
        assertLogic(1017);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "He's unusually upset. I don't think he'd listen to anything I could say right now.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("marcellus"), true, true), null, null);
    }

    /// <summary>
    /// Marcellus's Shattered variant. Its text is the same "He looks... devastated" line used by
    /// the other male characters' Shattered scenes.
    /// </summary>
    public void Invoke_ST_Marcellus_Shattered()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("marcellus")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("marcellus")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("marcellus"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("marcellus")), null, null);
        assertLogic(1017);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "He looks... devastated. I don't think there's anything I could say at this point.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("marcellus"), true, true), null, null);
    }

    /// <summary>
    /// Rosencrantz's Upset variant. It is one of the two scenes here about someone other than Grace
    /// whose dialogue uses "She" and "she'd"; the staging steps are unchanged.
    /// </summary>
    public void Invoke_ST_Rosencrantz_Upset()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("rosencrantz")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("rosencrantz")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("rosencrantz")), null, null);
        // Rosencrantz's pair uses 1021, the highest check number in this group.
        assertLogic(1021);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "She's unusually upset. I don't think she'd listen to anything I could say right now.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("rosencrantz"), true, true), null, null);
    }

    /// <summary>
    /// Rosencrantz's Shattered variant, with "She looks" text and the same staging and check as the
    /// Upset one.
    /// </summary>
    public void Invoke_ST_Rosencrantz_Shattered()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("rosencrantz")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("rosencrantz")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("rosencrantz")), null, null);
        assertLogic(1021);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "She looks... devastated. I don't think there's anything I could say at this point.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("rosencrantz"), true, true), null, null);
    }

    /// <summary>
    /// Upset variant whose staging calls all target the id "guildenstern". That id string, not the
    /// method name, is what the stage and restore calls receive.
    /// </summary>
    public void Invoke_ST_Guidenstern_Upset()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("guildenstern")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("guildenstern")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("guildenstern")), null, null);
        // Guildenstern's pair shares 1012. The number is chosen per character, not per method
        // name.
        assertLogic(1012);
        // Uses the "She's unusually upset" text, as Rosencrantz's Upset scene does.
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "She's unusually upset. I don't think she'd listen to anything I could say right now.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("guildenstern"), true, true), null, null);
    }

    /// <summary>
    /// Guildenstern's Shattered variant, matching the Upset method above except for the dialogue.
    /// </summary>
    public void Invoke_ST_Guildenstern_Shattered()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("guildenstern")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("guildenstern")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("guildenstern")), null, null);
        assertLogic(1012);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "She looks... devastated. I don't think there's anything I could say at this point.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("guildenstern"), true, true), null, null);
    }

    /// <summary>
    /// Polonius's Upset variant, with the same save, stage, check, speak and restore order as every
    /// other method here.
    /// </summary>
    public void Invoke_ST_Polonius_Upset()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("polonius")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("polonius")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("polonius")), null, null);
        // Polonius's pair uses 1019.
        assertLogic(1019);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "He's unusually upset. I don't think he'd listen to anything I could say right now.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("polonius"), true, true), null, null);
    }

    /// <summary>
    /// Polonius's Shattered variant, the last scene here. As in all the others, the character
    /// Ophelia approached is restored last, with (true, true).
    /// </summary>
    public void Invoke_ST_Polonius_Shattered()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("polonius")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("polonius")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("polonius")), null, null);
        // Same value as the Upset variant, 1019.
        assertLogic(1019);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "He looks... devastated. I don't think there's anything I could say at this point.")), null, null);
        // Restoring Ophelia before Polonius keeps the restore order the same as in every other
        // scene here.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("polonius"), true, true), null, null);
    }
}
