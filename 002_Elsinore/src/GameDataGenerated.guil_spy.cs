/*
 * Builds three short scenes in which Ophelia tells Guildenstern, Laertes or Quince that Lady Brit
 * is spying for Prince Fortinbras. Each Invoke method first calls assertLogic with a numeric id.
 * It then saves both characters' pre-scene state, aims the camera and the listener's gaze, and
 * moves Ophelia to the listener. After that it appends dialogue and animation steps through
 * addDialogue and addStage, in the order they are called. Branches choose between dialogue
 * variants by testing CompiledCnf conditions with holds, and the Laertes scene can also call
 * assertLogic and retractLogic mid-scene. Every scene ends by restoring Ophelia's saved state and
 * then the listener's.
 */
using System;
using Obbevo;
using Obbevo.Scripting;
using Microsoft.FSharp.Core;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.RuntimeAction;
using Elsinore.Game;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using TMPro;
using Rewired;
using FadeColor = Elsinore.Game.FadeColor;
using Convert = System.Convert;
public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi,Elsinore.Game.IStageDirectionApi> {
  /// <summary>
  /// Condition tested with holds in Invoke_quince_spy; true gives Quince's "drawing ever nearer"
  /// lines, false gives the "edits to the tale" lines.
  /// </summary>
  private Obbevo.CompiledCnf allocated_199;
  /// <summary>
  /// Optional string passed as the third DialogueAction argument on Guildenstern's "odd question"
  /// line; most lines here pass null there, which is F#'s representation of None.
  /// </summary>
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_382;
  /// <summary>
  /// Condition tested with holds in Invoke_guil_spy to pick which wording Guildenstern uses after
  /// Ophelia's report.
  /// </summary>
  private Obbevo.CompiledCnf allocated_383;
  /// <summary>
  /// Optional string passed as the third DialogueAction argument on Laertes' "Working for...
  /// Norway?" line, the first line of the true branch in Invoke_laertes_spy.
  /// </summary>
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_384;
  /// <summary>
  /// Condition tested with holds in Invoke_laertes_spy; true gives the disbelieving Laertes, false
  /// gives the one who already knows.
  /// </summary>
  private Obbevo.CompiledCnf allocated_385;
  /// <summary>
  /// Optional string passed as the third DialogueAction argument on Quince's first line in the true
  /// branch of Invoke_quince_spy.
  /// </summary>
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_386;

  /// <summary>
  /// Each addStage and addDialogue call appends one step, so the call order is the order the steps
  /// play. Moving a call moves its step in the scene; it does not just change the code layout.
  /// </summary>
  public void Invoke_guil_spy() {
    // Each scene opens with its own id (1181 here, 1280 and 1359 in the other two), and the call
    // runs before any staging step is queued.
    assertLogic(1181);
    // Both characters are saved before any camera or movement step. The two RestorePreSceneState
    // calls at the end then have the state from before the scene to return to.
    addStage(
      StageDirectionBlockType.Default,
      _stageApi.SavePreSceneState(
        new Elsinore.Game.CharacterId("guildenstern")),
      null,
      null);
    addStage(
      StageDirectionBlockType.Default,
      _stageApi.SavePreSceneState(
        new Elsinore.Game.CharacterId("ophelia")),
      null,
      null);
    // The camera and gaze steps use StageDirectionBlockType.No, while the save and move steps
    // around them use Default; keep each step's block type when reordering these.
    addStage(
      StageDirectionBlockType.No,
      _stageApi.CameraFocusOneOnOne(
        new Elsinore.Game.CharacterId("guildenstern")),
      null,
      null);
    addStage(
      StageDirectionBlockType.No,
      _stageApi.LookAt(
        new Elsinore.Game.CharacterId("guildenstern"),
        new Elsinore.Game.CharacterId("ophelia")),
      null,
      null);
    // Ophelia is the first argument and Guildenstern the second; the same argument order is used
    // in the other two scenes.
    addStage(
      StageDirectionBlockType.Default,
      _stageApi.MoveToCharTalk(
        new Elsinore.Game.CharacterId("ophelia"),
        new Elsinore.Game.CharacterId("guildenstern")),
      null,
      null);
    // This second assertLogic comes after all setup staging and just before the first line is
    // queued, matching the pattern of the other scenes (1016, 1020).
    assertLogic(1012);
    // The second and third DialogueAction arguments are null here; other lines pass allocated_*
    // fields in those slots, and either slot can be filled without the other.
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "ophelia",
          null,
          null,
          "Lady Brit is the one leaking information to Prince Fortinbras. I learned this firsthand.")),
      null,
      null);
    addStage(
      StageDirectionBlockType.No,
      _stageApi.Play(
        new Elsinore.Game.CharacterId("guildenstern"),
        new Elsinore.Game.AnimParamId("am_shrug")),
      null,
      null);
    // Guildenstern's shrug step is queued directly before this line, so it is set up to play as he
    // says "And?".
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "guildenstern",
          allocated_48,
          allocated_381,
          "And?")),
      null,
      null);
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "ophelia",
          null,
          null,
          "I thought you'd like to know.")),
      null,
      null);
    // Only one branch is queued per run. For example, if holds(allocated_383) is true, the scene
    // gets "Everyone knows, now!", the am_think step, then the "She was a fool" line. If false, it
    // gets the jail line, am_think, then the "If you've caught her" line.
    if (holds(allocated_383)) {
      addDialogue(
        RuntimeAction.NewDialogue(
          new DialogueAction(
            "guildenstern",
            null,
            null,
            "Everyone knows, now!")),
        null,
        null);
      // Both branches place the am_think animation between the same two kinds of line, so the
      // staging stays the same whichever wording is chosen.
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("guildenstern"),
          new Elsinore.Game.AnimParamId("am_think")),
        null,
        null);
      addDialogue(
        RuntimeAction.NewDialogue(
          new DialogueAction(
            "guildenstern",
            allocated_48,
            null,
            "But Ophelia, let me tell you something. She was a fool. Everyone knows there\'s a <i>right</i> way to commit treason.")),
        null,
        null);
    } else {
      // The false branch starts with a line that uses allocated_48, unlike the true branch's first
      // line, which passes null in that slot.
      addDialogue(
        RuntimeAction.NewDialogue(
          new DialogueAction(
            "guildenstern",
            allocated_48,
            null,
            "I\'d like to know when she\'s in <i>jail</i> for it!")),
        null,
        null);
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("guildenstern"),
          new Elsinore.Game.AnimParamId("am_think")),
        null,
        null);
      addDialogue(
        RuntimeAction.NewDialogue(
          new DialogueAction(
            "guildenstern",
            allocated_48,
            null,
            "But Ophelia, let me tell you something. If you\'ve caught her, she\'s a fool. Everyone knows there\'s a <i>right</i> way to commit treason.")),
        null,
        null);
    }
    // The branches rejoin here, and everything from Ophelia's shrug onward is queued whichever way
    // the condition went.
    addStage(
      StageDirectionBlockType.No,
      _stageApi.Play(
        new Elsinore.Game.CharacterId("ophelia"),
        new Elsinore.Game.AnimParamId("am_shrug")),
      null,
      null);
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "ophelia",
          null,
          null,
          "And that is?")),
      null,
      null);
    // Two Play steps on Guildenstern are queued back to back, hands on hips and then a nod, before
    // his next line; each is its own step.
    addStage(
      StageDirectionBlockType.No,
      _stageApi.Play(
        new Elsinore.Game.CharacterId("guildenstern"),
        new Elsinore.Game.AnimParamId("am_hands_on_hips")),
      null,
      null);
    addStage(
      StageDirectionBlockType.No,
      _stageApi.Play(
        new Elsinore.Game.CharacterId("guildenstern"),
        new Elsinore.Game.AnimParamId("am_nod")),
      null,
      null);
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "guildenstern",
          null,
          allocated_108,
          "Well, it\'s really very simple. I\'m shocked more usurpers don\'t do this.")),
      null,
      null);
    // Setting am_neutral before the twin-sister lines drops the nod pose before he continues.
    addStage(
      StageDirectionBlockType.No,
      _stageApi.Play(
        new Elsinore.Game.CharacterId("guildenstern"),
        new Elsinore.Game.AnimParamId("am_neutral")),
      null,
      null);
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "guildenstern",
          null,
          null,
          "The first step is to ensure that any time you <i>are</i> committing treason, you\'re dressed exactly like your twin sister.")),
      null,
      null);
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "guildenstern",
          allocated_1,
          null,
          "Then, when caught, you simply claim it was her. Off to the dungeon she goes, and you\'re free!")),
      null,
      null);
    addStage(
      StageDirectionBlockType.No,
      _stageApi.Play(
        new Elsinore.Game.CharacterId("ophelia"),
        new Elsinore.Game.AnimParamId("am_think")),
      null,
      null);
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "ophelia",
          allocated_2,
          allocated_109,
          "You... have a twin sister?")),
      null,
      null);
    addStage(
      StageDirectionBlockType.No,
      _stageApi.Play(
        new Elsinore.Game.CharacterId("guildenstern"),
        new Elsinore.Game.AnimParamId("am_nod")),
      null,
      null);
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "guildenstern",
          allocated_48,
          allocated_216,
          "Well, of course. She lives at my parents\' estate.")),
      null,
      null);
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "ophelia",
          allocated_2,
          null,
          "And you evidently don\'t like her very much.")),
      null,
      null);
    addStage(
      StageDirectionBlockType.No,
      _stageApi.Play(
        new Elsinore.Game.CharacterId("guildenstern"),
        new Elsinore.Game.AnimParamId("am_shake_head")),
      null,
      null);
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "guildenstern",
          allocated_1,
          null,
          "Certainly not. She\'s dreadful.")),
      null,
      null);
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "ophelia",
          null,
          null,
          "How is one expected to acquire a twin sister in the first place?")),
      null,
      null);
    addStage(
      StageDirectionBlockType.No,
      _stageApi.Play(
        new Elsinore.Game.CharacterId("guildenstern"),
        new Elsinore.Game.AnimParamId("am_fold_arms")),
      null,
      null);
    // This line is the only one in this method that uses allocated_382 as the third DialogueAction
    // argument.
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "guildenstern",
          allocated_48,
          allocated_382,
          "Oh. Hmm. What an odd question! Ophelia, don\'t you know how children are made? You\'re old enough to know!")),
      null,
      null);
    addStage(
      StageDirectionBlockType.No,
      _stageApi.Play(
        new Elsinore.Game.CharacterId("ophelia"),
        new Elsinore.Game.AnimParamId("am_rub_brow")),
      null,
      null);
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "ophelia",
          allocated_2,
          allocated_191,
          "That\'s not what I was aski—you know what, forget I said anything.")),
      null,
      null);
    // The restore runs in reverse of the save order: Ophelia first, with flags (true, false) and
    // block type No, then the listener last, with (true, true) and Default. The other two scenes
    // end the same way.
    addStage(
      StageDirectionBlockType.No,
      _stageApi.RestorePreSceneState(
        new Elsinore.Game.CharacterId("ophelia"),
        true,
        false),
      null,
      null);
    addStage(
      StageDirectionBlockType.Default,
      _stageApi.RestorePreSceneState(
        new Elsinore.Game.CharacterId("guildenstern"),
        true,
        true),
      null,
      null);
  }
  /// <summary>
  /// Follows the same setup and teardown as Invoke_guil_spy with Laertes as the listener. This is
  /// the only scene here that also calls assertLogic and retractLogic inside its branches.
  /// </summary>
  public void Invoke_laertes_spy() {
    assertLogic(1280);
    addStage(
      StageDirectionBlockType.Default,
      _stageApi.SavePreSceneState(
        new Elsinore.Game.CharacterId("laertes")),
      null,
      null);
    addStage(
      StageDirectionBlockType.Default,
      _stageApi.SavePreSceneState(
        new Elsinore.Game.CharacterId("ophelia")),
      null,
      null);
    addStage(
      StageDirectionBlockType.No,
      _stageApi.CameraFocusOneOnOne(
        new Elsinore.Game.CharacterId("laertes")),
      null,
      null);
    addStage(
      StageDirectionBlockType.No,
      _stageApi.LookAt(
        new Elsinore.Game.CharacterId("laertes"),
        new Elsinore.Game.CharacterId("ophelia")),
      null,
      null);
    addStage(
      StageDirectionBlockType.Default,
      _stageApi.MoveToCharTalk(
        new Elsinore.Game.CharacterId("ophelia"),
        new Elsinore.Game.CharacterId("laertes")),
      null,
      null);
    // Unlike the other two scenes, Ophelia's opening line passes allocated_0 in the second
    // DialogueAction slot.
    assertLogic(1016);
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "ophelia",
          allocated_0,
          null,
          "Laertes, I\'m sorry to have to tell you this—but Brit is a spy working for Prince Fortinbras.")),
      null,
      null);
    // True means Laertes reacts with disbelief and Ophelia pleads for help; false means Laertes
    // already knows and turns to anger. Both branches can then end with the same Paris block.
    if (holds(allocated_385)) {
      addDialogue(
        RuntimeAction.NewDialogue(
          new DialogueAction(
            "laertes",
            allocated_48,
            allocated_384,
            "Brit? Working for... Norway?")),
        null,
        null);
      addDialogue(
        RuntimeAction.NewDialogue(
          new DialogueAction(
            "laertes",
            allocated_48,
            null,
            "You\'re serious? Truly?")),
        null,
        null);
      addDialogue(
        RuntimeAction.NewDialogue(
          new DialogueAction(
            "ophelia",
            allocated_0,
            allocated_291,
            "Truly. I\'m sorry. I really am. I know it may sound insane, but you of all people should speak with her. You\'ll learn the truth.")),
        null,
        null);
      addDialogue(
        RuntimeAction.NewDialogue(
          new DialogueAction(
            "laertes",
            allocated_0,
            null,
            "I want to believe you, but about Brit? I just...")),
        null,
        null);
      addDialogue(
        RuntimeAction.NewDialogue(
          new DialogueAction(
            "laertes",
            allocated_0,
            null,
            "I\'ll talk to her. I hope with all my soul you\'re wrong.")),
        null,
        null);
      addDialogue(
        RuntimeAction.NewDialogue(
          new DialogueAction(
            "ophelia",
            allocated_15,
            allocated_147,
            "I know it seems strange, but please believe me. I think she means to have me killed.")),
        null,
        null);
      addDialogue(
        RuntimeAction.NewDialogue(
          new DialogueAction(
            "ophelia",
            allocated_15,
            null,
            "And I don\'t know how to stop her without your help.")),
        null,
        null);
      // These asserts are queued unconditionally in the true branch. When
      // _scriptApi.IsPlayerAttending is true, 1420 is asserted and 18 is asserted a second time.
      assertLogic(4082);
      assertLogic(18);
      if (_scriptApi.IsPlayerAttending) {
        assertLogic(1420);
        assertLogic(18);
      }
      // This check comes after the asserts above, so whatever they record is already in place when
      // holds reads allocated_74.
      if (holds(allocated_74)) {
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "laertes",
              allocated_0,
              allocated_253,
              "I\'ll tell the docksmen they can forget the boat, at least, for now. I shan\'t go to Paris. Not until this matter is resolved.")),
          null,
          null);
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "ophelia",
              null,
              null,
              "Won\'t Father be upset about the waste of time?")),
          null,
          null);
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "laertes",
              allocated_0,
              null,
              "This is more important. Let me deal with Father separately.")),
          null,
          null);
        // retractLogic(552) is the last step of the Paris block, reached only when allocated_74
        // holds.
        retractLogic(552);
      }
    } else {
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("laertes"),
          new Elsinore.Game.AnimParamId("am_rub_brow")),
        null,
        null);
      addDialogue(
        RuntimeAction.NewDialogue(
          new DialogueAction(
            "laertes",
            allocated_0,
            allocated_50,
            "I know.")),
        null,
        null);
      addDialogue(
        RuntimeAction.NewDialogue(
          new DialogueAction(
            "laertes",
            allocated_0,
            null,
            "I should have never trusted her.")),
        null,
        null);
      // This Play step passes FSharpOption "natural" as the third addStage argument, and the
      // am_shake_fist step below passes a string array containing "natural" as the fourth. Every
      // other addStage call here passes null in both slots.
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("laertes"),
          new Elsinore.Game.AnimParamId("am_neutral")),
        new FSharpOption<string>("natural"),
        null);
      addDialogue(
        RuntimeAction.NewDialogue(
          new DialogueAction(
            "laertes",
            allocated_0,
            null,
            "It doesn\'t matter. None of it matters any longer.")),
        null,
        null);
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("laertes"),
          new Elsinore.Game.AnimParamId("am_shake_fist")),
        null,
        new string[]{"natural"});
      addDialogue(
        RuntimeAction.NewDialogue(
          new DialogueAction(
            "laertes",
            allocated_2,
            null,
            "I want her to pay for what she did. And yet...")),
        null,
        null);
      // Repeats the true branch's Paris block, lines and retractLogic(552) included, with one
      // extra Laertes line before it. A change to either copy must be made to the other to keep
      // both paths consistent. For example, with allocated_385 false and allocated_74 true, this
      // branch queues four more lines and then retracts 552.
      if (holds(allocated_74)) {
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "laertes",
              allocated_15,
              null,
              "Ergh. How can I travel with something like this weighing on me?")),
          null,
          null);
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "laertes",
              allocated_0,
              allocated_253,
              "I\'ll tell the docksmen they can forget the boat, at least, for now. I shan\'t go to Paris. Not until this matter is resolved.")),
          null,
          null);
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "ophelia",
              null,
              null,
              "Won\'t Father be upset about the waste of time?")),
          null,
          null);
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "laertes",
              allocated_0,
              null,
              "This is more important. Let me deal with Father separately.")),
          null,
          null);
        retractLogic(552);
      }
    }
    // After either branch, with or without the Paris block, the scene restores Ophelia and then
    // Laertes, as the other scenes do.
    addStage(
      StageDirectionBlockType.No,
      _stageApi.RestorePreSceneState(
        new Elsinore.Game.CharacterId("ophelia"),
        true,
        false),
      null,
      null);
    addStage(
      StageDirectionBlockType.Default,
      _stageApi.RestorePreSceneState(
        new Elsinore.Game.CharacterId("laertes"),
        true,
        true),
      null,
      null);
  }
  /// <summary>
  /// Same setup and teardown as the other two scenes with Quince as the listener; its only branch
  /// picks between two four-step reply sequences.
  /// </summary>
  public void Invoke_quince_spy() {
    assertLogic(1359);
    addStage(
      StageDirectionBlockType.Default,
      _stageApi.SavePreSceneState(
        new Elsinore.Game.CharacterId("quince")),
      null,
      null);
    addStage(
      StageDirectionBlockType.Default,
      _stageApi.SavePreSceneState(
        new Elsinore.Game.CharacterId("ophelia")),
      null,
      null);
    addStage(
      StageDirectionBlockType.No,
      _stageApi.CameraFocusOneOnOne(
        new Elsinore.Game.CharacterId("quince")),
      null,
      null);
    addStage(
      StageDirectionBlockType.No,
      _stageApi.LookAt(
        new Elsinore.Game.CharacterId("quince"),
        new Elsinore.Game.CharacterId("ophelia")),
      null,
      null);
    addStage(
      StageDirectionBlockType.Default,
      _stageApi.MoveToCharTalk(
        new Elsinore.Game.CharacterId("ophelia"),
        new Elsinore.Game.CharacterId("quince")),
      null,
      null);
    // Asserted after the setup staging and before Ophelia's line, like 1012 and 1016 in the other
    // scenes.
    assertLogic(1020);
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "ophelia",
          null,
          null,
          "Lady Brit is a spy working for Prince Fortinbras.")),
      null,
      null);
    // For example, if holds(allocated_199) is true, Quince plays am_think and then says three
    // lines. If false, no animation is queued and Quince says four lines instead, the first
    // carrying allocated_387 and the last allocated_108.
    if (holds(allocated_199)) {
      addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(
          new Elsinore.Game.CharacterId("quince"),
          new Elsinore.Game.AnimParamId("am_think")),
        null,
        null);
      addDialogue(
        RuntimeAction.NewDialogue(
          new DialogueAction(
            "quince",
            allocated_1,
            allocated_386,
            "Oh, my! You're drawing ever nearer, aren't you?")),
        null,
        null);
      addDialogue(
        RuntimeAction.NewDialogue(
          new DialogueAction(
            "quince",
            allocated_1,
            null,
            "Not long now until she\'s paid for her crimes, I suspect.")),
        null,
        null);
      addDialogue(
        RuntimeAction.NewDialogue(
          new DialogueAction(
            "quince",
            null,
            null,
            "Do keep this information moving towards the brawny arms of justice. I so <i>love</i> a good procedural drama.")),
        null,
        null);
    } else {
      // Every line in this branch passes allocated_1 as the second DialogueAction argument.
      addDialogue(
        RuntimeAction.NewDialogue(
          new DialogueAction(
            "quince",
            allocated_1,
            allocated_387,
            "That may be, but she\'s no longer a threat to you. Don\'t you remember?")),
        null,
        null);
      addDialogue(
        RuntimeAction.NewDialogue(
          new DialogueAction(
            "quince",
            allocated_1,
            null,
            "I made some edits to the tale! Snip, snip... those bits are on the floor!")),
        null,
        null);
      addDialogue(
        RuntimeAction.NewDialogue(
          new DialogueAction(
            "quince",
            allocated_1,
            null,
            "Are you going to imprison an innocent woman just to see what happens next?")),
        null,
        null);
      addDialogue(
        RuntimeAction.NewDialogue(
          new DialogueAction(
            "quince",
            allocated_1,
            allocated_108,
            "If so, I must confess, I rather like your style.")),
        null,
        null);
    }
    // Teardown mirrors the other scenes: Ophelia is restored with (true, false), then Quince with
    // (true, true) as the final step.
    addStage(
      StageDirectionBlockType.No,
      _stageApi.RestorePreSceneState(
        new Elsinore.Game.CharacterId("ophelia"),
        true,
        false),
      null,
      null);
    addStage(
      StageDirectionBlockType.Default,
      _stageApi.RestorePreSceneState(
        new Elsinore.Game.CharacterId("quince"),
        true,
        true),
      null,
      null);
  }
}
