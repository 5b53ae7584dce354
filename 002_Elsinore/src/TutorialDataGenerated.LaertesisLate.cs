/*
 * Builds four short conversations in which Ophelia walks up to another character (Irma, Polonius,
 * Marcellus or Laertes), one method per conversation. Each method registers a fixed sequence of
 * steps in the order written. Stage steps are built through the shared _stageApi and passed to
 * addStage with a StageDirectionBlockType. Lines are wrapped as RuntimeAction.NewDialogue around a
 * DialogueAction and passed to addDialogue. All four follow the same frame: save the partner's and
 * Ophelia's pre-scene state, aim the camera, turn the partner toward Ophelia, move her over, run
 * the lines, then restore Ophelia and finally the partner.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;
using UnityEngine;
using Debug = UnityEngine.Debug;


// Generated FSharp Interpreter Class
public partial class TutorialDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
  /// <summary>
  /// Irma's scene: Irma is framed by the camera and Ophelia does the walking. The speaker of each
  /// line is the plain string in the first DialogueAction argument, not a CharacterId.
  /// </summary>
  public void Invoke_irma_LaertesisLate()
  {
    // The leading assertLogic call shares the line with the first addStage, and each method opens
    // this way with its own literal (64, 67, 66, 65). Both saves come before any camera, look or
    // move step, so the state captured for Ophelia is her position before MoveToCharTalk. The
    // partner is saved first and Ophelia second, which the closing restores mirror in reverse.
    assertLogic(64); addStage(StageDirectionBlockType.Default, 
        _stageApi.SavePreSceneState(new CharacterId("irma")), 
        null,  
        null);
    addStage(StageDirectionBlockType.Default, 
        _stageApi.SavePreSceneState(new CharacterId("ophelia")), 
        null,  
        null);
    // In this opening frame, the saves and the move carry StageDirectionBlockType.Default, while
    // the camera and LookAt steps carry No. The same split repeats in all four methods.
    addStage(StageDirectionBlockType.No, 
        _stageApi.CameraFocusOneOnOne(new CharacterId("irma")), 
        null,  
        null);
    // Irma is turned toward Ophelia before the move step is added, so the facing is set before
    // Ophelia starts her approach.
    addStage(StageDirectionBlockType.No, 
        _stageApi.LookAt(new CharacterId("irma"), new CharacterId("ophelia")), 
        null,  
        null);
    // The walking character comes first and the character walked to comes second. Ophelia is the
    // first argument in every method here.
    addStage(StageDirectionBlockType.Default, 
        _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("irma")), 
        null,  
        null);
    // The second assertLogic comes just before this camera step. The two float arguments are 1.5f
    // and 0.3f here and in the Marcellus scene, and 1.3f and 0.3f for Laertes; the Polonius scene
    // has no such call.
    assertLogic(41); addStage(StageDirectionBlockType.No, 
        _stageApi.CameraFocusCharacter(new CharacterId("irma"), 1.5f, 0.3f), 
        null,  
        null);
    // The second and third DialogueAction arguments are each either null or one of the allocated_
    // fields. Here only the third is set. Third-argument fields 18 through 32 are each used
    // exactly once in this class, while 16 and 17 recur.
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_18, "Laertes is meeting with the King, but my father needs him.")), 
        null,  
        null);
    // An animation cue is added directly before the line it goes with, using a string id wrapped
    // in AnimParamId, and it carries No like the other Play steps except one.
    addStage(StageDirectionBlockType.No, 
        _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_nod")), 
        null,  
        null);
    // Both optional arguments are set here. allocated_0 also appears in two of Marcellus's lines,
    // so these fields are shared across scenes rather than owned by one.
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_0, allocated_19, "He's in the Great Hall, then. Have you been in there yet?")), 
        null,  
        null);
    addStage(StageDirectionBlockType.No, 
        _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_fold_arms")), 
        null,  
        null);
    // Passing null for both optional arguments gives a bare line. The backslash before each
    // apostrophe is an ordinary C# escape, so the text is unchanged.
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null, "Ay, Maike... What\'s got your father all in a rush so?")), 
        null,  
        null);
    addStage(StageDirectionBlockType.No, 
        _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), 
        null,  
        null);
    // allocated_8 is passed only for Ophelia's lines: here and at three places in the Marcellus
    // scene.
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_8, allocated_20, "Laertes heads to Paris tomorrow. I think Father\'s merely overly worried about his departure.")), 
        null,  
        null);
    addStage(StageDirectionBlockType.No, 
        _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_nod")), 
        null,  
        null);
    // allocated_17 is the one third-argument field used by both Irma and Ophelia. It recurs in the
    // Marcellus scene as well.
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, allocated_17, "Is that so! Seems the boy has become a man, all in a flash. It\'s been so long since I chased him and Hamlet out of my kitchen with a broom.")), 
        null,  
        null);
    addStage(StageDirectionBlockType.No, 
        _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_neutral")), 
        null,  
        null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null, "Then again, probably for the better. My old back can hardly stand that kind of violence.")), 
        null,  
        null);
    addStage(StageDirectionBlockType.No, 
        _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), 
        null,  
        null);
    // From here, two lines follow with no Play step between them, so a cue is not required before
    // every line.
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_14, allocated_17, "They were little terrors once upon a time. I\'ll miss him.")), 
        null,  
        null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, allocated_21, "The Queen asked I have the food ready for the evening meal an hour ago—and yet, no one here. Least of all your brother.")), 
        null,  
        null);
    addStage(StageDirectionBlockType.No, 
        _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_enough")), 
        null,  
        null);
    // The <i> tags are passed inside the text string; nothing in this method interprets them.
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null, "My food <i>does not</i> wait for Danes. Danes wait for <i>my</i> food!")), 
        null,  
        null);
    // The last assertLogic precedes the restores. Ophelia is restored first with (true, false),
    // and the partner last with (true, true). This is the reverse of the save order, so the
    // partner's state is the last one put back.
    assertLogic(13); addStage(StageDirectionBlockType.No, 
        _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), 
        null,  
        null);
    // The final restore carries Default like the opening saves, while Ophelia's restore just above
    // carries No.
    addStage(StageDirectionBlockType.Default, 
        _stageApi.RestorePreSceneState(new CharacterId("irma"), true, true), 
        null,  
        null);
  }

  /// <summary>
  /// Polonius's scene is the shortest. It has no CameraFocusCharacter, no Play cues, four lines all
  /// with null optional arguments, and only two assertLogic calls.
  /// </summary>
  public void Invoke_polonius_LaertesisLate()
  {
    assertLogic(67); addStage(StageDirectionBlockType.Default, 
        _stageApi.SavePreSceneState(new CharacterId("polonius")), 
        null,  
        null);
    addStage(StageDirectionBlockType.Default, 
        _stageApi.SavePreSceneState(new CharacterId("ophelia")), 
        null,  
        null);
    addStage(StageDirectionBlockType.No, 
        _stageApi.CameraFocusOneOnOne(new CharacterId("polonius")), 
        null,  
        null);
    addStage(StageDirectionBlockType.No, 
        _stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")), 
        null,  
        null);
    addStage(StageDirectionBlockType.Default, 
        _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("polonius")), 
        null,  
        null);
    // The second assertLogic sits in front of the first dialogue line here. The other scenes put
    // it in front of CameraFocusCharacter, since this scene has none.
    assertLogic(46); addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I'm going to look for Laertes, Father.")), 
        null,  
        null);
    // Three Polonius lines in a row follow with no stage step between them.
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "He\'ll be with the King, no doubt.")), 
        null,  
        null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "As I mentioned before...")), 
        null,  
        null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "Everything must go smoothly today!")), 
        null,  
        null);
    // Unlike the other three methods, no assertLogic precedes the restores here.
    addStage(StageDirectionBlockType.No, 
        _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), 
        null,  
        null);
    addStage(StageDirectionBlockType.Default, 
        _stageApi.RestorePreSceneState(new CharacterId("polonius"), true, true), 
        null,  
        null);
  }

  /// <summary>
  /// Marcellus's scene is the longest. It is the only one that aims the camera twice and looks at a
  /// stage marker.
  /// </summary>
  public void Invoke_marcellus_LaertesisLate()
  {
    assertLogic(66); addStage(StageDirectionBlockType.Default, 
        _stageApi.SavePreSceneState(new CharacterId("marcellus")), 
        null,  
        null);
    addStage(StageDirectionBlockType.Default, 
        _stageApi.SavePreSceneState(new CharacterId("ophelia")), 
        null,  
        null);
    addStage(StageDirectionBlockType.No, 
        _stageApi.CameraFocusOneOnOne(new CharacterId("marcellus")), 
        null,  
        null);
    addStage(StageDirectionBlockType.No, 
        _stageApi.LookAt(new CharacterId("marcellus"), new CharacterId("ophelia")), 
        null,  
        null);
    addStage(StageDirectionBlockType.Default, 
        _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("marcellus")), 
        null,  
        null);
    // It uses the same camera arguments as the Irma scene (1.5f, 0.3f) before the exchange starts.
    assertLogic(43); addStage(StageDirectionBlockType.No, 
        _stageApi.CameraFocusCharacter(new CharacterId("marcellus"), 1.5f, 0.3f), 
        null,  
        null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_22, "I\'m looking for my overly-tardy brother. Have you seen him around?")), 
        null,  
        null);
    // The startled cue is added before Marcellus's outburst, so it is queued ahead of that line.
    addStage(StageDirectionBlockType.No, 
        _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_startled")), 
        null,  
        null);
    // allocated_6 is passed for Marcellus here and on two later lines, and once for Laertes.
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", allocated_6, allocated_23, "OooaaAAH!")), 
        null,  
        null);
    addStage(StageDirectionBlockType.No, 
        _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_horrified")), 
        null,  
        null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_14, null, "Marcellus! Are you all right?")), 
        null,  
        null);
    addStage(StageDirectionBlockType.No, 
        _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_rub_brow")), 
        null,  
        null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", null, allocated_24, "Sorry, Lady Ophelia, yeh gave me a bit of a spook. Been on edge since last night.")), 
        null,  
        null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", allocated_6, null, "Just, er... a difficult night\'s watch.")), 
        null,  
        null);
    addStage(StageDirectionBlockType.No, 
        _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_neutral")), 
        null,  
        null);
    // Two Play steps in a row, one per character, are both added before Ophelia's next line.
    addStage(StageDirectionBlockType.No, 
        _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), 
        null,  
        null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "You look like you\'ve seen a ghost, Marcellus. I\'m sorry to have troubled you.")), 
        null,  
        null);
    addStage(StageDirectionBlockType.No, 
        _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_hands_on_hips")), 
        null,  
        null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_8, allocated_17, "Been up a little too late playing cards again, have we?")), 
        null,  
        null);
    addStage(StageDirectionBlockType.No, 
        _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_hands_forward")), 
        null,  
        null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", allocated_6, allocated_25, "No! Not at all. ... Irma cleaned me out after the last game. An\' I haven\'t gone back to her for a game since.")), 
        null,  
        null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", allocated_0, null, "Besides, some of the other boys thought that maybe, yeh know, the most senior guard ought not to gamble as much...")), 
        null,  
        null);
    // Ophelia gets two consecutive Play steps, am_stand then am_shrug, before her reply; the order
    // of these calls is the order they are added.
    addStage(StageDirectionBlockType.No, 
        _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), 
        null,  
        null);
    addStage(StageDirectionBlockType.No, 
        _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), 
        null,  
        null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_8, null, "Well, I won\'t tell if you won\'t. Try to get some sleep tonight.")), 
        null,  
        null);
    addStage(StageDirectionBlockType.No, 
        _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_nod")), 
        null,  
        null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", null, allocated_26, "I\'ll try, I will...")), 
        null,  
        null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", allocated_0, null, "As for yer brother...")), 
        null,  
        null);
    addStage(StageDirectionBlockType.No, 
        _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_nod")), 
        null,  
        null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", null, null, "I reckon he\'s meeting with m\'lord the King to get formal permission for his trip to Paris.")), 
        null,  
        null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_16, "Seems a strange thing to do on the eve of his departure.")), 
        null,  
        null);
    addStage(StageDirectionBlockType.No, 
        _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_shrug")), 
        null,  
        null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", null, allocated_27, "Well, yeh know how court formalities are, milady. I don\'t make the rules\'.")), 
        null,  
        null);
    // The camera is aimed at Marcellus a second time, with 1f in place of 1.5f and the same 0.3f.
    addStage(StageDirectionBlockType.No, 
        _stageApi.CameraFocusCharacter(new CharacterId("marcellus"), 1f, 0.3f), 
        null,  
        null);
    // LookAtMarker takes a StageMarkerId string instead of a character, and it carries Default.
    // This turns Marcellus's look away from Ophelia, which the LookAt below reverses.
    addStage(StageDirectionBlockType.Default, 
        _stageApi.LookAtMarker(new CharacterId("marcellus"), new StageMarkerId("CourtyardSouth_guarddoor")), 
        null,  
        null);
    addStage(StageDirectionBlockType.No, 
        _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_point")), 
        null,  
        null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", null, allocated_28, "You'll probably find him... in the Great Hall!")), 
        null,  
        null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_8, allocated_29, "Very dramatic, Marcellus.")), 
        null,  
        null);
    // This is the only Play step in the class marked Default rather than No.
    addStage(StageDirectionBlockType.Default, 
        _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_stand")), 
        null,  
        null);
    // Marcellus's look is pointed back at Ophelia after the marker gesture, before his last line.
    addStage(StageDirectionBlockType.No, 
        _stageApi.LookAt(new CharacterId("marcellus"), new CharacterId("ophelia")), 
        null,  
        null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", allocated_14, allocated_30, "Just tryin\' ta be helpful!")), 
        null,  
        null);
    // The closing pattern is the same as in the Irma scene: one check, then restores in reverse
    // save order.
    assertLogic(17); addStage(StageDirectionBlockType.No, 
        _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), 
        null,  
        null);
    addStage(StageDirectionBlockType.Default, 
        _stageApi.RestorePreSceneState(new CharacterId("marcellus"), true, true), 
        null,  
        null);
  }

  /// <summary>
  /// Laertes's scene uses the standard frame with camera values 1.3f and 0.3f.
  /// </summary>
  public void Invoke_laertes_LaertesisLate()
  {
    assertLogic(65); addStage(StageDirectionBlockType.Default, 
        _stageApi.SavePreSceneState(new CharacterId("laertes")), 
        null,  
        null);
    addStage(StageDirectionBlockType.Default, 
        _stageApi.SavePreSceneState(new CharacterId("ophelia")), 
        null,  
        null);
    addStage(StageDirectionBlockType.No, 
        _stageApi.CameraFocusOneOnOne(new CharacterId("laertes")), 
        null,  
        null);
    addStage(StageDirectionBlockType.No, 
        _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")), 
        null,  
        null);
    addStage(StageDirectionBlockType.Default, 
        _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("laertes")), 
        null,  
        null);
    assertLogic(42); addStage(StageDirectionBlockType.No, 
        _stageApi.CameraFocusCharacter(new CharacterId("laertes"), 1.3f, 0.3f), 
        null,  
        null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_31, "<i>Psst!</i> Have you spoken to Father today? He\'s in a fit!")), 
        null,  
        null);
    addStage(StageDirectionBlockType.No, 
        _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_rub_brow")), 
        null,  
        null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_6, allocated_32, "Ah! Right! I\'d completely forgotten. My mind\'s on Paris already.")), 
        null,  
        null);
    addStage(StageDirectionBlockType.No, 
        _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_neutral")), 
        null,  
        null);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "Hamlet and I both are waiting for an audience with the King, but it\'s dragging on.")), 
        null,  
        null);
    // LookAtWithBody aims Laertes at gertrude, a character this method never saves or restores. It
    // carries Default, unlike the plain LookAt steps.
    addStage(StageDirectionBlockType.Default, 
        _stageApi.LookAtWithBody(new CharacterId("laertes"), new CharacterId("gertrude")), 
        null,  
        null);
    addStage(StageDirectionBlockType.No, 
        _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shrug")), 
        null,  
        null);
    // allocated_16 is shared with one of Ophelia's lines in the Marcellus scene.
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, allocated_16, "Won\'t you speak to the Queen, Ophelia? She\'s fond of you. She can move this meeting along.")), 
        null,  
        null);
    // The closing check and restores match the Irma and Marcellus scenes, with Ophelia put back
    // before Laertes.
    assertLogic(16); addStage(StageDirectionBlockType.No, 
        _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), 
        null,  
        null);
    addStage(StageDirectionBlockType.Default, 
        _stageApi.RestorePreSceneState(new CharacterId("laertes"), true, true), 
        null,  
        null);
  }
}
