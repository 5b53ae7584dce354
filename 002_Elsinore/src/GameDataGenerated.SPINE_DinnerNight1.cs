/*
 * Scripts one dinner scene as a chain of sections, each an Invoke method that appends stage
 * directions and dialogue lines to the base interpreter in call order and then sets numbered logic
 * ids. Each section N asserts id 3159 + N at its end, so section 0 asserts 3159 and section 5
 * asserts 3164. Section 0 also sets the event ids for sections 1 to 8 back to scheduled and
 * retracts 3160 to 3167, which clears the ids that later sections assert. Sections 0, 1, 4 and 5
 * end with the same block that runs only when the player is attending. Lines and moves for
 * optional characters are gated on whether that character is observing.
 */
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.CodeGenerator;
using static Obbevo.Scripting.Ast;
using Microsoft.FSharp.Core;
using static Obbevo.Scripting.RuntimeAction;
using static Microsoft.FSharp.Core.FSharpOption<string>;
public partial class GameDataGenerated : 
    GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
  /// <summary>
  /// Third DialogueAction argument for Laertes's line about Paris in section 4; in this file only
  /// that line uses it.
  /// </summary>
  FSharpOption<string> allocated_1491;
  /// <summary>
  /// Third DialogueAction argument for Claudius's "Enough. Sit up straight" line in section 5; in
  /// this file only that line uses it.
  /// </summary>
  FSharpOption<string> allocated_1492;
  /// <summary>
  /// Section 0 queues Irma's exchange with Gertrude, then resets the later sections and asserts
  /// 3159. Every later section is put back to scheduled here, so running section 0 again starts the
  /// dinner's progress ids over.
  /// </summary>
  public void Invoke_SPINE_DinnerNight1__SC_SPINE_DinnerNight1__0()
  {
    // Irma's move and Gertrude's look are both queued before the first dialogue line, so the pair
    // is positioned and facing each other before Irma speaks.
    base
      .addStage(StageDirectionBlockType.Default,
                _stageApi.MoveToCharStab(new CharacterId("irma"),
                                         new CharacterId("gertrude")),
                null, null);
    base
      .addStage(StageDirectionBlockType.Default,
                _stageApi.LookAt(new CharacterId("gertrude"),
                                 new CharacterId("irma")), null, null);
    base
      .addDialogue(NewDialogue(new DialogueAction("irma", null, null,
                                                  @"My lady. If he treats you cruelly tonight—")),
                   null, null);
    base
      .addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_2, null,
                                                  @"He won't.")), null, null);
    base
      .addDialogue(NewDialogue(new DialogueAction("irma", allocated_2, null,
                                                  @"But if he <i>does.</i> Will you not see to it that he is disciplined?")),
                   null, null);
    base
      .addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_0, null,
                                                  @"He needs a mother, Irma. Not a militant leader.")),
                   null, null);
    // The bow is queued between Gertrude's last line and Irma's reply, so it plays before Irma
    // answers.
    base
      .addStage(StageDirectionBlockType.Default,
                _stageApi.Play(new CharacterId("irma"),
                               new AnimParamId("am_bow")), null, null);
    base
      .addDialogue(NewDialogue(new DialogueAction("irma", null, null,
                                                  @"Very well. I shall have the servants set the table.")),
                   null, null);
    // 3530 is asserted before the reset run below and lies outside 3160 to 3167, so the
    // retractions never clear it.
    if (_scriptApi.IsPlayerAttending)
      base.assertLogic(3530);
    // Each reset is paired with a retraction of 3159 + N for section N. For example, section3 is
    // paired with 3162, the id that Invoke_..._3 asserts at its end. The event therefore returns
    // to scheduled and its end id is cleared together.
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_DinnerNight1$section1"));
    base.retractLogic(3160);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_DinnerNight1$section2"));
    base.retractLogic(3161);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_DinnerNight1$section3"));
    base.retractLogic(3162);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_DinnerNight1$section4"));
    base.retractLogic(3163);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_DinnerNight1$section5"));
    base.retractLogic(3164);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_DinnerNight1$section6"));
    base.retractLogic(3165);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_DinnerNight1$section7"));
    base.retractLogic(3166);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_DinnerNight1$section8"));
    base.retractLogic(3167);
    // This id is asserted only after all eight retractions. It follows the 3159 + N pattern for N
    // = 0 and is not one of the retracted ids.
    base.assertLogic(3159);
    // Counter 639 is incremented once in each of sections 0, 1, 4 and 5. A player who attends all
    // four sections raises it four times, while sections 2 and 3 never touch it. 3818 is asserted
    // each time.
    if (_scriptApi.IsPlayerAttending) {
      base.incrementLogic(639);
      base.assertLogic(3818);
    }
    // This block repeats the attendance check of the block above, so the counter is always updated
    // before these ids are asserted. Ids 1007, 1009, 1013 and 1015 are set whenever the player
    // attends. Each remaining id depends on one observer: if only Laertes is observing, the result
    // is 1007, 1009, 1013, 1015 and 1016.
    if (_scriptApi.IsPlayerAttending) {
      base.assertLogic(1007);
      base.assertLogic(1009);
      base.assertLogic(1013);
      base.assertLogic(1015);
      if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
        base.assertLogic(1005);
      if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
        base.assertLogic(1006);
      if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        base.assertLogic(1016);
      if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
        base.assertLogic(1019);
    }
  }
  /// <summary>
  /// Section 1 fades out, places Ophelia, Irma and Gertrude at their markers, switches on the
  /// dining environment and fades back in. It then asserts 3160 and runs the shared attendance
  /// block.
  /// </summary>
  public void Invoke_SPINE_DinnerNight1__SC_SPINE_DinnerNight1__1()
  {
    // The three teleports and the environment switch are queued between this 0.5 fade-out and the
    // 1.0 fade-in below. The order of these calls fixes the order of the steps.
    base
      .addStage(StageDirectionBlockType.Default,
                _stageApi.FadeTo(FadeColor.Black, 0.5F), null, null);
    base
      .addStage(StageDirectionBlockType.Default,
                _stageApi.Teleport(new CharacterId("ophelia"),
                                   new StageMarkerId("gh_rugupleft")), null, null);
    base
      .addStage(StageDirectionBlockType.Default,
                _stageApi.Teleport(new CharacterId("irma"),
                                   new StageMarkerId("gh_irmatable")), null, null);
    base
      .addStage(StageDirectionBlockType.Default,
                _stageApi.Teleport(new CharacterId("gertrude"),
                                   new StageMarkerId("gh_gertrudetable")),
                null, null);
    // great_hall_dining is enabled here and again in section 2 alongside kitchen_default.
    base
      .addStage(StageDirectionBlockType.Default,
                _stageApi.EnableEnvironment(new EnvironmentId("great_hall_dining")),
                null, null);
    base
      .addStage(StageDirectionBlockType.Default,
                _stageApi.FadeFrom(FadeColor.Black, 1F), null, null);
    // This is section 1's end id. Section 0 retracts it, so it is set again each time this section
    // runs after a reset.
    base.assertLogic(3160);
    if (_scriptApi.IsPlayerAttending) {
      base.incrementLogic(639);
      base.assertLogic(3818);
    }
    if (_scriptApi.IsPlayerAttending) {
      base.assertLogic(1007);
      base.assertLogic(1009);
      base.assertLogic(1013);
      base.assertLogic(1015);
      if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
        base.assertLogic(1005);
      if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
        base.assertLogic(1006);
      if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        base.assertLogic(1016);
      if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
        base.assertLogic(1019);
    }
  }
  /// <summary>
  /// Section 2 only enables two environments and asserts 3161. It queues no dialogue and has no
  /// attendance block, so counter 639 is unchanged here.
  /// </summary>
  public void Invoke_SPINE_DinnerNight1__SC_SPINE_DinnerNight1__2()
  {
    base
      .addStage(StageDirectionBlockType.Default,
                _stageApi.EnableEnvironment(new EnvironmentId("great_hall_dining")),
                null, null);
    base
      .addStage(StageDirectionBlockType.Default,
                _stageApi.EnableEnvironment(new EnvironmentId("kitchen_default")),
                null, null);
    base.assertLogic(3161);
  }
  /// <summary>
  /// Section 3 queues the seating and serving animations. The cast members seated unconditionally
  /// are Claudius, Gertrude and Hamlet, while Polonius, Bernardo, Brit and Laertes are seated only
  /// when observing. The section ends by asserting 3162, with no attendance block.
  /// </summary>
  public void Invoke_SPINE_DinnerNight1__SC_SPINE_DinnerNight1__3()
  {
    base
      .addDialogue(NewDialogue(new DialogueAction("irma", null, null,
                                                  @"Dinner is served.")), null, null);
    // The else binds to the inner if, which repeats the outer check. When Polonius is not
    // observing at the outer check, nothing is queued for him, not even a nop. The same shape is
    // used for Bernardo, Brit and Laertes below.
    if (_scriptApi
          .IsCharacterObserving(new CharacterId("polonius")))
      if (_scriptApi
            .IsCharacterObserving(new CharacterId("polonius")))
        base
          .addStage(StageDirectionBlockType.No,
                    _stageApi.Play(new CharacterId("polonius"),
                                   new AnimParamId("am_sit_stiff")), null, null);
      else base.addNop(null, null);
    // Claudius has no observer check, so his sit is always queued, between Polonius's and
    // Bernardo's optional ones.
    base
      .addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("claudius"),
                               new AnimParamId("am_sit_stiff")), null, null);
    if (_scriptApi
          .IsCharacterObserving(new CharacterId("bernardo")))
      if (_scriptApi
            .IsCharacterObserving(new CharacterId("bernardo")))
        base
          .addStage(StageDirectionBlockType.No,
                    _stageApi.Play(new CharacterId("bernardo"),
                                   new AnimParamId("am_sit_stiff")), null, null);
      else base.addNop(null, null);
    base
      .addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("gertrude"),
                               new AnimParamId("am_sit_stiff")), null, null);
    if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
      if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
        base
          .addStage(StageDirectionBlockType.No,
                    _stageApi.Play(new CharacterId("brit"),
                                   new AnimParamId("am_sit_stiff")), null, null);
      else base.addNop(null, null);
    if (_scriptApi
          .IsCharacterObserving(new CharacterId("laertes")))
      if (_scriptApi
            .IsCharacterObserving(new CharacterId("laertes")))
        base
          .addStage(StageDirectionBlockType.No,
                    _stageApi.Play(new CharacterId("laertes"),
                                   new AnimParamId("am_sit_stiff")), null, null);
      else base.addNop(null, null);
    // Hamlet's sit uses StageDirectionBlockType.Default, while every earlier sit in this section
    // uses No. It is also the last sit queued before the item animations.
    base
      .addStage(StageDirectionBlockType.Default,
                _stageApi.Play(new CharacterId("hamlet"),
                               new AnimParamId("am_sit_stiff")), null, null);
    // The am_item animations start only after every sit has been queued. Claudius and Gertrude are
    // unconditional, and Polonius and Bernardo depend on observation.
    base
      .addStage(StageDirectionBlockType.Default,
                _stageApi.Play(new CharacterId("claudius"),
                               new AnimParamId("am_item")), null, null);
    if (_scriptApi
          .IsCharacterObserving(new CharacterId("polonius")))
      if (_scriptApi
            .IsCharacterObserving(new CharacterId("polonius")))
        base
          .addStage(StageDirectionBlockType.No,
                    _stageApi.Play(new CharacterId("polonius"),
                                   new AnimParamId("am_item")), null, null);
      else base.addNop(null, null);
    base
      .addStage(StageDirectionBlockType.Default,
                _stageApi.Play(new CharacterId("gertrude"),
                               new AnimParamId("am_item")), null, null);
    // Bernardo's item animation uses Default, unlike Polonius's conditional one above, which uses
    // No.
    if (_scriptApi
          .IsCharacterObserving(new CharacterId("bernardo")))
      if (_scriptApi
            .IsCharacterObserving(new CharacterId("bernardo")))
        base
          .addStage(StageDirectionBlockType.Default,
                    _stageApi.Play(new CharacterId("bernardo"),
                                   new AnimParamId("am_item")), null, null);
      else base.addNop(null, null);
    // Section 3's end id. Skipping the attendance block here means the 639 counter stays unchanged
    // for sections 2 and 3.
    base.assertLogic(3162);
  }
  /// <summary>
  /// Section 4 centres the camera on the great hall and queues the exchange of thanks with Irma. A
  /// Laertes exchange follows, then Hamlet's silent line. The section ends with 3163 and the
  /// attendance block.
  /// </summary>
  public void Invoke_SPINE_DinnerNight1__SC_SPINE_DinnerNight1__4()
  {
    base
      .addStage(StageDirectionBlockType.Default,
                _stageApi.CameraFocusMarker(new RoomId("great_hall"), 1F, 1F),
                null, null);
    base
      .addStage(StageDirectionBlockType.Default,
                _stageApi.LookAt(new CharacterId("gertrude"),
                                 new CharacterId("irma")), null, null);
    base
      .addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("gertrude"),
                               new AnimParamId("am_nod")), null, null);
    // Gertrude's nod is queued just before this line and Irma's bow just after, so the gestures
    // frame the exchange.
    base
      .addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_13,
                                                  allocated_184,
                                                  @"Irma, this is wonderful, as always, my dear.")),
                   null, null);
    base
      .addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("irma"),
                               new AnimParamId("am_bow")), null, null);
    base
      .addDialogue(NewDialogue(new DialogueAction("irma", null, allocated_517,
                                                  @"Of course, love.")), null, null);
    // Claudius turns toward Irma with a No block right before his own line to her.
    base
      .addStage(StageDirectionBlockType.No,
                _stageApi.LookAt(new CharacterId("claudius"),
                                 new CharacterId("irma")), null, null);
    base
      .addDialogue(NewDialogue(new DialogueAction("claudius", allocated_13,
                                                  allocated_108,
                                                  @"Yes, many thanks, Irma. You've made my wife a happier—and plumper—woman during these hard times.")),
                   null, null);
    // The braces keep the whole Laertes exchange under this one check. When Laertes is not
    // observing, all six calls are skipped and the scene goes straight to Hamlet's line. Inside
    // the braces, Gertrude's lines and nod have no check of their own. The three repeated Laertes
    // checks each carry an else that queues a nop.
    if (_scriptApi
          .IsCharacterObserving(new CharacterId("laertes"))) {
      if (_scriptApi
            .IsCharacterObserving(new CharacterId("laertes")))
        base
          .addStage(StageDirectionBlockType.Default,
                    _stageApi.LookAt(new CharacterId("gertrude"),
                                     new CharacterId("laertes")), null, null);
      else base.addNop(null, null);
      if (_scriptApi
            .IsCharacterObserving(new CharacterId("laertes")))
        base
          .addStage(StageDirectionBlockType.No,
                    _stageApi.LookAt(new CharacterId("laertes"),
                                     new CharacterId("gertrude")), null, null);
      else base.addNop(null, null);
      // Gertrude's greeting is queued after both look-at blocks, so the two face each other before
      // she speaks.
      base
        .addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_1,
                                                    null,
                                                    @"Laertes! Such a wonderful surprise to see you dining with us. I thought we'd lost you.")),
                     null, null);
      if (_scriptApi
            .IsCharacterObserving(new CharacterId("laertes")))
        base
          .addDialogue(NewDialogue(new DialogueAction("laertes", allocated_1,
                                                      allocated_1491,
                                                      @"Ah, I'm soon to Paris, my lady. This is merely a temporary stay.")),
                       null, null);
      else base.addNop(null, null);
      base
        .addStage(StageDirectionBlockType.No,
                  _stageApi.Play(new CharacterId("gertrude"),
                                 new AnimParamId("am_nod")), null, null);
      base
        .addDialogue(NewDialogue(new DialogueAction("gertrude", null, null,
                                                    @"Well, I'm certainly glad to have you with us a little longer. And I'm certain your father is, too.")),
                     null, null);
    }
    // Hamlet's "..." is outside the Laertes block, so it is queued whether or not Laertes is
    // observing.
    base
      .addDialogue(NewDialogue(new DialogueAction("hamlet", null, null,
                                                  @"...")), null, null);
    // Section 4's end id is asserted after all of its dialogue is queued, and before the
    // attendance block.
    base.assertLogic(3163);
    if (_scriptApi.IsPlayerAttending) {
      base.incrementLogic(639);
      base.assertLogic(3818);
    }
    if (_scriptApi.IsPlayerAttending) {
      base.assertLogic(1007);
      base.assertLogic(1009);
      base.assertLogic(1013);
      base.assertLogic(1015);
      if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
        base.assertLogic(1005);
      if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
        base.assertLogic(1006);
      if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        base.assertLogic(1016);
      if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
        base.assertLogic(1019);
    }
  }
  /// <summary>
  /// Section 5 queues the confrontation between Gertrude, Hamlet and Claudius. It asserts 3164 and
  /// runs the attendance block, the fourth and last of the shown sections that raises counter 639.
  /// </summary>
  public void Invoke_SPINE_DinnerNight1__SC_SPINE_DinnerNight1__5()
  {
    base
      .addStage(StageDirectionBlockType.Default,
                _stageApi.CameraFocusMarker(new RoomId("great_hall"), 1F, 1F),
                null, null);
    // Gertrude's look at Hamlet and her lean are both queued before "Aren't you hungry?", so her
    // pose is set before the question.
    base
      .addStage(StageDirectionBlockType.Default,
                _stageApi.LookAt(new CharacterId("gertrude"),
                                 new CharacterId("hamlet")), null, null);
    base
      .addStage(StageDirectionBlockType.Default,
                _stageApi.Play(new CharacterId("gertrude"),
                               new AnimParamId("am_lean_forward")), null, null);
    base
      .addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_0,
                                                  allocated_195,
                                                  @"Aren't you hungry?")), null, null);
    base
      .addStage(StageDirectionBlockType.Default,
                _stageApi.Play(new CharacterId("hamlet"),
                               new AnimParamId("am_fold_arms")), null, null);
    base
      .addDialogue(NewDialogue(new DialogueAction("hamlet", null, allocated_12,
                                                  @"My appetite fails me. Perhaps it's just a stench on the wind, blowing in from the graveyard.")),
                   null, null);
    // Gertrude's am_sit_stiff is a No block queued between Hamlet's reply and her "Oh, Hamlet."
    base
      .addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("gertrude"),
                               new AnimParamId("am_sit_stiff")), null, null);
    base
      .addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_0, null,
                                                  @"Oh, Hamlet.")), null, null);
    base
      .addDialogue(NewDialogue(new DialogueAction("irma", allocated_2, null,
                                                  @"(Idiot.)")), null, null);
    // Claudius's look and folded arms are both Default blocks queued ahead of his rebuke.
    base
      .addStage(StageDirectionBlockType.Default,
                _stageApi.LookAt(new CharacterId("claudius"),
                                 new CharacterId("hamlet")), null, null);
    base
      .addStage(StageDirectionBlockType.Default,
                _stageApi.Play(new CharacterId("claudius"),
                               new AnimParamId("am_fold_arms")), null, null);
    base
      .addDialogue(NewDialogue(new DialogueAction("claudius", null,
                                                  allocated_1492,
                                                  @"Enough. Sit up straight. Look at your mother when you speak to her.")),
                   null, null);
    // Hamlet's am_neutral replaces the fold_arms pose from earlier in this section before his "Or
    // what?" line.
    base
      .addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("hamlet"),
                               new AnimParamId("am_neutral")), null, null);
    base
      .addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_331,
                                                  allocated_85,
                                                  @"Or <i>what</i>?")), null, null);
    // Claudius's am_neutral and am_shake_head are queued back to back as No blocks, right before
    // his final threat.
    base
      .addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("claudius"),
                               new AnimParamId("am_neutral")), null, null);
    base
      .addStage(StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("claudius"),
                               new AnimParamId("am_shake_head")), null, null);
    base
      .addDialogue(NewDialogue(new DialogueAction("claudius", allocated_28,
                                                  allocated_262,
                                                  @"Or I'll have to teach you discipline at the tip of my blade.")),
                   null, null);
    // Section 5's end id, 3164, is the last one in the 3160 to 3167 range that this file asserts.
    base.assertLogic(3164);
    if (_scriptApi.IsPlayerAttending) {
      base.incrementLogic(639);
      base.assertLogic(3818);
    }
    // Same attendance checks as sections 0, 1 and 4. Observer ids are asserted one by one per
    // character, so any mix of the four observers may be set.
    if (_scriptApi.IsPlayerAttending) {
      base.assertLogic(1007);
      base.assertLogic(1009);
      base.assertLogic(1013);
      base.assertLogic(1015);
      if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
        base.assertLogic(1005);
      if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
        base.assertLogic(1006);
      if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        base.assertLogic(1016);
      if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
        base.assertLogic(1019);
    }
  }
}
