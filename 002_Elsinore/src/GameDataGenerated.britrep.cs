/*
 * Builds two scripted conversations in which Ophelia walks up to another character and talks with
 * them, each one queued as an ordered list of stage directions and dialogue lines. Both methods
 * follow the same order: a logic check, a saved pre-scene state for both characters, camera and
 * facing setup, Ophelia's approach, a second check, then alternating animation plays and dialogue
 * lines. Each method ends by restoring both characters' saved states. All calls go through the
 * inherited _stageApi, _scriptApi, addStage, addDialogue and assertLogic members, so the queue
 * they fill is shared state of the base interpreter.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Passed as the third DialogueAction argument for one of Gertrude's lines; this partial part
    /// never assigns it, so its value comes from elsewhere in the class or from its default.
    /// </summary>
    private FSharpOption<string>
        allocated_217;

    /// <summary>
    /// Queues the Gertrude conversation in call order, so moving any addStage or addDialogue call
    /// changes when that action happens in the scene.
    /// </summary>
    public void Invoke_gertrude_britrep() {
        {
            // Runs before any stage direction is queued; its argument is passed through unchanged
            // and the same applies to every assertLogic call below.
            assertLogic(1151);
            // Both participants' states are saved before the camera or positions change, so the
            // RestorePreSceneState calls at the end have something to return to.
            addStage(StageDirectionBlockType.Default,
                _stageApi.SavePreSceneState(new CharacterId("gertrude")), null, null);
            addStage(StageDirectionBlockType.Default,
                _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
            // Camera and facing steps use the No block type, while the saves and the approach step
            // use Default.
            addStage(StageDirectionBlockType.No,
                _stageApi.CameraFocusOneOnOne(new CharacterId("gertrude")), null, null);
            addStage(StageDirectionBlockType.No,
                _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia")), null, null);
            // Ophelia is the character who moves, toward Gertrude, who was just turned to face
            // her.
            addStage(StageDirectionBlockType.Default,
                _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("gertrude")), null, null);
            // This second check comes after all setup stages and before the first line of
            // dialogue.
            assertLogic(1009);
            // Dialogue whose last option argument is null has no extra data attached.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_277, "My lady, you're close to Brit. Do you know what's got her so doom and gloom?")), null, null);
            addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_rub_brow")), null, null);
            // Gertrude's rub-brow animation is queued just before this line, so it plays ahead of
            // her first reply.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, allocated_217, "Oh, Brit... I've had just about enough of her lately.")), null, null);
            addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null, "She's been <i>so</i> short-tempered with me—and all because she hasn't heard from her mother since she came here.")), null, null);
            addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")), null, null);
            // The same allocated_0 field is passed in the second slot for several of Ophelia's
            // lines in both conversations.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Her mother hasn't written her? But she lives just a crow's fly away.")), null, null);
            // This is the only place in the file where the third addStage argument is set; it
            // names "unfold".
            addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")), new FSharpOption<string>("unfold"), null);
            // The fourth argument lists the same "unfold" name as the stage just above, so the two
            // calls are linked by that string. Gertrude's shrug below repeats the link.
            addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, new string[] { "unfold" });
            // The second and third slots here are both filled, with allocated_48 and allocated_85;
            // Ophelia's reply and Gertrude's later retraction reuse allocated_48.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_48, allocated_85, "Oh, heavens, she's written Brit, of course! That dratted woman can't <i>stop</i> writing to Brit. A new one comes through the gate nearly every day.")), null, null);
            addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shrug")), null, new string[] { "unfold" });
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null, "But I hid them all, obviously.")), null, null);
            // This is one of the few mid-dialogue stages with the Default block type rather than
            // No.
            addStage(StageDirectionBlockType.Default,
                _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_step_back")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_89, "Hid the... letters?")), null, null);
            addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_fold_arms")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, allocated_47, "Yes. This is my duty, Ophelia. Brit's father sent her here to become a lady of the court and to set aside childish things.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null, "He warned me Brit would look for every possible excuse to run along home again. But he won't have it. She is to become Lady Brockenhuus.")), null, null);
            // Two Play calls are queued back to back with no line between them: Ophelia stands,
            // then Gertrude shakes her head before speaking.
            addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
            addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null, "Hiding Brit's mother's letters was all I could think to do. If she read them, it'd only make her terribly homesick, and what then?")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null, "Besides, they were so <i>depressing.</i> 'I wish you'd come home, darling.' 'I wish you'd never left.' Well, I put all those silly letters where unheard wishes go.")), null, null);
            addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_12, "'Where unheard wishes go'?")), null, null);
            // This line uses the same pair of fields, allocated_48 and allocated_89, as Ophelia's
            // "Hid the... letters?" line.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_48, allocated_89, "Ooh. Never mind. Forget what I said!")), null, null);
            // The extra check runs only when the script API reports the player as attending;
            // otherwise the scene goes straight to restoring states.
            if (_scriptApi.IsPlayerAttending) {
                assertLogic(690);
            }
            // Restores run in the reverse order of the saves, with Ophelia first and the
            // conversation partner last.
            addStage(StageDirectionBlockType.No,
                _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
            // The partner is restored with the Default block type and true for both flags, while
            // Ophelia was restored with No and a false third flag.
            addStage(StageDirectionBlockType.Default,
                _stageApi.RestorePreSceneState(new CharacterId("gertrude"), true, true), null, null);
        }
    }

    /// <summary>
    /// Queues the Horatio conversation with the same setup and teardown as the Gertrude one. This
    /// scene adds an unconditional check just before the restores.
    /// </summary>
    public void Invoke_horatio_britrep() {
        {
            // This opening check takes a different argument from the Gertrude scene's, and so does
            // the check after the approach.
            assertLogic(1244);
            addStage(StageDirectionBlockType.Default,
                _stageApi.SavePreSceneState(new CharacterId("horatio")), null, null);
            addStage(StageDirectionBlockType.Default,
                _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
            addStage(StageDirectionBlockType.No,
                _stageApi.CameraFocusOneOnOne(new CharacterId("horatio")), null, null);
            addStage(StageDirectionBlockType.No,
                _stageApi.LookAt(new CharacterId("horatio"), new CharacterId("ophelia")), null, null);
            // As before, Ophelia walks to the partner after the camera focuses on Horatio and he
            // turns toward her.
            addStage(StageDirectionBlockType.Default,
                _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("horatio")), null, null);
            assertLogic(1014);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_57, "You and Brit both often spend your days in the gallery. Have you spoken to her closely?")), null, null);
            addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_nod")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, allocated_230, "Most certainly.")), null, null);
            addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Do you know what ails her?")), null, null);
            addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_hands_on_hips")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, allocated_429, "It is a malady of the soul. Lady Brit and I are kindred spirits in that way, you know.")), null, null);
            addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shake_head")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Did you know she's an artist? And quite a good one, at that. But she's been disallowed from painting.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Artists who aren't doing work waste all their time being poisonously jealous of those who are.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "It's a shame about all her oils. I wonder if she'll ever get them back.")), null, null);
            addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")), null, null);
            // The second and third slots here are both filled, with allocated_0 and allocated_109.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_109, "Oils? You mean oil... paints?")), null, null);
            addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_fold_arms")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Yes. When she came here, I understand her father confiscated them all. She wasn't to use them within Elsinore.")), null, null);
            addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I had no idea. Couldn't she have made more?")), null, null);
            // Two animations are queued back to back on Horatio, a stand and then a nod, with no
            // dialogue between them.
            addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_stand")), null, null);
            addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_nod")), null, null);
            // Horatio's next three lines all pass allocated_1 in the second slot; only this first
            // one also sets the third slot.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, allocated_216, "Of course. New tools are made easily enough, but Brit is not one to ask for help. If you're looking to lend Madame Artiste a hand, I can be of service.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, null, "I've got the pigments to make colors, but I'll need bases for the oils, some canvas materials, and some charcoal. Luckily, all highly procurable!")), null, null);
            addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_neutral")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, null, "I'll need some eggs, charcoal for sketching, and some linen cloth for canvas.")), null, null);
            addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_105, "Linen... I've got a number of undergarments made of the stuff... Hrm.")), null, null);
            addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shrug")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Let me know when you've found everything, and I'll assist with the finer details.")), null, null);
            // As in the Gertrude scene, this check runs only when the player is reported as
            // attending.
            if (_scriptApi.IsPlayerAttending) {
                assertLogic(679);
            }
            // Unlike the conditional check above, this one runs on every pass, just before the
            // states are restored.
            assertLogic(486);
            // Teardown matches the Gertrude scene: Ophelia is restored first with No and false,
            // and Horatio last with Default and both flags true.
            addStage(StageDirectionBlockType.No,
                _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
            addStage(StageDirectionBlockType.Default,
                _stageApi.RestorePreSceneState(new CharacterId("horatio"), true, true), null, null);
        }
    }
}
