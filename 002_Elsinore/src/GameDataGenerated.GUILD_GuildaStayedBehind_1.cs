public partial class GameDataGenerated
    : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase
    <Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
    /// <summary>
    /// Builds one scene by calling the base class's addStage and addDialogue in a fixed order. It
    /// branches on holds() tests, on the player's current room and on IsPlayerAttending, and ends
    /// by passing integer ids to assertLogic, retractLogic and incrementLogic. It takes no
    /// arguments and returns nothing, so everything it does goes through base-class calls and the
    /// two APIs _stageApi and _scriptApi. The base receives the calls in the order they appear in
    /// the source, so moving a line moves that beat in the sequence handed over.
    /// </summary>
    public void Invoke_GUILD_GuildaStayedBehind__SC_GUILD_GuildaStayedBehind__1()
    {
        // Every addStage call has the same shape: a StageDirectionBlockType, a direction built by
        // _stageApi, then a null FSharpOption<string> and a null string array. Casting null to
        // FSharpOption<string> is how C# passes F#'s None, because an F# option's None is
        // represented as null; the explicit casts also fix which overload is meant. This camera
        // direction is the only one issued before the first branch, so it runs on both paths.
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
            _stageApi.CameraFocusCharacter(new Elsinore.Game.CharacterId("guildenstern"), 1.3f, 1f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The whole first block hangs on one holds() test of allocated_1608. When it passes, the
        // kiss exchange runs and the ids 380, 663 and 662 are used. When it fails, the friendship
        // exchange runs and 379, 662 and 663 are used instead. Both paths rejoin at the shared
        // lines after the else block, so anything after that point must read well after either
        // exchange.
        if (base.holds(allocated_1608))
        {
            // The two LookAt directions mirror each other: ophelia toward guildenstern, then
            // guildenstern toward ophelia. Each call takes the character that turns first and the
            // target second.
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default, 
                _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("guildenstern")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default, 
                _stageApi.LookAt(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // The kiss is issued as two Play calls, one per character, with the same AnimParamId.
            // The first is passed with block type No and the second with Default, and the
            // Delay(4f) that follows comes only after both.
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
                _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_kiss")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default, 
                _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_kiss")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default, 
                _stageApi.Delay(4f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
                _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_think")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // addDialogue wraps a DialogueAction in RuntimeAction.NewDialogue. The DialogueAction
            // takes the speaker id as a plain string, two FSharpOption<string> values and the
            // line's text. Either option may be null, meaning None, and several lines pass None
            // for both. The speaker strings match the ids given to CharacterId in the stage
            // directions.
            base.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, allocated_98, "Well?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Your cheeks are all red.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
                _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Gah. I feel all warm.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
                _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_shake_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // The <i> tags are part of the text string and are passed on as written; every line in
            // this method that wants emphasis uses the same inline markup.
            base.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "It <i>is</i> August.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
                _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, allocated_728, "I suppose.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
                _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_applause")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // On this path the same MusicStateId is requested again at the shared lines after the
            // branches. The else path requests it only once, there.
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default, 
                _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Donne_Guitar_Violin")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_48, allocated_778, "Ooh! So you <i>did</i> like it!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Well, yes. I like <i>you</i>, Guilda. I wish we had more time together.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
                _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // The player's room is read through _scriptApi and compared with Equals against a
            // newly built RoomId. Only the text differs between the two branches; the speaker and
            // both options stay the same. Any room other than ship_upper_deck takes the else text.
            if (_scriptApi.CurrentRoomOfPlayer().Equals(new Elsinore.Game.RoomId("ship_upper_deck")))
            {
                base.addDialogue(
                    Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_48, 
                    (Microsoft.FSharp.Core.FSharpOption<string>)null, "Oh, my. With pirates at our throats and imminent death on the horizon, I'm really clinching a new girlfriend at the last minute, aren't I?")), 
                    (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            }
            else
            {
                base.addDialogue(
                    Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_48, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Oh, my. With the political situation crumbling and imminent death on the horizon, I'm really clinching a new girlfriend at the last minute, aren't I?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            }
            // Both branches end with this same line just before their logic calls, so the last
            // line spoken before the shared part is identical whichever branch ran.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Um, speaking of which...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // These ids pair with the else branch. This path asserts 380, asserts 663 only when
            // the player is attending, then always retracts 662. The else path swaps them: it
            // asserts 379, asserts 662 only when attending, and retracts 663. So on either path
            // one of 662 and 663 is asserted only when attending and the other is always
            // retracted. Changing one branch without the other breaks that pairing.
            base.assertLogic(380);
            if (_scriptApi.IsPlayerAttending)
            {
                base.assertLogic(663);
            }
            // The retract runs whether or not the player is attending, so a run without attendance
            // still passes 662 to retractLogic.
            base.retractLogic(662);
        }
        else
        {
            // Reached when holds(allocated_1608) fails. Ophelia's shrug and head shake are issued
            // back to back with block type No before her line. This path has no kiss directions
            // and no music change.
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
                _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
                _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shake_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, allocated_615, "I'd rather we were just friends. But that doesn't mean I don't like you.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
                _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_nod")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, allocated_326, "All right! You know, you're the first good friend I've had since Hamlet and Rosie came along.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Um, speaking of which...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // Mirror of the first branch's ids: 379 here against 380 there, with 662 and 663
            // trading roles.
            base.assertLogic(379);
            if (_scriptApi.IsPlayerAttending)
            {
                base.assertLogic(662);
            }
            base.retractLogic(663);
        }
        // From here the two paths have merged, so every line below runs whether or not
        // allocated_1608 held.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Ophelia...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default, 
            _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Donne_Guitar_Violin")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
            _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_rub_brow")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // This is the same room test as inside the first branch, evaluated again here because the
        // else path never reached the earlier one. Both branches keep the speaker, allocated_0 and
        // allocated_22; only the text changes.
        if (_scriptApi.CurrentRoomOfPlayer().Equals(new Elsinore.Game.RoomId("ship_upper_deck")))
        {
            base.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, allocated_22, 
                "If the pirates decide to cannibalize our flesh after all, as I suspect they might, I hope you find someone who makes you feel happy all the time.")), 
                (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        else
        {
            base.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, allocated_22, 
                "If Norway sweeps in and murders us all, as I have an inexplicable inkling they might, I hope you find someone who makes you feel happy all the time.")), 
                (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
            _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Rosie makes me feel that way. And you do, too.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
            _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_theatrical2")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "You even helped me plan a <i>fake funeral.</i> If that's not friendship, what is?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "You deserve something like that.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Guildenstern's stand and Ophelia's nod are issued back to back with block type No, both
        // right before Ophelia's reply.
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
            _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
            _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_nod")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, allocated_109, "Oh, I'm certain we'll meet again. No matter what happens.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // A PlayMusic to M_Nothing followed by Delay(4f) separates the farewell exchange from the
        // confession that follows. The same state is requested once more near the end of the
        // method.
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default, 
            _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default, 
            _stageApi.Delay(4f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The opening of the confession depends on holds(allocated_1609). When it holds, two lines
        // are issued, the second with both options None; otherwise a single different line is
        // issued. Both alternatives pass allocated_189 as the second option, so only the text and
        // the line count change.
        if (base.holds(allocated_1609))
        {
            base.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
                (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_189, "Can you keep a secret?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
                (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Well, I suppose it doesn't matter much either way.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        else
        {
            // The else alternative has one line only, with None as the first option and
            // allocated_189 as the second.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_189, "I have something to tell you.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
            _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_horrified")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_48, allocated_726, "Are you a spy? <i>I knew it!</i>")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
            _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_hands_forward")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
            (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_416, "No. But I've been experiencing something most curious.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
            _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_fold_arms")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
            (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, 
            "For me, time is repeating itself. I've seen the ebb and flow of Elsinore castle, but—changed.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The allocated_1609 test is run a second time. No assertLogic, retractLogic or
        // incrementLogic call lies between the two tests in this method, so the branch chosen here
        // lines up with the one chosen at the start of the confession.
        if (base.holds(allocated_1609))
        {
            // allocated_1610 is consulted only when allocated_1609 holds. It chooses between two
            // texts that share the speaker, a None first option and allocated_22.
            if (base.holds(allocated_1610))
            {
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
                (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_22, "And I'm trying to change that outcome. To reach a better place for us all.")), 
                (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            }
            else
            {
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_22, "And I've been trying to change our collective dismal future for a long time now.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            }
            // The staging from here to the time-loop line is repeated in the else branch: ophelia
            // neutral, guildenstern stand then nod, the resume music, and the same line with
            // allocated_1 and allocated_616. What differs is what comes after. This branch ends
            // with a step back and one line; the other ends with hands on hips, a Delay(1f), a
            // head shake and a different line.
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
                _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
                _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
                _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_nod")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default, 
                _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Donne_Guitar_Violin_Resume")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, allocated_616, "Oh! I see. Like a time loop!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
                _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_step_back")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_48, allocated_89, "You believe me?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        else
        {
            // Reached when allocated_1609 does not hold. This line is always issued here; only the
            // follow-up line below is conditional.
            base.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, allocated_22, 
                "I've—I've actually been here with you before.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // && binds tighter than ||, so this reads as (on ship_upper_deck and allocated_1611
            // holds and allocated_1612 does not) or (not on ship_upper_deck and allocated_1613
            // does not hold). Example: on the deck with 1611 true and 1612 false, the first half
            // is true and the line plays. Off the deck with 1613 false, the second half is true
            // whatever 1611 and 1612 are. Through short-circuiting, 1613 is never tested on the
            // deck, and 1611 and 1612 are never tested off it. CurrentRoomOfPlayer is called once
            // per half.
            if (_scriptApi.CurrentRoomOfPlayer().Equals(new Elsinore.Game.RoomId("ship_upper_deck")) && base.holds(allocated_1611) 
                && !base.holds(allocated_1612) || !_scriptApi.CurrentRoomOfPlayer().Equals(new Elsinore.Game.RoomId("ship_upper_deck")) 
                && !base.holds(allocated_1613))
            {
                // There is no else, so when the condition fails nothing is added and the method
                // goes straight to the shared staging below.
                base.addDialogue(
                    Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_41, 
                    (Microsoft.FSharp.Core.FSharpOption<string>)null, "Well, not in <i>this</i> precise moment. But something quite similar.")), 
                    (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            }
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
                _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
                _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
                _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_nod")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default, 
                _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Donne_Guitar_Violin_Resume")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, allocated_616, "Oh! I see. Like a time loop!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
                _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_hands_on_hips")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // Delay(1f) is the only delay in the method other than the two Delay(4f) calls. It
            // sits between the two ophelia animations on this path only.
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default, 
                _stageApi.Delay(1f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
                _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shake_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, allocated_108, "It's still surprising you believe me so easily.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        // The two allocated_1609 paths rejoin here, so everything below runs on every path through
        // the method.
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
            _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", 
            (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_216, "Of course. Rosie and I travel everywhere. We've seen all <i>sorts</i> of strange things. Like a Danish boy named Hamlet, for example. What a <i>ridiculous</i> name.")), 
            (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", 
            (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, 
            "It sounds like the kind of thing you'd put in a room to decorate a corner. 'Oh, and here's an antique vase, next to that Hamlet over there. Brightens up the room.'")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
            _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_shake_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", 
            allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, 
            "Although I wouldn't have believed you if I hadn't gotten to know you like this. You <i>do</i> have a reputation as a bit of a loon.")), 
            (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
            _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
            _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_nod")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_708, "Even if you were to die tomorrow, we'll see each other again. That's what I mean by all this.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, allocated_22, "That's wonderful.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
            _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_bow")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Well, if I do die, then I hope the Guilda you meet in the next world is a good one.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
            _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_nod")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "And I hope you can find a way to help her be just as happy as I am now.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No, 
            _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_nod")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // This is the last PlayMusic in the method. It comes before Ophelia's promise, so the
        // closing lines run under M_Nothing on every path.
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default, 
            _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
            (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_47, "I'll do my absolute best. I promise.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, allocated_271, "Good. Then let's enjoy the nighttime stillness while we can.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // ReappearCharacters takes no arguments and is the final stage direction. It is issued
        // before the closing logic calls, so those calls follow every addStage and addDialogue in
        // the method.
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default, 
            _stageApi.ReappearCharacters(), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // 2835 and 2836 are asserted on every path, whatever the attendance state, unlike the ids
        // below.
        base.assertLogic(2835);
        base.assertLogic(2836);
        // IsPlayerAttending is read again here rather than cached, so each check sees the
        // property's value at that moment. When the player is attending, the calls come in this
        // order: incrementLogic(556), assertLogic(3735), then assertLogic(1012). When not
        // attending, none of the three is made.
        if (_scriptApi.IsPlayerAttending)
        {
            // This is the method's only incrementLogic call, so 556 is incremented at most once
            // per run.
            base.incrementLogic(556);
            base.assertLogic(3735);
        }
        // This is a separate block with the same test as the one above. Its assert comes after 556
        // and 3735 whenever all three run.
        if (_scriptApi.IsPlayerAttending)
        {
            base.assertLogic(1012);
        }
    }

}
