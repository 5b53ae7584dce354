/*
 * Queues a scripted scene in which Hamlet chokes and dies in front of Ophelia, then builds the
 * bystanders' reactions and Ophelia's own reflection, mostly as an ordered list of stage-direction
 * and dialogue entries. Every step goes through addStage or addDialogue, so the order of calls is
 * the order the scene is built. The opening saves both characters' pre-scene state, and the
 * closing restores it, so the two ends must stay paired. The middle of the method branches on
 * holds tests, on _scriptApi presence checks, and on FlipCoin. Bystander blocks can each add
 * lines, while the final branch picks at most one monologue.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Takes no arguments and returns nothing; everything it produces is appended through addStage,
    /// addDialogue and the _scriptApi calls, in the textual order below. Calls such as assertLogic
    /// and incrementLogic are interleaved with those entries, so moving a line across one of them
    /// changes where that call falls relative to the queued entries.
    /// </summary>
    public void Invoke_hamlet_notneeded()
    {
        // The first call in the method, made before any stage entry is queued. The numeric
        // arguments passed to assertLogic throughout are used as given.
        assertLogic(1219);
        // Both Hamlet's and Ophelia's pre-scene state are saved here, before any camera, movement
        // or animation entry is queued. The matching RestorePreSceneState calls are the last two
        // entries of the method, so any entry added between them falls inside that saved window.
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("hamlet")));
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        // Camera focus and Hamlet's LookAt use StageDirectionBlockType.No, while Ophelia's
        // approach on the next line uses Default. The block type is chosen per entry, so copying a
        // line means choosing its type too.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("hamlet")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
        // Ophelia moves to Hamlet after he has been made to look at her. MoveToCharTalk takes the
        // mover first and the target second.
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("hamlet")));
        assertLogic(1013);
        // Two Play calls for the same character are queued back to back, am_stand and then
        // am_neutral, keeping that order.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
        addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("Quince_Pause_World")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("ophelia")), new FSharpOption<string>("facing"), null);
        // The one line of dialogue before the death is a stage-style line carried as dialogue. Its
        // speaker id is "ophelia", and both its middle arguments are null.
        addDialogue(
            RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, null, "<i>Exit HAMLET.</i>")));
        // Music is set to M_Nothing before the choking sound, so the choking and death play after
        // the music change has been queued.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
        addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("VO_Hamlet_Choking")), null, new[] { "facing" });
        // The choke animation is queued before the death animation. The death animation is the
        // last animation queued for Hamlet in this method.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_choke_supernatural")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_death_supernatural")));
        addStage(StageDirectionBlockType.Default, _stageApi.ClearPreSceneState(new CharacterId("hamlet")));
        _scriptApi.NotNeededHack_ForceKillCharactersEvent(new CharacterId("hamlet"));
        assertLogic(973);
        addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("hamlet")));
        assertLogic(1004);
        // incrementLogic(4) comes between the death steps and the resume sound. A second call,
        // incrementLogic(5), comes near the end after all the reaction branches.
        incrementLogic(4);
        addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("Quince_Resume_World")));
        // Each bystander block takes the same form: a holds test on one field must fail, and the
        // character must be present. Only then is the block entered. The thirteen blocks run in
        // sequence, and each is independent, so several can add lines in one run. For example, if
        // Othello and Horatio are both present and their first fields do not hold, both blocks are
        // entered, in the order written.
        if (!holds(allocated_670) && _scriptApi.IsCharacterHere(new CharacterId("othello")))
        {
            // The inner field decides only whether the spoken line is added. assertLogic(697)
            // below runs whenever the outer condition passed, even if no line was spoken.
            if (holds(allocated_671))
            {
                addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction("othello", allocated_0, null, "What on <i>earth?</i>")));
            }
            // Runs inside the outer block but outside the inner one. This call is tied to the
            // character being present and their first field not holding, not to the dialogue.
            assertLogic(697);
        }
        if (!holds(allocated_672) && _scriptApi.IsCharacterHere(new CharacterId("guildenstern")))
        {
            if (holds(allocated_673))
            {
                addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction("guildenstern", allocated_48, null, "Ugh—Waaah! What's happening?!")));
            }
            assertLogic(377);
        }
        if (!holds(allocated_674) && _scriptApi.IsCharacterHere(new CharacterId("rosencrantz")))
        {
            if (holds(allocated_675))
            {
                addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction("rosencrantz", null, null, "This cannot be real.")));
            }
            assertLogic(853);
        }
        if (!holds(allocated_676) && _scriptApi.IsCharacterHere(new CharacterId("horatio")))
        {
            if (holds(allocated_677))
            {
                addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction("horatio", allocated_178, null, "What <i>was</i> that? O-oh...")));
            }
            assertLogic(480);
        }
        if (!holds(allocated_678) && _scriptApi.IsCharacterHere(new CharacterId("irma")))
        {
            if (holds(allocated_679))
            {
                addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction("irma", allocated_178, null, "Ophelia? Did—did <i>you</i> do that?")));
            }
            assertLogic(505);
        }
        if (!holds(allocated_680) && _scriptApi.IsCharacterHere(new CharacterId("brit")))
        {
            if (holds(allocated_681))
            {
                addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction("brit", allocated_178, null, "What have you done, Ophelia? What <i>was that</i>?")));
            }
            assertLogic(219);
        }
        if (!holds(allocated_682) && _scriptApi.IsCharacterHere(new CharacterId("marcellus")))
        {
            if (holds(allocated_683))
            {
                addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction("marcellus", null, null, "Oy! I-is—wos that—what just—Ophelia?")));
            }
            assertLogic(568);
        }
        if (!holds(allocated_684) && _scriptApi.IsCharacterHere(new CharacterId("bernardo")))
        {
            if (holds(allocated_685))
            {
                addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction("bernardo", allocated_48, null, "What in God's name...")));
            }
            assertLogic(172);
        }
        if (!holds(allocated_686) && _scriptApi.IsCharacterHere(new CharacterId("laertes")))
        {
            if (holds(allocated_687))
            {
                addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction("laertes", null, null, "Ophelia? What <b>was</b> that? What did you <b>do?</b>")));
            }
            assertLogic(543);
        }
        if (!holds(allocated_688) && _scriptApi.IsCharacterHere(new CharacterId("gertrude")))
        {
            // Gertrude is the only bystander so far with two lines; both are added in order under
            // the single inner test.
            if (holds(allocated_689))
            {
                addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction("gertrude", allocated_48, null, "W-what?")));
                addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction("gertrude", allocated_15, null, "What am I <i>seeing?</i> Ophelia...?")));
            }
            assertLogic(309);
        }
        if (!holds(allocated_690) && _scriptApi.IsCharacterHere(new CharacterId("claudius")))
        {
            if (holds(allocated_691))
            {
                addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction("claudius", null, null, "What is this? What's happening?")));
            }
            assertLogic(257);
        }
        if (!holds(allocated_692) && _scriptApi.IsCharacterHere(new CharacterId("hamlet")))
        {
            if (holds(allocated_693))
            {
                addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction("hamlet", allocated_178, null, "Ophelia? You're... some kind of...")));
                addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction("hamlet", allocated_178, null, "No. What <b>are</b> you?")));
            }
            assertLogic(419);
        }
        // Polonius's block is the only bystander block with a third level. Once present and past
        // the outer test, a holds on the second field leads to a further holds test on a third
        // field. That third test picks one of two lines, so exactly one is added whenever the
        // second field holds.
        if (!holds(allocated_694) && _scriptApi.IsCharacterHere(new CharacterId("polonius")))
        {
            if (holds(allocated_695))
            {
                if (holds(allocated_696))
                {
                    addDialogue(
                        RuntimeAction.NewDialogue(
                            new DialogueAction("polonius", allocated_178, null, "Oh god. <i>It's true.</i>")));
                }
                else
                {
                    addDialogue(
                        RuntimeAction.NewDialogue(
                            new DialogueAction("polonius", allocated_178, null, "O-Ophelia?")));
                }
            }
            assertLogic(744);
        }
        // This begins a first-match chain over Ophelia's monologues, testing allocated_697 through
        // allocated_702 in that order. Only the first field that holds gets its branch. If none
        // hold, the coin-flip fallback at the deepest else runs, so at most one monologue branch
        // runs per call.
        if (holds(allocated_697))
        {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new
                CharacterId("ophelia"), new AnimParamId("am_rub_brow")));
            addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction("ophelia", allocated_48, allocated_89, "What? What just...")));
            addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction("ophelia", allocated_0, null, "That was <i>me?</i> I did <i>that?</i>")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new
                CharacterId("ophelia"), new AnimParamId("am_neutral")));
            addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction("ophelia", allocated_28, allocated_85, "Quince tricked me, again. This isn't a gift. This is something horrifying.")));
            addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction("ophelia", allocated_0, null, "I shouldn't use this. I should just reset this world and leave. I can't stay here.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"),
                new AnimParamId("am_denial")));
            addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction("ophelia", allocated_28, allocated_661, "I'm... I'm not a killer. I'm not like <i>him.</i>")));
            // assertLogic(3555) is called only when IsPlayerAttending is true, and only inside
            // this first monologue branch. The other monologue branches make no such call.
            if (_scriptApi.IsPlayerAttending)
            {
                assertLogic(3555);
            }
        }
        else
        {
            // Second in the chain, reached only when allocated_697 does not hold.
            if (holds(allocated_698))
            {
                // A single FlipCoin picks one of two lines; no animation is queued in either case.
                if (_scriptApi.FlipCoin())
                {
                    addDialogue(
                        RuntimeAction.NewDialogue(
                            new DialogueAction("ophelia", allocated_0, null, "This is evil, this power.")));
                }
                else
                {
                    addDialogue(
                        RuntimeAction.NewDialogue(
                            new DialogueAction("ophelia", allocated_0, null, "It doesn't matter if they'll return in the next world. This is wrong.")));
                }
            }
            else
            {
                // Within this branch, two levels of FlipCoin select one of four leaves. The first
                // flip picks the left or right pair, and a second flip inside it picks the leaf.
                // Two leaves queue an animation before their dialogue.
                if (holds(allocated_699))
                {
                    if (_scriptApi.FlipCoin())
                    {
                        // In the true-true leaf, two dialogue lines are added, each preceded by
                        // its own animation entry (am_shrug, then am_rub_brow).
                        if (_scriptApi.FlipCoin())
                        {
                            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"),
                                new AnimParamId("am_shrug")));
                            addDialogue(
                                RuntimeAction.NewDialogue(
                                    new DialogueAction("ophelia", allocated_0, null, "It's almost like a little game. Watch them run, seek them out—")));
                            addStage(StageDirectionBlockType.No, _stageApi.Play(new
                                CharacterId("ophelia"), new AnimParamId("am_rub_brow")));
                            addDialogue(
                                RuntimeAction.NewDialogue(
                                    new DialogueAction("ophelia", allocated_15, null, "No. What am I <i>saying?</i>")));
                        }
                        else
                        {
                            addStage(StageDirectionBlockType.No, _stageApi.Play(new
                                CharacterId("ophelia"), new AnimParamId("am_fold_arms")));
                            addDialogue(
                                RuntimeAction.NewDialogue(
                                    new DialogueAction("ophelia", allocated_0, null, "Why do I continue this? I could stop. I <i>ought</i> to stop. I could reset this world.")));
                        }
                    }
                    else
                    {
                        // In the false-false leaf, am_think is queued before a line. The
                        // false-true leaf adds only the "..." line with no animation.
                        if (_scriptApi.FlipCoin())
                        {
                            addDialogue(
                                RuntimeAction.NewDialogue(
                                    new DialogueAction("ophelia", null, null, "...")));
                        }
                        else
                        {
                            addStage(StageDirectionBlockType.No, _stageApi.Play(new
                                CharacterId("ophelia"), new AnimParamId("am_think")));
                            addDialogue(
                                RuntimeAction.NewDialogue(
                                    new DialogueAction("ophelia", null, allocated_662, "It's so easy. They don't even feel real.")));
                        }
                    }
                }
                else
                {
                    // A fixed sequence with no randomness, reached when 697 through 699 all fail:
                    // two animations, then three lines with one more animation between the first
                    // and second. Play, then Play, then a line, then a line, then Play, then a
                    // line.
                    if (holds(allocated_700))
                    {
                        addStage(StageDirectionBlockType.No, _stageApi.Play(new
                            CharacterId("ophelia"), new AnimParamId("am_rub_brow")));
                        addStage(StageDirectionBlockType.No, _stageApi.Play(new
                            CharacterId("ophelia"), new AnimParamId("am_shake_head")));
                        addDialogue(
                            RuntimeAction.NewDialogue(
                                new DialogueAction("ophelia", allocated_0, allocated_377, "I know it's <b>not too late to turn back.</b> To reset. To leave. But I've wrought so much.")));
                        addDialogue(
                            RuntimeAction.NewDialogue(
                                new DialogueAction("ophelia", allocated_1, null, "This is sort of fun, in a sick way, isn't it? A way to play with them.")));
                        addStage(StageDirectionBlockType.No, _stageApi.Play(new
                            CharacterId("ophelia"), new AnimParamId("am_neutral")));
                        addDialogue(
                            RuntimeAction.NewDialogue(
                                new DialogueAction("ophelia", allocated_1, null, "Besides, I can revive them any time I like. They won't remember a thing.")));
                    }
                    else
                    {
                        // Another fixed sequence. The closing am_neutral entry uses Default, while
                        // the earlier animations in this branch use No.
                        if (holds(allocated_701))
                        {
                            addStage(StageDirectionBlockType.No, _stageApi.Play(new
                                CharacterId("ophelia"), new AnimParamId("am_fold_arms")));
                            addDialogue(
                                RuntimeAction.NewDialogue(
                                    new DialogueAction("ophelia", allocated_1, allocated_108, "They all looked down on me. I was just some nothing girl to them.")));
                            addDialogue(
                                RuntimeAction.NewDialogue(
                                    new DialogueAction("ophelia", allocated_1, null, "Perhaps now I desire their fear. Crave it.")));
                            addStage(StageDirectionBlockType.No, _stageApi.Play(new
                                CharacterId("ophelia"), new AnimParamId("am_think")));
                            addDialogue(
                                RuntimeAction.NewDialogue(
                                    new DialogueAction("ophelia", allocated_1, null, "Or—perhaps this is merely a tool I can use to amuse myself.")));
                            addDialogue(
                                RuntimeAction.NewDialogue(
                                    new DialogueAction("ophelia", allocated_1, null, "Either way, I <i>clearly</i> have no desire to give it up.")));
                            addStage(StageDirectionBlockType.Default, _stageApi.Play(new
                                CharacterId("ophelia"), new AnimParamId("am_neutral")));
                            addDialogue(
                                RuntimeAction.NewDialogue(
                                    new DialogueAction("ophelia", allocated_1, allocated_663, "What's done cannot be undone.")));
                        }
                        else
                        {
                            // This is the last field tested in the chain. Its branch queues four
                            // lines interleaved with am_bury_head, am_stand and am_theatrical2
                            // entries.
                            if (holds(allocated_702))
                            {
                                addDialogue(
                                    RuntimeAction.NewDialogue(
                                        new DialogueAction("ophelia", null, null, "...")));
                                addStage(StageDirectionBlockType.Default, _stageApi.Play(new
                                    CharacterId("ophelia"), new AnimParamId("am_bury_head")));
                                addDialogue(
                                    RuntimeAction.NewDialogue(
                                        new DialogueAction("ophelia", allocated_41, allocated_664, "I think something must have gone a bit broken in my head. Hee, hee...")));
                                addDialogue(
                                    RuntimeAction.NewDialogue(
                                        new DialogueAction("ophelia", allocated_1, allocated_665, "Every time I kill one, I feel the strangest sense of satisfaction.")));
                                addStage(StageDirectionBlockType.Default, _stageApi.Play(new
                                    CharacterId("ophelia"), new AnimParamId("am_stand")));
                                addDialogue(
                                    RuntimeAction.NewDialogue(
                                        new DialogueAction("ophelia", allocated_13, allocated_666, "Yes, if they're <b>all dead, I can tell something marvelous will happen!</b>")));
                                addStage(StageDirectionBlockType.No, _stageApi.Play(new
                                    CharacterId("ophelia"), new AnimParamId("am_theatrical2")));
                                addDialogue(
                                    RuntimeAction.NewDialogue(
                                        new DialogueAction("ophelia", allocated_13, allocated_667, "I'll truly have <b>won</b> then!")));
                            }
                            else
                            {
                                if (_scriptApi.FlipCoin())
                                {
                                    if (_scriptApi.FlipCoin())
                                    {
                                        addStage(StageDirectionBlockType.No, _stageApi.Play(new
                                            CharacterId("ophelia"), new AnimParamId("am_shake_head")));
                                        addDialogue(
                                            RuntimeAction.NewDialogue(
                                                new DialogueAction("ophelia", allocated_2, allocated_85, "What an ugly way to die.")));
                                    }
                                    else
                                    {
                                        addStage(StageDirectionBlockType.No, _stageApi.Play(new
                                            CharacterId("ophelia"), new AnimParamId("am_shrug")));
                                        addDialogue(
                                            RuntimeAction.NewDialogue(
                                                new DialogueAction("ophelia", allocated_2, allocated_668, "Too simple.")));
                                    }
                                }
                                else
                                {
                                    if (_scriptApi.FlipCoin())
                                    {
                                        addStage(StageDirectionBlockType.No, _stageApi.Play(new
                                            CharacterId("ophelia"), new AnimParamId("am_think")));
                                        addDialogue(
                                            RuntimeAction.NewDialogue(
                                                new DialogueAction("ophelia", allocated_1, null, "...")));
                                    }
                                    else
                                    {
                                        addStage(StageDirectionBlockType.No, _stageApi.Play(new
                                            CharacterId("ophelia"), new AnimParamId("am_nod")));
                                        addDialogue(
                                            RuntimeAction.NewDialogue(
                                                new DialogueAction("ophelia", null, allocated_669, "Yes. Die.")));
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Runs after whichever monologue branch was taken, or none, so every path through the
        // method reaches it.
        incrementLogic(5);
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new
            CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new
            CharacterId("hamlet"), true, true));
    }
}
