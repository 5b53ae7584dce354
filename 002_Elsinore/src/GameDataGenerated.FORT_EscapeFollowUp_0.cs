/*
 * Each method queues one scene section as an ordered list of stage directions and dialogue lines
 * through addStage and addDialogue, so call order is playback order. Branches use holds() on the
 * CompiledCnf fields to decide which lines are queued, and several arms repeat the same lines
 * instead of sharing code. Each method ends by changing numbered logic facts with assertLogic,
 * retractLogic or incrementLogic, some only when _scriptApi.IsPlayerAttending is true. The
 * reconciliation sections are linked: section 0 resets the later sections and retracts the facts
 * they assert, so the scene can be run again from the start.
 */
using System;

using Elsinore.Game;
using Microsoft.FSharp.Core;
using RuntimeAction = Obbevo.Scripting.RuntimeAction;
using DialogueAction = Obbevo.Scripting.DialogueAction;
using StageDirectionBlockType = Obbevo.Scripting.Ast.StageDirectionBlockType;
using CompiledCnf = Obbevo.CompiledCnf;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// These option fields go in the second or third DialogueAction argument, where other lines
    /// pass null instead.
    /// </summary>
    FSharpOption<String> allocated_1410;
    FSharpOption<String> allocated_1437;
    FSharpOption<String> allocated_1516;
    FSharpOption<String> allocated_1540;
    /// <summary>
    /// These CompiledCnf fields are only tested with holds() to choose branches; no method here
    /// assigns them.
    /// </summary>
    CompiledCnf allocated_2271;
    FSharpOption<String> allocated_2316;
    FSharpOption<String> allocated_2317;
    CompiledCnf allocated_2318;
    CompiledCnf allocated_2319;
    CompiledCnf allocated_2320;
    CompiledCnf allocated_2321;
    CompiledCnf allocated_2322;


    /// <summary>
    /// Queues a fade to black, a one-second delay, the teleport into limbo and a fade back in, so
    /// the move happens off screen. Bernardo's report follows, and one of three endings is chosen
    /// from allocated_2318 and allocated_2321.
    /// </summary>
    public void Invoke_FORT_EscapeFollowUp__SC_FORT_EscapeFollowUp__0()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(default(FadeColor), 1F));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1F));
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("fortinbras"), (MarkerId)new RoomId("limbo")));
        addStage(StageDirectionBlockType.No, _stageApi.FadeFrom(default(FadeColor), 1F));
        // Bernardo enters after the fade-in, so he is already on stage when the camera focus and
        // his first line are queued.
        addStage(StageDirectionBlockType.Default, _stageApi.EnterAndFadeOthers1(new CharacterId("bernardo")));
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("ophelia")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_17, "Lady Ophelia.")));
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("bernardo")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_denial")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_2316, "I have failed in my duties most utterly.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "As I brought everyone together for the announcement this morning, one of my men reported back from Fortinbras's cell.")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")));
        // The same allocated_2318 test comes back at the three-way branch below. When it holds,
        // the step-back animation always leads into the first, longest arm; when it fails, the
        // brow-rub comes before either of the other two arms.
        if (holds(allocated_2318))
        {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_step_back")));
        }
        else
        {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")));
        }
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Defeated")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_1410, "The Prince has escaped.")));
        // This check stands apart from the branch chain that follows. The extra line is queued
        // whenever allocated_2319 holds, whatever ending is picked next.
        if (holds(allocated_2319))
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Lady Birgitta is missing as well.")));
        }
        // The arms are tried in order: allocated_2318, then allocated_2321, then the fallback. For
        // example, with 2318 false, 2321 true and 2320 false, Ophelia says "(Again?)" and the
        // second arm runs. Every arm queues PlayMusic M_Nothing, a Bernardo line and ExitScene1,
        // so Bernardo has always left before the allocated_2271 check.
        if (holds(allocated_2318))
        {
            // allocated_2320 only picks Ophelia's reply. The Bernardo lines after it are the same
            // either way.
            if (holds(allocated_2320))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "(So I witnessed.)")));
            }
            else
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_613, "What happened? How could he escape?")));
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_think")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_752, "I believe his men watched for any sign of chaos within our ranks to come forth.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "That moment of congregation was the only moment they needed.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, null, "So if someone dies... I see, now.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_nod")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Surely, the Prince's forthcoming assault will be delayed, but—not spurned, as we'd hoped.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "...")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_bow")));
            // The music change is queued just before Bernardo's parting line in every arm.
            // Reordering one arm would make the endings differ in timing.
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_22, "I'm rallying my men now. I'm certain we will still prevail.")));
            addStage(StageDirectionBlockType.Default, _stageApi.ExitScene1(new CharacterId("bernardo")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "(I had everything lined up! It seems fixing our external affairs means little, if internal affairs are still bloody.)")));
        }
        else if (holds(allocated_2321))
        {
            if (holds(allocated_2320))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "(So I witnessed.)")));
            }
            else
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_148, "(Again?)")));
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_think")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_752, "I believe his men watched for any sign of chaos within our ranks to come forth.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "That moment of congregation was the only moment they needed.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_nod")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Surely, the Prince's forthcoming assault will be delayed, but—not spurned, as we'd hoped.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "It is truly a detestable situation.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_bow")));
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_22, "I'm rallying my men now. I'm certain we will still prevail.")));
            addStage(StageDirectionBlockType.Default, _stageApi.ExitScene1(new CharacterId("bernardo")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "(There has to be a way to keep them all alive.)")));
        }
        else
        {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_47, "I'm aware of the situation, Bernardo. Please—do your best.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "(It won't matter regardless.)")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_bow")));
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_22, "I must inform the others. I'm sorry I could not do more.")));
            addStage(StageDirectionBlockType.Default, _stageApi.ExitScene1(new CharacterId("bernardo")));
        }
        // This is tested after any of the three endings, so the line can come after whichever
        // closing line was queued.
        if (holds(allocated_2271))
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_2317, "(Hopefully, this at least bought me enough time to meet Simona.)")));
        }
        // ReappearCharacters is queued after all of the scene's dialogue, as the last stage
        // direction of this section.
        addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters());
        // These two facts are asserted every time the section runs, whichever branches were taken.
        assertLogic(2654);
        assertLogic(2655);
        // The counter increment and fact 3682 are applied only while the player is attending.
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(503);
                    assertLogic(3682);
        }
        // The attendance check is made again for fact 1005, in a block separate from the one
        // above.
        if (_scriptApi.IsPlayerAttending)
        {
                    assertLogic(1005);
        }
    }
    /// <summary>
    /// Queues the opening glances and Hamlet's greeting, then resets sections 1 to 3 to scheduled.
    /// Each reset is followed by retracting 2509, 2510 or 2511 in turn. Sections 1 and 2 below
    /// assert 2509 and 2510 when they finish, so this clears their completion marks before they can
    /// run again.
    /// </summary>
    public void Invoke_FLAVOR_ClaudiusHamletReconcileAttempt__SC_FLAVOR_ClaudiusHamletReconcileAttempt__0()
    {
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("claudius")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("hamlet")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("hamlet")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_1540, "Mother! Uncle. To what do I owe this pleasure?")));
        // Each reset comes just before its retraction. Dropping a pair would leave that section's
        // earlier completion fact in place after the restart.
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_FLAVOR_ClaudiusHamletReconcileAttempt$section1"));
        retractLogic(2509);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_FLAVOR_ClaudiusHamletReconcileAttempt$section2"));
        retractLogic(2510);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_FLAVOR_ClaudiusHamletReconcileAttempt$section3"));
        retractLogic(2511);
        // Fact 2508 is asserted last, after the later sections have been cleared.
        assertLogic(2508);
    }
    /// <summary>
    /// Runs the argument. allocated_2322 picks Claudius's opening charge, and both arms rejoin at
    /// Hamlet's shrug and reply.
    /// </summary>
    public void Invoke_FLAVOR_ClaudiusHamletReconcileAttempt__SC_FLAVOR_ClaudiusHamletReconcileAttempt__1()
    {
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("claudius"), 1.2F, 0.8F));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fold_arms")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_28, allocated_1437, "Your mother and I <i>demand</i> an audience with you. Since you have not sought us out, we come to find you.")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("claudius")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_48, allocated_22, "Love, not so prickly. Calm yourself, please.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_48, allocated_287, "Ergh. What I <i>intended</i> to say was: We'd like to speak to you about reconciliation.")));
        // When allocated_2322 holds, Claudius cites Ophelia's report and Hamlet answers it.
        // Otherwise a single line about mourning is queued.
        if (holds(allocated_2322))
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, null, "Lady Ophelia observed you've been menacing towards her.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, null, "Always a keen eye, that one. Nothing escapes <i>her</i> observation.")));
        }
        else
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, null, "This period of mourning has gone on <i>far</i> too long.")));
        }
        // This shrug is queued in both arms, so in the allocated_2322 arm Hamlet plays am_shrug
        // twice in a row.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_637, "The young earth lies lazily-packed on my father's ribs, and you're ready to settle into his throne. That's how it is, isn't it?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_rub_brow")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("hamlet")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_36, "Hamlet.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fold_arms")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, allocated_1516, "I am your uncle by blood and father by law. I <i>order</i> you to listen to me without retort.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, null, "You've no place intimidating the people of this castle. Women especially. It's crude, and beneath a young lord of your standing.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_nod")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, null, "Men must be strong, stalwart, and noble in <i>this</i> house. To perform otherwise shames the Danish crown.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, null, "And furthermore—")));
        addStage(StageDirectionBlockType.No, _stageApi.MoveNoGoalRot(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("grounds1")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_220, "I'm leaving.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")));
        addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("gertrude"), new CharacterId("hamlet")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_416, "Darling, no, please stay!")));
        // Fact 2509 marks this section as done, and section 0 retracts it on reset.
        assertLogic(2509);
        // The increment and fact 3640 apply only when the player is attending. The three facts in
        // the next block use the same check again.
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(461);
                    assertLogic(3640);
        }
        if (_scriptApi.IsPlayerAttending)
        {
                    assertLogic(1007);
                    assertLogic(1009);
                    assertLogic(1013);
        }
    }
    /// <summary>
    /// Closes the scene: Hamlet's last line, then his move to the path room, then fact 2510, which
    /// section 0 retracts on reset.
    /// </summary>
    public void Invoke_FLAVOR_ClaudiusHamletReconcileAttempt__SC_FLAVOR_ClaudiusHamletReconcileAttempt__2()
    {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I think this 'intervention' has run its course.")));
        addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("hamlet"), (MarkerId)new RoomId("path")));
        assertLogic(2510);
    }
}
