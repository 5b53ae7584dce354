/*
 * Builds two dialogue scenes by appending stage directions and dialogue lines to the base
 * interpreter in playback order. Each scene saves both characters' state, sets camera, gaze and
 * approach, emits its lines, and ends by restoring both characters. The Hamlet scene picks its
 * lines with base.holds checks against the CompiledCnf fields, while the Gertrude scene always
 * plays the same sequence. The fields are only read here. Numbered assertLogic calls sit at fixed
 * points, and some run only while _scriptApi.IsPlayerAttending is true.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using static Obbevo.Scripting.RuntimeAction;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
    /// <summary>
    /// Checked right after Ophelia's opening line: when it holds she asks about the walls at
    /// midnight, otherwise she asks where to find the spirit.
    /// </summary>
    CompiledCnf allocated_24;
    /// <summary>
    /// Passed as the third DialogueAction argument on Ophelia's reminder that Hamlet believed her
    /// about his uncle's guilt.
    /// </summary>
    FSharpOption<string> allocated_124;
    /// <summary>
    /// Passed as the third DialogueAction argument on Hamlet's closing dismissal in the branch
    /// where Ophelia told the King.
    /// </summary>
    FSharpOption<string> allocated_127;
    /// <summary>
    /// Tested twice: inside the allocated_24 branch to add Hamlet's surprised reply, and inside the
    /// allocated_130 branch, where it is checked before allocated_131 and so wins when both hold.
    /// </summary>
    CompiledCnf allocated_128;
    /// <summary>
    /// Checked first in the main three-way branch, so when it holds the trust and accusation paths
    /// are skipped, even if allocated_130 also holds.
    /// </summary>
    CompiledCnf allocated_129;
    /// <summary>
    /// Selects the trust path, reached only when allocated_129 fails; if both fail, the accusation
    /// path runs.
    /// </summary>
    CompiledCnf allocated_130;
    /// <summary>
    /// Selects the shorter trust reply, which refers to the uncle's guilt, but only when
    /// allocated_128 fails.
    /// </summary>
    CompiledCnf allocated_131;
    /// <summary>
    /// Gates the diary request; when it fails, Hamlet gives a single warning line instead.
    /// </summary>
    CompiledCnf allocated_132;
    /// <summary>
    /// Checked before allocated_134 inside the allocated_132 gate, so the first diary request wins
    /// when both hold.
    /// </summary>
    CompiledCnf allocated_133;
    /// <summary>
    /// Selects the reminder about the diary; if neither this nor allocated_133 holds, no line is
    /// added at that point.
    /// </summary>
    CompiledCnf allocated_134;
    FSharpOption<string> allocated_135;
    /// <summary>
    /// Ophelia approaches Hamlet about the ghost. After the shared opening, allocated_129,
    /// allocated_130 and the fallback choose between three paths: Hamlet says the ghost is gone, he
    /// weighs whether to trust her, or he learns she told the King.
    /// </summary>
    public void Invoke_Hamlet_GhostSighting() {
        base.assertLogic(1207);
        // Both characters are saved before any camera change or movement, so the restores at the
        // end can return them; the restores run in the reverse order.
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("hamlet")));
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("hamlet")));
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("hamlet")));
        base.assertLogic(1013);
        base.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_11, "I've heard you're seeing spirits, Hamlet.")));
        // Only one of the two Ophelia follow-ups plays, and Hamlet's surprised reply can follow
        // only the first one.
        if (base.holds(allocated_24)) {
            base.addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "On the walls, at midnight. Is that right?")));
            if (base.holds(allocated_128)) {
                base.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_2, null, "You—you <i>believe</i> what I said?")));
            }
        } else {
            base.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "What can you tell me about the spirit? Where can I find it?")));
        }
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")));
        base.addDialogue(NewDialogue(new DialogueAction("hamlet", null, allocated_22, "Don't you think me mad?")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
        base.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_41, null, "Of course. But <i>not</i> because you talk to ghosts.")));
        // The if/else-if order matters: allocated_129 is tested before allocated_130, and the
        // final else is the accusation path.
        if (base.holds(allocated_129)) {
            base.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_13, null, "It's gone now, I expect. Its bloody desire has been fulfilled.")));
            base.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_1, null, "Claudius is dead. My father's soul can finally ascend to Heaven without further tarry.")));
        } else if (base.holds(allocated_130)) {
            base.addDialogue(NewDialogue(new DialogueAction("hamlet", null, null, "Tell me, have you reported any of this to the King yet?")));
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));
            base.addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_78, "No. This is between us.")));
            base.addDialogue(NewDialogue(new DialogueAction("hamlet", null, null, "How can I take your word?")));
            base.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, null, "I'm afraid to trust you, Ophelia.")));
            // Three replies are possible here. allocated_128 is tested first, then allocated_131,
            // and any other state falls through to the longest reply.
            if (base.holds(allocated_128)) {
                base.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_13, null, "You're ever-so-slightly too late on the matter of trust. You already divulged everything to me.")));
                base.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_13, null, "And now I'm off to find that very spirit.")));
            } else if (base.holds(allocated_131)) {
                base.addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_124, "You believed me when I spoke of your uncle's guilt. Why hesitate now?")));
                base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")));
                base.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_22, "A murder among kings is one thing. Rumors have run wild these last few months about my father's death.")));
                base.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, null, "But a <b>spirit—</b> a vision, is something else entirely. You could have my reputation shattered. And my uncle would be all too gleeful over it.")));
            } else {
                // This reply adds two lines about his companions, then repeats the two closing
                // lines of the allocated_131 branch with ellipses where that branch uses dashes.
                base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")));
                base.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_22, "You must have learned this information from some of my closest companions. Men I trusted to keep their silence.")));
                base.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, null, "If I can't trust even <i>them</i>, how can I speak of it further to anyone else?")));
                base.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_22, "A murder among kings is one thing. Rumors have run wild these last few months about my father's death.")));
                base.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, null, "But a <b>spirit...</b> a vision... is something else entirely. You could have my reputation shattered. And my uncle would be all too gleeful over it.")));
            }
            // This check runs after any of the three trust replies, including the one where
            // Ophelia says he already told her everything.
            if (base.holds(allocated_132)) {
                if (base.holds(allocated_133)) {
                    base.addDialogue(NewDialogue(new DialogueAction("hamlet", null, null, "Prove that I can trust you, and I'll tell you how to meet my father's ghost.")));
                    base.addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_117, "That's ridiculous. But—fine. How?")));
                    base.addDialogue(NewDialogue(new DialogueAction("hamlet", null, null, "My mother keeps a diary in her bedroom, detailing her every thought. She writes in it often. If the ghost is telling the truth...")));
                    base.addDialogue(NewDialogue(new DialogueAction("hamlet", null, null, "Then that diary might have the proof we need.")));
                    base.addDialogue(NewDialogue(new DialogueAction("hamlet", null, null, "She's always been fond of you. You can get into her room. Find it, and we'll talk.")));
                    // This warning closes the diary request and comes right before the assertLogic
                    // calls that only this inner branch makes.
                    base.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_28, null, "But if you tell the King, not even God himself can save you.")));
                    // assertLogic(398) and assertLogic(420) always run on this path, and
                    // assertLogic(646) runs between them only while the player is attending.
                    base.assertLogic(398);
                    if (_scriptApi.IsPlayerAttending) {
                        base.assertLogic(646);
                    }
                    base.assertLogic(420);
                } else if (base.holds(allocated_134)) {
                    // A repeat visit gets this reminder, and the warning that follows is worded
                    // differently from the one in the outer else.
                    base.addDialogue(NewDialogue(new DialogueAction("hamlet", null, null, "I already asked you to find my mother's diary earlier. I will trust you when you succeed.")));
                    base.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, null, "But if you tell the King about this spirit, it will mean my destruction.")));
                }
            } else {
                base.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, null, "If you tell the King about this spirit, it will mean my destruction.")));
            }
        } else {
            // The fallback path is reached when neither allocated_129 nor allocated_130 holds. It
            // ends with assertLogic(3994) before control returns to the shared restore steps.
            base.addDialogue(NewDialogue(new DialogueAction("hamlet", null, null, "Tell me, have you reported any of this to the King yet?")));
            base.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_41, null, "...")));
            base.addDialogue(NewDialogue(new DialogueAction("hamlet", null, null, "It...")));
            base.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_48, null, "It was you who told him, wasn't it?")));
            base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
            base.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I was trying to help, Hamlet.")));
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
            base.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_125, "You did. I can hardly believe it.")));
            base.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_126, null, "Or perhaps I can. Either way, the more I think about it, the more it all begins to fall apart.")));
            base.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_127, "You know, Ophelia, I'm finished with you, well and truly. Leave me alone.")));
            base.assertLogic(3994);
        }
        // Both paths end here, so every branch restores the characters. Ophelia is restored with
        // false as the last argument and Hamlet with true.
        base.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("hamlet"), true, true));
    }
    /// <summary>
    /// Ophelia tells Gertrude about Hamlet's claim. There are no base.holds checks, so the lines
    /// and stage directions always play in this order, and only the assertLogic calls depend on
    /// attendance.
    /// </summary>
    public void Invoke_Gertrude_GhostSighting() {
        base.assertLogic(1142);
        // Gertrude and Ophelia are saved before the camera, gaze and movement steps, matching the
        // two restores at the end.
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("gertrude")));
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("gertrude")));
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia")));
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("gertrude")));
        base.assertLogic(1009);
        // allocated_135 goes in the third DialogueAction slot here, the same slot other lines fill
        // with allocated_22 or allocated_136.
        base.addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_135, "Hamlet believes he spoke to his father's spirit.")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_step_back")));
        base.addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_48, allocated_49, "...What? But that can't...")));
        // Gertrude steps back, returns to standing, and then starts thinking before her line about
        // the presence at her bed.
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_think")));
        base.addDialogue(NewDialogue(new DialogueAction("gertrude", null, allocated_22, "You know, Ophelia... Something strange kept me awake in the night. Almost as though a presence at the foot of my bed spoke to me. Warm, familiar...")));
        base.addDialogue(NewDialogue(new DialogueAction("gertrude", null, null, "Heavens, what am I saying now? I must have been dreaming.")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
        base.addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "It seems others have at least seen a spirit on the castle walls as well.")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")));
        base.addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_136, "That couldn't be... could it?")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")));
        base.addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_0, null, "Surely if there were a spirit, it would have appeared to me as well?")));
        base.addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_0, null, "...")));
        base.addDialogue(NewDialogue(new DialogueAction("gertrude", null, null, "The walls, you said? At night?")));
        // assertLogic(74) runs once always, and a second time after assertLogic(1474) when the
        // player is attending, so an attending player gets it twice.
        base.assertLogic(312);
        base.assertLogic(74);
        if (_scriptApi.IsPlayerAttending) {
            base.assertLogic(1474);
            base.assertLogic(74);
        }
        // Ophelia is restored first and Gertrude last, the same order and arguments as in the
        // Hamlet scene.
        base.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("gertrude"), true, true));
    }
}
