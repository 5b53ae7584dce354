/*
 * Builds one character's death scene by queuing stage directions and dialogue lines in a fixed
 * order. Both characters' states are saved, the two are set facing each other, and the victim is
 * killed through a direct script call. Each present witness whose flags allow it then reacts, one
 * monologue is chosen for the speaker, and the saved states are restored. Entries are queued
 * through addStage and addDialogue. The _scriptApi queries, coin flips and the kill call run at
 * once when Invoke_polonius_notneeded executes, so every branch is settled then. Flags read
 * through holds decide which lines are queued, and assertLogic and incrementLogic calls sit at
 * fixed points between the steps.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;
using static Obbevo.Scripting.RuntimeAction;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Runs top to bottom with no early return, so the two restore entries at the end are queued on
    /// every path. A new branch must fall through to them rather than return.
    /// </summary>
    public void Invoke_polonius_notneeded()
    {
        // This check runs before any entry is queued. The later assertLogic calls each sit between
        // particular steps, so keep them at their positions if the queue is reordered.
        assertLogic(1347);

        // insert actions
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("polonius")));
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        // The camera focus and the look-at are queued with block type No, while the approach that
        // follows uses Default. Keep each type as it is when moving these entries.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("polonius")));

        // The look-at is queued before Ophelia's approach, so Polonius is turned toward her before
        // she walks up to him.
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("polonius")));
        // This check sits between the approach and Polonius's stand and neutral animations.
        assertLogic(1019);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_stand")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")));
        // The pause sound is queued before the exit line. The resume sound after the death pairs
        // with it by name, so the whole death falls between the two.
        addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("Quince_Pause_World")));
        // This entry is tagged with the optional name "facing". The choke sound below passes the
        // same string in its array argument, so the two strings must be kept equal.
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("polonius"), new CharacterId("ophelia")), new FSharpOption<string>("facing"));
        // The speaker is ophelia with both middle arguments null, although the text is an italic
        // stage direction rather than speech.
        addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "<i>Exit POLONIUS.</i>")));
        
        // death is here

        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
        // The null third argument leaves this entry unnamed, and the array carries "facing", the
        // name given to the body-turn entry above.
        addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("VO_Polonius_Choke")), null, new string[] { "facing" });
        // The choke animation is queued before the death animation, and both come after the choke
        // sound.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_choke_supernatural")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_death_supernatural")));
        // Polonius's saved state is cleared after his death animations are queued, while the
        // restore at the end of the method still names him.
        addStage(StageDirectionBlockType.Default, _stageApi.ClearPreSceneState(new CharacterId("polonius")));
        // This call is made immediately when the method runs rather than wrapped in addStage, so
        // it happens while the entries are being built, not when they play.
        _scriptApi.NotNeededHack_ForceKillCharactersEvent(new CharacterId("polonius"));
        // This check falls between the kill call and the post-death entry. The next check and
        // incrementLogic(4) follow that entry.
        assertLogic(988);
        addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("polonius")));
        assertLogic(1004);
        incrementLogic(4);
        // This sound closes the span opened by the pause sound before the exit line.
        addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("Quince_Resume_World")));

        // notice body OTHELLO
            if (!holds(allocated_670) && _scriptApi.IsCharacterHere(new CharacterId("othello")))
        {
            // Each witness block needs its first flag unset and the character present. Inside it,
            // a second flag decides whether any line is queued, but assertLogic runs whenever the
            // outer test passes. Example: Othello present, allocated_670 not held and
            // allocated_671 not held gives no line, but assertLogic(697) still runs.
            if (holds(allocated_671))
                addDialogue(NewDialogue(new DialogueAction("othello", allocated_0, null, "What on <i>earth?</i>")));
            assertLogic(697);
        }
        // notice body GUILDENSTERN
            if (!holds(allocated_672) && _scriptApi.IsCharacterHere(new CharacterId("guildenstern")))
        {
            // Guildenstern's block uses the same two-flag pattern as Othello's, with its own flag
            // pair and check value.
            if (holds(allocated_673))
                addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_48, null, "Ugh—Waaah! What's happening?!")));
            assertLogic(377);
        }
        // notice body ROSENCRANTZ
            if (!holds(allocated_674) && _scriptApi.IsCharacterHere(new CharacterId("rosencrantz")))
        {
            if (holds(allocated_675))
                addDialogue(NewDialogue(new DialogueAction("rosencrantz", null, null, "This cannot be real.")));
            assertLogic(853);
        }
        // notice body HORATIO
            if (!holds(allocated_676) && _scriptApi.IsCharacterHere(new CharacterId("horatio")))
        {
            if (holds(allocated_677))
                addDialogue(NewDialogue(new DialogueAction("horatio", allocated_178, null, "What <i>was</i> that? O-oh...")));
            assertLogic(480);
        }
        // notice body IRMA
            if (!holds(allocated_678) && _scriptApi.IsCharacterHere(new CharacterId("irma")))
        {
            if (holds(allocated_679))
                addDialogue(NewDialogue(new DialogueAction("irma", allocated_178, null, "Ophelia? Did—did <i>you</i> do that?")));
            assertLogic(505);
        }
        // notice body BRIT
            if (!holds(allocated_680) && _scriptApi.IsCharacterHere(new CharacterId("brit")))
        {
            if (holds(allocated_681))
                addDialogue(NewDialogue(new DialogueAction("brit", allocated_178, null, "What have you done, Ophelia? What <i>was that</i>?")));
            assertLogic(219);
        }
        // notice body MARCELLUS
            if (!holds(allocated_682) && _scriptApi.IsCharacterHere(new CharacterId("marcellus")))
        {
            if (holds(allocated_683))
                addDialogue(NewDialogue(new DialogueAction("marcellus", null, null, "Oy! I-is—wos that—what just—Ophelia?")));
            assertLogic(568);
        }
        // notice body BERNARDO
            if (!holds(allocated_684) && _scriptApi.IsCharacterHere(new CharacterId("bernardo")))
        {
            if (holds(allocated_685))
                addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_48, null, "What in God's name...")));
            assertLogic(172);
        }
        // notice body LAERTES
            if (!holds(allocated_686) && _scriptApi.IsCharacterHere(new CharacterId("laertes")))
        {
            if (holds(allocated_687))
                addDialogue(NewDialogue(new DialogueAction("laertes", null, null, "Ophelia? What <b>was</b> that? What did you <b>do?</b>")));
            assertLogic(543);
        }
        // notice body GERTRUDE
            if (!holds(allocated_688) && _scriptApi.IsCharacterHere(new CharacterId("gertrude")))
        {
            if (holds(allocated_689))
            {
                // Gertrude's block queues two lines in order when its inner flag holds. Otherwise
                // it queues none.
                addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_48, null, "W-what?")));
                addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_15, null, "What am I <i>seeing?</i> Ophelia...?")));
            }
            assertLogic(309);
        }
        // notice body CLAUDIUS
            if (!holds(allocated_690) && _scriptApi.IsCharacterHere(new CharacterId("claudius")))
        {
            if (holds(allocated_691))
                addDialogue(NewDialogue(new DialogueAction("claudius", null, null, "What is this? What's happening?")));
            assertLogic(257);
        }
        // notice body HAMLET
            if (!holds(allocated_692) && _scriptApi.IsCharacterHere(new CharacterId("hamlet")))
        {
            if (holds(allocated_693))
            {
                // Both Hamlet lines are queued together, and neither is queued if allocated_693
                // does not hold.
                addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_178, null, "Ophelia? You're... some kind of...")));
                addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_178, null, "No. What <b>are</b> you?")));
            }
            assertLogic(419);
        }
        // notice body POLONIUS
            if (!holds(allocated_694) && _scriptApi.IsCharacterHere(new CharacterId("polonius")))
        {
            // The victim is tested like any witness, with IsCharacterHere called on polonius after
            // the kill call above. A third flag picks between his two single lines.
            if (holds(allocated_695))
            {
                if (holds(allocated_696))
                    addDialogue(NewDialogue(new DialogueAction("polonius", allocated_178, null, "Oh god. <i>It's true.</i>")));
                else
                    addDialogue(NewDialogue(new DialogueAction("polonius", allocated_178, null, "O-Ophelia?")));
            }
            assertLogic(744);
        }

        // monologues
        if (holds(allocated_697))
        {
            // The monologue branches form one else-if chain tested in order, so only the first
            // held flag among allocated_697 to allocated_702 gets its lines. If none holds, the
            // coin flips at the end choose a line.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_89, "What? What just...")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "That was <i>me?</i> I did <i>that?</i>")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_28, allocated_85, "Quince tricked me, again. This isn't a gift. This is something horrifying.")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I shouldn't use this. I should just reset this world and leave. I can't stay here.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_denial")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_28, allocated_661, "I'm... I'm not a killer. I'm not like <i>him.</i>")));
            // assertLogic(3555) runs only when this first branch is taken and IsPlayerAttending is
            // true at that moment.
            if (_scriptApi.IsPlayerAttending)
                assertLogic(3555);
        }
        else if (holds(allocated_698))
        {
            // One coin flip chooses between two single lines, and no stage entry is queued in this
            // branch.
            if (_scriptApi.FlipCoin())
            {
                addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "This is evil, this power.")));
            }
            else
            {
                addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "It doesn't matter if they'll return in the next world. This is wrong.")));
            }
        }
        else if (holds(allocated_699))
        {
            // If the first coin is true, a second coin picks between the shrug line followed by
            // its retraction and the fold-arms line. If it is false, another flip gives either a
            // bare ellipsis or the think animation with its line. Example: false then false queues
            // am_think and the "so easy" line.
            if (_scriptApi.FlipCoin())
            {
                if (_scriptApi.FlipCoin())
                {
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
                    addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "It's almost like a little game. Watch them run, seek them out—")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")));
                    addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_15, null, "No. What am I <i>saying?</i>")));
                }
                else
                {
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")));
                    addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Why do I continue this? I could stop. I <i>ought</i> to stop. I could reset this world.")));
                }
            }
            else if (_scriptApi.FlipCoin())
            {
                addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "...")));
            }
            else {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")));
                addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_662, "It's so easy. They don't even feel real.")));
            }
        }
        else if (holds(allocated_700))
        {
            // Two No-type animations are queued back to back before any line in this branch.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_377, "I know it's <b>not too late to turn back.</b> To reset. To leave. But I've wrought so much.")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_1, null, "This is sort of fun, in a sick way, isn't it? A way to play with them.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_1, null, "Besides, I can revive them any time I like. They won't remember a thing.")));
        }
        else if (holds(allocated_701))
        {
            // This branch runs the longest, with four lines between the fold-arms animation and
            // the neutral one, and a fifth line after it.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_108, "They all looked down on me. I was just some nothing girl to them.")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_1, null, "Perhaps now I desire their fear. Crave it.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_1, null, "Or—perhaps this is merely a tool I can use to amuse myself.")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_1, null, "Either way, I <i>clearly</i> have no desire to give it up.")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_663, "What's done cannot be undone.")));
        }
        else if (holds(allocated_702))
        {
            // The ellipsis line comes before the bury-head animation, so the pause is spoken
            // before she moves.
            addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "...")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bury_head")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_41, allocated_664, "I think something must have gone a bit broken in my head. Hee, hee...")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_665, "Every time I kill one, I feel the strangest sense of satisfaction.")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_13, allocated_666, "Yes, if they're <b>all dead, I can tell something marvelous will happen!</b>")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_theatrical2")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_13, allocated_667, "I'll truly have <b>won</b> then!")));
        }
        else if (_scriptApi.FlipCoin())
        {
            // This fallback is reached only when none of the six flags holds. If the first coin is
            // true, a second coin picks the shake-head line or the shrug line. If it is false,
            // another flip picks the think animation with an ellipsis when true, or the nod with
            // "Yes. Die." when false.
            if (_scriptApi.FlipCoin()) {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));
                addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_85, "What an ugly way to die.")));
            } else {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
                addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_668, "Too simple.")));
            }
        }
        else if (_scriptApi.FlipCoin())
        {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_1, null, "...")));
        }
        else {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_669, "Yes. Die.")));
        }
        // incrementLogic(5) runs after whichever monologue branch was taken, including every coin
        // outcome.
        incrementLogic(5);

        // restore state
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        // The two restores differ only in their second boolean, false for ophelia and true for
        // polonius, and ophelia's is queued first.
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("polonius"), true, true));
    }
}
