/*
 * Builds one scripted scene in which Marcellus is killed while Ophelia looks on, by appending
 * stage steps and dialogue lines through addStage and addDialogue in the order the calls are made.
 * The scene saves both characters' pre-scene state, plays Marcellus' supernatural choke and death
 * between a world pause sound and a resume sound, then lets present bystanders react, gated by
 * held flags. It ends with one Ophelia monologue chosen by further flags or coin flips, and closes
 * with RestorePreSceneState steps for the same two characters that were saved at the start.
 * assertLogic and incrementLogic calls are placed between the queued steps.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;

public partial class GameDataGenerated {

    /// <summary>
    /// Takes no input and returns nothing; the scene's content is the order in which steps are
    /// appended, so moving a call changes when that step plays relative to its neighbours.
    /// </summary>
    public void Invoke_marcellus_notneeded() {
        assertLogic(1309);
        // Both characters are saved before the first step that focuses the camera on, turns or
        // moves either of them, and these are the same two characters restored at the end of the
        // method.
        addStage(_stageApi.SavePreSceneState(new CharacterId("marcellus")));
        addStage(_stageApi.SavePreSceneState(new CharacterId("ophelia")));
        // The camera and look-at steps pass StageDirectionBlockType.No explicitly, while most
        // other steps use the overload without a block type.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("marcellus")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("marcellus"), new CharacterId("ophelia")));
        // Ophelia is moved to Marcellus only after the camera and his gaze are set on the pair.
        addStage(_stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("marcellus")));
        assertLogic(1017);
        addStage(_stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_stand")));
        addStage(_stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_neutral")));
        addStage(_stageApi.PlaySound2D(new SoundEventId("Quince_Pause_World")));
        // The label "facing" names this step so that a later step can refer to it by that string.
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("marcellus"), new CharacterId("ophelia")), label:"facing");
        // The text is spoken under Ophelia's id but is an italic stage direction; inline <i> and
        // <b> tags are kept inside the dialogue strings throughout.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", emotion:null, voiceLine:null, "<i>Exit MARCELLUS.</i>")));
        addStage(_stageApi.PlayMusic(new MusicStateId("M_Nothing")));
        // This is the only step given an explicit Default block type, a null third argument and a
        // label array; its array holds "facing", the label set on the LookAtWithBody step, so
        // renaming one string requires renaming the other.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_choke_supernatural")), null, new[] { "facing" });
        addStage(_stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_death_supernatural")));
        // Marcellus' pre-scene state is cleared only after his death animation has been queued.
        addStage(_stageApi.ClearPreSceneState(new CharacterId("marcellus")));
        // Unlike its neighbours, this call goes straight to _scriptApi rather than through
        // addStage, and it sits between ClearPreSceneState and the PostCharacterDeath step.
        _scriptApi.NotNeededHack_ForceKillCharactersEvent(new CharacterId("marcellus"));
        assertLogic(982);
        addStage(_stageApi.PostCharacterDeath(new CharacterId("marcellus")));
        assertLogic(1004);
        // This counter step is separate from incrementLogic(5) near the end; the two run on either
        // side of the bystander reactions and Ophelia's monologue.
        incrementLogic(4);
        // The resume sound pairs with the pause sound queued before the kill, so the choke and
        // death play between the two.
        addStage(_stageApi.PlaySound2D(new SoundEventId("Quince_Resume_World")));
        // Each bystander block follows the same pattern: the first flag must not be held and the
        // character must be present. The second flag only decides whether the line is added, while
        // assertLogic runs whenever the outer test passes. For example, if allocated_670 is not
        // held, Othello is here and allocated_671 is not held, no line is added but
        // assertLogic(697) still runs. The blocks are independent, so several bystanders can react
        // in turn.
        if (!holds(allocated_670) && _scriptApi.IsCharacterHere(new CharacterId("othello"))) {
            if (holds(allocated_671)) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_0, voiceLine:null, "What on <i>earth?</i>")));
            }
            assertLogic(697);
        }
        if (!holds(allocated_672) && _scriptApi.IsCharacterHere(new CharacterId("guildenstern"))) {
            if (holds(allocated_673)) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_48, voiceLine:null, "Ugh—Waaah! What's happening?!")));
            }
            assertLogic(377);
        }
        if (!holds(allocated_674) && _scriptApi.IsCharacterHere(new CharacterId("rosencrantz"))) {
            if (holds(allocated_675)) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", emotion:null, voiceLine:null, "This cannot be real.")));
            }
            assertLogic(853);
        }
        if (!holds(allocated_676) && _scriptApi.IsCharacterHere(new CharacterId("horatio"))) {
            if (holds(allocated_677)) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_178, voiceLine:null, "What <i>was</i> that? O-oh...")));
            }
            assertLogic(480);
        }
        if (!holds(allocated_678) && _scriptApi.IsCharacterHere(new CharacterId("irma"))) {
            if (holds(allocated_679)) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_178, voiceLine:null, "Ophelia? Did—did <i>you</i> do that?")));
            }
            assertLogic(505);
        }
        if (!holds(allocated_680) && _scriptApi.IsCharacterHere(new CharacterId("brit"))) {
            if (holds(allocated_681)) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_178, voiceLine:null, "What have you done, Ophelia? What <i>was that</i>?")));
            }
            assertLogic(219);
        }
        // The same presence test is applied to Marcellus' own id, using its own pair of flags.
        if (!holds(allocated_682) && _scriptApi.IsCharacterHere(new CharacterId("marcellus"))) {
            if (holds(allocated_683)) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", emotion:null, voiceLine:null, "Oy! I-is—wos that—what just—Ophelia?")));
            }
            assertLogic(568);
        }
        if (!holds(allocated_684) && _scriptApi.IsCharacterHere(new CharacterId("bernardo"))) {
            if (holds(allocated_685)) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, voiceLine:null, "What in God's name...")));
            }
            assertLogic(172);
        }
        if (!holds(allocated_686) && _scriptApi.IsCharacterHere(new CharacterId("laertes"))) {
            if (holds(allocated_687)) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", emotion:null, voiceLine:null, "Ophelia? What <b>was</b> that? What did you <b>do?</b>")));
            }
            assertLogic(543);
        }
        // Gertrude speaks two consecutive lines here, each with a different emotion argument.
        if (!holds(allocated_688) && _scriptApi.IsCharacterHere(new CharacterId("gertrude"))) {
            if (holds(allocated_689)) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_48, voiceLine:null, "W-what?")));
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, voiceLine:null, "What am I <i>seeing?</i> Ophelia...?")));
            }
            assertLogic(309);
        }
        if (!holds(allocated_690) && _scriptApi.IsCharacterHere(new CharacterId("claudius"))) {
            if (holds(allocated_691)) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", emotion:null, voiceLine:null, "What is this? What's happening?")));
            }
            assertLogic(257);
        }
        // Hamlet's two lines are both added under the single allocated_693 check, so either both
        // are queued or neither is.
        if (!holds(allocated_692) && _scriptApi.IsCharacterHere(new CharacterId("hamlet"))) {
            if (holds(allocated_693)) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_178, voiceLine:null, "Ophelia? You're... some kind of...")));
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_178, voiceLine:null, "No. What <b>are</b> you?")));
            }
            assertLogic(419);
        }
        // Polonius needs a third flag to pick his line. With allocated_695 held, allocated_696
        // chooses "It's true" when held and "O-Ophelia?" when not; if allocated_695 is not held,
        // neither line is added, but assertLogic(744) still runs.
        if (!holds(allocated_694) && _scriptApi.IsCharacterHere(new CharacterId("polonius"))) {
            if (holds(allocated_695)) {
                if (holds(allocated_696)) {
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_178, voiceLine:null, "Oh god. <i>It's true.</i>")));
                } else {
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_178, voiceLine:null, "O-Ophelia?")));
                }
            }
            assertLogic(744);
        }
        // Ophelia's monologue is picked from a chain that checks allocated_697 through
        // allocated_702 in order. The first flag held decides the branch, and no later flag is
        // consulted. If none of them is held, coin flips at the bottom of the chain choose the
        // line.
        if (holds(allocated_697)) {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_89, "What? What just...")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, voiceLine:null, "That was <i>me?</i> I did <i>that?</i>")));
            addStage(_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_28, allocated_85, "Quince tricked me, again. This isn't a gift. This is something horrifying.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, voiceLine:null, "I shouldn't use this. I should just reset this world and leave. I can't stay here.")));
            // am_denial is queued right before the last line of this branch; no step returns
            // Ophelia to am_neutral afterwards inside the branch.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_denial")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_28, allocated_661, "I'm... I'm not a killer. I'm not like <i>him.</i>")));
            // assertLogic(3555) is reached only in this first branch, and only when
            // IsPlayerAttending is true at the time the method runs.
            if (_scriptApi.IsPlayerAttending) {
                assertLogic(3555);
            }
        } else {
            if (holds(allocated_698)) {
                // A single flip picks one of two lines; no animation step is queued in either
                // case.
                if (_scriptApi.FlipCoin()) {
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, voiceLine:null, "This is evil, this power.")));
                } else {
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, voiceLine:null, "It doesn't matter if they'll return in the next world. This is wrong.")));
                }
            } else {
                if (holds(allocated_699)) {
                    if (_scriptApi.FlipCoin()) {
                        if (_scriptApi.FlipCoin()) {
                            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
                            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, voiceLine:null, "It's almost like a little game. Watch them run, seek them out—")));
                            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")));
                            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, voiceLine:null, "No. What am I <i>saying?</i>")));
                        } else {
                            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")));
                            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, voiceLine:null, "Why do I continue this? I could stop. I <i>ought</i> to stop. I could reset this world.")));
                        }
                    } else {
                        if (_scriptApi.FlipCoin()) {
                            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", emotion:null, voiceLine:null, "...")));
                        } else {
                            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")));
                            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", emotion:null, allocated_662, "It's so easy. They don't even feel real.")));
                        }
                    }
                } else {
                    // This branch queues two animation steps back to back before its first line,
                    // and returns Ophelia to am_neutral before the last one.
                    if (holds(allocated_700)) {
                        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")));
                        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));
                        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_377, "I know it's <b>not too late to turn back.</b> To reset. To leave. But I've wrought so much.")));
                        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, voiceLine:null, "This is sort of fun, in a sick way, isn't it? A way to play with them.")));
                        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
                        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, voiceLine:null, "Besides, I can revive them any time I like. They won't remember a thing.")));
                    } else {
                        // Four lines and three animation steps are queued in this branch, ending
                        // on am_neutral before the final line.
                        if (holds(allocated_701)) {
                            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")));
                            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_108, "They all looked down on me. I was just some nothing girl to them.")));
                            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, voiceLine:null, "Perhaps now I desire their fear. Crave it.")));
                            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")));
                            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, voiceLine:null, "Or—perhaps this is merely a tool I can use to amuse myself.")));
                            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, voiceLine:null, "Either way, I <i>clearly</i> have no desire to give it up.")));
                            addStage(_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
                            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_663, "What's done cannot be undone.")));
                        } else {
                            // The opening "..." line has neither an emotion nor a voice line, and
                            // the am_bury_head and am_stand steps use the default overload rather
                            // than the No block type.
                            if (holds(allocated_702)) {
                                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", emotion:null, voiceLine:null, "...")));
                                addStage(_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bury_head")));
                                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_41, allocated_664, "I think something must have gone a bit broken in my head. Hee, hee...")));
                                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_665, "Every time I kill one, I feel the strangest sense of satisfaction.")));
                                addStage(_stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")));
                                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, allocated_666, "Yes, if they're <b>all dead, I can tell something marvelous will happen!</b>")));
                                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_theatrical2")));
                                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, allocated_667, "I'll truly have <b>won</b> then!")));
                            } else {
                                // This fallback runs only when none of allocated_697 through
                                // allocated_702 is held. Two nested flips choose among four
                                // single-line endings, each preceded by one animation step.
                                if (_scriptApi.FlipCoin()) {
                                    if (_scriptApi.FlipCoin()) {
                                        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));
                                        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_85, "What an ugly way to die.")));
                                    } else {
                                        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
                                        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_668, "Too simple.")));
                                    }
                                } else {
                                    if (_scriptApi.FlipCoin()) {
                                        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")));
                                        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, voiceLine:null, "...")));
                                    } else {
                                        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
                                        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", emotion:null, allocated_669, "Yes. Die.")));
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // This call sits outside the monologue chain, so it runs after whichever branch was taken.
        incrementLogic(5);
        // Ophelia is restored before Marcellus, and the second boolean argument differs between
        // the two calls: false for her and true for him.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(_stageApi.RestorePreSceneState(new CharacterId("marcellus"), true, true));
    }
}
