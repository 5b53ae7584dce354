/*
 * Scripts two scene flows of a stage performance, Loops and Polonius, as public Invoke methods
 * that queue dialogue lines and stage directions through the base class's addDialogue, addStage
 * and addNop in the order written, then update numbered logic ids with assertLogic, retractLogic
 * and incrementLogic. _stageApi builds each stage direction (animation, gaze, camera, fade,
 * environment, teleport). _scriptApi answers whether the player is attending and which characters
 * are observing, and those answers gate both optional lines and logic updates. Polonius__0 resets
 * nine scheduled sections and retracts their ids, while Polonius__1, __2 and __3 assert three of
 * those same ids, so running __0 after them retracts what they set.
 */
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Option-typed strings passed as the third DialogueAction argument: allocated_259 and
    /// allocated_1527 in Loops__7, allocated_1528 in Polonius__2, allocated_1457 in Polonius__3.
    /// Lines with no such value pass a literal null, which is how F# represents None for option
    /// types.
    /// </summary>
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_259;
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_1457;
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_1527;
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_1528;
    /// <summary>
    /// Queues the royals puzzling over the play, Quince naming Ophelia as its source, and Ophelia's
    /// reply, followed by three private asides in parentheses. All dialogue and stage calls here
    /// run unconditionally. Only the logic updates after them depend on attendance or on who is
    /// observing.
    /// </summary>
    public void Invoke_Spine_ThePlay_Loops__SC_SPINE_ThePlay_Loops__7()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_102, "This is a strange performance. I\'m not certain I follow.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_think")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, allocated_259, "S-something about an endless day, my love? It\'s confusing to me, as well.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_hands_forward")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_1527, "Stop this, Quince. We\'re yawning ourselves into the grave down here.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "From where did you find the inspiration for this terrible story?")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_stand")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_neutral")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("quince"), new CharacterId("claudius")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_108, "Why, from the dear Ophelia herself. She came to me and asked me to spin this tale.")), null, null);
        // The camera focus on ophelia is queued before the two lines that react to her, and the
        // LookAt calls turn gertrude and claudius toward her before each of them speaks.
        base.addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new CharacterId("ophelia"), 1.0f, 1.0f), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, allocated_237, "Hrm. From Ophelia?")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_114, "How peculiar. It\'s unlike her to suggest something this... odd.")), null, null);
        // This update sits between the dialogue calls, so it runs after the lines above are queued
        // and before Ophelia's reply. It asserts 3548 only while the player is attending, and the
        // surrounding lines are queued either way.
        if (_scriptApi.IsPlayerAttending)
        {
            base.assertLogic(3548);
        }

        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bow")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Your majesties, I merely meant to highlight something fantastical. Think nothing of it.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "(I do worry about the girl\'s tendencies. She may become hysterical.)")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null, "(D-do you think we ought to call the physician?)")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "(Let\'s discuss this in private, dearest.)")), null, null);
        // These three ids are asserted whatever the attendance or observers, unlike the updates
        // that follow.
        base.assertLogic(271);
        base.assertLogic(322);
        base.assertLogic(438);
        // 754 depends only on polonius observing, not on the player attending.
        if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
        {
            base.assertLogic(754);
        }

        if (_scriptApi.IsPlayerAttending)
        {
            base.assertLogic(3548);
        }

        // The same position in Loops__8 and Loops__9 asserts 3436 and 3437, so each Loops method
        // contributes its own id in sequence, 3435 to 3437.
        base.assertLogic(3435);
        // When the player is attending, counter 686 is incremented and 3865 asserted. Every Loops
        // method with this block touches the same counter, so each such run increments 686 again
        // while 3865 is simply asserted again.
        if (_scriptApi.IsPlayerAttending)
        {
            base.incrementLogic(686);
            base.assertLogic(3865);
        }

        // With the player attending, 1007, 1009 and 1013 are asserted, then one id for each
        // observing character: bernardo 1005, brit 1006, horatio 1014, laertes 1016, polonius
        // 1019. The checks are independent. For example, with horatio and polonius observing, 1014
        // and 1019 are asserted and the other three are not.
        if (_scriptApi.IsPlayerAttending)
        {
            base.assertLogic(1007);
            base.assertLogic(1009);
            base.assertLogic(1013);
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.assertLogic(1005);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                base.assertLogic(1006);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                base.assertLogic(1014);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                base.assertLogic(1016);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                base.assertLogic(1019);
            }
        }
    }
    /// <summary>
    /// Switches the scene to great_hall_default and updates logic, with no dialogue. The
    /// environment change is queued between a 0.5 fade to black and a 1.0 fade back from black.
    /// </summary>
    public void Invoke_Spine_ThePlay_Loops__SC_SPINE_ThePlay_Loops__8()
    {
        base.addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5f), null, null);
        // Placed after FadeTo and before FadeFrom so the environment change is queued while the
        // fade to black is in effect. Moving it outside the pair would queue it with the screen
        // visible.
        base.addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new EnvironmentId("great_hall_default")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1.0f), null, null);
        // The middle id of the Loops sequence. No observer or attendance check guards it.
        base.assertLogic(3436);
        if (_scriptApi.IsPlayerAttending)
        {
            base.incrementLogic(686);
            base.assertLogic(3865);
        }

        // Same attendance and observer ids as at the end of Loops__7. Changing the character-to-id
        // mapping means changing every copy of this block.
        if (_scriptApi.IsPlayerAttending)
        {
            base.assertLogic(1007);
            base.assertLogic(1009);
            base.assertLogic(1013);
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.assertLogic(1005);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                base.assertLogic(1006);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                base.assertLogic(1014);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                base.assertLogic(1016);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                base.assertLogic(1019);
            }
        }
    }
    /// <summary>
    /// Enables great_hall_default with no fade pair, then asserts 3427 and 3437 with no attendance
    /// check. Unlike the other Loops methods, it never touches counter 686 or the observer ids.
    /// </summary>
    public void Invoke_Spine_ThePlay_Loops__SC_SPINE_ThePlay_Loops__9()
    {
        base.addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new EnvironmentId("great_hall_default")), null, null);
        base.assertLogic(3427);
        base.assertLogic(3437);
    }
    /// <summary>
    /// Starts the Polonius flow. Under a fade it switches to great_hall_stage and places quince at
    /// gh_onstage and ophelia at gh_irmatable, then resets nine scheduled events and their ids
    /// before asserting 3439 and the attendance updates.
    /// </summary>
    public void Invoke_Spine_ThePlay_Polonius__SC_SPINE_ThePlay_Polonius__0()
    {
        base.addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5f), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new EnvironmentId("great_hall_stage")), null, null);
        // The teleports sit between FadeTo and FadeFrom, so quince and ophelia are repositioned
        // while the fade to black is in effect.
        base.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("quince"), new StageMarkerId("gh_onstage")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("gh_irmatable")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1.0f), null, null);
        // Each section's reset is immediately followed by retracting its paired id: section N
        // pairs with 3439 + N. For example, section3 pairs with 3442 and section9 with 3448.
        // Adding a section means adding both calls with the next id.
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_ThePlay_Polonius$section1"));
        base.retractLogic(3440);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_ThePlay_Polonius$section2"));
        base.retractLogic(3441);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_ThePlay_Polonius$section3"));
        base.retractLogic(3442);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_ThePlay_Polonius$section4"));
        base.retractLogic(3443);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_ThePlay_Polonius$section5"));
        base.retractLogic(3444);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_ThePlay_Polonius$section6"));
        base.retractLogic(3445);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_ThePlay_Polonius$section7"));
        base.retractLogic(3446);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_ThePlay_Polonius$section8"));
        base.retractLogic(3447);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_ThePlay_Polonius$section9"));
        base.retractLogic(3448);
        // Comes after all nine retractions, so when this method finishes 3439 is asserted and 3440
        // to 3448 are all retracted.
        base.assertLogic(3439);
        // The Polonius flow uses counter 687 and id 3866, while the Loops flow uses 686 and 3865,
        // so the two flows are counted separately.
        if (_scriptApi.IsPlayerAttending)
        {
            base.incrementLogic(687);
            base.assertLogic(3866);
        }

        // The same attendance and observer id block as in the Loops methods, with the same ids.
        if (_scriptApi.IsPlayerAttending)
        {
            base.assertLogic(1007);
            base.assertLogic(1009);
            base.assertLogic(1013);
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.assertLogic(1005);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                base.assertLogic(1006);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                base.assertLogic(1014);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                base.assertLogic(1016);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                base.assertLogic(1019);
            }
        }
    }
    /// <summary>
    /// Re-applies the stage environment and quince's gh_onstage position from Polonius__0, without
    /// fades and without moving ophelia. It then asserts 3440, the id Polonius__0 retracts
    /// alongside section1.
    /// </summary>
    public void Invoke_Spine_ThePlay_Polonius__SC_SPINE_ThePlay_Polonius__1()
    {
        base.addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new EnvironmentId("great_hall_stage")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("quince"), new StageMarkerId("gh_onstage")), null, null);
        base.assertLogic(3440);
    }
    /// <summary>
    /// Queues Quince's introduction of the show and the audience's applause. Quince's theatrical
    /// animations are interleaved with his lines, so each animation is queued just before the line
    /// it accompanies.
    /// </summary>
    public void Invoke_Spine_ThePlay_Polonius__SC_SPINE_ThePlay_Polonius__2()
    {
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_theatrical2")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_1455, "Thank you for coming, Lords and Ladies.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "I, your humble Playmaster, have arranged a most magnificent show for you tonight!")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_theatrical1")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "And with my many-changing faces, I aim to please all who look upon me.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "So, without further ado, a thigh-slapping comedy of ineptitude...")), null, null);
        // Quince returns to am_stand before the am_theatrical_bow that precedes the title line.
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_stand")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_theatrical_bow")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_1528, "The False Wise Man!")), null, null);
        // Gertrude and claudius applaud unconditionally. The audience members below applaud only
        // when observing.
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_applause")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_applause")), null, null);
        // For each optional audience member, the applause animation is queued only when
        // IsCharacterObserving reports that character as observing. Bernardo and brit use the
        // Default block type, while horatio, polonius and laertes use No.
        if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
        {
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_applause")), null, null);
            }
            else
            {
                base.addNop(null, null);
            }
        }

        // hamlet's am_rub_brow has no observer check, so it is queued in every run, between the
        // observer-dependent applause of bernardo and horatio.
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")), null, null);
        if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
        {
            if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_applause")), null, null);
            }
            else
            {
                base.addNop(null, null);
            }
        }

        if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
        {
            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_applause")), null, null);
            }
            else
            {
                base.addNop(null, null);
            }
        }

        if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
        {
            if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_applause")), null, null);
            }
            else
            {
                base.addNop(null, null);
            }
        }

        if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_applause")), null, null);
            }
            else
            {
                base.addNop(null, null);
            }
        }

        // Asserts 3441, the id Polonius__0 retracts alongside section2.
        base.assertLogic(3441);
        // As in Polonius__0, attendance increments counter 687 and asserts 3866, so each Polonius
        // method with this block adds to the same counter.
        if (_scriptApi.IsPlayerAttending)
        {
            base.incrementLogic(687);
            base.assertLogic(3866);
        }

        // The same observer id mapping as the other methods.
        if (_scriptApi.IsPlayerAttending)
        {
            base.assertLogic(1007);
            base.assertLogic(1009);
            base.assertLogic(1013);
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.assertLogic(1005);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                base.assertLogic(1006);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                base.assertLogic(1014);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                base.assertLogic(1016);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                base.assertLogic(1019);
            }
        }
    }
    /// <summary>
    /// Queues the royals' reaction to the announced title and polonius's optional comments. It then
    /// returns everyone who was animated in Polonius__2 to am_neutral, and asserts 3442 with the
    /// attendance updates.
    /// </summary>
    public void Invoke_Spine_ThePlay_Polonius__SC_SPINE_ThePlay_Polonius__3()
    {
        // This line, and the two polonius lines below, pass a value as the second DialogueAction
        // argument as well as the third. Most other lines pass null there.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_13, allocated_1457, "I don\'t think we\'ve seen this one before, have we, my love?")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_12, "It\'s not familiar to me, no.")), null, null);
        // When polonius is not observing, addNop is called in place of each of his two lines, so
        // one call per line is still made and the following calls keep their order.
        if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
        {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_48, allocated_344, "The... false wise man?")), null, null);
        }
        else
        {
            base.addNop(null, null);
        }

        if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
        {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "An, erm, a fascinating choice for a a performance. Yes, this ought to be interesting.")), null, null);
        }
        else
        {
            base.addNop(null, null);
        }

        // Resets to am_neutral the same characters that Polonius__2 animated: gertrude and
        // claudius from applause, hamlet from am_rub_brow, and each optional audience member under
        // the same observer check that gated their applause.
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), null, null);
        if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
        {
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), null, null);
            }
            else
            {
                base.addNop(null, null);
            }
        }

        if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
        {
            if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_neutral")), null, null);
            }
            else
            {
                base.addNop(null, null);
            }
        }

        if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
        {
            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), null, null);
            }
            else
            {
                base.addNop(null, null);
            }
        }

        if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
        {
            if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")), null, null);
            }
            else
            {
                base.addNop(null, null);
            }
        }

        if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_neutral")), null, null);
            }
            else
            {
                base.addNop(null, null);
            }
        }

        // Asserts 3442, the id Polonius__0 retracts alongside section3, completing the sequence
        // 3440 to 3442 asserted by Polonius__1 to __3.
        base.assertLogic(3442);
        // Another increment of counter 687 under attendance. A player attending all of
        // Polonius__0, __2 and __3 increments it three times.
        if (_scriptApi.IsPlayerAttending)
        {
            base.incrementLogic(687);
            base.assertLogic(3866);
        }

        // The last copy of the attendance and observer id block. A player attending with only
        // laertes observing gets 1007, 1009, 1013 and 1016.
        if (_scriptApi.IsPlayerAttending)
        {
            base.assertLogic(1007);
            base.assertLogic(1009);
            base.assertLogic(1013);
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.assertLogic(1005);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                base.assertLogic(1006);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                base.assertLogic(1014);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                base.assertLogic(1016);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                base.assertLogic(1019);
            }
        }
    }
}
