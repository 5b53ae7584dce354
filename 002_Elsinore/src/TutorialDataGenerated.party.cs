/*
 * Three party scenes, each built as a fixed sequence of steps on a shared interpreter base that
 * supplies `_scriptApi`, `_stageApi` and the `add*`, `holds` and `*Logic` helpers. Each step asks
 * `_scriptApi` whether the acting character is observing, then adds either a stage direction or a
 * line of dialogue, or adds a nop. Because every guarded step adds exactly one entry on either
 * branch, a scene's entry count does not depend on who is present. The only exception is the
 * `holds` block in the third scene. Each scene then clears the camera focus and records its
 * outcome through `assertLogic` and `incrementLogic`, with most of those calls gated on
 * `IsPlayerAttending`.
 */
#pragma warning disable 109
using Microsoft.FSharp.Core;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;

public partial class TutorialDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
  /// <summary>
  /// Claudius and Gertrude scene. Observation is checked again at every step rather than once at
  /// the top. If Gertrude stops observing partway through, her later lines turn into nops while
  /// Claudius's steps still run.
  /// </summary>
  public void Invoke_party__party__1() {
    if (_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) {
      // The camera framing uses 1.3f and 0.3f here. The third scene passes 1 as the last argument
      // instead of 0.3f.
      addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("claudius"), 1.3f, 0.3f));
    } else {
      addNop();
    }
    
    // The look-at involves both characters, so it needs both to be observing; otherwise it
    // degrades to a nop like any single-character step.
    if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")) && _scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
      addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("gertrude"), new CharacterId("claudius")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) {
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_rub_brow")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) {
      // The second and third `DialogueAction` arguments vary per line. Here the second is null and
      // the third is a field.
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_79, "The boy is determined to hate me.")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shrug")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, allocated_16, "He cannot yet understand what lies beyond the veil of youth, dearest.")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, allocated_71, "Hamlet is... there is... such a darkness within him.")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
      // Unlike Gertrude's other lines, this one passes null in the third position as well as the
      // second.
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null, "I fear it may fester if we allow him to leave us.")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) {
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shake_head")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_58, "And what form that festering might take... I fear more.")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_nod")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, allocated_80, "You've done right by him. I promise.")));
    } else {
      addNop();
    }
    
    // Not guarded by any observation check, so the focus set at the start is cleared even when
    // Claudius was never observing and no focus was added.
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusClear());
    
    // Asserted unconditionally, whether or not the player attended. The second and third scenes
    // assert 164 and 165 at the same point, so each scene has its own id here.
    assertLogic(163);
    
    // All three scenes end with this same pair. A player who attends all three calls
    // `incrementLogic(21)` three times, and asserts 177 each time.
    if (_scriptApi.IsPlayerAttending) {
      incrementLogic(21);
      assertLogic(177);
    }
    
    // Maps each character to an id: bernardo 32, brit 33, claudius 34, gertrude 35, hamlet 39,
    // horatio 40, irma 41, marcellus 43. Because the checks run after the dialogue, only
    // characters still observing at the end of the scene are asserted. This block is identical in
    // all three scenes.
    if (_scriptApi.IsPlayerAttending) {
      if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) {
        assertLogic(32);
      }
      if (_scriptApi.IsCharacterObserving(new CharacterId("brit"))) {
        assertLogic(33);
      }
      if (_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) {
        assertLogic(34);
      }
      if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
        assertLogic(35);
      }
      if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
        assertLogic(39);
      }
      if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
        assertLogic(40);
      }
      if (_scriptApi.IsCharacterObserving(new CharacterId("irma"))) {
        assertLogic(41);
      }
      if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus"))) {
        assertLogic(43);
      }
    }
    
  }
  
  /// <summary>
  /// Brit and Irma scene. The camera focuses on Brit even though Irma speaks first, and every later
  /// step is gated on whichever of the two acts in it.
  /// </summary>
  public void Invoke_party__party__2() {
    if (_scriptApi.IsCharacterObserving(new CharacterId("brit"))) {
      addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("brit"), 1.3f, 0.3f));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("irma"))) {
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_fold_arms")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("brit"))) {
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_hands_on_hips")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("irma"))) {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, allocated_12, "The Queen looks busy. Let us hold back.")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("brit"))) {
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("brit"))) {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", null, allocated_81, "Maybe <i>you</i> should hold back, but <i>I'm</i> her lady-in-waiting of House Brockenhuus. She can see me whenever I like.")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("irma"))) {
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_shake_head")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("irma"))) {
      // Irma's lines from here on pass a field in the second position where most of Gertrude's and
      // Claudius's lines pass null.
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_14, allocated_82, "Hah! You think your family name gives you power here? A beautiful face, but an ugly soul. That's all you are.")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("brit"))) {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", null, allocated_83, "And you're an old hag who needs to find a hobby outside the Queen's personal life.")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("irma"))) {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_10, allocated_21, "I <i>bathed</i> the Queen and wet-nursed her when she was naught more than the size of these two hands. She is like my own flesh and blood.")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("irma"))) {
      // Attaches the name "unfold" to this entry. The nop branch passes the same pair of
      // arguments, so an entry carrying that name exists whether or not Irma is observing.
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_neutral")), new FSharpOption<string>("unfold"), null);
    } else {
      addNop(new FSharpOption<string>("unfold"), null);
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("irma"))) {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_10, null, "And I'll watch over her until the minute you bury me. Mark my words, Lady Brit.")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("irma"))) {
      // Lists "unfold" in the last argument, which names the entry added earlier. The nop branch
      // passes the same list, so this reference is present on both branches.
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_enough")), null, new string[] { "unfold" });
    } else {
      addNop(null, new string[] { "unfold" });
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("irma"))) {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_10, allocated_84, "No lady-in-waiting, or beautiful silken dress, can replace that bond.")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("brit"))) {
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_fold_arms")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("brit"))) {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_14, allocated_85, "Hmmph. We'll see, hag.")));
    } else {
      addNop();
    }
    
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusClear());
    
    // Asserts Brit's and Irma's ids from the roster whenever the player attends, even if they are
    // not observing. The roster block below may then assert the same ids a second time.
    if (_scriptApi.IsPlayerAttending) {
      assertLogic(33);
      assertLogic(41);
    }
    
    assertLogic(164);
    
    if (_scriptApi.IsPlayerAttending) {
      incrementLogic(21);
      assertLogic(177);
    }
    
    if (_scriptApi.IsPlayerAttending) {
      if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) {
        assertLogic(32);
      }
      if (_scriptApi.IsCharacterObserving(new CharacterId("brit"))) {
        assertLogic(33);
      }
      if (_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) {
        assertLogic(34);
      }
      if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
        assertLogic(35);
      }
      if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
        assertLogic(39);
      }
      if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
        assertLogic(40);
      }
      if (_scriptApi.IsCharacterObserving(new CharacterId("irma"))) {
        assertLogic(41);
      }
      if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus"))) {
        assertLogic(43);
      }
    }
    
  }
  
  /// <summary>
  /// Bernardo and Marcellus scene. It is the only one of the three with a conditional block of
  /// steps, so its length can vary.
  /// </summary>
  public void Invoke_party__party__3() {
    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) {
      // Uses 1 as the last framing argument, where the first two scenes use 0.3f.
      addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("bernardo"), 1.3f, 1));
    } else {
      addNop();
    }
    
    // As in the first scene, the look-at requires both characters to be observing.
    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")) && _scriptApi.IsCharacterObserving(new CharacterId("marcellus"))) {
      addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("marcellus"), new CharacterId("bernardo")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus"))) {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", null, allocated_86, "W... what have yeh told the King?")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) {
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_fold_arms")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) {
      // Bernardo's lines pass field values in both the second and third positions, except where
      // the third is null.
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_87, "Nothing yet, naturally.")));
    } else {
      addNop();
    }
    
    
    // When `holds` is false, none of the five enclosed steps add anything, not even nops. The
    // scene is therefore five entries shorter on that path, unlike observation failures, which
    // keep the count fixed.
    if (holds(allocated_90)) {
      if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus"))) {
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_shrug")));
      } else {
        addNop();
      }
      
      if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus"))) {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", null, allocated_88, "Ophelia wos askin' me questions earlier.")));
      } else {
        addNop();
      }
      
      if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) {
        // Reuses the same third-position field as Marcellus's preceding line.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_10, allocated_88, "Well, were you shivering all knock-kneed?")));
      } else {
        addNop();
      }
      
      if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus"))) {
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_hands_forward")));
      } else {
        addNop();
      }
      
      if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus"))) {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", null, allocated_89, "N-no! Of course not! That girl just has a keen sense...")));
      } else {
        addNop();
      }
      
    }
    
    // Runs whether or not the block above ran, so this line follows either Bernardo's first reply
    // or the Ophelia exchange.
    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "All we can do is wait on Hamlet's word.")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) {
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) {
      // Shares its third-position field with Marcellus's reply below.
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_26, "Until then, we can merely wait, and watch, and hope <i>it</i> doesn't return.")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus"))) {
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_shake_head")));
    } else {
      addNop();
    }
    
    if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus"))) {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", null, allocated_26, "Urgh...")));
    } else {
      addNop();
    }
    
    // Unconditional, so it clears the focus from the start of the scene even when Bernardo was not
    // observing.
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusClear());
    
    // Asserts Bernardo's and Marcellus's roster ids for an attending player, mirroring the Brit
    // and Irma pair in the second scene.
    if (_scriptApi.IsPlayerAttending) {
      assertLogic(32);
      assertLogic(43);
    }
    
    // This scene's own id, asserted regardless of attendance, after 163 and 164 in the first two
    // scenes.
    assertLogic(165);
    
    // The same increment-and-assert pair as the other scenes, so attending this scene adds one
    // more call on 21.
    if (_scriptApi.IsPlayerAttending) {
      incrementLogic(21);
      assertLogic(177);
    }
    
    // Identical roster check. Any character still observing at the end has their id asserted
    // again, whether or not they spoke.
    if (_scriptApi.IsPlayerAttending) {
      if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) {
        assertLogic(32);
      }
      if (_scriptApi.IsCharacterObserving(new CharacterId("brit"))) {
        assertLogic(33);
      }
      if (_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) {
        assertLogic(34);
      }
      if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
        assertLogic(35);
      }
      if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
        assertLogic(39);
      }
      if (_scriptApi.IsCharacterObserving(new CharacterId("horatio"))) {
        assertLogic(40);
      }
      if (_scriptApi.IsCharacterObserving(new CharacterId("irma"))) {
        assertLogic(41);
      }
      if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus"))) {
        assertLogic(43);
      }
    }
    
  }
  
}
