/*
 * Builds short fixed scenes in which Ophelia approaches another character and says one line
 * explaining that she can't reach them right now. There is one public method per character and
 * state (Upset or Shattered). Every method makes the same straight-line sequence of calls: it
 * saves both characters' pre-scene state, focuses the camera on the other character, turns that
 * character toward Ophelia, moves Ophelia to them, calls assertLogic with a per-character number,
 * adds one line, and restores both states. Stage directions are built by _stageApi and handed to
 * addStage with a block type of Default or No, while the spoken line goes through addDialogue.
 * Besides the inherited _stageApi, the only value the methods share is allocated_0, and inside
 * each one the order of steps is what holds the scene together.
 */
using System;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using UnityEngine;
using Object = System.Object;
using Elsinore.Game;






#nullable enable

public partial class PerfectDayDataGenerated :
  Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase< Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi >
{
  
  /// <summary>
  /// Has no arguments and no branches, so every call adds the same entries in the same order: two
  /// saves, three positioning directions, a logic check, one line and two restores.
  /// </summary>
  public
  void 
  Invoke_ST_Grace_Shattered(
    )
  {
    // Grace is saved before Ophelia, and at the end Ophelia is restored before Grace, so the save
    // and restore pairs nest with the last saved restored first.
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("grace")), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null ,null );
    // The camera and LookAt directions use block type No, and the MoveToCharTalk that follows uses
    // Default. Every method in this class repeats that pattern, so a change meant for all
    // characters has to be made in each method.
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("grace")), null ,null );
    // Grace is the first argument here and Ophelia the second. MoveToCharTalk on the next line
    // reverses the order, so keep that swap when copying this block for another character.
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("ophelia")), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("grace")), null ,null );
    // The number passed to assertLogic depends on the character, not the state. Grace uses 84, and
    // each other character passes the same number in both its Upset and Shattered methods.
    assertLogic(84);
    
    // Ophelia is the speaker. allocated_0 and the null third argument are the same in every
    // method, and only the text varies: Shattered methods use the "looks... devastated" wording
    // and Upset methods the "unusually upset" wording.
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "ophelia",
          allocated_0,
          null,
          "She looks... devastated. I don\'t think there\'s anything I could say at this point."
          )
        ),
      null,
      null
      );
    
    // The two restores differ only in their last argument, false for Ophelia and true for the
    // focused character, and in block type, No for Ophelia and Default for the other.
    addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("grace"), true, true), null ,null );
    return;
  }
  
  /// <summary>
  /// Runs the same sequence as the Grace method with "horatio" as the focused character and the
  /// Upset line.
  /// </summary>
  public
  void 
  Invoke_ST_Horatio_Upset(
    )
  {
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("horatio")), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null ,null );
    // Horatio is focused and then turned toward Ophelia. As in every method, the focused
    // character's id appears in all but the two Ophelia save and restore calls.
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("horatio")), null ,null );
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("horatio"), new CharacterId("ophelia")), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("horatio")), null ,null );
    // 87 is also passed by Invoke_ST_Horatio_Shattered, so both Horatio scenes run the same check.
    assertLogic(87);
    
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "ophelia",
          allocated_0,
          null,
          "He\'s unusually upset. I don\'t think he\'d listen to anything I could say right now."
          )
        ),
      null,
      null
      );
    
    // Ophelia is restored first because she was saved second, which keeps the nesting begun at the
    // top of the method.
    addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("horatio"), true, true), null ,null );
    return;
  }
  
  /// <summary>
  /// Matches Invoke_ST_Horatio_Upset call for call, including assertLogic 87. It differs only in
  /// the "devastated" text of the dialogue line.
  /// </summary>
  public
  void 
  Invoke_ST_Horatio_Shattered(
    )
  {
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("horatio")), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null ,null );
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("horatio")), null ,null );
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("horatio"), new CharacterId("ophelia")), null ,null );
    // Ophelia, as the first argument, is moved to Horatio. This is the only Default-typed
    // positioning direction before the dialogue.
    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("horatio")), null ,null );
    assertLogic(87);
    
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "ophelia",
          allocated_0,
          null,
          "He looks... devastated. I don\'t think there\'s anything I could say at this point."
          )
        ),
      null,
      null
      );
    
    addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("horatio"), true, true), null ,null );
    return;
  }
  
  /// <summary>
  /// Runs the Upset sequence for "bernardo", with assertLogic 78 shared with the Bernardo Shattered
  /// method.
  /// </summary>
  public
  void 
  Invoke_ST_Bernardo_Upset(
    )
  {
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("bernardo")), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null ,null );
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("bernardo")), null ,null );
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("ophelia")), null ,null );
    // MoveToCharTalk comes after LookAt, so the focused character is already facing Ophelia's
    // direction when she is moved.
    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("bernardo")), null ,null );
    assertLogic(78);
    
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "ophelia",
          allocated_0,
          null,
          "He\'s unusually upset. I don\'t think he\'d listen to anything I could say right now."
          )
        ),
      null,
      null
      );
    
    addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("bernardo"), true, true), null ,null );
    return;
  }
  
  /// <summary>
  /// Same as Invoke_ST_Bernardo_Upset except for the devastated line.
  /// </summary>
  public
  void 
  Invoke_ST_Bernardo_Shattered(
    )
  {
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("bernardo")), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null ,null );
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("bernardo")), null ,null );
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("ophelia")), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("bernardo")), null ,null );
    // Uses 78, the same value as the Upset variant for this character.
    assertLogic(78);
    
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "ophelia",
          allocated_0,
          null,
          "He looks... devastated. I don\'t think there\'s anything I could say at this point."
          )
        ),
      null,
      null
      );
    
    addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null ,null );
    // Bernardo's restore passes true as its last argument and uses Default, closing the scene the
    // same way every method does.
    addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("bernardo"), true, true), null ,null );
    return;
  }
  
  /// <summary>
  /// Runs the Upset sequence for "marcellus", with assertLogic 90.
  /// </summary>
  public
  void 
  Invoke_ST_Marcellus_Upset(
    )
  {
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("marcellus")), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null ,null );
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("marcellus")), null ,null );
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("marcellus"), new CharacterId("ophelia")), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("marcellus")), null ,null );
    // 90 is shared with Invoke_ST_Marcellus_Shattered.
    assertLogic(90);
    
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "ophelia",
          allocated_0,
          null,
          "He\'s unusually upset. I don\'t think he\'d listen to anything I could say right now."
          )
        ),
      null,
      null
      );
    
    addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("marcellus"), true, true), null ,null );
    return;
  }
  
  /// <summary>
  /// Runs the Marcellus Shattered variant with the same directions and number as its Upset
  /// counterpart.
  /// </summary>
  public
  void 
  Invoke_ST_Marcellus_Shattered(
    )
  {
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("marcellus")), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null ,null );
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("marcellus")), null ,null );
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("marcellus"), new CharacterId("ophelia")), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("marcellus")), null ,null );
    assertLogic(90);
    
    // Only this dialogue text separates the Marcellus Shattered scene from the Upset one.
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "ophelia",
          allocated_0,
          null,
          "He looks... devastated. I don\'t think there\'s anything I could say at this point."
          )
        ),
      null,
      null
      );
    
    addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("marcellus"), true, true), null ,null );
    return;
  }
  
  /// <summary>
  /// Runs the Upset sequence for "rosencrantz", with assertLogic 95. The line refers to Rosencrantz
  /// with she/her pronouns.
  /// </summary>
  public
  void 
  Invoke_ST_Rosencrantz_Upset(
    )
  {
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("rosencrantz")), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null ,null );
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("rosencrantz")), null ,null );
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("rosencrantz")), null ,null );
    // 95 is shared with Invoke_ST_Rosencrantz_Shattered.
    assertLogic(95);
    
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "ophelia",
          allocated_0,
          null,
          "She\'s unusually upset. I don\'t think she\'d listen to anything I could say right now."
          )
        ),
      null,
      null
      );
    
    addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("rosencrantz"), true, true), null ,null );
    return;
  }
  
  /// <summary>
  /// Runs the Shattered sequence for "rosencrantz", identical to its Upset counterpart apart from
  /// the "She looks... devastated" text.
  /// </summary>
  public
  void 
  Invoke_ST_Rosencrantz_Shattered(
    )
  {
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("rosencrantz")), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null ,null );
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("rosencrantz")), null ,null );
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("rosencrantz")), null ,null );
    assertLogic(95);
    
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "ophelia",
          allocated_0,
          null,
          "She looks... devastated. I don\'t think there\'s anything I could say at this point."
          )
        ),
      null,
      null
      );
    
    // Ophelia is restored with false as the last argument, matching every other method.
    addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("rosencrantz"), true, true), null ,null );
    return;
  }
  
  /// <summary>
  /// Passes the character id "guildenstern" in every call, the same id used by
  /// Invoke_ST_Guildenstern_Shattered, together with the Upset line using she/her pronouns.
  /// </summary>
  public
  void 
  Invoke_ST_Guidenstern_Upset(
    )
  {
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("guildenstern")), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null ,null );
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("guildenstern")), null ,null );
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("guildenstern")), null ,null );
    // 85 is shared with Invoke_ST_Guildenstern_Shattered.
    assertLogic(85);
    
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "ophelia",
          allocated_0,
          null,
          "She\'s unusually upset. I don\'t think she\'d listen to anything I could say right now."
          )
        ),
      null,
      null
      );
    
    addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("guildenstern"), true, true), null ,null );
    return;
  }
  
  /// <summary>
  /// Runs the Shattered sequence for "guildenstern" with assertLogic 85, identical to the Upset
  /// method apart from the dialogue text.
  /// </summary>
  public
  void 
  Invoke_ST_Guildenstern_Shattered(
    )
  {
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("guildenstern")), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null ,null );
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("guildenstern")), null ,null );
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("guildenstern")), null ,null );
    assertLogic(85);
    
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "ophelia",
          allocated_0,
          null,
          "She looks... devastated. I don\'t think there\'s anything I could say at this point."
          )
        ),
      null,
      null
      );
    
    addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null ,null );
    // Guildenstern is restored last because it was saved first.
    addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("guildenstern"), true, true), null ,null );
    return;
  }
  
  /// <summary>
  /// Runs the Upset sequence for "polonius", with assertLogic 93 shared with the Polonius Shattered
  /// method.
  /// </summary>
  public
  void 
  Invoke_ST_Polonius_Upset(
    )
  {
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("polonius")), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null ,null );
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("polonius")), null ,null );
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")), null ,null );
    // Ophelia is moved to Polonius only after both states have been saved and the camera set, so
    // the restores at the end undo the move as well.
    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("polonius")), null ,null );
    assertLogic(93);
    
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "ophelia",
          allocated_0,
          null,
          "He\'s unusually upset. I don\'t think he\'d listen to anything I could say right now."
          )
        ),
      null,
      null
      );
    
    addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("polonius"), true, true), null ,null );
    return;
  }
  
  /// <summary>
  /// Runs the Polonius Shattered variant, identical to Invoke_ST_Polonius_Upset apart from the
  /// devastated line.
  /// </summary>
  public
  void 
  Invoke_ST_Polonius_Shattered(
    )
  {
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("polonius")), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null ,null );
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("polonius")), null ,null );
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")), null ,null );
    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("polonius")), null ,null );
    // Uses 93, the same value as the Polonius Upset method.
    assertLogic(93);
    
    addDialogue(
      RuntimeAction.NewDialogue(
        new DialogueAction(
          "ophelia",
          allocated_0,
          null,
          "He looks... devastated. I don\'t think there\'s anything I could say at this point."
          )
        ),
      null,
      null
      );
    
    addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null ,null );
    // Polonius is restored last with true and block type Default, ending the same nested save and
    // restore pattern used throughout.
    addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("polonius"), true, true), null ,null );
    return;
  }
  
}
