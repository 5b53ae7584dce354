public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {
    /// <summary>
    /// Option-typed strings that some lines pass as the third DialogueAction argument:
    /// allocated_214, allocated_344, allocated_306, allocated_428, allocated_147 and allocated_263.
    /// This method reads them but never assigns them. A field that is still null reaches
    /// DialogueAction as None, the same as the explicit null casts on other lines.
    /// </summary>
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_147;
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_214;
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_263;
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_306;
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_344;
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_428;
    /// <summary>
    /// Read only by the single base.holds check near the end of the method, where it chooses
    /// between two alternative closing thoughts for Ophelia.
    /// </summary>
    private Obbevo.CompiledCnf allocated_1248;
    /// <summary>
    /// Builds the whole scene as one fixed run of base calls and returns nothing. Each stage step
    /// is an action from _stageApi handed to base.addStage. Each spoken line is a DialogueAction
    /// wrapped by RuntimeAction.NewDialogue and handed to base.addDialogue. Every call passes null
    /// for its last two arguments: an FSharpOption&lt;string&gt;, where null is F#'s None, and a
    /// string[]. The calls run top to bottom, so the scene follows this source order. Only three
    /// reads of _scriptApi.IsPlayerAttending and one base.holds check change which calls are made.
    /// </summary>
    public void Invoke_ASSN_PoloniusJailed__SC_ASSN_PoloniusJailed__0() {
        // The scene opens with a camera step on the "pol_fire" stage marker. The marker id is
        // converted to MarkerId, the type the stage API takes for positions. This call and many
        // other steps pass StageDirectionBlockType.No, while others pass Default; the choice is
        // made per step and is not uniform by action kind.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusMarker((Elsinore.Game.MarkerId)new Elsinore.Game.StageMarkerId("pol_fire"), 0.9f, 1f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Ophelia's move to "pol_center" is queued before any look-at step, so the two following
        // look-at steps are added after her movement.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new Elsinore.Game.CharacterId("ophelia"), (Elsinore.Game.MarkerId)new Elsinore.Game.StageMarkerId("pol_center")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("polonius")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("polonius")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // First spoken line. DialogueAction takes the speaker as a plain string ("bernardo")
        // rather than the CharacterId the stage calls use, then two FSharpOption<string> values,
        // then the text.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_214, "Lord Polonius.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.CharacterId("bernardo")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "My final request. Show me those documents.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // A Default-type Delay with argument 2f sits between Bernardo's request and Polonius's
        // head shake, so nothing else is added between those two beats.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(2f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_shake_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_344, "Look upon the hearth. You'll see the remains of them there.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_fold_arms")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Madness")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_306, "I see.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Then I'm here to place you under arrest, my lord.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_nod")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // allocated_0 appears here as the second DialogueAction argument, as it does on most later
        // Polonius and Ophelia lines. Lines that leave that slot empty pass an explicit null
        // (None) instead.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, allocated_428, "Of course you are. As I knew you would be.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Bernardo's move toward Polonius is a Default-type step, and the animation reset after it
        // is a No-type step. Both are added before Bernardo's "Please come with me" line.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("polonius")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Please come with me. I expect I won't have to have my men take you to your cell in chains.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_1, allocated_22, "Come, now, Bernardo. We're both gentlemen here. I find even the query offensive. I'll go gladly.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        if (_scriptApi.IsPlayerAttending) {
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_rub_brow")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_17, "Ophelia, I apologize. You needn't be here for this, if you don't want to.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // Ophelia's reply carries allocated_0 and allocated_148 as its two options. Her
            // whispered follow-up line keeps allocated_0 but passes None for the third slot.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_148, "Of course I'll go too.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "(Father... he's putting on such a face. He's terrified.)")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        // Every teleport and look-at step added from here until the FadeFrom call is placed
        // between this 0.5f fade to black and the later 2f fade back from black.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(Elsinore.Game.FadeColor.Black, 0.5f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Polonius is moved to the "dun_incell3" marker as the first step after the fade-out.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("polonius"), (Elsinore.Game.MarkerId)new Elsinore.Game.StageMarkerId("dun_incell3")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // This logic assertion is called between Polonius's teleport and Bernardo's, so it falls
        // after the first scene change and before the rest of the dungeon setup. The id is passed
        // as given.
        base.assertLogic(3921);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("bernardo"), (Elsinore.Game.MarkerId)new Elsinore.Game.StageMarkerId("dun_defaultspot2")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("claudius"), (Elsinore.Game.MarkerId)new Elsinore.Game.StageMarkerId("dun_lookcell3")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Second, separate read of IsPlayerAttending. Only here is Ophelia teleported, and her
        // target is a RoomId converted to MarkerId rather than a stage marker, so Teleport accepts
        // either kind of id through that conversion.
        if (_scriptApi.IsPlayerAttending) {
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("ophelia"), (Elsinore.Game.MarkerId)new Elsinore.Game.RoomId("dungeon")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        // After the teleports, four Default-type look-at steps set who faces whom: Claudius,
        // Ophelia and Bernardo face Polonius, and Polonius faces Bernardo. They run whatever the
        // attending check returned.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.CharacterId("polonius")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("polonius")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("polonius")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.CharacterId("bernardo")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_fold_arms")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The fade back in (2f) comes after all the repositioning and facing steps, and before
        // Claudius's first line.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeFrom(Elsinore.Game.FadeColor.Black, 2f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_262, "Well, then.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_shake_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // allocated_2 fills the second DialogueAction slot on each of Claudius's lines in the
        // dungeon except his first ("Well, then."), which passes None there and allocated_262 in
        // the third slot.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_2, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I trusted you. My brother trusted you. How can it have come to this?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, allocated_47, "It is precisely because of the trust your brother and I had for one another that we are standing here now.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // A second Delay(2f) separates Polonius's answer from Claudius's shrug and reply.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(2f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_2, allocated_85, "Hmph. Pretty words, but treason is treason. You've been smuggling information about our comings and goings to our enemies.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_2, (Microsoft.FSharp.Core.FSharpOption<string>)null, "And for that reason, you shall stay here as long as you live.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_2, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Even despite your station, house arrest is too kind for a treasoner.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The kneel animation is a Default-type step placed before Polonius's two short lines of
        // submission.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_kneel")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "...Very well, my lord.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Here I shall remain.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_denial")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Ophelia's two pleading lines use allocated_15 in the second slot instead of allocated_0.
        // Only the first also carries allocated_147 in the third slot.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_15, allocated_147, "Father, this is insane. Just show them the notes. I know you're not a spy!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_15, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Why must you be so stubborn?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_shake_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, allocated_263, "My love, for your own sake, you'd better not speak to me again.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Two logic assertions in a row, 3936 then 280, are called after Polonius's "you'd better
        // not speak to me again" line and before his final "Go. Please." line. They are not inside
        // any condition.
        base.assertLogic(3936);
        base.assertLogic(280);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Go. Please. Go and leave me in peace.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_160, "(Oh, Father...)")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Exactly one of the two branches runs, and each adds exactly one Ophelia line with
        // allocated_0 and None. The number of dialogue calls is therefore the same whichever way
        // base.holds(allocated_1248) comes out; only the text differs.
        if (base.holds(allocated_1248)) {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "(He'll do anything to protect King Hamlet's legacy—but even now, he's going too far.)")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        } else {
            // The text contains bold tags around "be in those notes?". They are passed through
            // inside the string like any other characters.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "(What could possibly <b>be in those notes?</b> I have to find out.)")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        // These two assertions are unconditional, so they run on every call of this method, after
        // Ophelia's closing thought whichever branch chose it.
        base.assertLogic(2339);
        base.assertLogic(2340);
        // Third read of IsPlayerAttending. When attending, logic id 422 is incremented rather than
        // asserted, then 3601 is asserted.
        if (_scriptApi.IsPlayerAttending) {
            base.incrementLogic(422);
            base.assertLogic(3601);
        }
        // A separate block with the same condition, so it runs after the previous block. Worked
        // count: with attending false, the method makes five assertLogic calls (3921, 3936, 280,
        // 2339, 2340) and no increment. With attending true, it adds incrementLogic(422) and
        // assertions 3601, 1005, 1007 and 1019 in that order, for nine assertions and one
        // increment.
        if (_scriptApi.IsPlayerAttending) {
            base.assertLogic(1005);
            base.assertLogic(1007);
            base.assertLogic(1019);
        }
    }
}
