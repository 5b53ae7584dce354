public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {
    /// <summary>
    /// Queues one spoken line, then resets the section1 event of this scene and swaps logic id 3024
    /// out for 3023. Invoke…__1 asserts 3024 again, so the two methods move that id back and forth.
    /// </summary>
    public void Invoke_PIRATE_HamletReflects__SC_PIRATE_HamletReflects__0() {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "I am a fool.")), null, null);
        // The event id joins the scene name and a "$section1" suffix. Changing either part points
        // the reset at a different event.
        _scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_PIRATE_HamletReflects$section1"));
        // Retracting 3024 before asserting 3023 means the two ids are never both asserted in the
        // same step by this method.
        base.retractLogic(3024);
        base.assertLogic(3023);
    }
    /// <summary>
    /// Queues Hamlet's monologue as dialogue actions mixed with Play animations, then updates logic
    /// ids. The calls are made in script order, so each animation sits between the lines it
    /// follows.
    /// </summary>
    public void Invoke_PIRATE_HamletReflects__SC_PIRATE_HamletReflects__1() {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "Trustworthiness aside, what Guilda said...")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "It wasn't wrong.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "The way I think about her, and Ophelia...")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "I didn't think there was anything amiss with it, until now.")), null, null);
        // Returns Hamlet to the neutral pose before the next line. The same step recurs after the
        // brow-rub so later lines start from neutral.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "But how many women have I hurt?")), null, null);
        // This block type is No, unlike the Default blocks around it, and the queue receives it as
        // given.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_rub_brow")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "Am I just some irredeemable monster?")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "Everyone despises me. All I do is cause pain.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "I don't know how to fix it. Or how to be better.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "But starting today, I <i>have</i> to be better.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "So long as I choose to live, I choose to better myself.")), null, null);
        // These asserts run after every line is queued, whatever the player's state, and re-assert
        // 3024, which Invoke…__0 retracts.
        base.assertLogic(3022);
        base.assertLogic(3024);
        // Id 606 goes through incrementLogic rather than assertLogic, so each pass through this
        // branch adds to it again.
        if (_scriptApi.IsPlayerAttending) {
            base.incrementLogic(606);
            base.assertLogic(3785);
        }
        // This reads IsPlayerAttending again instead of reusing the earlier check, so 1013 depends
        // on the property's value at this point.
        if (_scriptApi.IsPlayerAttending) {
            base.assertLogic(1013);
        }
    }
    /// <summary>
    /// Stops Ophelia and moves her to LowerDeck2 between fading to black and fading back. The move
    /// sits inside the faded span.
    /// </summary>
    public void Invoke_PIRATE_GraceAttack__SC_PIRATE_GraceAttack__0() {
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Stop(new Elsinore.Game.CharacterId("ophelia")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(Elsinore.Game.FadeColor.Black, 1f), null, null);
        // The sound is placed at the LowerDeck1 marker, not at LowerDeck2 where Ophelia is
        // teleported.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlaySound(new Elsinore.Game.SoundEventId("CTS_Pirates_Distant_Cannons"), new Elsinore.Game.StageMarkerId("LowerDeck1")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.StageMarkerId("LowerDeck2")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.FadeFrom(Elsinore.Game.FadeColor.Black, 1f), null, null);
    }
}
