/*
 * Builds the scenes for several objects the player can interact with: a vase, a table drawer, a
 * cell bucket, a locked cell door and a tavern fireplace. Each scene is a method on the shared
 * interpreter class. Each method queues dialogue with addDialogue and stage directions with
 * addStage in call order, so statement order is play order. Branches are chosen by host queries on
 * _scriptApi (who is present, whether the player is attending) and by holds on compiled conditions
 * kept in fields. Outcomes are recorded as numbered facts through assertLogic and retractLogic.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
  /// <summary>
  /// Compiled conditions read only through holds to pick branches: allocated_1201 and
  /// allocated_1202 gate the fireplace scene, and allocated_1219 to allocated_1222 gate the bucket
  /// and cell door scenes.
  /// </summary>
  private CompiledCnf allocated_1201;
  private CompiledCnf allocated_1202;
  private CompiledCnf allocated_1219;
  private CompiledCnf allocated_1220;
  private CompiledCnf allocated_1221;
  private CompiledCnf allocated_1222;
  
  /// <summary>
  /// Vase scene. With claudius present, Ophelia is put off and no fact changes. Otherwise
  /// allocated_1218 decides between finding the vial and an empty vase. Both outcomes then share
  /// one closing, in which claudius interrupts and Ophelia is sent to small_garden2.
  /// </summary>
  public void Invoke_Enviro_PoisonStash()
  {
    addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("claud_vase")), null, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I wonder if there\'s something inside this vase...")), null, null);
    // The presence check is tested first, so the search, its facts and the closing can only run
    // when claudius is absent.
    if (_scriptApi.IsCharacterHere(new CharacterId("claudius")))
    {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "This vase has fingerprints on it. Is there something inside?")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "It needs dusting. I\'ll have to have my wife arrange for the servants to come by.")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "(Right. Can\'t have a look while he\'s here.)")), null, null);
    }
    else
    {
      if (holds(allocated_1218))
      {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "There\'s something in here.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, null, "(A... vial?)")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_horrified")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "(It stinks of... some kind of noxious fumes.)")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "(This must be the poison he used to kill King Hamlet.)")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "(I\'d better pocket it.)")), null, null);
        // 3549 is asserted only while the player is attending, whereas 3895 and 3900 change on
        // every pass through the vial branch.
        if (_scriptApi.IsPlayerAttending) assertLogic(3549);
        assertLogic(3895);
        // Retracting 3900 in the same step that asserts 3895 swaps one fact for the other once the
        // vial is taken; the empty branch touches neither.
        retractLogic(3900);
      }
      else
      {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "{It\'s... empty.}")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "{But there is a lingering smell. Something was hidden here.)")), null, null);
      }
      // Shared closing for both search outcomes. claudius is teleported to claud_topofstairs
      // before his line, so he calls from there. The same sequence is repeated verbatim in
      // Invoke_Enviro_MurderDiary, and a change to one does not reach the other.
      addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("claudius"), new StageMarkerId("claud_topofstairs")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_237, "Ophelia?")), null, null);
      addStage(StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new CharacterId("ophelia"), new StageMarkerId("claud_4")), null, null);
      // LookAt and the am_think animation use StageDirectionBlockType.No, while every other stage
      // step in the scene uses Default.
      addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("claudius")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_41, null, "Apologies, my lord. I was, er, trying to leave without waking you.")), null, null);
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_think")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "I see.")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "If you\'d like to return to your chambers, you\'re free to go, of course.")), null, null);
      // Fade out, teleport, fade in: the teleport sits between FadeTo and FadeFrom, each with a
      // 0.5f duration, so the move to small_garden2 happens under the fade rather than in plain
      // view.
      addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(0, 0.5f), null, null);
      addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("small_garden2")), null, null);
      addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(0, 0.5f), null, null);
      // 3909 is asserted whenever the vase is searched, whether or not the vial was found, but
      // never when claudius was present.
      assertLogic(3909);
    }
  }
  
  /// <summary>
  /// Drawer scene, shaped like the vase scene but with no found-or-empty branch. When claudius is
  /// absent, the diary closeup always plays, followed by the same interruption and exit.
  /// </summary>
  public void Invoke_Enviro_MurderDiary()
  {
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Is this a drawer inlaid into the table?")), null, null);
    if (_scriptApi.IsCharacterHere(new CharacterId("claudius")))
    {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "What\'s inside this drawer, my lord?")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "It hasn\'t been opened in years. I\'m certain the hinges are rusted shut.")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "(Right. Can\'t have a look while he\'s here.)")), null, null);
    }
    else
    {
      // ViewObject's result is cast explicitly to IStageAction before being queued. If the
      // returned object does not implement that interface, the cast throws InvalidCastException at
      // runtime.
      addStage(StageDirectionBlockType.Default, (IStageAction)_stageApi.ViewObject(new CloseupId("observable_murderdiary")), null, null);
      addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("claudius"), new StageMarkerId("claud_topofstairs")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_237, "Ophelia?")), null, null);
      addStage(StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new CharacterId("ophelia"), new StageMarkerId("claud_4")), null, null);
      addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("claudius")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_41, null, "Apologies, my lord. I was, er, trying to leave without waking you.")), null, null);
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_think")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "I see.")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "If you\'d like to return to your chambers, you\'re free to go, of course.")), null, null);
      addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(0, 0.5f), null, null);
      addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("small_garden2")), null, null);
      addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(0, 0.5f), null, null);
      // The same fact 3909 as the vase scene, so searching either object leaves the same recorded
      // state.
      assertLogic(3909);
    }
  }
  
  /// <summary>
  /// Bucket scene. allocated_1219 picks the first-look description over the short refusal. 595 is
  /// asserted on both branches, but only while the player is attending.
  /// </summary>
  public void Invoke_Enviro_CellBucket()
  {
    if (holds(allocated_1219))
    {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Someone left a bucket here. It looks like it\'s full of <i>something.</i>")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Oh. Eurgh.")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, null, "Well, I certainly regret looking in there. If this is meant to be a chamberpot, no one\'s cleaned it in ages.")), null, null);
      if (_scriptApi.IsPlayerAttending) assertLogic(595);
    }
    else
    {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I already know what\'s in that bucket. I\'m not looking again.")), null, null);
      if (_scriptApi.IsPlayerAttending) assertLogic(595);
    }
    // Evaluated after the if/else, so when allocated_1220 holds, this line is appended after
    // whichever description ran.
    if (holds(allocated_1220)) addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "That\'s Prince Fortinbras\'s bucket now.")), null, null);
  }
  
  /// <summary>
  /// Cell door scene with three exclusive cases tried in order: allocated_1221, then
  /// allocated_1222, else the door is simply locked. If both conditions hold, only the first case
  /// plays. No logic facts are changed in any case.
  /// </summary>
  public void Invoke_Enviro_LockedDoor_Cell()
  {
    if (holds(allocated_1221))
    {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Lord Fortinbras is in there.")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "But shall not remain so.")), null, null);
      addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Oh? And what makes you so certain of that?")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_1, null, "I\'d be a poor tactician if I disclosed my every possible move.")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "I don\'t believe I\'ve ever <i>formally</i> made your acquaintance, though by the look of you I know you are that Lady Ophelia.")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, null, "If you expect me to have pleasantries to exchange with you, I don\'t. You\'re trying to burn my country to the ground.")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, null, "How unfortunate that this is your perception of my mission.")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, null, "The Danish are like neglected dogs, snarling at anything unfamiliar. They have not known the touch of a kind master.")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, null, "When I am ruler of Denmark, allow me then to show you what such a kind touch looks like.")), null, null);
      // Polonius's threat is nested in the first case, so it plays only when allocated_1221 holds
      // and polonius is present. The farewell lines follow either way.
      if (_scriptApi.IsCharacterHere(new CharacterId("polonius")))
      {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_2, null, "You keep away from my daughter! I may be a weak, sick old man, but there\'s strength in these bones enough to strangle you yet, Norway.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_1, null, "Hmm. No need for that. I suspect the lady is capable of defending her own honor.")), null, null);
      }
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Ruler of Denmark is quite a leap for you in the present moment. For now, the only thing you\'re ruling is this cell. Farewell, and enjoy it.")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Yes, farewell. For now.")), null, null);
    }
    else if (holds(allocated_1222))
    {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Father.")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "It\'s my fault you\'re here.")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_15, null, "Don\'t say that, my love. My faults and my actions are my own. It is by my hand that I am here.")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "(By your hand, perhaps, but I\'m the one who tipped that hand.)")), null, null);
    }
    else
    {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "The cell door is locked at the moment.")), null, null);
    }
  }
  
  /// <summary>
  /// Fireplace scene. The opening line always plays. Charcoal collection needs allocated_1201, and
  /// the completion lines also need allocated_1202, tested only inside that branch.
  /// </summary>
  public void Invoke_Enviro_OthelloFire()
  {
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "This bar\'s fireplace has a pleasant feel to it.")), null, null);
    if (holds(allocated_1201))
    {
      addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("bar_fire")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "This is a perfect source of charcoal. Better collect some to give Horatio.")), null, null);
      // 3890 is asserted before allocated_1202 is tested. If that condition reads fact 3890, it
      // already sees the new value, and moving this line below the check would change the outcome.
      assertLogic(3890);
      if (holds(allocated_1202))
      {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I now have everything Horatio needed. Just need to find a time with he and Brit are both free.")), null, null);
        // 1438 and 37 are asserted together and only while the player is attending. When the
        // player is not attending, the completion line still plays but neither fact is set.
        if (_scriptApi.IsPlayerAttending)
        {
          assertLogic(1438);
          assertLogic(37);
        }
      }
    }
  }
}
