/*
 * Queues one scripted scene in which Guildenstern is struck down in front of Ophelia, followed by
 * the onlookers' reactions and Ophelia's own. Each stage step is built by _stageApi and passed to
 * addStage. Each spoken line is a DialogueAction of speaker, two further values and text, passed
 * to addDialogue. _scriptApi answers presence, coin-flip and player-attention questions, and is
 * called directly once to kill the character. Both characters' pre-scene state is saved first and
 * restored last, and every branch in between falls through to that restore.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Runs the whole scene in a single pass with no early return. Every path ends at the two
    /// RestorePreSceneState steps, so neither saved snapshot is left unrestored.
    /// </summary>
    public void Invoke_guildenstern_notneeded()
    {
        assertLogic(1189);
        // Snapshots both characters before any camera, movement or animation step is queued. This
        // gives the restore calls at the end a state taken before this scene changed anything, so
        // these two saves must stay ahead of the steps below.
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("guildenstern")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        // The block type is chosen per step rather than per scene. Here the camera and look-at
        // steps use No, while the move and animation steps that follow use Default.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("guildenstern")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("guildenstern")), null, null);
        assertLogic(1012);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")), null, null);
        // The pause sound is paired with the resume sound queued after the death, bracketing the
        // whole killing sequence.
        addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("Quince_Pause_World")), null, null);
        // The "facing" string passed as an option here also appears in the string array of the
        // choking sound below. The two spellings must change together.
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("guildenstern"), new CharacterId("ophelia")), new FSharpOption<string>("facing"), null);
        // The stage text is delivered as an Ophelia dialogue line with both middle values left
        // null.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "<i>Exit GUILDENSTERN.</i>")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
        // Music is cut to M_Nothing just before the choking sound, which carries the "facing"
        // label from the look-at step above.
        addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("VO_Guildenstern_Choking")), null, new string[] { "facing" });
        // The choke animation is queued before the death animation, so the two play in that order.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_choke_supernatural")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_death_supernatural")), null, null);
        // Guildenstern's pre-scene state is cleared just before the kill call. His
        // RestorePreSceneState step is still queued at the very end.
        addStage(StageDirectionBlockType.Default, _stageApi.ClearPreSceneState(new CharacterId("guildenstern")), null, null);
        // Unlike the surrounding steps, this _scriptApi call is made directly and its result is
        // not handed to addStage. It happens while this method runs, between queuing the death
        // animation and queuing PostCharacterDeath.
        _scriptApi.NotNeededHack_ForceKillCharactersEvent(new CharacterId("guildenstern"));
        assertLogic(972);
        // Queued after the direct kill call, so the post-death step follows the death animation in
        // the queue.
        addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("guildenstern")), null, null);
        assertLogic(1004);
        incrementLogic(4);
        // Resumes what the earlier pause sound stopped. The bystander reactions below therefore
        // all come after the resume.
        addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("Quince_Resume_World")), null, null);
        // Every bystander block follows the same pattern. It is skipped when its first flag holds
        // or the character is absent. Once entered, a second flag decides whether any line is
        // queued, while the assertLogic call runs either way. The blocks are independent, so any
        // number of them, from none to all, can fire in the fixed order Othello through Polonius.
        if (!holds(allocated_670) && _scriptApi.IsCharacterHere(new CharacterId("othello")))
        {
            if (holds(allocated_671))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_0, null, "What on <i>earth?</i>")), null, null);
            }
            assertLogic(697);
        }
        // Guildenstern is checked here even though he was killed above. Whether he still counts as
        // present is decided by IsCharacterHere, not by this method.
        if (!holds(allocated_672) && _scriptApi.IsCharacterHere(new CharacterId("guildenstern")))
        {
            if (holds(allocated_673))
            {
                // The second value in a DialogueAction differs from speaker to speaker. Several
                // blocks reuse the same field, and some pass null.
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_48, null, "Ugh—Waaah! What's happening?!")), null, null);
            }
            assertLogic(377);
        }
        if (!holds(allocated_674) && _scriptApi.IsCharacterHere(new CharacterId("rosencrantz")))
        {
            if (holds(allocated_675))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, null, "This cannot be real.")), null, null);
            }
            assertLogic(853);
        }
        if (!holds(allocated_676) && _scriptApi.IsCharacterHere(new CharacterId("horatio")))
        {
            if (holds(allocated_677))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_178, null, "What <i>was</i> that? O-oh...")), null, null);
            }
            assertLogic(480);
        }
        if (!holds(allocated_678) && _scriptApi.IsCharacterHere(new CharacterId("irma")))
        {
            if (holds(allocated_679))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_178, null, "Ophelia? Did—did <i>you</i> do that?")), null, null);
            }
            assertLogic(505);
        }
        if (!holds(allocated_680) && _scriptApi.IsCharacterHere(new CharacterId("brit")))
        {
            if (holds(allocated_681))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_178, null, "What have you done, Ophelia? What <i>was that</i>?")), null, null);
            }
            assertLogic(219);
        }
        if (!holds(allocated_682) && _scriptApi.IsCharacterHere(new CharacterId("marcellus")))
        {
            if (holds(allocated_683))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", null, null, "Oy! I-is—wos that—what just—Ophelia?")), null, null);
            }
            assertLogic(568);
        }
        if (!holds(allocated_684) && _scriptApi.IsCharacterHere(new CharacterId("bernardo")))
        {
            if (holds(allocated_685))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, null, "What in God's name...")), null, null);
            }
            assertLogic(172);
        }
        if (!holds(allocated_686) && _scriptApi.IsCharacterHere(new CharacterId("laertes")))
        {
            if (holds(allocated_687))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "Ophelia? What <b>was</b> that? What did you <b>do?</b>")), null, null);
            }
            assertLogic(543);
        }
        if (!holds(allocated_688) && _scriptApi.IsCharacterHere(new CharacterId("gertrude")))
        {
            if (holds(allocated_689))
            {
                // Gertrude's block, like Hamlet's, queues two consecutive lines when its inner
                // flag holds. The lines are kept in this order.
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_48, null, "W-what?")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, null, "What am I <i>seeing?</i> Ophelia...?")), null, null);
            }
            assertLogic(309);
        }
        if (!holds(allocated_690) && _scriptApi.IsCharacterHere(new CharacterId("claudius")))
        {
            if (holds(allocated_691))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "What is this? What's happening?")), null, null);
            }
            assertLogic(257);
        }
        if (!holds(allocated_692) && _scriptApi.IsCharacterHere(new CharacterId("hamlet")))
        {
            if (holds(allocated_693))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_178, null, "Ophelia? You're... some kind of...")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_178, null, "No. What <b>are</b> you?")), null, null);
            }
            assertLogic(419);
        }
        if (!holds(allocated_694) && _scriptApi.IsCharacterHere(new CharacterId("polonius")))
        {
            if (holds(allocated_695))
            {
                // Polonius has a third flag nested inside the usual two. Once his block is entered
                // and allocated_695 holds, exactly one of the two lines is queued: the first if
                // allocated_696 holds, otherwise the second.
                if (holds(allocated_696))
                {
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_178, null, "Oh god. <i>It's true.</i>")), null, null);
                }
                else
                {
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_178, null, "O-Ophelia?")), null, null);
                }
            }
            assertLogic(744);
        }
        // Ophelia's reaction is picked by checking allocated_697 through allocated_702 in order.
        // The first flag that holds wins, and later flags are ignored even when they also hold.
        // Only when none hold does the scene fall back to coin flips.
        if (holds(allocated_697))
        {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_89, "What? What just...")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "That was <i>me?</i> I did <i>that?</i>")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_28, allocated_85, "Quince tricked me, again. This isn't a gift. This is something horrifying.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I shouldn't use this. I should just reset this world and leave. I can't stay here.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_denial")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_28, allocated_661, "I'm... I'm not a killer. I'm not like <i>him.</i>")), null, null);
            // Only in this first branch is there an extra check. It runs only while the player is
            // attending, after all of Ophelia's lines here are queued.
            if (_scriptApi.IsPlayerAttending)
            {
                assertLogic(3555);
            }
        }
        else if (holds(allocated_698))
        {
            // A single flip chooses between two lines: true gives the "evil" line, false gives the
            // "next world" line.
            if (_scriptApi.FlipCoin())
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "This is evil, this power.")), null, null);
            }
            else
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "It doesn't matter if they'll return in the next world. This is wrong.")), null, null);
            }
        }
        else if (holds(allocated_699))
        {
            // Every path in this branch calls FlipCoin exactly twice. Traced: true then true gives
            // the shrug and two lines; true then false gives the folded-arms line. False then true
            // gives "..."; false then false gives the think animation with its line.
            if (_scriptApi.FlipCoin())
            {
                if (_scriptApi.FlipCoin())
                {
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "It's almost like a little game. Watch them run, seek them out—")), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "No. What am I <i>saying?</i>")), null, null);
                }
                else
                {
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Why do I continue this? I could stop. I <i>ought</i> to stop. I could reset this world.")), null, null);
                }
            }
            else if (_scriptApi.FlipCoin())
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "...")), null, null);
            }
            else
            {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_662, "It's so easy. They don't even feel real.")), null, null);
            }
        }
        else if (holds(allocated_700))
        {
            // Two No-type animation steps are queued back to back before any dialogue in this
            // branch. The neutral animation comes only between the second and third lines.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_377, "I know it's <b>not too late to turn back.</b> To reset. To leave. But I've wrought so much.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, null, "This is sort of fun, in a sick way, isn't it? A way to play with them.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, null, "Besides, I can revive them any time I like. They won't remember a thing.")), null, null);
        }
        else if (holds(allocated_701))
        {
            // This branch alternates animations and lines. It ends on a Default-type neutral
            // animation before the closing line, which is the only one here with a third value
            // besides the opening line.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_108, "They all looked down on me. I was just some nothing girl to them.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, null, "Perhaps now I desire their fear. Crave it.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, null, "Or—perhaps this is merely a tool I can use to amuse myself.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, null, "Either way, I <i>clearly</i> have no desire to give it up.")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_663, "What's done cannot be undone.")), null, null);
        }
        else if (holds(allocated_702))
        {
            // This branch opens with a silent "..." line before the bury-head animation. It then
            // moves through stand and theatrical animations between the remaining lines.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "...")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bury_head")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_41, allocated_664, "I think something must have gone a bit broken in my head. Hee, hee...")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_665, "Every time I kill one, I feel the strangest sense of satisfaction.")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, allocated_666, "Yes, if they're <b>all dead, I can tell something marvelous will happen!</b>")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_theatrical2")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, allocated_667, "I'll truly have <b>won</b> then!")), null, null);
        }
        else if (_scriptApi.FlipCoin())
        {
            if (_scriptApi.FlipCoin())
            {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_85, "What an ugly way to die.")), null, null);
            }
            else
            {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_668, "Too simple.")), null, null);
            }
        }
        else if (_scriptApi.FlipCoin())
        {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, null, "...")), null, null);
        }
        else
        {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_669, "Yes. Die.")), null, null);
        }
        // This sits after the whole if/else chain, so it runs on every path, whichever reaction
        // was chosen.
        incrementLogic(5);
        // Ophelia is restored before Guildenstern, mirroring the save order at the top. The two
        // calls differ only in their final boolean, false for Ophelia and true for Guildenstern,
        // and Ophelia's step uses block type No while his uses Default.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("guildenstern"), true, true), null, null);
    }
}
