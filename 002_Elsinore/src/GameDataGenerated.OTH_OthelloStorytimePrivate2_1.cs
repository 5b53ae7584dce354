/*
 * Builds one scene as a strict sequence of calls that pass stage directions, dialogue lines and
 * logic changes to the inherited base class, all inside the single method below. The scene body
 * runs only when holds(allocated_2085) is true. Inside it, holds(allocated_2086) picks one of two
 * openings, and the discovery that follows depends on whether claudius is observing, with the
 * guard as the fallback. In the claudius path, holds(allocated_266) and holds(allocated_2087) pick
 * further variants, and in every path holds(allocated_768) picks the closing lines. _stageApi
 * builds each stage step and _scriptApi answers the conditions. After the scene block, a fixed
 * tail of logic calls runs whether or not the block was entered.
 */
using Microsoft.FSharp.Core;
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
    /// <summary>
    /// Takes no arguments and returns nothing; all of its effect goes through the base-class calls
    /// addStage, addDialogue, addNop, assertLogic, retractLogic and incrementLogic, made strictly
    /// in source order. Each condition is evaluated when its if is reached, so moving a call also
    /// moves the point at which its condition is read.
    /// </summary>
    public void Invoke_OTH_OthelloStorytimePrivate2__SC_OTH_OthelloStorytimePrivate2__1()
    {
    // Everything down to the closing brace before assertLogic(2996) depends on this check. When
    // holds(allocated_2085) is false, no stage, dialogue or nop call is made, and only the logic
    // tail at the end of the method runs.
    if (holds(allocated_2085))
    {
        // Chooses the opening. When true, Ophelia moves to Othello, a 2.0f fade starts, her dress
        // line plays and logic numbers change. When false, she refuses and Othello offers to teach
        // her to swim, followed by a 0.5f fade. Both openings rejoin at the shared Delay(4.0f)
        // below.
        if (holds(allocated_2086))
        {
            // ophelia's id is passed first and othello's second. Swapping them changes which
            // character the call is made for. The No block type travels with this step, so keep it
            // paired with the step if the step is moved.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.MoveToCharStab(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("othello")),null,null);
            // The cast value 0 is passed as the fade colour with a length of 2.0f. FadeFrom later
            // receives the same colour value with 0.5f, and the teleports in between are called
            // after this fade and before that one.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.FadeTo((Elsinore.Game.FadeColor) 0, 2.0000e+0f),null,null);
            // This DialogueAction passes allocated_1 and allocated_728 between the speaker id and
            // the text. Other lines put null in either slot, so each slot may be null on its own.
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, allocated_728, "Here. Help me with my dress.")),null,null);
            // The logic changes in this opening run in a fixed order: 677 is retracted, 672 is
            // asserted only while IsPlayerAttending is true, and 698 is always asserted on this
            // path. The allocated_266 outcome later calls retractLogic(698) on the same number.
            retractLogic(677);
            // IsPlayerAttending is read here and twice more in the tail. Each read is a separate
            // property access, so the checks do not share one stored result.
            if (_scriptApi.IsPlayerAttending)
            {
                assertLogic(672);
            }
            assertLogic(698);
        }
        else
        {
            // Refusal opening. It starts with a head shake under the No block type, and Ophelia's
            // line passes null and then allocated_2078, the reverse of the null pattern Othello's
            // lines use below.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shake_head")),null,null);
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_2078, "I don't think that's appropriate, Othello.")),null,null);
            // Delay(1.0f) separates Ophelia's refusal from Othello's reaction. The nod and the
            // shrug after it are both passed with No before his first line.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(1.0000e+0f),null,null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("othello"), new Elsinore.Game.AnimParamId("am_nod")),null,null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("othello"), new Elsinore.Game.AnimParamId("am_shrug")),null,null);
            // Othello's two lines here both pass allocated_1 and null. Neither they nor any other
            // step in this opening changes a logic number, unlike the dress opening.
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_1, null, "So be it. Shall we just swim, then? I did promise to teach you.")),null,null);
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_1, null, "Try turning over and floating on your back. Here. I'll show you. It's simple.")),null,null);
            // This opening fades with 0.5f instead of 2.0f, so the fade length depends on
            // allocated_2086, while the following Delay(4.0f) is shared by both openings.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.FadeTo((Elsinore.Game.FadeColor) 0, 5.0000e-1f),null,null);
        }
        // The first step after the openings rejoin. Every path that enters the scene passes
        // through this Delay(4.0f) before the observer checks below.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(4.0000e+0f),null,null);
        // Chooses who is placed during the fade. If claudius is observing, he is teleported to
        // grounds4. Otherwise the guard is teleported there, but only if the guard is also
        // observing. With neither observing, only addNop is called.
        if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
        {
            // The claudius check is made again inside its own branch, and each outcome makes
            // exactly one call: the Teleport or addNop. This paired shape repeats for every
            // observer-dependent step in the method.
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                // grounds4 is built as a StageMarkerId and cast to MarkerId for Teleport. The
                // exits further down cast a RoomId to MarkerId in the same way.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new Elsinore.Game.CharacterId("claudius"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("grounds4")),null,null);
            }
            else
            {
            addNop(null,null);
            }
        }
        else
        {
            // Fallback when claudius is not observing. The guard gets the same Teleport to
            // grounds4, guarded by its own observing check.
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guard")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Teleport(new Elsinore.Game.CharacterId("guard"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("grounds4")),null,null);
            }
            else
            {
            addNop(null,null);
            }
        }
        // Both teleport choices come before this call, so whichever character was teleported
        // reaches grounds4 before this FadeFrom step. Its 0.5f length does not depend on which
        // opening ran.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.FadeFrom((Elsinore.Game.FadeColor) 0, 5.0000e-1f),null,null);
        // Music goes to M_Nothing here. Both discovery branches later switch it to
        // M_Wider_Oceans_Instrumental, and the shared ending sets M_Nothing again.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")),null,null);
        // The observer walks to LookAtWater2 with the No block type. The claudius branch repeats a
        // Move to the same marker after the next two lines, there with Default.
        if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
        {
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Move(new Elsinore.Game.CharacterId("claudius"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("LookAtWater2")),null,null);
            }
            else
            {
            addNop(null,null);
            }
        }
        else
        {
            // Guard counterpart of the move above, with the same marker and block type, reached
            // only when claudius is not observing.
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guard")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Move(new Elsinore.Game.CharacterId("guard"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("LookAtWater2")),null,null);
            }
            else
            {
            addNop(null,null);
            }
        }
        // These two lines are spoken in every path that enters the scene, before the split on who
        // discovers the pair. They do not depend on any observer check.
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, allocated_108, "Goodness. I'm soaked through.")),null,null);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_1, null, "You might not recover that gown. Silk and pond scum weren't made to mix.")),null,null);
        // Main split of the scene. When claudius is observing, a confrontation runs whose outcome
        // depends on allocated_266. Otherwise the guard version runs. If the guard is not
        // observing either, every guard step becomes addNop, but Ophelia's and Othello's unguarded
        // steps still run in order.
        if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
        {
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                // Second Move of claudius to LookAtWater2, this time with Default, placed after
                // the two wet-gown lines.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Move(new Elsinore.Game.CharacterId("claudius"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("LookAtWater2")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                // Claudius's first line passes null and allocated_1665. Like each claudius step in
                // this branch, it sits behind its own fresh observing check.
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, allocated_1665, "What in God's name?")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "...Ophelia? Is that you I see?")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                // Three look steps follow: claudius at othello with Default, then othello and
                // ophelia at claudius, both with No. Each is guarded separately.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAt(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.CharacterId("othello")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new Elsinore.Game.CharacterId("othello"), new Elsinore.Game.CharacterId("claudius")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("claudius")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            // allocated_266 chooses Ophelia's greeting here and, further down, the whole rest of
            // the confrontation. The two checks are separate holds calls with the same argument,
            // so they use whatever holds returns at each point.
            if (holds(allocated_266))
            {
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_48, allocated_89, "C-Claudius!")),null,null);
            }
            else
            {
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_48, allocated_89, "Your Majesty!")),null,null);
            }
            // This music change is made unconditionally inside the claudius branch. The guard
            // branch has the same call right after Ophelia's first reaction.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Wider_Oceans_Instrumental")),null,null);
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                // Startled pose, a line, then an en_garde pose with Default and the command to
                // step away, each behind its own check. The guard version uses the same order and
                // wording for the command.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_startled")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_48, null, "Who in <i>hell</i> is that?")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_en_garde")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_28, allocated_1516, "Step away from Lady Ophelia. At once!")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            // Othello's and Ophelia's reactions are not wrapped in observer checks. They run in
            // every pass through this branch, whatever the per-step claudius checks return.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("othello"), new Elsinore.Game.AnimParamId("am_step_back")),null,null);
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_48, allocated_2079, "The King?")),null,null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_hands_forward")),null,null);
            // True branch: Claudius sends Othello away, Othello exits to bar, and Claudius rebukes
            // Ophelia, followed by logic changes. False branch: Ophelia defends Othello, he exits
            // to street, and she answers Claudius back.
            if (holds(allocated_266))
            {
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_48, allocated_1470, "My lord.")),null,null);
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    // Claudius's question and the later dismissal are guarded. Ophelia's silent
                    // reply between them, passing null in both slots, is not.
                    addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "Do you have some protest to offer here? Some explanation?")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "...")),null,null);
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "That's what I thought.")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    // The dismissal passes allocated_28 and allocated_262, the same pair the false
                    // branch uses for Claudius's harsher dismissal.
                    addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_28, allocated_262, "You. Leave.")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                // The false branch has the same two lines with the same allocated_0 and
                // allocated_419 arguments. Editing one copy leaves the other unchanged.
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_0, allocated_419, "With all due respect, my lord, I've done nothing wrong.")),null,null);
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_0, null, "The lady invited me here of her own free will. We were merely having a swim.")),null,null);
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    // Claudius stands with Default before repeating Othello's words. The guard
                    // version has a stand step in the corresponding place, but later in the scene.
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_stand")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "A swim, he says.")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                // allocated_2087 adds a passage in which Claudius accuses Ophelia in front of
                // Othello. When it does not hold, the flow goes straight to Claudius telling
                // Othello to go.
                if (holds(allocated_2087))
                {
                    if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                    {
                        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, allocated_85, "Will you be honest with him, Ophelia, or should I?")),null,null);
                    }
                    else
                    {
                    addNop(null,null);
                    }
                    if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                    {
                        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "Surely, the poor man deserves to know.")),null,null);
                    }
                    else
                    {
                    addNop(null,null);
                    }
                    // Othello's question sits outside the claudius checks, so it plays inside this
                    // allocated_2087 block regardless of what the surrounding claudius checks
                    // return.
                    addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", null, null, "Ophelia, what is he talking about?")),null,null);
                    if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                    {
                        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "Clearly, this woman is a serial seductress. After all, she's certainly made <i>me</i> look a fool.")),null,null);
                    }
                    else
                    {
                    addNop(null,null);
                    }
                    if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                    {
                        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "And now you, too, it seems.")),null,null);
                    }
                    else
                    {
                    addNop(null,null);
                    }
                    // Othello's reply passes null and allocated_613. The false branch later reuses
                    // allocated_613 with Othello's line "What?".
                    addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", null, allocated_613, "What? Ophelia, this can't be true.")),null,null);
                    if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                    {
                        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_enough")),null,null);
                    }
                    else
                    {
                    addNop(null,null);
                    }
                }
                // Runs whether or not allocated_2087 held. The two guarded Claudius lines here
                // come before Othello's exit.
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "Go. I desire never to see your face again.")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "Well, it would be for the best you didn't allow that to happen.")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                // Othello exits running to the room id bar here. The other allocated_266 outcome
                // and the guard version both send him to street.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.ExitRun(new Elsinore.Game.CharacterId("othello"), (Elsinore.Game.MarkerId) new Elsinore.Game.RoomId("bar")),null,null);
                // Delay(4.0f) follows the exit, then Claudius turns to Ophelia with a Default
                // LookAt.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(4.0000e+0f),null,null);
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAt(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.CharacterId("ophelia")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "As for you...")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    // Claudius's rebuke to Ophelia is split into guarded lines. One optional line
                    // is inserted before the last one by the second allocated_2087 check.
                    addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "You've taken advantage of my weakness and of my trust.")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                // The second allocated_2087 check adds one line to the rebuke, matching the
                // accusation passage added earlier under the same condition.
                if (holds(allocated_2087))
                {
                    if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                    {
                        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "You took the broken heart of an old man and shattered it further.")),null,null);
                    }
                    else
                    {
                    addNop(null,null);
                    }
                }
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "You have proven yourself beneath me and my attention. Stay out of my way, and out of my sight.")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                // Logic changes for this outcome: 701 and 698 are always retracted. 258 and 268
                // are retracted, and 3928 asserted, only when claudius is observing at each of
                // those three checks. 3935 and 3908 are always asserted. Apart from 275 in the
                // other outcome, these are the only logic calls in the claudius branch.
                retractLogic(701);
                retractLogic(698);
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    retractLogic(258);
                }
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    retractLogic(268);
                }
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    assertLogic(3928);
                }
                // These two asserts do not depend on the claudius check, so they run on every pass
                // through this outcome.
                assertLogic(3935);
                assertLogic(3908);
            }
            else
            {
                // False allocated_266 outcome. Ophelia's line passes allocated_48 and
                // allocated_1470, the same pair as "My lord." in the true outcome.
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_48, allocated_1470, "My lord—Your Highness—it's all right! I'm safe!")),null,null);
                // MoveNoGoalRot to WaterFront with No, followed by a guarded LookAt at claudius.
                // The guard version makes the same move at the same point in its sequence.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.MoveNoGoalRot(new Elsinore.Game.CharacterId("ophelia"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("WaterFront")),null,null);
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("claudius")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "This is a friend of mine.")),null,null);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new Elsinore.Game.CharacterId("othello"), new Elsinore.Game.AnimParamId("am_stand")),null,null);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("othello"), new Elsinore.Game.AnimParamId("am_bow")),null,null);
                // Othello's introduction ends in a dash and is followed by Claudius's
                // interruption. The guard version uses the same pattern with "Good sir."
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_48, null, "My King! I am Othello, of—")),null,null);
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    // The dismissal uses the allocated_28 and allocated_262 pair. If claudius is
                    // not observing, only addNop is called, and Ophelia's "No!" follows directly
                    // after Othello's introduction.
                    addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_28, allocated_262, "I don't give a damn who you are. Leave.")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_28, allocated_416, "No!")),null,null);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("othello"), new Elsinore.Game.AnimParamId("am_fold_arms")),null,null);
                // Same two Othello lines as in the true outcome, followed here by Ophelia's
                // unguarded defence and a return to the am_neutral pose.
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_0, allocated_419, "With all due respect, my lord, I've done nothing wrong.")),null,null);
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_0, null, "The lady invited me here of her own free will. We were merely having a swim.")),null,null);
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "He's a friend, and a guest of mine. There's no reason to treat him with anything but respect.")),null,null);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("othello"), new Elsinore.Game.AnimParamId("am_neutral")),null,null);
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAt(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.CharacterId("ophelia")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    // Claudius's two guarded lines pass allocated_2 first, then allocated_28. The
                    // second slot differs between consecutive lines of the same speaker.
                    addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_2, allocated_113, "A <i>friend?</i> Is that what you call this?")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_28, null, "My nephew was right. You're nothing but a low-born whore.")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    // Othello moves to talk to claudius only inside the observer check, but his
                    // next line is outside it and always runs.
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("othello"), new Elsinore.Game.CharacterId("claudius")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_2, allocated_2080, "<i>What did you say to her?</i>")),null,null);
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.CharacterId("othello")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    // Claudius's reply and his two follow-up lines are each guarded separately.
                    // The first passes allocated_2 and allocated_2081, and the follow-ups pass
                    // allocated_13 with null.
                    addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_2, allocated_2081, "I'll say whatever I like. I'm the <i>King</i> of this country, and I own your life within my hand.")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_13, null, "Will you raise a hand against me, mongrel? Then I could gouge you on the spot. Nothing would give me greater pleasure.")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_13, null, "I could mount your head on my wall like an old black ram.")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                // Othello's unguarded reaction passes allocated_2 and allocated_423.
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_2, allocated_423, "Rrgh...")),null,null);
                // From here to Othello's exit, the steps match the guard version one for one, with
                // claudius in place of guard: the same lines, Delays of 2.0f, 3.0f and 4.0f, and
                // the same exit to street.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("othello")),null,null);
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_2058, "Othello. Go.")),null,null);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAt(new Elsinore.Game.CharacterId("othello"), new Elsinore.Game.CharacterId("ophelia")),null,null);
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_48, allocated_613, "What?")),null,null);
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Leave. Please. I'll handle this.")),null,null);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(2.0000e+0f),null,null);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_enough")),null,null);
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_2082, "Go <i>now.</i>")),null,null);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("othello"), new Elsinore.Game.AnimParamId("am_hang_head")),null,null);
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", null, null, "...")),null,null);
                // The nod and "Do as she says." are guarded, so without claudius observing, the
                // 3.0f delay follows Othello's silent line directly.
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_nod")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "Do as she says.")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(3.0000e+0f),null,null);
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_0, allocated_772, "Goodbye, Lady Ophelia.")),null,null);
                // Othello runs to street, followed by Delay(4.0f) before Claudius turns back to
                // Ophelia.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.ExitRun(new Elsinore.Game.CharacterId("othello"), (Elsinore.Game.MarkerId) new Elsinore.Game.RoomId("street")),null,null);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(4.0000e+0f),null,null);
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAt(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.CharacterId("ophelia")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_stand")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    // Claudius's rebuke here passes allocated_28 and allocated_2083. The line
                    // after it passes allocated_28 with null.
                    addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_28, allocated_2083, "As for <i>you...</i> I hope you feel appropriately and utterly ashamed.")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_28, null, "Dry yourself off. Pick yourself up. You've clearly been allowed to cavort freely for too long. Idleness breeds sin.")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    // Ophelia moves to talk to claudius only if he is observing. Her long reply
                    // below is unguarded.
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("claudius")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                // Her first line passes allocated_2 and allocated_2084. Claudius's fold_arms pose
                // is then inserted between it and her next two lines, which pass allocated_2 with
                // null.
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_2, allocated_2084, "You know, Claudius, you've wanted me to suffer ever since I was a girl, and I never knew why.")),null,null);
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_fold_arms")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_2, null, "It took meeting Othello to realize that. You've always wanted Laertes and me isolated. Hated.")),null,null);
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_2, null, "I'm not good enough for Hamlet, but I'm not good enough for anyone else either, am I?")),null,null);
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_shake_head")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    // Claudius's answer, a return to neutral, and his remark about not telling
                    // others are three separately guarded steps.
                    addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_48, allocated_29, "...That's insane. You're merely angry I disrupted this encounter and spitting fire at me appropriately.")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_neutral")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_28, null, "You're fortunate I won't tell the others of this incident.")),null,null);
                }
                else
                {
                addNop(null,null);
                }
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_28, null, "Do as you like! Tell everyone if you must!")),null,null);
                // This line, the am_enough step and the two lines after it match the guard
                // version's closing lines word for word, all passing allocated_28 with null.
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_28, null, "All of my life, men have been telling me to stay indoors, speak more softly, read less—as though I were a statue!")),null,null);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_enough")),null,null);
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_28, null, "Well, I'm not. And I won't be told what to do anymore. Not by you, or <i>anyone</i>.")),null,null);
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_28, null, "If I am not permitted to choose for myself, I'll forge that permission by my own hand.")),null,null);
                // 275 is asserted only on this outcome and only when claudius is observing. No
                // logic number is retracted on this outcome.
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
                {
                    assertLogic(275);
                }
            }
            // Runs after either allocated_266 outcome. Claudius walks out to courtyard; this is
            // the only ExitWalk in the method.
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.ExitWalk(new Elsinore.Game.CharacterId("claudius"), (Elsinore.Game.MarkerId) new Elsinore.Game.RoomId("courtyard")),null,null);
            }
            else
            {
            addNop(null,null);
            }
        }
        else
        {
            // Guard version. Every guard step is wrapped in its own check, while Ophelia's and
            // Othello's steps are not, so with the guard not observing, their lines still play in
            // order. This branch calls no logic method.
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guard")))
            {
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guard", null, null, "Who's out there?")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guard")))
            {
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guard", null, null, "...Lady Ophelia? Is that you I see?")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guard")))
            {
                // Three look steps in the same order and with the same block types as in the
                // claudius version, with the guard in place of claudius.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAt(new Elsinore.Game.CharacterId("guard"), new Elsinore.Game.CharacterId("othello")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guard")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new Elsinore.Game.CharacterId("othello"), new Elsinore.Game.CharacterId("guard")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guard")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("guard")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            // Ophelia's reaction passes allocated_48 and allocated_22. allocated_22 appears again
            // in the closing monologue under allocated_768.
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_48, allocated_22, "Oh, no.")),null,null);
            // Same music change as in the claudius version, placed after Ophelia's first reaction
            // instead of after a greeting chosen by allocated_266.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Wider_Oceans_Instrumental")),null,null);
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guard")))
            {
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guard", null, null, "You!")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guard")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new Elsinore.Game.CharacterId("guard"), new Elsinore.Game.AnimParamId("am_en_garde")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guard")))
            {
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guard", null, null, "Step away from Lady Ophelia. At once!")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("othello"), new Elsinore.Game.AnimParamId("am_step_back")),null,null);
            // Othello's line passes null and allocated_2079, the same third argument as "The
            // King?" in the claudius version.
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", null, allocated_2079, "T...the royal guards?")),null,null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_hands_forward")),null,null);
            // Ophelia's unguarded plea, then the move to WaterFront. This mirrors the steps at the
            // start of the false allocated_266 outcome.
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_48, null, "No, don't—it's all right! I'm safe!")),null,null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.MoveNoGoalRot(new Elsinore.Game.CharacterId("ophelia"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("WaterFront")),null,null);
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guard")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("guard")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "This is a friend of mine.")),null,null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new Elsinore.Game.CharacterId("othello"), new Elsinore.Game.AnimParamId("am_stand")),null,null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("othello"), new Elsinore.Game.AnimParamId("am_bow")),null,null);
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", null, null, "Good sir. I am Othello, of—")),null,null);
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guard")))
            {
                // Three guarded guard lines replace Claudius's single dismissal. Without the guard
                // observing, all three become addNop calls.
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guard", null, null, "I said, step <i>away from Lady Ophelia!</i>")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guard")))
            {
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guard", null, null, "She is a Lady of the Court. This behavior is—highly inappropriate!")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guard")))
            {
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guard", null, null, "I-if I were to report this to anyone...")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("othello")),null,null);
            // From here to Othello's exit, the sequence matches the steps in the false
            // allocated_266 outcome, including Delay(2.0f), Delay(3.0f) and the exit to street.
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_2058, "Othello. Go.")),null,null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAt(new Elsinore.Game.CharacterId("othello"), new Elsinore.Game.CharacterId("ophelia")),null,null);
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_48, allocated_613, "What?")),null,null);
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Leave. Please. I'll handle this.")),null,null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(2.0000e+0f),null,null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_enough")),null,null);
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_2082, "Go <i>now.</i>")),null,null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("othello"), new Elsinore.Game.AnimParamId("am_hang_head")),null,null);
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", null, null, "...")),null,null);
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guard")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("guard"), new Elsinore.Game.AnimParamId("am_nod")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guard")))
            {
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guard", null, null, "Do as she says.")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(3.0000e+0f),null,null);
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_0, allocated_772, "Goodbye, Lady Ophelia.")),null,null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.ExitRun(new Elsinore.Game.CharacterId("othello"), (Elsinore.Game.MarkerId) new Elsinore.Game.RoomId("street")),null,null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(4.0000e+0f),null,null);
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guard")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.LookAt(new Elsinore.Game.CharacterId("guard"), new Elsinore.Game.CharacterId("ophelia")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            // After Othello leaves, the guard version continues with Ophelia scolding the guard,
            // where the claudius version has Claudius rebuke her.
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_85, "He was a friend.")),null,null);
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "And you had no right to do that.")),null,null);
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guard")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("guard"), new Elsinore.Game.AnimParamId("am_stand")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guard")))
            {
                // The guard stands and speaks, then Ophelia moves to talk to the guard, each step
                // guarded. Her answer after them is unguarded.
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guard", null, null, "I-I was merely trying to protect your modesty, my lady. Think of your reputation—")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guard")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("guard")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            // Ophelia's answer passes allocated_28 and allocated_207. It is followed by the four
            // lines shared with the claudius version.
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_28, allocated_207, "My <i>reputation</i> is not yours to protect!")),null,null);
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_28, null, "All of my life, men have been telling me to stay indoors, speak more softly, read less—as though I were a statue!")),null,null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_enough")),null,null);
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_28, null, "Well, I'm not. And I won't be told what to do anymore. Not by you, or <i>anyone</i>.")),null,null);
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_28, null, "If I am not permitted to choose for myself, I'll forge that permission by my own hand.")),null,null);
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guard")))
            {
                addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guard", null, null, "...")),null,null);
            }
            else
            {
            addNop(null,null);
            }
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guard")))
            {
                // The guard exits running to grounds, unlike Claudius's walk to courtyard. If the
                // guard is not observing, only addNop is called and Othello's is the only exit
                // made in this branch.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.ExitRun(new Elsinore.Game.CharacterId("guard"), (Elsinore.Game.MarkerId) new Elsinore.Game.RoomId("grounds")),null,null);
            }
            else
            {
            addNop(null,null);
            }
        }
        // Shared ending for every path through the observer split: music goes to M_Nothing, then a
        // Delay(5.0f), then Ophelia hangs her head with the Default block type.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")),null,null);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Delay(5.0000e+0f),null,null);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_hang_head")),null,null);
        // allocated_768 chooses between a three-line monologue that ends with Ophelia standing and
        // a single silent line that passes allocated_15 with null.
        if (holds(allocated_768))
        {
            // The monologue passes allocated_15 for every line. Only the first line also passes
            // allocated_22, and a head shake sits between the second and third lines.
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_15, allocated_22, "What just <i>happened?</i>")),null,null);
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_15, null, "...Othello must have returned to the bar.")),null,null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,_stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shake_head")),null,null);
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_15, null, "I... ought to find him to apologize.")),null,null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,_stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_stand")),null,null);
        }
        else
        {
            addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_15, null, "...")),null,null);
        }
    }
        // Tail that runs on every call, including when allocated_2085 is false: 2996 and 2998 are
        // always asserted, in this order.
        assertLogic(2996);
        assertLogic(2998);
        // When the player is attending, 596 is passed to incrementLogic instead of assertLogic,
        // and 3775 is asserted. The next if reads IsPlayerAttending again rather than sharing this
        // block.
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(596);
            assertLogic(3775);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1018);
            // 1007 is asserted only when the player is attending and claudius is observing at this
            // point. This check is made even when the scene block above never ran.
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                assertLogic(1007);
            }
        }
    }
}
