/*
 * Builds six short conversations in which Ophelia tells one character (Polonius, Bernardo,
 * Horatio, Brit, Irma or Claudius) that the day keeps repeating. Each Invoke_*_StuckInLoop method
 * follows the same order of steps: an opening assertLogic, then saving both characters' pre-scene
 * state, then camera, gaze and movement setup, then a second assertLogic, then lines and
 * animations, then closing assertLogic calls and a restore of both states. Every step is handed,
 * in order, to the inherited addStage or addDialogue. Two methods gate extra lines on holds(...)
 * over a shared field, and one method nests a check on _scriptApi.IsPlayerAttending.
 */
using Microsoft.FSharp.Core;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using System;
using System.Collections.Generic;
using UnityEngine;
using TextId = System.String;
using DialogueId = Microsoft.FSharp.Core.FSharpOption<System.String>;
using _ = Elsinore.Game.CharacterId;
using __ = Obbevo.Scripting.RuntimeAction;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> 
{
    /// <summary>
    /// Each FSharpOption&lt;string&gt; field here is read by exactly one method below, always as
    /// the third DialogueAction argument: 209 and 210 in the Polonius scene, 212 in Bernardo's, 215
    /// in Horatio's, and 219 and 220 in Claudius's.
    /// </summary>
    FSharpOption<string> allocated_209;
    FSharpOption<string> allocated_210;
    /// <summary>
    /// This is the only non-option field declared here. It is read only by holds(...) in the
    /// Polonius scene, where it decides whether Ophelia asks her follow-up question.
    /// </summary>
    CompiledCnf allocated_211;
    FSharpOption<string> allocated_212;
    FSharpOption<string> allocated_215;
    FSharpOption<string> allocated_219;
    FSharpOption<string> allocated_220;
    /// <summary>
    /// The Polonius version is the only one of the six with a branch on allocated_211, and the only
    /// one that calls assertLogic between the last line and the state restore.
    /// </summary>
    public void Invoke_polonius_StuckInLoop()
    {
        assertLogic(1357);
        // The state of both characters is saved before any camera or movement step, so that the
        // two RestorePreSceneState calls at the end have something to return to. The character
        // Ophelia addresses is always saved first and restored last.
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("polonius")));
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        // In all six scenes the camera, LookAt and Play steps use StageDirectionBlockType.No. The
        // saves, Ophelia's MoveToCharTalk and the final restore use Default.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("polonius")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")));
        // Ophelia walks to the speaker only after the camera and LookAt steps have been queued, so
        // the addressed character is already facing her.
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("polonius")));
        // In every method, this second assertLogic sits between the staging setup and the first
        // spoken line.
        assertLogic(1019);
        // The second argument is null here, and F# represents an empty option (None) as null. A
        // null third argument, as on most lines that follow, also means None.
        addDialogue(__.NewDialogue(new DialogueAction("ophelia", null, allocated_160, "I don't know how or why, but I've lived through this same day before.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_step_back")));
        addDialogue(__.NewDialogue(new DialogueAction("polonius", allocated_48, allocated_163, "What?")));
        addDialogue(__.NewDialogue(new DialogueAction("polonius", null, null, "What did you say?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
        addDialogue(__.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "It's odd, I know. But it feels as though time is...")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_stand")));
        addDialogue(__.NewDialogue(new DialogueAction("polonius", null, null, "...Repeating?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_horrified")));
        // allocated_48 appears as the second argument on several questions across these scenes,
        // while allocated_0 is on many statements and follow-ups.
        addDialogue(__.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_209, "You believe me?")));
        addDialogue(__.NewDialogue(new DialogueAction("polonius", allocated_0, null, "It seems it's a common madness in this castle.")));
        addDialogue(__.NewDialogue(new DialogueAction("polonius", allocated_0, null, "And now it's gotten into your bones.")));
        addDialogue(__.NewDialogue(new DialogueAction("polonius", allocated_0, null, "Well, I won't let you go the way they did.")));
        // The question is queued only when holds(...) succeeds for allocated_211. If it does not,
        // Polonius's previous line leads straight into his closing line.
        if (holds(allocated_211))
        {
            addDialogue(__.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Who? Who is 'they?'")));
        }
        // This call sits after the if block, so it runs whether or not the conditional line was
        // added.
        assertLogic(4010);
        addDialogue(__.NewDialogue(new DialogueAction("polonius", allocated_0, allocated_210, "I love you, dearest. Get some rest.")));
        assertLogic(732);
        // Ophelia is restored before the character she spoke to, which reverses the order of the
        // saves. Only the second restore passes true for its last argument.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("polonius"), true, true));
    }
    /// <summary>
    /// This is the same frame as the Polonius scene, with no conditional lines, so every line and
    /// animation is always queued.
    /// </summary>
    public void Invoke_bernardo_StuckInLoop()
    {
        assertLogic(1075);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("bernardo")));
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("bernardo")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("bernardo")));
        assertLogic(1005);
        addDialogue(__.NewDialogue(new DialogueAction("ophelia", null, allocated_22, "I have a sense that time is somehow repeating itself, and I've lived through this before.")));
        addDialogue(__.NewDialogue(new DialogueAction("bernardo", allocated_48, allocated_212, "Ophelia... are you all right?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
        addDialogue(__.NewDialogue(new DialogueAction("ophelia", null, null, "Yes. It's not my health, it's... something else.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_fold_arms")));
        addDialogue(__.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Are you certain? The last time you were ill...")));
        addDialogue(__.NewDialogue(new DialogueAction("ophelia", null, null, "I know. I covered it up. But I was a child then. It won't happen again.")));
        addDialogue(__.NewDialogue(new DialogueAction("ophelia", allocated_41, allocated_213, "I'm not as fragile as I used to be, Bernardo. You don't always have to look out for me.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")));
        addDialogue(__.NewDialogue(new DialogueAction("bernardo", null, allocated_214, "I wouldn't watch you so closely if you didn't make me worry so often.")));
        // Bernardo, Brit and Claudius all end with a pair of assertLogic calls in this position,
        // just before the restores.
        assertLogic(161);
        assertLogic(180);
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("bernardo"), true, true));
    }
    /// <summary>
    /// This scene has a single closing assertLogic, like the Polonius scene's final call, and no
    /// conditional lines.
    /// </summary>
    public void Invoke_horatio_StuckInLoop()
    {
        assertLogic(1252);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("horatio")));
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("horatio")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("horatio"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("horatio")));
        assertLogic(1014);
        addDialogue(__.NewDialogue(new DialogueAction("ophelia", null, allocated_215, "I don't know why, but I've lived through this same day once before, as if time is repeating.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_nod")));
        addDialogue(__.NewDialogue(new DialogueAction("horatio", null, allocated_12, "Have a lie down for a bit. That usually does the trick when I feel that way.")));
        addDialogue(__.NewDialogue(new DialogueAction("ophelia", allocated_48, null, "So... you feel this way, too?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_think")));
        addDialogue(__.NewDialogue(new DialogueAction("horatio", allocated_1, allocated_216, "Of course. A nice wine, an excellent book... so many things can make you feel so differently about the world!")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));
        addDialogue(__.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_177, "Not what I meant.")));
        assertLogic(471);
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("horatio"), true, true));
    }
    /// <summary>
    /// This scene has no branches. Brit's two opening lines share allocated_1 as the second
    /// argument.
    /// </summary>
    public void Invoke_brit_StuckInLoop()
    {
        assertLogic(1098);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("brit")));
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("brit")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("brit"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("brit")));
        assertLogic(1006);
        addDialogue(__.NewDialogue(new DialogueAction("ophelia", null, allocated_217, "I have a sense that time is somehow repeating itself, and I've lived through this before.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_big_laugh")));
        addDialogue(__.NewDialogue(new DialogueAction("brit", allocated_1, allocated_108, "Sure, 'Feely. Loony as a bat, huh?")));
        addDialogue(__.NewDialogue(new DialogueAction("brit", allocated_1, null, "Whatever you say! Just don't stab me to death in a fit of insane rage, or something.")));
        addDialogue(__.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_49, "What?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_hands_forward")));
        addDialogue(__.NewDialogue(new DialogueAction("brit", null, null, "How about this: I back away slowly, and you stop talking about time-repeating nonsense. Yes? Yes.")));
        // The italic tags are part of the string passed to DialogueAction, and nothing here
        // removes or changes them.
        addDialogue(__.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_22, "<i>Thanks, Brit.</i>")));
        assertLogic(208);
        assertLogic(225);
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("brit"), true, true));
    }
    /// <summary>
    /// This is the only scene with nested conditions: the follow-up exchange depends on
    /// holds(allocated_88), and an inner assertLogic depends further on IsPlayerAttending.
    /// </summary>
    public void Invoke_irma_StuckInLoop()
    {
        assertLogic(1277);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("irma")));
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("irma")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("irma"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("irma")));
        assertLogic(1015);
        addDialogue(__.NewDialogue(new DialogueAction("ophelia", null, allocated_22, "I have a sense that time is somehow repeating itself, and I've lived through this before.")));
        addDialogue(__.NewDialogue(new DialogueAction("irma", null, allocated_218, "It is a familiar tale.")));
        addDialogue(__.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_49, "What?")));
        addDialogue(__.NewDialogue(new DialogueAction("irma", null, null, "It's said Queen Astrid was overcome with similar illness once. But that was very long ago.")));
        // When holds fails, both of the next two lines and the inner assertLogic are skipped, and
        // the scene goes straight to assertLogic(495).
        if (holds(allocated_88))
        {
            addDialogue(__.NewDialogue(new DialogueAction("ophelia", allocated_48, null, "Queen... Astrid?")));
            addDialogue(__.NewDialogue(new DialogueAction("irma", allocated_2, null, "And there I've said too much.")));
            // This check is reached only after both follow-up lines have been queued, so
            // assertLogic(3551) runs only when allocated_88 holds and the player is attending.
            if (_scriptApi.IsPlayerAttending)
            {
                assertLogic(3551);
            }
        }
        // This call runs on every path through the method, whichever branches were taken above.
        assertLogic(495);
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("irma"), true, true));
    }
    /// <summary>
    /// This scene has no branches. Claudius alone speaks after Ophelia's first line, with his shrug
    /// and head-shake animations queued between his three lines.
    /// </summary>
    public void Invoke_claudius_StuckInLoop()
    {
        assertLogic(1131);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("claudius")));
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("claudius")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("claudius")));
        assertLogic(1007);
        addDialogue(__.NewDialogue(new DialogueAction("ophelia", null, allocated_219, "Time is repeating itself, and I feel... lost.")));
        addDialogue(__.NewDialogue(new DialogueAction("claudius", allocated_48, allocated_22, "Is this a new game?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shrug")));
        addDialogue(__.NewDialogue(new DialogueAction("claudius", null, null, "I'm sorry, Ophelia, but I haven't the time to play it.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shake_head")));
        addDialogue(__.NewDialogue(new DialogueAction("claudius", null, allocated_220, "I'm a very busy man. And besides, I don't like games of any sort.")));
        assertLogic(246);
        assertLogic(271);
        // The restores mirror the other scenes: Ophelia is restored with (true, false), then the
        // character she spoke to with (true, true).
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("claudius"), true, true));
    }
}
