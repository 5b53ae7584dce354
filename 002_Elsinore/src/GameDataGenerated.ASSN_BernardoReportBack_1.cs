/*
 * Builds one scene by appending dialogue lines and stage directions in playback order, then
 * records logic facts. The top-level test of allocated_1902 chooses between a full report scene
 * and a short farewell. In the full scene, which characters IsCharacterObserving reports decides
 * who reacts, and in each pair of candidates the first one checked takes precedence. After either
 * path, a run of assertLogic calls follows: some always run, some only when an allocated_
 * condition holds, and some only while the player is attending. The code shares state with the
 * rest of the partial class through the allocated_ fields and the _scriptApi and _stageApi
 * members.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Microsoft.FSharp.Core;
using static Obbevo.Scripting.RuntimeAction;
using Elsinore.Game;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Passed as the third DialogueAction argument of Gertrude's question, which is queued only
    /// when she is observing and allocated_1903 holds.
    /// </summary>
    FSharpOption<string> allocated_1901;
    /// <summary>
    /// Tested once, at the start of the method, to choose the full report scene over the short
    /// farewell.
    /// </summary>
    CompiledCnf allocated_1902;
    /// <summary>
    /// Tested only inside Gertrude's reaction block, where it picks her horrified question over her
    /// line about an earlier conversation.
    /// </summary>
    CompiledCnf allocated_1903;

    /// <summary>
    /// Each add call appends one entry, so the order of calls here is the order in which entries
    /// are queued. Moving a call changes where that entry plays relative to the lines around it.
    /// </summary>
    public void Invoke_ASSN_BernardoReportBack__SC_ASSN_BernardoReportBack__1()
    {
        // When allocated_1902 holds, the full scene runs: fade out, repositioning, fade in,
        // report, reactions and farewell. Otherwise the else branch has Ophelia decline, then
        // Bernardo bows and exits.
        if (holds(allocated_1902))
        {
            addDialogue(NewDialogue(new DialogueAction("ophelia", default(FSharpOption<string>), default(FSharpOption<string>), "Lead the way.")));
            // This FadeTo and the FadeFrom queued further down bracket the teleports, look-ats and
            // music change, so that setup is queued between a 0.5-second fade out and a 0.5-second
            // fade in, both with the default FadeColor.
            addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(default(FadeColor), 0.5f));
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), (MarkerId) (new StageMarkerId("CourtyardSouth_crowd13"))));
            addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters());
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("bernardo"), (MarkerId) (new StageMarkerId("CourtyardSouth_crowd14"))));

            // Observation is checked when this method runs. A character who is not observing gets
            // an addNop entry in place of the look-at, so each outcome still appends exactly one
            // entry.
            if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("bernardo")));
            }
            else
            {
                addNop();
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("bernardo")));
            }
            else
            {
                addNop();
            }

            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("bernardo")));
            addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(default(FadeColor), 0.5f));
            // The music switches from M_Nothing to M_Pakke_Cello only after Bernardo's first line,
            // not during the fade.
            addDialogue(NewDialogue(new DialogueAction("bernardo", default(FSharpOption<string>), allocated_1900, "All, I bring rather unfortunate news. We have uncovered certain illegitimate activities within the castle which collectively amount to treason.")));
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Pakke_Cello")));
            addDialogue(NewDialogue(new DialogueAction("bernardo", default(FSharpOption<string>), default(FSharpOption<string>), "I apprehended Lady Birgitta earlier today. She is in custody now.")));

            // Gertrude's reaction takes precedence over Horatio's. If both are observing, only
            // Gertrude's lines are queued. Horatio's block runs only when Gertrude is not
            // observing. If neither is observing, nothing is added here and the code goes straight
            // to the Claudius and Hamlet check.
            if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {


                // When allocated_1903 holds, Gertrude gets a horrified animation and a question.
                // Otherwise she gets one line, with allocated_0 as its second argument and no
                // animation.
                if (holds(allocated_1903))
                {

                    if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
                    {
                        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_horrified")));
                    }
                    else
                    {
                        addNop();
                    }

                    if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
                    {
                        addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_48, allocated_1901, "Brit? You're saying <i>she</i> is the one who's been passing information to Norway?")));
                    }
                    else
                    {
                        addNop();
                    }
                }
                else
                {

                    if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
                    {
                        addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_0, default(FSharpOption<string>), "Although you had spoken to us earlier, I still find this distressing beyond belief. I welcomed Lady Brit to this court myself. Are we certain it's true?")));
                    }
                    else
                    {
                        addNop();
                    }
                }

                // Bernardo turns his body toward Gertrude before he nods. The nod and his reply
                // are queued unconditionally inside this block.
                if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
                {
                    addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("gertrude")));
                }
                else
                {
                    addNop();
                }

                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_nod")));
                // The wording differs from Bernardo's reply in the Horatio block ("my lady", "Lady
                // Ophelia") to suit the person addressed.
                addDialogue(NewDialogue(new DialogueAction("bernardo", default(FSharpOption<string>), default(FSharpOption<string>), "I'm afraid so, my lady. And were it not for Lady Ophelia's involvement, we'd never have uncovered the link.")));
            }
            else if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {

                // Every step of Horatio's block checks his observation again and falls back to
                // addNop, just like Gertrude's block.
                if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
                {
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_horrified")));
                }
                else
                {
                    addNop();
                }

                if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
                {
                    addDialogue(NewDialogue(new DialogueAction("horatio", allocated_48, allocated_89, "Brit's the one who's been passing information to Norway?")));
                }
                else
                {
                    addNop();
                }

                if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
                {
                    addDialogue(NewDialogue(new DialogueAction("horatio", allocated_0, default(FSharpOption<string>), "I knew the Brockenhuus family was sympathetic to them, but I didn't expect Brit to be capable of this, truth be told.")));
                }
                else
                {
                    addNop();
                }

                if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
                {
                    addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("horatio")));
                }
                else
                {
                    addNop();
                }

                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_nod")));
                addDialogue(NewDialogue(new DialogueAction("bernardo", default(FSharpOption<string>), default(FSharpOption<string>), "I'm afraid so. And were it not for Ophelia's involvement, we'd never have uncovered the link.")));
            }

            // The same precedence applies here: Claudius over Hamlet. With both observing, only
            // Claudius reacts. Either path ends with Bernardo bowing and speaking a line with
            // allocated_0 and allocated_216 as arguments.
            if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {

                if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
                {
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fold_arms")));
                }
                else
                {
                    addNop();
                }

                if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
                {
                    addDialogue(NewDialogue(new DialogueAction("claudius", default(FSharpOption<string>), allocated_262, "She must be punished to the fullest extent, just as any other scoundrel would be.")));
                }
                else
                {
                    addNop();
                }

                if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
                {
                    // This turn uses StageDirectionBlockType.Default, while Bernardo's turns
                    // toward Gertrude and Horatio use StageDirectionBlockType.No.
                    addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("claudius")));
                }
                else
                {
                    addNop();
                }

                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_bow")));
                addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_216, "If that is your wish, my lord. She is in the dungeon now.")));
            }
            else if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {

                if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
                {
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")));
                }
                else
                {
                    addNop();
                }

                if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
                {
                    // Hamlet's reaction is three lines, where Claudius's is one.
                    addDialogue(NewDialogue(new DialogueAction("hamlet", default(FSharpOption<string>), allocated_85, "We ought not to lend her any delicacy just because she's a woman. She ought to be punished.")));
                }
                else
                {
                    addNop();
                }

                if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
                {
                    addDialogue(NewDialogue(new DialogueAction("hamlet", default(FSharpOption<string>), default(FSharpOption<string>), "I must admit <i>I</i> didn't think her capable of such a thing, either.")));
                }
                else
                {
                    addNop();
                }

                if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
                {
                    addDialogue(NewDialogue(new DialogueAction("hamlet", default(FSharpOption<string>), default(FSharpOption<string>), "She seemed to be wholly uninterested in international affairs.")));
                }
                else
                {
                    addNop();
                }

                if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
                {
                    addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("hamlet")));
                }
                else
                {
                    addNop();
                }

                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_bow")));
                addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_216, "She is in the dungeon now, my Prince.")));
            }

            // From here on, the lines are shared by every combination of observers.
            addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, default(FSharpOption<string>), "We intend to get to the bottom of her deception, and to fully understand the circumstances of her crimes.")));
            // The target is CourtyardSouth_crowd14, the same marker Bernardo was teleported to
            // during the opening fade.
            addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("bernardo"), (MarkerId) (new StageMarkerId("CourtyardSouth_crowd14"))));
            addDialogue(NewDialogue(new DialogueAction("bernardo", default(FSharpOption<string>), default(FSharpOption<string>), "I'll be interrogating her there <b>each day</b> until I've received satisfactory answers.")));
            addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_348, "This is not a thing I find joy in. It is dark work, interrogation. But it is open to any who would bear witness.")));

            // The checks run in the same order as in the reaction block above. So, as long as
            // observation has not changed, the character who played am_fold_arms is the one
            // returned to am_neutral. If neither is observing, an addNop is queued.
            if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
                {
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")));
                }
                else
                {
                    addNop();
                }
            }
            else if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
            }
            else
            {
                addNop();
            }

            // This pairs with the Gertrude and Horatio reaction block in the same way. Gertrude
            // gets am_stand whether or not allocated_1903 made her play am_horrified.
            if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
                {
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")));
                }
                else
                {
                    addNop();
                }
            }
            else if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_stand")));
            }
            else
            {
                addNop();
            }

            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shrug")));
            addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, default(FSharpOption<string>), "I must return to work. Good day, ladies and gentlemen.")));

            // When allocated_1249 holds, Ophelia gets four closing thoughts and the music returns
            // to M_Nothing. Otherwise she gets a single line, the same text that ends the short
            // farewell branch.
            if (holds(allocated_1249))
            {
                addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_22, "(I know now that Brit truly was after my life.)")));
                addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, default(FSharpOption<string>), "(If that's the case, and she's in the dungeon, then... )")));
                addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
                addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, default(FSharpOption<string>), "(I can't rest easy until I know for certain I might live.)")));
                addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, default(FSharpOption<string>), "(If I live to see <b>Saturday afternoon,</b> then I'll know.)")));
            }
            else
            {
                addDialogue(NewDialogue(new DialogueAction("ophelia", default(FSharpOption<string>), allocated_22, "(Quince <i>did</i> something to make it so Brit no longer tries to take my life. She's already been spying for some time, though.)")));
            }
        }
        else
        {
            // The short path has no opening fade. It ends with a 1-second fade out,
            // ReappearCharacters, and a 1-second fade in.
            addDialogue(NewDialogue(new DialogueAction("ophelia", default(FSharpOption<string>), allocated_78, "Thank you for letting me know. I don't need to see anything more.")));
            addDialogue(NewDialogue(new DialogueAction("bernardo", default(FSharpOption<string>), default(FSharpOption<string>), "I understand. This must be frightening news. Let me know if there's anything I can do.")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_bow")));
            addStage(StageDirectionBlockType.Default, _stageApi.ExitScene1(new CharacterId("bernardo")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", default(FSharpOption<string>), allocated_22, "(Quince <i>did</i> something to make it so Brit no longer tries to take my life. She's already been spying for some time, though.)")));
            addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(default(FadeColor), 1f));
            addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters());
            addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(default(FadeColor), 1f));
        }

        // Everything from here runs after either branch. Each guarded pair asserts its two logic
        // ids, in the order written, only when its allocated_ condition holds.
        if (holds(allocated_1500))
        {
            assertLogic(302);
            assertLogic(301);
        }

        if (holds(allocated_625))
        {
            assertLogic(249);
            assertLogic(248);
        }

        if (holds(allocated_1904))
        {
            assertLogic(498);
            assertLogic(497);
        }

        if (holds(allocated_1564))
        {
            assertLogic(736);
            assertLogic(735);
        }

        if (holds(allocated_1637))
        {
            assertLogic(844);
            assertLogic(843);
        }

        if (holds(allocated_1638))
        {
            assertLogic(368);
            assertLogic(367);
        }

        // This id is asserted on every run, with no condition.
        assertLogic(560);

        if (holds(allocated_1340))
        {
            assertLogic(404);
            assertLogic(406);
        }

        if (holds(allocated_1760))
        {
            assertLogic(533);
            assertLogic(534);
        }

        // These unconditional asserts include 2, 4 and 3. The attending blocks below assert them
        // again, paired with 1404, 1406 and 1405.
        assertLogic(164);
        assertLogic(559);
        assertLogic(771);
        assertLogic(2);
        assertLogic(4);
        assertLogic(3);

        // Each of the three blocks reads IsPlayerAttending again instead of reusing a single
        // result.
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1404);
            assertLogic(2);
        }

        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1406);
            assertLogic(4);
        }

        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1405);
            assertLogic(3);
        }

        // This is the last stage entry queued on either path, and it comes after the asserts
        // above.
        addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters());
        assertLogic(2257);
        assertLogic(2258);

        // Only this block calls incrementLogic rather than assertLogic, so id 391 is incremented
        // once on each run in which the player is attending.
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(391);
            assertLogic(3570);
        }

        // When the player is attending, 1005 is asserted, and then one id is added for each
        // observing character out of the eight checked. The checks are independent, so any
        // combination can apply. For example, with Claudius and Horatio observing, the ids
        // asserted are 1005, 1007 and 1014.
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1005);

            if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                assertLogic(1007);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                assertLogic(1009);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                assertLogic(1013);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                assertLogic(1014);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("irma")))
            {
                assertLogic(1015);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                assertLogic(1016);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus")))
            {
                assertLogic(1017);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                assertLogic(1019);
            }
        }
    }
}
