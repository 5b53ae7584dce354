/*
 * Stages one scripted scene by making an ordered series of calls on the base interpreter. addStage
 * receives stage directions built by _stageApi, addDialogue receives lines wrapped by
 * RuntimeAction.NewDialogue, and assertLogic and incrementLogic receive numeric arguments at fixed
 * points. The scene saves pre-scene state for irma and ophelia first and restores both last, so
 * those calls bracket every other step. Between them come irma's death sequence, then thirteen
 * guarded onlooker blocks, then one reaction branch for ophelia. That branch is chosen by
 * base.holds on allocated_ fields, with _scriptApi.FlipCoin deciding when none of those fields
 * holds.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;
public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
    /// <summary>
    /// Builds the whole scene in one pass with no return value. Its effects are the order of the
    /// base calls it makes and the single _scriptApi kill call. Branching reads base.holds on
    /// inherited allocated_ fields and the _scriptApi queries IsCharacterHere, IsPlayerAttending
    /// and FlipCoin, so two runs can produce different line sequences.
    /// </summary>
    public void Invoke_irma_notneeded()
    {
        //irma_notneeded
        base.assertLogic(1266);
        // Saves irma's state here and ophelia's on the next line. Their matching
        // RestorePreSceneState calls are the last two steps of the method, so any new step must
        // sit between these pairs.
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("irma")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("irma")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("irma"), new CharacterId("ophelia")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("irma")), null, null);
        // Placed after ophelia's approach to irma and before irma's animations begin.
        base.assertLogic(1015);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_stand")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_neutral")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("Quince_Pause_World")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("irma"), new CharacterId("ophelia")), FSharpOption<string>.Some("facing"), null);
        // Carries a stage line in italics as dialogue attributed to ophelia, with no other
        // dialogue arguments set.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, @"<i>Exit IRMA.</i>")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
        // Unlike the other steps, this one passes a non-null string array as the fourth argument;
        // its only entry is "facing".
        base.addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("VO_Irma_Choking")), null, new[]
        {
            "facing",
        });
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_choke_supernatural")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_death_supernatural")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.ClearPreSceneState(new CharacterId("irma")), null, null);
        // Called directly on _scriptApi rather than passed through addStage like the steps around
        // it. PostCharacterDeath and the assertLogic calls for irma follow it.
        _scriptApi.NotNeededHack_ForceKillCharactersEvent(new CharacterId("irma"));
        base.assertLogic(978);
        base.addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("irma")), null, null);
        base.assertLogic(1004);
        base.incrementLogic(4);
        base.addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("Quince_Resume_World")), null, null);
        // Each onlooker block has the same shape. It is skipped when its first allocated_ field
        // holds or the character is not present. Inside, the dialogue needs a second field to
        // hold, but the assertLogic call runs whenever the block is entered. For example, with
        // othello present, allocated_670 false and allocated_671 false, no line is queued but
        // assertLogic(697) still runs.
        if (!base.holds(allocated_670) && _scriptApi.IsCharacterHere(new CharacterId("othello")))
        {
            // Gates only the spoken line; the assertLogic below is outside this check.
            if (base.holds(allocated_671))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_0, null, @"What on <i>earth?</i>")), null, null);
            }
            base.assertLogic(697);
        }
        // Same two-flag pattern as othello's block, using allocated_672 and allocated_673 with
        // assertLogic(377).
        if (!base.holds(allocated_672) && _scriptApi.IsCharacterHere(new CharacterId("guildenstern")))
        {
            if (base.holds(allocated_673))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_48, null, @"Ugh—Waaah! What's happening?!")), null, null);
            }
            base.assertLogic(377);
        }
        if (!base.holds(allocated_674) && _scriptApi.IsCharacterHere(new CharacterId("rosencrantz")))
        {
            if (base.holds(allocated_675))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, null, @"This cannot be real.")), null, null);
            }
            base.assertLogic(853);
        }
        if (!base.holds(allocated_676) && _scriptApi.IsCharacterHere(new CharacterId("horatio")))
        {
            if (base.holds(allocated_677))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_178, null, @"What <i>was</i> that? O-oh...")), null, null);
            }
            base.assertLogic(480);
        }
        if (!base.holds(allocated_678) && _scriptApi.IsCharacterHere(new CharacterId("irma")))
        {
            if (base.holds(allocated_679))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_178, null, @"Ophelia? Did—did <i>you</i> do that?")), null, null);
            }
            base.assertLogic(505);
        }
        if (!base.holds(allocated_680) && _scriptApi.IsCharacterHere(new CharacterId("brit")))
        {
            if (base.holds(allocated_681))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_178, null, @"What have you done, Ophelia? What <i>was that</i>?")), null, null);
            }
            base.assertLogic(219);
        }
        // marcellus and the other onlookers follow the same two-field pattern; the blocks are
        // independent, so several characters can speak in one run.
        if (!base.holds(allocated_682) && _scriptApi.IsCharacterHere(new CharacterId("marcellus")))
        {
            if (base.holds(allocated_683))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", null, null, @"Oy! I-is—wos that—what just—Ophelia?")), null, null);
            }
            base.assertLogic(568);
        }
        if (!base.holds(allocated_684) && _scriptApi.IsCharacterHere(new CharacterId("bernardo")))
        {
            if (base.holds(allocated_685))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, null, @"What in God's name...")), null, null);
            }
            base.assertLogic(172);
        }
        if (!base.holds(allocated_686) && _scriptApi.IsCharacterHere(new CharacterId("laertes")))
        {
            if (base.holds(allocated_687))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, @"Ophelia? What <b>was</b> that? What did you <b>do?</b>")), null, null);
            }
            base.assertLogic(543);
        }
        // gertrude's block queues two lines in a fixed order when allocated_689 holds.
        if (!base.holds(allocated_688) && _scriptApi.IsCharacterHere(new CharacterId("gertrude")))
        {
            if (base.holds(allocated_689))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_48, null, @"W-what?")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, null, @"What am I <i>seeing?</i> Ophelia...?")), null, null);
            }
            base.assertLogic(309);
        }
        if (!base.holds(allocated_690) && _scriptApi.IsCharacterHere(new CharacterId("claudius")))
        {
            if (base.holds(allocated_691))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, @"What is this? What's happening?")), null, null);
            }
            base.assertLogic(257);
        }
        // hamlet's block also queues two consecutive lines under one flag.
        if (!base.holds(allocated_692) && _scriptApi.IsCharacterHere(new CharacterId("hamlet")))
        {
            if (base.holds(allocated_693))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_178, null, @"Ophelia? You're... some kind of...")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_178, null, @"No. What <b>are</b> you?")), null, null);
            }
            base.assertLogic(419);
        }
        // polonius has a third field. allocated_695 decides whether he speaks at all, and
        // allocated_696 then picks which of two lines. With allocated_695 true and allocated_696
        // false, only "O-Ophelia?" is queued.
        if (!base.holds(allocated_694) && _scriptApi.IsCharacterHere(new CharacterId("polonius")))
        {
            if (base.holds(allocated_695))
            {
                if (base.holds(allocated_696))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_178, null, @"Oh god. <i>It's true.</i>")), null, null);
                }
                else
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_178, null, @"O-Ophelia?")), null, null);
                }
            }
            base.assertLogic(744);
        }
        // Starts a first-match chain over allocated_697 to allocated_702. Only the first field
        // that holds picks ophelia's reaction, and the later fields are not read once one matches.
        // When none holds, coin flips choose the line.
        if (base.holds(allocated_697))
        {
            // Stage steps before each line set ophelia's animation, so reordering a Play call
            // against its dialogue changes which animation plays during which line.
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_89, @"What? What just...")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, @"That was <i>me?</i> I did <i>that?</i>")), null, null);
            base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_28, allocated_85, @"Quince tricked me, again. This isn't a gift. This is something horrifying.")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, @"I shouldn't use this. I should just reset this world and leave. I can't stay here.")), null, null);
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_denial")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_28, allocated_661, @"I'm... I'm not a killer. I'm not like <i>him.</i>")), null, null);
            // IsPlayerAttending is read only in this branch, so assertLogic(3555) can run only
            // when allocated_697 holds.
            if (_scriptApi.IsPlayerAttending)
            {
                base.assertLogic(3555);
            }
        }
        else if (base.holds(allocated_698))
        {
            // Exactly one of two lines is queued here, chosen by a single coin flip.
            if (_scriptApi.FlipCoin())
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, @"This is evil, this power.")), null, null);
            }
            else
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, @"It doesn't matter if they'll return in the next world. This is wrong.")), null, null);
            }
        }
        else if (base.holds(allocated_699))
        {
            // A nested three-way choice. A true first flip leads to a second flip between the
            // shrug lines and the fold-arms line. A false first flip leads to another flip between
            // the silent "..." and the think line.
            if (_scriptApi.FlipCoin())
            {
                if (_scriptApi.FlipCoin())
                {
                    base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, @"It's almost like a little game. Watch them run, seek them out—")), null, null);
                    base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), null, null);
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, @"No. What am I <i>saying?</i>")), null, null);
                }
                else
                {
                    base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")), null, null);
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, @"Why do I continue this? I could stop. I <i>ought</i> to stop. I could reset this world.")), null, null);
                }
            }
            else if (_scriptApi.FlipCoin())
            {
                // A single ellipsis line with no second or third dialogue argument set.
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, @"...")), null, null);
            }
            else
            {
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_662, @"It's so easy. They don't even feel real.")), null, null);
            }
        }
        else if (base.holds(allocated_700))
        {
            // Two consecutive Play calls with block type No precede the first line; this branch
            // has no coin flips and always queues the same sequence.
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), null, null);
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_377, @"I know it's <b>not too late to turn back.</b> To reset. To leave. But I've wrought so much.")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, null, @"This is sort of fun, in a sick way, isn't it? A way to play with them.")), null, null);
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, null, @"Besides, I can revive them any time I like. They won't remember a thing.")), null, null);
        }
        else if (base.holds(allocated_701))
        {
            // A fixed sequence of four lines with three Play calls between them. The last line is
            // the only one here with a third dialogue argument other than null, apart from the
            // first.
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_108, @"They all looked down on me. I was just some nothing girl to them.")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, null, @"Perhaps now I desire their fear. Crave it.")), null, null);
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, null, @"Or—perhaps this is merely a tool I can use to amuse myself.")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, null, @"Either way, I <i>clearly</i> have no desire to give it up.")), null, null);
            base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_663, @"What's done cannot be undone.")), null, null);
        }
        else if (base.holds(allocated_702))
        {
            // Opens with a silent line, then alternates Play calls and lines. Every line after the
            // first passes a non-null third argument.
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, @"...")), null, null);
            base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bury_head")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_41, allocated_664, @"I think something must have gone a bit broken in my head. Hee, hee...")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_665, @"Every time I kill one, I feel the strangest sense of satisfaction.")), null, null);
            base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, allocated_666, @"Yes, if they're <b>all dead, I can tell something marvelous will happen!</b>")), null, null);
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_theatrical2")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, allocated_667, @"I'll truly have <b>won</b> then!")), null, null);
        }
        else if (_scriptApi.FlipCoin())
        {
            if (_scriptApi.FlipCoin())
            {
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_85, @"What an ugly way to die.")), null, null);
            }
            else
            {
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_668, @"Too simple.")), null, null);
            }
        }
        else if (_scriptApi.FlipCoin())
        {
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, null, @"...")), null, null);
        }
        else
        {
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_669, @"Yes. Die.")), null, null);
        }
        // Runs after the reaction chain whichever branch was taken, and before the restores, so
        // the logic counter sees the increment before state is restored.
        base.incrementLogic(5);
        // Restores ophelia first, then irma, undoing the saves from the start. The two calls
        // differ in their last boolean argument and in block type; both are kept as written.
        base.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("irma"), true, true), null, null);
    }
}
