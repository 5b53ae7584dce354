/*
 * Scripts a confrontation scene between Laertes and Ophelia as two steps of a partial interpreter
 * class. Each step builds direction objects through _stageApi and passes them to addStage, builds
 * DialogueAction records for addDialogue, tests CompiledCnf conditions with holds(), and changes
 * logic state through assertLogic, retractLogic or incrementLogic with numeric ids. The first step
 * stages the room and then branches once on holds(allocated_2123). One path ends in
 * MundaneGameOver, and the other ends in a YesNoPrompt keyed by SC_WITCH_LaertesResponse1, the
 * same name both method names carry. The second step branches on holds(allocated_2154), then on
 * every path queues ReappearCharacters and asserts further logic ids. The allocated_ fields are
 * only read in this code and are never assigned.
 */
using System;
using Elsinore.Game;
using UnityEngine;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Microsoft.FSharp.Core;
 using GuarIdType = System.Int32;
 using MapIdType = System.Int32;
 using CardIdType = System.Int32;
 using SubPillarIdType = System.Int32;


public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
  /// <summary>
  /// Optional strings that go into the third DialogueAction argument. Lines without one pass null,
  /// which is how F# represents None for an FSharpOption. allocated_2151 feeds the same "Get off!"
  /// line in both methods.
  /// </summary>
  FSharpOption<string> allocated_706;
  FSharpOption<string> allocated_1232;
  FSharpOption<string> allocated_1270;
  FSharpOption<string> allocated_1627;
  FSharpOption<string> allocated_1730;
  /// <summary>
  /// Conditions tested through holds(). allocated_2123 chooses the branch in the first method,
  /// allocated_2152 adds one extra line on that method's false path, and allocated_2154 chooses the
  /// branch in the second method.
  /// </summary>
  Obbevo.CompiledCnf allocated_2123;
  FSharpOption<string> allocated_2151;
  Obbevo.CompiledCnf allocated_2152;
  FSharpOption<string> allocated_2153;
  Obbevo.CompiledCnf allocated_2154;
  /// <summary>
  /// Issues the scene opening and then one of two branches. Calls run in the order written, so
  /// moving one changes its place in the sequence passed to addStage and addDialogue. Nothing is
  /// returned; the method's whole effect is the calls it makes and the logic ids it asserts or
  /// retracts.
  /// </summary>
  public void
  Invoke_WITCH_LaertesResponse1__SC_WITCH_LaertesResponse1__0() {
    addStage(
      StageDirectionBlockType.Default,
      _stageApi.Stop(new CharacterId("ophelia")),
      null,
      null
    );
    // The 0.5 s FadeTo, the 1 s Delay and the 0.5 s FadeFrom add up to 2 s if they run back to
    // back. They come before Laertes's entrance and the one-on-one camera.
    addStage(
      StageDirectionBlockType.Default,
      _stageApi.FadeTo(FadeColor.Black, 0.5f),
      null,
      null
    );
    addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f), null, null);
    addStage(
      StageDirectionBlockType.No,
      _stageApi.FadeFrom(FadeColor.Black, 0.5f),
      null,
      null
    );
    addStage(
      StageDirectionBlockType.Default,
      _stageApi.EnterAndFadeOthers1(new CharacterId("laertes")),
      null,
      null
    );
    addStage(
      StageDirectionBlockType.No,
      _stageApi.CameraFocusOneOnOne(new CharacterId("ophelia")),
      null,
      null
    );
    // Music is set to M_Nothing here and switched to M_No_Love_Lonely just before the branch. Both
    // branches of this method set M_Nothing again, but at different points in their dialogue.
    addStage(
      StageDirectionBlockType.Default,
      _stageApi.PlayMusic(new MusicStateId("M_Nothing")),
      null,
      null
    );
    addStage(
      StageDirectionBlockType.No,
      _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("laertes")),
      null,
      null
    );
    // The second and third DialogueAction arguments take allocated_ fields on some lines and null
    // on others. Lines in this document that share the same text also reuse the same fields, for
    // example allocated_1627 on "You are not my sister."
    addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction(
        "laertes",
        allocated_0,
        allocated_1730,
        "I need to see you alone."
      )),
      null, null
    );
    addStage(
      StageDirectionBlockType.No,
      _stageApi.Play(
        new CharacterId("ophelia"),
        new AnimParamId("am_fold_arms")
      ),
      null,
      null
    );
    addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction(
        "ophelia",
        allocated_2,
        allocated_148,
        "Must it be <i>now?</i>"
      )),
      null, null
    );
    addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction(
        "laertes",
        allocated_0,
        allocated_22,
        "Yes."
      )),
      null, null
    );
    // The teleports to markers Convo2 and Convo1, the 1.5 s delay and both look calls sit between
    // this 1 s FadeTo and the 1 s FadeFrom below. As a result, the repositioning is issued after
    // the fade to black is requested.
    addStage(
      StageDirectionBlockType.Default,
      _stageApi.FadeTo(FadeColor.Black, 1f),
      null,
      null
    );
    // Teleport takes a MarkerId, so each StageMarkerId is explicitly cast. Ophelia goes to Convo2
    // and Laertes to Convo1.
    addStage(
      StageDirectionBlockType.Default,
      _stageApi.Teleport(
        new CharacterId("ophelia"),
        (MarkerId)new StageMarkerId("Convo2")
      ),
      null,
      null
    );
    addStage(
      StageDirectionBlockType.Default,
      _stageApi.Teleport(
        new CharacterId("laertes"),
        (MarkerId)new StageMarkerId("Convo1")
      ),
      null,
      null
    );
    addStage(
      StageDirectionBlockType.Default,
      _stageApi.Delay(1.5f),
      null,
      null
    );
    addStage(
      StageDirectionBlockType.No,
      _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")),
      null,
      null
    );
    // Laertes gets LookAt while Ophelia gets LookAtWithBody, so only her call uses the body
    // variant.
    addStage(
      StageDirectionBlockType.No,
      _stageApi.LookAtWithBody(
        new CharacterId("ophelia"),
        new CharacterId("laertes")
      ),
      null,
      null
    );
    addStage(
      StageDirectionBlockType.Default,
      _stageApi.FadeFrom(FadeColor.Black, 1f),
      null,
      null
    );
    addStage(
      StageDirectionBlockType.No,
      _stageApi.Play(
        new CharacterId("laertes"),
        new AnimParamId("am_rub_brow")
      ),
      null,
      null
    );
    addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction(
        "laertes",
        allocated_0,
        allocated_17,
        "Ophelia."
      )),
      null, null
    );
    // The music switch follows Laertes's "Ophelia." line and comes before the condition, so both
    // branches start under M_No_Love_Lonely.
    addStage(
      StageDirectionBlockType.Default,
      _stageApi.PlayMusic(new MusicStateId("M_No_Love_Lonely")),
      null,
      null
    );
    // The true path is the variant where Laertes names Father and the scene ends in
    // MundaneGameOver. The false path uses more general wording and ends in a prompt instead of a
    // game over.
    if (holds(allocated_2123)) {
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "laertes",
          allocated_0,
          null,
          "You... and... Father. Are you mad? Did something <i>happen?</i>"
        )),
        null, null
      );
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new CharacterId("laertes"),
          new AnimParamId("am_neutral")
        ),
        null,
        null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "ophelia",
          null,
          allocated_12,
          "What do you intend to do?"
        )),
        null, null
      );
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.5f), null,
        null);
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new CharacterId("laertes"),
          new AnimParamId("am_horrified")
        ),
        null,
        null
      );
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new CharacterId("ophelia"),
          new AnimParamId("am_nod")
        ),
        null,
        null
      );
      // Uses the same speaker arguments (allocated_1, allocated_415) as the matching line on the
      // false path. The text differs only in "Father" versus "someone".
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "ophelia",
          allocated_1,
          allocated_415,
          "It's true. I made Father go away. But only for a little while."
        )),
        null, null
      );
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new CharacterId("laertes"),
          new AnimParamId("am_shake_head")
        ),
        null,
        null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "laertes",
          allocated_48,
          allocated_89,
          "I..."
        )),
        null, null
      );
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new CharacterId("ophelia"),
          new AnimParamId("am_hands_on_hips")
        ),
        null,
        null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "ophelia",
          allocated_1,
          allocated_108,
          "I can bring him back, Laertes. And I can do it to any of the others, too. Any time I'd like."
        )),
        null, null
      );
      // A 3 s delay, the longest pause in this method, separates Ophelia's threat from Laertes
      // standing up to answer.
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f), null,
        null);
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new CharacterId("laertes"),
          new AnimParamId("am_stand")
        ),
        null,
        null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "laertes",
          allocated_28,
          allocated_1627,
          "You are <b>not</b> my sister."
        )),
        null, null
      );
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new CharacterId("laertes"),
          new AnimParamId("am_fold_arms")
        ),
        null,
        null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "laertes",
          allocated_0,
          null,
          "No. Something else. Whoever's in there—whatever you are."
        )),
        null, null
      );
      addStage(
        StageDirectionBlockType.Default,
        _stageApi.Play(
          new CharacterId("laertes"),
          new AnimParamId("am_shake_head")
        ),
        null,
        null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "laertes",
          allocated_0,
          null,
          "I cannot shake that terrible aim in your gaze."
        )),
        null, null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "laertes",
          allocated_0,
          null,
          "But <b>you</b> are my <b>blood.</b> I will not allow any harm to come to you."
        )),
        null, null
      );
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new CharacterId("laertes"),
          new AnimParamId("am_nod")
        ),
        null,
        null
      );
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new CharacterId("ophelia"),
          new AnimParamId("am_stand")
        ),
        null,
        null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "laertes",
          allocated_0,
          null,
          "I promised Mother I would take care of you until the day I died."
        )),
        null, null
      );
      // On this path the music drops to M_Nothing after the promise about Mother and before
      // Laertes moves toward Ophelia.
      addStage(
        StageDirectionBlockType.Default,
        _stageApi.PlayMusic(new MusicStateId("M_Nothing")),
        null,
        null
      );
      addStage(
        StageDirectionBlockType.Default,
        _stageApi.Play(
          new CharacterId("laertes"),
          new AnimParamId("am_neutral")
        ),
        null,
        null
      );
      // MoveToCharStab sends Laertes to Ophelia. The 1.5 s FadeTo below is followed by four more
      // dialogue lines, so those lines are issued after the fade-out is requested.
      addStage(
        StageDirectionBlockType.Default,
        _stageApi.MoveToCharStab(
          new CharacterId("laertes"),
          new CharacterId("ophelia")
        ),
        null,
        null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "laertes",
          allocated_0,
          allocated_1884,
          "But I cannot allow you to go free."
        )),
        null, null
      );
      addStage(
        StageDirectionBlockType.Default,
        _stageApi.FadeTo(FadeColor.Black, 1.5f),
        null,
        null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "ophelia",
          allocated_2,
          allocated_2151,
          "What are you doing? Get off!"
        )),
        null, null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "ophelia",
          allocated_2,
          null,
          "Let go of me!"
        )),
        null, null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "laertes",
          allocated_0,
          null,
          "I'll bind your hands myself, and take you somewhere you can harm no one."
        )),
        null, null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "laertes",
          allocated_0,
          null,
          "I love you, sister. No matter what you've become."
        )),
        null, null
      );
      // assertLogic(1047) is issued right before the game-over stage. The second method's false
      // path repeats the same pair in the same order.
      assertLogic(1047);
      // The game-over stage is queued with a fixed message string, which is the same text in both
      // methods.
      addStage(
        StageDirectionBlockType.Default,
        _stageApi.MundaneGameOver("Uncovered for my acts."),
        null,
        null
      );
    } else {
      // Only "Father is dead." depends on allocated_2152. Every later line in this path is issued
      // whether the condition holds or not.
      if (holds(allocated_2152)) {
        addDialogue(
          RuntimeAction.NewDialogue(new DialogueAction(
            "laertes",
            allocated_0,
            null,
            "Father is dead."
          )),
          null, null
        );
      }
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "laertes",
          allocated_0,
          null,
          "I know what you did."
        )),
        null, null
      );
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new CharacterId("laertes"),
          new AnimParamId("am_neutral")
        ),
        null,
        null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "laertes",
          allocated_0,
          null,
          "You... are you mad? Did something <i>happen?</i>"
        )),
        null, null
      );
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new CharacterId("laertes"),
          new AnimParamId("am_horrified")
        ),
        null,
        null
      );
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new CharacterId("ophelia"),
          new AnimParamId("am_nod")
        ),
        null,
        null
      );
      // Keeps the speaker arguments of the true path's version, but the text says "someone"
      // instead of "Father".
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "ophelia",
          allocated_1,
          allocated_415,
          "It's true. I made someone go away. But only for a little while."
        )),
        null, null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "laertes",
          allocated_48,
          allocated_89,
          "I..."
        )),
        null, null
      );
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new CharacterId("ophelia"),
          new AnimParamId("am_hands_on_hips")
        ),
        null,
        null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "ophelia",
          allocated_1,
          allocated_108,
          "I can bring him back, Laertes. And I can do it to any of the others, too. Any time I'd like."
        )),
        null, null
      );
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f), null,
        null);
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new CharacterId("laertes"),
          new AnimParamId("am_stand")
        ),
        null,
        null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "laertes",
          allocated_28,
          allocated_1627,
          "You are <b>not</b> my sister."
        )),
        null, null
      );
      // Here M_Nothing is set before "No. Something else.", which is earlier than on the true
      // path.
      addStage(
        StageDirectionBlockType.Default,
        _stageApi.PlayMusic(new MusicStateId("M_Nothing")),
        null,
        null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "laertes",
          allocated_0,
          null,
          "No. Something else. Whoever's in there—whatever you are."
        )),
        null, null
      );
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new CharacterId("ophelia"),
          new AnimParamId("am_stand")
        ),
        null,
        null
      );
      // The same MoveToCharStab call as on the true path, but followed by am_hands_forward and a
      // plea rather than a fade-out.
      addStage(
        StageDirectionBlockType.Default,
        _stageApi.MoveToCharStab(
          new CharacterId("laertes"),
          new CharacterId("ophelia")
        ),
        null,
        null
      );
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new CharacterId("laertes"),
          new AnimParamId("am_hands_forward")
        ),
        null,
        null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "laertes",
          allocated_0,
          allocated_1547,
          "Please. Stop. <i>Please.</i>"
        )),
        null, null
      );
      // retractLogic(957) is the only retraction in this document. It runs only on this path,
      // immediately before the prompt is queued.
      retractLogic(957);
      // The prompt's HEventId matches the scene name in both method names. It is the last call on
      // this path, so no game over is queued here.
      addStage(
        StageDirectionBlockType.Default,
        _stageApi.YesNoPrompt(
          new HEventId("SC_WITCH_LaertesResponse1"),
          "Eliminate Laertes?"
        ),
        null,
        null
      );
    }
  }

  /// <summary>
  /// Issues one of two branches chosen by holds(allocated_2154), then a tail that runs on both
  /// paths. A MundaneGameOver queued on the false path does not end the method, so
  /// ReappearCharacters and the asserts after the if/else are still issued.
  /// </summary>
  public void
  Invoke_WITCH_LaertesResponse1__SC_WITCH_LaertesResponse1__1() {
    // The true path wraps Laertes's death in the Quince_Pause_World and Quince_Resume_World 2D
    // sounds, with a 0.5 s delay first.
    if (holds(allocated_2154)) {
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.5f), null,
        null);
      addStage(
        StageDirectionBlockType.Default,
        _stageApi.PlaySound2D(new SoundEventId("Quince_Pause_World")),
        null,
        null
      );
      addStage(
        StageDirectionBlockType.Default,
        _stageApi.Play(
          new CharacterId("laertes"),
          new AnimParamId("am_choke_supernatural")
        ),
        null,
        null
      );
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new CharacterId("ophelia"),
          new AnimParamId("am_enough")
        ),
        null,
        null
      );
      // Ophelia's single line here sits between Laertes's am_choke_supernatural and
      // am_death_supernatural animations.
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "ophelia",
          allocated_0,
          allocated_706,
          "No."
        )),
        null, null
      );
      addStage(
        StageDirectionBlockType.Default,
        _stageApi.Play(
          new CharacterId("laertes"),
          new AnimParamId("am_death_supernatural")
        ),
        null,
        null
      );
      // assertLogic(981) is issued after the death animation and before PostCharacterDeath for
      // Laertes. It belongs only to this path.
      assertLogic(981);
      addStage(
        StageDirectionBlockType.Default,
        _stageApi.PostCharacterDeath(new CharacterId("laertes")),
        null,
        null
      );
      // The resume sound closes the true path; after it, control falls through to the shared tail.
      addStage(
        StageDirectionBlockType.Default,
        _stageApi.PlaySound2D(new SoundEventId("Quince_Resume_World")),
        null,
        null
      );
    } else {
      // The false path opens with the same 0.5 s delay as the true path and then gives Ophelia two
      // lines before Laertes answers.
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.5f), null,
        null);
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "ophelia",
          allocated_0,
          allocated_1232,
          "You're right. No more of this."
        )),
        null, null
      );
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new CharacterId("ophelia"),
          new AnimParamId("am_nod")
        ),
        null,
        null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "ophelia",
          allocated_0,
          null,
          "This ends now."
        )),
        null, null
      );
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f), null,
        null);
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new CharacterId("laertes"),
          new AnimParamId("am_hang_head")
        ),
        null,
        null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "laertes",
          allocated_0,
          allocated_50,
          "I..."
        )),
        null, null
      );
      // From this line on, Laertes's lines pass allocated_15 as the second argument instead of
      // allocated_0.
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "laertes",
          allocated_15,
          null,
          "Oh, my God, Ophelia."
        )),
        null, null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "laertes",
          allocated_15,
          null,
          "What did you do? Why would you kill someone?"
        )),
        null, null
      );
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new CharacterId("laertes"),
          new AnimParamId("am_denial")
        ),
        null,
        null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "laertes",
          allocated_15,
          null,
          "A-and in that kind of way... like... like you weren't <i>human.</i>"
        )),
        null, null
      );
      addStage(
        StageDirectionBlockType.Default,
        _stageApi.MoveToCharStab(
          new CharacterId("laertes"),
          new CharacterId("ophelia")
        ),
        null,
        null
      );
      // The 1.5 s FadeTo follows MoveToCharStab, mirroring the first method's true path. The
      // struggle dialogue after it is issued after the fade-out is requested.
      addStage(
        StageDirectionBlockType.Default,
        _stageApi.FadeTo(FadeColor.Black, 1.5f),
        null,
        null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "laertes",
          allocated_15,
          allocated_1270,
          "Come with me. Let me send you somewhere you won't hurt anyone else."
        )),
        null, null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "laertes",
          allocated_15,
          null,
          "I love you. I love you so much."
        )),
        null, null
      );
      // These two Ophelia lines reuse the text and argument fields of the first method's struggle
      // lines, including allocated_2151.
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "ophelia",
          allocated_2,
          allocated_2151,
          "What are you doing? Get off!"
        )),
        null, null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "ophelia",
          allocated_2,
          null,
          "Let go of me!"
        )),
        null, null
      );
      addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction(
          "laertes",
          allocated_15,
          allocated_2153,
          "No more of this. Please. No more."
        )),
        null, null
      );
      // The same assertLogic(1047) and MundaneGameOver pair that ends the first method's true
      // path.
      assertLogic(1047);
      addStage(
        StageDirectionBlockType.Default,
        _stageApi.MundaneGameOver("Uncovered for my acts."),
        null,
        null
      );
    }
    // Runs after either branch, including after the game-over stage on the false path.
    addStage(
      StageDirectionBlockType.Default,
      _stageApi.ReappearCharacters(),
      null,
      null
    );
    // 3472 and 3473 are asserted on every run of this method, regardless of allocated_2154.
    assertLogic(3472);
    assertLogic(3473);
    // IsPlayerAttending is read separately for each block, and each block runs only if the
    // property is true when it is read. When it is, logic id 699 goes through incrementLogic and
    // 3878 is asserted.
    if (_scriptApi.IsPlayerAttending) {
      incrementLogic(699);
      assertLogic(3878);
    }
    if (_scriptApi.IsPlayerAttending) {
      // Asserted under its own read of IsPlayerAttending, after the increment and the 3878 assert
      // above.
      assertLogic(1016);
    }
  }
}

