/*
 * Builds one scene by appending stage directions and dialogue lines, in source order, through
 * addStage, addDialogue and addNop, then updates numbered logic entries through assertLogic and
 * incrementLogic. Each direction is built by a _stageApi call, and each game-state check is made
 * while the method runs, through _scriptApi, IsPlayerAttending and holds, so the queued sequence
 * reflects state at that moment. The top-level check on whether gertrude is observing picks one of
 * two endings. Inside the first ending, holds on allocated_625 and allocated_1917 choose between
 * alternate wordings. Both endings finish with the same chain of logic updates, followed by shared
 * attendance-gated updates.
 */
using Microsoft.FSharp.Core;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Game = Elsinore.Game;

public partial class GameDataGenerated : GeneratedInterpreterBase<Game.IScriptApi, Game.IStageDirectionApi> {
    /// <summary>
    /// Takes no arguments and returns nothing; its whole effect is the order of the add, assert and
    /// increment calls it makes. Steps run strictly top to bottom, so moving a line moves its place
    /// in the scene. Keep each stage direction ahead of the dialogue it sets up, for example the
    /// repositioning that sits between the opening FadeTo and the matching FadeFrom, before
    /// bernardo's first line.
    /// </summary>
    public void Invoke_ASSN_BritExecution__SC_ASSN_BritExecution__0() {
        // The 0.5 fade here pairs with the FadeFrom of the same length a few steps below. The
        // teleports and facing changes queued between the two are the scene's setup.
        addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(Game.FadeColor.Black, 0.5f));
        // Teleport takes a Game.MarkerId, so the StageMarkerId is cast explicitly. The closing
        // steps cast a RoomId the same way, so one Teleport call serves both kinds of destination.
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Game.CharacterId("brit"), (Game.MarkerId)new Game.StageMarkerId("dun_lookcell2")));
        // bernardo and brit are turned toward each other. brit uses LookAtWithBody while bernardo
        // uses plain LookAt, and the LookAt for bernardo is queued again after the fade lifts.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new Game.CharacterId("bernardo"), new Game.CharacterId("brit")));
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new Game.CharacterId("brit"), new Game.CharacterId("bernardo")));
        // Passes StageDirectionBlockType.No, as many Play calls placed right before a dialogue
        // line do. Setup steps such as teleports, fades and music pass Default; keep the same type
        // when copying a step into a similar spot.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("brit"), new Game.AnimParamId("am_hang_head")));
        // ophelia is placed at her own marker, distinct from brit's, so the two stand apart for
        // the whole scene.
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Game.CharacterId("ophelia"), (Game.MarkerId)new Game.StageMarkerId("dun_lookcell3")));
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new Game.CharacterId("ophelia"), new Game.CharacterId("bernardo")));
        // Ends the opening black fade. Everything from here on is queued with the characters
        // already in place.
        addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(Game.FadeColor.Black, 0.5f));
        // Repeats the LookAt queued before the fade, so bernardo faces brit again once the view
        // returns.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new Game.CharacterId("bernardo"), new Game.CharacterId("brit")));
        // Music is set once the scene is visible. It changes only through PlayMusic steps further
        // down, which differ between the two endings.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new Game.MusicStateId("M_Cold_Calculated")));
        // Each line is a DialogueAction of speaker id, two optional values and the text, wrapped
        // by RuntimeAction.NewDialogue before addDialogue. Here both optional slots are shared
        // allocated_ fields.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_2, allocated_85, "Hmph.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("bernardo"), new Game.AnimParamId("am_fold_arms")));
        // The third argument is null on this and the next line, which continue bernardo's run; the
        // value set on the opening line of a run is often not repeated.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_2, null, "It is only by the grace of the Queen's earlier orders to me that we perform this execution here, and not out in public.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("bernardo"), new Game.AnimParamId("am_shake_head")));
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_2, null, "I cannot pretend to have sympathy for you otherwise. I never thought you capable of this.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("bernardo"), new Game.AnimParamId("am_neutral")));
        // The second slot switches from allocated_2 to allocated_0 as bernardo turns to address
        // ophelia; the same speaker can take different values within a run.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "And Lady Ophelia, my apologies that you came to witness something like this. I must warn you, it is unpleasant work, though necessary.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("ophelia"), new Game.AnimParamId("am_shrug")));
        // Uses the same allocated_47 value that gertrude's lines in both allocated_625 branches
        // use later, so editing that field affects all three.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_47, "I understand, Bernardo. Thank you.")));
        // brit stands first so that the Default-typed fall-to-knees step after bernardo's order
        // starts from a standing pose.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("brit"), new Game.AnimParamId("am_stand")));
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_2, allocated_752, "On your knees, Lady Brit.")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new Game.CharacterId("brit"), new Game.AnimParamId("am_fall_to_knees")));
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_2, null, "Lady Birgitta Brockenhuus, you are hereby sentenced to die for the crime of highest treason against the Danish Crown.")));
        // The en garde pose is queued before the charge is read, so it plays under that line
        // rather than the sentence.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("bernardo"), new Game.AnimParamId("am_en_garde")));
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_2, null, "You have passed correspondence directly with the head of an enemy state.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("brit"), new Game.AnimParamId("am_nod")));
        // brit's only reply in this stretch, given after her nod and before bernardo's closing
        // warning.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, null, "And so I have.")));
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_2, allocated_85, "Let this be a warning to all who threaten the sanctity of the Body of Denmark.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("bernardo"), new Game.AnimParamId("am_shake_head")));
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_2, null, "May they meet the same fate.")));
        // Picks the ending. The reprieve branch runs only if gertrude is observing at this point;
        // otherwise the else branch queues the execution ending, which has no gertrude lines. Both
        // branches then queue brit's move to limbo and PostCharacterDeath, and assert 963, 165 and
        // 3902, with 303 behind another observing check.
        if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
            // Inside this branch each gertrude step sits behind its own IsCharacterObserving call,
            // queried anew each time, with addNop in the else arm. Each such block therefore makes
            // exactly one add call whichever way the check goes.
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addStage(StageDirectionBlockType.Default, _stageApi.MoveRunNoGoalRot(new Game.CharacterId("gertrude"), (Game.MarkerId)new Game.StageMarkerId("dun_lookcell1")));
            } else {
                // This else arm adds a no-op instead of nothing, keeping one call per guarded step
                // as described above.
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new Game.CharacterId("gertrude"), new Game.CharacterId("bernardo")));
            } else {
                addNop();
            }
            // The music change is not guarded, so it is queued whenever the outer branch is taken,
            // regardless of the inner checks.
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new Game.MusicStateId("M_Nothing")));
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("gertrude"), new Game.AnimParamId("am_enough")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                // gertrude's interruption. Its third argument, allocated_1526, is used nowhere
                // else in this method.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, allocated_1526, "Stop.")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Game.CharacterId("bernardo"), new Game.CharacterId("gertrude")));
            } else {
                addNop();
            }
            // bernardo's reply is unguarded: it is queued even if an inner observing check just
            // before it added a no-op.
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_48, allocated_89, "My Queen?")));
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, null, "I order you to free her.")));
            } else {
                addNop();
            }
            // Default-typed stand followed by a No-typed brow rub. The same pairing of a Default
            // step then a No step recurs before several lines below.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new Game.CharacterId("bernardo"), new Game.AnimParamId("am_stand")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("bernardo"), new Game.AnimParamId("am_rub_brow")));
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Game.CharacterId("bernardo"), new Game.CharacterId("gertrude")));
            } else {
                addNop();
            }
            // Chooses wording by holds(allocated_625). The true branch speaks of the order as
            // coming from gertrude's living husband; the else branch calls it among the King's
            // last. Both branches queue the same number of steps with the same guards and data
            // slots. Only the lines that mention the husband differ; the middle gertrude line is
            // identical.
            if (holds(allocated_625)) {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("bernardo"), new Game.AnimParamId("am_shake_head")));
                // Same speaker, optional values and animation as the else branch; only the
                // sentence after the first clause changes.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, allocated_433, "My lady, I cannot do that. This order comes from your husband.")));
                if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("gertrude"), new Game.AnimParamId("am_nod")));
                } else {
                    addNop();
                }
                if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                    // Present-tense counterpart of the line in the else branch; keep the pair in
                    // step when editing either.
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_2, allocated_47, "Yes. He seeks to make an example of her. But all three of us know the truth.")));
                } else {
                    addNop();
                }
                if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                    // Identical text to the matching line in the else branch.
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_2, null, "Her father Lord Brockenhuus is the true culprit behind this treason. He has sought the throne for months now. She is merely the puppet.")));
                } else {
                    addNop();
                }
                if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_2, null, "My husband knows that killing her will temper Lord Brockenhuus's ambitions. But I know Brit. This is not her design.")));
                } else {
                    addNop();
                }
            } else {
                // Mirrors the true branch step for step; a step added to one branch and not the
                // other makes the two orders of calls diverge.
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("bernardo"), new Game.AnimParamId("am_shake_head")));
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, allocated_433, "My lady, I cannot do that. This order was among the King's last.")));
                if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("gertrude"), new Game.AnimParamId("am_nod")));
                } else {
                    addNop();
                }
                if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_2, allocated_47, "Yes. He wished to make an example of her. But he's gone now, and all three of us know the truth.")));
                } else {
                    addNop();
                }
                if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_2, null, "Her father Lord Brockenhuus is the true culprit behind this treason. He has sought the throne for months now. She is merely the puppet.")));
                } else {
                    addNop();
                }
                if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_2, null, "My husband knew that killing her would temper Lord Brockenhuus's ambitions. But I know Brit. This is not her design.")));
                } else {
                    addNop();
                }
            }
            // After the branch, gertrude turns to brit before addressing her. Both the turn and
            // the line are guarded separately.
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Game.CharacterId("gertrude"), new Game.CharacterId("brit")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, null, "Isn't that right, Brit?")));
            } else {
                addNop();
            }
            // brit's two animations are unguarded and No-typed, so they are queued directly before
            // her protest whatever the observing checks returned.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("brit"), new Game.AnimParamId("am_rub_brow")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("brit"), new Game.AnimParamId("am_shake_head")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, allocated_18, "M-My lady, stop. I don't deserve your intervention.")));
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("gertrude"), new Game.AnimParamId("am_fold_arms")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                // Uses allocated_85, the same value as bernardo's opening "Hmph." and his closing
                // warning.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, allocated_85, "Yes, you do.")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Game.CharacterId("gertrude"), new Game.CharacterId("bernardo")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, null, "I will not have you spill the blood of a young girl over her father's crimes.")));
            } else {
                addNop();
            }
            // Default-typed turn back to brit, followed by an ellipsis line that gives bernardo a
            // silent beat before he answers.
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new Game.CharacterId("bernardo"), new Game.CharacterId("brit")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "...")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("bernardo"), new Game.AnimParamId("am_neutral")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("bernardo"), new Game.AnimParamId("am_shrug")));
            // Two No-typed animations precede this line: neutral, then shrug.
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, allocated_348, "I understand your sympathies, my lady, and I share them. But I cannot disobey a direct order.")));
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                // MoveToCharTalk brings gertrude to brit. It is followed by an unguarded Delay(2)
                // and a music change, so the delay and new music are queued even if the move
                // became a no-op.
                addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Game.CharacterId("gertrude"), new Game.CharacterId("brit")));
            } else {
                addNop();
            }
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(2));
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new Game.MusicStateId("M_Twisted_Turning_Guitar")));
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                // Both optional slots differ from most earlier gertrude lines: the second is null
                // and the third is allocated_12, also used on her "one final command" line.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, allocated_12, "Then we shall kill her, to all the world.")));
            } else {
                addNop();
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("bernardo"), new Game.AnimParamId("am_step_back")));
            // bernardo's confusion uses allocated_48, the same second-slot value as his "My
            // Queen?" line.
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_48, allocated_1913, "I'm—confused. Did you not ask me to stay my hand?")));
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("gertrude"), new Game.AnimParamId("am_neutral")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                // Both optional slots are null, as on several gertrude lines from here on.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "We shan't kill her, merely make a show that she is dead. I will remove her from Elsinore.")));
            } else {
                addNop();
            }
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new Game.CharacterId("bernardo"), new Game.AnimParamId("am_stand")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, allocated_439, "I see. So you intend to smuggle her out.")));
            // Second use of holds(allocated_625). The true branch names the King as the one who
            // might find out, the else branch says anyone. Each branch queues the same guarded
            // gesture, turn and reply in the same order.
            if (holds(allocated_625)) {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "My lady, if the King finds out...")));
                if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("gertrude"), new Game.AnimParamId("am_hands_on_hips")));
                } else {
                    addNop();
                }
                if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Game.CharacterId("gertrude"), new Game.CharacterId("brit")));
                } else {
                    addNop();
                }
                if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                    // Differs from the else branch only in "He" versus "They", matching the
                    // preceding bernardo line.
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "He won't. Because you're to leave Denmark entirely, Brit.")));
                } else {
                    addNop();
                }
            } else {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "My lady, if anyone were to find out...")));
                if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("gertrude"), new Game.AnimParamId("am_hands_on_hips")));
                } else {
                    addNop();
                }
                if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Game.CharacterId("gertrude"), new Game.CharacterId("brit")));
                } else {
                    addNop();
                }
                if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "They won't. Because you're to leave Denmark entirely, Brit.")));
                } else {
                    addNop();
                }
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("brit"), new Game.AnimParamId("am_neutral")));
            // brit's question is unguarded and sits between the two holds checks, so it plays on
            // every path through this branch.
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_48, null, "What are you doing?")));
            // holds(allocated_1917) picks between the sister being alive or dead. The else arm is
            // an else-if on the observing check, so each of the four combinations of the two
            // checks still makes exactly one call. For example, holds true with gertrude not
            // observing reaches the inner addNop, and holds false with gertrude not observing
            // reaches the outer addNop.
            if (holds(allocated_1917)) {
                if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, allocated_217, "You will stay at my sister's court, Margaret of Austria, in her care.")));
                } else {
                    addNop();
                }
            } else if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, allocated_217, "Although my sister Margaret of Austria is dead, you will stay with her nephew, at her court.")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                // The next two lines repeat the same guard separately; none of gertrude's
                // instructions is grouped under one shared check.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "You will assume a new name and a new title. You will not speak of your old life.")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "And you will go alone, in a carriage I arrange for you in utmost privacy. Do you understand?")));
            } else {
                addNop();
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("brit"), new Game.AnimParamId("am_denial")));
            // brit's reaction line carries allocated_477; the line after it continues the run with
            // null in the third slot.
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, allocated_477, "O-Oh, my God.")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, null, "You're—you want me to—leave Denmark forever?")));
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "Now you understand.")));
            } else {
                addNop();
            }
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_178, null, "I don't, though. Why are you doing this for me?")));
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                // MoveToCharStab is followed by an unguarded Delay(1) and a guarded Stop for
                // gertrude. The Stop is queued only if gertrude is still observing.
                addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new Game.CharacterId("gertrude"), new Game.CharacterId("brit")));
            } else {
                addNop();
            }
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1));
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addStage(StageDirectionBlockType.Default, _stageApi.Stop(new Game.CharacterId("gertrude")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                // Opens a four-line speech. Each line is guarded individually, so the speech can
                // be cut short partway if the observing check changes between queries.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, allocated_1914, "This can never be a world worth living in if women don't protect one another.")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, null, "Men will sell us, breed us, hit us, dishonor us, and kill us. They rend us apart the moment they're born from us.")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, null, "Someday there will be a young girl in your care suffering the way you've suffered recently.")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, null, "And you must protect her life with your last breath. Do you understand?")));
            } else {
                addNop();
            }
            // A Delay(3) sits before brit's answer. It is the longest delay in this branch.
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(3));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_178, null, "I do.")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new Game.CharacterId("brit"), new Game.AnimParamId("am_neutral")));
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "Now get up.")));
            } else {
                addNop();
            }
            // brit stands, then hangs her head, before a silent ellipsis line; the stand is
            // Default-typed and the head-hang No-typed.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new Game.CharacterId("brit"), new Game.AnimParamId("am_stand")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("brit"), new Game.AnimParamId("am_hang_head")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, null, "...")));
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                // Same MoveToCharStab as before, here Default-typed and followed by brit turning
                // to gertrude.
                addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new Game.CharacterId("gertrude"), new Game.CharacterId("brit")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Game.CharacterId("brit"), new Game.CharacterId("gertrude")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("gertrude"), new Game.AnimParamId("am_nod")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                // Starts gertrude's final command. The next lines set the am_enough pose, brit's
                // stand and the italic line, each guarded except brit's stand.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, allocated_12, "I have one final command to you, as your Queen and the lady you serve.")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("gertrude"), new Game.AnimParamId("am_enough")));
            } else {
                addNop();
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("brit"), new Game.AnimParamId("am_stand")));
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                // The text contains inline <i> tags that are passed through unchanged in the
                // dialogue string.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "<i>Live.</i>")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("gertrude"), new Game.AnimParamId("am_shake_head")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "Never return to Denmark. Never write to your father or your mother. Never think of the life you had.")));
            } else {
                addNop();
            }
            // Third use of holds(allocated_625), this time with no else branch. When it is false,
            // the whole hand exchange is skipped and the scene goes straight to bernardo turning
            // to ophelia.
            if (holds(allocated_625)) {
                if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                    // Default-typed turn for bernardo guarded by gertrude's observing check, even
                    // though bernardo is the one moving.
                    addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new Game.CharacterId("bernardo"), new Game.CharacterId("gertrude")));
                } else {
                    addNop();
                }
                if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Game.CharacterId("gertrude"), new Game.CharacterId("bernardo")));
                } else {
                    addNop();
                }
                // Continues across the next line as one run, with null in the third slot on the
                // second line.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, allocated_277, "My lady, I would honor this request outright, but I have promised your husband some proof.")));
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "Especially in light of your request that Lady Birgitta be executed in a hidden place, rather than in public.")));
                if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("gertrude"), new Game.AnimParamId("am_fold_arms")));
                } else {
                    addNop();
                }
                if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_2, allocated_259, "I see. My husband knows my true character. He likely suspects me of something like this.")));
                } else {
                    addNop();
                }
                if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_2, null, "Will cutting off a hand do?")));
                } else {
                    addNop();
                }
                // bernardo's nod and agreement are unguarded within this branch, so they are
                // queued even if gertrude's preceding lines became no-ops.
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("bernardo"), new Game.AnimParamId("am_nod")));
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_48, null, "I think that should suffice, yes.")));
                // brit's reaction is three No-typed steps: horrified pose, then brit and bernardo
                // turned toward each other, before her line.
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("brit"), new Game.AnimParamId("am_horrified")));
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Game.CharacterId("brit"), new Game.CharacterId("bernardo")));
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Game.CharacterId("bernardo"), new Game.CharacterId("brit")));
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_48, allocated_297, "You're going to <i>take off my hand?</i>")));
                if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Game.CharacterId("gertrude"), new Game.CharacterId("brit")));
                } else {
                    addNop();
                }
                if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, null, "Would you rather it was your head?")));
                } else {
                    addNop();
                }
                // A Delay(2) and a Default-typed stand come before brit's answer.
                addStage(StageDirectionBlockType.Default, _stageApi.Delay(2));
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new Game.CharacterId("brit"), new Game.AnimParamId("am_stand")));
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_48, allocated_22, "Cut away, then.")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("brit"), new Game.AnimParamId("am_shrug")));
                // The text contains inline <b> tags that pass through in the dialogue string.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, null, "Just, <b>please,</b> not my left hand. That's the one I hold a brush in.")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId("bernardo"), new Game.AnimParamId("am_shrug")));
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "The right hand it is, then. The flesh on your wrist must be singed to stop the bleed. And Her Majesty and Lady Ophelia need not be present.")));
            }
            // Back on the shared path. bernardo turns to ophelia, and ophelia's agreement is
            // unguarded, so both are queued whichever way allocated_625 went.
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Game.CharacterId("bernardo"), new Game.CharacterId("ophelia")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, allocated_22, "All of us shall agree to never speak of this incident. Isn't that right, Ophelia?")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_1915, "If that's what the Queen wants.")));
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                // Uses allocated_1 in the second slot; the only other line with it is gertrude's
                // final "Go, and live."
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_1, allocated_216, "Of course. My eternal thanks, Ophelia, Bernardo.")));
            } else {
                addNop();
            }
            // Begins the closing sequence: brit buries her head, music goes to M_Nothing, the view
            // fades to black over 2, then a Delay(2) and a 2D sound.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new Game.CharacterId("brit"), new Game.AnimParamId("am_bury_head")));
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new Game.MusicStateId("M_Nothing")));
            addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(Game.FadeColor.Black, 2));
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(2));
            // Paired with the Quince_Resume_World sound queued before the fade returns. The lines
            // between are spoken over the black screen.
            addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new Game.SoundEventId("Quince_Pause_World")));
            // brit's three-line run follows; only the first carries a third argument,
            // allocated_210.
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, allocated_210, "Today, Brit is dead.")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, null, "I don't know how to repay you, my lady.")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, null, "I was so cruel to you. And to everyone. I followed Fortinbras' commands. I can never change that.")));
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                // Uses allocated_22, the same third-slot value as bernardo's earlier "never speak
                // of this" line and brit's closing line in the execution ending.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, allocated_22, "You were a child in the middle of war. Go, and join no more battles.")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_1, null, "Go, and live.")));
            } else {
                addNop();
            }
            // Fourth use of holds(allocated_625). bernardo's lines and his teleport to the grounds
            // room are queued only on the path that included the hand exchange, so all four checks
            // must keep agreeing for the scene to stay consistent.
            if (holds(allocated_625)) {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, allocated_47, "I shall be brief with the cutting, and use a sharp axe.")));
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "Come with me.")));
                // A RoomId is cast to MarkerId here, like the StageMarkerId casts elsewhere.
                addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Game.CharacterId("bernardo"), (Game.MarkerId)new Game.RoomId("grounds")));
            }
            // brit is sent to the limbo room on every path. The execution ending queues the same
            // teleport.
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Game.CharacterId("brit"), (Game.MarkerId)new Game.RoomId("limbo")));
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(2));
            // Resume sound and FadeFrom end the black screen opened by the closing FadeTo.
            addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new Game.SoundEventId("Quince_Resume_World")));
            addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(Game.FadeColor.Black, 1));
            // Asserts 963, queues PostCharacterDeath for brit, then asserts 165; the execution
            // ending uses the same order. Here the chain comes after the fade returns, while the
            // else branch places it before its final delay and fade.
            assertLogic(963);
            addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new Game.CharacterId("brit")));
            assertLogic(165);
            // 303 is asserted only if gertrude is still observing when queried here, which is a
            // separate query from the one that chose this branch.
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                assertLogic(303);
            }
            // Asserted on this path whatever the checks above returned.
            assertLogic(3902);
        } else {
            // Execution ending, reached when gertrude is not observing at the top-level check. It
            // has no observing guards and no addNop calls before its own 303 check.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new Game.CharacterId("brit"), new Game.AnimParamId("am_denial")));
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new Game.MusicStateId("M_Nothing")));
            addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(Game.FadeColor.Black, 2));
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(2));
            addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new Game.SoundEventId("Quince_Pause_World")));
            // brit's two lines use allocated_178 in the second slot; only the first carries a
            // third argument.
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_178, allocated_1911, "Please, Bernardo, will you do me one kindness? Will you write my mother?")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_178, null, "Will you tell her I love her, now and forever?")));
            // bernardo's reply opens with allocated_2 and allocated_1916; his second line switches
            // to allocated_0 with null.
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_2, allocated_1916, "Kindness is a virtue not normally afforded to traitors.")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "But, yes. I will promise you that one small thing.")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, allocated_22, "Thank you. Thank you. Goodbye, the both of you. And get on with it.")));
            // brit is moved to limbo before any fade-in or resume sound, while the world is still
            // paused.
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Game.CharacterId("brit"), (Game.MarkerId)new Game.RoomId("limbo")));
            // Same assert, death and assert chain as in the reprieve branch, placed earlier
            // relative to the closing fade.
            assertLogic(963);
            addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new Game.CharacterId("brit")));
            assertLogic(165);
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                assertLogic(303);
            }
            assertLogic(3902);
            // Delay, resume sound and a FadeFrom over 1, matching the reprieve branch's closing
            // steps, though here they come after the logic chain.
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(2));
            addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new Game.SoundEventId("Quince_Resume_World")));
            addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(Game.FadeColor.Black, 1));
        }
        // Both entries are asserted on every path, after either ending has finished queueing.
        assertLogic(2266);
        assertLogic(2267);
        // Only when the player is attending. Entry 395 is the one incrementLogic call in this
        // method; the other entries are asserted.
        if (_scriptApi.IsPlayerAttending) {
            incrementLogic(395);
            assertLogic(3574);
        }
        // IsPlayerAttending is read again here rather than reused from the check above, so the two
        // blocks use separate reads of the property.
        if (_scriptApi.IsPlayerAttending) {
            assertLogic(1005);
            assertLogic(1006);
            // 1009 needs both checks true at this moment: the player attending and gertrude
            // observing. The observing check is queried again here, not taken from the earlier
            // ones.
            if (_scriptApi.IsCharacterObserving(new Game.CharacterId("gertrude"))) {
                assertLogic(1009);
            }
        }
    }
}
