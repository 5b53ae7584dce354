using System.Linq;

using Microsoft.FSharp.Core;

using static Obbevo.Scripting.Ast;
using Elsinore.Game;


using Obbevo.Scripting;
using static Obbevo.Scripting.CodeGenerator;
/// <summary>
/// Generated interpreter for the play and confession scenes. Each Invoke_ method handles one
/// section. It queues dialogue and stage actions in script order through addDialogue, addStage and
/// addNop, reads _scriptApi to see who is present, and records facts with assertLogic,
/// incrementLogic and retractLogic. The comment above each call gives the script line for that
/// call. Character ids are lowercase string literals even where the script line capitalizes the
/// name, for example "quince" under "Quince".
/// </summary>
public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
  /// <summary>
  /// The allocated_ fields are the second and third arguments of DialogueAction, in the same slots
  /// where other lines pass a literal null. F# represents None as null, so a null field and a
  /// literal null reach the callee as the same value. Every line that names a field shares it:
  /// allocated_344 is used by all three Corambis food lines, allocated_22 by a Gonzago line and a
  /// Polonius line, and allocated_0 by both Polonius and Gertrude. Changing one field changes all
  /// of those lines at once.
  /// </summary>
  FSharpOption<string> allocated_1529;
  FSharpOption<string> allocated_1530;
  FSharpOption<string> allocated_1531;
  FSharpOption<string> allocated_1532;
  FSharpOption<string> allocated_1533;
  FSharpOption<string> allocated_1534;
  FSharpOption<string> allocated_1535;

  /// <summary>
  /// Narration only, with no stage directions. The closing part is the same in sections 4 through
  /// 8. The section's own fact (3443 here, rising by one per section to 3447 in section 8) is
  /// asserted whether or not the player attends. Fact 687 gains one only when the player attends,
  /// so a player attending all of sections 4 to 8 raises it by 5 across them. Facts 1007, 1009 and
  /// 1013 are asserted only when the player attends. One further fact per watching character is
  /// asserted under the same condition: Bernardo 1005, Brit 1006, Horatio 1014, Laertes 1016 and
  /// Polonius 1019. The two attendance checks are separate calls to IsPlayerAttending.
  /// </summary>
  public void Invoke_Spine_ThePlay_Polonius__SC_SPINE_ThePlay_Polonius__4()
  {
    // quince "In the kingdom of a certain Lord Gonzago, there rests a terrible predicament..."
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_1260, "In the kingdom of a certain Lord Gonzago, there rests a terrible predicament...")));

    // quince "He finds himself assaulted by his enemies at every step, embattled and in need of some <i>good advice.</i>"
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "He finds himself assaulted by his enemies at every step, embattled and in need of some <i>good advice.</i>")));

    // quince "Woe be to him, though: He has only Corambis, the idiot advisor, at his side!"
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "Woe be to him, though: He has only Corambis, the idiot advisor, at his side!")));

    // <- [#3 3443]
    assertLogic(3443);

    // When the player is attending...
    if (_scriptApi.IsPlayerAttending)
    {
      // -> [#687]++
      incrementLogic(687);

      // <- [#3 3866]
      assertLogic(3866);
    }

    // When the player is attending...
    if (_scriptApi.IsPlayerAttending)
    {
      // <- [#1007]
      assertLogic(1007);

      // <- [#1009]
      assertLogic(1009);

      // <- [#1013]
      assertLogic(1013);

      // When Bernardo is attending...
      if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
      {
        // <- [#1005]
        assertLogic(1005);
      }

      // When Brit is attending...
      if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
      {
        // <- [#1006]
        assertLogic(1006);
      }

      // When Horatio is attending...
      if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
      {
        // <- [#1014]
        assertLogic(1014);
      }

      // When Laertes is attending...
      if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
      {
        // <- [#1016]
        assertLogic(1016);
      }

      // When Polonius is attending...
      if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
      {
        // <- [#1019]
        assertLogic(1019);
      }
    }
  }

  /// <summary>
  /// Each of Polonius's two reactions sits behind its own observing check. Each check queues either
  /// the line or a nop, so the queue gets one entry per script line whether or not Polonius
  /// watches. Quince's rug-marker glances and gestures, and all the Gonzago and Corambis lines,
  /// queue unconditionally.
  /// </summary>
  public void Invoke_Spine_ThePlay_Polonius__SC_SPINE_ThePlay_Polonius__5()
  {
    // Quince "Corambis fails to 'inform' his master on even the simplest subjects."
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "Corambis fails to 'inform' his master on even the simplest subjects.")));

    // ~ Quince [gh_rugdownright1] (body)
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new CharacterId("quince"), new StageMarkerId("gh_rugdownright1")));

    // Quince: am_rub_brow
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_rub_brow")));

    // gonzago "I know not what I hunger for... Corambis, what ought I to eat for supper?"
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("gonzago", null, allocated_1529, "I know not what I hunger for... Corambis, what ought I to eat for supper?")));

    // ~ Quince [gh_rugupright3] (body)
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new CharacterId("quince"), new StageMarkerId("gh_rugupright3")));

    // Quince: am_neutral
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_neutral")));

    // Corambis "O, my lord, there is soup in the kitchen today! A most wonderful bone-broth of savory roots and meats."
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("corambis", null, allocated_344, "O, my lord, there is soup in the kitchen today! A most wonderful bone-broth of savory roots and meats.")));

    // Corambis "But also, my lord, the cook has prepared a freshly-caught boar, and hanged it in the pantry for preparation tonight."
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("corambis", null, allocated_344, "But also, my lord, the cook has prepared a freshly-caught boar, and hanged it in the pantry for preparation tonight.")));

    // Corambis "Of course, there's <i>also</i> a platter of sweetmeats on the hearth... and a roast duck in the guardhouse, and a hundred other things besides!"
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("corambis", null, allocated_344, "Of course, there's <i>also</i> a platter of sweetmeats on the hearth... and a roast duck in the guardhouse, and a hundred other things besides!")));

    // ~ Quince gh_rugdownright1 (body)
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new CharacterId("quince"), new StageMarkerId("gh_rugdownright1")));

    // Quince: am_shake_head
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_shake_head")));

    // Quince: am_shrug
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_shrug")));

    // gonzago "Corambis, I only wanted your best professional opinion. What good is a list of opportunities to me? I need a firm <i>decision!</i>"
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("gonzago", null, allocated_22, "Corambis, I only wanted your best professional opinion. What good is a list of opportunities to me? I need a firm <i>decision!</i>")));

    // Quince: am_shrug
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_shrug")));

    // gonzago "And if you can't help me with even this, old man, how are we ever supposed to win this god-awful war?"
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("gonzago", null, null, "And if you can't help me with even this, old man, how are we ever supposed to win this god-awful war?")));

    // When Polonius is attending...
    if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
    {
      // polonius "W-what? What is this?"
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, allocated_163, "W-what? What is this?")));
    }
    else
    {
      // Description?
      addNop();
    }

    // When Polonius is attending...
    if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
    {
      // polonius "Is that supposed to be... me?"
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "Is that supposed to be... me?")));
    }
    else
    {
      // Description?
      addNop();
    }

    // <- [#3 3444]
    assertLogic(3444);

    // When the player is attending...
    if (_scriptApi.IsPlayerAttending)
    {
      // -> [#687]++
      incrementLogic(687);

      // <- [#3 3866]
      assertLogic(3866);
    }

    // When the player is attending...
    if (_scriptApi.IsPlayerAttending)
    {
      // <- [#1007]
      assertLogic(1007);

      // <- [#1009]
      assertLogic(1009);

      // <- [#1013]
      assertLogic(1013);

      // When Bernardo is attending...
      if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
      {
        // <- [#1005]
        assertLogic(1005);
      }

      // When Brit is attending...
      if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
      {
        // <- [#1006]
        assertLogic(1006);
      }

      // When Horatio is attending...
      if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
      {
        // <- [#1014]
        assertLogic(1014);
      }

      // When Laertes is attending...
      if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
      {
        // <- [#1016]
        assertLogic(1016);
      }

      // When Polonius is attending...
      if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
      {
        // <- [#1019]
        assertLogic(1019);
      }
    }
  }

  /// <summary>
  /// Quince's narration and both Corambis death lines always queue. Every Polonius line, and his
  /// hang-head gesture, queues only if he observes, each behind its own check with a nop otherwise.
  /// The rub-brow gesture sits between his first reaction and the second Corambis line outside any
  /// check, so it plays in either case.
  /// </summary>
  public void Invoke_Spine_ThePlay_Polonius__SC_SPINE_ThePlay_Polonius__6()
  {
    // ~ Quince [gh_rugupright1] (body)
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new CharacterId("quince"), new StageMarkerId("gh_rugupright1")));

    // Quince "One night, Corambis sneaks into the Queen's chambers to observe a <i>most interesting</i> conversation."
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_1530, "One night, Corambis sneaks into the Queen's chambers to observe a <i>most interesting</i> conversation.")));

    // Quince "But as the exchange turns heated, he debates with himself: what ought he to do? Should he flee, or defend the Queen, or something more?"
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "But as the exchange turns heated, he debates with himself: what ought he to do? Should he flee, or defend the Queen, or something more?")));

    // Quince "Unable to decide, he merely cries out—and gives away his position!"
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "Unable to decide, he merely cries out—and gives away his position!")));

    // Quince "He's run through immediately. Poor Corambis. Dead too soon, and yet not dead soon enough!"
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "He's run through immediately. Poor Corambis. Dead too soon, and yet not dead soon enough!")));

    // ~ Quince [gh_rugdownright1] (body)
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new CharacterId("quince"), new StageMarkerId("gh_rugdownright1")));

    // Quince: am_fall_to_knees
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_fall_to_knees")));

    // corambis "O, I am slain!"
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("corambis", null, allocated_1531, "O, I am slain!")));

    // When Polonius is attending...
    if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
    {
      // polonius "That's a <i>horrid</i> caricature of me. Not like me at all."
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_2, allocated_183, "That's a <i>horrid</i> caricature of me. Not like me at all.")));
    }
    else
    {
      // Description?
      addNop();
    }

    // Quince: am_rub_brow
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_rub_brow")));

    // corambis "Thus die I... thus... thus, thus!"
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("corambis", null, allocated_1532, "Thus die I... thus... thus, thus!")));

    // When Polonius is attending...
    if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
    {
      // polonius "Oh, for Heaven's sake."
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_2, allocated_22, "Oh, for Heaven's sake.")));
    }
    else
    {
      // Description?
      addNop();
    }

    // When Polonius is attending...
    if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
    {
      // polonius "Is this what the King and Queen think of me? Useless and rambling? Unable to perform my basic duties?"
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "Is this what the King and Queen think of me? Useless and rambling? Unable to perform my basic duties?")));
    }
    else
    {
      // Description?
      addNop();
    }

    // When Polonius is attending...
    if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
    {
      // Polonius: am_hang_head
      addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_hang_head")));
    }
    else
    {
      // Description?
      addNop();
    }

    // When Polonius is attending...
    if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
    {
      // polonius "A-all these years, I thought I was good, and dutiful."
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "A-all these years, I thought I was good, and dutiful.")));
    }
    else
    {
      // Description?
      addNop();
    }

    // When Polonius is attending...
    if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
    {
      // polonius "I—"
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_15, allocated_136, "I—")));
    }
    else
    {
      // Description?
      addNop();
    }

    // <- [#3 3445]
    assertLogic(3445);

    // When the player is attending...
    if (_scriptApi.IsPlayerAttending)
    {
      // -> [#687]++
      incrementLogic(687);

      // <- [#3 3866]
      assertLogic(3866);
    }

    // When the player is attending...
    if (_scriptApi.IsPlayerAttending)
    {
      // <- [#1007]
      assertLogic(1007);

      // <- [#1009]
      assertLogic(1009);

      // <- [#1013]
      assertLogic(1013);

      // When Bernardo is attending...
      if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
      {
        // <- [#1005]
        assertLogic(1005);
      }

      // When Brit is attending...
      if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
      {
        // <- [#1006]
        assertLogic(1006);
      }

      // When Horatio is attending...
      if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
      {
        // <- [#1014]
        assertLogic(1014);
      }

      // When Laertes is attending...
      if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
      {
        // <- [#1016]
        assertLogic(1016);
      }

      // When Polonius is attending...
      if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
      {
        // <- [#1019]
        assertLogic(1019);
      }
    }
  }

  /// <summary>
  /// Polonius stands, objects and leaves only if he is observing, and each of those steps queues a
  /// nop otherwise. Fact 755 also requires him to be observing, but 277 and 325 are asserted either
  /// way. The 2.0 delay and the Claudius and Gertrude exchange about him always queue, whichever
  /// branch ran. Hamlet's closing lines both use allocated_28 as their second argument.
  /// </summary>
  public void Invoke_Spine_ThePlay_Polonius__SC_SPINE_ThePlay_Polonius__7()
  {
    // When Polonius is attending...
    if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
    {
      // Polonius: am_stand
      addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_stand")));
    }
    else
    {
      // Description?
      addNop();
    }

    // When Polonius is attending...
    if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
    {
      // Polonius: am_enough
      addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_enough")));
    }
    else
    {
      // Description?
      addNop();
    }

    // When Polonius is attending...
    if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
    {
      // polonius "I've seen quite enough. Ladies, gentlemen, my lieges, please excuse me."
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, allocated_1533, "I've seen quite enough. Ladies, gentlemen, my lieges, please excuse me.")));
    }
    else
    {
      // Description?
      addNop();
    }

    // When Polonius is attending...
    if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
    {
      // <- [#755]
      assertLogic(755);
    }

    // <- [#277]
    assertLogic(277);

    // <- [#325]
    assertLogic(325);

    // When Polonius is attending...
    if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
    {
      // Polonius @ [CourtyardSouth_guarddoor] (walk)
      addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.ExitWalk(new CharacterId("polonius"), new StageMarkerId("CourtyardSouth_guarddoor")));
    }
    else
    {
      // Description?
      addNop();
    }

    // P 2.0
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(2.0f));

    // ~ claudius > gertrude
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("gertrude")));

    // claudius "Goodness. Dearest, did you request that script?"
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_48, allocated_102, "Goodness. Dearest, did you request that script?")));

    // ~ gertrude > claudius
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("claudius")));

    // gertrude: am_shake_head
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")));

    // gertrude "Not at all. I hope Polonius didn't take offense."
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_654, "Not at all. I hope Polonius didn't take offense.")));

    // claudius "Well, no mind. He'll recover. Good old Polonius, faithful as an aged drafthorse."
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_1534, "Well, no mind. He'll recover. Good old Polonius, faithful as an aged drafthorse.")));

    // ~ claudius > quince
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("quince")));

    // claudius: am_applause
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_applause")));

    // quince: am_stand
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_stand")));

    // quince: am_neutral
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_neutral")));

    // claudius "Quince, I think we've had quite enough. A wonderful performance. Thank you."
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "Quince, I think we've had quite enough. A wonderful performance. Thank you.")));

    // quince: am_bow
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_bow")));

    // quince "Of course, my lord. As you command!"
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_216, "Of course, my lord. As you command!")));

    // claudius: am_stand
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_stand")));

    // hamlet "(That <i>wasn't</i> the play I intended to perform.)"
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_1535, "(That <i>wasn't</i> the play I intended to perform.)")));

    // hamlet "(Not in the slightest. I can't trust that Quince fellow at all.)"
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, null, "(Not in the slightest. I can't trust that Quince fellow at all.)")));

    // <- [#3 3446]
    assertLogic(3446);

    // When the player is attending...
    if (_scriptApi.IsPlayerAttending)
    {
      // -> [#687]++
      incrementLogic(687);

      // <- [#3 3866]
      assertLogic(3866);
    }

    // When the player is attending...
    if (_scriptApi.IsPlayerAttending)
    {
      // <- [#1007]
      assertLogic(1007);

      // <- [#1009]
      assertLogic(1009);

      // <- [#1013]
      assertLogic(1013);

      // When Bernardo is attending...
      if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
      {
        // <- [#1005]
        assertLogic(1005);
      }

      // When Brit is attending...
      if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
      {
        // <- [#1006]
        assertLogic(1006);
      }

      // When Horatio is attending...
      if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
      {
        // <- [#1014]
        assertLogic(1014);
      }

      // When Laertes is attending...
      if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
      {
        // <- [#1016]
        assertLogic(1016);
      }

      // When Polonius is attending...
      if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
      {
        // <- [#1019]
        assertLogic(1019);
      }
    }
  }

  /// <summary>
  /// The hall environment is enabled between the fade to black and the fade back. Played in queue
  /// order, the scenery therefore changes while the screen is black, and moving the enable outside
  /// that pair would let the change be seen. By the existing labels, the fade-out speed is 0.5 and
  /// the fade-in speed is 1.0. Nothing is spoken in this section.
  /// </summary>
  public void Invoke_Spine_ThePlay_Polonius__SC_SPINE_ThePlay_Polonius__8()
  {
    // Fade out {to: 0, speed: 0.5}
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5f));

    // Enable environment: great_hall_default
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new EnvironmentId("great_hall_default")));

    // Fade in {from: 0, speed: 1}
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1.0f));

    // <- [#3 3447]
    assertLogic(3447);

    // When the player is attending...
    if (_scriptApi.IsPlayerAttending)
    {
      // -> [#687]++
      incrementLogic(687);

      // <- [#3 3866]
      assertLogic(3866);
    }

    // When the player is attending...
    if (_scriptApi.IsPlayerAttending)
    {
      // <- [#1007]
      assertLogic(1007);

      // <- [#1009]
      assertLogic(1009);

      // <- [#1013]
      assertLogic(1013);

      // When Bernardo is attending...
      if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
      {
        // <- [#1005]
        assertLogic(1005);
      }

      // When Brit is attending...
      if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
      {
        // <- [#1006]
        assertLogic(1006);
      }

      // When Horatio is attending...
      if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
      {
        // <- [#1014]
        assertLogic(1014);
      }

      // When Laertes is attending...
      if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
      {
        // <- [#1016]
        assertLogic(1016);
      }

      // When Polonius is attending...
      if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
      {
        // <- [#1019]
        assertLogic(1019);
      }
    }
  }

  /// <summary>
  /// Enables the same great_hall_default environment as section 8, but with no fade around it. Then
  /// asserts 3438 and 3448, in that order, unconditionally. This section has no attendance block,
  /// so fact 687 and the facts from 1005 to 1019 are not touched here.
  /// </summary>
  public void Invoke_Spine_ThePlay_Polonius__SC_SPINE_ThePlay_Polonius__9()
  {
    // Enable environment: great_hall_default
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new EnvironmentId("great_hall_default")));

    // <- [#3 3438]
    assertLogic(3438);

    // <- [#3 3448]
    assertLogic(3448);
  }

  /// <summary>
  /// Rewinds the confession. Each of sections 1 through 8 is put back to scheduled and its matching
  /// fact is retracted, with section n paired to fact 3147 + n (section 5 with 3152, section 8 with
  /// 3155). The resets call _scriptApi directly rather than going through addStage or addDialogue,
  /// so they are not entries in the queue that holds the kneel, the line and the glance. Fact 3147
  /// is asserted only after all eight retractions. Keep each reset next to its retract and keep the
  /// assert last. A new section needs both its reset and its retract, or it is left as it was.
  /// </summary>
  public void Invoke_Spine_Confession__SC_SPINE_Confession__0()
  {
    // claudius: am_fall_to_knees
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fall_to_knees")));

    // claudius "I don't know how to do this."
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "I don't know how to do this.")));

    // ~ hamlet > claudius
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("claudius")));

    // *reset SC_SPINE_Confession$section1 to scheduled.
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_Confession$section1"));

    // <= [#3 3148]!
    retractLogic(3148);

    // *reset SC_SPINE_Confession$section2 to scheduled.
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_Confession$section2"));

    // <= [#3 3149]!
    retractLogic(3149);

    // *reset SC_SPINE_Confession$section3 to scheduled.
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_Confession$section3"));

    // <= [#3 3150]!
    retractLogic(3150);

    // *reset SC_SPINE_Confession$section4 to scheduled.
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_Confession$section4"));

    // <= [#3 3151]!
    retractLogic(3151);

    // *reset SC_SPINE_Confession$section5 to scheduled.
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_Confession$section5"));

    // <= [#3 3152]!
    retractLogic(3152);

    // *reset SC_SPINE_Confession$section6 to scheduled.
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_Confession$section6"));

    // <= [#3 3153]!
    retractLogic(3153);

    // *reset SC_SPINE_Confession$section7 to scheduled.
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_Confession$section7"));

    // <= [#3 3154]!
    retractLogic(3154);

    // *reset SC_SPINE_Confession$section8 to scheduled.
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_Confession$section8"));

    // <= [#3 3155]!
    retractLogic(3155);

    // <- [#3 3147]
    assertLogic(3147);
  }
}
