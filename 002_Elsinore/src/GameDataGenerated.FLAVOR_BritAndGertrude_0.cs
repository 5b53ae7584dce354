using Microsoft.FSharp.Core;

using RTSA = Obbevo.Scripting.RuntimeAction;

using Obbevo;
using static Obbevo.Scripting.CodeGenerator;

using Elsinore.Game;

/// <summary>
/// Each Invoke_ method plays one section of a scene. It queues stage directions and dialogue in the
/// order they should run, then updates story facts and counters at the end. The addStage and
/// addDialogue calls only queue actions. The logic updates after them take effect as soon as the
/// method runs.
/// </summary>
public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
  /// <summary>
  /// The CompiledCnf fields are conditions tested with base.holds to pick between two dialogue
  /// branches. Both branches must queue their own lines, because the text after them does not
  /// repeat the choice.
  /// </summary>
  CompiledCnf allocated_422;
  FSharpOption<string> allocated_1727;
  FSharpOption<string> allocated_1728;
  // FLAVOR_BritAndGertrude
  public void Invoke_FLAVOR_BritAndGertrude__SC_FLAVOR_BritAndGertrude__0()
  {
    // SD[@NO]: Move(Ophelia, SceneMarker: chap_pewright);
    addStage(/* No */ Obbevo.Scripting.Ast.StageDirectionBlockType.No,
             _stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("chap_pewright")));

    // SD[NRM]: LookAt(Brit, Gertrude);
    addStage(/* Default */ Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
             _stageApi.LookAt(new CharacterId("brit"), new CharacterId("gertrude")));

    // SD[@NO]: LookAt(Gertrude, Brit);
    addStage(/* No */ Obbevo.Scripting.Ast.StageDirectionBlockType.No,
             _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("brit")));

    // D[gertrude]: ("Yes, Lady Birgitta? Does something trouble you?");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude",
                                                   null,
                                                   allocated_1727,
                                                   "Yes, Lady Birgitta? Does something trouble you?")));

    // D[brit]: ("My lady, I have a request.");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("brit",
                                                   null,
                                                   allocated_42,
                                                   "My lady, I have a request.")));
    // D[brit,$heart]: ("I cannot bear it any longer.");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("brit",
                                                   allocated_0,
                                                   null,
                                                   "I cannot bear it any longer.")));
    // D[brit,$heart]: ("I'd like to leave Elsinore.");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("brit",
                                                   allocated_0,
                                                   null,
                                                   "I'd like to leave Elsinore.")));

    // SD[@NO]: Play(Gertrude, am_step_back);
    addStage(/* No */ Obbevo.Scripting.Ast.StageDirectionBlockType.No,
             _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_step_back")));

    // D[gertrude,qmark,zE]: ("What?");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude",
                                                   allocated_48,
                                                   allocated_49,
                                                   "What?")));

    // SD[@NO]: LookAt(Ophelia, Brit);
    addStage(/* No */ Obbevo.Scripting.Ast.StageDirectionBlockType.No,
             _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("brit")));
    // SD[@NO]: Play(Gertrude, am_stand);
    addStage(/* No */ Obbevo.Scripting.Ast.StageDirectionBlockType.No,
             _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")));
    // D[gertrude,qmark]: ("You want to <i>leave</i> the castle? For what purpose?");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude",
                                                   allocated_48,
                                                   null,
                                                   "You want to <i>leave</i> the castle? For what purpose?")));

    // SD[@NO]: MoveToCharTalk(Gertrude, Brit);
    addStage(/* No */ Obbevo.Scripting.Ast.StageDirectionBlockType.No,
             _stageApi.MoveToCharTalk(new CharacterId("gertrude"), new CharacterId("brit")));

    // D[gertrude,$heart,qmark]: ("Has someone given you trouble? Made you uncomfortable in any way?");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude",
                                                   allocated_2,
                                                   null,
                                                   "Has someone given you trouble? Made you uncomfortable in any way?")));

    // SD[NRM]: Play(Brit, am_shrug);
    addStage(/* Default */ Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
             _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shrug")));

    // D[brit]: ("No, my lady. But Ophelia mentioned she saw me killed in a dream of hers.");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("brit",
                                                   null,
                                                   allocated_1728,
                                                   "No, my lady. But Ophelia mentioned she saw me killed in a dream of hers.")));

    // SD[@NO]: Play(Gertrude, am_rub_brow);
    addStage(/* No */ Obbevo.Scripting.Ast.StageDirectionBlockType.No,
             _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_rub_brow")));
    // D[gertrude]: ("Oh, Brit.");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude",
                                                   null,
                                                   null,
                                                   "Oh, Brit.")));

    // SD[@NO]: Play(Brit, am_shake_head);
    addStage(/* No */ Obbevo.Scripting.Ast.StageDirectionBlockType.No,
             _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shake_head")));
    // D[brit,$heart]: ("But it's more than that. That was merely an echoing of thoughts I've already been having.");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("brit",
                                                   allocated_0,
                                                   null,
                                                   "But it's more than that. That was merely an echoing of thoughts I've already been having.")));
    // D[brit,$heart]: ("I want to be near my family again. Near my mother and father. This castle is stifling.");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("brit",
                                                   allocated_0,
                                                   null,
                                                   "I want to be near my family again. Near my mother and father. This castle is stifling.")));

    // SD[NRM]: Play(Gertrude, am_shake_head);
    addStage(/* Default */ Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
             _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")));
    // D[gertrude,$heart,velocity]: ("Oh, Brit. Come now. Your father wants you <i>here</i>. With me.");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude",
                                                   allocated_0,
                                                   allocated_217,
                                                   "Oh, Brit. Come now. Your father wants you <i>here</i>. With me.")));

    // SD[@NO]: Play(Brit, am_neutral);
    addStage(/* No */ Obbevo.Scripting.Ast.StageDirectionBlockType.No,
             _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")));
    // D[gertrude,$heart]: ("I know you may not have settled into your role here yet, but to leave now would be dishonorable.");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude",
                                                   allocated_0,
                                                   null,
                                                   "I know you may not have settled into your role here yet, but to leave now would be dishonorable.")));
    // IF
    if (base.holds(allocated_422))
    {
      // D[gertrude]: ("Your family worked hard, no doubt, to place you in my retinue. And my husband desires a better connection with the Brockenhuus family.");
      addDialogue(
        RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude",
                                                     null,
                                                     null,
                                                     "Your family worked hard, no doubt, to place you in my retinue. And my husband desires a better connection with the Brockenhuus family.")));
    }
    // ELSE
    else
    {
      // D[gertrude]: ("Your family worked hard, no doubt, to place you in my retinue. They wanted you at Elsinore for a reason. It's excellent exposure for a young lady.");
      addDialogue(
        RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude",
                                                     null,
                                                     null,
                                                     "Your family worked hard, no doubt, to place you in my retinue. They wanted you at Elsinore for a reason. It's excellent exposure for a young lady.")));
    }

    // SD[@NO]: Play(Gertrude, am_neutral);
    addStage(/* No */ Obbevo.Scripting.Ast.StageDirectionBlockType.No,
             _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")));
    // IF
    if (base.holds(allocated_576))
    {
      // D[gertrude,zE]: ("Did you know your father and I have been discussing the possibility of a betrothal between you and Hamlet?");
      addDialogue(
        RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude",
                                                     allocated_1,
                                                     null,
                                                     "Did you know your father and I have been discussing the possibility of a betrothal between you and Hamlet?")));

      // D[brit,$heart]: ("...");
      addDialogue(
        RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("brit",
                                                     allocated_0,
                                                     null,
                                                     "...")));

      // SD[NRM]: Play(Brit, am_fold_arms);
      addStage(/* Default */ Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
               _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_fold_arms")));
      // D[brit,$heart]: ("I did not, my lady. I would be—er—honored, of course.");
      addDialogue(
        RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("brit",
                                                     allocated_0,
                                                     null,
                                                     "I did not, my lady. I would be—er—honored, of course.")));
    }
    // ELSE
    else
    {
      // D[gertrude,$heart]: ("We were even discussing the possibility of a betrothal between you and Hamlet. Things are different now, of course.");
      addDialogue(
        RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude",
                                                     allocated_0,
                                                     null,
                                                     "We were even discussing the possibility of a betrothal between you and Hamlet. Things are different now, of course.")));
    }

    // SD[NRM]: Play(Gertrude, am_hands_on_hips);
    addStage(/* Default */ Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
             _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_hands_on_hips")));
    // D[gertrude,velocity,angry]: ("Listen, Brit. When I was but a girl I came to Elsinore and it felt to me, too, like a prison.");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude",
                                                   null,
                                                   allocated_40,
                                                   "Listen, Brit. When I was but a girl I came to Elsinore and it felt to me, too, like a prison.")));
    // D[gertrude]: ("For years I thought I could never be happy here. Then, somehow, I found rapture. I found joy as a mother not only to my son, but to my country.");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude",
                                                   null,
                                                   null,
                                                   "For years I thought I could never be happy here. Then, somehow, I found rapture. I found joy as a mother not only to my son, but to my country.")));
    // D[gertrude]: ("And what was once my prison became my domain. Soon it will be the same for you.");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude",
                                                   null,
                                                   null,
                                                   "And what was once my prison became my domain. Soon it will be the same for you.")));
    // D[gertrude]: ("But you must be patient, my dear. Trust that your place here at Elsinore will bring great things.");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude",
                                                   null,
                                                   null,
                                                   "But you must be patient, my dear. Trust that your place here at Elsinore will bring great things.")));

    // SD[NRM]: Play(Brit, am_neutral);
    addStage(/* Default */ Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
             _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")));
    // D[brit,$heart]: ("...");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("brit",
                                                   allocated_0,
                                                   null,
                                                   "...")));
    // D[brit,$heart,zE]: ("Very well, my lady.");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("brit",
                                                   allocated_0,
                                                   allocated_22,
                                                   "Very well, my lady.")));
    // SD[NRM]: Play(Brit, am_bow);
    addStage(/* Default */ Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
             _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_bow")));
    // D[brit,$heart]: ("Thank you for the private audience.");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("brit",
                                                   allocated_0,
                                                   null,
                                                   "Thank you for the private audience.")));

    // IsPlayerAttending is read again for each block, not cached. Facts 2464 and 2465 are asserted
    // whether or not the player is present, while 3537 is asserted only when they are.
    if (_scriptApi.IsPlayerAttending)
    {
      base.assertLogic(3537);
    }
    // These two facts are set on every run of the scene, so later scenes gated on them open even
    // if the player watched none of it.
    base.assertLogic(2464);
    base.assertLogic(2465);
    if (_scriptApi.IsPlayerAttending)
    {
      // incrementLogic raises a counter each time this runs while the player is attending. Unlike
      // the asserts, replaying the scene with the player present adds to it again.
      base.incrementLogic(455);
      base.assertLogic(3634);
    }
    if (_scriptApi.IsPlayerAttending)
    {
      // This is kept as a separate attending check from the one above. Merging the blocks must
      // keep both pairs of updates inside the player-present condition.
      base.assertLogic(1006);
      base.assertLogic(1009);
    }
    return;
  }
  // FLAVOR_RoseyGuilDayTwo
  public void Invoke_FLAVOR_RoseyGuilDayTwo__SC_FLAVOR_RoseyGuilDayTwo__0()
  {
    // D[guildenstern]: ("I think Hamlet's being simply terrible. He really <i>is</i> in some sort of state.");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern",
                                                   null,
                                                   null,
                                                   "I think Hamlet's being simply terrible. He really <i>is</i> in some sort of state.")));

    // D[rosencrantz]: ("He's suspicious of us. He must know what the King asked of us.");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz",
                                                   null,
                                                   null,
                                                   "He's suspicious of us. He must know what the King asked of us.")));
    // D[guildenstern,qmark]: ("Or maybe... do you think he's still upset with me about the way things ended between us?");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern",
                                                   allocated_48,
                                                   null,
                                                   "Or maybe... do you think he's still upset with me about the way things ended between us?")));
    // D[rosencrantz]: ("I thought you handled yourself like a perfectly Godly woman. He couldn't be upset.");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz",
                                                   null,
                                                   null,
                                                   "I thought you handled yourself like a perfectly Godly woman. He couldn't be upset.")));
    // D[guildenstern,zE]: ("Me? Godly? Well then, I suppose that makes you my angel!");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern",
                                                   allocated_1,
                                                   null,
                                                   "Me? Godly? Well then, I suppose that makes you my angel!")));

    // Section 1 asserts 2609 when it finishes. Here section 1 is put back to scheduled and 2609 is
    // retracted together, so section 1 can run again and its completion fact is cleared until it
    // does. Removing either half leaves the event and the fact out of step.
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_FLAVOR_RoseyGuilDayTwo$section1"));
    base.retractLogic(2609);
    // Fact 2608 marks that section 0 has run. It is asserted after the retraction, so it is not
    // undone by the reset above.
    base.assertLogic(2608);
    // Sections 0 and 1 both increment counter 491 and assert 3670 when the player attends.
    // Watching both sections therefore raises 491 by 2, and watching just one raises it by 1.
    if (_scriptApi.IsPlayerAttending)
    {
      base.incrementLogic(491);
      base.assertLogic(3670);
    }
    // As in section 1, these two facts are asserted only when the player is present.
    if (_scriptApi.IsPlayerAttending)
    {
      base.assertLogic(1021);
      base.assertLogic(1012);
    }
    return;
  }
  // FLAVOR_RoseyGuilDayTwo
  public void Invoke_FLAVOR_RoseyGuilDayTwo__SC_FLAVOR_RoseyGuilDayTwo__1()
  {
    // D[rosencrantz]: ("Now that you mention it, though, perhaps we <i>ought</i> to speak with Hamlet.");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz",
                                                   null,
                                                   null,
                                                   "Now that you mention it, though, perhaps we <i>ought</i> to speak with Hamlet.")));

    // D[guildenstern,zE]: ("Or we could do what we do best: avoid all men, and drink to our own renewed health!");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern",
                                                   allocated_1,
                                                   null,
                                                   "Or we could do what we do best: avoid all men, and drink to our own renewed health!")));
    // D[rosencrantz]: ("Hmm. A very compelling argument.");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz",
                                                   null,
                                                   null,
                                                   "Hmm. A very compelling argument.")));
    // D[rosencrantz,zE]: ("All right, then. I'll bring the wine if you'll find us a little grassy patch somewhere.");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz",
                                                   allocated_1,
                                                   null,
                                                   "All right, then. I'll bring the wine if you'll find us a little grassy patch somewhere.")));
    // D[rosencrantz,zE]: ("I'm sure when Hamlet's in better health we can show him our friendship is no less true.");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz",
                                                   allocated_1,
                                                   null,
                                                   "I'm sure when Hamlet's in better health we can show him our friendship is no less true.")));

    // 2609 is the completion fact that section 0 retracts when it resets this section. Asserting
    // it here closes that loop. 2607 is set only by this section.
    base.assertLogic(2607);
    base.assertLogic(2609);
    // This is the same counter and fact as in section 0, so 491 counts attended sections of this
    // scene, not scene runs.
    if (_scriptApi.IsPlayerAttending)
    {
      base.incrementLogic(491);
      base.assertLogic(3670);
    }
    if (_scriptApi.IsPlayerAttending)
    {
      base.assertLogic(1021);
      base.assertLogic(1012);
    }
    return;
  }
  // Spine_LaertesHamletDuel
  public void Invoke_Spine_LaertesHamletDuel__SC_SPINE_LaertesHamletDuel__0()
  {
    // SD[NRM]: EnableEnvironment(Great_Hall_default);
    addStage(/* Default */ Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
             _stageApi.EnableEnvironment(new EnvironmentId("great_hall_default")));
    // IF
    if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
    {
      // SD[@NO]: LookAt(Horatio, Laertes);
      addStage(/* No */ Obbevo.Scripting.Ast.StageDirectionBlockType.No,
               _stageApi.LookAt(new CharacterId("horatio"), new CharacterId("laertes")));
    }
    // ELSE
    else
    {
      // The else branch queues a no-op, so the queue gets an entry whether or not Horatio is
      // observing.
      addNop(null);
    }

    // SD[@NO]: LookAt(Kubilius, Laertes);
    addStage(/* No */ Obbevo.Scripting.Ast.StageDirectionBlockType.No,
             _stageApi.LookAt(new CharacterId("kubilius"), new CharacterId("laertes")));
    // SD[@NO]: Play(Claudius, am_sit_stiff);
    addStage(/* No */ Obbevo.Scripting.Ast.StageDirectionBlockType.No,
             _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_sit_stiff")));
    // SD[NRM]: Play(Gertrude, am_sit_stiff);
    addStage(/* Default */ Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
             _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_sit_stiff")));

    // Every later section of the duel is reset to scheduled, and each reset is paired with
    // retracting that section's completion fact. Section 1 asserts 3274, which is retracted right
    // here. The fact ids do not follow section order. For example, sections 10 to 19 use 3275 to
    // 3284, section 2 uses 3285, and sections 20 to 22 use 3286 to 3288. Adding a section means
    // adding both its reset and its matching retraction.
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_LaertesHamletDuel$section1"));
    base.retractLogic(3274);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_LaertesHamletDuel$section2"));
    base.retractLogic(3285);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_LaertesHamletDuel$section3"));
    base.retractLogic(3289);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_LaertesHamletDuel$section4"));
    base.retractLogic(3290);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_LaertesHamletDuel$section5"));
    base.retractLogic(3291);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_LaertesHamletDuel$section6"));
    base.retractLogic(3292);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_LaertesHamletDuel$section7"));
    base.retractLogic(3293);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_LaertesHamletDuel$section8"));
    base.retractLogic(3294);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_LaertesHamletDuel$section9"));
    base.retractLogic(3295);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_LaertesHamletDuel$section10"));
    base.retractLogic(3275);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_LaertesHamletDuel$section11"));
    base.retractLogic(3276);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_LaertesHamletDuel$section12"));
    base.retractLogic(3277);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_LaertesHamletDuel$section13"));
    base.retractLogic(3278);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_LaertesHamletDuel$section14"));
    base.retractLogic(3279);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_LaertesHamletDuel$section15"));
    base.retractLogic(3280);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_LaertesHamletDuel$section16"));
    base.retractLogic(3281);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_LaertesHamletDuel$section17"));
    base.retractLogic(3282);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_LaertesHamletDuel$section18"));
    base.retractLogic(3283);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_LaertesHamletDuel$section19"));
    base.retractLogic(3284);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_LaertesHamletDuel$section20"));
    base.retractLogic(3286);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_LaertesHamletDuel$section21"));
    base.retractLogic(3287);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_LaertesHamletDuel$section22"));
    base.retractLogic(3288);
    // 3273 is asserted only after all the section facts are cleared, so anything gated on it sees
    // a duel with no later section marked complete.
    base.assertLogic(3273);
    return;
  }
  // Spine_LaertesHamletDuel
  public void Invoke_Spine_LaertesHamletDuel__SC_SPINE_LaertesHamletDuel__1()
  {
    // SD[@NO]: MoveNoGoalRot(Hamlet, SceneMarker: SwordFightPos1);
    addStage(/* No */ Obbevo.Scripting.Ast.StageDirectionBlockType.No,
             _stageApi.MoveNoGoalRot(new CharacterId("hamlet"), new StageMarkerId("SwordFightPos1")));
    // SD[NRM]: Delay(6s);
    addStage(/* Default */ Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
             _stageApi.Delay(6f));
    // D[hamlet]: ("All right. I'm here.");
    addDialogue(
      RTSA.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet",
                                                   null,
                                                   allocated_22,
                                                   "All right. I'm here.")));

    // This is the completion fact that section 0 retracts when it resets this section.
    base.assertLogic(3274);
    return;
  }
}
