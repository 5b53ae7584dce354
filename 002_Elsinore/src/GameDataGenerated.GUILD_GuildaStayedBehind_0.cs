public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {
    /// <summary>
    /// Adds the whole scene to the base by calling base.addStage and base.addDialogue once per
    /// stage direction or spoken line, strictly in source order, so moving a call moves its entry
    /// in the sequence the base receives. Stage calls pass the value returned by a _stageApi
    /// method. Dialogue calls wrap a DialogueAction in RuntimeAction.NewDialogue. The method takes
    /// no input and returns nothing. Its only branching reads _scriptApi.CurrentRoomOfPlayer(),
    /// _scriptApi.IsPlayerAttending and base.holds at the moment it runs, and its last call adds a
    /// yes/no prompt.
    /// </summary>
    public void Invoke_GUILD_GuildaStayedBehind__SC_GUILD_GuildaStayedBehind__0() {
        // Every addStage and addDialogue call in this method ends with a null FSharpOption<string>
        // and a null string[]. In F# a null option is None, so the first of these is an empty
        // option, and calls added here should keep the same two trailing arguments. Ophelia is
        // stopped before the first fade is added, so her Stop comes ahead of every other entry.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Stop(new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The fade-out of 0.5 and the fade-back of 0.5 on the next lines bracket a Delay of 1. The
        // FadeTo and the Delay use block type Default, while the matching FadeFrom below uses No.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(Elsinore.Game.FadeColor.Black, 0.5f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // FadeFrom is added with block type No here, but the later FadeFrom after the teleports
        // uses Default. The two fades are not interchangeable copies.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.FadeFrom(Elsinore.Game.FadeColor.Black, 0.5f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Guildenstern is brought in through EnterAndFadeOthers1 only after the screen has been
        // faded back, so his entry follows the fade pair in the sequence.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.EnterAndFadeOthers1(new Elsinore.Game.CharacterId("guildenstern")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Every Play call in this method uses block type No, and so does every LookAt call. Delay,
        // PlayMusic, FadeTo, Teleport and the closing prompt always use Default, so a new Play
        // should normally copy this pattern.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_nod")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Music is set to M_Nothing here, switched to another state before the middle of the talk,
        // and set back to M_Nothing near the end. The scene begins and ends on the same music
        // state.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The camera is put on Ophelia one-on-one before the first line is spoken, so that line
        // comes after the framing.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // DialogueAction takes the speaker as a bare string, then two optional strings, then the
        // text. The speaker string has the same text as the CharacterId used in the stage calls,
        // so renaming a character means changing both forms. The two options are either None or
        // one of the allocated_ fields.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_1605, "Hi, Ophelia. I slept in late.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // A follow-up line by the same speaker passes None for both options. Only the first line
        // of this run sets the third argument.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Fancy a walk in the gardens?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Ophelia's reply sets both options, with allocated_13 second and allocated_109 third.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, allocated_109, "I thought you'd come find me. Let's stroll a while.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The second fade is slower than the first, FadeTo 1 then Delay 3. Both Teleport calls and
        // the new poses are added after this fade-out and before the FadeFrom below, so they sit
        // between the two fades.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(Elsinore.Game.FadeColor.Black, 1f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(3f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Teleport takes a MarkerId, so the StageMarkerId is cast to that type. LookAtMarker in
        // the ship branch uses the same cast.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("ophelia"), (Elsinore.Game.MarkerId)new Elsinore.Game.StageMarkerId("WaterFront")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Guildenstern is sent to LookAtWater3 and Ophelia to WaterFront. These are the positions
        // both characters hold for the rest of the scene, since no later Teleport is added.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("guildenstern"), (Elsinore.Game.MarkerId)new Elsinore.Game.StageMarkerId("LookAtWater3")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The camera moves to Guildenstern while the screen is still dark, before the FadeFrom
        // below is added.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new Elsinore.Game.CharacterId("guildenstern"), 1.1f, 1f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // This LookAtWithBody uses block type Default, unlike the three later LookAtWithBody
        // calls, which use No.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Guildenstern's sitting animation is added here, and his matching stand comes after the
        // line where he says he always knew the fun would end.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_sit_ground")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("guildenstern")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The fade back uses 1 to match the FadeTo of 1 added before the teleports. Every entry
        // added between the two fades is placed before the screen returns.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeFrom(Elsinore.Game.FadeColor.Black, 1f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Ophelia's question passes None as the second argument but sets the third, allocated_105.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_105, "Why here? Why this place?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_nod")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Guildenstern's answer sets only the second argument, allocated_1, and leaves the third
        // as None.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I just come here to think sometimes. That's all.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // A Delay of 4 separates his answer from the music change, so the new music state is added
        // after that pause.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(4f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The music switches to M_Fates_Sing_Instrumental here and stays in that state until it is
        // set back to M_Nothing near the end.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Fates_Sing_Instrumental")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_rub_brow")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Two lines in a row: the first sets the third argument, allocated_1329, and the second
        // passes None for both options.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_1329, "I had the oddest feeling.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I think Hamlet's angry with us. With me.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The head shake is added between the line about Hamlet and the room-dependent line that
        // follows it.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_shake_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // This is the first of four checks that compare the player's current room with a freshly
        // made RoomId of ship_upper_deck using Equals. Each check calls CurrentRoomOfPlayer()
        // again instead of keeping one result. For example, a player in ship_upper_deck gets the
        // ship versions at every check: this line, the England line, the pirate branch and the
        // unholy-company line. A player in any other room gets the other version every time.
        if (_scriptApi.CurrentRoomOfPlayer().Equals(new Elsinore.Game.RoomId("ship_upper_deck"))) {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "And I don't know what things will be like when we next go ashore.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        } else {
            // Outside ship_upper_deck the same line is said without any mention of going ashore.
            // It passes the same None options as the ship version.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "And I don't know what things will be like in a little while.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Ophelia's line passes None second and allocated_22 third. The same third argument
        // appears again on her later line about never having been.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_22, "...I think your intuition is correct.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // A Delay of 2 follows her reply before Guildenstern's neutral pose and his next run of
        // lines.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(2f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Four lines in a row share allocated_0 as the second argument. Only this first one sets a
        // third argument, allocated_214.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, allocated_214, "Well, it's all right. I always knew the fun would end eventually.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "It had to. Rosie and I always move on at some point.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_nod")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "We sort of—go where we go, and meet who we meet, and when the party's concluded, on we move.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // He stands up here, the stand that matches the sit added after the teleports, and a Delay
        // of 2 follows.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(2f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // In the second room check both branches open with the same options, allocated_48 and
        // allocated_521. The ship branch has a single line, while the other branch adds a second
        // line with None as the third argument.
        if (_scriptApi.CurrentRoomOfPlayer().Equals(new Elsinore.Game.RoomId("ship_upper_deck"))) {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_48, allocated_521, "Say, Ophelia. Do you think we would have liked England if we'd made it there?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        } else {
            // Outside ship_upper_deck the question is split over two lines, both with allocated_48
            // as the second argument.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_48, allocated_521, "Say, Ophelia. I don't think I want to go back to Wittenberg, where we all went to school.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_48, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Do you think you'd like it there?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        // Ophelia's shrug and head shake are two separate Play entries added back to back, both
        // with block type No.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shake_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Her answer is said in both room cases, since it comes after the branches join. It uses
        // allocated_0 and allocated_22.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_22, "I don't think I can say. I've never been. And—now I likely never shall.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Guildenstern turns with his body toward Ophelia before the third room check, so both
        // branches start from this facing.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The third room check picks one of two branches of different lengths. Both end with
        // Ophelia saying where drink can be found, and both then continue at Guildenstern's stand
        // after the branch. The opening lines of the two branches use the same options,
        // allocated_1 and allocated_381.
        if (_scriptApi.CurrentRoomOfPlayer().Equals(new Elsinore.Game.RoomId("ship_upper_deck"))) {
            // Ship branch: think, then shake head. The other branch uses think, then nod.
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_think")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_shake_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // Three lines share allocated_1. Only the first sets the third argument, and the
            // neutral pose is added before the last line of the run.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, allocated_381, "You know, I don't really even believe in it. England, I mean.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Every time we try to go there, <i>something</i> happens.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Last time, our carriage broke down. Lovely detour to Paris we had. And this time, pirates.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I'm not certain England really exists at this point.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // Ophelia turns with her body toward Guildenstern before her line, so she faces him
            // while she speaks.
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("guildenstern")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // allocated_13 is the second argument on each of Ophelia's lines in both branches, as
            // well as on her reply when the walk is proposed.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, allocated_108, "It's just a conspiracy of cartographers, you mean?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_shake_fist")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // allocated_0 with allocated_1330 here matches the options on the other branch's
            // answering line, so the two branches set the same options at the same point in the
            // exchange.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, allocated_1330, "Yes! That's exactly it!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_hang_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Now there's no <i>telling</i> where we'll end up. And there isn't even anything to drink.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "What kind of monstrously sober pirates take over a ship and don't even bring liquor with them?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // LookAt, not LookAtWithBody, is used here, so this call differs from the body turns
            // added before.
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_shake_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // allocated_99 is also the third argument at the matching question in the other
            // branch.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, allocated_99, "These pirates are far more efficient and businesslike than I was led to believe they'd be.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // allocated_179 is also the third argument on Ophelia's matching line in the other
            // branch.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, allocated_179, "Oh, there's a wineskin stashed under the helm. I noticed earlier.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // This is the only stage entry inside the ship branch with block type Default. It
            // turns Ophelia toward the CaptainsWheel marker, cast to MarkerId like the teleport
            // targets, before her last line.
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtMarker(new Elsinore.Game.CharacterId("ophelia"), (Elsinore.Game.MarkerId)new Elsinore.Game.StageMarkerId("CaptainsWheel")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, (Microsoft.FSharp.Core.FSharpOption<string>)null, "It's over there.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        } else {
            // Non-ship branch: it is longer than the ship branch and ends with two Ophelia lines
            // separated by a shrug.
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_think")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_nod")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // Four lines share allocated_1, with the neutral pose added after the second. Only the
            // first sets a third argument.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, allocated_381, "You know, I think there's a big, large life ahead of you.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "You're like a fish in a little pond. One of the <i>pretty</i> fish, that is.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "But some day, you're going to realize you can get past the log at the other end of it.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "And then you'll be free! Free to swim all the way to the sea!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // Ophelia shakes her head and then puts her hands on her hips, two Play entries added
            // before her line.
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shake_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_hands_on_hips")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // allocated_136 is used only here.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, allocated_136, "I think river fish die when they meet the sea.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_enough")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // The second argument changes from allocated_1 here to allocated_0 on the next line,
            // and then to allocated_2 two lines later, each time without a third argument.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, allocated_1330, "Yes! In a brilliant blaze of glory! Go out blazing, Ophelia!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Maybe... it's time for me to strike out and do that, too.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_hang_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "With the situation in the castle, there's no <i>telling</i> what'll happen. And there isn't even anything to drink.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_2, (Microsoft.FSharp.Core.FSharpOption<string>)null, "That's why these Danes are at each others' throats constantly. They're all so dreadfully <i>sober.</i>")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, allocated_99, "Isn't this part of the world famous for its halls full of glory and drink?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // Ophelia's stand is added only in this branch. The ship branch adds no stand for her
            // at this point.
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, allocated_179, "You haven't looked in the kitchen beside the hearth, have you?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, (Microsoft.FSharp.Core.FSharpOption<string>)null, "That's where Irma keeps all the castle wine.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        // Guildenstern's stand comes after both branches join, so it is added whichever room the
        // player is in.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // allocated_48 with allocated_89. The same second argument is used on his next two lines.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_48, allocated_89, "Y-you're serious?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Two Delay entries of 0.5 surround the optional move. When IsPlayerAttending is false
        // they are added back to back, so the pause is still 0.5 + 0.5 = 1 in total, only without
        // the move between them.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(0.5f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // IsPlayerAttending is read once, as a property. Only MoveToCharStab depends on it.
        if (_scriptApi.IsPlayerAttending) {
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(0.5f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Ophelia turns to face Guildenstern whether or not the move was added, so the move check
        // does not affect her facing.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("guildenstern")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // allocated_1606 is the third argument here. The second line of this pair passes None for
        // it.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_48, allocated_1606, "Ophelia! You beautiful, marvelous, lavender-coated little sugarplum!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_48, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Ooh, I'm so happy I could kiss you!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // base.holds(allocated_1607) decides Ophelia's reaction. When it is true she plays
        // am_horrified and says one line with allocated_48 and allocated_49. When it is false she
        // shrugs and says two lines sharing allocated_1, the first with allocated_12.
        if (base.holds(allocated_1607)) {
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_horrified")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_48, allocated_49, "What?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        } else {
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, allocated_12, "Oh, is that so?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // This second line in the false case passes None as the third argument, like the other
            // follow-up lines.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "(So we've come to this point again.)")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        // A Delay of 4 follows either reaction, since it is added after the holds branch has
        // joined.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(4f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Guildenstern's think, Ophelia's stand and the music change back to M_Nothing are all
        // added before his next line. The music is therefore reset before the confession starts.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_think")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // allocated_382 is the third argument here. It opens the run of lines that leads to the
        // prompt.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, allocated_382, "W-well, actually...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_think")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The fourth and last room check changes only the wording of one line. Both versions pass
        // allocated_1 and None.
        if (_scriptApi.CurrentRoomOfPlayer().Equals(new Elsinore.Game.RoomId("ship_upper_deck"))) {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Since we're in the company of unholy people, and that seems an appropriate time for confessions...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        } else {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Since we're in the garden, and that seems an appropriate place for confessions...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Most lines in this closing run use allocated_1, one uses allocated_0 and the last uses
        // allocated_48. Only one line, about the kiss, sets a third argument, allocated_1331.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I've had a little fancy for you whenever I've visited Elsinore over the years. But I've only ever known you from afar.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I think the only time we ever spoke was across the dining table in the great hall.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "You always seemed so graceful, but sad, in a quiet way. You stood apart from everyone.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, allocated_1331, "I always thought that if I knew you better, maybe I'd be able to give you a kiss that would make you smile.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "A-and now, well, here we are.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The hands-forward pose is added right before the final line, which reassures Ophelia
        // before she is asked.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_hands_forward")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_48, (Microsoft.FSharp.Core.FSharpOption<string>)null, "B-but if you don't want to, we'll still be friends, and I won't be mad!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // base.retractLogic(949) is called directly, not through addStage. It runs after the last
        // dialogue line has been added and before the prompt is added, so it keeps that place in
        // the order.
        base.retractLogic(949);
        // The yes/no prompt is the last entry this method adds. Its HEventId text matches the
        // scene name used in the method's own name. The answer is not read anywhere in this
        // method.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.YesNoPrompt(new Elsinore.Game.HEventId("SC_GUILD_GuildaStayedBehind"), "Kiss Guildenstern?"), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
}
