/*
 * Stages four short scenes in which Ophelia asks Horatio, Rosencrantz, Guildenstern or Marcellus
 * for help for Othello. Each method has the same shape. It calls assertLogic with a scene id, then
 * saves both characters' pre-scene state and sets up the camera, facing and approach. It calls
 * assertLogic again, then alternates Play animation stages with dialogue lines through the
 * inherited addStage and addDialogue. It ends by restoring Ophelia and then the other character.
 * Only the Marcellus scene branches, on holds(allocated_649) and on whether the player is
 * attending.
 */
using Microsoft.FSharp.Core;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;
using static Obbevo.Scripting.RuntimeAction;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Optional string values passed as the third argument of DialogueAction. allocated_599 is used
    /// on Ophelia's opening line to Marcellus, allocated_645 on Rosencrantz's first reply, and
    /// allocated_646 on Guildenstern's scream line.
    /// </summary>
    private FSharpOption<string> allocated_599;
    private FSharpOption<string> allocated_645;
    private FSharpOption<string> allocated_646;
    /// <summary>
    /// allocated_647 and allocated_648 both belong to the Marcellus scene: Ophelia's plea and
    /// Marcellus's final reply.
    /// </summary>
    private FSharpOption<string> allocated_647;
    private FSharpOption<string> allocated_648;

    /// <summary>
    /// Horatio's scene. It follows the shared skeleton with ids 1248 and 1014 and has no branching.
    /// </summary>
    public void Invoke_horatio_othelloneedshelp()
    {
        // Each scene opens with its own id here and calls assertLogic a second time only after the
        // approach stages.
        assertLogic(1248);
        // Both participants are saved before any camera, facing or movement change, so the two
        // RestorePreSceneState calls at the end have matching saved state. Those calls use the
        // same two character ids.
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("horatio")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        // The camera focuses on the character being asked, not on Ophelia, who approaches them.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("horatio")), null, null);
        // LookAt takes the character being asked first and Ophelia second. MoveToCharTalk below
        // takes them in the reverse order, with Ophelia first.
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("horatio"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("horatio")), null, null);
        assertLogic(1014);
        // DialogueAction takes the speaker id, two optional values (null when absent) and the line
        // text. Markup such as <i> stays inside the text string.
        addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "Othello's in trouble. Can you help?")), null, null);
        // Animation stages come right before the line they go with, so Horatio's brow rub precedes
        // his reply.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_rub_brow")), null, null);
        addDialogue(NewDialogue(new DialogueAction("horatio", allocated_48, null, "Me? What do you think <i>I</i> can do?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
        addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "You could help defend his inn. I've seen you fight. You were a soldier once.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shake_head")), null, null);
        addDialogue(NewDialogue(new DialogueAction("horatio", allocated_48, null, "O-Ophelia, that isn't how this works.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_neutral")), null, null);
        addDialogue(NewDialogue(new DialogueAction("horatio", allocated_0, null, "I'm no Dane. I'm merely passing through. Inviting that kind of attention could be very dangerous for me.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_hands_on_hips")), null, null);
        addDialogue(NewDialogue(new DialogueAction("horatio", allocated_0, null, "Othello's a good man, and I care for him greatly, and he serves good wine, but...")), null, null);
        // Ophelia's line here passes allocated_0 in the second slot, while her earlier lines in
        // this scene pass null for both optional values.
        addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "But you're afraid to get involved.")), null, null);
        addDialogue(NewDialogue(new DialogueAction("horatio", allocated_0, null, "Yes. And so should <i>you</i> be.")), null, null);
        // Ophelia is restored first, with a final argument of false. The other character follows
        // with true and Default block type, so the scene's last stage uses Default.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("horatio"), true, true), null, null);
    }

    /// <summary>
    /// Rosencrantz's scene uses the same skeleton with ids 1391 and 1021. Only allocated_645 is
    /// specific to it.
    /// </summary>
    public void Invoke_rosencrantz_othelloneedshelp()
    {
        assertLogic(1391);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("rosencrantz")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("rosencrantz")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("rosencrantz")), null, null);
        assertLogic(1021);
        addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "Othello's in trouble. Can you assist?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_fold_arms")), null, null);
        // This is the only line in the scene that fills both optional slots, with allocated_48 and
        // allocated_645.
        addDialogue(NewDialogue(new DialogueAction("rosencrantz", allocated_48, allocated_645, "Oh, my, no. What do I look like to you? A personal army?")), null, null);
        // Unlike the scene's other Play stages, this one uses Default block type.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_think")), null, null);
        addDialogue(NewDialogue(new DialogueAction("rosencrantz", allocated_48, null, "I've never even <i>held</i> a weapon before. It is my belief that the pointed side goes outwards...")), null, null);
        addDialogue(NewDialogue(new DialogueAction("rosencrantz", allocated_0, null, "But one can never truly be certain, can they?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_neutral")), null, null);
        // The closing line pairs allocated_0 with allocated_22 in the optional slots.
        addDialogue(NewDialogue(new DialogueAction("rosencrantz", allocated_0, allocated_22, "I fear Othello will simply have to work out his woes on his own.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("rosencrantz"), true, true), null, null);
    }

    /// <summary>
    /// Guildenstern's scene uses ids 1190 and 1012. It has the longest exchange of the four, with
    /// an animation stage before nearly every line.
    /// </summary>
    public void Invoke_guildenstern_othelloneedshelp()
    {
        assertLogic(1190);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("guildenstern")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("guildenstern")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("guildenstern")), null, null);
        assertLogic(1012);
        addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "Othello's in trouble. Can you assist?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_think")), null, null);
        // Here the second optional slot is null and the third carries allocated_381. The opposite
        // pattern appears on lines such as the Horatio replies.
        addDialogue(NewDialogue(new DialogueAction("guildenstern", null, allocated_381, "What would you like me to do?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
        // Ophelia's request reuses allocated_22, the same value as Rosencrantz's closing line.
        addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_22, "Help me find someone who can make sure Othello's bar is defended.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_nod")), null, null);
        addDialogue(NewDialogue(new DialogueAction("guildenstern", null, null, "Ah. Well. Allow me to share this helpful technique for doing just that.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_theatrical2")), null, null);
        addDialogue(NewDialogue(new DialogueAction("guildenstern", null, null, "Whenever I'm in need of assistance, I simply go to the most crowded location I can find.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")), null, null);
        // allocated_646 appears only on this line.
        addDialogue(NewDialogue(new DialogueAction("guildenstern", null, allocated_646, "Then I lie face down on the ground, and I scream.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_nod")), null, null);
        addDialogue(NewDialogue(new DialogueAction("guildenstern", null, null, "It's had a one hundred percent success rate of people inquiring as to whether I need help.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), null, null);
        // Both optional slots are filled for Ophelia's reaction: allocated_48 and allocated_191.
        addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_191, "I—I don't think this is the kind of help they mean.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")), null, null);
        // The final line pairs allocated_48 with allocated_12 before the restores.
        addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_48, allocated_12, "Really? I've never said 'yes' before, so I wouldn't know. The pure joy of the cry for help is enough for me.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("guildenstern"), true, true), null, null);
    }

    /// <summary>
    /// Marcellus's scene, with ids 1310 and 1017. It is the only one with a pause stage and a
    /// conditional block after the dialogue.
    /// </summary>
    public void Invoke_marcellus_othelloneedshelp()
    {
        assertLogic(1310);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("marcellus")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("marcellus")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("marcellus"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("marcellus")), null, null);
        assertLogic(1017);
        // Unlike the other three scenes, where Ophelia's opener passes null twice, this line fills
        // both slots with allocated_0 and allocated_599.
        addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_599, "Othello the Barkeep has been beset by thugs. He needs assistance from the Castle.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_shrug")), null, null);
        addDialogue(NewDialogue(new DialogueAction("marcellus", allocated_48, allocated_49, "Wah! That sorry ol' man's twice a thug over himself!")), null, null);
        // This Play stage uses Default block type, unlike most animation stages.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")), null, null);
        addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_2, null, "The way <i>I</i> see it, innocent people in Castle Town are being threatened and have no recourse.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_rub_brow")), null, null);
        addDialogue(NewDialogue(new DialogueAction("marcellus", allocated_48, null, "M'lady, we don't... ah... get involved in those kinds o' matters.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), null, null);
        // The plea fills its third slot with allocated_647. The Delay stage follows it directly.
        addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_647, "Marcellus, please. I'm begging you to get involved in <i>this</i> one. He needs help.")), null, null);
        // Delay is given 2f and uses Default block type. It sits between Ophelia's plea and
        // Marcellus's answer.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f), null, null);
        // Two Play stages for Marcellus are added back to back, neutral and then shake head, with
        // no line between them.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_neutral")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_shake_head")), null, null);
        addDialogue(NewDialogue(new DialogueAction("marcellus", allocated_0, allocated_648, "F-f-fine! Fine. Stop lookin' at me wiv those big green eyes! Yer just like yer damn mother!")), null, null);
        // These two calls run on every path, before the branch.
        assertLogic(573);
        assertLogic(702);
        // Every path checks IsPlayerAttending. For example, if holds returns false and the player
        // is attending, ids 1504 and 104 are asserted. If the player is not attending, neither
        // pair runs whatever holds returns.
        if (holds(allocated_649))
        {
            if (_scriptApi.IsPlayerAttending)
            {
                // This runs only when holds(allocated_649) is true and the player is attending.
                assertLogic(1503);
                assertLogic(103);
            }
        }
        else if (_scriptApi.IsPlayerAttending)
        {
            // This runs when holds(allocated_649) is false and the player is attending.
            assertLogic(1504);
            assertLogic(104);
        }
        // The restores sit after the branch, so they run on every path. They keep the same
        // Ophelia-first order as the other scenes.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("marcellus"), true, true), null, null);
    }
}
