/*
 * Script steps for one meeting scene and three monologue sections. Each step queues character
 * animations through addStage and spoken lines through addDialogue, then changes numbered logic
 * facts with assertLogic, retractLogic and incrementLogic. Calls run top to bottom, so each step
 * queues all its directions and lines before its fact changes. Several fact changes apply only
 * while the player is attending, and one also requires a named character to be observing.
 */
using System.Linq;
using Elsinore.Game;
using static Elsinore.Game.Model;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Api = Elsinore.Game;
using Model = Elsinore.Game.Model;

  public partial class TutorialDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {
    public void Invoke_ClaudiusWarMeeting__ClaudiusWarMeeting__4() {
      // Each line is preceded by a stage direction that plays an animation on the same speaker.
      addStage(StageDirectionBlockType.No, _stageApi.Play(new Api.CharacterId("bernardo"), new Api.AnimParamId("am_shrug")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_110, "Prince Fortinbras will not retreat easily. He is hot-headed—as his father was. He has a temper, my lord.")), null, null);

      addStage(StageDirectionBlockType.No, _stageApi.Play(new Api.CharacterId("claudius"), new Api.AnimParamId("am_fold_arms")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_111, "Are you questioning my ability to provide for Denmark's battle plan when the time comes, Guard Captain Bernardo?")), null, null);

      addStage(StageDirectionBlockType.No, _stageApi.Play(new Api.CharacterId("bernardo"), new Api.AnimParamId("am_shake_head")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Not at all, my lord. Merely... suggesting.")), null, null);

      // This closing direction uses the Default block type, unlike the No type of the earlier
      // ones, and no dialogue follows it.
      addStage(StageDirectionBlockType.Default, _stageApi.Play(new Api.CharacterId("claudius"), new Api.AnimParamId("am_neutral")), null, null);

      assertLogic(2);
      // Puts the event back to scheduled only when the fact in allocated_112 holds.
      if (this.holds(allocated_112)) {
        _scriptApi.ResetEventToScheduled(new HEventId("ClaudiusWarMeeting"));
      }
      assertLogic(131);
      assertLogic(136);
      // These are two separate attending checks. Inside the second, fact 35 also needs the named
      // character to be observing.
      if (_scriptApi.IsPlayerAttending) {
        this.incrementLogic(13);
        assertLogic(169);
      }
      if (_scriptApi.IsPlayerAttending) {
        assertLogic(32);
        assertLogic(34);
        if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) {
          assertLogic(35);
        }
      }
    }

    public void Invoke_HamletOnWalls__HamletOnWalls__0() {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "If I could only dissolve... If it were only that easy to die...")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "God, would you spite me even then? You would, wouldn't you?")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Even though you've brought me nothing but misery in this flat, weary world.")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "And this castle is like an overgrown garden. How I despise it.")), null, null);
      // Each section event is reset to scheduled and its fact is retracted. The later sections
      // assert those facts again: 140 in section 1 and 141 in section 2.
      _scriptApi.ResetEventToScheduledP(new PEventId("HamletOnWalls$section1"));
      retractLogic(140);
      _scriptApi.ResetEventToScheduledP(new PEventId("HamletOnWalls$section2"));
      retractLogic(141);
      assertLogic(139);
      if (_scriptApi.IsPlayerAttending) {
        this.incrementLogic(14);
        assertLogic(170);
      }
      if (_scriptApi.IsPlayerAttending) {
        assertLogic(39);
      }
    }

    public void Invoke_HamletOnWalls__HamletOnWalls__1() {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Do you remember my father, Lord? How much he... loved her?")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "He gave her anything. Everything. I've never seen a love like it. I've never <i>loved</i> like it.")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "...And then she marries <i>him.</i> Less than a month after my father's death.")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "She had hardly gone from shedding tears to sharing his bed.")), null, null);
      assertLogic(140);
      if (_scriptApi.IsPlayerAttending) {
        // Same counter and fact as the other monologue sections, so each attended section
        // increments logic 14 again.
        this.incrementLogic(14);
        assertLogic(170);
      }
      if (_scriptApi.IsPlayerAttending) {
        assertLogic(39);
      }
    }

    public void Invoke_HamletOnWalls__HamletOnWalls__2() {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Frailty and woman are one and the same.")), null, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "But I'm just a drunken idiot. What do I know, God? Huh? What do I know?")), null, null);
      assertLogic(138);
      // Re-asserts the fact that section 0 retracts, alongside fact 138.
      assertLogic(141);
      if (_scriptApi.IsPlayerAttending) {
        this.incrementLogic(14);
        assertLogic(170);
      }
      if (_scriptApi.IsPlayerAttending) {
        assertLogic(39);
      }
    }
  }
