/*
 * Queues one conversation scene at a time for the game's script interpreter. Each Invoke method
 * appends stage directions and dialogue lines to the base class through addStage, addDialogue and
 * addNop, in the order they should play. Branches are chosen at run time from _scriptApi, by
 * whether a named character is observing or whether the player is attending, and from the base's
 * holds test on the CompiledCnf fields. Outcomes are recorded by asserting, retracting or
 * incrementing numbered logic entries. The FortinbrasHamletMeeting entry method clears entries
 * 3187 to 3192 and reschedules six section events, and each section method shown asserts its own
 * entry again when it runs: section1 sets 3187 and section2 sets 3188.
 */
using UnityEngine;
using Obbevo.Scripting;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Elsinore.Game;
using static Obbevo.Scripting.Ast;
using Obbevo;

    public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
    {
		#pragma warning disable 0219
		#pragma warning disable 0414
        /// <summary>
        /// Optional strings passed as the third DialogueAction argument. Each is built once per
        /// instance and reused by every line that names it, such as allocated_1398 in both branches
        /// of the spying exchange.
        /// </summary>
        FSharpOption<string> allocated_102 = FSharpOption<string>.Some("big_heheh");
        FSharpOption<string> allocated_108 = FSharpOption<string>.Some("big_underbreath");
        FSharpOption<string> allocated_568 = FSharpOption<string>.Some("little_ah");
        FSharpOption<string> allocated_640 = FSharpOption<string>.Some("grumble");
        /// <summary>
        /// Tested with base.holds in section1. When it holds, Bernardo raises the Fortinbras
        /// dispute and the allocated_1403 test is never reached.
        /// </summary>
        CompiledCnf allocated_1394;
        FSharpOption<string> allocated_1397 = FSharpOption<string>.Some("takeme");
        FSharpOption<string> allocated_1398 = FSharpOption<string>.Some("gladly_spy");
        FSharpOption<string> allocated_1399 = FSharpOption<string>.Some("reply");
        FSharpOption<string> allocated_1400 = FSharpOption<string>.Some("waroptions_previous");
        FSharpOption<string> allocated_1401 = FSharpOption<string>.Some("toughsledding");
        /// <summary>
        /// allocated_1402 picks the defer-to-a-private-council lines in either dispute branch of
        /// section1. allocated_1403 makes Polonius the speaker when allocated_1394 does not hold.
        /// allocated_1404 only changes the wording of Polonius's opening in section2.
        /// </summary>
        CompiledCnf allocated_1402;
        CompiledCnf allocated_1403;
        CompiledCnf allocated_1404;

        #pragma warning restore 0219
        #pragma warning restore 0414
        /// <summary>
        /// Claudius's audience with Rosencrantz and Guildenstern. Guildenstern's presence is
        /// checked twice, once for the banter and once for the plural or singular acceptance.
        /// Without him, Rosencrantz answers alone, but the same logic entries are still set.
        /// </summary>
        public void Invoke_Spine_RandGMeeting__SC_SPINE_RandGMeeting__1()
        {
            // Camera framing is queued first, so it is in place before Claudius's opening line.
            base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new StageMarkerId("gh_claudiustable"), 1.1f, 0.75f), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_1397, "I call you here to help my and my wife's predicament: Hamlet's melancholy.")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "My nephew's wits have left him as of late, and he's become altogether too dour.")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_0, allocated_47, "We've heard tell of it, my lord.")), null, null);
            // Banter is added only when Guildenstern is watching. Nothing is queued in its place
            // otherwise.
            if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_108, "But cheer is what we specialize in!")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_1, null, "Yes, cheer and a little whimsy.")), null, null);
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_rub_brow")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_102, "Good lord, you're both insufferably bright.")), null, null);
            }

            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "I've a task for you. One which is richly rewarded.")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "Uncover the reason for Hamlet's madness, if you can. Report all of his movements back to me.")), null, null);
            if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", null, allocated_568, "A spying mission!")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, allocated_1398, "We can certainly attend to that.")), null, null);
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_48, null, "Oho! It's not <i>spying</i>, per se—we're just worried about him. That's all.")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", null, null, "Well, it's all the same to us, my lord!")), null, null);
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_bow")), null, null);
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_bow")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, null, "We'll report back anything we learn as soon as we learn it.")), null, null);
                // Entries 4094 and 4059 are asserted in both branches. Guildenstern's presence
                // changes only the dialogue, not these facts.
                base.assertLogic(4094);
                base.assertLogic(4059);
            }
            else
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, null, "I see. You want me to spy on him.")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, allocated_1398, "I can certainly attend to that.")), null, null);
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_48, null, "Oho! It's not <i>spying</i>, per se—we're just worried about him. That's all.")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, null, "It's all the same to me, my lord.")), null, null);
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_bow")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, null, "I'll report back anything I learn as soon as I learn it.")), null, null);
                base.assertLogic(4094);
                base.assertLogic(4059);
            }

            // Entries 3388 and 3390 are set once the exchange ends, whichever branch ran.
            base.assertLogic(3388);
            base.assertLogic(3390);
            // Entry 680 goes through incrementLogic rather than assertLogic, while 3859 is
            // asserted alongside it.
            if (_scriptApi.IsPlayerAttending)
            {
                base.incrementLogic(680);
                base.assertLogic(3859);
            }

            // This second attendance check is separate from the first. Its asserts run under the
            // same condition as the block above.
            if (_scriptApi.IsPlayerAttending)
            {
                base.assertLogic(1007);
                base.assertLogic(1012);
                base.assertLogic(1021);
            }

        }
        
        /// <summary>
        /// Opens the Fortinbras meeting. It poses the king, has him call for the report, then
        /// resets every section before marking the meeting open.
        /// </summary>
        public void Invoke_Spine_FortinbrasHamletMeeting__SC_SPINE_FortinbrasHamletMeeting__0()
        {
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_sit_stiff")), null, null);
            // When Gertrude is absent, a no-op is queued instead of her pose. Either branch
            // therefore adds exactly one action.
            if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_sit_stiff")), null, null);
            }
            else
            {
                base.addNop(null, null);
            }

            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_1399, "My thanks for your swift attendance. Let us hear the report.")), null, null);
            // Each section event is set back to scheduled and its entry retracted, in pairs:
            // section1 with 3187 through section6 with 3192. These are the numbers the section
            // methods assert, for example 3187 by section1 and 3188 by section2. Removing a pair
            // would leave that entry still set from any earlier run.
            _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_FortinbrasHamletMeeting$section1"));
            base.retractLogic(3187);
            _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_FortinbrasHamletMeeting$section2"));
            base.retractLogic(3188);
            _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_FortinbrasHamletMeeting$section3"));
            base.retractLogic(3189);
            _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_FortinbrasHamletMeeting$section4"));
            base.retractLogic(3190);
            _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_FortinbrasHamletMeeting$section5"));
            base.retractLogic(3191);
            _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_FortinbrasHamletMeeting$section6"));
            base.retractLogic(3192);
            // Entry 3186 is asserted last, after all six sections have been reset.
            base.assertLogic(3186);
        }
        
        // section1
        public void Invoke_Spine_FortinbrasHamletMeeting__SC_SPINE_FortinbrasHamletMeeting__1()
        {
            // Repeats the entry method's seating poses and Gertrude check before adding the camera
            // focus.
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_sit_stiff")), null, null);
            if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_sit_stiff")), null, null);
            }
            else
            {
                base.addNop(null, null);
            }

            base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new StageMarkerId("gh_claudiustable"), 1.1f, 0.75f), null, null);
            // The three report paths are tried in order: allocated_1394 first, then
            // allocated_1403, otherwise the peaceful-passage report. If both conditions hold, only
            // Bernardo's branch runs. If neither holds, Claudius grants Fortinbras passage.
            if (base.holds(allocated_1394))
            {
                base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("bernardo")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_1400, "My King, I have new reason to dispute the belief that Fortinbras' intent in crossing Denmark is peaceful.")), null, null);
                // When allocated_1402 holds, the matter is deferred to a private council, and
                // entries 1461 and 60 are set only if the player attends. Otherwise Claudius
                // answers in one line and neither entry is touched.
                if (base.holds(allocated_1402))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "When we convene the small war council in private, we ought to discuss further.")), null, null);
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "But not here. Not now. Privacy is critical in this, my lord.")), null, null);
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "Very well. We shall convene later.")), null, null);
                    if (_scriptApi.IsPlayerAttending)
                    {
                        base.assertLogic(1461);
                        base.assertLogic(60);
                    }

                }
                else
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, null, "Indeed, the circumstances are troubling. We are pursuing it with all options available to us.")), null, null);
                }

            }
            else if (base.holds(allocated_1403))
            {
                base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("polonius")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, allocated_25, "My lord, as to the issue of Fortinbras... he presents a duplicitous face to us.")), null, null);
                // Same deferral test as Bernardo's branch, with Polonius speaking. The same
                // entries, 1461 and 60, are asserted under attendance.
                if (base.holds(allocated_1402))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "When we convene the small war council in private, we ought to discuss further.")), null, null);
                    // Bernardo interjects only if he is observing. Polonius's next line follows
                    // either way.
                    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
                    {
                        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, null, "If there is some cause for new alarm, I should be aware of it.")), null, null);
                    }

                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "Later, of course. A public morning court is not an appropriate venue for such matters.")), null, null);
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "Very well. We shall convene.")), null, null);
                    if (_scriptApi.IsPlayerAttending)
                    {
                        base.assertLogic(1461);
                        base.assertLogic(60);
                    }

                }
                else
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, null, "Indeed, the circumstances are troubling. We are pursuing it with all options available to us.")), null, null);
                }

            }
            else
            {
                // Peaceful path, reached only when neither dispute condition holds. Claudius
                // considers the request, then grants passage.
                base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("bernardo")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_1401, "Fortinbras has decided there is no need to continue the bad blood between our nations, my lord.")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "He wishes for safe passage to Poland. That requires him to cross our lands.")), null, null);
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_think")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_12, "Hmmm. A harmless enough request, given his recent peace offer... ")), null, null);
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_nod")), null, null);
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "In the interest of repairing our friendship, I will allow him passage.")), null, null);
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_bow")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Right, my lord.")), null, null);
                // Entry 310 is set only when Gertrude observes this path. Entries 746 and 259 are
                // asserted only on this peaceful path, never in the two dispute branches.
                if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
                {
                    base.assertLogic(310);
                }

                base.assertLogic(746);
                base.assertLogic(259);
            }

            // Entry 3187 is asserted on every path. The entry method retracts it when the meeting
            // opens again.
            base.assertLogic(3187);
            // Same pattern as the Rosencrantz and Guildenstern scene: entry 642 is incremented on
            // an attended run, and 3821 is asserted.
            if (_scriptApi.IsPlayerAttending)
            {
                base.incrementLogic(642);
                base.assertLogic(3821);
            }

            if (_scriptApi.IsPlayerAttending)
            {
                // Entry 1007 is also asserted in the attended block of the Rosencrantz and
                // Guildenstern scene, so either scene can set it.
                base.assertLogic(1005);
                base.assertLogic(1007);
                base.assertLogic(1019);
                // The nested observer checks add 1009 for Gertrude and 1017 for Marcellus, but
                // only inside the attendance block. If the player is not attending, neither entry
                // is set even when both characters watch.
                if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
                {
                    base.assertLogic(1009);
                }

                if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus")))
                {
                    base.assertLogic(1017);
                }

            }

        }
        
        /// <summary>
        /// Section2: Polonius turns to his own business. allocated_1404 only chooses between two
        /// wordings, both using allocated_640, and 3188 is asserted either way. The entry method's
        /// reset of 3188 therefore always has a matching assert once this section runs.
        /// </summary>
        public void Invoke_Spine_FortinbrasHamletMeeting__SC_SPINE_FortinbrasHamletMeeting__2()
        {
            base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("polonius")), null, null);
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shrug")), null, null);
            if (base.holds(allocated_1404))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_640, "My King, there is another matter!")), null, null);
            }
            else
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_640, "My King, I also have a grievance!")), null, null);
            }

            base.assertLogic(3188);
        }
    }
