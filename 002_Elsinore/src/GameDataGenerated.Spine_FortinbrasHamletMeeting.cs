using Obbevo;
using Elsinore.Game;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Microsoft.FSharp.Core;
public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
  /// <summary>
  /// Per the embedded source comment, the "__0" field is not tied to one line. The source names it
  /// with different prefixes, $loweredline_3553_ and $loweredline_3676_, so lines from separate
  /// source positions resolve to this one field. Editing it affects every such line.
  /// </summary>
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_1405 = null;
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_1406 = null;
  /// <summary>
  /// holds(allocated_1407) is what the generated code evaluates in place of logic_if(new
  /// CompiledCnf(3522)) from the source comments.
  /// </summary>
  private Obbevo.CompiledCnf allocated_1407;
  /// <summary>
  /// holds(allocated_1408) is evaluated in place of logic_if(new CompiledCnf(3894)).
  /// </summary>
  private Obbevo.CompiledCnf allocated_1408;
  /// <summary>
  /// Queues the "__3" beat of the council meeting as an ordered series of stage, dialogue and no-op
  /// steps. Steps play in call order, so reordering the add* calls reorders the scene.
  /// </summary>
  public void Invoke_Spine_FortinbrasHamletMeeting__SC_SPINE_FortinbrasHamletMeeting__3()
   {
    {
      // Line start offset: 8
      // setup_stage(true, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_nod")), null, null);
      addStage(
        Obbevo.Scripting.Ast.StageDirectionBlockType.No
        ,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("polonius")
          ,
          new Elsinore.Game.AnimParamId("am_nod")
        )
        ,
        null
        ,
        null
      );
    }
    {
      // Line start offset: 8
      // setup_stage(true, _stageApi.CameraFocusMarker(((MarkerId)(new StageMarkerId("gh_claudiustable"))), ((1.100000f)), ((0.750000f))), null, null);
      addStage(
        Obbevo.Scripting.Ast.StageDirectionBlockType.No
        ,
        _stageApi.CameraFocusMarker(
          ((Elsinore.Game.MarkerId)(new Elsinore.Game.StageMarkerId("gh_claudiustable")))
          ,
          1.100000f
          ,
          0.750000f
        )
        ,
        null
        ,
        null
      );
    }
    {
      // Line start offset: 8
      // setup_stage(true, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), null, null);
      addStage(
        Obbevo.Scripting.Ast.StageDirectionBlockType.No
        ,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("polonius")
          ,
          new Elsinore.Game.AnimParamId("am_neutral")
        )
        ,
        null
        ,
        null
      );
    }
    {
      // Line start offset: 8
      // setup_stage(true, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_hands_forward")), null, null);
      addStage(
        Obbevo.Scripting.Ast.StageDirectionBlockType.No
        ,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("polonius")
          ,
          new Elsinore.Game.AnimParamId("am_hands_forward")
        )
        ,
        null
        ,
        null
      );
    }
    {
      // Line start offset: 8
      // setup_dialogue(new DialogueAction("polonius", null, $loweredline_3520_$$__136, "Sorry to, ah, to interrupt the flow of the 'war chamber', so to speak, but it's a pressing personal concern."), ((false)), null, null);
      addDialogue(
        Obbevo.Scripting.RuntimeAction.NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "polonius"
            ,
            null
            ,
            allocated_136
            ,
            "Sorry to, ah, to interrupt the flow of the 'war chamber', so to speak, but it's a pressing personal concern."
          )
        )
        ,
        null
        ,
        null
      );
    }
    {
      // Line start offset: 8
      // setup_stage(true, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fold_arms")), null, null);
      addStage(
        Obbevo.Scripting.Ast.StageDirectionBlockType.No
        ,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("claudius")
          ,
          new Elsinore.Game.AnimParamId("am_fold_arms")
        )
        ,
        null
        ,
        null
      );
    }
    {
      // Line start offset: 8
      // setup_dialogue(new DialogueAction("claudius", null, $loweredline_3530_$$__1405, "Speak your mind."), ((false)), null, null);
      addDialogue(
        Obbevo.Scripting.RuntimeAction.NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "claudius"
            ,
            null
            ,
            allocated_1405
            ,
            "Speak your mind."
          )
        )
        ,
        null
        ,
        null
      );
    }
    {
      // Line start offset: 8
      // setup_stage(false, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_stand")), null, null);
      addStage(
        Obbevo.Scripting.Ast.StageDirectionBlockType.Default
        ,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("polonius")
          ,
          new Elsinore.Game.AnimParamId("am_stand")
        )
        ,
        null
        ,
        null
      );
    }
    {
      // Line start offset: 8
      // setup_stage(true, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_enough")), null, null);
      addStage(
        Obbevo.Scripting.Ast.StageDirectionBlockType.No
        ,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("polonius")
          ,
          new Elsinore.Game.AnimParamId("am_enough")
        )
        ,
        null
        ,
        null
      );
    }
    {
      // Line start offset: 8
      // setup_dialogue(new DialogueAction("polonius", $loweredline_3545_$$__28, $loweredline_3546_$$__67, "Hamlet is acting quite mad. He threatens Ophelia's safety, and her happiness, too."), ((false)), null, null);
      addDialogue(
        Obbevo.Scripting.RuntimeAction.NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "polonius"
            ,
            allocated_28
            ,
            allocated_67
            ,
            "Hamlet is acting quite mad. He threatens Ophelia's safety, and her happiness, too."
          )
        )
        ,
        null
        ,
        null
      );
    }
    {
      // Line start offset: 8
      // if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
      if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
        // Line start offset: 10
        // if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
        if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
          // Line start offset: 12
          // setup_stage(false, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_rub_brow")), null, null);
          addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No
            ,
            _stageApi.Play(
              new Elsinore.Game.CharacterId("gertrude")
              ,
              new Elsinore.Game.AnimParamId("am_rub_brow")
            )
            ,
            null
            ,
            null
          );
        }
        else {
          // Line start offset: 13
          addNop(
            null
            ,
            null
          );
        }
        // Line start offset: 10
        // if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
        if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
          // Line start offset: 12
          // setup_dialogue(new DialogueAction("gertrude", $loweredline_3553_$$__0, $loweredline_3554_$$__22, "Oh, my poor Hamlet..."), false, null, null);
          addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
              new Obbevo.Scripting.DialogueAction(
                "gertrude"
                ,
                allocated_0
                ,
                allocated_22
                ,
                "Oh, my poor Hamlet..."
              )
            )
            ,
            null
            ,
            null
          );
        }
        else {
          // Line start offset: 13
          addNop(
            null
            ,
            null
          );
        }
      }
      // Line start offset: 8
      // setup_stage(true, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_nod")), null, null);
      addStage(
        Obbevo.Scripting.Ast.StageDirectionBlockType.No
        ,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("claudius")
          ,
          new Elsinore.Game.AnimParamId("am_nod")
        )
        ,
        null
        ,
        null
      );
    }
    {
      // Line start offset: 8
      // setup_dialogue(new DialogueAction("claudius", $loweredline_3569_$$__0, $loweredline_3570_$$__262, "I agree, he's been doing poorly as of late."), ((false)), null, null);
      addDialogue(
        Obbevo.Scripting.RuntimeAction.NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "claudius"
            ,
            allocated_0
            ,
            allocated_262
            ,
            "I agree, he's been doing poorly as of late."
          )
        )
        ,
        null
        ,
        null
      );
    }
    {
      // Line start offset: 8
      // setup_stage(true, _stageApi.CameraFocusMarker(((MarkerId)(new StageMarkerId("gh_claudiustable"))), ((1.100000f)), ((0.750000f))), null, null);
      addStage(
        Obbevo.Scripting.Ast.StageDirectionBlockType.No
        ,
        _stageApi.CameraFocusMarker(
          ((Elsinore.Game.MarkerId)(new Elsinore.Game.StageMarkerId("gh_claudiustable")))
          ,
          1.100000f
          ,
          0.750000f
        )
        ,
        null
        ,
        null
      );
    }
    {
      // Line start offset: 8
      // if ((logic_if(new Just<CompiledCnf>(new CompiledCnf(3522))) ?? ((true))))
      if (holds(allocated_1407)) {
        // Line start offset: 10
        // setup_dialogue(new DialogueAction("polonius", null, $loweredline_3583_$$__651, "I thought I had identified the cause. I thought he was merely lovesick."), ((false)), null, null);
        addDialogue(
          Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction(
              "polonius"
              ,
              null
              ,
              allocated_651
              ,
              "I thought I had identified the cause. I thought he was merely lovesick."
            )
          )
          ,
          null
          ,
          null
        );
        {
          // Line start offset: 10
          // setup_dialogue(new DialogueAction("polonius", null, null, "Ophelia's given me reason to doubt that belief. However, what remains true is this: He's a threat to my daughter's safety."), ((false)), null, null);
          addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
              new Obbevo.Scripting.DialogueAction(
                "polonius"
                ,
                null
                ,
                null
                ,
                "Ophelia's given me reason to doubt that belief. However, what remains true is this: He's a threat to my daughter's safety."
              )
            )
            ,
            null
            ,
            null
          );
        }
      }
      else {
        // Line start offset: 11
        // setup_dialogue(new DialogueAction("polonius", null, $loweredline_3589_$$__651, "But I believe I have identified the cause."), ((false)), null, null);
        addDialogue(
          Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction(
              "polonius"
              ,
              null
              ,
              allocated_651
              ,
              "But I believe I have identified the cause."
            )
          )
          ,
          null
          ,
          null
        );
        // Line start offset: 10
        // if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
        if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
          // Line start offset: 12
          // setup_stage(false, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")), null, null);
          addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No
            ,
            _stageApi.Play(
              new Elsinore.Game.CharacterId("gertrude")
              ,
              new Elsinore.Game.AnimParamId("am_neutral")
            )
            ,
            null
            ,
            null
          );
        }
        else {
          // Line start offset: 13
          addNop(
            null
            ,
            null
          );
        }
        {
          // Line start offset: 10
          // setup_dialogue(new DialogueAction("polonius", null, null, "Hamlet is lovesick. He's a man obsessed. And he's after my daughter."), false, null, null);
          addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
              new Obbevo.Scripting.DialogueAction(
                "polonius"
                ,
                null
                ,
                null
                ,
                "Hamlet is lovesick. He's a man obsessed. And he's after my daughter."
              )
            )
            ,
            null
            ,
            null
          );
        }
      }
      // Line start offset: 8
      // setup_stage(true, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")), null, null);
      addStage(
        Obbevo.Scripting.Ast.StageDirectionBlockType.No
        ,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("claudius")
          ,
          new Elsinore.Game.AnimParamId("am_neutral")
        )
        ,
        null
        ,
        null
      );
    }
    {
      // Line start offset: 8
      // if (logic_if(new Just<CompiledCnf>(new CompiledCnf(3894))))
      if (holds(allocated_1408)) {
        // Line start offset: 10
        // if (logic_if(new Just<CompiledCnf>(new CompiledCnf(3522))))
        if (holds(allocated_1407)) {
          // Line start offset: 12
          // setup_dialogue(new DialogueAction("polonius", $loweredline_3553_$$__0, null, "Do you have any further information on what Hamlet experienced last night to cause this behavior, my lord?"), false, null, null);
          addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
              new Obbevo.Scripting.DialogueAction(
                "polonius"
                ,
                allocated_0
                ,
                null
                ,
                "Do you have any further information on what Hamlet experienced last night to cause this behavior, my lord?"
              )
            )
            ,
            null
            ,
            null
          );
          {
            // Line start offset: 12
            // setup_dialogue(new DialogueAction("claudius", $loweredline_3553_$$__2, null, "Why would I? I haven't the faintest idea where Hamlet was yesterday. Or last night, for that matter."), ((false)), null, null);
            addDialogue(
              Obbevo.Scripting.RuntimeAction.NewDialogue(
                new Obbevo.Scripting.DialogueAction(
                  "claudius"
                  ,
                  allocated_2
                  ,
                  null
                  ,
                  "Why would I? I haven't the faintest idea where Hamlet was yesterday. Or last night, for that matter."
                )
              )
              ,
              null
              ,
              null
            );
            {
              // Line start offset: 12
              // setup_dialogue(new DialogueAction("polonius", $loweredline_3553_$$__0, null, "I see. But you agree with me that he's a danger to himself and to others at the very least, certainly?"), ((false)), null, null);
              addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                  new Obbevo.Scripting.DialogueAction(
                    "polonius"
                    ,
                    allocated_0
                    ,
                    null
                    ,
                    "I see. But you agree with me that he's a danger to himself and to others at the very least, certainly?"
                  )
                )
                ,
                null
                ,
                null
              );
            }
          }
        }
        else {
          // Line start offset: 11
          // setup_stage(false, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shake_fist")), null, null);
          addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No
            ,
            _stageApi.Play(
              new Elsinore.Game.CharacterId("polonius")
              ,
              new Elsinore.Game.AnimParamId("am_shake_fist")
            )
            ,
            null
            ,
            null
          );
          // Line start offset: 11
          // setup_dialogue(new DialogueAction("polonius", $loweredline_3545_$$__28, null, "She <b>told</b> me he accosted her in her private chambers! In her own <i>bed.</i> Mad as a horse in heat!"), ((false)), null, null);
          addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
              new Obbevo.Scripting.DialogueAction(
                "polonius"
                ,
                allocated_28
                ,
                null
                ,
                "She <b>told</b> me he accosted her in her private chambers! In her own <i>bed.</i> Mad as a horse in heat!"
              )
            )
            ,
            null
            ,
            null
          );
          {
            // Line start offset: 11
            // setup_dialogue(new DialogueAction("polonius", $loweredline_3545_$$__28, null, "Heated as a stag in rut, as a hound in—"), ((false)), null, null);
            addDialogue(
              Obbevo.Scripting.RuntimeAction.NewDialogue(
                new Obbevo.Scripting.DialogueAction(
                  "polonius"
                  ,
                  allocated_28
                  ,
                  null
                  ,
                  "Heated as a stag in rut, as a hound in—"
                )
              )
              ,
              null
              ,
              null
            );
          }
        }
        // Line start offset: 10
        // setup_stage(true, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_rub_brow")), null, null);
        addStage(
          Obbevo.Scripting.Ast.StageDirectionBlockType.No
          ,
          _stageApi.Play(
            new Elsinore.Game.CharacterId("claudius")
            ,
            new Elsinore.Game.AnimParamId("am_rub_brow")
          )
          ,
          null
          ,
          null
        );
        {
          // Line start offset: 10
          // setup_dialogue(new DialogueAction("claudius", $loweredline_3553_$$__2, $loweredline_3604_$$__1406, "I get the point, Polonius."), ((false)), null, null);
          addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
              new Obbevo.Scripting.DialogueAction(
                "claudius"
                ,
                allocated_2
                ,
                allocated_1406
                ,
                "I get the point, Polonius."
              )
            )
            ,
            null
            ,
            null
          );
        }
        {
          // Line start offset: 10
          // setup_stage(true, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_step_back")), null, null);
          addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No
            ,
            _stageApi.Play(
              new Elsinore.Game.CharacterId("polonius")
              ,
              new Elsinore.Game.AnimParamId("am_step_back")
            )
            ,
            null
            ,
            null
          );
        }
        {
          // Line start offset: 10
          // setup_stage(true, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shake_head")), null, null);
          addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No
            ,
            _stageApi.Play(
              new Elsinore.Game.CharacterId("polonius")
              ,
              new Elsinore.Game.AnimParamId("am_shake_head")
            )
            ,
            null
            ,
            null
          );
        }
        {
          // Line start offset: 10
          // setup_dialogue(new DialogueAction("polonius", null, $loweredline_3618_$$__1364, "Excellent. That's all I wanted to impart."), ((false)), null, null);
          addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
              new Obbevo.Scripting.DialogueAction(
                "polonius"
                ,
                null
                ,
                allocated_1364
                ,
                "Excellent. That's all I wanted to impart."
              )
            )
            ,
            null
            ,
            null
          );
        }
        {
          // Line start offset: 10
          // setup_stage(false, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_stand")), null, null);
          addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No
            ,
            _stageApi.Play(
              new Elsinore.Game.CharacterId("polonius")
              ,
              new Elsinore.Game.AnimParamId("am_stand")
            )
            ,
            null
            ,
            null
          );
        }
        {
          // Line start offset: 10
          // setup_dialogue(new DialogueAction("polonius", null, null, "Of course I've given word to Ophelia to rebuke him, disregarding whatever dalliance they once had."), ((false)), null, null);
          addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
              new Obbevo.Scripting.DialogueAction(
                "polonius"
                ,
                null
                ,
                null
                ,
                "Of course I've given word to Ophelia to rebuke him, disregarding whatever dalliance they once had."
              )
            )
            ,
            null
            ,
            null
          );
        }
        // Line start offset: 10
        // setup_dialogue(new DialogueAction("claudius", null, null, "As well we know they did, once."), ((false)), null, null);
        addDialogue(
          Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction(
              "claudius"
              ,
              null
              ,
              null
              ,
              "As well we know they did, once."
            )
          )
          ,
          null
          ,
          null
        );
        // Line start offset: 10
        // if (_scriptApi.IsPlayerAttending)
        if (_scriptApi.IsPlayerAttending) {
          // Line start offset: 12
          // assert_logic(_scriptApi.LogicAssert(((3522)), false))
          assertLogic(3522);
        }
      }
      else {
        // Line start offset: 11
        // setup_stage(true, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_fold_arms")), null, null);
        addStage(
          Obbevo.Scripting.Ast.StageDirectionBlockType.No
          ,
          _stageApi.Play(
            new Elsinore.Game.CharacterId("polonius")
            ,
            new Elsinore.Game.AnimParamId("am_fold_arms")
          )
          ,
          null
          ,
          null
        );
        // Line start offset: 11
        // setup_dialogue(new DialogueAction("polonius", $loweredline_3553_$$__0, null, "I saw him departing my daughter's room just a few minutes ago."), ((false)), null, null);
        addDialogue(
          Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction(
              "polonius"
              ,
              allocated_0
              ,
              null
              ,
              "I saw him departing my daughter's room just a few minutes ago."
            )
          )
          ,
          null
          ,
          null
        );
        {
          // Line start offset: 11
          // setup_dialogue(new DialogueAction("polonius", $loweredline_3553_$$__2, null, "She wouldn't <i>tell</i> me anything about it, either."), ((false)), null, null);
          addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
              new Obbevo.Scripting.DialogueAction(
                "polonius"
                ,
                allocated_2
                ,
                null
                ,
                "She wouldn't <i>tell</i> me anything about it, either."
              )
            )
            ,
            null
            ,
            null
          );
        }
        {
          // Line start offset: 10
          // setup_stage(true, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), null, null);
          addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No
            ,
            _stageApi.Play(
              new Elsinore.Game.CharacterId("polonius")
              ,
              new Elsinore.Game.AnimParamId("am_neutral")
            )
            ,
            null
            ,
            null
          );
        }
        {
          // Line start offset: 10
          // setup_dialogue(new DialogueAction("polonius", null, null, "Of course I've given word to Ophelia to rebuke him, disregarding whatever dalliance they once had."), ((false)), null, null);
          addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
              new Obbevo.Scripting.DialogueAction(
                "polonius"
                ,
                null
                ,
                null
                ,
                "Of course I've given word to Ophelia to rebuke him, disregarding whatever dalliance they once had."
              )
            )
            ,
            null
            ,
            null
          );
        }
        // Line start offset: 10
        // setup_dialogue(new DialogueAction("claudius", null, null, "As well we know they did, once."), ((false)), null, null);
        addDialogue(
          Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction(
              "claudius"
              ,
              null
              ,
              null
              ,
              "As well we know they did, once."
            )
          )
          ,
          null
          ,
          null
        );
        // Line start offset: 10
        // if (_scriptApi.IsPlayerAttending)
        if (_scriptApi.IsPlayerAttending) {
          // Line start offset: 12
          // assert_logic(_scriptApi.LogicAssert(((3522)), false))
          assertLogic(3522);
        }
      }
      // Line start offset: 8
      // setup_stage(true, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")), null, null);
      addStage(
        Obbevo.Scripting.Ast.StageDirectionBlockType.No
        ,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("claudius")
          ,
          new Elsinore.Game.AnimParamId("am_neutral")
        )
        ,
        null
        ,
        null
      );
    }
    {
      // Line start offset: 8
      // setup_dialogue(new DialogueAction("claudius", $loweredline_3553_$$__2, $loweredline_3634_$$__85, "But if all of this is true, then Hamlet is in a worse state than even I anticipated."), ((false)), null, null);
      addDialogue(
        Obbevo.Scripting.RuntimeAction.NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "claudius"
            ,
            allocated_2
            ,
            allocated_85
            ,
            "But if all of this is true, then Hamlet is in a worse state than even I anticipated."
          )
        )
        ,
        null
        ,
        null
      );
    }
    {
      // Line start offset: 8
      // if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
      if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
        // Line start offset: 10
        // if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
        if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
          // Line start offset: 12
          // setup_stage(true, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_nod")), null, null);
          addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No
            ,
            _stageApi.Play(
              new Elsinore.Game.CharacterId("gertrude")
              ,
              new Elsinore.Game.AnimParamId("am_nod")
            )
            ,
            null
            ,
            null
          );
        }
        else {
          // Line start offset: 13
          addNop(
            null
            ,
            null
          );
        }
        // Line start offset: 10
        // if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
        if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
          // Line start offset: 12
          // setup_stage(false, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("gertrude")), null, null);
          addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default
            ,
            _stageApi.LookAtWithBody(
              new Elsinore.Game.CharacterId("ophelia")
              ,
              new Elsinore.Game.CharacterId("gertrude")
            )
            ,
            null
            ,
            null
          );
        }
        else {
          // Line start offset: 13
          addNop(
            null
            ,
            null
          );
        }
        // Line start offset: 10
        // if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
        if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
          // Line start offset: 12
          // setup_dialogue(new DialogueAction("gertrude", $loweredline_3642_$$__13, $loweredline_3643_$$__361, "Are you sure he wasn't invited in?"), ((false)), null, null);
          addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
              new Obbevo.Scripting.DialogueAction(
                "gertrude"
                ,
                allocated_13
                ,
                allocated_361
                ,
                "Are you sure he wasn't invited in?"
              )
            )
            ,
            null
            ,
            null
          );
        }
        else {
          // Line start offset: 13
          addNop(
            null
            ,
            null
          );
        }
        // Line start offset: 10
        // setup_stage(true, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_fold_arms")), null, null);
        addStage(
          Obbevo.Scripting.Ast.StageDirectionBlockType.No
          ,
          _stageApi.Play(
            new Elsinore.Game.CharacterId("polonius")
            ,
            new Elsinore.Game.AnimParamId("am_fold_arms")
          )
          ,
          null
          ,
          null
        );
        {
          // Line start offset: 10
          // setup_dialogue(new DialogueAction("polonius", $loweredline_3642_$$__2, $loweredline_3644_$$__166, "Not a chance!—That is, no offense to young Hamlet, of course."), ((false)), null, null);
          addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
              new Obbevo.Scripting.DialogueAction(
                "polonius"
                ,
                allocated_2
                ,
                allocated_166
                ,
                "Not a chance!—That is, no offense to young Hamlet, of course."
              )
            )
            ,
            null
            ,
            null
          );
        }
        // Line start offset: 10
        // if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
        if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
          // Line start offset: 12
          // setup_stage(false, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia")), null, null);
          addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No
            ,
            _stageApi.LookAt(
              new Elsinore.Game.CharacterId("gertrude")
              ,
              new Elsinore.Game.CharacterId("ophelia")
            )
            ,
            null
            ,
            null
          );
        }
        else {
          // Line start offset: 13
          addNop(
            null
            ,
            null
          );
        }
        // Line start offset: 10
        // setup_stage(false, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")), null, null);
        addStage(
          Obbevo.Scripting.Ast.StageDirectionBlockType.No
          ,
          _stageApi.LookAt(
            new Elsinore.Game.CharacterId("claudius")
            ,
            new Elsinore.Game.CharacterId("ophelia")
          )
          ,
          null
          ,
          null
        );
        // Line start offset: 10
        // if (_scriptApi.IsPlayerAttending)
        if (_scriptApi.IsPlayerAttending) {
          {
            // Line start offset: 12
            // setup_dialogue(new DialogueAction("ophelia", null, $loweredline_3665_$$__42, "My lady, what my father says is true. I didn't invite Hamlet into my chambers."), ((false)), null, null);
            addDialogue(
              Obbevo.Scripting.RuntimeAction.NewDialogue(
                new Obbevo.Scripting.DialogueAction(
                  "ophelia"
                  ,
                  null
                  ,
                  allocated_42
                  ,
                  "My lady, what my father says is true. I didn't invite Hamlet into my chambers."
                )
              )
              ,
              null
              ,
              null
            );
          }
          {
            // Line start offset: 12
            // setup_dialogue(new DialogueAction("ophelia", $loweredline_3676_$$__0, null, "And he seemed to be unusually disturbed."), ((false)), null, null);
            addDialogue(
              Obbevo.Scripting.RuntimeAction.NewDialogue(
                new Obbevo.Scripting.DialogueAction(
                  "ophelia"
                  ,
                  allocated_0
                  ,
                  null
                  ,
                  "And he seemed to be unusually disturbed."
                )
              )
              ,
              null
              ,
              null
            );
          }
          // Line start offset: 12
          // if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
          if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
            // Line start offset: 14
            // setup_stage(false, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")), null, null);
            addStage(
              Obbevo.Scripting.Ast.StageDirectionBlockType.No
              ,
              _stageApi.Play(
                new Elsinore.Game.CharacterId("gertrude")
                ,
                new Elsinore.Game.AnimParamId("am_shake_head")
              )
              ,
              null
              ,
              null
            );
          }
          else {
            // Line start offset: 15
            addNop(
              null
              ,
              null
            );
          }
          {
            // Line start offset: 12
            // setup_stage(true, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), null, null);
            addStage(
              Obbevo.Scripting.Ast.StageDirectionBlockType.No
              ,
              _stageApi.Play(
                new Elsinore.Game.CharacterId("polonius")
                ,
                new Elsinore.Game.AnimParamId("am_neutral")
              )
              ,
              null
              ,
              null
            );
          }
          // Line start offset: 12
          // if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
          if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
            // Line start offset: 14
            // setup_dialogue(new DialogueAction("gertrude", $loweredline_3676_$$__0, $loweredline_3684_$$__56, "Oh, my. My apologies, then, Ophelia."), ((false)), null, null);
            addDialogue(
              Obbevo.Scripting.RuntimeAction.NewDialogue(
                new Obbevo.Scripting.DialogueAction(
                  "gertrude"
                  ,
                  allocated_0
                  ,
                  allocated_56
                  ,
                  "Oh, my. My apologies, then, Ophelia."
                )
              )
              ,
              null
              ,
              null
            );
          }
          else {
            // Line start offset: 15
            addNop(
              null
              ,
              null
            );
          }
          // Line start offset: 12
          // if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
          if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
            // Line start offset: 14
            // setup_dialogue(new DialogueAction("gertrude", $loweredline_3676_$$__0, null, "When he returned from Wittenberg, I thought... well."), false, null, null);
            addDialogue(
              Obbevo.Scripting.RuntimeAction.NewDialogue(
                new Obbevo.Scripting.DialogueAction(
                  "gertrude"
                  ,
                  allocated_0
                  ,
                  null
                  ,
                  "When he returned from Wittenberg, I thought... well."
                )
              )
              ,
              null
              ,
              null
            );
          }
          else {
            // Line start offset: 15
            addNop(
              null
              ,
              null
            );
          }
        }
        // Line start offset: 10
        // if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
        if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
          // Line start offset: 12
          // setup_stage(false, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("gertrude")), null, null);
          addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No
            ,
            _stageApi.LookAt(
              new Elsinore.Game.CharacterId("claudius")
              ,
              new Elsinore.Game.CharacterId("gertrude")
            )
            ,
            null
            ,
            null
          );
        }
        else {
          // Line start offset: 13
          addNop(
            null
            ,
            null
          );
        }
        // Line start offset: 10
        // setup_dialogue(new DialogueAction("claudius", $loweredline_3553_$$__1, $loweredline_3695_$$__108, "Now, now. None of that talk here, love."), ((false)), null, null);
        addDialogue(
          Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction(
              "claudius"
              ,
              allocated_1
              ,
              allocated_108
              ,
              "Now, now. None of that talk here, love."
            )
          )
          ,
          null
          ,
          null
        );
        // Line start offset: 10
        // if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
        if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
          // Line start offset: 12
          // setup_stage(false, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("polonius")), null, null);
          addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No
            ,
            _stageApi.LookAt(
              new Elsinore.Game.CharacterId("gertrude")
              ,
              new Elsinore.Game.CharacterId("polonius")
            )
            ,
            null
            ,
            null
          );
        }
        else {
          // Line start offset: 13
          addNop(
            null
            ,
            null
          );
        }
        // Line start offset: 10
        // setup_stage(false, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("polonius")), null, null);
        addStage(
          Obbevo.Scripting.Ast.StageDirectionBlockType.No
          ,
          _stageApi.LookAt(
            new Elsinore.Game.CharacterId("claudius")
            ,
            new Elsinore.Game.CharacterId("polonius")
          )
          ,
          null
          ,
          null
        );
      }
      // Line start offset: 8
      // if (_scriptApi.IsPlayerAttending)
      if (_scriptApi.IsPlayerAttending) {
        // Line start offset: 10
        // assert_logic(_scriptApi.LogicAssert(((3522)), false))
        assertLogic(3522);
      }
    }
    // Line start offset: 8
    // assert_logic(_scriptApi.LogicAssert(((3189)), false))
    assertLogic(3189);
    // Line start offset: 8
    // if (_scriptApi.IsPlayerAttending)
    if (_scriptApi.IsPlayerAttending) {
      // Line start offset: 10
      // _scriptApi.IncrementLogic(((642)))
      incrementLogic(642);
      // Line start offset: 10
      // assert_logic(_scriptApi.LogicAssert(((3821)), false))
      assertLogic(3821);
    }
    // Line start offset: 8
    // if (_scriptApi.IsPlayerAttending)
    if (_scriptApi.IsPlayerAttending) {
      {
        // Line start offset: 10
        // assert_logic(_scriptApi.LogicAssert(((1005)), false))
        assertLogic(1005);
      }
      // Line start offset: 10
      // assert_logic(_scriptApi.LogicAssert(((1007)), false))
      assertLogic(1007);
      {
        // Line start offset: 10
        // assert_logic(_scriptApi.LogicAssert(((1019)), false))
        assertLogic(1019);
      }
      // Line start offset: 10
      // if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
      if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
        // Line start offset: 12
        // assert_logic(_scriptApi.LogicAssert(((1009)), false))
        assertLogic(1009);
      }
      // Line start offset: 10
      // if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus")))
      if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("marcellus"))) {
        // Line start offset: 12
        // assert_logic(_scriptApi.LogicAssert(((1017)), false))
        assertLogic(1017);
      }
    }
  }
  /// <summary>
  /// Queues the short "__4" beat: one Claudius line, then an unconditional assertion of fact 3190.
  /// </summary>
  public void Invoke_Spine_FortinbrasHamletMeeting__SC_SPINE_FortinbrasHamletMeeting__4()
   {
    {
      // Line start offset: 8
      // setup_dialogue(new DialogueAction("claudius", $loweredline_3553_$$__2, null, "Interesting."), ((false)), null, null);
      addDialogue(
        Obbevo.Scripting.RuntimeAction.NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "claudius"
            ,
            allocated_2
            ,
            null
            ,
            "Interesting."
          )
        )
        ,
        null
        ,
        null
      );
    }
    // Line start offset: 8
    // assert_logic(_scriptApi.LogicAssert(((3190)), false))
    assertLogic(3190);
    // Line start offset: 8
    // return;
    return;
  }
  /// <summary>
  /// Queues the "__5" beat, where Claudius suggests more than lovesickness and Polonius agrees to a
  /// private meeting.
  /// </summary>
  public void Invoke_Spine_FortinbrasHamletMeeting__SC_SPINE_FortinbrasHamletMeeting__5()
   {
    {
      // Line start offset: 8
      // setup_stage(true, _stageApi.CameraFocusMarker(((MarkerId)(new StageMarkerId("gh_claudiustable"))), ((1.100000f)), ((0.750000f))), null, null);
      addStage(
        Obbevo.Scripting.Ast.StageDirectionBlockType.No
        ,
        _stageApi.CameraFocusMarker(
          ((Elsinore.Game.MarkerId)(new Elsinore.Game.StageMarkerId("gh_claudiustable")))
          ,
          1.100000f
          ,
          0.750000f
        )
        ,
        null
        ,
        null
      );
    }
    {
      // Line start offset: 8
      // setup_dialogue(new DialogueAction("claudius", null, $loweredline_3730_$$__344, "There may be more to this than mere lovesickness."), ((false)), null, null);
      addDialogue(
        Obbevo.Scripting.RuntimeAction.NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "claudius"
            ,
            null
            ,
            allocated_344
            ,
            "There may be more to this than mere lovesickness."
          )
        )
        ,
        null
        ,
        null
      );
    }
    {
      // Line start offset: 8
      // setup_stage(true, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_step_back")), null, null);
      addStage(
        Obbevo.Scripting.Ast.StageDirectionBlockType.No
        ,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("polonius")
          ,
          new Elsinore.Game.AnimParamId("am_step_back")
        )
        ,
        null
        ,
        null
      );
    }
    {
      // Line start offset: 8
      // setup_dialogue(new DialogueAction("polonius", null, $loweredline_3522_$$__136, "What do you mean by that?"), ((false)), null, null);
      addDialogue(
        Obbevo.Scripting.RuntimeAction.NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "polonius"
            ,
            null
            ,
            allocated_136
            ,
            "What do you mean by that?"
          )
        )
        ,
        null
        ,
        null
      );
    }
    {
      // Line start offset: 8
      // setup_stage(true, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_stand")), null, null);
      addStage(
        Obbevo.Scripting.Ast.StageDirectionBlockType.No
        ,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("polonius")
          ,
          new Elsinore.Game.AnimParamId("am_stand")
        )
        ,
        null
        ,
        null
      );
    }
    {
      // Line start offset: 8
      // setup_dialogue(new DialogueAction("claudius", null, null, "You and I should meet to discuss this further, privately. Perhaps tomorrow. In the meantime, Lady Ophelia, I urge you to stay away from Hamlet."), ((false)), null, null);
      addDialogue(
        Obbevo.Scripting.RuntimeAction.NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "claudius"
            ,
            null
            ,
            null
            ,
            "You and I should meet to discuss this further, privately. Perhaps tomorrow. In the meantime, Lady Ophelia, I urge you to stay away from Hamlet."
          )
        )
        ,
        null
        ,
        null
      );
    }
    {
      // Line start offset: 8
      // setup_stage(false, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_stand")), null, null);
      addStage(
        Obbevo.Scripting.Ast.StageDirectionBlockType.Default
        ,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("polonius")
          ,
          new Elsinore.Game.AnimParamId("am_stand")
        )
        ,
        null
        ,
        null
      );
    }
    {
      // Line start offset: 8
      // setup_stage(true, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_bow")), null, null);
      addStage(
        Obbevo.Scripting.Ast.StageDirectionBlockType.No
        ,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("polonius")
          ,
          new Elsinore.Game.AnimParamId("am_bow")
        )
        ,
        null
        ,
        null
      );
    }
    {
      // Line start offset: 8
      // setup_dialogue(new DialogueAction("polonius", null, $loweredline_3780_$$__216, "Of course, my lord."), ((false)), null, null);
      addDialogue(
        Obbevo.Scripting.RuntimeAction.NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "polonius"
            ,
            null
            ,
            allocated_216
            ,
            "Of course, my lord."
          )
        )
        ,
        null
        ,
        null
      );
    }
    {
      // Line start offset: 8
      // if (_scriptApi.IsPlayerAttending)
      if (_scriptApi.IsPlayerAttending) {
        {
          // Line start offset: 10
          // assert_logic(_scriptApi.LogicAssert(((1536)), false))
          assertLogic(1536);
        }
        // Line start offset: 10
        // assert_logic(_scriptApi.LogicAssert(((143)), false))
        assertLogic(143);
      }
    }
    // Line start offset: 8
    // assert_logic(_scriptApi.LogicAssert(((3191)), false))
    assertLogic(3191);
    // Line start offset: 8
    // if (_scriptApi.IsPlayerAttending)
    if (_scriptApi.IsPlayerAttending) {
      // Line start offset: 10
      // _scriptApi.IncrementLogic(((642)))
      incrementLogic(642);
      // Line start offset: 10
      // assert_logic(_scriptApi.LogicAssert(((3821)), false))
      assertLogic(3821);
    }
    // Line start offset: 8
    // if (_scriptApi.IsPlayerAttending)
    if (_scriptApi.IsPlayerAttending) {
      {
        // Line start offset: 10
        // assert_logic(_scriptApi.LogicAssert(((1005)), false))
        assertLogic(1005);
      }
      // Line start offset: 10
      // assert_logic(_scriptApi.LogicAssert(((1007)), false))
      assertLogic(1007);
      {
        // Line start offset: 10
        // assert_logic(_scriptApi.LogicAssert(((1019)), false))
        assertLogic(1019);
      }
      // Line start offset: 10
      // if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
      if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
        // Line start offset: 12
        // assert_logic(_scriptApi.LogicAssert(((1009)), false))
        assertLogic(1009);
      }
      // Line start offset: 10
      // if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus")))
      if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("marcellus"))) {
        // Line start offset: 12
        // assert_logic(_scriptApi.LogicAssert(((1017)), false))
        assertLogic(1017);
      }
    }
  }
}
