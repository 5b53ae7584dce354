/*
 * Four conversation scenes in which Ophelia asks a character (Irma, Gertrude, Bernardo or Brit)
 * about a spy in Elsinore, each built by queueing stage directions and dialogue lines in playback
 * order. Every scene calls assertLogic, saves the pre-scene state of both speakers, focuses the
 * camera, turns the other character toward Ophelia and walks her over, then calls assertLogic
 * again before the first line. The lines follow, with animations interleaved, and some are chosen
 * by holds checks on the CompiledCnf fields below. Each scene ends by restoring Ophelia's saved
 * state and then the other character's.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using static Obbevo.Scripting.RuntimeAction;
using Elsinore.Game;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Reflection;
using UnityEngine;
public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
    /// <summary>
    /// Option values passed as the third DialogueAction argument on particular lines; each one
    /// below is read by only one line in this part of the class.
    /// </summary>
    FSharpOption<string> allocated_67;
    FSharpOption<string> allocated_183;
    FSharpOption<string> allocated_191;
    FSharpOption<string> allocated_213;
    FSharpOption<string> allocated_364;
    FSharpOption<string> allocated_365;
    /// <summary>
    /// Conditions passed to holds to pick dialogue branches; allocated_418 is read twice in Irma's
    /// scene, and allocated_622 is shared by Bernardo's and Brit's scenes.
    /// </summary>
    CompiledCnf allocated_418;
    CompiledCnf allocated_619;
    CompiledCnf allocated_620;
    FSharpOption<string> allocated_621;
    CompiledCnf allocated_622;
    CompiledCnf allocated_623;
    CompiledCnf allocated_624;
    CompiledCnf allocated_625;
    /// <summary>
    /// Irma's scene, with up to three nested levels of branching; when allocated_619 fails it ends
    /// right after her opening retort and one of the two allocated_418 lines.
    /// </summary>
    public void Invoke_irma_spyinelsinore() {
        // Runs before any state is saved; the second assertLogic follows only after the camera and
        // movement directions are queued.
        assertLogic(1253);
        // Both speakers are saved before the camera or movement changes them, so the two restore
        // calls at the end of the scene have a state to return to.
        addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("irma")));
        addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
        // The camera and LookAt use block type No, while the move that brings Ophelia to Irma uses
        // Default; the same pattern repeats in every scene.
        addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("irma")));
        addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("irma"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("irma")));
        assertLogic(1015);
        addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_184, "Bernardo believes a foreign spy may be embedded in Elsinore. What do you know?")));
        addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("irma"), new AnimParamId("am_hands_on_hips")));
        addDialogue(NewDialogue(new DialogueAction("irma", allocated_2, allocated_183, "Why must the spy be foreign? Why not someone with hatred of the throne?")));
        // Exactly one of the two lines is queued: allocated_418 holding gives the
        // knife-and-throats line, otherwise the station line.
        if (holds(allocated_418)) {
            addDialogue(NewDialogue(new DialogueAction("irma", allocated_2, null, "Many would see a knife in my lady's back. Many would slit her husbands' throats.")));
        } else {
            addDialogue(NewDialogue(new DialogueAction("irma", allocated_2, null, "Many people wanted my lady dead, I'm certain, for the simple reason of her station.")));
        }
        // Gates the whole Hamlet accusation, including Ophelia's follow-up question, the head
        // shake and the Horatio lines.
        if (holds(allocated_619)) {
            addDialogue(NewDialogue(new DialogueAction("irma", allocated_2, null, "But the true threat is under their very noses, in the last place they look.")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_109, "And who might that be?")));
            addDialogue(NewDialogue(new DialogueAction("irma", allocated_2, allocated_67, "Hamlet!")));
            addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("irma"), new AnimParamId("am_shake_head")));
            // allocated_620 is checked only when allocated_418 holds. For example, 418 true and
            // 620 false queues the line without Claudius; 418 false skips both lines and goes
            // straight to the Horatio line.
            if (holds(allocated_418)) {
                if (holds(allocated_620)) {
                    addDialogue(NewDialogue(new DialogueAction("irma", allocated_0, null, "My lady listens to nothing I say... but that boy... he will be the end of her. And Claudius, too.")));
                } else {
                    addDialogue(NewDialogue(new DialogueAction("irma", allocated_0, null, "My lady listens to nothing I say... but that boy... he will be the end of her.")));
                }
            }
            addDialogue(NewDialogue(new DialogueAction("irma", allocated_0, allocated_505, "Who is to say where the boy goes at night and to whom he speaks? He's friends with that snake-whisperer of a scholar, that Horatio!")));
            addDialogue(NewDialogue(new DialogueAction("irma", allocated_0, null, "What are the two of them doing constantly? That's what I want to know!")));
            // assertLogic(3530) runs only when the player is attending, and only on the path where
            // allocated_619 held.
            if (this._scriptApi.IsPlayerAttending) {
                assertLogic(3530);
            }
        }
        // Ophelia is restored first with the third argument false; the scene's own character is
        // restored last with it true, and every scene here uses this order.
        addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("irma"), true, true));
    }
    /// <summary>
    /// Gertrude's scene has no holds checks, so every visit queues the same fixed sequence of lines
    /// and animations.
    /// </summary>
    public void Invoke_gertrude_spyinelsinore() {
        assertLogic(1132);
        addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("gertrude")));
        addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("gertrude")));
        addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("gertrude")));
        assertLogic(1009);
        addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_35, "Bernardo believes a spy in Elsinore. Have you seen anything amiss?")));
        // The head shake here uses block type Default, unlike the other Play calls in this scene,
        // which use No.
        addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")));
        addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_22, "I... I'm afraid I try not to think about these sorts of things right now, Ophelia.")));
        addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_think")));
        addDialogue(NewDialogue(new DialogueAction("gertrude", null, null, "If you've seen anything amiss...")));
        addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")));
        addDialogue(NewDialogue(new DialogueAction("gertrude", null, null, "Then I urge you to go to Captain Bernardo and tell him, of course. That's his profession—not mine.")));
        // Ophelia's nod is queued just before her closing line, so it plays as she agrees to go to
        // Bernardo.
        addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
        addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_13, allocated_216, "Of course, my lady.")));
        addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("gertrude"), true, true));
    }
    /// <summary>
    /// Bernardo's scene, in which he asks Ophelia to pass on his request for a meeting to anyone
    /// she suspects knows something.
    /// </summary>
    public void Invoke_bernardo_spyinelsinore() {
        assertLogic(1048);
        addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("bernardo")));
        addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("bernardo")));
        addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("bernardo")));
        assertLogic(1005);
        addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_213, "I've heard the news about a spy in Elsinore. What do you know?")));
        // The opening question about Voltemand is added only when allocated_622 holds. The same
        // condition steers Brit's scene onto its disbelief branch.
        if (holds(allocated_622)) {
            addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_48, allocated_56, "Ah. You've heard of that already? Did Voltemand tell you?")));
        }
        addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_fold_arms")));
        addDialogue(NewDialogue(new DialogueAction("bernardo", null, allocated_621, "Despite how worrying it may sound, I feel certain the danger to you is very little, my lady.")));
        addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
        addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_85, "I don't care about <i>that</i>. I want information. What can you tell me?")));
        addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, null, "It is an ongoing investigation. At the moment, it is up to myself and my men to get to the bottom of it.")));
        addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")));
        // allocated_623 is tested before allocated_624, so when both hold only the line about
        // arresting Ophelia's father is queued. When neither holds, no arrest line appears and the
        // scene moves straight on to the request for suspicious information.
        if (holds(allocated_623)) {
            addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, null, "I never expected to need to arrest your father, of all people. So this really is a strange and sensitive circumstance.")));
        } else {
            if (holds(allocated_624)) {
                addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, null, "I never expected to need to arrest Hamlet's schoolmates, of all people. So this really is a strange and sensitive circumstance.")));
            }
        }
        addDialogue(NewDialogue(new DialogueAction("bernardo", null, null, "I've been asking all with suspicious information to report it to me. That is—if you think someone knows something about all this...")));
        addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")));
        addDialogue(NewDialogue(new DialogueAction("bernardo", null, null, "Tell them I've requested a meeting with them.")));
        addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_1, allocated_104, "I'll interrogate them further. Politely, of course.")));
        // As in Irma's scene, this assertLogic call depends on IsPlayerAttending, but here it sits
        // outside any holds branch.
        if (this._scriptApi.IsPlayerAttending) {
            assertLogic(3511);
        }
        // Restores in the same order as the other scenes: Ophelia with false first, then Bernardo
        // with true.
        addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("bernardo"), true, true));
    }
    /// <summary>
    /// Brit's scene, which splits into two exclusive paths on allocated_622 right after Ophelia's
    /// question.
    /// </summary>
    public void Invoke_brit_spyinelsinore() {
        assertLogic(1076);
        addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("brit")));
        addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("brit")));
        addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("brit"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("brit")));
        assertLogic(1006);
        addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_364, "I've heard the news about a spy in Elsinore. What do you know?")));
        // When allocated_622 holds, Brit dismisses the news as invented and Ophelia remarks to
        // herself that no one knows about the spy yet. On this path the Claudius lines and the
        // suggestion to bother Bernardo are never queued.
        if (holds(allocated_622)) {
            addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_hands_on_hips")));
            addDialogue(NewDialogue(new DialogueAction("brit", allocated_2, allocated_27, "What news are you talking about? You're making that up, aren't you?")));
            addDialogue(NewDialogue(new DialogueAction("brit", allocated_2, null, "Classic. Your life is so boring, you have to invent some flair.")));
            addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_191, "(Ah, right. No one in the castle knows about the spy yet.)")));
        } else {
            // On this path the fold-arms animation and the 'Feely reply are always queued,
            // whatever allocated_625 gives.
            addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_fold_arms")));
            addDialogue(NewDialogue(new DialogueAction("brit", allocated_0, allocated_365, "As much as you do, 'Feely.")));
            // allocated_625 adds four more items: the Claudius paranoia line, a head shake, and
            // the two lines about the King of England.
            if (holds(allocated_625)) {
                addDialogue(NewDialogue(new DialogueAction("brit", null, null, "I must admit, Claudius's constant paranoia gets tiresome. I don't know how the Queen stands it!")));
                addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shake_head")));
                addDialogue(NewDialogue(new DialogueAction("brit", allocated_48, allocated_108, "Powerful men can be <i>so</i> odd. Have you heard the news about the King of England? Some say he's madder than Hamlet.")));
                addDialogue(NewDialogue(new DialogueAction("brit", allocated_1, null, "He even had his pretty young wife killed. In public! With the way Claudius has been carrying on lately...")));
            }
            // This line is queued whenever allocated_622 fails, whether or not allocated_625 held,
            // so this path always points Ophelia toward Bernardo.
            addDialogue(NewDialogue(new DialogueAction("brit", null, null, "Anyhow, isn't it Bernardo's occupation to worry about such things? Bother him, why don't you?")));
        }
        // Reached from both branches, so Brit and Ophelia are restored whichever path played.
        addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("brit"), true, true));
    }
}
