/*
 * Builds two scenes in which Ophelia reveals the affair: one to Hamlet and one to Gertrude. Each
 * scene adds stage directions and dialogue lines through the base class in the order of the calls.
 * Each scene saves the pre-scene state of both characters, points the camera at the listener and
 * has Ophelia move to talk. It ends by restoring both states in reverse order of saving. Lines are
 * chosen by testing CompiledCnf fields with base.holds or by querying _scriptApi, and
 * base.assertLogic is called with fixed integers at set points along each path. The
 * FSharpOption<string> fields and the nulls beside them fill the optional arguments of
 * DialogueAction.
 */
using System.Linq;
using Microsoft.FSharp.Core;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Microsoft.FSharp.Collections;
using Elsinore.Game;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
    /// <summary>
    /// Tested by Invoke_gertrude_affair to choose between two replies from Gertrude: a resigned one
    /// that assumes others already know, or a longer shocked one that ends in a plea.
    /// </summary>
    private CompiledCnf allocated_226;
    /// <summary>
    /// Passed as the third DialogueAction argument of single lines in Invoke_hamlet_affair:
    /// allocated_268 on Hamlet's "What?", allocated_269 on his musing about his mother,
    /// allocated_270 on his refusal "No.". A null in that position is None, since F# represents an
    /// empty FSharpOption&lt;string&gt; as null.
    /// </summary>
    private FSharpOption<string> allocated_268;
    private FSharpOption<string> allocated_269;
    private FSharpOption<string> allocated_270;
    /// <summary>
    /// allocated_272 through allocated_276 are the conditions of Invoke_hamlet_affair. 272 decides
    /// whether the diary is the one Hamlet asked for, and 273 whether he only grieves or turns to
    /// revenge. 274 and 275 gate the ghost account, and 276 gates Ophelia's reactions to it.
    /// </summary>
    private CompiledCnf allocated_272;
    private CompiledCnf allocated_273;
    private CompiledCnf allocated_274;
    private CompiledCnf allocated_275;
    private CompiledCnf allocated_276;
    /// <summary>
    /// Attached only to Gertrude's final plea, the last line of her longer reply.
    /// </summary>
    private FSharpOption<string> allocated_278;

    /// <summary>
    /// Plays Ophelia's disclosure to Hamlet. The path depends on up to five holds tests and the
    /// current time, and every path falls through to the two restore directions at the end, so both
    /// saves made at the start are undone.
    /// </summary>
    public void Invoke_hamlet_affair() {
        // Runs before any stage direction, so it is asserted on every path through the scene.
        base.assertLogic((1206));
        // Hamlet is saved before Ophelia and restored after her, so the two save/restore pairs
        // nest.
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("hamlet")), null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null);
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("hamlet")), null);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")), null);
        // Ophelia is moved only after the camera and Hamlet's gaze are set, and her opening line
        // is added after this direction.
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("hamlet")), null);
        base.assertLogic((1013));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_11, "Hamlet, I have reason to believe your mother had an affair with your uncle before your father's death.")));
        // When allocated_272 holds, Ophelia presents the diary as the one Hamlet requested and his
        // shocked "What?" and "No..." are skipped. Otherwise she describes finding it and he
        // reacts.
        if (base.holds(allocated_272)) {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I found the diary of hers you requested. Everything's in there.")));
        } else {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I came across... a diary of hers. She wrote about it, extensively.")));
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, allocated_268, "What?")));
            base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "No...")));
        }
        // When allocated_273 holds, Hamlet only grieves, and none of the revenge lines, time
        // checks or later assertLogic calls run. Everything up to the closing restores belongs to
        // the else branch.
        if (base.holds(allocated_273)) {
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")), null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "And now she's dead.")));
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "I... never... knew.")));
            base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_269, "I wonder what else Mother took to the grave, held close.")));
        } else {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_85, "Frailty, thy name is woman.")));
            // The <i> and <b> markup stays inside the text passed to DialogueAction.
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "My father would have done <i>anything</i> for my mother.")));
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "Claudius was a satyr next to his Hyperion, Ophelia.")));
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "My father desired such a gentle world for her that he would have kept the winds of heaven from visiting her face too roughly.")));
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, null, "Before the slippers she wore to his funeral had even been broken in—a funeral where she followed his body like Niobe, all tears—")));
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, null, "She was already marrying <i>him.</i> My uncle! Such dexterity to incestuous sheets.")));
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, null, "Nothing about this is good, and it must never come to good.")));
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, null, "She should suffer for what she's done.")));
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_11, "Hamlet, be reasonable...")));
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_denial")), null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_270, "No.")));
            // allocated_275 is tested only inside allocated_274, so the spirit question needs
            // both. With 274 alone, Hamlet goes straight to what the spirit told him.
            if (base.holds(allocated_274)) {
                if (base.holds(allocated_275)) {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "Ophelia, do you believe... in spirits?")));
                    // allocated_276 is tested twice: here for Ophelia's startled step back, and
                    // below for her dream of the spirit. Hamlet's two lines about the castle walls
                    // play between them whatever it returns.
                    if (base.holds(allocated_276)) {
                        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_step_back")), null);
                        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_27, "What...?")));
                    }
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "Listen. When I ran into your bedchamber earlier, I wasn't mad. I swear it.")));
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "I <b>saw my father's spirit</b> on the castle walls. It spoke to me.")));
                    if (base.holds(allocated_276)) {
                        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, null, "Your father's ghost?")));
                        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null);
                        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, null, "I... saw the spirit in a dream, too, I think...")));
                        // Each of these two calls runs only while IsPlayerAttending is true, and
                        // both checks sit inside the allocated_276 branch.
                        if (_scriptApi.IsPlayerAttending) {
                            base.assertLogic((653));
                        }
                        if (_scriptApi.IsPlayerAttending) {
                            base.assertLogic((3526));
                        }
                    }
                    // Runs whenever allocated_275 holds, whether or not allocated_276 does.
                    base.assertLogic((398));
                }
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "My father's spirit claimed he had been murdered.")));
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "He told me that my mother was unfaithful to him when he still lived.")));
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "And if we now know <i>that's true,</i> it must be true as well that my uncle <b>killed my father and covered up his crime.</b>")));
                // Reached on every allocated_274 path, after Hamlet repeats the spirit's
                // accusation.
                base.assertLogic((436));
            } else {
                // Without allocated_274, Hamlet names Claudius a killer outright instead of
                // reasoning from the spirit's account.
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "Claudius... is a killer. This, I already knew.")));
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "Were my mother to tell me now that she never suspected him, I wouldn't believe her for an instant.")));
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), null);
            }
            // Both allocated_274 outcomes rejoin here for the shared revenge lines.
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, null, "I was planning to just kill him, but knowing the both of them are equally complicit...")));
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_271, "I've something special in mind for the both of them, now.")));
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_39, "Please, think carefully...")));
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_enough")), null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_207, "The time for that has passed. Now I want only revenge for my father.")));
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, null, "On <i>her</i>, and him.")));
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")), null);
            // The thresholds are tried in increasing order, and the first one IsCurrentTimeLeq
            // passes chooses the wording. A time of 2000 fails 1440 but passes 2145, giving the
            // "Today" lines. Any time above 2145 gives the lines saying it is too late.
            if (_scriptApi.IsCurrentTimeLeq(1440)) {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Tomorrow I'll make my move, when everyone is next gathered...")));
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "You must be there, Ophelia. You must bear witness to all this. Then I'll take you to meet Father's spirit, and you'll understand why it had to be this way.")));
                // Only the "Tomorrow" and "Today" branches assert this pair here, and only while
                // the player is attending.
                if (_scriptApi.IsPlayerAttending) {
                    base.assertLogic((1476));
                    base.assertLogic((76));
                }
            } else if (_scriptApi.IsCurrentTimeLeq(2145)) {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Today I'll make my move, when everyone is next gathered...")));
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "You must be there, Ophelia. You must bear witness to all this. Then I'll take you to meet Father's spirit, and you'll understand why it had to be this way.")));
                if (_scriptApi.IsPlayerAttending) {
                    base.assertLogic((1476));
                    base.assertLogic((76));
                }
            } else {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "It's too late for me to do something public about this—expose them for who they are, on stage...")));
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "But they will all face justice soon enough. It seems inevitable, now.")));
            }
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "(This... won't end well.)")));
            // The same pair is asserted here while the player is attending, whichever time branch
            // ran.
            if (_scriptApi.IsPlayerAttending) {
                base.assertLogic((1476));
                base.assertLogic((76));
            }
            // These four run on every path where allocated_273 fails, regardless of allocated_274,
            // allocated_275, allocated_276 or the time.
            base.assertLogic((4069));
            base.assertLogic((3931));
            base.assertLogic((388));
            base.assertLogic((4070));
        }
        // Ophelia is restored before Hamlet, the reverse of the order they were saved in. The two
        // calls differ only in the character and the last boolean argument.
        base.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("hamlet"), true, true), null);
    }

    /// <summary>
    /// Plays Ophelia's disclosure to Gertrude. A single holds test on allocated_226 chooses between
    /// two replies, and both paths end in the same pair of restores.
    /// </summary>
    public void Invoke_gertrude_affair() {
        // Asserted first, before either character is saved, so it runs on both branches.
        base.assertLogic((1141));
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("gertrude")), null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null);
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("gertrude")), null);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia")), null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("gertrude")), null);
        base.assertLogic((1009));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_277, "I know, my lady, that you were with Claudius before your husband's death.")));
        // The music change comes after Ophelia's accusation and before the branch, so both replies
        // play under it.
        base.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null);
        // When allocated_226 holds, Gertrude speaks as already exposed and asserts 4049 and 3929.
        // Otherwise she reacts as newly discovered, pleads with Ophelia, and asserts 3988 and 296.
        if (base.holds(allocated_226)) {
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_denial")), null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_22, "I suppose the worst has happened, now. And they all know.")));
            // This line and the next also appear word for word near the end of the longer branch,
            // where an am_neutral animation separates them.
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "I have nothing with which to defend myself. Let them hate me, however they will.")));
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, null, "It has been a miserable life in many ways, this one.")));
            base.assertLogic((4049));
            base.assertLogic((3929));
        } else {
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_horrified")), null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_48, null, "...")));
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_48, allocated_136, "I—")));
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "I see.")));
            base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")), null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "And there it is. Someone knows.")));
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "I don't know <i>how</i> you know. But it doesn't matter, in the end.")));
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_rub_brow")), null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "I had expected that one day someone I love would approach me and say this very thing.")));
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "But perhaps I had thought it might be some distant day. Not now.")));
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "I suppose the worst will soon happen. If you know, then the others soon shall.")));
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "I have nothing with which to defend myself. Let them hate me, however they will.")));
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")), null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, null, "It has been a miserable life in many ways, this one.")));
            // The plea is the only Gertrude line that carries an option field in its third
            // argument.
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_278, "If there is any love in your heart, you will not unveil me to them, Ophelia. I beg this of you. <i>Please.</i>")));
            base.assertLogic((3988));
            base.assertLogic((296));
        }
        // Same reverse-order restore as the Hamlet scene: Ophelia's last boolean is false and
        // Gertrude's is true.
        base.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("gertrude"), true, true), null);
    }
}
