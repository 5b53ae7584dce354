/*
 * Queues the staging and dialogue for the closing sections of one dinner scene and every section
 * of the next, and updates numbered logic entries as each section runs. Each Invoke method is one
 * section: it adds fades, environment switches, a teleport, character animations, camera moves and
 * dialogue lines in source order through addStage, addDialogue and addNop. Many steps run only
 * when an IsCharacterObserving query or a holds test on a CompiledCnf field succeeds. The first
 * DinnerNight3 section reschedules the events for sections one to five and retracts the logic ids
 * 3177–3181, which those five sections assert again when they run.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Elsinore.Game;


public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Compiled condition tested only by the second arm of the three-way branch in DinnerNight3
    /// section 3, where it picks the grieving dialogue over the default one.
    /// </summary>
    CompiledCnf allocated_1502;
    /// <summary>
    /// Returns the great hall to a neutral state: fade to black over 0.5, enable the default hall
    /// environment, force hamlet idle, idle each other present character, then fade in over 1.
    /// Steps are queued in call order, so everything between the FadeTo and the FadeFrom is set up
    /// while the screen is black.
    /// </summary>
    public void Invoke_SPINE_DinnerNight2__SC_SPINE_DinnerNight2__4()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5F), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new EnvironmentId("great_hall_default")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_force_idle")), null, null);
        // The query result goes through `as bool? ?? false`, so a null or non-bool answer counts
        // as not observing and the character is skipped.
        if ((_scriptApi.IsCharacterObserving(new CharacterId("polonius")) as bool? ?? false))
        {
            // The same query is asked again; if this second answer is false, addNop queues an
            // empty step instead of the idle animation.
            if ((_scriptApi.IsCharacterObserving(new CharacterId("polonius")) as bool? ?? false))
            {
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_force_idle")), null, null);
            }
            else
            {
                addNop(null, null);
            }
        }
        // Claudius is gated by the compiled condition allocated_625 rather than an observing
        // query, so his idle depends on stored logic state.
        if (holds(allocated_625))
        {
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_force_idle")), null, null);
        }
        if ((_scriptApi.IsCharacterObserving(new CharacterId("bernardo")) as bool? ?? false))
        {
            if ((_scriptApi.IsCharacterObserving(new CharacterId("bernardo")) as bool? ?? false))
            {
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_force_idle")), null, null);
            }
            else
            {
                addNop(null, null);
            }
        }
        // Gertrude's idle likewise depends on the compiled condition allocated_1500 rather than on
        // whether she is observing.
        if (holds(allocated_1500))
        {
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_force_idle")), null, null);
        }
        if ((_scriptApi.IsCharacterObserving(new CharacterId("horatio")) as bool? ?? false))
        {
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_force_idle")), null, null);
        }
        if ((_scriptApi.IsCharacterObserving(new CharacterId("laertes")) as bool? ?? false))
        {
            if ((_scriptApi.IsCharacterObserving(new CharacterId("laertes")) as bool? ?? false))
            {
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_force_idle")), null, null);
            }
            else
            {
                addNop(null, null);
            }
        }
        if ((_scriptApi.IsCharacterObserving(new CharacterId("laertes")) as bool? ?? false))
        {
            if ((_scriptApi.IsCharacterObserving(new CharacterId("laertes")) as bool? ?? false))
            {
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_force_idle")), null, null);
            }
            else
            {
                addNop(null, null);
            }
        }
        // The fade-in is queued after every idle step, so the hall is shown only once all present
        // characters have been reset.
        addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1F), null, null);
        // Asserted before and regardless of the attendance checks, so 3173 is set even when the
        // player is not present.
        assertLogic(3173);
        // Only when the player is attending does the counter 640 go up and 3819 get asserted;
        // running this section twice while attending raises the counter twice.
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(640);
            assertLogic(3819);
        }
        // Attendance is queried again for a second block: 1007, 1009, 1013 and 1015 are always
        // asserted, and 1005, 1006, 1016 and 1019 are asserted only for bernardo, brit, laertes
        // and polonius respectively when each is observing.
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1007);
            assertLogic(1009);
            assertLogic(1013);
            assertLogic(1015);
            if ((_scriptApi.IsCharacterObserving(new CharacterId("bernardo")) as bool? ?? false))
            {
                assertLogic(1005);
            }
            if ((_scriptApi.IsCharacterObserving(new CharacterId("brit")) as bool? ?? false))
            {
                assertLogic(1006);
            }
            if ((_scriptApi.IsCharacterObserving(new CharacterId("laertes")) as bool? ?? false))
            {
                assertLogic(1016);
            }
            if ((_scriptApi.IsCharacterObserving(new CharacterId("polonius")) as bool? ?? false))
            {
                assertLogic(1019);
            }
        }
    }
    /// <summary>
    /// Ends this dinner scene: the default hall environment is enabled with no fade around it, and
    /// 3168 and 3174 are asserted unconditionally.
    /// </summary>
    public void Invoke_SPINE_DinnerNight2__SC_SPINE_DinnerNight2__5()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new EnvironmentId("great_hall_default")), null, null);
        assertLogic(3168);
        assertLogic(3174);
    }
    /// <summary>
    /// Opens DinnerNight3: behind a fade it teleports ophelia to a hall marker and switches to the
    /// dining environment, then resets the scene's section state.
    /// </summary>
    public void Invoke_SPINE_DinnerNight3__SC_SPINE_DinnerNight3__0()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5F), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), (MarkerId)new StageMarkerId("gh_rugupleft")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new EnvironmentId("great_hall_dining")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1F), null, null);
        // Each event reset is paired with the retraction of the id its section asserts at the end
        // (section1 ↔ 3177, section2 ↔ 3178, section3 ↔ 3179, section4 ↔ 3180, section5 ↔ 3181).
        // Together they reschedule all five sections and clear their completion markers, so the
        // sections can run again when the scene restarts.
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_DinnerNight3$section1"));
        retractLogic(3177);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_DinnerNight3$section2"));
        retractLogic(3178);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_DinnerNight3$section3"));
        retractLogic(3179);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_DinnerNight3$section4"));
        retractLogic(3180);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_DinnerNight3$section5"));
        retractLogic(3181);
        // Asserted only after the five retractions, so 3176 is set while every later section is
        // still marked as not run.
        assertLogic(3176);
        // Same pattern as DinnerNight2 section 4, but with counter 641 and id 3820; sections 3 and
        // 4 of this scene repeat it, so each attending pass through those three sections adds 3 to
        // the counter.
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(641);
            assertLogic(3820);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            // This set leaves out 1013 and the laertes-gated 1016 that the DinnerNight2 section 4
            // block asserts.
            assertLogic(1007);
            assertLogic(1009);
            assertLogic(1015);
            if ((_scriptApi.IsCharacterObserving(new CharacterId("bernardo")) as bool? ?? false))
            {
                assertLogic(1005);
            }
            if ((_scriptApi.IsCharacterObserving(new CharacterId("brit")) as bool? ?? false))
            {
                assertLogic(1006);
            }
            if ((_scriptApi.IsCharacterObserving(new CharacterId("polonius")) as bool? ?? false))
            {
                assertLogic(1019);
            }
        }
    }
    /// <summary>
    /// Enables kitchen_default and then great_hall_dining in that order, with no fade, and asserts
    /// 3177, restoring the id that section 0 retracted.
    /// </summary>
    public void Invoke_SPINE_DinnerNight3__SC_SPINE_DinnerNight3__1()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new EnvironmentId("kitchen_default")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new EnvironmentId("great_hall_dining")), null, null);
        assertLogic(3177);
    }
    public void Invoke_SPINE_DinnerNight3__SC_SPINE_DinnerNight3__2()
    {
        // The server's announcement comes first, with null in the second DialogueAction argument,
        // before any seating animation is queued.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("irma"), null, null, "Dinner is served.")), null, null);
        if ((_scriptApi.IsCharacterObserving(new CharacterId("polonius")) as bool? ?? false))
        {
            if ((_scriptApi.IsCharacterObserving(new CharacterId("polonius")) as bool? ?? false))
            {
                // The seating steps for polonius, bernardo, gertrude, brit and laertes use
                // StageDirectionBlockType.No, while hamlet's and claudius's use Default.
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_sit_stiff")), null, null);
            }
            else
            {
                addNop(null, null);
            }
        }
        if ((_scriptApi.IsCharacterObserving(new CharacterId("hamlet")) as bool? ?? false))
        {
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_sit_stiff")), null, null);
        }
        if ((_scriptApi.IsCharacterObserving(new CharacterId("bernardo")) as bool? ?? false))
        {
            if ((_scriptApi.IsCharacterObserving(new CharacterId("bernardo")) as bool? ?? false))
            {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_sit_stiff")), null, null);
            }
            else
            {
                addNop(null, null);
            }
        }
        // Gertrude sits with no observing check, so her animation is queued every time this
        // section runs.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_sit_stiff")), null, null);
        if ((_scriptApi.IsCharacterObserving(new CharacterId("brit")) as bool? ?? false))
        {
            if ((_scriptApi.IsCharacterObserving(new CharacterId("brit")) as bool? ?? false))
            {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_sit_stiff")), null, null);
            }
            else
            {
                addNop(null, null);
            }
        }
        if ((_scriptApi.IsCharacterObserving(new CharacterId("laertes")) as bool? ?? false))
        {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_sit_stiff")), null, null);
        }
        // Claudius sits last and unconditionally, and 3178 is then asserted to mark this section
        // as run.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_sit_stiff")), null, null);
        assertLogic(3178);
    }
    /// <summary>
    /// Focuses the camera on the great hall room, cast to MarkerId with arguments 1 and 1, then
    /// plays the dinner conversation in one of three forms.
    /// </summary>
    public void Invoke_SPINE_DinnerNight3__SC_SPINE_DinnerNight3__3()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusMarker((MarkerId)new RoomId("great_hall"), 1F, 1F), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("irma"), allocated_1, null, "My lords and ladies: Eat up, for your health. Please.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("gertrude"), allocated_0, null, "It all tastes like ash.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("claudius"), null, null, "Is something wrong, my dear?")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("gertrude"), allocated_0, null, "How did things become like this?")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("claudius"), allocated_0, null, "You know you aren\'t to blame.")), null, null);
        // The three arms are tested in order, allocated_283 first and then allocated_1502, so when
        // both hold only the first arm's dialogue is queued. The final else runs only when neither
        // holds.
        if (holds(allocated_283))
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("gertrude"), allocated_0, null, "If my son\'s gone away where I can never see him again, how can that be what\'s best for him?")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("gertrude"), allocated_0, null, "He\'s so young, Claudius.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("gertrude"), allocated_0, null, "Does he even understand what he did? Will anyone be there to guide him? To comfort him?")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("gertrude"), allocated_0, null, "The thought of him being frightened and cloudy, alone, in England—it\'s too much for me.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("gertrude"), allocated_15, null, "I can\'t bear the thought of my poor son like this.")), null, null);
            // Inside the first arm, allocated_1501 picks Claudius's reply: one reassuring line
            // when it holds, otherwise three lines, the last passed allocated_2 as its second
            // argument.
            if (holds(allocated_1501))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("claudius"), null, null, "I promise you, this journey is exactly what the boy needs.")), null, null);
            }
            else
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("claudius"), allocated_0, null, "Dearest, <i>please.</i> You mustn\'t give into the dark.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("claudius"), allocated_0, null, "Be strong for your country. Be strong for <i>me.</i>")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("claudius"), allocated_2, null, "(Besides, the wretched boy will be back soon enough.)")), null, null);
            }
        }
        else if (holds(allocated_1502))
        {
            // Second arm: Gertrude's lines here use allocated_15 as the second argument, and
            // Claudius's reply names Hamlet directly.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("gertrude"), allocated_15, null, "It doesn\'t matter.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("gertrude"), allocated_15, null, "I wish God had taken me, too.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("claudius"), allocated_0, null, "Dearest, <i>please.</i> You mustn\'t give into the dark like this.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("claudius"), allocated_0, null, "Be strong for your country. Be strong for <i>me.</i> Even if Hamlet\'s gone, <i>I</i> need you. You see that, don\'t you?")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("gertrude"), allocated_15, null, "Right now, I see nothing.")), null, null);
        }
        else
        {
            // Fallback when neither condition holds: a five-line exchange about Hamlet missing
            // supper, ending with Gertrude's "..." line.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("gertrude"), allocated_0, null, "Hamlet won\'t even attend his supper.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("claudius"), null, null, "The boy\'s simply being his usual surly self. He\'ll come round.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("gertrude"), allocated_0, null, "And if he doesn\'t? What then?")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("claudius"), null, null, "Then we shall address it—together.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("gertrude"), allocated_0, null, "...")), null, null);
        }
        // Queued after whichever arm ran, so Gertrude always closes the conversation with this
        // line before the section's logic updates.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction((string)("gertrude"), null, null, "Please excuse me. I have no appetite.")), null, null);
        // 3179 is asserted unconditionally, marking section 3 as run. The attendance blocks that
        // follow match those of section 0.
        assertLogic(3179);
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(641);
            assertLogic(3820);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1007);
            assertLogic(1009);
            assertLogic(1015);
            if ((_scriptApi.IsCharacterObserving(new CharacterId("bernardo")) as bool? ?? false))
            {
                assertLogic(1005);
            }
            if ((_scriptApi.IsCharacterObserving(new CharacterId("brit")) as bool? ?? false))
            {
                assertLogic(1006);
            }
            if ((_scriptApi.IsCharacterObserving(new CharacterId("polonius")) as bool? ?? false))
            {
                assertLogic(1019);
            }
        }
    }
    /// <summary>
    /// Undoes the seating: fade out, switch back to the default hall environment, idle each present
    /// character, then fade in over 1.
    /// </summary>
    public void Invoke_SPINE_DinnerNight3__SC_SPINE_DinnerNight3__4()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5F), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new EnvironmentId("great_hall_default")), null, null);
        if ((_scriptApi.IsCharacterObserving(new CharacterId("hamlet")) as bool? ?? false))
        {
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_force_idle")), null, null);
        }
        if ((_scriptApi.IsCharacterObserving(new CharacterId("polonius")) as bool? ?? false))
        {
            if ((_scriptApi.IsCharacterObserving(new CharacterId("polonius")) as bool? ?? false))
            {
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_force_idle")), null, null);
            }
            else
            {
                addNop(null, null);
            }
        }
        // Claudius is idled with no gate here, although the DinnerNight2 version of this reset
        // gates him on allocated_625.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_force_idle")), null, null);
        if ((_scriptApi.IsCharacterObserving(new CharacterId("bernardo")) as bool? ?? false))
        {
            if ((_scriptApi.IsCharacterObserving(new CharacterId("bernardo")) as bool? ?? false))
            {
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_force_idle")), null, null);
            }
            else
            {
                addNop(null, null);
            }
        }
        // Gertrude is idled unconditionally and is the only character in this section queued with
        // StageDirectionBlockType.No.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_force_idle")), null, null);
        if ((_scriptApi.IsCharacterObserving(new CharacterId("horatio")) as bool? ?? false))
        {
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_force_idle")), null, null);
        }
        if ((_scriptApi.IsCharacterObserving(new CharacterId("laertes")) as bool? ?? false))
        {
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_force_idle")), null, null);
        }
        // The fade-in is queued after all idle steps, and 3180 then marks section 4 as run.
        addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1F), null, null);
        assertLogic(3180);
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(641);
            assertLogic(3820);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1007);
            assertLogic(1009);
            assertLogic(1015);
            if ((_scriptApi.IsCharacterObserving(new CharacterId("bernardo")) as bool? ?? false))
            {
                assertLogic(1005);
            }
            if ((_scriptApi.IsCharacterObserving(new CharacterId("brit")) as bool? ?? false))
            {
                assertLogic(1006);
            }
            if ((_scriptApi.IsCharacterObserving(new CharacterId("polonius")) as bool? ?? false))
            {
                assertLogic(1019);
            }
        }
    }
    /// <summary>
    /// Ends the scene with no fade: the default hall environment is enabled and 3175 and 3181 are
    /// asserted. 3181 is the id that section 0 retracts and pairs with the section5 event.
    /// </summary>
    public void Invoke_SPINE_DinnerNight3__SC_SPINE_DinnerNight3__5()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new EnvironmentId("great_hall_default")), null, null);
        assertLogic(3175);
        assertLogic(3181);
    }
}
