public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
  /// <summary>
  /// Optional strings passed as the third argument of DialogueAction. Most lines pass null there; a
  /// few lines pass one of these or another shared field in that slot.
  /// </summary>
  Microsoft.FSharp.Core.FSharpOption<string> allocated_362;
  /// <summary>
  /// Conditions of type CompiledCnf. holds tests them when the Invoke method runs, and the result
  /// picks which branch of dialogue and stage calls gets queued.
  /// </summary>
  Obbevo.CompiledCnf allocated_363;
  Microsoft.FSharp.Core.FSharpOption<string> allocated_366;
  Microsoft.FSharp.Core.FSharpOption<string> allocated_367;
  /// <summary>
  /// Invoke_brit_spy uses these five conditions. allocated_368 picks the outer branch,
  /// allocated_369 and allocated_370 guard the offer of help, allocated_371 picks Brit's answer,
  /// and allocated_372 picks Ophelia's closing thoughts.
  /// </summary>
  Obbevo.CompiledCnf allocated_368;
  Obbevo.CompiledCnf allocated_369;
  Obbevo.CompiledCnf allocated_370;
  Obbevo.CompiledCnf allocated_371;
  Obbevo.CompiledCnf allocated_372;

  /// <summary>
  /// Queues the Gertrude scene as one straight run of addStage and addDialogue calls, with a single
  /// holds test choosing between two endings. Each path is bracketed by saving both characters'
  /// pre-scene state at the start and restoring it at the end.
  /// </summary>
  public void Invoke_gertrude_spy()
  {
    // The assertion comes before any holds test in this method. The conditions below may therefore
    // see this fact already asserted.
    this.assertLogic(1135);
    // Both characters are saved before the camera, gaze or movement stages change anything. The
    // RestorePreSceneState calls at the end depend on these saves.
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("gertrude")), null, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
    // The camera, LookAt and MoveToCharTalk setup run in this fixed order before the first line of
    // dialogue. Gertrude is the focus and Ophelia walks over to her.
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("gertrude")), null, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.CharacterId("ophelia")), null, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("gertrude")), null, null);
    // This second assertion sits between the staging setup and Ophelia's opening line. It
    // therefore runs on both branches, before the allocated_363 test.
    this.assertLogic(1009);
    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Your lady-in-waiting Brit is a spy for the Prince of Norway.")), null, null);
    // The test happens once. If allocated_363 holds, Gertrude already knows and blames the father.
    // Otherwise she laughs the claim off and points Ophelia at the Guard Captain.
    if (this.holds(this.allocated_363))
    {
      // This branch alternates Play animations with dialogue. Each animation is queued just before
      // the line it accompanies, ending with am_shake_head before the final line.
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", this.allocated_0, this.allocated_148, "I know. I can hardly believe it.")), null, null);
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_rub_brow")), null, null);
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", this.allocated_0, null, "You think you know someone, Ophelia, and then...")), null, null);
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", this.allocated_0, null, "I knew she was unhappy. But to this extent—to the point of treason? How can it be?")), null, null);
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", this.allocated_0, null, "I think someone must have put her up to this.")), null, null);
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_fold_arms")), null, null);
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", this.allocated_2, null, "She is too young to have chosen this for herself. I know it in my heart.")), null, null);
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", this.allocated_2, this.allocated_85, "Damn that father of hers.")), null, null);
    }
    else
    {
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_big_laugh")), new Microsoft.FSharp.Core.FSharpOption<string>("laugh"), null);
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", this.allocated_1, this.allocated_361, "My little Brit? Ha!")), null, null);
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), null, null);
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I tell the truth, my lady. In fact, I think you\'ll find proof on her if you only look for it.")), null, null);
      // A 0.1 second Delay stage that carries the "laugh" tag in its fourth argument. It sits
      // between Ophelia's reply and Gertrude's "What?", after the laugh stage queued earlier.
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Delay(0.1f), null, new string[]{
        "laugh"});
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", this.allocated_48, null, "What?")), null, null);
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_fold_arms")), null, null);
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", this.allocated_28, this.allocated_362, "That\'s quite a grave accusation, Ophelia.")), null, null);
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", this.allocated_0, null, "And rather a stretch of an accusation, truth be told.")), null, null);
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "She does act strangely sometimes, but I\'m sure it\'s nothing that can\'t be easily cleared up.")), null, null);
      // Unlike the other Play calls in this branch, this one uses Default rather than No.
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "Why don\'t you ask the good Guard Captain to speak with her, if you\'re so worried?")), null, null);
    }
    // Restores run in the reverse order of the saves: Ophelia first, then Gertrude. Only the last
    // restore passes true as its third argument.
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("gertrude"), true, true), null, null);
  }
  /// <summary>
  /// Queues the Brit confrontation through a tree of holds tests. Two separate paths reach the same
  /// "meet Fortinbras" outcome, and every path ends with the same assertion and state restore. Both
  /// successful paths repeat the same dialogue block, so a text change in one usually needs the
  /// same change in the other.
  /// </summary>
  public void Invoke_brit_spy()
  {
    // As in Invoke_gertrude_spy, an assertion runs before the pre-scene saves. A second one, at
    // 1006, runs just before the opening line.
    this.assertLogic(1079);
    // Brit and Ophelia are saved here and restored at the end of the method, with Ophelia restored
    // first.
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("brit")), null, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("brit")), null, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.CharacterId("ophelia")), null, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("brit")), null, null);
    this.assertLogic(1006);
    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_0, this.allocated_364, "Brit, I know you\'ve been leaking information to Fortinbras.")), null, null);
    // When allocated_368 holds, Brit mocks Ophelia. Otherwise Brit responds to the accusation as
    // though exposed and invites Ophelia to report her.
    if (this.holds(this.allocated_368))
    {
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, null, "Really? Is it because I <i>just</i> told you that?")), null, null);
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, this.allocated_365, "You're a special kind of something, \'Feely.")), null, null);
      // This inner test has no else. If allocated_369 fails, the branch stops after Brit's two
      // mocking lines and falls through to the shared ending at the bottom of the method.
      if (this.holds(this.allocated_369))
      {
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I want you to help me stop the Prince from invading. I won't tell anyone you helped me.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "That contraption was set into motion long before I was involved, \'Feely. The Prince has been plotting with my father for months.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_15, null, "There\'s <i>got</i> to be a way, Brit. I\'m not asking for you to betray your father. Only to help me save lives.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_15, this.allocated_338, "I\'m begging you. Please.")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_think")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, this.allocated_12, "...There might be a way. But you won\'t like it.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, null, "I wouldn\'t have told you this before, but—<b>Fortinbras is already here.</b> Just outside Elsinore. He\'s been here a little over a week.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, null, "I\'ve been visiting him. In town. He\'s staying in a small room with some officers, in civilian dress.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, null, "They meet late at night in the town square, long after all are asleep. They plan to meet next right before the seige begins on Sunday.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_28, null, "I can get you into that meeting. But you... can\'t reveal me. You have to pretend to be loyal to Norway, no matter what you see or hear.")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, this.allocated_366, "Understood. I won't expose you, Brit. I promise.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, null, "If you\'re lying to me...")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_0, null, "I\'m not.")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "Good.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "Be there. I\'ll take care of the rest.")), null, null);
        // Both facts are retracted on every path where Brit agrees to get Ophelia into the
        // meeting. The retracts run even when the player is not attending.
        this.retractLogic(4032);
        this.retractLogic(4033);
        // The two assertions below are made only when IsPlayerAttending is true. Otherwise the
        // facts stay unasserted, while the retracts above still take effect.
        if (this._scriptApi.IsPlayerAttending)
        {
          this.assertLogic(1460);
          this.assertLogic(59);
        }
      }
    }
    else
    {
      // The else branch of allocated_368. Brit first gives the four lines accepting exposure, and
      // only then does allocated_370 decide whether Ophelia offers a deal.
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_48, null, "...")), null, null);
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, null, "Does anyone else know?")), null, null);
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, this.allocated_22, "I suppose it doesn\'t matter. I knew this would come eventually.")), null, null);
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, null, "Let them hang me, then. Go on. Run and tell the King. Let him snap my neck himself.")), null, null);
      // If allocated_370 holds, Ophelia asks for help and Brit explains the plot. If not, Ophelia
      // says she does not want Brit executed, and Brit asks whether she learned something.
      if (this.holds(this.allocated_370))
      {
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I want you to help me stop the Prince from invading. I won't tell anyone you helped me.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "That contraption was set into motion long before I was involved, \'Feely. The Prince has been plotting with my father for months.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, this.allocated_108, "The best part is, Claudius is too proud to see it. He thinks he\'s extending an olive branch. All he\'s doing is exposing his back.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Then how can he be convinced?")), null, null);
        if (this.holds(this.allocated_371))
        {
          this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "...")), null, null);
          this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_28, this.allocated_367, "I don\'t know! I <i>don\'t know.</i> Why does everyone expect me to have the answers here? I\'m just a pawn! What choice do I have?")), null, null);
          this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_28, null, "I hate this place. And I hate <i>you</i> especially. I wish you\'d all leave me alone.")), null, null);
          // This assertion is queued on the refusal path before allocated_372 is tested. A
          // condition that reads this fact will see it asserted at that test.
          this.assertLogic(3984);
          // Both outcomes end with the same "earn her trust" line. The else branch adds two lines
          // of reflection first, and also the IsPlayerAttending assertion.
          if (this.holds(this.allocated_372))
          {
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_0, this.allocated_12, "(Perhaps that would have gone better if I\'d found a way to <b>earn her trust</b> first.)")), null, null);
          }
          else
          {
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_0, null, "(It\'s odd to speak with Brit like this, knowing she\'d kill me if she had to...)")), null, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_0, null, "(Maybe we don\'t have to be this way—she and I. Maybe there\'s another option.)")), null, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_0, this.allocated_12, "(Perhaps that would have gone better if I\'d found a way to <b>earn her trust</b> first.)")), null, null);
            if (this._scriptApi.IsPlayerAttending)
            {
              this.assertLogic(3537);
            }
          }
        }
        else
        {
          this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_think")), null, null);
          this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, this.allocated_12, "...There is a way. But you won\'t like it.")), null, null);
          this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, null, "I wouldn\'t have told you this before, but—<b>Fortinbras is already here.</b> Just outside Elsinore. He\'s been here a little over a week.")), null, null);
          this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, null, "I\'ve been visiting him. In town. He\'s staying in a small room with some officers, in civilian dress.")), null, null);
          this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, null, "They meet late at night in the town square, long after all are asleep. They plan to meet next right before the seige begins on Sunday.")), null, null);
          this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_28, null, "I can get you into that meeting. But you... can\'t reveal me. You have to pretend to be loyal to Norway, no matter what you see or hear.")), null, null);
          this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
          this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, this.allocated_366, "Understood. I won't expose you, Brit. I promise.")), null, null);
          this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, null, "If you\'re lying to me...")), null, null);
          this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_0, null, "I\'m not.")), null, null);
          this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
          this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "Good.")), null, null);
          this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "Be there. I\'ll take care of the rest.")), null, null);
          this.retractLogic(4032);
          this.retractLogic(4033);
          if (this._scriptApi.IsPlayerAttending)
          {
            this.assertLogic(1460);
            this.assertLogic(59);
          }
        }
      }
      else
      {
        // This path, where allocated_370 fails, asserts nothing beyond the shared final assertion
        // below.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I don\'t <i>want</i> you to be executed, believe it or not.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_28, null, "Then why are you speaking to me about this? Why not just turn me into the King directly? Did you... learn something?")), null, null);
      }
    }
    // This assertion is outside every branch, so each path through the method reaches it before
    // the restores. That includes the short path where allocated_369 fails.
    this.assertLogic(206);
    // The restore order mirrors Invoke_gertrude_spy. Ophelia is restored first with false as the
    // third argument, and the scene's focus character is restored last with true.
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("brit"), true, true), null, null);
  }
}
