/*
 * Defines three scenes on the partial GameDataGenerated class, each of which hands the base
 * interpreter a fixed sequence of stage directions and dialogue lines in the order they are to
 * occur. Every scene uses the same frame: an assertLogic call, saving both characters' pre-scene
 * state, camera and facing setup, Ophelia's MoveToCharTalk, a second assertLogic, the exchange
 * itself, then restoring both characters. Stage actions are built by _stageApi and passed to
 * addStage with a StageDirectionBlockType; lines are wrapped in DialogueAction and
 * RuntimeAction.NewDialogue, then passed to addDialogue. The five fields declared here are shared
 * by the scenes, either as optional dialogue arguments or as CompiledCnf conditions that holds
 * tests to pick a branch.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.CodeGenerator;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;
using Rewired;
using Microsoft.FSharp.Core;
public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Passed in the third DialogueAction slot of Polonius's "P-poison?" line, which is the only
    /// place this part of the class reads it.
    /// </summary>
    Microsoft.FSharp.Core.FSharpOption<string> allocated_756;
    /// <summary>
    /// Condition that Invoke_laertes_failedromance tests with holds to choose which of two lines
    /// about Father Laertes speaks.
    /// </summary>
    CompiledCnf allocated_757;
    /// <summary>
    /// Third-slot argument for Laertes's first line in the holds branch of
    /// Invoke_laertes_othelloslife.
    /// </summary>
    Microsoft.FSharp.Core.FSharpOption<string> allocated_758;
    /// <summary>
    /// Third-slot argument for Ophelia's "oddities" line in Invoke_laertes_othelloslife.
    /// </summary>
    Microsoft.FSharp.Core.FSharpOption<string> allocated_759;
    /// <summary>
    /// Condition that Invoke_laertes_othelloslife tests with holds to choose between its two
    /// openings to Laertes's reply.
    /// </summary>
    CompiledCnf allocated_760;
    /// <summary>
    /// Ophelia urges Polonius to act on the poison stash. Unlike the other two scenes there is no
    /// holds branch, so the dialogue is the same on every run, and the only condition is
    /// _scriptApi.IsPlayerAttending.
    /// </summary>
    public void Invoke_polonius_poisonstash()
    {
        // Opens the scene before any stage action, so it runs before either character's state is
        // saved.
        base.assertLogic(1350);
        // Polonius is saved first and restored last, with Ophelia saved second and restored first,
        // so the restores at the end unwind the saves in reverse order.
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("polonius")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        // The camera and LookAt calls pass StageDirectionBlockType.No, while the MoveToCharTalk
        // that follows passes Default. The block type travels with each action into addStage, so
        // keep it paired with its action when reordering.
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("polonius")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("polonius"),new CharacterId("ophelia")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"),new CharacterId("polonius")), null, null);
        // The second assertLogic falls between setup and the first line of dialogue. This scene
        // uses 1019, and both Laertes scenes use 1016 at the same point.
        base.assertLogic(1019);
        // DialogueAction takes the speaker id, two optional values and the line text. Here the
        // first optional is null and the second is a shared field. Text such as the <i> tags in
        // later lines goes into the action exactly as written.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_160, "Father, I've learned Claudius keeps a stash of poison in his private chambers. Shouldn't we do something to rid him of it?")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_step_back")), null, null);
        // Both option slots are filled here: allocated_48 in the second and allocated_756 in the
        // third.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_48, allocated_756, "P-poison?")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "Oh, God above.")), null, null);
        // The am_stand animation is played twice, once after each of the two lines, rather than
        // once for the pair.
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_stand")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "Certainly you must do <i>nothing</i> until such a claim has been verified, dearest.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_stand")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "For your own safety, and mine.")), null, null);
        // Ophelia's am_fold_arms comes before her line so that the action precedes the dialogue it
        // accompanies.
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_fold_arms")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_117, "But certainly we have to find out whether or not the claim is true, don't we?")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "You always told me we had an obligation to be honest, to be brave.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_shake_head")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "If there's even a chance Claudius might use this poison, mustn't we stop him?")), null, null);
        // A Default-block Delay of 2.5f is placed after Ophelia's last plea and before Polonius's
        // reply.
        base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(2.5f), null, null);
        // Polonius's reply passes allocated_2 and allocated_166, and the next line switches to
        // allocated_0 and allocated_22.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_2, allocated_166, "Drat. And to think, my own child parroting my wisdom back to me!")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_neutral")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, allocated_22, "Very well. I shall have a look. But I promise nothing.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_think")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "I have an old key from when King Hamlet occupied the room. I don't believe His Majesty has changed the locks.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "I'll slip in when he goes for a stroll and see what I can find.")), null, null);
        // When IsPlayerAttending is false, neither assertLogic runs, but the scene still goes on
        // to both restores, so the characters are reset either way.
        if (_scriptApi.IsPlayerAttending)
        {
            base.assertLogic(1518);
            base.assertLogic(119);
        }
        
        // In every scene the first restore passes (true, false) with block type No, and the last
        // passes (true, true) with Default. Keep that pairing if the order changes.
        base.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"),true,false), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("polonius"),true,true), null, null);
    }
    /// <summary>
    /// Ophelia raises seeing Hamlet again, and Laertes refuses. A single holds test on
    /// allocated_757 swaps one line, and the rest of the scene is the same on both paths.
    /// </summary>
    public void Invoke_laertes_failedromance()
    {
        // Opens the scene before any state is saved, just as the other scenes do.
        base.assertLogic(1285);
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("laertes")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("laertes")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"),new CharacterId("ophelia")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"),new CharacterId("laertes")), null, null);
        // Uses the same number as Invoke_laertes_othelloslife at this point in the scene.
        base.assertLogic(1016);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Don't take this the wrong way, but—what if Hamlet and I began seeing each other again?")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, null, "The 'wrong way', she says. Is there a <i>right</i> way to court Hamlet?")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Well...")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, null, "That was rhetorical, sister. You already <i>know</i> my feelings on this.")), null, null);
        // Each branch adds exactly one Laertes line with allocated_2 and no third argument, so the
        // number and order of dialogue entries stay the same whichever branch runs.
        if (base.holds(allocated_757))
        {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, null, "You'll put Father into an early grave that way.")), null, null);
        }
        else
        {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, null, "Father's newly passed, and your head's already on ignoring the advice he spent so many months giving you.")), null, null);
        }
        
        // This line uses allocated_28 in the second slot instead of the allocated_2 that Laertes's
        // earlier lines use.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, null, "So don't speak to me of this, but listen to your inner voice of reason. What does it tell you?")), null, null);
        // Ophelia is restored before Laertes, mirroring the order in which they were saved.
        base.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"),true,false), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("laertes"),true,true), null, null);
    }
    /// <summary>
    /// Ophelia asks about Othello. The scene opens with a branch on allocated_760, runs a long
    /// unbranched exchange, and changes the music partway through.
    /// </summary>
    public void Invoke_laertes_othelloslife()
    {
        // Opens the scene before any state is saved, just as the other scenes do.
        base.assertLogic(1295);
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("laertes")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("laertes")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"),new CharacterId("ophelia")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"),new CharacterId("laertes")), null, null);
        // Same assertLogic number as in Invoke_laertes_failedromance.
        base.assertLogic(1016);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "What do you know of Othello, the barkeep in town?")), null, null);
        // When holds(allocated_760) is true, Laertes plays am_think and speaks three lines.
        // Otherwise he speaks a single line with allocated_12. Both paths then continue with
        // Ophelia's am_think.
        if (base.holds(allocated_760))
        {
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"),new AnimParamId("am_think")), null, null);
            // The only use of allocated_758, which sits in the third slot.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("laertes", null, allocated_758, "Ah. I've met the man himself, in fact, when I landed at his establishment.")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "After my ill-fated and too-soon return to Elsinore... I needed a drink.")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "A grand storyteller, they call him.")), null, null);
        }
        else
        {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("laertes", null, allocated_12, "I've never met the man, but I know of him. A storyteller, they call him.")), null, null);
        }
        
        // The scene runs the same from here on whichever branch was taken.
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_think")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_105, "But... he's the only one like us. Who looks the way we do.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("laertes", null, allocated_428, "Of course, Ophelia. Do you think I didn't notice?")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_neutral")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Aren't you the least bit curious about where he comes from? Why he's in Denmark?")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"),new AnimParamId("am_shrug")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "Mother came to Denmark. It's not all that peculiar.")), null, null);
        // PlayMusic takes a MusicStateId built from a string. It uses block type Default and is
        // placed just before Ophelia's retort.
        base.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_shake_head")), null, null);
        // allocated_759 is read here, in the third slot of Ophelia's line.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_759, "Oh, come on. Look around, Laertes. There <i>is</i> no one else like us. Mother was an oddity. <i>We're</i> oddities.")), null, null);
        // An ellipsis line from Laertes, followed by a Default-block am_rub_brow animation before
        // he answers.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "...")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("laertes"),new AnimParamId("am_rub_brow")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_50, "I know that just as well as you do.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "I go walking through town at night, and everyone knows who I am. <i>Everyone</i> knows the little black lord, Polonius's son.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"),new AnimParamId("am_shake_head")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "Every single day I struggle to keep my voice calm, my hands gentle.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"),new AnimParamId("am_neutral")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "I see how people flinch when I laugh too loudly, or glance at them across a darkened street.")), null, null);
        // Uses block type Default, as the am_rub_brow step above does, while most animation steps
        // in this scene use No.
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("laertes"),new AnimParamId("am_fold_arms")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_292, "And if I were to go and strike up a friendship with some no-name man who pours the ale... would they think me like him, then?")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"),new AnimParamId("am_shake_head")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "Because Ophelia, we are <i>not</i> like him. We are of <i>noble blood.</i>")), null, null);
        // Two No-block animations for Laertes are queued back to back with no dialogue between
        // them, am_shake_head and then am_neutral.
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"),new AnimParamId("am_shake_head")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"),new AnimParamId("am_neutral")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "And every moment we spend in the company of men like him, others will put us in the mold of some lower, baser image.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_fold_arms")), null, null);
        // Ophelia's objection uses allocated_0 and allocated_85, and Laertes's answer uses
        // allocated_0 and allocated_70.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_85, "I don't believe that.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"),new AnimParamId("am_shrug")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_70, "That you do not believe me is a blessing, for it means you truly don't know what strangers can be like.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "Some day you'll understand.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"),new AnimParamId("am_shake_head")), null, null);
        // The last dialogue line, after which both restores run in the same order and with the
        // same arguments as in the other scenes.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "Until then, be careful how you associate with Othello.")), null, null);
        // Ophelia is restored before Laertes with (true, false), and Laertes last with (true,
        // true) and Default.
        base.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"),true,false), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("laertes"),true,true), null, null);
    }
}
