/*
 * Four generated scene handlers of the partial GameDataGenerated class build their scenes. They
 * call addStage with directions made by _stageApi, addDialogue with DialogueAction lines, and
 * assertLogic, incrementLogic and retractLogic with integer ids. The war council handler only
 * touches logic ids, gating some of them on _scriptApi.IsPlayerAttending and one on whether
 * polonius is observing. The fainting handler and the two wake-up handlers line up step for step:
 * the faint ends on a black fade with Ophelia teleported to sm_player_spawn in am_op_sleep, the
 * first wake-up handler sets up that same pose again, and the second fades in from black and plays
 * the conversation. The roll-out handler turns the guards toward bernardo, then resets three
 * section events and retracts a paired logic id for each.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.CodeGenerator;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;
using Microsoft.FSharp.Core;
public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
    {
        /// <summary>
        /// Third DialogueAction argument for Ophelia's cut-off "It feels as if something's—" line
        /// in the fainting handler; that slot also takes other allocated_ fields or null.
        /// </summary>
        FSharpOption<string> allocated_1576;
        /// <summary>
        /// Third DialogueAction argument for bernardo's only line in the roll-out handler.
        /// </summary>
        FSharpOption<string> allocated_1935;
        FSharpOption<string> allocated_1963;
        /// <summary>
        /// Asserts three ids no matter who is present, then applies the attendance-gated ids; it
        /// adds no stage or dialogue calls.
        /// </summary>
        public void Invoke_FORT_WarCouncil1__SC_FORT_WarCouncil1__2()
        {
            assertLogic(((int)3909));
            assertLogic(((int)2680));
            assertLogic(((int)2683));
            // The two blocks test IsPlayerAttending separately, each with its own condition check,
            // even though both use the same property.
            if ((_scriptApi.IsPlayerAttending))
            {
                incrementLogic(((int)514));
                assertLogic(((int)3693));
            }
            if ((_scriptApi.IsPlayerAttending))
            {
                assertLogic(((int)1005));
                assertLogic(((int)1007));
                // Id 1019 here needs both attendance and polonius observing; the second wake-up
                // handler asserts 1019 on attendance alone.
                if ((_scriptApi.IsCharacterObserving(((CharacterId)new CharacterId("polonius")))))
                {
                    assertLogic(((int)1019));
                }
            }
        }
        /// <summary>
        /// Builds the faint as one long run of stage directions with two dialogue lines, ends on
        /// black with Ophelia put to sleep at the spawn marker, then sets logic ids.
        /// </summary>
        public void Invoke_Spine_OpheliaFaints_Loop1__SC_SPINE_OpheliaFaints__0()
        {
            // Ophelia is stopped and a 1f delay passes before the first fade.
            addStage(StageDirectionBlockType.Default, _stageApi.Stop(((CharacterId)new CharacterId("ophelia"))), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(((float)1f)), null, null);
            // The white fade here and FadeFrom White below enclose three No-type calls: quince
            // entering, a one-on-one camera on Ophelia and her am_denial animation.
            addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.White, ((float)1f)), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.EnterAndFadeOthers1(((CharacterId)new CharacterId("quince"))), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(((CharacterId)new CharacterId("ophelia"))), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(((CharacterId)new CharacterId("ophelia")), ((AnimParamId)new AnimParamId("am_denial"))), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.White, ((float)1f)), null, null);
            // The headache sound is followed by two identical Pain pulses: FadeTo 0.2f then
            // FadeFrom 0.6f, repeated once, so four Pain calls in all.
            addStage(StageDirectionBlockType.No, _stageApi.PlaySound2D(((SoundEventId)new SoundEventId("Scripted_Ophelia_Headache"))), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Pain, ((float)0.2f)), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Pain, ((float)0.6f)), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Pain, ((float)0.2f)), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Pain, ((float)0.6f)), null, null);
            // Each DialogueAction takes a speaker, two optional FSharpOption<string> values and
            // the line text, which may hold inline <i> markup.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_1364, "My head won\'t stop <i>throbbing.</i>")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, allocated_1576, "It feels as if something\'s—")), null, null);
            // The 3f delay follows the interrupted line, before Ophelia returns to am_neutral.
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(((float)3f)), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(((CharacterId)new CharacterId("ophelia")), ((AnimParamId)new AnimParamId("am_neutral"))), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(((float)1f)), null, null);
            // Quince's am_horrified is issued just before Ophelia's am_death; both use the No
            // block type.
            addStage(StageDirectionBlockType.No, _stageApi.Play(((CharacterId)new CharacterId("quince")), ((AnimParamId)new AnimParamId("am_horrified"))), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(((CharacterId)new CharacterId("ophelia")), ((AnimParamId)new AnimParamId("am_death"))), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(((float)4f)), null, null);
            // From this 3f black fade on, no fade back in appears in this method; the
            // mysterious_figure line and the repositioning below happen after it.
            addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, ((float)3f)), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(((CharacterId)new CharacterId("quince")), ((AnimParamId)new AnimParamId("am_stand"))), null, null);
            // Unlike Ophelia's lines, this speaker passes null for both optional values.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("mysterious_figure", null, null, "Oh, dear. This won\'t do.")), null, null);
            // Teleport to sm_player_spawn, am_force_idle, then am_op_sleep: the first wake-up
            // handler repeats the same three steps for Ophelia.
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(((CharacterId)new CharacterId("ophelia")), ((MarkerId)((MarkerId)new StageMarkerId("sm_player_spawn")))), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(((CharacterId)new CharacterId("ophelia")), ((AnimParamId)new AnimParamId("am_force_idle"))), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(((CharacterId)new CharacterId("ophelia")), ((AnimParamId)new AnimParamId("am_op_sleep"))), null, null);
            // Id 3897 is asserted directly before ForceTriggerPhonyTerminalEvent; the second
            // wake-up handler uses the same pair in the same order.
            assertLogic(((int)3897));
            _scriptApi.ForceTriggerPhonyTerminalEvent();
            // ReappearCharacters comes after the terminal-event call and is the last stage
            // direction in this method.
            addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters(), null, null);
            // Same shape as the end of the second wake-up handler: two consecutive ids (3361,
            // 3362), then under attendance an increment (669) and an assert (3848); there the
            // values are 3365, 3366, 671 and 3850.
            assertLogic(((int)3361));
            assertLogic(((int)3362));
            if ((_scriptApi.IsPlayerAttending))
            {
                incrementLogic(((int)669));
                assertLogic(((int)3848));
            }
        }
        /// <summary>
        /// Sets positions only, with no dialogue: Ophelia asleep at the spawn marker, reynaldo
        /// moved into room hallway2f, polonius at oph_default3 turned to face her.
        /// </summary>
        public void Invoke_Spine_OpheliaWakesUpAfterFaint_Loop1__SC_SPINE_OpheliaWakesUpAfterFaint_Loop1__0()
        {
            // Both Ophelia and polonius get am_force_idle before anyone is teleported.
            addStage(StageDirectionBlockType.Default, _stageApi.Stop(((CharacterId)new CharacterId("ophelia"))), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(((CharacterId)new CharacterId("ophelia")), ((AnimParamId)new AnimParamId("am_force_idle"))), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(((CharacterId)new CharacterId("polonius")), ((AnimParamId)new AnimParamId("am_force_idle"))), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(((CharacterId)new CharacterId("ophelia")), ((MarkerId)((MarkerId)new StageMarkerId("sm_player_spawn")))), null, null);
            // Teleport takes a MarkerId, so a RoomId target is cast to MarkerId the same way as
            // the StageMarkerId targets.
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(((CharacterId)new CharacterId("reynaldo")), ((MarkerId)((MarkerId)new RoomId("hallway2f")))), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(((CharacterId)new CharacterId("polonius")), ((MarkerId)((MarkerId)new StageMarkerId("oph_default3")))), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(((CharacterId)new CharacterId("polonius")), ((CharacterId)new CharacterId("ophelia"))), null, null);
            // Only this last call uses the No block type; all earlier ones in the method use
            // Default.
            addStage(StageDirectionBlockType.No, _stageApi.Play(((CharacterId)new CharacterId("ophelia")), ((AnimParamId)new AnimParamId("am_op_sleep"))), null, null);
        }
        /// <summary>
        /// Plays the wake-up conversation, then fades to black, moves Ophelia to
        /// gh_opheliaduringduel and sets logic ids.
        /// </summary>
        public void Invoke_Spine_OpheliaWakesUpAfterFaint_Loop1__SC_SPINE_OpheliaWakesUpAfterFaint_Loop1__1()
        {
            // Fades in from black, the colour the fainting handler last faded to.
            addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, ((float)1f)), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(((CharacterId)new CharacterId("ophelia")), ((AnimParamId)new AnimParamId("am_op_sit_up"))), null, null);
            // Polonius's gestures are placed between lines: am_rub_brow, am_neutral, am_shrug,
            // am_denial, am_neutral, am_nod, am_bow.
            addStage(StageDirectionBlockType.No, _stageApi.Play(((CharacterId)new CharacterId("polonius")), ((AnimParamId)new AnimParamId("am_rub_brow"))), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, allocated_1682, "Thank goodness.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_160, "Father? What happened?")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(((CharacterId)new CharacterId("polonius")), ((AnimParamId)new AnimParamId("am_neutral"))), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "You had a fainting spell. You\'ve been asleep.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "We\'re fortunate someone saw you collapse and raised the alarm.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Who?")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(((CharacterId)new CharacterId("polonius")), ((AnimParamId)new AnimParamId("am_shrug"))), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "Ah, some traveling thespian. Peter Quince, his name was, I think. Here to perform a play for His Majesty.")), null, null);
            // This am_denial uses Default, while the other gestures in this method apart from the
            // second am_neutral use No.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(((CharacterId)new CharacterId("polonius")), ((AnimParamId)new AnimParamId("am_denial"))), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, allocated_17, "Ophelia, you <i>must</i> be more careful. I\'ve called for the court physician, but I don\'t know how soon he\'ll be here.")), null, null);
            // The cut-off line passes allocated_15 as its first optional value, as Ophelia's
            // cut-off line in the fainting handler also does.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_15, null, "If something worse had happened, I—")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(((CharacterId)new CharacterId("ophelia")), ((AnimParamId)new AnimParamId("am_op_stand_up"))), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, allocated_1963, "Father, I\'m all right. I feel perfectly fine now.")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(((CharacterId)new CharacterId("polonius")), ((AnimParamId)new AnimParamId("am_neutral"))), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, allocated_22, "And how wonderfully <i>grateful</i> I am for that.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(((CharacterId)new CharacterId("polonius")), ((AnimParamId)new AnimParamId("am_nod"))), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "If you see that Quince man, you must thank him profusely.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "I believe he\'s putting on a performance in just a few minutes in the Great Hall. If you dress and go now, you\'ll make the start of it.")), null, null);
            // This line and Ophelia's reply pass null for both optional values.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "That would be an opportune time to express your gratitude, don\'t you think?")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(((CharacterId)new CharacterId("ophelia")), ((AnimParamId)new AnimParamId("am_nod"))), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I\'ll be there.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(((CharacterId)new CharacterId("polonius")), ((AnimParamId)new AnimParamId("am_bow"))), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "I\'ve got to attend to His Majesty—but please don\'t overtax yourself. I beg of you.")), null, null);
            // Id 3547 depends on attendance, while 1020 is asserted regardless.
            if ((_scriptApi.IsPlayerAttending))
            {
                assertLogic(((int)3547));
            }
            assertLogic(((int)1020));
            // The 1.5f black fade comes before the teleport, so Ophelia is moved to
            // gh_opheliaduringduel only after the fade call.
            addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, ((float)1.5f)), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Teleport(((CharacterId)new CharacterId("ophelia")), ((MarkerId)((MarkerId)new StageMarkerId("gh_opheliaduringduel")))), null, null);
            // Same 3897-then-terminal-event pair as in the fainting handler.
            assertLogic(((int)3897));
            _scriptApi.ForceTriggerPhonyTerminalEvent();
            assertLogic(((int)3365));
            assertLogic(((int)3366));
            if ((_scriptApi.IsPlayerAttending))
            {
                incrementLogic(((int)671));
                assertLogic(((int)3850));
            }
            // A second, separate attendance check; here 1019 is asserted without the polonius
            // observing condition used in the war council handler.
            if ((_scriptApi.IsPlayerAttending))
            {
                assertLogic(((int)1019));
            }
        }
        /// <summary>
        /// Makes the guards face each other, plays bernardo's command, then resets the three
        /// section events before asserting a final id.
        /// </summary>
        public void Invoke_FORT_RollOut__SC_FORT_RollOut__0()
        {
            // Bernardo and marcellus look at each other, and kubilius, guard and guard2 all look
            // at bernardo; every LookAt uses the No block type.
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(((CharacterId)new CharacterId("bernardo")), ((CharacterId)new CharacterId("marcellus"))), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(((CharacterId)new CharacterId("marcellus")), ((CharacterId)new CharacterId("bernardo"))), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(((CharacterId)new CharacterId("kubilius")), ((CharacterId)new CharacterId("bernardo"))), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(((CharacterId)new CharacterId("guard")), ((CharacterId)new CharacterId("bernardo"))), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(((CharacterId)new CharacterId("guard2")), ((CharacterId)new CharacterId("bernardo"))), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_1935, "Men, follow me.")), null, null);
            // Each ResetEventToScheduledP call is followed by a retractLogic: section1 goes with
            // 2668, section2 with 2669 and section3 with 2670.
            _scriptApi.ResetEventToScheduledP(((PEventId)new PEventId("SC_FORT_RollOut$section1")));
            retractLogic(((int)2668));
            _scriptApi.ResetEventToScheduledP(((PEventId)new PEventId("SC_FORT_RollOut$section2")));
            retractLogic(((int)2669));
            _scriptApi.ResetEventToScheduledP(((PEventId)new PEventId("SC_FORT_RollOut$section3")));
            retractLogic(((int)2670));
            // Id 2667, one below the first retracted id, is asserted only after all three resets
            // and retractions.
            assertLogic(((int)2667));
        }
    }
