/*
 * Builds four one-on-one conversation scenes as ordered lists of stage directions and dialogue
 * lines, appended through the base interpreter's addStage and addDialogue. Each Invoke_ method
 * follows the same frame. It calls assertLogic, saves both characters' pre-scene state, frames the
 * camera on the partner and walks Ophelia over. It calls assertLogic again, then interleaves lines
 * with animation plays, and restores both characters at the end. No method reads or branches on
 * anything, so call order alone fixes the sequence of entries. The stage and dialogue values come
 * from _stageApi and RuntimeAction.NewDialogue, built on the spot and handed straight to the base
 * methods.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;

public partial class PerfectDayDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Irma's scene: four lines in a row from irma, opened by one question from ophelia, with a
    /// single animation set before the run.
    /// </summary>
    public void Invoke_irma_future()
    {
        // Runs before any stage entry is added, so this check sits ahead of the whole scene; the
        // later check (88) sits ahead of the first dialogue line.
        base.assertLogic((int)(112));
        // Partner state is saved first and restored last, with Ophelia's save and restore nested
        // inside; keeping this mirrored order pairs each SavePreSceneState with its
        // RestorePreSceneState.
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("irma")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        // Camera and LookAt use the No block type here; the saves before them and the move after
        // them use Default, in each of the four scenes.
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("irma")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("irma"), new CharacterId("ophelia")), null, null);
        // MoveToCharTalk takes the mover first and the target second: Ophelia moves to Irma, not
        // the reverse.
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("irma")), null, null);
        base.assertLogic((int)(88));
        // The second and third DialogueAction arguments are shared fields of this partial class.
        // allocated_3 and allocated_5, for example, recur across several methods, so changing one
        // field alters every line that passes it.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_29, "What are your plans for the future?")), null, null);
        // Queued just before Irma's first line, so the hands-on-hips pose is set when her run
        // begins.
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_hands_on_hips")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_3, allocated_30, "It's nearly autumn. A whole new menu change shall soon arrive!")), null, null);
        // Same speaker and same second argument as the line above, but null as the third argument;
        // only the first and last lines of this run pass one.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_3, null, "Thick stews, hearty rye bread, sausages as big around as my arm...")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_3, null, "I aim to marvel every foreign dignitary who comes to dine at our table.")), null, null);
        // The <i> tags are part of the string handed to DialogueAction, not separate markup in
        // this code.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("irma", null, allocated_5, "Let them see what Danish cuisine <i>truly</i> looks like!")), null, null);
        // Ophelia is restored first with false as the third argument, then the partner with true;
        // that split holds in all four scenes.
        base.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        // The last entry of the scene, and the only Default-type entry after the dialogue starts.
        base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("irma"), true, true), null, null);
    }

    /// <summary>
    /// Brit's scene: a longer back-and-forth in which both characters change pose between lines.
    /// </summary>
    public void Invoke_brit_future()
    {
        // This scene's assertLogic pair is 104 then 79; the second call again comes after the move
        // and before the first line.
        base.assertLogic((int)(104));
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("brit")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("brit")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("brit"), new CharacterId("ophelia")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("brit")), null, null);
        base.assertLogic((int)(79));
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_31, "What are your plans for the future?")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", null, allocated_32, "Unfortunately, becoming related to you.")), null, null);
        // The one Play call in this file using Default rather than No as its block type.
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_33, allocated_34, "Not sure why I asked.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_hands_forward")), null, null);
        // Brit's hands-forward animation is queued just before this line, then replaced by the
        // shrug two lines later.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_3, allocated_35, "Hang on a moment. I was only joking.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_3, null, "I'm happy, Ophelia. For the first time in a long time.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shrug")), null, null);
        // These two lines pass allocated_0 as the second argument in place of the allocated_3 used
        // on Brit's lines before and after them.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "I said and did things to you when I was in the depths of my unhappiness.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "And I can never take those things back. I know I can't. If you hate me for them, I won't blame you an instant.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_3, null, "But your brother is an amazing man. And—for what it's worth—I think you and he are cut from the same cloth.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
        // Ophelia is set back to neutral before her reply, clearing the fold-arms pose queued
        // earlier in this scene.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_36, "I'm sorry, I must have misheard you. Was that you <i>paying me a compliment?</i>")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shrug")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_3, allocated_5, "Hmm. Bask in the moment. It'll be gone soon, and you only get one compliment per decade, I've decided.")), null, null);
        // Each nod is queued right before the matching speaker's line, Brit's here and Ophelia's
        // before "Sisters.".
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_nod")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_3, null, "Regardless. Sisters?")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_37, null, "Sisters.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_3, null, "Good.")), null, null);
        // Same restore pair as the other scenes; entries added after the last dialogue line.
        base.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("brit"), true, true), null, null);
    }

    /// <summary>
    /// Ghost scene: every ghost line is wrapped in &lt;i&gt; tags inside its text, and most pass
    /// null for both middle arguments.
    /// </summary>
    public void Invoke_ghost_future()
    {
        // Pair is 107 then 83 for this scene.
        base.assertLogic((int)(107));
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ghost")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("ghost")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ghost"), new CharacterId("ophelia")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("ghost")), null, null);
        // Second check, placed after the move so it falls between the staging setup and the first
        // line.
        base.assertLogic((int)(83));
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_38, "So, what now?")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_nod")), null, null);
        // Passes allocated_24 as the third argument, a field not used by the other scenes in this
        // file.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ghost", null, allocated_24, "<i>Ah. you can still see me.</i>")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_39, "Of course. Ought I not to?")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shrug")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ghost", null, allocated_2, "<i>My son cannot see me any longer. He seems to have no memory of ever meeting me.</i>")), null, null);
        // A line from the same speaker with both middle arguments null carries over no extra data
        // of its own.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>...It's for the best that way. They're happier, each of them.</i>")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_40, "But with Quince gone, why would you linger on?")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_think")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>I do not know.</i>")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>Perhaps some outstanding task of mine still remains. I know not.</i>")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_neutral")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>Either way, let us enjoy the world we have built, you and I. The others will never understand.</i>")), null, null);
        // The gh-prefixed bow animation id is only used for the ghost character in this file.
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_theatrical_bow")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ghost", null, allocated_5, "<i>Excellent work, Ophelia.</i>")), null, null);
        // Ophelia's bow is queued right after the ghost's bow line and before her answer, so the
        // two bows play one after the other.
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bow")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_3, allocated_5, "To you as well, Your Majesty.")), null, null);
        // Restores close the scene in the same order as in the other three methods.
        base.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("ghost"), true, true), null, null);
    }

    /// <summary>
    /// Hamlet's scene follows the shared frame but adds a timed Delay between animations and
    /// inner-thought lines from Ophelia.
    /// </summary>
    public void Invoke_hamlet_real()
    {
        // Pair is 109 then 86 for this scene.
        base.assertLogic((int)(109));
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("hamlet")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("hamlet")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("hamlet")), null, null);
        base.assertLogic((int)(86));
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_41, "Hamlet. I need to ask you something.")), null, null);
        // allocated_0 appears here on an Ophelia line; in Brit's scene it was on Brit's lines, so
        // these fields are not tied to one character.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Do you still—did Claudius—kill your father?")), null, null);
        // Step back is queued right before the "What?" line, then replaced by am_stand and the
        // Delay before the head shake.
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_step_back")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_4, allocated_42, "What?")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), null, null);
        // Delay(1F) takes the Default block type, like the saves and the move, between two No-type
        // Play calls.
        base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(1F), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "Ophelia, I know you like your games, but even that one's a bit cruel.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "I miss Father as much as anyone.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")), null, null);
        // allocated_2 also appears on a ghost line, so the same field serves lines in two separate
        // scenes.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_2, "You know, they might not have loved one another deeply, but... in the end, Claudius came to kiss him goodbye.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "They say plague can be contagious. He risked his life for that small gesture.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "Meanwhile, I had to be content with speaking to him through the door. They wouldn't let me inside.")), null, null);
        // The two parenthesised lines that follow are inner thoughts in the text itself; both pass
        // allocated_4, the same second argument Hamlet's "What?" line uses.
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_4, allocated_43, "(Plague? What is he talking about?)")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_4, null, "(He seems to think—his father died of plague?)")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
        // Neutral and nod are queued back to back with no line between them, so the nod follows
        // straight after the reset.
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I'm sorry, Hamlet. I didn't mean to be hurtful. Please excuse me.")), null, null);
        // Restores end the scene exactly as in the other three methods.
        base.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("hamlet"), true, true), null, null);
    }
}
