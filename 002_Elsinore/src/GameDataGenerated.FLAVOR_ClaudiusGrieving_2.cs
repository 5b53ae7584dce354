/*
 * Scripts scene steps for an interactive story: each Invoke method queues stage directions and
 * dialogue lines through addStage and addDialogue, then updates logic state by asserting,
 * retracting or incrementing numbered facts. Branches depend either on holds applied to a
 * CompiledCnf field or on _scriptApi.IsPlayerAttending. The methods share that logic state, so a
 * fact changed in one method affects what others later see; fact 3909, for instance, is asserted
 * by the Claudius_Time_Up handler and retracted by both the grieving scene and the romance
 * precursor. The romance precursor is split across two methods, the first ending in a yes/no
 * prompt tagged with the same event name.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Optional strings passed as the third DialogueAction argument on particular dialogue lines,
    /// while other lines pass null there.
    /// </summary>
    private FSharpOption<string> allocated_1477;
    private FSharpOption<string> allocated_1953;
    private FSharpOption<string> allocated_2247;
    /// <summary>
    /// Conditions tested with holds to pick a branch: allocated_2255 in the grieving scene and
    /// allocated_2256 in the second precursor step.
    /// </summary>
    private CompiledCnf allocated_2255;
    private CompiledCnf allocated_2256;
    /// <summary>
    /// Plays the grieving scene in one of two forms chosen by holds(allocated_2255); after either
    /// branch it asserts facts 2503 and 2506 and then applies the attendance-only updates.
    /// </summary>
    public void Invoke_FLAVOR_ClaudiusGrieving__SC_FLAVOR_ClaudiusGrieving__2()
    {
        // When the condition holds, the long version runs: fade out, reposition the characters,
        // the exchange between Ophelia and Claudius, fade back in, then Ophelia's inner monologue.
        if (holds(allocated_2255))
        {
            assertLogic(258);
            // Fact 258 is asserted on this branch whatever the attendance, while 649 is added only
            // when the player is attending.
            if (_scriptApi.IsPlayerAttending)
            {
                assertLogic(649);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 1f));
            // Retracts fact 3909 after the fade to black is queued; both precursor methods retract
            // the same fact, and the Time_Up handler asserts it.
            retractLogic(3909);
            // Claudius is sent to limbo and Ophelia placed at claud_topofstairs between the FadeTo
            // and the later FadeFrom, so both moves fall inside the black screen.
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("claudius"), new RoomId("limbo")));
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("claud_topofstairs")));
            addStage(StageDirectionBlockType.Default, _stageApi.PlaySound(new SoundEventId("Quince_Resume_World"), new RoomId("chapel")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_25, "Here, my lord. Your chambers.")));
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(4f));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, allocated_288, "Ophelia.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, null, "You are a girl no longer.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, null, "I have often thought to myself...")));
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, allocated_102, "M-maybe there's a world where I could love you.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, null, "Not the way I loved her. But different.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_1477, "Sleep now, Claudius. You're not making any sense.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "...")));
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f));
            addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1f));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_148, "(He's asleep downstairs, at last.)")));
            // The am_think pose is played for one line and reset to am_neutral before the last
            // thought; these animation directions use StageDirectionBlockType.No rather than
            // Default.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "(Even though I know what he's capable of—what he's done—I still somehow feel terrible for him.)")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "(I've seldom been in Claudius's chambers, let alone unattended...)")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "(Right before I left, he mentioned he would send someone to find me later today. I wonder what for.)")));
            // A second attending check, after the monologue, asserts 1442 and 41, so these facts
            // need both this branch and attendance.
            if (_scriptApi.IsPlayerAttending)
            {
                assertLogic(1442);
                assertLogic(41);
            }
        }
        else
        {
            // Otherwise the short refusal version runs with no fade: the same sound cue plays,
            // Ophelia declines, and Claudius walks to loitering2 before being teleported to
            // bedroom_claudius.
            addStage(StageDirectionBlockType.Default, _stageApi.PlaySound(new SoundEventId("Quince_Resume_World"), new RoomId("chapel")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_492, "I'm sorry, Claudius, but I can't.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, allocated_1953, "I see. Of course. As I said, it was imprudent of me.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, null, "Please pardon me. It's been an incredibly strange day.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_stand")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, null, "I need to be alone now.")));
            addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("claudius"), new StageMarkerId("loitering2")));
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("claudius"), new RoomId("bedroom_claudius")));
        }
        // These two assertions and the attendance blocks below run on both branches.
        assertLogic(2503);
        assertLogic(2506);
        // Counter 460 is incremented and fact 3639 asserted only when the player is attending; a
        // separate attending check then asserts 1007, which every handler here except the delay
        // step and the first precursor step also ends with.
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(460);
            assertLogic(3639);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1007);
        }
    }
    /// <summary>
    /// Delay step for Claudius: moves him to limbo and asserts facts 2079 and 2080, with no
    /// dialogue and no condition.
    /// </summary>
    public void Invoke_Claudius_Delay__BK_Claudius_Delay1__0()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("claudius"), new RoomId("limbo")));
        assertLogic(2079);
        assertLogic(2080);
    }
    /// <summary>
    /// Time-up step: Claudius reappears at claud_topofstairs, tells Ophelia she may leave, and a
    /// half-second fade out and in surrounds her teleport to small_garden2.
    /// </summary>
    public void Invoke_Claudius_Time_Up__BK_Claudius_Time_Up1__0()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("claudius"), new StageMarkerId("claud_topofstairs")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_237, "I thought you'd gone.")));
        addStage(StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new CharacterId("ophelia"), new StageMarkerId("claud_4")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("claudius")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "If you'd like to return to your chambers, you're free to go, of course.")));
        addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5f));
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("small_garden2")));
        addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 0.5f));
        // Asserting 3909 here sets the fact that the grieving and precursor methods retract.
        assertLogic(3909);
        assertLogic(2085);
        assertLogic(2086);
        // Same attendance pattern as the grieving scene, with counter 380 and fact 3559.
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(380);
            assertLogic(3559);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1007);
        }
    }
    /// <summary>
    /// First precursor step: stops Ophelia, fades out and back in, brings the guard on with
    /// EnterAndFadeOthers1 and a one-on-one camera on Ophelia, gives the summons, then retracts
    /// facts 3909 and 941.
    /// </summary>
    public void Invoke_FLAVOR_ClaudiusRomanceNight2_Precursor__SC_FLAVOR_ClaudiusRomanceNight2_Precursor__0()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 1f));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f));
        addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1f));
        addStage(StageDirectionBlockType.Default, _stageApi.EnterAndFadeOthers1(new CharacterId("guard")));
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("ophelia")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guard", null, null, "My lady, the King requests your presence in his private chambers.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guard", null, null, "He... er... wishes to see you alone and unchaperoned.")));
        retractLogic(3909);
        retractLogic(941);
        // Ends with a yes/no prompt whose HEventId string matches this scene's event name; no
        // logic update follows it in this method.
        addStage(StageDirectionBlockType.Default, _stageApi.YesNoPrompt(new HEventId("SC_FLAVOR_ClaudiusRomanceNight2_Precursor"), "Visit Claudius's chambers alone?"));
    }
    /// <summary>
    /// Second precursor step, branching on holds(allocated_2256); the shared tail calls
    /// ReappearCharacters, asserts 2514 and 2515 and applies the attendance-only updates.
    /// </summary>
    public void Invoke_FLAVOR_ClaudiusRomanceNight2_Precursor__SC_FLAVOR_ClaudiusRomanceNight2_Precursor__1()
    {
        // Accepting branch: retracts 3909, fades out over two seconds and teleports Ophelia to
        // claud_1.
        if (holds(allocated_2256))
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_2247, "Lead the way.")));
            retractLogic(3909);
            addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 2f));
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("claud_1")));
        }
        else
        {
            // Declining branch retracts 258, the fact the grieving scene's long branch asserts
            // first, before Ophelia's refusal line.
            retractLogic(258);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_22, "Please tell the King I'm not available tonight—or at all.")));
        }
        // ReappearCharacters runs on both branches; the first precursor step brought the guard on
        // with EnterAndFadeOthers1.
        addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters());
        assertLogic(2514);
        assertLogic(2515);
        // Counter 463 and fact 3642 follow the same attending-only pattern as the other handlers.
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(463);
            assertLogic(3642);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1007);
        }
    }
}
