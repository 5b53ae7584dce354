/*
 * Plays four short scenes in which the ophelia character brings up Margaret's death with one other
 * character, each scene being a public method on this partial interpreter class. Every method
 * follows the same order: an assertLogic call, saving the pre-scene state of both characters,
 * camera and positioning directions, a second assertLogic call, then stage directions and dialogue
 * lines mixed in script order, and finally restoring both characters' saved state. Stage
 * directions are built by the _stageApi member and handed to addStage with a
 * StageDirectionBlockType tag. Dialogue lines are wrapped in DialogueAction values and handed to
 * addDialogue. Only the gertrude scene branches, on the _scriptApi member's IsPlayerAttending
 * flag.
 */
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;

public partial class GameDataGenerated : GeneratedInterpreterBase<Elsinore.Game.IScriptApi,Elsinore.Game.IStageDirectionApi>
{
    /// <summary>
    /// Optional string passed as the third DialogueAction argument, used only by ophelia's closing
    /// line in Invoke_gertrude_margaret. An unassigned FSharpOption field holds null, which F#
    /// treats as None.
    /// </summary>
    FSharpOption<string> allocated_772;
    /// <summary>
    /// Optional string passed as the third DialogueAction argument, used only by irma's first line
    /// ("Margaret is dead?") in Invoke_irma_margaret.
    /// </summary>
    FSharpOption<string> allocated_773;

