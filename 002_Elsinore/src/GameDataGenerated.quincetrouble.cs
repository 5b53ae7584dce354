using static Obbevo.Scripting.RuntimeAction;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Microsoft.FSharp.Core;
using Obbevo;
using Elsinore.Game;
using System.Linq;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
  /// <summary>
  /// Every option field starts as null, which is how F# represents None. A field that is never
  /// assigned leaves its mood or voice cue empty, the same as the explicit null casts passed below.
  /// </summary>
  private FSharpOption<string> allocated_203 = null;
  private FSharpOption<string> allocated_206 = null;
  private FSharpOption<string> allocated_411 = null;
  /// <summary>
  /// CompiledCnf fields are passed to holds() to choose branches. Like the option fields, they
  /// start as null here.
  /// </summary>
  private Obbevo.CompiledCnf allocated_548 = null;
  private FSharpOption<string> allocated_574 = null;
  private FSharpOption<string> allocated_575 = null;
  private Obbevo.CompiledCnf allocated_576 = null;
  private FSharpOption<string> allocated_577 = null;
  private Obbevo.CompiledCnf allocated_578 = null;

  /// <summary>
  /// Scene order: save both characters' state, frame the camera and position them, play the
  /// dialogue, then restore both. Every step is queued through addStage/addDialogue, so the
  /// restores run only after everything queued before them.
  /// </summary>
  public void Invoke_polonius_quincetrouble()
  {
    assertLogic(1335);
    // The pre-scene state must be saved before any camera, look or move direction. Otherwise
    // RestorePreSceneState at the end would have nothing to return to, or would capture the
    // already-moved pose.
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("polonius")));         //SavePreSceneState (CharacterID "polonius")
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));          //SavePreSceneState (CharacterID "ophelia")
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("polonius")));            //CameraFocusOneOnOne (CharacterID "polonius")
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia"))); //LookAt (CharacterID "polonius"), (CurrentPlayer )
    // The speaker walks to the listener, who was turned to face her by the LookAt above. The
    // listener stays where they were.
    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("polonius"))); //MoveToCharTalk (CharacterID "ophelia"), (CurrentPlayer )
    assertLogic(1019);
    addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_160, "Father. Please believe me... Peter Quince intends to do you great harm."))); //DialogueAction "ophelia" (Some "Concerned") (Some "Added Method")
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_think"))); //Play (CharacterID "polonius") (AnimParamID "am_think")
    addDialogue(NewDialogue(new DialogueAction("polonius", allocated_48, allocated_89, "Do you mean that funny little man the Queen invited to perform?"))); //DialogueAction "polonius" (Some "Troubled") (Some "Worried")
    // A null cue argument means this line has no voice cue. The mood from the field is still used.
    addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, (FSharpOption<string>)null, "He's far more than that. I believe he intends to harm all of us."))); //DialogueAction "ophelia" (Some "Concerned") (None )
    addDialogue(NewDialogue(new DialogueAction("polonius", allocated_1, allocated_574, "Oh, my love—if you're worried, we'll have the guards watch after him more closely."))); //DialogueAction "polonius" (Some "Laughing") (Some "Muted")
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head"))); //Play (CharacterID "ophelia") (AnimParamID "am_shake_head")
    addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_203, "That won't be enough. We have to find a way to rid him from the castle."))); //DialogueAction "ophelia" (Some "Concerned") (Some "Neutral")
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral"))); //Play (CharacterID "polonius") (AnimParamID "am_neutral")
    // The neutral animation is played before the line, so the earlier think pose ends before the
    // pause.
    addDialogue(NewDialogue(new DialogueAction("polonius", allocated_48, (FSharpOption<string>)null, "...Ah..."))); //DialogueAction "polonius" (Some "Troubled") (None )
    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_rub_brow"))); //Play (CharacterID "polonius") (AnimParamID "am_rub_brow")
    addDialogue(NewDialogue(new DialogueAction("polonius", allocated_48, (FSharpOption<string>)null, "Is everything all right, love? You've begun to sound an <i>awful</i> lot like... well...")));//DialogueAction "polonius" (Some "Troubled") (None )
    addDialogue(NewDialogue(new DialogueAction("polonius", allocated_0, (FSharpOption<string>)null, "Like Hamlet.")));//DialogueAction "polonius" (Some "Concerned") (None )
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shake_head"))); //Play (CharacterID "polonius") (AnimParamID "am_shake_head")
    addDialogue(NewDialogue(new DialogueAction("polonius", allocated_2, allocated_575, "I think we're quite done with this discussion for now. You're worrying me.")));//DialogueAction "polonius" (Some "Angry") (Some "Wrong")
    assertLogic(754);
    // Ophelia is restored first with forceInstant false. Her partner is then restored with
    // forceInstant true. Both use forceSnap, so neither stays mid-move after the scene.
    addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), restoreAnim: true, restoreTransform: false)); //RestorePreSceneState (CharacterID "ophelia") FORCE_SNAP_TRUE FORCE_INSTANT_FALSE
    addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("polonius"), restoreAnim: true, restoreTransform: true)); //RestorePreSceneState (CharacterID "polonius") FORCE_SNAP_TRUE FORCE_INSTANT_TRUE
  }

  /// <summary>
  /// Same save, frame and restore shape as the Polonius scene, with one two-way branch on
  /// allocated_576.
  /// </summary>
  public void Invoke_gertrude_quincetrouble()
  {
    assertLogic(1139);
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("gertrude")));         //SavePreSceneState (CharacterID "gertrude")
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));          //SavePreSceneState (CharacterID "ophelia")
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("gertrude")));            //CameraFocusOneOnOne (CharacterID "gertrude")
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia"))); //LookAt (CharacterID "gertrude"), (CurrentPlayer )
    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("gertrude"))); //MoveToCharTalk (CharacterID "ophelia"), (CurrentPlayer )
    assertLogic(1009);
    addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_277, "My lady, I believe the Playmaster you invited means to sow dissent in the court.")));//DialogueAction "ophelia" (Some "Concerned") (Some "Sarcastic")
    // Both mood and cue are None, so this continuation line is spoken with no overrides.
    addDialogue(NewDialogue(new DialogueAction("ophelia", (FSharpOption<string>)null, (FSharpOption<string>)null, "He ought to be removed from the castle immediately."))); //DialogueAction "ophelia" (None ) (None )
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_think"))); //Play (CharacterID "gertrude") (AnimParamID "am_think")
    // Exactly one of the two reactions plays. In both cases the scene rejoins at the neutral
    // animation below, so later lines must read correctly after either branch.
    if (holds(allocated_576))
    {
      addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_48, allocated_49, "Peter Quince? Why... but I just saw Hamlet speaking with him earlier."))); //DialogueAction "gertrude" (Some "Troubled") (Some "Question")
      addDialogue(NewDialogue(new DialogueAction("gertrude", (FSharpOption<string>)null, (FSharpOption<string>)null, "I haven't seen my son so excited in quite some time."))); //DialogueAction "gertrude" (None ) (None )
    }
    else
    {
      addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_48, (FSharpOption<string>)null, "What? That little man? He's only come to put on a frivolous play. And now, perhaps not even that."))); //DialogueAction "gertrude" (Some "Troubled") (None )
    }
    // This runs after either branch and clears the think pose started before the condition.
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral"))); //Play (CharacterID "gertrude") (AnimParamID "am_neutral")
    addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_0, (FSharpOption<string>)null, "How could he be sowing dissent, Ophelia?"))); //DialogueAction "gertrude" (Some "Concerned") (None )
    addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_41, allocated_411, "...He... means to kill us all, my lady."))); //DialogueAction "ophelia" (Some "Nervous") (Some "Murder")
    addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, (FSharpOption<string>)null, "You included."))); //DialogueAction "ophelia" (Some "Concerned") (None )
    addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_48, (FSharpOption<string>)null, "Ahh...")));//DialogueAction "gertrude" (Some "Troubled") (None )
    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_rub_brow")));//Play (CharacterID "gertrude") (AnimParamID "am_rub_brow")
    // The check runs between the last dialogue and the restores, so it sees the scene's full
    // queued content.
    assertLogic(322);
    addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), restoreAnim: true, restoreTransform: false)); //RestorePreSceneState (CharacterID "ophelia") FORCE_SNAP_TRUE FORCE_INSTANT_FALSE
    addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("gertrude"), restoreAnim: true, restoreTransform: true)); //RestorePreSceneState (CharacterID "gertrude") FORCE_SNAP_TRUE FORCE_INSTANT_TRUE
  }

  /// <summary>
  /// This scene has two optional inserts. Unlike the Gertrude scene, neither condition has an else
  /// branch, so the lines after each block always play.
  /// </summary>
  public void Invoke_laertes_quincetrouble()
  {
    assertLogic(1284);
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("laertes")));          //SavePreSceneState (CharacterID "laertes")
    addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));          //SavePreSceneState (CharacterID "ophelia")
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("laertes")));             //CameraFocusOneOnOne (CharacterID "laertes")
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia"))); //LookAt (CharacterID "laertes"), (CurrentPlayer )
    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("laertes"))); //MoveToCharTalk (CharacterID "ophelia"), (CurrentPlayer )
    assertLogic(1016);
    addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_206, "Laertes. Please listen to me. The Playmaster—Peter Quince—he intends to cause serious harm to us."))); //DialogueAction "ophelia" (Some "Concerned") (Some "Hurt")
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shrug"))); //Play (CharacterID "laertes") (AnimParamID "am_shrug")
    // When allocated_548 holds, four lines are inserted in which Ophelia introduces Quince. The
    // next line, "In what way?", plays whether or not they ran, so it has to follow both her
    // opening line and Laertes' question at the end of this block.
    if (holds(allocated_548))
    {
      addDialogue(NewDialogue(new DialogueAction("laertes", allocated_48, (FSharpOption<string>)null, "Who is that?")));//DialogueAction "laertes" (Some "Troubled") (None )
      // The parenthesised text is marked as Ophelia's aside by the wording alone. Nothing here
      // sends it through a different path from spoken lines.
      addDialogue(NewDialogue(new DialogueAction("ophelia", (FSharpOption<string>)null, (FSharpOption<string>)null, "(Right. I'm too early.)"))); //DialogueAction "ophelia" (None ) (None )
      addDialogue(NewDialogue(new DialogueAction("ophelia", (FSharpOption<string>)null, (FSharpOption<string>)null, "He's a performer. A loner. He often travels through Elsinore."))); //DialogueAction "ophelia" (None ) (None )
      addDialogue(NewDialogue(new DialogueAction("laertes", allocated_48, (FSharpOption<string>)null, "I know the one you mean, I think, though it's been years. I—I see. So you believe he's trying to hurt someone?")));//DialogueAction "laertes" (Some "Troubled") (None )
    }
    // The mood is None but the cue is set. Either argument of DialogueAction can be omitted
    // independently of the other.
    addDialogue(NewDialogue(new DialogueAction("laertes", (FSharpOption<string>)null, allocated_49, "In what way?")));//DialogueAction "laertes" (None ) (Some "Question")
    addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, (FSharpOption<string>)null, "He's going to have you all killed.")));//DialogueAction "ophelia" (Some "Concerned") (None )
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_step_back"))); //Play (CharacterID "laertes") (AnimParamID "am_step_back")
    addDialogue(NewDialogue(new DialogueAction("laertes", allocated_48, allocated_89, "A coup?")));//DialogueAction "laertes" (Some "Troubled") (Some "Worried")
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod"))); //Play (CharacterID "ophelia") (AnimParamID "am_nod")
    addDialogue(NewDialogue(new DialogueAction("ophelia", (FSharpOption<string>)null, allocated_577, "Yes! Yes, precisely! A coup of sorts—")));//DialogueAction "ophelia" (None ) (Some "Correct")
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_stand"))); //Play (CharacterID "laertes") (AnimParamID "am_stand")
    addDialogue(NewDialogue(new DialogueAction("laertes", allocated_28, (FSharpOption<string>)null, "Where are his men?"))); //DialogueAction "laertes" (Some "Excited") (None )
    addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_41, allocated_411, "It's just him. But he has... strange... powers. Unearthly abilities."))); //DialogueAction "ophelia" (Some "Nervous") (Some "Murder")
    // The line text is only an ellipsis, yet it is still queued as a dialogue entry with a mood,
    // giving a silent reaction beat.
    addDialogue(NewDialogue(new DialogueAction("laertes", allocated_48, (FSharpOption<string>)null, "...")));  //DialogueAction "laertes" (Some "Troubled") (None )     
    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shake_head"))); //Play (CharacterID "laertes") (AnimParamID "am_shake_head")
    // This optional joke line sits before the closing line. The scene ends the same way whether or
    // not it plays.
    if (holds(allocated_578))
    {
      addDialogue(NewDialogue(new DialogueAction("laertes", allocated_0, allocated_416, "Oh, no. I <i>knew</i> Hamlet was beginning to rub off on you.")));//DialogueAction "laertes" (Some "Concerned") (Some "Joking")
    }
    addDialogue(NewDialogue(new DialogueAction("laertes", allocated_0, (FSharpOption<string>)null, "Goodness, you gave me an honest fright. What a strange joke.")));//DialogueAction "laertes" (Some "Concerned") (None )
    // Unlike the other two scenes, no assertLogic call comes before the restores here. The restore
    // order and flags match the other scenes.
    addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), restoreAnim: true, restoreTransform: false)); //RestorePreSceneState (CharacterID "ophelia") FORCE_SNAP_TRUE FORCE_INSTANT_FALSE
    addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("laertes"), restoreAnim: true, restoreTransform: true)); //RestorePreSceneState (CharacterID "laertes") FORCE_SNAP_TRUE FORCE_INSTANT_TRUE
  }
}
