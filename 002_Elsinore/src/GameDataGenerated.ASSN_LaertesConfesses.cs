
/*
 * Plays one scene as an ordered script in which a single method issues character moves, camera
 * moves, animations, music changes and spoken lines, each as an addStage or addDialogue call.
 * Which lines run is decided by holds checks on conditions. Nested checks split Brit's speech into
 * three exclusive routes: allocated_625 with allocated_1864, allocated_625 without it, and
 * neither. After the branches, every route reaches the same four unconditional assertLogic calls.
 * Further logic updates by numeric id are made only while _scriptApi.IsPlayerAttending reports
 * true. The four fields below supply dialogue arguments and one compiled condition that gates
 * Ophelia's aside.
 */
using Obbevo;
using Obbevo.Scripting;
using Microsoft.FSharp.Core;
using static Obbevo.Scripting.RuntimeAction;
using static Obbevo.Scripting.Ast.StageDirectionBlockType;


public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {
  /// <summary>
  /// Passed as the third DialogueAction argument only for Brit's "Queen of Denmark" line in the
  /// route where allocated_625 does not hold. The value is read when that line's action is built,
  /// so whatever the field holds at that moment is what the line carries.
  /// </summary>
  FSharpOption<string> allocated_434;
  /// <summary>
  /// Shared by both "(Liar.)" asides from Ophelia, one in each allocated_1864 branch. Only one of
  /// those branches runs in a pass, so this field is used at most once per call.
  /// </summary>
  FSharpOption<string> allocated_520;
  Obbevo.CompiledCnf allocated_1676;
  /// <summary>
  /// Used only as the third DialogueAction argument of Brit's "whole bad tree" line, in the route
  /// where allocated_625 holds.
  /// </summary>
  FSharpOption<string> allocated_1877;

  /// <summary>
  /// Runs the whole scene top to bottom in a single call, with no early return. Calls are issued in
  /// source order, so moving any addStage or addDialogue call changes where it lands relative to
  /// the spoken lines around it. The first argument of addStage picks either the Default or the No
  /// member of StageDirectionBlockType. When adding a stage, copy the block type used by similar
  /// neighbouring stages unless the change is meant to alter that setting.
  /// </summary>
  public void Invoke_ASSN_LaertesConfesses__SC_ASSN_LaertesConfesses__0() {
    // Setup stages run before any dialogue: Ophelia is moved to the painting1 marker, and the
    // music state is set to M_Nothing. The music stays at M_Nothing until it is changed at
    // M_Slow_Cut further down.
    addStage(
      Default,
      _stageApi.Move(
        new Elsinore.Game.CharacterId("ophelia"),
        new Elsinore.Game.StageMarkerId("painting1")
      ),
      null,
      null
    );
    addStage(
      Default,
      _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")),
      null,
      null
    );
    // Focuses the camera on Brit, passing 1.2 and 1.0 as the two float arguments of
    // CameraFocusCharacter. This call uses the No block type while the move before it used
    // Default. Changing either type alters how these setup steps are marked relative to each
    // other.
    addStage(
      No,
      _stageApi.CameraFocusCharacter(
        new Elsinore.Game.CharacterId("brit"),
        1.200000F,
        1.000000F
      ),
      null,
      null
    );
    // Brings Laertes to talk with Brit, and only then makes Ophelia crouch and turns Brit's body
    // toward Laertes. Laertes's first line follows these three stages, so all of them are issued
    // before any dialogue.
    addStage(
      Default,
      _stageApi.MoveToCharTalk(
        new Elsinore.Game.CharacterId("laertes"),
        new Elsinore.Game.CharacterId("brit")
      ),
      null,
      null
    );
    addStage(
      No,
      _stageApi.Play(
        new Elsinore.Game.CharacterId("ophelia"),
        new Elsinore.Game.AnimParamId("am_crouch")
      ),
      null,
      null
    );
    addStage(
      No,
      _stageApi.LookAtWithBody(
        new Elsinore.Game.CharacterId("brit"),
        new Elsinore.Game.CharacterId("laertes")
      ),
      null,
      null
    );
    // Each spoken line is wrapped as NewDialogue(new DialogueAction(speakerId, second, third,
    // text)). The speaker is a plain lowercase string here, while stage calls use the typed
    // CharacterId. Either of the middle arguments may be null, and many later lines pass null for
    // both.
    addDialogue(
      NewDialogue(
        new Obbevo.Scripting.DialogueAction(
          "laertes",
          allocated_48,
          allocated_384,
          "Brit."
        )
      ),
      null,
      null
    );
    // Laertes falls to his knees, then Delay(1.0) pauses before Brit steps back. These three
    // stages run in order between "Brit." and "What's wrong?".
    addStage(
      No,
      _stageApi.Play(
        new Elsinore.Game.CharacterId("laertes"),
        new Elsinore.Game.AnimParamId("am_fall_to_knees")
      ),
      null,
      null
    );
    addStage(
      Default,
      _stageApi.Delay(1.000000F),
      null,
      null
    );
    addStage(
      Default,
      _stageApi.Play(
        new Elsinore.Game.CharacterId("brit"),
        new Elsinore.Game.AnimParamId("am_step_back")
      ),
      null,
      null
    );
    addDialogue(
      NewDialogue(
        new Obbevo.Scripting.DialogueAction(
          "brit",
          allocated_48,
          allocated_27,
          "What's wrong?"
        )
      ),
      null,
      null
    );
    addDialogue(
      NewDialogue(
        new Obbevo.Scripting.DialogueAction(
          "brit",
          allocated_48,
          null,
          "Your face is so peculiar right now."
        )
      ),
      null,
      null
    );
    // Switches the music state to M_Slow_Cut just before "He's dead.". Every later line in every
    // route is heard under this state, except in the allocated_625-false route, which sets
    // M_Nothing again near its end.
    addStage(
      Default,
      _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Slow_Cut")),
      null,
      null
    );
    // Laertes's confession spans several lines that are interleaved with Brit's animations:
    // am_shake_head, am_stand, am_denial and am_neutral. Lines marked with <i> or <b> keep that
    // inline markup in the text string itself.
    addDialogue(
      NewDialogue(
        new Obbevo.Scripting.DialogueAction(
          "laertes",
          allocated_0,
          allocated_294,
          "He's dead."
        )
      ),
      null,
      null
    );
    addStage(
      No,
      _stageApi.Play(
        new Elsinore.Game.CharacterId("laertes"),
        new Elsinore.Game.AnimParamId("am_shake_head")
      ),
      null,
      null
    );
    addDialogue(
      NewDialogue(
        new Obbevo.Scripting.DialogueAction(
          "laertes",
          allocated_15,
          null,
          "He's <i>dead.</i>"
        )
      ),
      null,
      null
    );
    addStage(
      No,
      _stageApi.Play(
        new Elsinore.Game.CharacterId("brit"),
        new Elsinore.Game.AnimParamId("am_stand")
      ),
      null,
      null
    );
    addDialogue(
      NewDialogue(
        new Obbevo.Scripting.DialogueAction(
          "brit",
          allocated_48,
          allocated_22,
          "What did you do, Laertes?"
        )
      ),
      null,
      null
    );
    addStage(
      Default,
      _stageApi.Play(
        new Elsinore.Game.CharacterId("brit"),
        new Elsinore.Game.AnimParamId("am_denial")
      ),
      null,
      null
    );
    addDialogue(
      NewDialogue(
        new Obbevo.Scripting.DialogueAction(
          "brit",
          allocated_0,
          null,
          "No. Surely you didn't..."
        )
      ),
      null,
      null
    );
    addDialogue(
      NewDialogue(
        new Obbevo.Scripting.DialogueAction(
          "laertes",
          allocated_15,
          null,
          "I was angry, and I didn't know what I was doing."
        )
      ),
      null,
      null
    );
    addDialogue(
      NewDialogue(
        new Obbevo.Scripting.DialogueAction(
          "laertes",
          allocated_15,
          null,
          "I pushed Hamlet off the walls. Hamlet is <i>dead.</i> I killed him."
        )
      ),
      null,
      null
    );
    addStage(
      Default,
      _stageApi.Play(
        new Elsinore.Game.CharacterId("brit"),
        new Elsinore.Game.AnimParamId("am_neutral")
      ),
      null,
      null
    );
    addDialogue(
      NewDialogue(
        new Obbevo.Scripting.DialogueAction(
          "brit",
          allocated_0,
          null,
          "Oh."
        )
      ),
      null,
      null
    );
    addDialogue(
      NewDialogue(
        new Obbevo.Scripting.DialogueAction(
          "brit",
          allocated_0,
          null,
          "Oh, my God."
        )
      ),
      null,
      null
    );
    addDialogue(
      NewDialogue(
        new Obbevo.Scripting.DialogueAction(
          "brit",
          allocated_0,
          null,
          "Come here, love."
        )
      ),
      null,
      null
    );
    // Brit sits on the ground and Laertes returns to a neutral pose before "What shall become of
    // us now?". Both stages use Default.
    addStage(
      Default,
      _stageApi.Play(
        new Elsinore.Game.CharacterId("brit"),
        new Elsinore.Game.AnimParamId("am_sit_ground")
      ),
      null,
      null
    );
    addStage(
      Default,
      _stageApi.Play(
        new Elsinore.Game.CharacterId("laertes"),
        new Elsinore.Game.AnimParamId("am_neutral")
      ),
      null,
      null
    );
    addDialogue(
      NewDialogue(
        new Obbevo.Scripting.DialogueAction(
          "laertes",
          allocated_15,
          null,
          "What shall become of us now?"
        )
      ),
      null,
      null
    );
    // This is the last line shared by all routes. Everything after it, up to the closing logic
    // updates, depends on the holds check that follows.
    addDialogue(
      NewDialogue(
        new Obbevo.Scripting.DialogueAction(
          "brit",
          allocated_0,
          allocated_57,
          "Listen, Laertes. Listen closely to my words."
        )
      ),
      null,
      null
    );
    // Branches on allocated_625. If it holds, Brit proposes that Laertes kill Claudius, and the
    // route ends with Brit moving to Laertes via MoveToCharStab. If it does not hold, the else
    // branch runs the Queen of Denmark speech and makes the two retractLogic calls. Only one of
    // these branches runs per call.
    if (holds(allocated_625)) {
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "brit",
            allocated_0,
            null,
            "Your hands are stained with blood. But now that they are, you must stain them once more."
          )
        ),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "brit",
            allocated_0,
            null,
            "And I know now that you have the courage to do it."
          )
        ),
        null,
        null
      );
      addStage(
        No,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("brit"),
          new Elsinore.Game.AnimParamId("am_fold_arms")
        ),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "brit",
            allocated_0,
            null,
            "The other nobles, including my father, want Claudius dead. He's a poor King."
          )
        ),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "brit",
            allocated_0,
            null,
            "In fact, my father asked me to spy on his court and find a way to kill him off."
          )
        ),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "laertes",
            allocated_0,
            null,
            "..."
          )
        ),
        null,
        null
      );
      addStage(
        Default,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("laertes"),
          new Elsinore.Game.AnimParamId("am_denial")
        ),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "laertes",
            allocated_15,
            allocated_439,
            "I see."
          )
        ),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "laertes",
            allocated_15,
            null,
            "So you were the spy the King was so concerned about."
          )
        ),
        null,
        null
      );
      // Inner split on allocated_1864. If it holds, Laertes asks whether Brit tried to kill his
      // sister, and the branch ends with an extra Ophelia aside. If it does not, Brit admits she
      // was the spy. Both sides queue the "(Liar.)" aside and the optional allocated_1676 aside.
      if (holds(allocated_1864)) {
        addDialogue(
          NewDialogue(
            new Obbevo.Scripting.DialogueAction(
              "laertes",
              allocated_0,
              null,
              "Did you try to kill my sister?"
            )
          ),
          null,
          null
        );
        addStage(
          No,
          _stageApi.Play(
            new Elsinore.Game.CharacterId("brit"),
            new Elsinore.Game.AnimParamId("am_shake_head")
          ),
          null,
          null
        );
        // Brit's denial passes null as the second DialogueAction argument, as do several later
        // Brit lines. The Ophelia asides that follow use allocated_28 or allocated_2 there
        // instead.
        addDialogue(
          NewDialogue(
            new Obbevo.Scripting.DialogueAction(
              "brit",
              null,
              allocated_89,
              "Me? Harm your sister? Of <i>course</i> not, love. Just frightened her a little by accident."
            )
          ),
          null,
          null
        );
        addStage(
          No,
          _stageApi.Play(
            new Elsinore.Game.CharacterId("brit"),
            new Elsinore.Game.AnimParamId("am_neutral")
          ),
          null,
          null
        );
        addDialogue(
          NewDialogue(
            new Obbevo.Scripting.DialogueAction(
              "brit",
              null,
              null,
              "Ophelia has such an <i>imaginative</i> quality to her, don't you think?"
            )
          ),
          null,
          null
        );
        addStage(
          Default,
          _stageApi.Play(
            new Elsinore.Game.CharacterId("laertes"),
            new Elsinore.Game.AnimParamId("am_neutral")
          ),
          null,
          null
        );
        addDialogue(
          NewDialogue(
            new Obbevo.Scripting.DialogueAction(
              "laertes",
              allocated_0,
              allocated_428,
              "Of course you would never do my sister harm. I don't know why I suspected you."
            )
          ),
          null,
          null
        );
        addDialogue(
          NewDialogue(
            new Obbevo.Scripting.DialogueAction(
              "ophelia",
              allocated_28,
              allocated_520,
              "(<i>Liar</i>.)"
            )
          ),
          null,
          null
        );
        if (holds(allocated_1676)) {
          addDialogue(
            NewDialogue(
              new Obbevo.Scripting.DialogueAction(
                "ophelia",
                allocated_28,
                null,
                "(I should've known it was Brit all along.)"
              )
            ),
            null,
            null
          );
        }
        // This aside runs on every pass through the allocated_1864 branch, whatever allocated_1676
        // holds. It has no counterpart in the else branch below.
        addDialogue(
          NewDialogue(
            new Obbevo.Scripting.DialogueAction(
              "ophelia",
              allocated_2,
              null,
              "(If I move now, she'll only kill me again. I have to find another way.)"
            )
          ),
          null,
          null
        );
      }
      else {
        // In the branch where allocated_1864 does not hold, Brit goes neutral before her
        // admission, whereas the other branch sets neutral after her denial. Laertes is also set
        // to neutral before Ophelia's aside.
        addStage(
          No,
          _stageApi.Play(
            new Elsinore.Game.CharacterId("brit"),
            new Elsinore.Game.AnimParamId("am_neutral")
          ),
          null,
          null
        );
        addDialogue(
          NewDialogue(
            new Obbevo.Scripting.DialogueAction(
              "brit",
              allocated_0,
              allocated_22,
              "I... I am. But trust me, Laertes. I never would have hurt anyone except Claudius."
            )
          ),
          null,
          null
        );
        addStage(
          No,
          _stageApi.Play(
            new Elsinore.Game.CharacterId("laertes"),
            new Elsinore.Game.AnimParamId("am_neutral")
          ),
          null,
          null
        );
        addDialogue(
          NewDialogue(
            new Obbevo.Scripting.DialogueAction(
              "ophelia",
              allocated_28,
              allocated_520,
              "(<i>Liar</i>.)"
            )
          ),
          null,
          null
        );
        // Second allocated_1676 gate, reached only when allocated_625 holds and allocated_1864
        // does not.
        if (holds(allocated_1676)) {
          addDialogue(
            NewDialogue(
              new Obbevo.Scripting.DialogueAction(
                "ophelia",
                allocated_28,
                null,
                "(I should've known it was Brit all along.)"
              )
            ),
            null,
            null
          );
        }
      }
      // Both allocated_1864 branches rejoin here. The closing Brit speech and Laertes's decision
      // are common to both.
      addStage(
        No,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("brit"),
          new Elsinore.Game.AnimParamId("am_stand")
        ),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "brit",
            allocated_0,
            allocated_1877,
            "If you could find it in your heart to use these hands further, then the whole bad tree will be uprooted."
          )
        ),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "brit",
            allocated_2,
            null,
            "And with all these vile men dead and gone, you and I would linger to love in peace."
          )
        ),
        null,
        null
      );
      addStage(
        No,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("brit"),
          new Elsinore.Game.AnimParamId("am_shrug")
        ),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "brit",
            allocated_2,
            null,
            "There would no longer be anyone to obstruct us. You see?"
          )
        ),
        null,
        null
      );
      // The "I... " text ends with a trailing space and is passed as written. It shares
      // allocated_50 as its third argument with the "I—" line in the other route.
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "laertes",
            allocated_15,
            allocated_50,
            "I... "
          )
        ),
        null,
        null
      );
      addStage(
        Default,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("laertes"),
          new Elsinore.Game.AnimParamId("am_stand")
        ),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "laertes",
            allocated_15,
            null,
            "I'll do it. I'll go to see the King. I'll take his life. It should be me."
          )
        ),
        null,
        null
      );
      // Brit moves to Laertes with MoveToCharStab before her last line in this route. The same
      // call closes the dialogue build-up in the else branch as well.
      addStage(
        Default,
        _stageApi.MoveToCharStab(
          new Elsinore.Game.CharacterId("brit"),
          new Elsinore.Game.CharacterId("laertes")
        ),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "brit",
            null,
            null,
            "Whatever we do now, we do it together. I'll accompany you."
          )
        ),
        null,
        null
      );
      // IsPlayerAttending is read again for each block, so each guarded update uses the value the
      // property has at that point. 594 and 3514 are asserted in both top-level routes when
      // attending. 1409 and 7 are asserted only here.
      if (_scriptApi.IsPlayerAttending) {
        assertLogic(594);
      }
      if (_scriptApi.IsPlayerAttending) {
        assertLogic(3514);
      }
      if (_scriptApi.IsPlayerAttending) {
        assertLogic(1409);
        assertLogic(7);
      }
    }
    else {
      // Route taken when allocated_625 does not hold. It covers Brit's plan to take the throne and
      // a return to M_Nothing music. It ends with retractLogic calls that the other route never
      // makes.
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "brit",
            allocated_0,
            null,
            "Your hands are stained with blood. That can never be forgotten. But it can be turned into something powerful for us."
          )
        ),
        null,
        null
      );
      addStage(
        No,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("brit"),
          new Elsinore.Game.AnimParamId("am_fold_arms")
        ),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "brit",
            null,
            null,
            "The other nobles, including my father, wanted Claudius and Hamlet dead. Claudius was an <i>awful</i> King. His people hated him."
          )
        ),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "brit",
            allocated_0,
            null,
            "In fact, my father asked me to spy on his court and find a way to kill him off."
          )
        ),
        null,
        null
      );
      // Third allocated_1676 gate. In this route the aside comes right after Brit's spying line,
      // before her nod, rather than after a "(Liar.)" aside, which this route does not have.
      if (holds(allocated_1676)) {
        addDialogue(
          NewDialogue(
            new Obbevo.Scripting.DialogueAction(
              "ophelia",
              allocated_28,
              null,
              "(I should've known it was Brit all along.)"
            )
          ),
          null,
          null
        );
      }
      addStage(
        Default,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("brit"),
          new Elsinore.Game.AnimParamId("am_nod")
        ),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "brit",
            allocated_0,
            allocated_22,
            "He planned to marry me to Fortinbras. This betrothal to Hamlet was a mere sham. But I never wanted that. You <i>know</i> that to be true."
          )
        ),
        null,
        null
      );
      addStage(
        No,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("brit"),
          new Elsinore.Game.AnimParamId("am_neutral")
        ),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "brit",
            allocated_0,
            null,
            "And with the both of them gone, we can cement my claim to the throne quickly. My father will push through the election in my favor."
          )
        ),
        null,
        null
      );
      addStage(
        Default,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("brit"),
          new Elsinore.Game.AnimParamId("am_stand")
        ),
        null,
        null
      );
      // Brit's throne lines pass allocated_1 as the second argument and allocated_434 as the
      // third. The line after them keeps allocated_1 and sets the third argument to null.
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "brit",
            allocated_1,
            allocated_434,
            "I'm going to be <i>Queen of Denmark.</i> And you shall be my King Consort. No one will ever put a stop to me loving you again."
          )
        ),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "brit",
            allocated_1,
            null,
            "Not now. Not ever. Laertes, this is good for the both of us. We've <i>triumphed.</i>"
          )
        ),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "laertes",
            allocated_0,
            null,
            "..."
          )
        ),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "laertes",
            allocated_15,
            allocated_50,
            "I—"
          )
        ),
        null,
        null
      );
      addStage(
        Default,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("laertes"),
          new Elsinore.Game.AnimParamId("am_stand")
        ),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "laertes",
            allocated_15,
            null,
            "This is nothing like I thought it would be."
          )
        ),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "laertes",
            allocated_0,
            null,
            "I don't know what to say."
          )
        ),
        null,
        null
      );
      // MoveToCharStab with Brit as the first character and Laertes as the second, the same pair
      // and order used in the other route.
      addStage(
        Default,
        _stageApi.MoveToCharStab(
          new Elsinore.Game.CharacterId("brit"),
          new Elsinore.Game.CharacterId("laertes")
        ),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "brit",
            null,
            allocated_743,
            "There's no need to fear any longer, my love."
          )
        ),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "brit",
            null,
            null,
            "I'll send word to Prince Fortinbras to strike quickly at Elsinore's heart while the castle is weakened."
          )
        ),
        null,
        null
      );
      // Resets the music state to M_Nothing before the final exchange. This uses the No block
      // type, while the earlier PlayMusic calls used Default.
      addStage(
        No,
        _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "brit",
            null,
            null,
            "From there, everything will proceed quickly. You'll see."
          )
        ),
        null,
        null
      );
      // Laertes's am_kiss uses No and Brit's uses Default. The two stages are issued back to back
      // so that both come between Brit's lines.
      addStage(
        No,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("laertes"),
          new Elsinore.Game.AnimParamId("am_kiss")
        ),
        null,
        null
      );
      addStage(
        Default,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("brit"),
          new Elsinore.Game.AnimParamId("am_kiss")
        ),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "brit",
            null,
            allocated_728,
            "You've done right. Sometimes what is right and what is good are at odds."
          )
        ),
        null,
        null
      );
      addStage(
        No,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("brit"),
          new Elsinore.Game.AnimParamId("am_nod")
        ),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "brit",
            null,
            null,
            "But make no mistake. This <b>was</b> right. Even if it didn't feel good."
          )
        ),
        null,
        null
      );
      addDialogue(
        NewDialogue(
          new Obbevo.Scripting.DialogueAction(
            "laertes",
            allocated_15,
            null,
            "..."
          )
        ),
        null,
        null
      );
      addStage(
        No,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("laertes"),
          new Elsinore.Game.AnimParamId("am_stand")
        ),
        null,
        null
      );
      // The same attendance-gated assertions of 594 and 3514 as in the other route. This route
      // does not assert 1409 or 7.
      if (_scriptApi.IsPlayerAttending) {
        assertLogic(594);
      }
      if (_scriptApi.IsPlayerAttending) {
        assertLogic(3514);
      }
      // Retracts 210 and 532 without checking attendance, and only in this route. When
      // allocated_625 holds, neither is retracted.
      retractLogic(210);
      retractLogic(532);
    }
    // Reached by every route, whatever the branch outcomes, and not gated by attendance. These
    // four asserts run after all of the scene's dialogue and stage calls have been issued.
    assertLogic(3984);
    assertLogic(3934);
    assertLogic(2317);
    assertLogic(2318);
    // When the player is attending, this block increments 413 and asserts 3592. The next block
    // asserts 1006 and 1016. Each block re-reads IsPlayerAttending, so the two can differ if the
    // property changes in between.
    if (_scriptApi.IsPlayerAttending) {
      incrementLogic(413);
      assertLogic(3592);
    }
    if (_scriptApi.IsPlayerAttending) {
      assertLogic(1006);
      assertLogic(1016);
    }
  }
}
