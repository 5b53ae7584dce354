/*
 * Builds one pond scene by calling the inherited addStage, addDialogue and addNop in code order,
 * then calls assertLogic and incrementLogic with numeric ids. Each stage step is the return value
 * of a _stageApi call made on the spot. Each line is a DialogueAction wrapped by
 * RuntimeAction.NewDialogue. Steps for hamlet and bernardo sit inside
 * _scriptApi.IsCharacterObserving checks. Each such if/else records either the step or an addNop,
 * so both branches record exactly one call. All conditions are read once, while the method runs,
 * so the recorded sequence is fixed for that invocation.
 */
using UnityEngine;
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using StageMarkerId = Elsinore.Game.StageMarkerId;
using RoomId = Elsinore.Game.RoomId;

using FadeColor = Elsinore.Game.FadeColor;
using AnimParamId = Elsinore.Game.AnimParamId;
using MusicStateId = Elsinore.Game.MusicStateId;
using CharacterId = Elsinore.Game.CharacterId;

public partial class PerfectDayDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Takes no arguments and returns nothing; its whole effect is the calls it makes on the base
    /// class. Record order is code order, so a step that must come before another, such as a facing
    /// step before the line it frames, has to stay above it here.
    /// </summary>
    public void Invoke_Pond_Meetup__SC_Pond_Meetup()    {
    // Opens with a fade to black using a 0.5f duration argument. The teleports and poses below are
    // recorded after it and before the FadeFrom further down, so the scene is arranged between the
    // two fades.
    addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5f));
    // ophelia is placed at WaterFront and posed with am_sit_ground without any observing check;
    // every step where she acts is unconditional except her look at hamlet.
    addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("WaterFront")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_sit_ground")));
    // hamlet only gets a marker when observing; otherwise addNop takes the place of the teleport,
    // so the branch still contributes one call.
    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
    {
    addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("hamlet"), new StageMarkerId("LookAtWater1")));
    }
    else {
    addNop();
    }
    // bernardo follows the same pattern with LookAtWater2.
    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
    {
    addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("bernardo"), new StageMarkerId("LookAtWater2")));
    }
    else {
    addNop();
    }
    // laertes is placed at LookAtWater3 with no check. His own steps are gated only where the
    // target is hamlet.
    addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("laertes"), new StageMarkerId("LookAtWater3")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_injured")));
    // The FadeFrom duration is 6f, far longer than the opening 0.5f. It is recorded after all
    // placements and the injured pose, so every position is already set in the sequence before it.
    addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 6f));
    addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_No_Love_Recorder")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_nod")));
    // Each observer turns to laertes with LookAtWithBody before his first line. A character who is
    // not observing records an addNop here instead.
    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
    {
    addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("laertes")));
    }
    else {
    addNop();
    }
    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
    {
    addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("laertes")));
    }
    else {
    addNop();
    }
    // The speaker is a plain string here, not a CharacterId as in stage steps. The second and
    // third arguments are null or one of the class's allocated_ fields. The last argument is the
    // text and may contain <i> tags, as at 84.
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, allocated_22, "Well, I\'m going to be staggering back to my room tonight.")));
    // The nod and the line are gated separately, so if bernardo is not observing, two addNop calls
    // are recorded here, one for each skipped step.
    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
    {
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_nod")));
    }
    else {
    addNop();
    }
    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
    {
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_69, "As well you should be. Tonight\'s cause for celebration.")));
    }
    else {
    addNop();
    }
    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
    {
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_5, "And cause to drink to the death of Brit\'s taste in men.")));
    }
    else {
    addNop();
    }
    // laertes's am_stand passes block type Default, while his other animations in this method pass
    // No.
    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_stand")));
    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
    {
    // The condition tests the target, hamlet, not laertes, who does the turning. The same holds
    // for the look-backs at 176 and 206.
    addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("laertes"), new CharacterId("hamlet")));
    }
    else {
    addNop();
    }
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, allocated_59, "You\'re just upset she doesn\'t like <i>you.</i>")));
    // This Delay(2) is unconditional. When hamlet is not observing, it is followed only by addNop
    // calls.
    addStage(StageDirectionBlockType.Default, _stageApi.Delay(2));
    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
    {
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_90, "Hm.")));
    }
    else {
    addNop();
    }
    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
    {
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")));
    }
    else {
    addNop();
    }
    // This is the only compound condition: bernardo looks at hamlet only when both are observing.
    // Because && short-circuits, hamlet is not queried when bernardo's check fails, and either
    // failure records a single addNop.
    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")) && _scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
    {
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("hamlet")));
    }
    else {
    addNop();
    }
    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
    {
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "It\'s quite all right. I\'ve grown used to that unrequited feeling.")));
    }
    else {
    addNop();
    }
    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
    {
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
    }
    else {
    addNop();
    }
    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
    {
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Not for her, though.")));
    }
    else {
    addNop();
    }
    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
    {
    // hamlet sits with am_sit_ground under block type Default, unlike his other gestures, which
    // pass No.
    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_sit_ground")));
    }
    else {
    addNop();
    }
    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
    {
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_45, "It\'s been a long time since the four of us were out here like this.")));
    }
    else {
    addNop();
    }
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shrug")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "Too long. Why don\'t we ever have <i>fun</i> like this anymore? Did we forget how once we grew up?")));
    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
    {
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I suppose so.")));
    }
    else {
    addNop();
    }
    // Before ophelia's first line, laertes and each observing character turn to her with LookAt
    // rather than the LookAtWithBody used at 40.
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")));
    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
    {
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
    }
    else {
    addNop();
    }
    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
    {
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("ophelia")));
    }
    else {
    addNop();
    }
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_3, allocated_5, "Well, I\'d say it\'s the three of <i>you</i> who grew. I never had much luck with that.")));
    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
    {
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")));
    }
    else {
    addNop();
    }
    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
    {
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("hamlet")));
    }
    else {
    addNop();
    }
    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
    {
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_37, null, "Sorry, Wee One.")));
    }
    else {
    addNop();
    }
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_37, null, "I detest that nickname.")));
    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
    {
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("laertes")));
    }
    else {
    addNop();
    }
    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
    {
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_3, null, "As I recall, it was your brother who gave it to you. I\'m merely reusing it.")));
    }
    else {
    addNop();
    }
    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
    {
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("hamlet")));
    }
    else {
    addNop();
    }
    // Folding arms, turning to laertes and the line are three separate checks of the same
    // condition, each recording exactly one call.
    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
    {
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_fold_arms")));
    }
    else {
    addNop();
    }
    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
    {
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("laertes")));
    }
    else {
    addNop();
    }
    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
    {
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "That was the summer he called me The Ogre. Such an unpleasant phase for us all.")));
    }
    else {
    addNop();
    }
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shrug")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "I can\'t help that I\'m so terribly good with nomenclature.")));
    // From here to 245 every step is unconditional. ophelia sits, a Delay(2) follows, then a
    // FadeTo with a 10f duration passed block type No, and her lines are recorded after that fade.
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_sit_ground")));
    addStage(StageDirectionBlockType.Default, _stageApi.Delay(2));
    addStage(StageDirectionBlockType.No, _stageApi.FadeTo(FadeColor.Black, 10f));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_91, "I love you all.")));
    addStage(StageDirectionBlockType.Default, _stageApi.Delay(2));
    // Her speech is split across separate addDialogue calls. Delay(2) steps sit at 239, 242 and
    // 244, so pauses fall only where those calls are placed.
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I\'ve been—it\'s been—I\'ve watched you all die so many times.")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I didn\'t know what else to do. I was so scared. So desperate.")));
    addStage(StageDirectionBlockType.Default, _stageApi.Delay(2));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "But I finally fixed it. I was persistent. I did everything right. I fixed everything. And now you\'re here.")));
    addStage(StageDirectionBlockType.Default, _stageApi.Delay(2));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_92, "Everything\'s right again.")));
    // laertes reacts unconditionally. hamlet's and bernardo's replies that follow each depend on
    // their own observing check.
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_4, allocated_93, "Ophelia? Are you all right?")));
    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
    {
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "She looks like she\'s falling asleep. She\'s not making any sense.")));
    }
    else {
    addNop();
    }
    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
    {
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "I can escort her back to her room.")));
    }
    else {
    addNop();
    }
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "No, no... leave her. She loves to be here by the pond. It\'s a warm night with a full moon. She\'ll be all right.")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "You know, ever since the castle\'s been in mourning, it hasn\'t felt the same.")));
    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
    {
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_24, "I agree. There\'s been a terrible cloud over things. I\'m certain that\'s what Ophelia means.")));
    }
    else {
    addNop();
    }
    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
    {
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "But today, for the first time, I had the thought that perhaps that period is coming to a close.")));
    }
    else {
    addNop();
    }
    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
    {
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Perhaps things will be well again.")));
    }
    else {
    addNop();
    }
    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
    {
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_94, "I\'m starting to believe that myself, Bernardo.")));
    }
    else {
    addNop();
    }
    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
    {
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "In fact, I\'ll toast again to that. Shall we go find some wine?")));
    }
    else {
    addNop();
    }
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, allocated_5, "Excellent plan. And some cards, too.")));
    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
    {
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Agreed.")));
    }
    else {
    addNop();
    }
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "Goodnight, Ophelia.")));
    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
    {
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Goodnight!")));
    }
    else {
    addNop();
    }
    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
    {
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Sweet dreams.")));
    }
    else {
    addNop();
    }
    // The exit teleports use a RoomId instead of a StageMarkerId, so Teleport accepts both kinds
    // of target. hamlet and bernardo are sent to limbo only when observing; laertes always is.
    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
    {
    addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("hamlet"), new RoomId("limbo")));
    }
    else {
    addNop();
    }
    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
    {
    addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("bernardo"), new RoomId("limbo")));
    }
    else {
    addNop();
    }
    addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("laertes"), new RoomId("limbo")));
    // The time-of-day step is recorded after all exits. After it come a Delay(3), a FadeFrom with
    // a 15f duration and block type No, and a Delay(7) before ophelia stands.
    addStage(StageDirectionBlockType.Default, _stageApi.SetArtificialTimeOfDay(20));
    addStage(StageDirectionBlockType.Default, _stageApi.Delay(3));
    addStage(StageDirectionBlockType.No, _stageApi.FadeFrom(FadeColor.Black, 15f));
    addStage(StageDirectionBlockType.Default, _stageApi.Delay(7));
    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")));
    // The closing lines are unconditional, so ophelia ends the scene whoever observed earlier.
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_56, "Oh. I\'m alone.")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Must\'ve fallen asleep.")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Wonder if the others are still playing cards.")));
    // These six assertLogic calls carry no condition and run every time the method runs, after
    // every add call above.
    assertLogic(312);
    assertLogic(309);
    assertLogic(311);
    assertLogic(310);
    assertLogic(289);
    assertLogic(290);
    // incrementLogic(11) and assertLogic(302) run only when IsPlayerAttending is true. The
    // property is read again at 355, so each block depends on its own read.
    if (_scriptApi.IsPlayerAttending)
    {
    incrementLogic(11);
    assertLogic(302);
    }
    if (_scriptApi.IsPlayerAttending)
    {
    // assertLogic(89) needs only attendance. The nested checks add 78 when bernardo is also
    // observing and 86 when hamlet is. Unlike the scene branches, these ifs have no else and
    // record no addNop.
    assertLogic(89);
    if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
    {
    assertLogic(78);
    }
    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
    {
    assertLogic(86);
    }
    }
    }
}
