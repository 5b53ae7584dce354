/*
 * Queues the lines and stage directions of several scripted scene sections, then updates numbered
 * logic facts through the interpreter base's assertLogic, retractLogic and incrementLogic helpers.
 * Each public method handles one section. It reads world state from _scriptApi: who is observing,
 * whether the player is attending, and the player's current room. It builds actions from _stageApi
 * and DialogueAction and hands them to addStage, addDialogue or addNop in script order. Section 0
 * of the kitchen scene and of the war-meeting scene reschedules the later sections and retracts
 * the facts those sections assert when they finish, so the sections are linked through those fact
 * ids and event ids.
 */
using static Obbevo.Scripting.CodeGenerator;

/// <summary>
/// Note: this file is generated code
/// </summary>
public partial class TutorialDataGenerated : GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
  /// <summary>
  /// Runs the closing exchange between Hamlet and Horatio. Each step is gated on the speaking or
  /// acting character observing, and the else branch calls addNop, so every gated step makes
  /// exactly one add call whichever branch runs. The queue therefore gets the same number of
  /// entries whatever subset of the two characters is present. The trailing block then updates
  /// facts from attendance and from who was observing.
  /// </summary>
  public void Invoke_party__party__4()
  {
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
    {
      // Focuses on Horatio with the float arguments 1.3 and 0.3. The focus is cleared again by the
      // unconditional CameraFocusClear near the end of the method.
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusCharacter(new Elsinore.Game.CharacterId("horatio"), 1.3f, 0.3f));
    }
    else
    {
      this.addNop();
    }
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet")))
    {
      // Uses StageDirectionBlockType.Default, unlike the surrounding steps, which pass No. The
      // stage marker id is cast to MarkerId before being passed to Move.
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Move(new Elsinore.Game.CharacterId("hamlet"), (Elsinore.Game.MarkerId)new Elsinore.Game.StageMarkerId("HamletPart2")));
    }
    else
    {
      this.addNop();
    }
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet")))
    {
      // The two middle DialogueAction arguments are either shared allocated_ fields or null, and
      // the pair differs from line to line, so moving or copying a line means carrying both
      // arguments with it.
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, this.allocated_91, "If I could only dissolve... If it were only that easy to die...")));
    }
    else
    {
      this.addNop();
    }
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet")))
    {
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", this.allocated_0, null, "God, would you spite me even then? You would, wouldn't you?")));
    }
    else
    {
      this.addNop();
    }
    // Needs both characters observing, since Horatio turns bodily toward Hamlet. If either is
    // absent, a single no-op is queued in place of the look.
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet")) && this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
    {
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.CharacterId("hamlet")));
    }
    else
    {
      this.addNop();
    }
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet")))
    {
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_fall_to_knees")));
    }
    else
    {
      this.addNop();
    }
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet")))
    {
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", this.allocated_0, this.allocated_92, "Even though you've brought me nothing but misery in this flat, weary world.")));
    }
    else
    {
      this.addNop();
    }
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet")))
    {
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", this.allocated_93, null, "And this castle is like an overgrown garden. How I despise it.")));
    }
    else
    {
      this.addNop();
    }
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
    {
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_shrug")));
    }
    else
    {
      this.addNop();
    }
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
    {
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", this.allocated_0, this.allocated_1, "Hamlet... be at peace. Look at it this way. We'll drink to your health tonight.")));
    }
    else
    {
      this.addNop();
    }
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
    {
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_nod")));
    }
    else
    {
      this.addNop();
    }
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
    {
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", this.allocated_14, null, "I, and the rest of the guards. We'll drink ourselves silly. How does that sound?")));
    }
    else
    {
      this.addNop();
    }
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet")))
    {
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_denial")));
    }
    else
    {
      this.addNop();
    }
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet")))
    {
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", this.allocated_0, this.allocated_94, "Father gave her... anything. Everything. I've never seen a love like it. I've never <i>loved</i> like it.")));
    }
    else
    {
      this.addNop();
    }
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet")))
    {
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", this.allocated_0, null, "And all too soon, my father's dead, and she's marrying my <i>uncle</i>, less than a month later.")));
    }
    else
    {
      this.addNop();
    }
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet")))
    {
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", this.allocated_9, this.allocated_95, "She had hardly gone from shedding tears to sharing his bed.")));
    }
    else
    {
      this.addNop();
    }
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
    {
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_shake_head")));
    }
    else
    {
      this.addNop();
    }
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
    {
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", this.allocated_0, this.allocated_96, "She had to move on, Hamlet. She is the Queen. She cannot afford her grief. And your uncle is a suitable match.")));
    }
    else
    {
      this.addNop();
    }
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet")))
    {
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_neutral")));
    }
    else
    {
      this.addNop();
    }
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet")))
    {
      // allocated_9 and allocated_36 appear together here and again on a Claudius line in the war
      // meeting, so they are fields shared across scenes rather than values owned by this line.
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", this.allocated_9, this.allocated_36, "Oh, shut up, Horatio.")));
    }
    else
    {
      this.addNop();
    }
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet")))
    {
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", this.allocated_0, null, "Frailty and woman are one and the same.")));
    }
    else
    {
      this.addNop();
    }
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
    {
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", this.allocated_0, this.allocated_97, "Come on, Hamlet. Get up off the floor, now. Let's get you to bed, shall we?")));
    }
    else
    {
      this.addNop();
    }
    // When the player attends, facts 0x28 and 0x27 are asserted here regardless of who is
    // observing. The per-character block below asserts the same two ids again, but only if Horatio
    // or Hamlet observes, so with the player attending both end up asserted either way.
    if (this._scriptApi.IsPlayerAttending)
    {
      this.assertLogic(0x28);
      this.assertLogic(0x27);
    }
    // Not gated on any observer, so the camera focus is cleared even when the Horatio focus at the
    // top was replaced by a no-op.
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusClear());
    // Compares the player's room with a new RoomId through Equals. Only when the player is in
    // great_hall is the party event reset to scheduled; otherwise the event is left untouched.
    if (this._scriptApi.CurrentRoomOfPlayer().Equals(new Elsinore.Game.RoomId("great_hall")))
    {
      this._scriptApi.ResetEventToScheduled(new Elsinore.Game.HEventId("party"));
    }
    // These two facts are asserted on every run of this section, independent of attendance or
    // observers.
    this.assertLogic(0xa1);
    this.assertLogic(0xa6);
    // Makes one incrementLogic call on counter 0x15 per run with the player attending, so three
    // attended runs make three calls, and asserts 0xb1 alongside it.
    if (this._scriptApi.IsPlayerAttending)
    {
      this.incrementLogic(0x15);
      this.assertLogic(0xb1);
    }
    // Asserts one fact per observing character: bernardo 0x20, brit 0x21, claudius 0x22, gertrude
    // 0x23, hamlet 0x27, horatio 0x28, irma 0x29, marcellus 0x2b. The war-meeting sections below
    // assert the same ids for the same characters.
    if (this._scriptApi.IsPlayerAttending)
    {
      if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
      {
        this.assertLogic(0x20);
      }
      if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
      {
        this.assertLogic(0x21);
      }
      if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
      {
        this.assertLogic(0x22);
      }
      if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
      {
        this.assertLogic(0x23);
      }
      if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet")))
      {
        this.assertLogic(0x27);
      }
      if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
      {
        this.assertLogic(0x28);
      }
      if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("irma")))
      {
        this.assertLogic(0x29);
      }
      if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("marcellus")))
      {
        this.assertLogic(0x2b);
      }
    }
  }

  /// <summary>
  /// Opens the kitchen scene by queueing Irma's line. It then resets sections 1 to 3 to scheduled
  /// and retracts the fact each of them asserts on completion: 0x90 by section 1, 0x91 by section 2
  /// and 0x92 by section 3. Last, it asserts 0x8f for this section. Each reset is paired with its
  /// retract, so after section 0 runs none of those three facts is set.
  /// </summary>
  public void Invoke_IrmaToKitchen__IrmaInKitchen__0()
  {
    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("irma", null, this.allocated_16, "Hrm. I should probably check on the meal.")));
    this._scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("IrmaInKitchen$section1"));
    this.retractLogic(0x90);
    this._scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("IrmaInKitchen$section2"));
    this.retractLogic(0x91);
    this._scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("IrmaInKitchen$section3"));
    this.retractLogic(0x92);
    this.assertLogic(0x8f);
  }

  /// <summary>
  /// Section 1 plays Irma's animation, queues her line and asserts 0x90, the fact section 0
  /// retracts.
  /// </summary>
  public void Invoke_IrmaToKitchen__IrmaInKitchen__1()
  {
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("irma"), new Elsinore.Game.AnimParamId("am_hands_forward")));
    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("irma", null, this.allocated_98, "This fire is—wahh! Hot! Hot! Too hot!")));
    this.assertLogic(0x90);
  }

  /// <summary>
  /// Section 2 has the same shape as section 1 and ends by asserting 0x91.
  /// </summary>
  public void Invoke_IrmaToKitchen__IrmaInKitchen__2()
  {
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("irma"), new Elsinore.Game.AnimParamId("am_shake_head")));
    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("irma", null, null, "Look at you, Irma, dancing around like a village idiot!")));
    this.assertLogic(0x91);
  }

  /// <summary>
  /// Section 3 asserts 0x8e as well as its own 0x92. Section 0 retracts only 0x90 to 0x92, so 0x8e
  /// stays set when the scene is opened again.
  /// </summary>
  public void Invoke_IrmaToKitchen__IrmaInKitchen__3()
  {
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("irma"), new Elsinore.Game.AnimParamId("am_rub_brow")));
    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("irma", null, null, "Have some dignity!—But ooh, that pan...")));
    this.assertLogic(0x8e);
    this.assertLogic(0x92);
  }

  /// <summary>
  /// Opens the war meeting. The music cue is queued first with block type Default, and
  /// holds(allocated_100) picks the opening. When it holds, Claudius sits stiffly, Gertrude does
  /// too if she is observing, and he asks for the report. Otherwise he asks for it again. Either
  /// branch queues exactly one Claudius line.
  /// </summary>
  public void Invoke_ClaudiusWarMeeting__ClaudiusWarMeeting__0()
  {
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Pakke_Cello")));
    if (this.holds(this.allocated_100))
    {
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_sit_stiff")));
      if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
      {
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_sit_stiff")));
      }
      else
      {
        this.addNop();
      }
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, this.allocated_99, "Guard Captain Bernardo, give me your report.")));
    }
    else
    {
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, this.allocated_55, "Better give me the report again, Bernardo.")));
    }
    // Resets sections 1 to 4 and retracts 0x85 to 0x88 in matching pairs. Sections 1, 2 and 3
    // below assert 0x85, 0x86 and 0x87 when they finish, and 0x84 marks this section.
    this._scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("ClaudiusWarMeeting$section1"));
    this.retractLogic(0x85);
    this._scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("ClaudiusWarMeeting$section2"));
    this.retractLogic(0x86);
    this._scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("ClaudiusWarMeeting$section3"));
    this.retractLogic(0x87);
    this._scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("ClaudiusWarMeeting$section4"));
    this.retractLogic(0x88);
    this.assertLogic(0x84);
  }

  /// <summary>
  /// Section 1 queues Bernardo's report line without any observer check, then asserts 0x85.
  /// </summary>
  public void Invoke_ClaudiusWarMeeting__ClaudiusWarMeeting__1()
  {
    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, this.allocated_101, "The Prince of Norway demands we surrender the north.")));
    this.assertLogic(0x85);
  }

  /// <summary>
  /// None of these steps check observers, so Claudius and Bernardo lines and animations are queued
  /// whenever this section runs.
  /// </summary>
  public void Invoke_ClaudiusWarMeeting__ClaudiusWarMeeting__2()
  {
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_lean_forward")));
    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, this.allocated_102, "Surrender to Fortinbras? Hah! The balls of a stallion, that young prince!")));
    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, this.allocated_103, "Fortinbras claims the late King Hamlet, rest his soul, won those swamplands unjustly from his father.")));
    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "My brother won them for Denmark, certainly, but with all the fairness afforded to war.")));
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_sit_stiff")));
    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", this.allocated_9, this.allocated_36, "He can shed all the tears he likes for that swampland. I won't bother to hear his complaints.")));
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_bow")));
    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, this.allocated_104, "Yes, my lord. We'll send our reply.")));
    this.assertLogic(0x86);
    // With the player attending, incrementLogic(0xd) runs once here and again at the end of
    // section 3. A player who attends both sections therefore causes two increments of 0xd, and
    // 0xa9 is asserted each time.
    if (this._scriptApi.IsPlayerAttending)
    {
      this.incrementLogic(0xd);
      this.assertLogic(0xa9);
    }
    if (this._scriptApi.IsPlayerAttending)
    {
      // The Bernardo (0x20) and Claudius (0x22) facts are asserted without observer checks,
      // matching the unconditional lines above. Only Gertrude's 0x23 depends on her observing.
      this.assertLogic(0x20);
      this.assertLogic(0x22);
      if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
      {
        this.assertLogic(0x23);
      }
    }
  }

  public void Invoke_ClaudiusWarMeeting__ClaudiusWarMeeting__3()
  {
    // Only Gertrude's steps are gated in this section, and each of them queues a no-op when she is
    // absent. The Claudius, Bernardo and Hamlet lines are queued unconditionally.
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
    {
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.CharacterId("claudius")));
    }
    else
    {
      this.addNop();
    }
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
    {
      this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, this.allocated_105, "Dearest, what will we do if Fortinbras wages war on our lands regardless?")));
    }
    else
    {
      this.addNop();
    }
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
    {
      // Gated on Gertrude rather than Claudius, because she is the target of his look.
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.CharacterId("gertrude")));
    }
    else
    {
      this.addNop();
    }
    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", this.allocated_8, this.allocated_106, "We'll fight him head-on. He's an impetuous young boy—no more threat than a gadfly to our throne, my love.")));
    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, null, "That's how my brother would have done it!")));
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.CharacterId("bernardo")));
    if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
    {
      // Gertrude turns toward laertes while Claudius turns toward Bernardo. Laertes is not checked
      // for observing; only Gertrude is.
      this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.CharacterId("laertes")));
    }
    else
    {
      this.addNop();
    }
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_cross")));
    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, this.allocated_107, "May he rest in peace.")));
    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", this.allocated_0, this.allocated_108, "Aye...")));
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_shake_head")));
    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", this.allocated_10, this.allocated_109, "Yes, yes, my brother's passed—but now is a time for Denmark's <i>new</i> glory. Now is the time for us to expand.")));
    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", this.allocated_8, null, "With my lovely Queen by my side, we will be a force far beyond anything the northern lands have seen before!")));
    // When the player attends, 0x23 is asserted here without the Gertrude check, so the gated
    // assert of 0x23 at the end repeats it. 0x27 is the id the party scene asserts for Hamlet.
    if (this._scriptApi.IsPlayerAttending)
    {
      this.assertLogic(0x23);
      this.assertLogic(0x27);
    }
    // 0x87 is the completion fact that section 0 retracts. The attendance updates that follow
    // repeat section 2's block exactly, including a second increment of 0xd.
    this.assertLogic(0x87);
    if (this._scriptApi.IsPlayerAttending)
    {
      this.incrementLogic(0xd);
      this.assertLogic(0xa9);
    }
    if (this._scriptApi.IsPlayerAttending)
    {
      this.assertLogic(0x20);
      this.assertLogic(0x22);
      if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
      {
        this.assertLogic(0x23);
      }
    }
  }
}
