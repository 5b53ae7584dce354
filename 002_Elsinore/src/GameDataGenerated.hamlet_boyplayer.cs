/*
 * Builds four short conversation scenes in which Ophelia approaches another character. Each scene
 * is one Invoke_ method on this partial GameDataGenerated class. It hands stage directions to
 * addStage and dialogue lines to addDialogue in the order they play. Every scene uses the same
 * frame: save both characters' pre-scene state, point the camera and gaze at the partner, walk
 * Ophelia over, alternate dialogue with animation cues, then restore both characters. The methods
 * share the private fields below, either passed as extra dialogue arguments or tested as a
 * condition, plus the assertLogic checkpoints and _scriptApi state.
 */
using Elsinore.Game;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Condition tested with holds() to choose Laertes' closing lines. Among the methods here, only
    /// Invoke_laertes_boyplayer reads it.
    /// </summary>
    private Obbevo.CompiledCnf @allocated_74;
    /// <summary>
    /// Optional strings passed as the third DialogueAction argument. For FSharpOption, a null
    /// reference is how F# represents None, so lines that pass a literal null in that slot carry no
    /// value there.
    /// </summary>
    private Microsoft.FSharp.Core.FSharpOption<string> @allocated_78;
    private Microsoft.FSharp.Core.FSharpOption<string> @allocated_104;
    private Microsoft.FSharp.Core.FSharpOption<string> @allocated_324;
    private Microsoft.FSharp.Core.FSharpOption<string> @allocated_441;
    private Microsoft.FSharp.Core.FSharpOption<string> @allocated_612;
    private Microsoft.FSharp.Core.FSharpOption<string> @allocated_613;
    private Microsoft.FSharp.Core.FSharpOption<string> @allocated_614;
    private Microsoft.FSharp.Core.FSharpOption<string> @allocated_615;
    /// <summary>
    /// Ophelia tells Hamlet about Bernardo's stage role. The scene opens with an assertLogic
    /// checkpoint and closes with another one. It runs two more checkpoints only when the player is
    /// attending, then restores both characters last.
    /// </summary>
    public void Invoke_hamlet_boyplayer() {
      this.assertLogic(1197);
      // Both states are saved before the camera or anyone moves, so the matching
      // RestorePreSceneState calls at the end of the method have a recorded state for each
      // character.
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("hamlet")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
      // Camera focus and LookAt use the No block type, while the MoveToCharTalk call after them
      // uses Default. Every scene here repeats this same pairing.
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("hamlet")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
      // Ophelia is the first argument and Hamlet the second, consistent with the LookAt above,
      // where Hamlet is already turned toward her.
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("hamlet")));
      // A second checkpoint sits between the setup and the first line of dialogue. Each scene has
      // one in this same place, each with its own number.
      this.assertLogic(1013);
      // DialogueAction takes the speaker id, an optional second value, the optional third value
      // and the displayed text. Across Hamlet's lines below, the second argument switches between
      // @allocated_0 and null.
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, @allocated_195, "Do you know where Bernardo goes at night?")));
      // Each Play cue is added just before the line it goes with; here Hamlet's shrug comes right
      // before his first reply.
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")));
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", @allocated_0, @allocated_441, "Is... it bad news?")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, @allocated_78, "No. Merely worth sharing.")));
      // Both optional arguments are null, so this line carries only the speaker and the text.
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Bernardo performs in a theater troupe, where he performs as a woman: Katherine.")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")));
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", @allocated_0, @allocated_439, "...I see.")));
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", @allocated_0, null, "I often thought... well... er... suspected...")));
      // Two cues run back to back on Hamlet: am_neutral with the Default block type, then
      // am_shake_head with No, before his next line.
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "Never mind it.")));
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, @allocated_104, "I must speak to him immediately.")));
      // Checkpoint 402 runs on every pass. 1448 and 47 inside the if run only when
      // _scriptApi.IsPlayerAttending is true, so the set of checks depends on that flag.
      this.assertLogic(402);
      if (this._scriptApi.IsPlayerAttending) {
        this.assertLogic(1448);
        this.assertLogic(47);
      }
      // Restores run in reverse order of the saves, Ophelia first. Her call passes false as the
      // last flag, while her partner's passes true, and every scene ends with this same pair of
      // values.
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("hamlet"), true, true));
    }
    /// <summary>
    /// Claudius already knows Bernardo's secret. This scene has no branch and no checkpoint after
    /// the dialogue, so it adds the same sequence of directions and lines on every call.
    /// </summary>
    public void Invoke_claudius_boyplayer() {
      this.assertLogic(1099);
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("claudius")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("claudius")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("claudius")));
      this.assertLogic(1007);
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, @allocated_25, "Do you know where Bernardo goes at night?")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_nod")));
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, @allocated_56, "Ahh, I see the news has broken at last. A good secret can only stay hidden so long!")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fold_arms")));
      // The escaped quote and the <i> tags are plain characters in the text string, passed
      // unchanged to DialogueAction.
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "Yes, I've been keeping the good captain\'s dirty little secret under hat. But really, Lady Ophelia, I was doing him a <i>service.</i>")));
      // This is the first line in the Claudius scene to set both optional arguments; the next line
      // sets only the second one.
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", @allocated_48, @allocated_12, "Can you imagine the fresh hell it would raise if Marcellus and the other guards found out? Or his friends?")));
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", @allocated_2, null, "If I really wanted to <i>shame</i> Bernardo, I would have told the other men a long time ago.")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_think")));
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, @allocated_113, "Who do you think you can trust with something like that, girl? I implore you to find out, both to sate your curiosity and mine.")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("claudius"), true, true));
    }
    public void Invoke_laertes_boyplayer() {
      this.assertLogic(1278);
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("laertes")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("laertes")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("laertes")));
      this.assertLogic(1016);
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, @allocated_252, "Do you know where Bernardo goes at night?")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shrug")));
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", null, @allocated_612, "...The bar?")));
      // The head shake uses the Default block type, unlike the shrug above, which uses No.
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shake_head")));
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", null, null, "Ah, no, never mind it. I forgot he\'d given up drink a while back. That pious fool. Honestly.")));
      // A Delay of 0.5 with the Default block type separates Laertes' correction from Ophelia's
      // answer.
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Delay(0.5F));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", @allocated_0, @allocated_22, "He performs with an amateur theater troupe in town, as a woman. Katherine.")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_step_back")));
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", @allocated_48, @allocated_613, "One of those sorts of players?")));
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", @allocated_0, null, "...")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_denial")));
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", @allocated_0, null, "How did he never... how did I never know?")));
      // When holds(@allocated_74) is true, Laertes mentions his departing ship and urges silence;
      // otherwise he resolves to confront Bernardo. Both branches add exactly two lines and no
      // stage directions, so the checkpoint and restore steps below run the same way after either
      // one.
      if (this.holds(@allocated_74)) {
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", @allocated_0, null, "I wish I had time to discuss this with him, but my ship is about to depart.")));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", @allocated_0, null, "Still, sister, I urge you to be silent on this matter.")));
      } else {
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", @allocated_2, @allocated_203, "And he never told me. No. I won\'t stand for it.")));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", @allocated_2, null, "I must speak with him as soon as possible.")));
      }
      // Same closing pattern as the Hamlet scene: 531 always runs, then 1451 and 50 run only for
      // an attending player.
      this.assertLogic(531);
      if (this._scriptApi.IsPlayerAttending) {
        this.assertLogic(1451);
        this.assertLogic(50);
      }
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("laertes"), true, true));
    }
    /// <summary>
    /// Rosencrantz scene about a possible spy in the castle. It uses the same frame as the three
    /// Bernardo scenes: save, focus, walk, dialogue, restore. Like the Claudius scene, it has no
    /// attending check and no branch.
    /// </summary>
    public void Invoke_ros_spyinelsinore() {
      this.assertLogic(1378);
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("rosencrantz")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("rosencrantz")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("rosencrantz")));
      this.assertLogic(1021);
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, @allocated_614, "Bernardo believes there might be a spy in the castle. What do you know?")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_think")));
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", null, @allocated_324, "Well, there\'s Guilda and I. The King asked us to sort of keep an eye on Hamlet.")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
      // Ophelia's second line is the only one of hers in this scene that passes a non-null second
      // argument, @allocated_41.
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", @allocated_41, @allocated_615, "I mean something more nefarious. An attempt by Norway to meddle in Danish affairs, that sort of thing.")));
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", @allocated_1, @allocated_108, "Oh. Well, Guilda likes to pretend to be a multinational spy at inns when she\'s had too much to drink...")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_neutral")));
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", @allocated_2, null, "It hasn\'t exactly made us many friends.")));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_shake_head")));
      // The final line reuses @allocated_22 in the third slot, the same field Ophelia's reply in
      // the Laertes scene passes.
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", @allocated_0, @allocated_22, "But I don\'t think that\'s what you mean here. So no, I\'ve not heard anything, but shall let you know if I do.")));
      // No checkpoint comes before the restores here, unlike the end of the Hamlet and Laertes
      // scenes. The save order is still reversed: Ophelia is restored first, then Rosencrantz.
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("rosencrantz"), true, true));
    }
}
