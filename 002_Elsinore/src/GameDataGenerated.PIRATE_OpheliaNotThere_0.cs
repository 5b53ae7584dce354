/*
 * Scene scripts for the boat sequence, each a method that queues stage directions and dialogue
 * lines through addStage and addDialogue and then changes logic state with numbered assertLogic,
 * retractLogic and incrementLogic calls. Branches read two kinds of state: holds on the
 * CompiledCnf fields decides which optional lines are queued, and _scriptApi.IsPlayerAttending
 * decides whether the trailing logic updates run. The section 0 methods of HamletFindNote and
 * GuildAndHamlet reset their later sections to scheduled through ResetEventToScheduledP and
 * retract the ids those later sections assert. Running section 0 again therefore clears what the
 * later sections set. No method returns a value; every effect goes through the inherited helpers
 * and the two APIs.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Each option field is passed as the third DialogueAction argument of one line in
    /// Invoke_PIRATE_JourneyStart, and 627 is used on Ophelia's question to Rosencrantz. A null
    /// FSharpOption&lt;string&gt; is how F# represents None.
    /// </summary>
    Microsoft.FSharp.Core.FSharpOption<string> allocated_627;
    /// <summary>
    /// 1591 and 1592 go with two Rosencrantz lines and 1593 with Guildenstern's first line in the
    /// optional star scene.
    /// </summary>
    Microsoft.FSharp.Core.FSharpOption<string> allocated_1591;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_1592;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_1593;
    /// <summary>
    /// These are the conditions tested with holds in Invoke_PIRATE_JourneyStart. allocated_1594
    /// gates Ophelia's question and her three aside lines. allocated_1595 gates the Guildenstern
    /// and Ophelia exchange, including the logic ids asserted inside it.
    /// </summary>
    Obbevo.CompiledCnf allocated_1594;
    Obbevo.CompiledCnf allocated_1595;

    /// <summary>
    /// Queues a PostCharacterDeath direction for rosencrantz and then one for guildenstern, with
    /// fixed ids asserted before, between and after them. The attendance-dependent updates come
    /// last. Because the calls run in source order, moving an assertLogic across a death direction
    /// changes which side of it that call falls on.
    /// </summary>
    public void Invoke_PIRATE_OpheliaNotThere__SC_SPINE_OnTheBoat__0()
    {
        assertLogic(993);
        addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("rosencrantz")), null, null);
        assertLogic(376);
        assertLogic(417);
        assertLogic(346);
        assertLogic(972);
        addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("guildenstern")), null, null);
        assertLogic(412);
        assertLogic(849);
        assertLogic(342);
        // 3355 and 3356 are asserted on every call, whether or not the player is attending.
        assertLogic(3355);
        assertLogic(3356);
        // There are two separate IsPlayerAttending checks. The first pairs incrementLogic(666)
        // with assertLogic(3845). The second asserts 1012, 1013, 1021 and 1011; the first three
        // are the same ids Invoke_PIRATE_JourneyStart asserts at its end.
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(666);
            assertLogic(3845);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1012);
            assertLogic(1013);
            assertLogic(1021);
            assertLogic(1011);
        }
    }

    /// <summary>
    /// Opens the boat journey. Everyone on stage turns toward the captain, the captain and
    /// passengers talk, Rosencrantz runs to the Seasick marker and Hamlet exits. Two holds checks
    /// add optional Ophelia and Guildenstern content, and the closing logic ids are applied
    /// whichever way those checks go.
    /// </summary>
    public void Invoke_PIRATE_JourneyStart__SC_PIRATE_JourneyStart__0()
    {
        // Six LookAt directions all aim at captain and are queued with StageDirectionBlockType.No.
        // The captain's lines that follow pass null for both middle DialogueAction arguments.
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("captain")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("captain")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("captain")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("sailor"), new CharacterId("captain")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("sailor2"), new CharacterId("captain")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("captain")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("captain", null, null, "We've got a long journey ahead of us.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("captain"), new AnimParamId("am_bow")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("captain", null, null, "My lord, my ladies, welcome aboard, your excellencies.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("captain", null, null, "By your faces, I don't recall having sailed with any of you before, save His Majesty here.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("captain", null, null, "My name is Captain Norby. We'll be three days at sea, and—")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_hands_on_hips")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId("guildenstern"), new CharacterId("captain")), null, null);
        // From this line on, most lines pass allocated_* values in the second and third
        // DialogueAction slots. A null in either slot leaves only that argument unset for the
        // line.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_616, "Yes, I've a burning question! When is supper?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("guildenstern")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("guildenstern")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_22, "Guilda, we've only just left port. It's not quite noon.")), null, null);
        // Unlike the LookAt group above, this direction uses Default rather than No.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("hamlet")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_48, null, "Lunch, then?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "I'm sure provisions can, er, be arranged for you.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_shake_head")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_shrug")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("guildenstern"), new CharacterId("rosencrantz")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("rosencrantz")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_2, allocated_1591, "Guilda! Honestly, you're <i>so</i> common sometimes...")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_horrified")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_48, null, "I wouldn't even—hrgh... Oh, no.")), null, null);
        // Ophelia asks after Rosencrantz only when allocated_1594 holds. Otherwise Rosencrantz's
        // head shake and seasick line follow her earlier line directly.
        if (holds(allocated_1594))
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_627, "Lady Rosencrantz, are you... all right?")), null, null);
        }
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_shake_head")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_48, allocated_1592, "I've forgotten how horribly seasick I get. P-please, excuse me.")), null, null);
        // Rosencrantz leaves through a forced idle, a run to the Seasick marker, a hang-head
        // animation and Delay(1). All four are queued with Default.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_force_idle")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveRun(new CharacterId("rosencrantz"), new StageMarkerId("Seasick")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_hang_head")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("claudius")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_104, "...Farewell to Denmark. Farewell to that awful tower.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "May we be delivered to England as swiftly as possible.")), null, null);
        // Hamlet walks out to ForeDeck4_AtWater before either conditional block, so every optional
        // line below is queued after his exit direction.
        addStage(StageDirectionBlockType.No, _stageApi.ExitWalk(new CharacterId("hamlet"), new StageMarkerId("ForeDeck4_AtWater")), null, null);
        // holds is called again on the same allocated_1594 field rather than reusing the earlier
        // result. The three lines it guards are Ophelia's parenthesised asides.
        if (holds(allocated_1594))
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "(The King has tasked me with ensuring Hamlet's demise before we return to Denmark.)")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "(That could change the fate of Elsinore... but I'm not certain I can bring myself to do that.)")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "(I should investigate while I'm here.)")), null, null);
        }
        // allocated_1595 is tested independently of allocated_1594, so this scene can be queued
        // with or without the earlier Ophelia lines. Inside it, 1508 and 109 are asserted only
        // when this branch is taken and the player is attending.
        if (holds(allocated_1595))
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_1593, "This is all meaningless to me. I'm only here to have fun!")), null, null);
            // MoveToCharStab brings guildenstern to ophelia before the rest of their exchange is
            // queued.
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("guildenstern"), new CharacterId("ophelia")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "Say, you said I was going to die here, didn't you?")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Not if I can help it.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_48, null, "Well, <i>that's</i> foreboding.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "Say, Ophelia, have you ever looked at the stars at sea?")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "They're <i>so</i> much bigger and brighter!")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "I don't mind if I live or die, but we should look at the stars together!")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, null, "All right, Guilda. I'll be there.")), null, null);
            if (_scriptApi.IsPlayerAttending)
            {
                assertLogic(1508);
                assertLogic(109);
            }
            // guildenstern moves to UpperDeck4 with No, then Ophelia's head shake is queued with
            // Default ahead of her two closing asides.
            addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("guildenstern"), new StageMarkerId("UpperDeck4")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "(She won't survive past tomorrow if I can't find a way to keep her and Rosie alive.)")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "(Yet <i>another</i> task lies before me.)")), null, null);
        }
        // 3029 and 3030 are asserted on every path, after both optional blocks have been decided.
        assertLogic(3029);
        assertLogic(3030);
        // This repeats the two-check attendance pattern of the first method. Here 609 is
        // incremented with 3788, then 1012, 1013 and 1021 are asserted, without the 1011 the first
        // method adds.
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(609);
            assertLogic(3788);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1012);
            assertLogic(1013);
            assertLogic(1021);
        }
    }

    /// <summary>
    /// Section 0 of the note scene moves the captain to LowerDeck4, walks Hamlet to cq_2 and turns
    /// him toward UpperDeck4, then re-arms the scene. section1 and section2 are reset to scheduled,
    /// and the ids their methods assert at the end are retracted: 3018 for section 1 and 3019 for
    /// section 2. 3017 is asserted last.
    /// </summary>
    public void Invoke_PIRATE_HamletFindNote__SC_PIRATE_HamletFindNote__0()
    {
        addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("captain"), new StageMarkerId("LowerDeck4")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I've only a moment. I must make haste.")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new CharacterId("hamlet"), new StageMarkerId("cq_2")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new CharacterId("hamlet"), new StageMarkerId("UpperDeck4")), null, null);
        // Each reset is paired with retracting the id that section asserts, which keeps event
        // state and logic state in step. Resetting without the retract would leave the section
        // scheduled while its id stays asserted.
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_PIRATE_HamletFindNote$section1"));
        retractLogic(3018);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_PIRATE_HamletFindNote$section2"));
        retractLogic(3019);
        assertLogic(3017);
    }

    /// <summary>
    /// Hamlet reads the letter. Among the ids asserted after the dialogue is 3018, the same id
    /// section 0 retracts when it reschedules this section.
    /// </summary>
    public void Invoke_PIRATE_HamletFindNote__SC_PIRATE_HamletFindNote__1()
    {
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_think")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_12, "What were they doing in here earlier, so secretive?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, null, "A letter from Claudius?")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_read")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_256, "It bears the Seal of Denmark. Luckily, I've one of my own to match.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "<i>I've entrusted these orders to two loyal servants, Rosencrantz and Guildenstern, to ensure that...</i>")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, null, "...")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_horrified")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_89, " <i>He is to be executed upon arrival.</i> He's asking for my death. The Queen of England is to remove my head.")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_439, "Rosie and Guilda. They must know about this.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "I knew they were under Claudius's thumb, but this is too far.")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_85, "Were they ever my friends at all? Was anything they said to me about our camraderie ever true?")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "And of course, Claudius never had any intention of letting me live free in England. Ought to have seen that one coming.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, null, "I've made a fool of myself. And now the murderer rules Denmark free of anyone who knows his secret.")), null, null);
        assertLogic(418);
        assertLogic(4069);
        assertLogic(4071);
        assertLogic(4072);
        assertLogic(3018);
        // For attending players, 604 is incremented with 3783. Only 1013 is then asserted, where
        // the other scenes assert three or four ids at this point.
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(604);
            assertLogic(3783);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1013);
        }
    }

    /// <summary>
    /// Hamlet runs to LowerDeck5. The 3019 asserted here is what section 0 retracts when it resets
    /// section2, and 3016 is asserted alongside it.
    /// </summary>
    public void Invoke_PIRATE_HamletFindNote__SC_PIRATE_HamletFindNote__2()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.MoveRun(new CharacterId("hamlet"), new StageMarkerId("LowerDeck5")), null, null);
        assertLogic(3016);
        assertLogic(3019);
    }

    /// <summary>
    /// Follows the note scene's rescheduling pattern with a single later section. After
    /// guildenstern turns to hamlet, section1 is reset, 3009 is retracted and 3008 is asserted.
    /// </summary>
    public void Invoke_PIRATE_GuildAndHamlet__SC_PIRATE_GuildAndHamlet__0()
    {
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("hamlet")), null, null);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_PIRATE_GuildAndHamlet$section1"));
        retractLogic(3009);
        assertLogic(3008);
    }
}
