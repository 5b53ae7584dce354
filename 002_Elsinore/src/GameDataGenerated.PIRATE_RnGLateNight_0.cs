public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {
    /// <summary>
    /// Runs the late-night scene between Guildenstern and Ophelia. It passes each stage direction
    /// and each dialogue line to the base class's addStage and addDialogue, in source order.
    /// Branches pick other lines from the player's current room, from IsPlayerAttending and from
    /// base.holds(allocated_1607), and every branch rejoins the shared sequence afterward. It
    /// closes with a yes/no prompt, an event reset, and retract, assert and increment calls on
    /// numbered logic entries.
    /// </summary>
    public void Invoke_PIRATE_RnGLateNight__SC_PIRATE_RnGLateNight__0() {
        // Every addStage call here passes the same trailing pair: a null cast to
        // FSharpOption<string>, which F# uses to represent None, and a null string array. The
        // _stageApi call runs at this point and only its result goes to addStage, so the order of
        // these lines is the order in which the base class receives the steps.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(Elsinore.Game.FadeColor.Black, 0.5f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Selects the music state "M_Nothing" before any line is spoken; the same id is passed
        // again just before Guildenstern's confession.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The camera focus and the sitting animation sit between FadeTo and FadeFrom, so both
        // reach the base class before the fade back in. Moving them after FadeFrom would put them
        // after the fade in the sequence.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new Elsinore.Game.CharacterId("guildenstern"), 1.3f, 1f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_sit_ground")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // FadeFrom uses the same colour and the same 0.5f value as the FadeTo above, so the fade
        // out and the fade in are symmetric.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeFrom(Elsinore.Game.FadeColor.Black, 0.5f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Most Play, LookAt and LookAtWithBody calls, and the camera focus, use block type No.
        // Fades, moves, music changes, delays, the prompt and a few exceptions, such as the
        // sitting animation and some look directions, use Default.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_nod")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // DialogueAction takes the speaker id, two optional strings and the line text. Here the
        // first option is None and the second is the allocated_1605 field. Across the method
        // either option may be set or None on a given line, and the same field is often repeated
        // in the first slot over a run of lines by one speaker.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_1605, "...Hi, Ophelia.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("guildenstern")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_hands_on_hips")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Ophelia's question follows her turning toward Guildenstern with LookAtWithBody and
        // playing am_hands_on_hips, so both are already passed when her line is added.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_109, "What're you doing up here alone?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Unlike the lines before it, this one fills the first option (allocated_1) and leaves the
        // second as None. The two slots are independent, and later lines set both, one or neither.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Waiting for you! I told you we'd meet, didn't I?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Move takes a MarkerId, so the StageMarkerId "UpperDeck4" is cast explicitly. The move
        // sits before any room check, so it is passed whichever room the player is in.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Move(new Elsinore.Game.CharacterId("ophelia"), (Elsinore.Game.MarkerId)new Elsinore.Game.StageMarkerId("UpperDeck4")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Switches from "M_Nothing" to "M_Fates_Sing_Instrumental". No other PlayMusic call lies
        // between this one and the "M_Nothing" call before the confession, in any branch.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Fates_Sing_Instrumental")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_rub_brow")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_1329, "I had the oddest feeling.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I think Hamlet's angry with us. With me.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The head shake is passed before the room check, so it precedes whichever branch line
        // follows.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_shake_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // This is the first of four separate room checks. Each one calls CurrentRoomOfPlayer again
        // and compares the result with Equals against a new RoomId("ship_upper_deck"). In this
        // pair only Guildenstern's worry differs: "when we next go ashore" on the upper deck, and
        // "in a little while" in any other room.
        if (_scriptApi.CurrentRoomOfPlayer().Equals(new Elsinore.Game.RoomId("ship_upper_deck"))) {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "And I don't know what things will be like when we next go ashore.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        } else {
            // Reached for every room other than ship_upper_deck. No other room id is tested, so
            // all other locations share this line.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "And I don't know what things will be like in a little while.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_22, "...I think your intuition is correct.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The 2f delay separates Ophelia's reply from Guildenstern's resigned speech. A second 2f
        // delay follows after he stands.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(2f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Both options are set here (allocated_0 and allocated_214). The next three Guildenstern
        // lines keep allocated_0 in the first slot and pass None for the second.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, allocated_214, "Well, it's all right. I always knew the fun would end eventually.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "It had to. Rosie and I always move on at some point.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_nod")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "We sort of—go where we go, and meet who we meet, and when the party's concluded, on we move.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The "..." line is its own dialogue entry, so it forms a separate beat ahead of the
        // am_stand animation and the second 2f delay.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(2f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Second room check. On the upper deck Guildenstern asks one question about England;
        // elsewhere he speaks two lines about Wittenberg. Both branches open with the same options
        // (allocated_48, allocated_521), and the second Wittenberg line drops the second option to
        // None.
        if (_scriptApi.CurrentRoomOfPlayer().Equals(new Elsinore.Game.RoomId("ship_upper_deck"))) {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_48, allocated_521, "Say, Ophelia. Do you think we would have liked England if we'd made it there?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        } else {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_48, allocated_521, "Say, Ophelia. I don't think I want to go back to Wittenberg, where we all went to school.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_48, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Do you think you'd like it there?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        // Ophelia's shrug and head shake are passed back to back, both with block type No, before
        // her answer, which both rooms share.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shake_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Ophelia's answer uses allocated_0 and allocated_22; the second is the same option as her
        // earlier "intuition" line.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_22, "I don't think I can say. I've never been. And—now I likely never shall.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Third room check, and the longest branch. The upper-deck path covers England, the
        // pirates and a wineskin under the helm; the other path covers the pond, the sea and the
        // castle wine by the hearth. Both paths end on an Ophelia line pointing to drink, which
        // leads into the shared "Y-you're serious?" reply.
        if (_scriptApi.CurrentRoomOfPlayer().Equals(new Elsinore.Game.RoomId("ship_upper_deck"))) {
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_think")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_shake_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // Opens with allocated_1 and allocated_381, the same pair as the first line of the
            // else path. The two paths differ here only in text and in a head shake instead of a
            // nod after am_think.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, allocated_381, "You know, I don't really even believe in it. England, I mean.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Every time we try to go there, <i>something</i> happens.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Last time, our carriage broke down. Lovely detour to Paris we had. And this time, pirates.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I'm not certain England really exists at this point.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("guildenstern")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // Ophelia's line sets allocated_13 and allocated_108. Her later lines in both paths
            // keep allocated_13 in the first slot.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, allocated_108, "It's just a conspiracy of cartographers, you mean?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_shake_fist")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // Guildenstern's "Yes!" uses allocated_1330 as its second option, as does the matching
            // "Yes!" in the else path.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, allocated_1330, "Yes! That's exactly it!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_hang_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Now there's no <i>telling</i> where we'll end up. And there isn't even anything to drink.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "What kind of monstrously sober pirates take over a ship and don't even bring liquor with them?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // Uses LookAt rather than LookAtWithBody to turn Guildenstern toward Ophelia before
            // his line about the pirates. The else path uses the same LookAt before its matching
            // line.
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_shake_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, allocated_99, "These pirates are far more efficient and businesslike than I was led to believe they'd be.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, allocated_179, "Oh, there's a wineskin stashed under the helm. I noticed earlier.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // LookAtMarker casts the "CaptainsWheel" StageMarkerId to MarkerId, like the earlier
            // Move. It is placed between the wineskin line and "It's over there.", with block type
            // Default.
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtMarker(new Elsinore.Game.CharacterId("ophelia"), (Elsinore.Game.MarkerId)new Elsinore.Game.StageMarkerId("CaptainsWheel")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, (Microsoft.FSharp.Core.FSharpOption<string>)null, "It's over there.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        } else {
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_think")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_nod")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // The else path's first line keeps the same option pair as the upper-deck path's first
            // line, after a nod instead of a head shake.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, allocated_381, "You know, I think there's a big, large life ahead of you.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "You're like a fish in a little pond. One of the <i>pretty</i> fish, that is.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "But some day, you're going to realize you can get past the log at the other end of it.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "And then you'll be free! Free to swim all the way to the sea!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shake_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_hands_on_hips")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, allocated_136, "I think river fish die when they meet the sea.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_enough")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // Guildenstern's am_enough animation is passed just before this line, and his next
            // lines switch the first option from allocated_1 to allocated_0.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, allocated_1330, "Yes! In a brilliant blaze of glory! Go out blazing, Ophelia!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Maybe... it's time for me to strike out and do that, too.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_hang_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "With the situation in the castle, there's no <i>telling</i> what'll happen. And there isn't even anything to drink.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // Uses allocated_2 as its first option, the only use of that field in the method; the
            // Guildenstern lines around it use allocated_0.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_2, (Microsoft.FSharp.Core.FSharpOption<string>)null, "That's why these Danes are at each others' throats constantly. They're all so dreadfully <i>sober.</i>")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, allocated_99, "Isn't this part of the world famous for its halls full of glory and drink?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // Ophelia stands before her drink hint and shrugs between its two lines, where the
            // upper-deck path has one shrug before her wineskin line.
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, allocated_179, "You haven't looked in the kitchen beside the hearth, have you?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, (Microsoft.FSharp.Core.FSharpOption<string>)null, "That's where Irma keeps all the castle wine.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Shared again by both rooms from here; this line uses allocated_48 and allocated_89.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_48, allocated_89, "Y-you're serious?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(0.5f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // MoveToCharStab is passed only when IsPlayerAttending is true. The two 0.5f delays around
        // it are passed either way, so without attendance the sequence holds two 0.5f delays back
        // to back.
        if (_scriptApi.IsPlayerAttending) {
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(0.5f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Ophelia turns toward Guildenstern after the second delay, whether or not his move was
        // passed.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("guildenstern")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Both options are set (allocated_48 and allocated_1606). His next line keeps allocated_48
        // and drops the second option.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_48, allocated_1606, "Ophelia! You beautiful, marvelous, lavender-coated little sugarplum!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_48, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Ooh, I'm so happy I could kiss you!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // base.holds(allocated_1607) picks Ophelia's reaction to the kiss remark. When it holds,
        // she plays am_horrified and says "What?"; otherwise she shrugs and gives two lines, the
        // second an aside in parentheses. Both paths continue into the same 4f delay.
        if (base.holds(allocated_1607)) {
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_horrified")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_48, allocated_49, "What?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        } else {
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, allocated_12, "Oh, is that so?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "(So we've come to this point again.)")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        // The 4f delay is the longest pause in the scene. It and the two animation changes after
        // it come before the music goes back to "M_Nothing".
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(4f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_think")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Replaces the instrumental state chosen earlier, so the confession lines that follow are
        // passed after "M_Nothing".
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, allocated_382, "W-well, actually...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_think")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Fourth room check, covering a single line: "company of unholy people" on the upper deck,
        // "in the garden" for any other room.
        if (_scriptApi.CurrentRoomOfPlayer().Equals(new Elsinore.Game.RoomId("ship_upper_deck"))) {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Since we're in the company of unholy people, and that seems an appropriate time for confessions...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        } else {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Since we're in the garden, and that seems an appropriate place for confessions...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // These confession lines are the same in every room. They mostly use allocated_1 as the
        // first option, with allocated_0 on one line and allocated_48 on the closing reassurance.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I've had a little fancy for you whenever I've visited Elsinore over the years. But I've only ever known you from afar.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I think the only time we ever spoke was across the dining table in the great hall.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "You always seemed so graceful, but sad, in a quiet way. You stood apart from everyone.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, allocated_1331, "I always thought that if I knew you better, maybe I'd be able to give you a kiss that would make you smile.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "A-and now, well, here we are.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_hands_forward")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The last dialogue line before the prompt; the am_hands_forward animation is passed just
        // before it.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_48, (Microsoft.FSharp.Core.FSharpOption<string>)null, "B-but if you don't want to, we'll still be friends, and I won't be mad!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // retractLogic(949) runs before YesNoPrompt is called and passed to addStage. This call
        // and the logic calls below go through base methods directly, not through addStage or
        // addDialogue.
        base.retractLogic(949);
        // YesNoPrompt gets an HEventId and the prompt text "Kiss Guildenstern?". Its result is
        // passed with block type Default, like the fades and delays.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.YesNoPrompt(new Elsinore.Game.HEventId("SC_GUILD_GuildaStayedBehind"), "Kiss Guildenstern?"), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Calls _scriptApi directly with the PEventId "SC_PIRATE_RnGLateNight$section1", right
        // after the prompt is handed to addStage. Nothing in this method reads the prompt's
        // answer.
        _scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_PIRATE_RnGLateNight$section1"));
        // Retracts 3035, then asserts 3034. Both calls come before the attendance checks, so they
        // run whether or not the player is attending.
        base.retractLogic(3035);
        base.assertLogic(3034);
        // When the player is attending, entry 611 goes through incrementLogic and 3790 is
        // asserted. This is the only incrementLogic call in the method, so each run with the
        // player attending makes exactly one such call.
        if (_scriptApi.IsPlayerAttending) {
            base.incrementLogic(611);
            base.assertLogic(3790);
        }
        // A second, separate IsPlayerAttending check asserts 1012. With the player attending, 611,
        // 3790 and 1012 are all acted on; without attendance, none of the three are.
        if (_scriptApi.IsPlayerAttending) {
            base.assertLogic(1012);
        }
    }
}
