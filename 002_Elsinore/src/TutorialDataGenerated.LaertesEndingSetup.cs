/*
 * Builds one scripted scene as a fixed, linear sequence of calls. Stage directions are created
 * through _stageApi and passed to addStage with a StageDirectionBlockType. Spoken lines are
 * wrapped as DialogueAction, then RuntimeAction.NewDialogue, and passed to addDialogue. Numbered
 * logic ids are asserted, retracted or incremented in between. Apart from the two closing
 * IsPlayerAttending checks nothing branches, so every other call runs once per invocation in
 * source order, and moving a line moves its action within the scene. Logic id 192 is asserted
 * early and retracted near the end, so code that consults it sees it set only for this stretch of
 * calls.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;

public partial class TutorialDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
  // LaertesEndingSetup
  public void Invoke_LaertesEndingSetup__LaertesEndingSetup()
  {
    // The environment switch is the first call, queued ahead of the FadeTo. The string passed to
    // EnvironmentId must match an environment id known elsewhere; a typo still compiles because it
    // is a plain string literal.
    addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new EnvironmentId(@"laertes_lights_on")), null, null);
    // The three Teleports, the Delay and the time-of-day change are all added after this FadeTo
    // and before the matching FadeFrom further down. Moving any of them outside that pair changes
    // where they fall relative to the fades.
    addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 1.5f), null, null);
    // Each character and marker is identified only by string, wrapped in CharacterId and
    // StageMarkerId. The speaker strings passed to DialogueAction later ("ophelia", "laertes",
    // "polonius") use the same spellings as these ids.
    addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId(@"ophelia"), new StageMarkerId(@"Convo2")), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId(@"laertes"), new StageMarkerId(@"Convo1")), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId(@"polonius"), new StageMarkerId(@"hamfire")), null, null);
    // Delay and SetArtificialTimeOfDay use Default, like the fades and teleports. Most Play calls
    // and several LookAt calls use StageDirectionBlockType.No instead, so the block type is chosen
    // per direction, not per kind of direction.
    addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.SetArtificialTimeOfDay(22f), null, null);
    // These two LookAt calls point the pair at each other with the No block type. Later LookAt
    // calls involving polonius use Default, so the same direction appears with both block types in
    // this method.
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"laertes"), new CharacterId(@"ophelia")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"ophelia"), new CharacterId(@"laertes")), null, null);
    // Closes the fade opened by FadeTo. Both use FadeColor.Black, and every setup call between
    // them is queued before this one.
    addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 3f), null, null);
    // The animation is named by an AnimParamId string such as "am_bow". Each Play is placed
    // directly before the dialogue it accompanies, so the gesture is queued just ahead of that
    // line.
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"laertes"), new AnimParamId(@"am_bow")), null, null);
    // DialogueAction takes the speaker string, two further arguments that are either null or one
    // of the allocated_N fields, and the text. Both null slots are passed to addDialogue
    // unchanged. The two trailing nulls to addDialogue and addStage are the same on every call in
    // this method.
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"laertes",
      null,
      allocated_65,
      @"That meeting... we'd been in there an hour. You've freed me. Eternally grateful.")), null, null);
    // Asserted right after the first line of dialogue. The same id 192 is retracted near the end,
    // so it holds only between those two points of the sequence.
    assertLogic(192);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_think")), null, null);
    // allocated_8 and allocated_17 appear together on this and the next line. The same field
    // objects are reused across many lines rather than new ones being created per line.
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"ophelia",
      allocated_8,
      allocated_17,
      @"I sensed you needed rescuing, even though I know you've been waiting for a return to ordinary affairs.")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"laertes",
      allocated_8,
      allocated_17,
      @"It's refreshing, no? After the dark cloud that's descended on Elsinore lately...")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"laertes",
      allocated_8,
      null,
      @"The last few months certainly have been odd.")), null, null);
    // Two Play calls in a row for ophelia ("am_neutral", then "am_stand") before one line of
    // dialogue. Both are queued, in this order.
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_neutral")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_stand")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"ophelia",
      allocated_8,
      null,
      @"Agreed.")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_shrug")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"ophelia",
      null,
      null,
      @"What was it you wanted to discuss, then?")), null, null);
    // First music change in the scene. Later PlayMusic calls pass "M_Nothing" and then "None",
    // which are distinct strings passed to MusicStateId.
    addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Ophelia_Guitar")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"laertes"), new AnimParamId(@"am_shake_head")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"laertes",
      null,
      null,
      @"You know, Ophelia... I'm going to miss you.")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_nod")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"ophelia",
      null,
      null,
      @"And I you, brother.")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"laertes"), new AnimParamId(@"am_fold_arms")), null, null);
    // Speaker "laertes" with allocated_0 and allocated_66. The allocated_N field names differ from
    // line to line, and the method passes them through without inspecting them.
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"laertes",
      allocated_0,
      allocated_66,
      @"You and Prince Hamlet... you're not... anymore...?")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_hands_forward")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"ophelia",
      null,
      null,
      @"Hamlet and I aren't... together anymore, Laertes. I swear it on Mother's grave.")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"laertes"), new AnimParamId(@"am_shake_head")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"laertes",
      allocated_0,
      allocated_67,
      @"Has he given you any trouble?")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_shrug")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"ophelia",
      allocated_0,
      allocated_26,
      @"No. He's far more focused on glaring daggers at his Uncle Claudius.")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"ophelia",
      allocated_0,
      null,
      @"How long has it been since his father's funeral? A month? Two? And yet he scarcely seems to have recovered.")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"laertes",
      null,
      null,
      @"King Hamlet could do no wrong in his son's eyes, I'm certain. No doubt Hamlet's grief has been overwhelming as of late.")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_rub_brow")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"ophelia",
      null,
      allocated_3,
      @"And Hamlet hates his uncle for marrying his mother. I see the way he looks at him. His eyes...")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"laertes"), new AnimParamId(@"am_nod")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"laertes"), new AnimParamId(@"am_neutral")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"laertes",
      allocated_10,
      null,
      @"Like a kicked dog, angry, fuming, unpredictable.")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"laertes"), new AnimParamId(@"am_shake_head")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"laertes",
      allocated_0,
      allocated_26,
      @"It is both proper and customary that Gertrude married her husband's brother after her husband's death. I've no idea why Hamlet's in a fit about it.")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"laertes",
      allocated_0,
      null,
      @"It has me worried he might take out his anger upon you.")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_neutral")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"ophelia",
      allocated_8,
      allocated_68,
      @"Laertes. You needn't throw shoes any more.")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"laertes"), new AnimParamId(@"am_step_back")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"laertes",
      allocated_6,
      null,
      @"Throw shoes?")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_shrug")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"ophelia",
      allocated_8,
      null,
      @"You remember when we were small, that one summer when that baroness and her children came to visit Elsinore?")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"laertes"), new AnimParamId(@"am_stand")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"laertes",
      allocated_9,
      null,
      @"You mean those horrible little boys who pushed you down?")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_nod")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"ophelia",
      allocated_0,
      null,
      @"Yes. And when one of them pulled my hair and said it looked odd—")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"laertes"), new AnimParamId(@"am_nod")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"laertes",
      allocated_6,
      null,
      @"Ah. Right. I'd forgotten. I threw my boot at him.")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_shrug")), null, null);
    // The "<i>" tags are part of the verbatim string literal and are passed to DialogueAction with
    // the rest of the text.
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"ophelia",
      allocated_8,
      allocated_17,
      @"<i>And</i> you've been doing it ever since.")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"laertes",
      allocated_14,
      allocated_63,
      @"<i>No</i> one pushes my sister around. Well, unless it's me, of course.")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"ophelia",
      allocated_14,
      null,
      @"They won't. That's what I'm telling you. I can fend for myself now. I promise.")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"ophelia",
      allocated_14,
      null,
      @"I'm not that little girl anymore. And I'm not going to let <i>anyone</i> do harm to me.")), null, null);
    // polonius is sent toward Convo3 here with the No block type, while the conversation
    // continues. The same Move is issued again later with Default.
    addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId(@"polonius"), new StageMarkerId(@"Convo3")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"laertes"), new AnimParamId(@"am_big_laugh")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"laertes",
      allocated_14,
      allocated_69,
      @"I suppose that's true, isn't it?")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"laertes",
      allocated_14,
      null,
      @"You really <i>have</i> changed.")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"laertes",
      allocated_8,
      null,
      @"I see something of Mother in you, now. She could be fierce like that.")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"laertes",
      allocated_14,
      null,
      @"I likely won't see you before I leave tomorrow. But...")), null, null);
    // Repeats the earlier Move of polonius to Convo3, this time with Default. Both calls stay in
    // the sequence, so polonius receives the move twice.
    addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId(@"polonius"), new StageMarkerId(@"Convo3")), null, null);
    // Switches music from the earlier "M_Ophelia_Guitar" state just before polonius speaks for the
    // first time.
    addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Nothing")), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId(@"polonius"), new CharacterId(@"laertes")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"polonius",
      null,
      allocated_31,
      @"Laertes.")), null, null);
    // laertes turns to polonius with Default, ophelia with No. The pair is added in this order,
    // right after polonius's first line.
    addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId(@"laertes"), new CharacterId(@"polonius")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"ophelia"), new CharacterId(@"polonius")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"laertes",
      null,
      allocated_70,
      @"Ah—Father.")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"polonius",
      null,
      allocated_71,
      @"My son, I believe you still have some things to attend to?")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"polonius",
      null,
      null,
      @"Your ship leaves tomorrow morning, after all. You have little time to dally.")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"laertes",
      allocated_14,
      null,
      @"You're correct. As usual, I've packed nothing at all until the very eve of my departure.")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"laertes",
      allocated_14,
      null,
      @"Better throw a few of my best doublets in a trunk and call it a night.")), null, null);
    // laertes is moved to "poloniusjudge" while polonius keeps talking. polonius is later moved to
    // the same marker, and both are then teleported to "PoloniusStart".
    addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId(@"laertes"), new StageMarkerId(@"poloniusjudge")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"polonius",
      null,
      allocated_72,
      @"Please get some sleep. You'll need it.")), null, null);
    // Redirects both polonius and ophelia to face each other after laertes's Move. The earlier
    // LookAt calls aimed at laertes are not undone by any other call.
    addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId(@"polonius"), new CharacterId(@"ophelia")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"ophelia"), new CharacterId(@"polonius")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"polonius",
      null,
      null,
      @"I heard what your brother told you about Prince Hamlet.")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"polonius"), new AnimParamId(@"am_nod")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"polonius",
      null,
      allocated_73,
      @"He's right. Prince Hamlet's poison to a young woman like you.")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"polonius",
      allocated_0,
      null,
      @"And besides that, he's going to inherit the crown someday. It's a delicate situation, that one.")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"polonius",
      null,
      null,
      @"I know you loved him once. I'm your father. I see these things.")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_shrug")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"ophelia",
      null,
      allocated_20,
      @"I know I ought not to be around him any longer.")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"polonius"), new AnimParamId(@"am_rub_brow")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"polonius",
      allocated_0,
      allocated_74,
      @"For another young noblewoman, things might be different. But not so for you.")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"polonius",
      allocated_0,
      null,
      @"These matters become more difficult for you and Laertes.")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_nod")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"ophelia",
      allocated_0,
      allocated_26,
      @"I'm <i>well</i> aware, Father. We <i>both</i> are.")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_shake_head")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"ophelia",
      allocated_0,
      null,
      @"But I am no scullery maid. I will not be forced to shrink from him.")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"polonius"), new AnimParamId(@"am_neutral")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"polonius",
      allocated_14,
      allocated_75,
      @"No. No, I wouldn't dream of asking that. I merely desire your safety.")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_bow")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"ophelia",
      null,
      allocated_76,
      @"Of course. I understand, Father.")), null, null);
    // "None" is a different string from the "M_Nothing" used earlier. Each is passed as its own
    // MusicStateId.
    addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"None")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"polonius",
      null,
      allocated_77,
      @"Smart girl. Sweet dreams.")), null, null);
    // polonius walks to the same marker laertes was sent to. The Delay that follows is queued
    // after this Move.
    addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId(@"polonius"), new StageMarkerId(@"poloniusjudge")), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.Delay(4f), null, null);
    // Asserted after the Delay and before either character is teleported away. Unlike 192, this id
    // is not retracted anywhere in this method.
    assertLogic(191);
    // Both polonius and laertes are teleported to the same "PoloniusStart" marker. ophelia is left
    // where she was for her closing line.
    addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId(@"polonius"), new StageMarkerId(@"PoloniusStart")), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId(@"laertes"), new StageMarkerId(@"PoloniusStart")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_nod")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
      @"ophelia",
      null,
      allocated_26,
      @"It's late. I really ought to sleep.")), null, null);
    // Retracted here without having been asserted earlier in this method, so its prior state comes
    // from whatever ran before this scene.
    retractLogic(181);
    // Ends the span opened by the assertLogic(192) after the first line of dialogue.
    retractLogic(192);
    // Comes after both retractions and before the final assertions, so it is the last stage
    // direction added in this method.
    addStage(StageDirectionBlockType.Default, _stageApi.TutorializeMiniMap(), null, null);
    // Ids 147 and 148 are asserted unconditionally. They hold whether or not the attending check
    // below passes.
    assertLogic(147);
    assertLogic(148);
    // When IsPlayerAttending is false, neither block runs and only the unconditional calls above
    // take effect.
    if(_scriptApi.IsPlayerAttending)
    {
      // The only incrementLogic call in this method. It runs once per invocation when the player
      // is attending, so repeated invocations add to id 15 each time.
      incrementLogic(15);
      assertLogic(171);
    }
    // The property is read again rather than reused from the previous check. This block therefore
    // follows whatever IsPlayerAttending reports after the first block's incrementLogic and
    // assertLogic calls.
    if(_scriptApi.IsPlayerAttending)
    {
      assertLogic(42);
      assertLogic(46);
    }
  }
}
