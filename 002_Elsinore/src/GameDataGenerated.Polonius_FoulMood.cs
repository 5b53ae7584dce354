/*
 * Builds two one-on-one conversation scenes in which Ophelia raises Hamlet's behaviour, first with
 * Polonius and then with Horatio. Each scene calls the inherited addStage and addDialogue in the
 * order its actions play. Each method saves both characters' pre-scene state, sets the camera,
 * gaze and Ophelia's approach, adds its dialogue, then restores both states with Ophelia first.
 * Which lines are added depends on holds() tested against CompiledCnf fields; because the tests
 * are nested, an inner test runs only when its enclosing branch was taken. The
 * FSharpOption<string> fields hold mood tags and narrative texts that both methods share, so
 * editing one changes every line that passes it.
 */
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Elsinore.Game;
using Obbevo;
using static Obbevo.Scripting.CodeGenerator;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
  /// <summary>
  /// Mood tags such as this one are passed as the second DialogueAction argument, or None when a
  /// line carries no tag; allocated_0 is used throughout both scenes.
  /// </summary>
  FSharpOption<string> allocated_0 = FSharpOption<string>.Some("neutral");
  FSharpOption<string> allocated_2 = FSharpOption<string>.Some("smile");
  FSharpOption<string> allocated_22 = FSharpOption<string>.Some("happy");
  /// <summary>
  /// Narrative texts are passed as the third DialogueAction argument; allocated_47 is attached to
  /// two different Polonius lines, and allocated_49 to lines in both scenes.
  /// </summary>
  FSharpOption<string> allocated_46 = FSharpOption<string>.Some("The devastated looks on these two's faces say it all.");
  FSharpOption<string> allocated_47 = FSharpOption<string>.Some("Added to that is the fact he hasn't changed his tune since Ophelia's little slip.");
  /// <summary>
  /// The sad tag is shared by Polonius's and Horatio's lines alike, so changing it affects six
  /// dialogue lines across both methods.
  /// </summary>
  FSharpOption<string> allocated_48 = FSharpOption<string>.Some("sad");
  FSharpOption<string> allocated_49 = FSharpOption<string>.Some("Something grief-stricken in Horatio's look catches Ophelia's attention.");
  FSharpOption<string> allocated_50 = FSharpOption<string>.Some("Ophelia's unnerved to hear Hamlet's best friend talk about him this way.");
  /// <summary>
  /// Polonius's branch conditions, read only through holds(): 51 chooses between the two top-level
  /// replies, 52 and 53 choose sub-branches under each, and 54 gates Ophelia's question about
  /// danger.
  /// </summary>
  CompiledCnf allocated_51;
  CompiledCnf allocated_52;
  CompiledCnf allocated_53;
  CompiledCnf allocated_54;
  FSharpOption<string> allocated_55 = FSharpOption<string>.Some("Horatio narrows his eyes, hears Ophelia out, then sighs.");
  FSharpOption<string> allocated_56 = FSharpOption<string>.Some("Along with that, Horatio's not exactly what you would call warm.");
  FSharpOption<string> allocated_57 = FSharpOption<string>.Some("Ophelia meets Horatio's skepticism head-on.");
  FSharpOption<string> allocated_58 = FSharpOption<string>.Some("Horatio clearly doesn't know what to make of the idea.");
  FSharpOption<string> allocated_59 = FSharpOption<string>.Some("Horatio, sounding a touch awkward, changes the tack of the conversation.");
  FSharpOption<string> allocated_60 = FSharpOption<string>.Some("With those few words, Horatio has just confirmed what Hamlet is planning.");
  /// <summary>
  /// Horatio's branch conditions: 61 gates the ghost exchange, 62 to 64 choose at most one
  /// follow-up within it, and 66 gates the closing warning on the path where allocated_65 fails.
  /// </summary>
  CompiledCnf allocated_61;
  CompiledCnf allocated_62;
  CompiledCnf allocated_63;
  CompiledCnf allocated_64;
  CompiledCnf allocated_66;
  /// <summary>
  /// Queues Polonius's response to Ophelia's account of Hamlet's visit, choosing among four main
  /// paths.
  /// </summary>
  public void Invoke_Polonius_FoulMood() {
    // assertLogic is called with a fixed numeric id before any stage or dialogue action is added,
    // and with another id just before the dialogue starts.
    assertLogic(1340);
    // Both characters' states are saved before the camera, gaze or movement steps, so they pair
    // with the two RestorePreSceneState calls at the end of the method.
    addStage(
    StageDirectionBlockType.Default,
    _stageApi.SavePreSceneState(new CharacterId("polonius")), FSharpOption<string>.None, null);
    addStage(
    StageDirectionBlockType.Default,
    _stageApi.SavePreSceneState(new CharacterId("ophelia")), FSharpOption<string>.None, null);
    // Camera focus and LookAt are added with block type No, while the saves and Ophelia's
    // MoveToCharTalk use Default.
    addStage(
    StageDirectionBlockType.No,
    _stageApi.CameraFocusOneOnOne(new CharacterId("polonius")), FSharpOption<string>.None, null);
    addStage(
    StageDirectionBlockType.No,
    _stageApi.LookAt(new CharacterId("polonius"),new CharacterId("ophelia")), FSharpOption<string>.None, null);
    addStage(
    StageDirectionBlockType.Default,
    _stageApi.MoveToCharTalk(new CharacterId("ophelia"),new CharacterId("polonius")), FSharpOption<string>.None, null);
    assertLogic(1019);
    // These two Ophelia lines are added on every path; the first also attaches narrative
    // allocated_46.
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_46, "What you saw in my bedroom wasn't my doing. Hamlet burst into my room and accosted <i>me</i>.")), FSharpOption<string>.None, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "He's out of his mind, Father. Something's wrong with him.")), FSharpOption<string>.None, null);
    // Example: if allocated_51 fails and allocated_53 fails, control goes to the shrug branch at
    // the bottom, and Ophelia's danger question is added only if allocated_54 also holds.
    if (holds(allocated_51)) {
      // The fold-arms animation is added before the reply so it plays alongside the line that
      // attaches narrative allocated_47.
      addStage(
      StageDirectionBlockType.No,
      _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_fold_arms")), FSharpOption<string>.None, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_2, allocated_47, "Yes, something certainly <i>is.</i>")), FSharpOption<string>.None, null);
      // allocated_52 chooses between Polonius's three-line account of being foiled and a two-line
      // ending that speaks of Hamlet in the past tense.
      if (holds(allocated_52)) {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_2, FSharpOption<string>.None, "We'd best both avoid him. Let the King's hand deliver justice.")), FSharpOption<string>.None, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, FSharpOption<string>.None, "But I suspect he'll no longer trouble either one of us again. Not after his attempt on my life.")), FSharpOption<string>.None, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, FSharpOption<string>.None, "I'm merely grateful he was foiled.")), FSharpOption<string>.None, null);
      }
      else {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, FSharpOption<string>.None, "Or... was, rather.")), FSharpOption<string>.None, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, FSharpOption<string>.None, "I doubt we'll ever know the depth to which his demons plagued him.")), FSharpOption<string>.None, null);
      }
    }
    else {
      // When allocated_53 holds, Polonius gives two untagged lines and the method moves straight
      // to the restores. Otherwise the longer exchange below is added.
      if (holds(allocated_53)) {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", FSharpOption<string>.None, FSharpOption<string>.None, "Just yesterday, I would have believed you. But with everything that's changed—Hamlet might very well come out of this a new young man.")), FSharpOption<string>.None, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", FSharpOption<string>.None, FSharpOption<string>.None, "Already he seems to carry himself a little taller, like a budding king. Let us see how the future unfolds.")), FSharpOption<string>.None, null);
      }
      else {
        // The longest path: shrug, an interrupted line, then a think animation placed before the
        // sad line that attaches narrative allocated_49.
        addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shrug")), FSharpOption<string>.None, null);
        // This line carries the same tag and narrative as the line in the allocated_51 branch; the
        // two are never both added because they sit on opposite sides of that test.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_2, allocated_47, "It is true that his mood has been exceptionally poor as of late, but that doesn't excuse—")), FSharpOption<string>.None, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "—I mean, more than usual. His clothing was torn, he was completely out of sorts, speaking gibberish...")), FSharpOption<string>.None, null);
        addStage(
        StageDirectionBlockType.No,
        _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_think")), FSharpOption<string>.None, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_48, allocated_49, "Oh, dear. That <i>is</i> unusual, even for him.")), FSharpOption<string>.None, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, FSharpOption<string>.None, "Once spurned, a young man's heart cannot be so easily tempered.")), FSharpOption<string>.None, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, FSharpOption<string>.None, "I don't think this is related to my 'spurning' him. Something else is wrong. I know it.")), FSharpOption<string>.None, null);
        // This assertLogic id is recorded only when _scriptApi.IsPlayerAttending is true, so an
        // inattentive playthrough skips it while the dialogue around it is still added.
        if (_scriptApi.IsPlayerAttending) {
          assertLogic(3522);
        }
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", FSharpOption<string>.None, FSharpOption<string>.None, "Hmm. Perhaps you'd bring up your experience the next time the King <b>holds court</b>?")), FSharpOption<string>.None, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, FSharpOption<string>.None, "Though I'm afraid I don't know whether the Queen has any intention of disciplining him.")), FSharpOption<string>.None, null);
        // An optional closing pair; when allocated_54 fails, the scene ends after Polonius's
        // remark about the Queen.
        if (holds(allocated_54)) {
          addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_50, "Not even if he becomes... violent? What if he were a danger to you?")), FSharpOption<string>.None, null);
          addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_48, FSharpOption<string>.None, "A danger to <i>me?</i> Come, now. He's never given me true reason to fear for my safety.")), FSharpOption<string>.None, null);
        }
      }
    }
    // Ophelia is restored first with arguments true,false and block type No; Polonius is restored
    // last with true,true and Default.
    addStage(
    StageDirectionBlockType.No,
    _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), FSharpOption<string>.None, null);
    addStage(
    StageDirectionBlockType.Default,
    _stageApi.RestorePreSceneState(new CharacterId("polonius"), true, true), FSharpOption<string>.None, null);
  }
  /// <summary>
  /// Queues Horatio's response to Ophelia's worry about Hamlet, with an optional ghost exchange
  /// followed by one of two endings.
  /// </summary>
  public void Invoke_Horatio_FoulMood() {
    // The entry call and the one before the dialogue mirror the Polonius scene but pass different
    // ids.
    assertLogic(1239);
    // The same save, camera, gaze and approach sequence as Polonius's scene, with Horatio in his
    // place.
    addStage(
    StageDirectionBlockType.Default,
    _stageApi.SavePreSceneState(new CharacterId("horatio")), FSharpOption<string>.None, null);
    addStage(
    StageDirectionBlockType.Default,
    _stageApi.SavePreSceneState(new CharacterId("ophelia")), FSharpOption<string>.None, null);
    addStage(
    StageDirectionBlockType.No,
    _stageApi.CameraFocusOneOnOne(new CharacterId("horatio")), FSharpOption<string>.None, null);
    addStage(
    StageDirectionBlockType.No,
    _stageApi.LookAt(new CharacterId("horatio"),new CharacterId("ophelia")), FSharpOption<string>.None, null);
    addStage(
    StageDirectionBlockType.Default,
    _stageApi.MoveToCharTalk(new CharacterId("ophelia"),new CharacterId("horatio")), FSharpOption<string>.None, null);
    assertLogic(1014);
    // These three lines are added on every path; Horatio's second line breaks off, and the
    // allocated_61 branch completes it.
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_55, "Hamlet is acting incredibly strangely, and I'm worried. You're his best friend. What do you know?")), FSharpOption<string>.None, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", FSharpOption<string>.None, allocated_56, "Was he ever <i>not</i> a strange fellow? But I suppose that makes sense.")), FSharpOption<string>.None, null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", FSharpOption<string>.None, FSharpOption<string>.None, "He <i>would</i> turn to you of all people for comfort, I'm sure, after... uh...")), FSharpOption<string>.None, null);
    // If allocated_61 fails, the whole ghost exchange is skipped and control goes straight to the
    // shared line about strange things.
    if (holds(allocated_61)) {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", FSharpOption<string>.None, FSharpOption<string>.None, "Well. The ghost.")), FSharpOption<string>.None, null);
      // allocated_62, allocated_63 and allocated_64 form an if/else chain, so at most one of their
      // four-line exchanges is added. allocated_64 is tested only when the first two fail.
      if (holds(allocated_62)) {
        // On this path Ophelia withholds her reason, unlike the other two follow-ups, where she
        // names the ghost.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_57, "Listen. I need you to be honest with me.")), FSharpOption<string>.None, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "I have reason to believe Hamlet's behavior may endanger my father's life.")), FSharpOption<string>.None, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_48, allocated_58, "What? Why?")), FSharpOption<string>.None, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "I can't tell you. But I need you to have faith that this is a serious matter.")), FSharpOption<string>.None, null);
      }
      else {
        // The allocated_63 and allocated_64 exchanges differ only in wording, so an edit to one
        // probably needs a matching edit to the other.
        if (holds(allocated_63)) {
          addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "I believe that ghost may be responsible for my father's death.")), FSharpOption<string>.None, null);
          addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_48, allocated_49, "Y-you... think the ghost told Hamlet to <i>kill</i> your father?")), FSharpOption<string>.None, null);
          addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", FSharpOption<string>.None, FSharpOption<string>.None, "That's a little far-fetched even for my tastes.")), FSharpOption<string>.None, null);
          addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "Maybe not to kill my father. But I think this spirit told Hamlet something which drove him mad.")), FSharpOption<string>.None, null);
        }
        else {
          // If allocated_64 also fails, no follow-up is added, and the ghost exchange ends with
          // Horatio's single "The ghost." line.
          if (holds(allocated_64)) {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "I think that ghost spurred Hamlet to take my father's life.")), FSharpOption<string>.None, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_48, allocated_49, "Y-you... think the ghost <i>told</i> Hamlet to do that?")), FSharpOption<string>.None, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", FSharpOption<string>.None, FSharpOption<string>.None, "That's a little far-fetched even for my tastes.")), FSharpOption<string>.None, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "Maybe not that exactly. But I think this spirit told Hamlet something which drove him mad.")), FSharpOption<string>.None, null);
          }
        }
      }
    }
    // This line is added on every path, between the optional ghost exchange and the two-way
    // ending.
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_22, FSharpOption<string>.None, "All I can tell you is this: Strange things are afoot in Elsinore.")), FSharpOption<string>.None, null);
    // allocated_65 chooses between Horatio's four-line reassurance and the else branch, which
    // points Ophelia to the report in the gallery.
    if (holds(allocated_65)) {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, FSharpOption<string>.None, "That being said, with everything that's transpired lately, I think Hamlet, too, has changed.")), FSharpOption<string>.None, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", FSharpOption<string>.None, FSharpOption<string>.None, "He's seriously considering his own ascension to the throne.")), FSharpOption<string>.None, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", FSharpOption<string>.None, FSharpOption<string>.None, "I've been speaking with him, and he seems more clear-minded now than I've ever seen him before.")), FSharpOption<string>.None, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", FSharpOption<string>.None, FSharpOption<string>.None, "Give it time. His mood may lift on its own.")), FSharpOption<string>.None, null);
    }
    else {
      // This is the first line of the else path; it carries the sad tag and narrative
      // allocated_59.
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_48, allocated_59, "Come to think of it, Ophelia... have you ever read the report of the late King Hamlet's death?")), FSharpOption<string>.None, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", FSharpOption<string>.None, FSharpOption<string>.None, "It's shelved in the gallery. If you were to, er, peruse it...")), FSharpOption<string>.None, null);
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", FSharpOption<string>.None, FSharpOption<string>.None, "Perhaps you'd better understand what causes Hamlet's ailment.")), FSharpOption<string>.None, null);
      // As in Polonius's scene, this assertLogic call runs only while the player is attending, and
      // it comes after the three gallery lines have been added.
      if (_scriptApi.IsPlayerAttending) {
        assertLogic(644);
      }
      // The warning pair is added only when allocated_66 holds. Without it, the gallery lines end
      // the conversation.
      if (holds(allocated_66)) {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, allocated_60, "Regardless, if Hamlet <i>is</i> planning something, then the next few days will force his hand.")), FSharpOption<string>.None, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, FSharpOption<string>.None, "Given your history with him, you of all people should know he doesn't keep secrets very well.")), FSharpOption<string>.None, null);
        // This repeats the attended-only id used in Polonius's scene, so that id can be reached
        // from either conversation.
        if (_scriptApi.IsPlayerAttending) {
          assertLogic(3522);
        }
      }
    }
    // The restores mirror the end of Polonius's scene: Ophelia is restored first with true,false,
    // then Horatio with true,true.
    addStage(
    StageDirectionBlockType.No,
    _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), FSharpOption<string>.None, null);
    addStage(
    StageDirectionBlockType.Default,
    _stageApi.RestorePreSceneState(new CharacterId("horatio"), true, true), FSharpOption<string>.None, null);
  }
}
