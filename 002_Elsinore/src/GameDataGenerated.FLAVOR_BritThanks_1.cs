/*
 * Builds two flavor scenes by queuing stage directions and dialogue lines through addStage and
 * addDialogue, in the order the calls appear. The thanks scene chooses its middle dialogue by
 * testing condition fields with holds(). It then rejoins a shared closing exchange and ends by
 * asserting logic entries, several of them only when _scriptApi.IsPlayerAttending is true. The
 * grieving scene plays one animation and one line, then resets two section events back to
 * scheduled, retracting a matching entry for each, and finally asserts one more entry.
 */
using Microsoft.FSharp.Core;
using System.Linq;
using Vector2 = UnityEngine.Vector2;
using TextAnchor = UnityEngine.TextAnchor;
using Color = UnityEngine.Color;
using Quaternion = UnityEngine.Quaternion;
using Obbevo;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{

  /// <summary>
  /// Condition fields read with holds() in the thanks scene. allocated_2251 splits the scene into
  /// its two middle branches and allocated_2252 picks between the two betrothal lines.
  /// allocated_779, allocated_417 and allocated_2253 choose the lines inside the other branch.
  /// </summary>
  CompiledCnf allocated_417;
  /// <summary>
  /// Passed as the third DialogueAction argument of Claudius's single line; every other line in the
  /// file passes null in that position.
  /// </summary>
  FSharpOption<string> allocated_764;
  CompiledCnf allocated_779;
  CompiledCnf allocated_2251;
  CompiledCnf allocated_2252;
  CompiledCnf allocated_2253;

  /// <summary>
  /// Opens with a one-second fade from black and one LookAt call per character, then an opening
  /// exchange that every path plays. The middle dialogue depends on which conditions hold, and all
  /// paths then meet at the apology exchange and the logic updates. Example: with allocated_2251
  /// false and both allocated_779 and allocated_417 true, Brit says the Hamlet-gone line, then the
  /// Gertrude line, then the throne exchange and the closing lines.
  /// </summary>
  public void Invoke_FLAVOR_BritThanks__SC_FLAVOR_BritThanks__1() {
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.FadeFrom(FadeColor.Black, 1.0f), null, null);
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("brit")), null, null);
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("brit"), new CharacterId("ophelia")), null, null);
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "What\'s wrong?")), null, null);
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shrug")), null, null);
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "It\'s nothing. I merely came to... thank you.")), null, null);
    // When allocated_2251 holds, Brit talks about her coming betrothal. Otherwise the else branch
    // covers Fortinbras taking the castle and her coronation. Both branches fall through to the
    // same closing lines.
    if (holds(allocated_2251)) {
      // Only this first line differs between the two cases: allocated_2252 chooses between the
      // certain betrothal and the rumored one. Every line after this if/else is shared by both.
      if (holds(allocated_2252)) {
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "Claudius is dead. And Hamlet and I will be betrothed soon.")), null, null);
      } else {
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "Claudius is dead. I\'m hearing rumors that Hamlet and I are to be betrothed soon.")), null, null);
      }
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I thought you\'d be happier, somehow.")), null, null);
      // Many lines pass allocated_0, allocated_1 or allocated_2 as the second DialogueAction
      // argument where others pass null. Keep each field with its own line when moving or
      // splitting dialogue so the pairing is not lost.
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, null, "That makes two of us.")), null, null);
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, null, "This may be only a temporary arrangement. If Fortinbras arrives, I\'m certain our betrothal will be disbanded as soon as possible.")), null, null);
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, null, "And then, under his rule, I will become Fortinbras\' wife. The Queen of Denmark.")), null, null);
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, null, "But in either case, with either of these men, I <i>should</i> be overjoyed. I\'m out of my father\'s hands now. He can\'t control me from the throne of Denmark.")), null, null);
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, null, "I can paint any time I like. I can paint the whole castle if I so desire.")), null, null);
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, null, "At first I thought this meant I was free—more free than I\'ve ever been in my life.")), null, null);
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_2, null, "But I\'m not really. My ownership has merely changed hands.")), null, null);
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "I\'m sorry, Brit. I wanted this to be good for you.")), null, null);
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "(Perhaps if Hamlet were betrothed already... no. That\'s a thought I ought not to explore.)")), null, null);
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "(I wonder if there\'s a world where Brit wouldn\'t have to be wed.)")), null, null);
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, null, "Don\'t apologize. You\'ve done everything I asked. And you\'ve showed me kindness.")), null, null);
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, null, "The invasion comes for us all soon enough, but when the dust has settled, I know at least that you and I will be all right.")), null, null);
    } else {
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "With Claudius dead, Fortinbras has assured my father that Elsinore will fall all the more swiftly.")), null, null);
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "He will liberate the castle tomorrow and formally place it under Norwegian rule.")), null, null);
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "And now, at last, I am free.")), null, null);
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Free?")), null, null);
      // The chain is tested in order. allocated_779 comes first, so when both it and
      // allocated_2253 hold, only the Hamlet-gone line plays. allocated_2253 is checked only when
      // allocated_779 fails, and the final line plays when neither holds.
      if (holds(allocated_779)) {
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "Certainly. With Hamlet gone, there\'s no suitable betrothal left to make within this family line.")), null, null);
        // Nested under allocated_779, so the Gertrude line can only follow the Hamlet-gone line.
        // When allocated_779 is false, allocated_417 is never tested at all.
        if (holds(allocated_417)) {
          addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "I will allow Gertrude to remain here, given all she\'s done for me, of course.")), null, null);
        }
      } else if (holds(allocated_2253)) {
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "Certainly. Hamlet is betrothed—to you, in fact—preventing anyone from trying to barter a truce.")), null, null);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "If not for that, we\'d be halfway to the altar by now. You\'ve saved me from such a fate.")), null, null);
      } else {
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "Provided Hamlet doesn\'t stand in Fortinbras\' way, the future before us is a painless one.")), null, null);
      }
      // Shared by all three inner cases of this branch, so the throne exchange plays whichever
      // Hamlet line came before it.
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "Now I can sit the throne of Elsinore in peace. Until the nobility can sort out which poor sod of a man gets to marry me, that is.")), null, null);
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_48, null, "The throne?")), null, null);
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "Yes. I am to be crowned Queen regnant, as soon as the nobles are able to congregate.")), null, null);
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "I have their unanimous approval, thanks to my father\'s lobbying.")), null, null);
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I didn\'t know. You\'ll make for a fearsome queen, Brit.")), null, null);
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_1, null, "Thanks. Speaking of which...")), null, null);
    }
    // Closing exchange reached from both outer branches. From here on, nothing depends on the
    // holds() checks; only IsPlayerAttending gates the later logic calls.
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, null, "Ophelia. Er. I—well.")), null, null);
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, null, "This is hard to say.")), null, null);
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "I\'m sorry. I was needlessly cruel to you. For years, in fact.")), null, null);
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_1, null, "But you were kind to me, again and again, regardless.")), null, null);
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_1, null, "You made me feel like I had choice again. As though my life were not as ironclad as I had imagined.")), null, null);
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_1, null, "I hope things can be different between us. I hope we can be something else.")), null, null);
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, null, "Are we friends?")), null, null);
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_1, null, "Oh, no, no. I haven\'t got any friends, and I plan to keep it that way. But \'allies\' may be sufficient.")), null, null);
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, null, "I\'ll take it.")), null, null);
    // assertLogic(223) runs on every path through the method, while 674 is asserted only when the
    // player is attending.
    assertLogic(223);
    if (_scriptApi.IsPlayerAttending) {
      assertLogic(674);
    }
    // The only stage call in the file that uses StageDirectionBlockType.Default; every other stage
    // call passes No. It is queued after all dialogue and after the first assertions.
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.ReappearCharacters(), null, null);
    // Unconditional, so 2468 and 2469 are asserted whether or not the player attends.
    assertLogic(2468);
    assertLogic(2469);
    // Each of the three IsPlayerAttending checks reads the property separately.
    // incrementLogic(457) and assertLogic(3636) always run together, and 1006 is asserted under
    // its own check below.
    if (_scriptApi.IsPlayerAttending) {
      incrementLogic(457);
      assertLogic(3636);
    }
    if (_scriptApi.IsPlayerAttending) {
      assertLogic(1006);
    }
  }

  /// <summary>
  /// Queues a kneeling animation for Claudius and his single line, then resets the scene's two
  /// section events and updates the logic entries tied to them.
  /// </summary>
  public void Invoke_FLAVOR_ClaudiusGrieving__SC_FLAVOR_ClaudiusGrieving__0() {
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fall_to_knees")), null, null);
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, allocated_764, "White her shroud as the mountain snow...")), null, null);
    // Each section event reset is directly followed by retracting its paired entry: section1 with
    // 2505 and section2 with 2506. 2504 is asserted last, after both retractions have run.
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_FLAVOR_ClaudiusGrieving$section1"));
    retractLogic(2505);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_FLAVOR_ClaudiusGrieving$section2"));
    retractLogic(2506);
    assertLogic(2504);
  }
}