  /// <summary>
  /// Runs the longest scene: gertrude hears the news from ophelia, the music changes twice, and the
  /// scene ends with the only conditional in this class.
  /// </summary>
  public void Invoke_gertrude_margaret() {
    // Each scene opens with its own assertLogic number before any stage direction is built: 1153
    // here, then 1117, 1264 and 1089 in the later methods.
    this.assertLogic(1153);
    // Both characters' state is saved before CameraFocusOneOnOne, LookAt and MoveToCharTalk run,
    // so what is captured is their state from before this scene's setup. The matching
    // RestorePreSceneState calls are the last two lines of the method.
    this.addStage(StageDirectionBlockType.Default,this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("gertrude")),null,null);
    this.addStage(StageDirectionBlockType.Default,this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")),null,null);
    // In every scene the camera focuses on the non-ophelia character, that character looks at
    // ophelia, and ophelia moves to talk to them. The camera and look directions are tagged No and
    // the move is tagged Default.
    this.addStage(StageDirectionBlockType.No,this._stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("gertrude")),null,null);
    this.addStage(StageDirectionBlockType.No,this._stageApi.LookAt(new Elsinore.Game.CharacterId("gertrude"),new Elsinore.Game.CharacterId("ophelia")),null,null);
    this.addStage(StageDirectionBlockType.Default,this._stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("gertrude")),null,null);
    // The second assertLogic comes after the setup directions and before the first spoken line.
    // Each scene has this second call, numbered in the 1000s.
    this.assertLogic(1009);
    // Starts the scene on M_Nothing. It changes to M_No_Love_Guitar after the three-unit Delay
    // further down, then returns to M_Nothing before gertrude's last lines.
    this.addStage(StageDirectionBlockType.Default,this._stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")),null,null);
    {
        // DialogueAction takes the speaker as a plain string, two FSharpOption<string> slots, and
        // the spoken text last. A null slot is F#'s None, so this opening line has None in the
        // second slot and allocated_277 in the third.
        DialogueAction dialogueAction = new DialogueAction(
          "ophelia",
          null,
          allocated_277,
          "My lady, your husband has been concealing some information about your sister. She's passed away.");
        // RuntimeAction.NewDialogue is the F# union-case constructor that wraps the line. The two
        // trailing nulls are passed unchanged here and in every addDialogue and addStage call in
        // this class.
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    // The reaction animation is added just before gertrude's reply, which keeps it in step with
    // that line.
    this.addStage(StageDirectionBlockType.No,this._stageApi.Play(new Elsinore.Game.CharacterId("gertrude"),new Elsinore.Game.AnimParamId("am_horrified")),null,null);
    {
        // allocated_48 fills the second slot of several lines, across different speakers and
        // scenes. Each of those lines receives whatever value that single field holds when the
        // DialogueAction is built.
        DialogueAction dialogueAction = new DialogueAction(
          "gertrude",
          allocated_48,
          allocated_89,
          "Margaret?");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    {
        DialogueAction dialogueAction = new DialogueAction(
          "ophelia",
          null,
          null,
          "Yes. Margaret.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    {
        DialogueAction dialogueAction = new DialogueAction(
          "gertrude",
          allocated_48,
          null,
          "Margaret is...");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    // Two animations for the same character are added back to back, both tagged No: am_stand
    // first, then am_shake_head.
    this.addStage(StageDirectionBlockType.No,this._stageApi.Play(new Elsinore.Game.CharacterId("gertrude"),new Elsinore.Game.AnimParamId("am_stand")),null,null);
    this.addStage(StageDirectionBlockType.No,this._stageApi.Play(new Elsinore.Game.CharacterId("gertrude"),new Elsinore.Game.AnimParamId("am_shake_head")),null,null);
    {
        DialogueAction dialogueAction = new DialogueAction(
          "gertrude",
          allocated_48,
          null,
          "Margaret is dead?");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    this.addStage(StageDirectionBlockType.No,this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_shrug")),null,null);
    {
        // The third slot holds allocated_148 only on this line and on gertrude's "Yes. Sleep."
        // line. Most lines pass null there.
        DialogueAction dialogueAction = new DialogueAction(
          "ophelia",
          null,
          allocated_148,
          "The King felt it best to keep this information private from you. Because of everything you've been through lately.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    {
        DialogueAction dialogueAction = new DialogueAction(
          "ophelia",
          null,
          null,
          "But I didn't feel it was right to hide this.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    {
        DialogueAction dialogueAction = new DialogueAction(
          "ophelia",
          null,
          null,
          "Your husband received a letter describing the situation. It was addressed from her nephew. Charles.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    // The Delay(3f) is added before the PlayMusic call, so the pause comes ahead of the music
    // change in the added order.
    this.addStage(StageDirectionBlockType.Default,this._stageApi.Delay(3f),null,null);
    this.addStage(StageDirectionBlockType.Default,this._stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_No_Love_Guitar")),null,null);
    this.addStage(StageDirectionBlockType.No,this._stageApi.Play(new Elsinore.Game.CharacterId("gertrude"),new Elsinore.Game.AnimParamId("am_hang_head")),null,null);
    {
        // Gertrude's second slot alternates between allocated_15 and allocated_0 from here on.
        // This line also carries allocated_530 in the third slot.
        DialogueAction dialogueAction = new DialogueAction(
          "gertrude",
          allocated_15,
          allocated_530,
          "Oh, my God in Heaven. Margaret is dead. I can hardly believe it. It doesn't feel true.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    {
        DialogueAction dialogueAction = new DialogueAction(
          "gertrude",
          allocated_0,
          null,
          "But if it is true...");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    // am_denial is tagged No and sits between two of gertrude's consecutive lines rather than
    // before a change of speaker.
    this.addStage(StageDirectionBlockType.No,this._stageApi.Play(new Elsinore.Game.CharacterId("gertrude"),new Elsinore.Game.AnimParamId("am_denial")),null,null);
    {
        DialogueAction dialogueAction = new DialogueAction(
          "gertrude",
          allocated_15,
          null,
          "Why would he hide this from me?");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    {
        DialogueAction dialogueAction = new DialogueAction(
          "gertrude",
          allocated_0,
          null,
          "Does he think me so weak that I cannot stand to hear about the well-being of my own family?");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    // am_neutral is tagged Default, while the am_stand that follows it is tagged No. Both are
    // added before the line that carries allocated_85.
    this.addStage(StageDirectionBlockType.Default,this._stageApi.Play(new Elsinore.Game.CharacterId("gertrude"),new Elsinore.Game.AnimParamId("am_neutral")),null,null);
    this.addStage(StageDirectionBlockType.No,this._stageApi.Play(new Elsinore.Game.CharacterId("gertrude"),new Elsinore.Game.AnimParamId("am_stand")),null,null);
    {
        DialogueAction dialogueAction = new DialogueAction(
          "gertrude",
          allocated_15,
          allocated_85,
          "Ah. What am I saying? It doesn't matter.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    {
        DialogueAction dialogueAction = new DialogueAction(
          "gertrude",
          allocated_15,
          null,
          "She's dead. Margaret is dead. It sounds strange on my lips.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    {
        DialogueAction dialogueAction = new DialogueAction(
          "gertrude",
          allocated_0,
          null,
          "One believes there is always time, Ophelia. That's the problem. I thought there'd be time to see her again.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    {
        DialogueAction dialogueAction = new DialogueAction(
          "gertrude",
          allocated_0,
          null,
          "And then...");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    // Tagged Default like the other full-body changes in this scene. It comes directly before the
    // line that passes allocated_477.
    this.addStage(StageDirectionBlockType.Default,this._stageApi.Play(new Elsinore.Game.CharacterId("gertrude"),new Elsinore.Game.AnimParamId("am_bury_head")),null,null);
    {
        DialogueAction dialogueAction = new DialogueAction(
          "gertrude",
          allocated_15,
          allocated_477,
          "My sister was the only one in the whole world who ever understood me.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    {
        DialogueAction dialogueAction = new DialogueAction(
          "gertrude",
          allocated_15,
          null,
          "My son, my husbands, my closest friends. None of them knew me as she did.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    {
        DialogueAction dialogueAction = new DialogueAction(
          "gertrude",
          allocated_15,
          null,
          "And now the only person who truly grasped the inner workings of my heart is dead.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    {
        DialogueAction dialogueAction = new DialogueAction(
          "gertrude",
          allocated_0,
          null,
          "I—I feel exhausted.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    // Ophelia moves to gertrude a second time. This move is tagged No, whereas the setup move at
    // the top of the method is tagged Default.
    this.addStage(StageDirectionBlockType.No,this._stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("gertrude")),null,null);
    {
        DialogueAction dialogueAction = new DialogueAction(
          "ophelia",
          allocated_48,
          allocated_277,
          "My lady, you're going through so many things right now. Sleep if you must.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    // Three Default-tagged directions in a row: Delay(1f), am_stand, Delay(1f). This puts a pause
    // on each side of the animation before gertrude answers.
    this.addStage(StageDirectionBlockType.Default,this._stageApi.Delay(1f),null,null);
    this.addStage(StageDirectionBlockType.Default,this._stageApi.Play(new Elsinore.Game.CharacterId("gertrude"),new Elsinore.Game.AnimParamId("am_stand")),null,null);
    this.addStage(StageDirectionBlockType.Default,this._stageApi.Delay(1f),null,null);
    {
        DialogueAction dialogueAction = new DialogueAction(
          "gertrude",
          allocated_0,
          allocated_148,
          "Yes. Sleep. I must sleep.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    // Music returns to M_Nothing, the state the scene began with, before gertrude's final three
    // lines.
    this.addStage(StageDirectionBlockType.Default,this._stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")),null,null);
    {
        DialogueAction dialogueAction = new DialogueAction(
          "gertrude",
          allocated_0,
          null,
          "It feels so strange. I spent the last six years trying to find a way to see Margaret.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    {
        DialogueAction dialogueAction = new DialogueAction(
          "gertrude",
          allocated_0,
          null,
          "Yet now no manner of travel can ever bring me to her. No letter I write can ever reach her.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    this.addStage(StageDirectionBlockType.No,this._stageApi.Play(new Elsinore.Game.CharacterId("gertrude"),new Elsinore.Game.AnimParamId("am_shrug")),null,null);
    {
        DialogueAction dialogueAction = new DialogueAction(
          "gertrude",
          allocated_15,
          null,
          "Thank you for letting me know, Ophelia. But I need to be alone now.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    // The bow is added before ophelia's last line, the only line that uses the allocated_772 field
    // declared on this class.
    this.addStage(StageDirectionBlockType.No,this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_bow")),null,null);
    {
        DialogueAction dialogueAction = new DialogueAction(
          "ophelia",
          allocated_0,
          allocated_772,
          "I understand, my lady.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    // Two assertLogic calls, 3929 then 4049, run after the last dialogue line and before the
    // IsPlayerAttending branch.
    this.assertLogic(3929);
    this.assertLogic(4049);
    // IsPlayerAttending is read once. If it is true, the calls are 1474, 74, then 74 again from
    // the line after the block. If it is false, only the single 74 after the block runs.
    if(this._scriptApi.IsPlayerAttending)
    {
      this.assertLogic(1474);
      this.assertLogic(74);
    }
    this.assertLogic(74);
    // Restoring happens in reverse save order: ophelia first with (true, false), then the scene
    // partner with (true, true). All four methods use this same order and these same flag values.
    this.addStage(StageDirectionBlockType.No,this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"),true,false),null,null);
    this.addStage(StageDirectionBlockType.Default,this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("gertrude"),true,true),null,null);
  }

  /// <summary>
  /// Scene between claudius and ophelia. It has the same setup and teardown as the gertrude scene,
  /// but it makes no music calls and has no branch.
  /// </summary>
  public void Invoke_claudius_margaret() {
    // 1117 opens this scene and 1007 follows its setup. These are the same two checkpoint
    // positions as in the other methods.
    this.assertLogic(1117);
    this.addStage(StageDirectionBlockType.Default,this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("claudius")),null,null);
    this.addStage(StageDirectionBlockType.Default,this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")),null,null);
    this.addStage(StageDirectionBlockType.No,this._stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("claudius")),null,null);
    this.addStage(StageDirectionBlockType.No,this._stageApi.LookAt(new Elsinore.Game.CharacterId("claudius"),new Elsinore.Game.CharacterId("ophelia")),null,null);
    this.addStage(StageDirectionBlockType.Default,this._stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("claudius")),null,null);
    this.assertLogic(1007);
    {
        DialogueAction dialogueAction = new DialogueAction(
          "ophelia",
          null,
          null,
          "You know as I do that Gertrude's sister is dead, and you've kept the news from her. Why?");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    // Claudius's reaction animation precedes his question, which passes allocated_48 and
    // allocated_163.
    this.addStage(StageDirectionBlockType.No,this._stageApi.Play(new Elsinore.Game.CharacterId("claudius"),new Elsinore.Game.AnimParamId("am_horrified")),null,null);
    {
        DialogueAction dialogueAction = new DialogueAction(
          "claudius",
          allocated_48,
          allocated_163,
          "What? How on earth did you learn of it?");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    // Ophelia's shrug is added before her answer. That answer is her only line in this class to
    // use allocated_41 in the second slot.
    this.addStage(StageDirectionBlockType.No,this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_shrug")),null,null);
    {
        DialogueAction dialogueAction = new DialogueAction(
          "ophelia",
          allocated_41,
          null,
          "Heard a rumor in town. Word travels fast, I suppose.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    // Tagged Default, unlike most single animations in this method, which are tagged No.
    this.addStage(StageDirectionBlockType.Default,this._stageApi.Play(new Elsinore.Game.CharacterId("claudius"),new Elsinore.Game.AnimParamId("am_stand")),null,null);
    {
        DialogueAction dialogueAction = new DialogueAction(
          "claudius",
          allocated_0,
          allocated_262,
          "Bloody hell. It'll be just a moment before my wife learns of it, then.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    // am_rub_brow is added before two consecutive claudius lines, and both lines use allocated_0.
    this.addStage(StageDirectionBlockType.No,this._stageApi.Play(new Elsinore.Game.CharacterId("claudius"),new Elsinore.Game.AnimParamId("am_rub_brow")),null,null);
    {
        DialogueAction dialogueAction = new DialogueAction(
          "claudius",
          allocated_0,
          null,
          "I wanted to shield her, Ophelia. I wanted to save her the pain. She's not in her right mind.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    {
        DialogueAction dialogueAction = new DialogueAction(
          "claudius",
          allocated_0,
          null,
          "If I could keep her from suffering just a little longer... she might be strong enough to bear the news.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    // am_shake_head and am_neutral are added back to back, both tagged No, ahead of the closing
    // line with allocated_102.
    this.addStage(StageDirectionBlockType.No,this._stageApi.Play(new Elsinore.Game.CharacterId("claudius"),new Elsinore.Game.AnimParamId("am_shake_head")),null,null);
    this.addStage(StageDirectionBlockType.No,this._stageApi.Play(new Elsinore.Game.CharacterId("claudius"),new Elsinore.Game.AnimParamId("am_neutral")),null,null);
    {
        DialogueAction dialogueAction = new DialogueAction(
          "claudius",
          allocated_0,
          allocated_102,
          "Or so I thought. Please don't tell her.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    // Same teardown as every scene: ophelia is restored with (true, false), then the partner with
    // (true, true).
    this.addStage(StageDirectionBlockType.No,this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"),true,false),null,null);
    this.addStage(StageDirectionBlockType.Default,this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("claudius"),true,true),null,null);
  }

  /// <summary>
  /// Scene between irma and ophelia. It opens with assertLogic 1264, then 1015 after setup, and has
  /// no music calls or branches.
  /// </summary>
  public void Invoke_irma_margaret() {
    this.assertLogic(1264);
    this.addStage(StageDirectionBlockType.Default,this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("irma")),null,null);
    this.addStage(StageDirectionBlockType.Default,this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")),null,null);
    this.addStage(StageDirectionBlockType.No,this._stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("irma")),null,null);
    this.addStage(StageDirectionBlockType.No,this._stageApi.LookAt(new Elsinore.Game.CharacterId("irma"),new Elsinore.Game.CharacterId("ophelia")),null,null);
    this.addStage(StageDirectionBlockType.Default,this._stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("irma")),null,null);
    this.assertLogic(1015);
    {
        // This opening text is the same string as ophelia's opening line in Invoke_brit_margaret.
        // Each method builds its own DialogueAction from it.
        DialogueAction dialogueAction = new DialogueAction(
          "ophelia",
          null,
          null,
          "I've learned that the Queen's sister has passed away. Margaret. Did you know her?");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    this.addStage(StageDirectionBlockType.No,this._stageApi.Play(new Elsinore.Game.CharacterId("irma"),new Elsinore.Game.AnimParamId("am_rub_brow")),null,null);
    {
        // The third slot uses allocated_773, the second field declared at the top of this class.
        DialogueAction dialogueAction = new DialogueAction(
          "irma",
          allocated_48,
          allocated_773,
          "Margaret is dead?");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    {
        DialogueAction dialogueAction = new DialogueAction(
          "irma",
          allocated_0,
          null,
          "What a great woman she was. How horrid.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    // am_neutral is tagged Default here. It is the only Default-tagged animation in this scene and
    // comes before the line carrying allocated_22.
    this.addStage(StageDirectionBlockType.Default,this._stageApi.Play(new Elsinore.Game.CharacterId("irma"),new Elsinore.Game.AnimParamId("am_neutral")),null,null);
    {
        DialogueAction dialogueAction = new DialogueAction(
          "irma",
          allocated_0,
          allocated_22,
          "She lived a full life. Like me, she bore no children.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    // The shrug is added before the two closing irma lines, which pass allocated_0 and null.
    this.addStage(StageDirectionBlockType.No,this._stageApi.Play(new Elsinore.Game.CharacterId("irma"),new Elsinore.Game.AnimParamId("am_shrug")),null,null);
    {
        DialogueAction dialogueAction = new DialogueAction(
          "irma",
          allocated_0,
          null,
          "I suspect she always envied Gerta on some level for that.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    {
        DialogueAction dialogueAction = new DialogueAction(
          "irma",
          allocated_0,
          null,
          "Gerta will be devastated when she finds out.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    // Restores ophelia, then irma, in the same order and with the same flags as the other scenes.
    this.addStage(StageDirectionBlockType.No,this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"),true,false),null,null);
    this.addStage(StageDirectionBlockType.Default,this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("irma"),true,true),null,null);
  }

  /// <summary>
  /// Scene between brit and ophelia, the shortest here. It opens with assertLogic 1089, then 1006
  /// after setup, followed by four lines with no music calls or branches.
  /// </summary>
  public void Invoke_brit_margaret() {
    this.assertLogic(1089);
    this.addStage(StageDirectionBlockType.Default,this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("brit")),null,null);
    this.addStage(StageDirectionBlockType.Default,this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")),null,null);
    this.addStage(StageDirectionBlockType.No,this._stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("brit")),null,null);
    this.addStage(StageDirectionBlockType.No,this._stageApi.LookAt(new Elsinore.Game.CharacterId("brit"),new Elsinore.Game.CharacterId("ophelia")),null,null);
    this.addStage(StageDirectionBlockType.Default,this._stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("brit")),null,null);
    this.assertLogic(1006);
    {
        DialogueAction dialogueAction = new DialogueAction(
          "ophelia",
          null,
          null,
          "I've learned that the Queen's sister has passed away. Margaret. Did you know her?");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    // am_think is the only use of that animation id in this class. It is added before brit's first
    // reply.
    this.addStage(StageDirectionBlockType.No,this._stageApi.Play(new Elsinore.Game.CharacterId("brit"),new Elsinore.Game.AnimParamId("am_think")),null,null);
    {
        // Same slot values as irma's third line: allocated_0 in the second slot and allocated_22
        // in the third.
        DialogueAction dialogueAction = new DialogueAction(
          "brit",
          allocated_0,
          allocated_22,
          "No. I didn't. As far as I know, she's never visited Denmark.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    {
        DialogueAction dialogueAction = new DialogueAction(
          "brit",
          allocated_0,
          null,
          "Still, Gertrude talks about her a lot. And she doesn't seem to be in the... best of states.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    // am_neutral is tagged No here, whereas the irma and gertrude scenes tag it Default.
    this.addStage(StageDirectionBlockType.No,this._stageApi.Play(new Elsinore.Game.CharacterId("brit"),new Elsinore.Game.AnimParamId("am_neutral")),null,null);
    {
        DialogueAction dialogueAction = new DialogueAction(
          "brit",
          allocated_0,
          null,
          "I worry about what Gertrude will do when she hears of the death.");
        this.addDialogue(
          RuntimeAction.NewDialogue(
            dialogueAction
            )
          ,null,
          null
        );
    }
    // Ends like every scene: ophelia's state is restored first, then brit's, so both are returned
    // to what SavePreSceneState captured at the top of the method.
    this.addStage(StageDirectionBlockType.No,this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"),true,false),null,null);
    this.addStage(StageDirectionBlockType.Default,this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("brit"),true,true),null,null);
  }
}
