/*
 * Three methods on a partial interpreter class each play a short conversation with Ophelia by
 * calling addStage and addDialogue in a fixed order. Each one starts with an assertLogic check,
 * saves both characters' pre-scene state, focuses the camera on the first character, turns that
 * character toward Ophelia and moves Ophelia into talking position. A second assertLogic check
 * runs before the first spoken line. Each method ends by restoring Ophelia's state and then the
 * other character's. Only the Hamlet scene branches, first on holds and then on IsPlayerAttending.
 */
using static Obbevo.Scripting.CodeGenerator;
  using Obbevo.Scripting;
  using static Obbevo.Scripting.Ast;
  using Elsinore.Game;
  using Microsoft.FSharp.Core;
  
  
  public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
    
    
    
    
    
    
    
    
    
    
    
    
    
    /// <summary>
    /// Optional string values, each passed as the third DialogueAction argument of one line in
    /// these scenes. As F# options, a null reference here is the None case.
    /// </summary>
    private FSharpOption<string> allocated_177;
    
    private FSharpOption<string> allocated_195;
    
    
    
    private FSharpOption<string> allocated_327;
    
    private FSharpOption<string> allocated_407;
    
    
    private FSharpOption<string> allocated_535;
    
    private FSharpOption<string> allocated_536;
    
    
    /// <summary>
    /// Plays Ophelia telling Hamlet about her mother's death. The opening lines are the same every
    /// time; the dockhouse exchange after them has two versions, chosen by holds on allocated_526.
    /// </summary>
    public void Invoke_hamlet_elisedeath() {
      // Runs before any stage step, so the check applies before the scene changes any character
      // state.
      this.assertLogic(1203);
      // Both states are saved before anything moves, so the RestorePreSceneState calls at the end
      // have a state to return to. A character added to the scene needs both a save here and a
      // restore at the end.
      this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("hamlet")));
      this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
      this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("hamlet")));
      this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
      this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("hamlet")));
      // This second check runs after the staging steps and before the first spoken line.
      this.assertLogic(1013);
      // A null argument where an FSharpOption<string> is expected, as the third argument is here,
      // is the F# None value, so that line carries no option value.
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, this.allocated_195, "Your father sent my mother to die alone in plague quarantine. Some of her personal items remain.")));
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_horrified")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, null, "...")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, this.allocated_407, "My father did that?")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_41, null, "You never heard about this from him?")));
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "No. I remember your mother\'s passing very little. All I can recall is that she was with us one week, and missing the next, and no one would speak of her.")));
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Where are her personal items?")));
      // Ophelia's shrug comes before the branch, so it plays in both versions of the exchange that
      // follows.
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
      // If holds is true, the longer plea plays: 13 dialogue lines and 8 stage steps, ending with
      // Hamlet agreeing to open the dockhouse. If it is false, only the three lines in the else
      // block play. Both versions contain Hamlet's "Ah, but the plague..." line with the same two
      // option arguments.
      if (this.holds(this.allocated_526)) {
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "They\'re in the small dockhouse. You know the one. It\'s been boarded up for years. Can you help me get in?")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_48, this.allocated_89, "Ah, but the plague...")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_2, this.allocated_85, "Yes, it\'s possible we\'d catch plague. But if you could only let <i>me</i> in there, I\'d go in alone. You wouldn\'t need to come.")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, null, "I... I want to, but...")));
        // Unlike the surrounding Play calls, this one uses the Default block type.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, null, "As I recall, you were rather prone to taking ill when we were young. What if some pestilence still lingers in there?")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, null, "I couldn\'t live with myself if that happened.")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_2, this.allocated_67, "Hamlet, I <i>want</i> this more than anything.")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_2, null, "You of all people. I thought I could come to you, at least.")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, null, "...")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, this.allocated_22, "I\'ll...")));
        // Hamlet's pose goes to neutral with Default and then the nod is played with No, right
        // before his agreement line.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, null, "Very well. I\'ll open it.")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
        // allocated_535 goes on the line where Hamlet sets the meeting at the docks.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, this.allocated_535, "I\'ll meet you near the docks as soon as I\'m able.")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Find me there.")));
        // These two checks run only when the player is attending, and only in the longer version,
        // after all of its lines. If the flag is false they are skipped, and the method goes
        // straight to the restores.
        if (this._scriptApi.IsPlayerAttending) {
          this.assertLogic(1431);
          this.assertLogic(29);
        }
      }
      else {
        // In the shorter version Ophelia says the dockhouse was boarded up only until recently. No
        // stage step runs between these three lines.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "They\'re in the small dockhouse. You know the one. It was boarded up until recently.")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_48, this.allocated_89, "Ah, but the plague...")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I\'ll be fine, Hamlet. But I had to try to get in.")));
      }
      // States are restored in the reverse order they were saved. Ophelia's call passes false as
      // the last flag and Hamlet's final call passes true. That flag is the only difference
      // between the two calls.
      this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
      this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("hamlet"), true, true));
    }

    /// <summary>
    /// Plays Ophelia telling Horatio about her mother and Horatio's story of the market fires. The
    /// steps are the same on every run because nothing here is conditional. It is the only shown
    /// scene that sets music and adds delays.
    /// </summary>
    public void Invoke_horatio_elisedeath() {
      this.assertLogic(1234);
      this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("horatio")));
      this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
      this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("horatio")));
      this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("horatio"), new CharacterId("ophelia")));
      this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("horatio")));
      this.assertLogic(1014);
      // Music is set to M_Nothing before the first line. It changes to M_Wider_Oceans_Instrumental
      // after the second delay and goes back to M_Nothing before Horatio's condolence. Moving
      // these calls changes which lines play under the instrumental.
      this.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Nothing")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, this.allocated_215, "I\'ve learned about my mother\'s death. King Hamlet sent her to die in a sanitarium along the southern coast, alone.")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", this.allocated_48, this.allocated_58, "But why not simply let her heal up within the castle, just like the others?")));
      // A delay with value 1 comes between Horatio's question and his "Oh." line, and a delay with
      // value 2 comes after it. Both values are floats, and the unit is set by Delay itself.
      this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(1F));
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_rub_brow")));
      // allocated_327 is attached to the one-word line where Horatio takes in the news.
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", this.allocated_0, this.allocated_327, "Oh.")));
      this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(2F));
      this.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Wider_Oceans_Instrumental")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_28, null, "You and I both know why. Because we\'ll always be outsiders within Denmark.")));
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_neutral")));
      // allocated_536 goes on the line that opens Horatio's tale.
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, this.allocated_536, "... Listen, my dear. I\'ve a tale for you.")));
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_fold_arms")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "When I was a boy in Rome, my father and I often brought our spice wares to sale late at night and communed with the other traders before we passed the night there.")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "For a long time, we were the only Indian-born men to do so. Our colleagues thought us savage. We were allowed at no fires, given no drink. We drank alone, together.")));
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_nod")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "And then... others came. Others like us. And we made our own fires. We told our own stories, stories about gods with names the Romans had never heard.")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Eventually, we outnumbered the men who wouldn\'t let us drink with them, and <i>they</i> came to sit near <i>our</i> fires. They listened to our tales.")));
      // This neutral pose uses Default, while the neutral pose played before the tale used No.
      this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_neutral")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", this.allocated_1, this.allocated_22, "Someday all the places in the world like Denmark will be that Roman market.")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", this.allocated_1, null, "And someday, you won\'t feel so alone, and neither will I.")));
      this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_nod")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", this.allocated_2, null, "Until that day, we make our own fire, and they kill us piece by piece before we are well and truly dead.")));
      this.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Nothing")));
      this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_hang_head")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "I\'m sorry to hear about your mother. You are living proof that there can be a better way, Ophelia. You\'re loved by all.")));
      // allocated_177 is attached to Ophelia's only reply after the condolence.
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, this.allocated_177, "...If I am loved, it is only for my father\'s blood.")));
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_stand")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", this.allocated_1, null, "I think you do yourself too little service.")));
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_nod")));
      // This last line carries allocated_104, and it comes right before the restore calls that end
      // the scene.
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", this.allocated_1, this.allocated_104, "Let\'s look out for one another. Let\'s keep our own fire.")));
      // Ophelia is restored first with false, and Horatio last with true, matching the order used
      // in the Hamlet scene.
      this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
      this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("horatio"), true, true));
    }

    /// <summary>
    /// Plays Ophelia asking Claudius about Peter Quince. It has the same setup and teardown as the
    /// other two scenes but only four lines and one stage step, with no branch, delay or music
    /// change.
    /// </summary>
    public void Invoke_claudius_playmaster() {
      this.assertLogic(1121);
      this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("claudius")));
      this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
      this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("claudius")));
      this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")));
      this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("claudius")));
      // This check comes after Ophelia's move to talk position and before she speaks.
      this.assertLogic(1007);
      // Ophelia opens with allocated_41 as the second argument and allocated_219 as the third.
      // allocated_41 is also the second argument of her question to Hamlet in the first scene.
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_41, this.allocated_219, "Does Peter Quince seem a bit strange to you, my King?")));
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shrug")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "Quince... that name is familiar. Ah. You mean that little traveling playmaster?")));
      // allocated_537 goes on Claudius's second line, the one that calls Quince peculiar.
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", this.allocated_2, this.allocated_537, "Oh, goodness, Lady Ophelia. The man\'s been coming to Elsinore for years. <i>Always</i> peculiar.")));
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "My wife sent for him this time. I\'ve no idea why. Perhaps to cheer Hamlet\'s dour mood.")));
      // Ophelia is restored before Claudius. As in the other scenes, the final restore is the only
      // one that passes true as its last flag.
      this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
      this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("claudius"), true, true));
    }
  }
