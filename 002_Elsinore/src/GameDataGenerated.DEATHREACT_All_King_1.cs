  /*
   * Queues one scripted courtyard scene in which bernardo announces recent deaths. Each stage
   * direction, dialogue line and outcome is chosen from flags read through holds and from which
   * characters _scriptApi reports as observing. Nothing plays here: the method appends entries
   * with addStage, addDialogue and addNop in scene order, and records outcomes with assertLogic
   * and incrementLogic, all members of the generated base class. Some steps carry a label as an F#
   * option, and later steps name those labels in a string array; where a labelled step depends on
   * an observer check, the other branch adds a nop with the same label. The flag allocated_2289
   * chooses between the full announcement and a single line from ophelia, and both paths then run
   * the same shared tail.
   */
  using Microsoft.FSharp.Core;
  
  
  
  public partial class GameDataGenerated : global::Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<global::Elsinore.Game.IScriptApi, global::Elsinore.Game.IStageDirectionApi>
  {
    
    /// <summary>
    /// Takes no arguments and returns nothing. It reads state only through holds, _scriptApi and
    /// _stageApi, and its whole effect is the sequence of add and logic calls, made in the order
    /// written, so moving a call reorders the scene.
    /// </summary>
    public void Invoke_DEATHREACT_All__SC_DEATHREACT_All_King__1()
    {
      // The main switch of the method. When allocated_2289 holds, the fade, the reactions and the
      // announcement sections run; otherwise only ophelia's one-line reply is queued. Either way,
      // execution continues into the shared tail after this if/else.
      if (this.holds(this.allocated_2289))
      {
        // The two teleports and the music change are queued between a FadeTo and a FadeFrom that
        // use the same black color and the same 1F duration. Any new setup step that belongs on
        // the faded side of the sequence has to be added between this pair, not before or after
        // it.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.FadeTo(global::Elsinore.Game.FadeColor.Black, 1F), null, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Teleport(new global::Elsinore.Game.CharacterId("ophelia"), new global::Elsinore.Game.StageMarkerId("CourtyardSouth_crowd_oph")), null, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.PlayMusic(new global::Elsinore.Game.MusicStateId("M_Nothing")), null, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Teleport(new global::Elsinore.Game.CharacterId("bernardo"), new global::Elsinore.Game.StageMarkerId("CourtyardSouth_crowd14")), null, null);
        // ReappearCharacters is queued here, before the fade back in, and again in the shared
        // tail. On the ophelia-only path the tail call is the only one made.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.ReappearCharacters(), null, null);
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.FadeFrom(global::Elsinore.Game.FadeColor.Black, 1F), null, null);
        // Bernardo's opening line is always queued on this path. The next line depends on
        // allocated_2290, which is tested again just before the closing line to add an apology, so
        // the two places go together.
        this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", null, null, "Apologies, ladies and gentlemen, for disturbing you.")), null, null);
        if (this.holds(this.allocated_2290))
        {
          this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", null, null, "There have been some... troubling circumstances. The castle is in a state of emergency until my men and I are able to investigate thoroughly.")), null, null);
        }
        else
        {
          this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", null, null, "I have an important update regarding the alleged spy in our midst.")), null, null);
        }
        
        // This 0.5 delay is labelled "startdelay". The polonius and brit reactions further down
        // list that label in their fourth argument, so they refer to this step rather than to the
        // reactions queued just before them.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Delay(0.5F), new global::Microsoft.FSharp.Core.FSharpOption<string>("startdelay"), null);
        // Each observer reaction has the same shape. When IsCharacterObserving is true, a Play of
        // an animation parameter is queued with block type No; otherwise a nop is queued. So one
        // add call is made per check, whoever is present.
        if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("marcellus")))
        {
          this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("marcellus"), new global::Elsinore.Game.AnimParamId("am_startled")), null, null);
        }
        else
        {
          this.addNop(null, null);
        }
        
        if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("gertrude")))
        {
          // Gertrude's startled pose carries the label "gertrudescared". Two steps in the second
          // round name it: gertrude's return to am_neutral and brit's return to am_stand.
          this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("gertrude"), new global::Elsinore.Game.AnimParamId("am_denial")), new global::Microsoft.FSharp.Core.FSharpOption<string>("gertrudescared"), null);
        }
        else
        {
          // The nop takes the same label, so "gertrudescared" is still defined when gertrude is
          // not observing. The two later steps that name it are queued on either branch of their
          // own checks.
          this.addNop(new global::Microsoft.FSharp.Core.FSharpOption<string>("gertrudescared"), null);
        }
        
        if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("hamlet")))
        {
          this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("hamlet"), new global::Elsinore.Game.AnimParamId("am_step_back")), new global::Microsoft.FSharp.Core.FSharpOption<string>("hamletscared"), null);
        }
        else
        {
          this.addNop(new global::Microsoft.FSharp.Core.FSharpOption<string>("hamletscared"), null);
        }
        
        if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("polonius")))
        {
          // Polonius and brit both name "startdelay", not a label of their own. Their reaction
          // steps therefore point back to the 0.5 delay at the start of the group.
          this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("polonius"), new global::Elsinore.Game.AnimParamId("am_rub_brow")), null, new string[] {
                "startdelay"});
        }
        else
        {
          this.addNop(null, new string[] {
                "startdelay"});
        }
        
        if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("brit")))
        {
          this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("brit"), new global::Elsinore.Game.AnimParamId("am_step_back")), null, new string[] {
                "startdelay"});
        }
        else
        {
          this.addNop(null, new string[] {
                "startdelay"});
        }
        
        // A second delay of 2.5 is labelled "poloniusdelay" and is named by the polonius
        // am_neutral and rosencrantz am_stand steps. For example, with everyone observing,
        // polonius gets am_rub_brow pointing at "startdelay" and later am_neutral pointing at
        // "poloniusdelay", so his two poses hang on the two different delays.
        this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Delay(2.5F), new global::Microsoft.FSharp.Core.FSharpOption<string>("poloniusdelay"), null);
        if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("rosencrantz")))
        {
          this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("rosencrantz"), new global::Elsinore.Game.AnimParamId("am_horrified")), null, null);
        }
        else
        {
          this.addNop(null, null);
        }
        
        if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("guildenstern")))
        {
          // Guildenstern's reaction is labelled "guildascared". Hamlet's return to am_stand names
          // this label rather than hamlet's own.
          this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("guildenstern"), new global::Elsinore.Game.AnimParamId("am_startled")), new global::Microsoft.FSharp.Core.FSharpOption<string>("guildascared"), null);
        }
        else
        {
          this.addNop(new global::Microsoft.FSharp.Core.FSharpOption<string>("guildascared"), null);
        }
        
        // The second round returns observers to am_neutral or am_stand, and each step names an
        // earlier label. Gertrude and brit name "gertrudescared", hamlet names "guildascared", and
        // polonius and rosencrantz name "poloniusdelay". Renaming a label means changing every
        // string that refers to it.
        if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("gertrude")))
        {
          this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("gertrude"), new global::Elsinore.Game.AnimParamId("am_neutral")), null, new string[] {
                "gertrudescared"});
        }
        else
        {
          this.addNop(null, new string[] {
                "gertrudescared"});
        }
        
        if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("hamlet")))
        {
          this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("hamlet"), new global::Elsinore.Game.AnimParamId("am_stand")), null, new string[] {
                "guildascared"});
        }
        else
        {
          this.addNop(null, new string[] {
                "guildascared"});
        }
        
        if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("polonius")))
        {
          this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("polonius"), new global::Elsinore.Game.AnimParamId("am_neutral")), null, new string[] {
                "poloniusdelay"});
        }
        else
        {
          this.addNop(null, new string[] {
                "poloniusdelay"});
        }
        
        if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("rosencrantz")))
        {
          this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("rosencrantz"), new global::Elsinore.Game.AnimParamId("am_stand")), null, new string[] {
                "poloniusdelay"});
        }
        else
        {
          this.addNop(null, new string[] {
                "poloniusdelay"});
        }
        
        if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("brit")))
        {
          this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new global::Elsinore.Game.CharacterId("brit"), new global::Elsinore.Game.AnimParamId("am_stand")), null, new string[] {
                "gertrudescared"});
        }
        else
        {
          this.addNop(null, new string[] {
                "gertrudescared"});
        }
        
        // allocated_1339 opens the section announcing the King's death. The sections for
        // allocated_1341, allocated_1342, allocated_350, allocated_1343 and allocated_1344 are
        // separate if statements, not an else chain. Any combination of them may run, always in
        // this order.
        if (this.holds(this.allocated_1339))
        {
          // allocated_1340 chooses between assertLogic(3988) and assertLogic(3929), and either one
          // is made only if gertrude is observing. With gertrude absent, neither number is
          // asserted. The Hamlet section makes the same choice but keys it on allocated_625.
          if (this.holds(this.allocated_1340))
          {
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("gertrude")))
            {
              this.assertLogic(3988);
            }
            
          }
          else
          {
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("gertrude")))
            {
              this.assertLogic(3929);
            }
            
          }
          
          // Most of bernardo's lines pass allocated_0 as DialogueAction's second argument, while
          // others pass null. The third argument is null in every call in this method.
          this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "The King has passed.")), null, null);
          this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "As a result, no festivals or celebration will be observed for some days. His loss is keenly felt by us all, I\'m certain.")), null, null);
          // The cause of death is picked by an else chain: allocated_2291, then allocated_2294,
          // then allocated_2295, then allocated_2297, with a generic line if none holds. Only the
          // first true flag counts. For example, with 2291 and 2294 false and 2295 true, bernardo
          // speaks the two "unknown assailant" lines, then allocated_2296 decides between
          // assertLogic(8) and assertLogic(7).
          if (this.holds(this.allocated_2291))
          {
            // allocated_1500 only changes the wording here. The same flag also gates
            // assertLogic(315) in the succession part and the "Queen has not been located" line in
            // the Hamlet section.
            if (this.holds(this.allocated_1500))
            {
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "It was a horrible accident. I ask all of you to give Her Majesty space to heal and grieve at this time.")), null, null);
            }
            else
            {
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "It appears Her Majesty raised a weapon against him. I\'m still trying to understand why this took place.")), null, null);
            }
            
            // When allocated_2292 holds, 44 is asserted. Only when it is false is allocated_2293
            // checked, for 43. If neither holds, this branch makes no assertion.
            if (this.holds(this.allocated_2292))
            {
              this.assertLogic(44);
            }
            else
            {
              if (this.holds(this.allocated_2293))
              {
                this.assertLogic(43);
              }
              
            }
            
          }
          else
          {
            if (this.holds(this.allocated_2294))
            {
              // Both variants end with the same "tragic accident" sentence. The allocated_1340 one
              // splits it over two lines and refers to His Highness. assertLogic(94) follows
              // whichever variant was queued.
              if (this.holds(this.allocated_1340))
              {
                this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "His Majesty and the Prince... well, I\'ll leave it to His Highness to describe what transpired between them.")), null, null);
                this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "Needless to say, it was a tragic accident. We shall all mourn him deeply.")), null, null);
              }
              else
              {
                this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "His Majesty and the Prince... well. Needless to say, it was a tragic accident. We shall all mourn him deeply.")), null, null);
              }
              
              this.assertLogic(94);
            }
            else
            {
              if (this.holds(this.allocated_2295))
              {
                this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "He was murdered by an unknown assailant. We have no context at this time.")), null, null);
                this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "Still, I believe there is little immediate threat of danger to the rest of us. I\'ll announce information as I obtain it.")), null, null);
                // Exactly one of 8 or 7 is asserted whenever the "unknown assailant" lines are
                // queued.
                if (this.holds(this.allocated_2296))
                {
                  this.assertLogic(8);
                }
                else
                {
                  this.assertLogic(7);
                }
                
              }
              else
              {
                if (this.holds(this.allocated_2297))
                {
                  // allocated_2297 gives the poisoning account, which names the King and Queen
                  // together. The Queen section tests the same flag to choose its opening and
                  // explanation, so the two sections agree when both run.
                  this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "As most of you have no doubt heard by now, the King and Queen became suddenly ill in the middle of their meal, and died shortly afterwards.")), null, null);
                  this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "We confirmed that Irma had poisoned them both. She confessed immediately, and has been imprisoned and formally sentenced for her crime.")), null, null);
                  this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "May God rest their souls.")), null, null);
                }
                else
                {
                  this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "We\'re still attempting to get to the bottom of what happened.")), null, null);
                }
                
              }
              
            }
            
          }
          
          // After the announcement, reactions come in a fixed order: marcellus, brit, hamlet,
          // gertrude, polonius. Each is added only for an observing character. Hamlet's line
          // passes null as the second argument, unlike the others in this group.
          if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("marcellus")))
          {
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("marcellus")))
            {
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("marcellus", this.allocated_0, null, "This is \'orrible. I canna\' believe it.")), null, null);
            }
            else
            {
              this.addNop(null, null);
            }
            
          }
          
          if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("brit")))
          {
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("brit")))
            {
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("brit", this.allocated_0, null, "(He\'s really dead.)")), null, null);
            }
            else
            {
              this.addNop(null, null);
            }
            
          }
          
          if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("hamlet")))
          {
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("hamlet")))
            {
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("hamlet", null, null, "Good riddance, I say.")), null, null);
            }
            else
            {
              this.addNop(null, null);
            }
            
          }
          
          if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("gertrude")))
          {
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("gertrude")))
            {
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("gertrude", this.allocated_15, null, "...")), null, null);
            }
            else
            {
              this.addNop(null, null);
            }
            
          }
          
          if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("polonius")))
          {
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("polonius")))
            {
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("polonius", this.allocated_48, null, "H-his majesty?")), null, null);
            }
            else
            {
              this.addNop(null, null);
            }
            
          }
          
          // allocated_1340 starts the succession exchange with hamlet. Its else branch, keyed on
          // allocated_2298, announces that there is no successor instead. If neither flag holds,
          // no succession line is queued at all.
          if (this.holds(this.allocated_1340))
          {
            this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", null, null, "The nobility will soon meet to arrange a vote. In the interim, by our custom, Hamlet would traditionally carry on the duties his uncle leaves behind.")), null, null);
            // Everything in this block is queued only when hamlet is observing, including
            // bernardo's question, his "You don't have to" line and his final reply, as well as
            // the LookAt step. Hamlet's own lines are each also wrapped in their own
            // IsCharacterObserving check.
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("hamlet")))
            {
              if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("hamlet")))
              {
                this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.LookAt(new global::Elsinore.Game.CharacterId("bernardo"), new global::Elsinore.Game.CharacterId("hamlet")), null, null);
              }
              else
              {
                this.addNop(null, null);
              }
              
              if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("hamlet")))
              {
                this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("hamlet", this.allocated_0, null, "...")), null, null);
              }
              else
              {
                this.addNop(null, null);
              }
              
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", null, null, "My lord, are you prepared for that?")), null, null);
              // This Default-block delay of 3 sits between bernardo's question and hamlet's first
              // answer. Hamlet's three answer lines that follow are queued back to back.
              this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Delay(3F), null, null);
              if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("hamlet")))
              {
                this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("hamlet", null, null, "I—if that\'s what I must do.")), null, null);
              }
              else
              {
                this.addNop(null, null);
              }
              
              if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("hamlet")))
              {
                this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("hamlet", null, null, "I need—some time to think about it.")), null, null);
              }
              else
              {
                this.addNop(null, null);
              }
              
              if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("hamlet")))
              {
                this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("hamlet", null, null, "But I think my own father would have wanted this of me. For me to take the throne.")), null, null);
              }
              else
              {
                this.addNop(null, null);
              }
              
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "You don\'t <i>have</i> to do this, my Prince.")), null, null);
              if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("hamlet")))
              {
                this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("hamlet", this.allocated_0, null, "Please. Just give me time.")), null, null);
              }
              else
              {
                this.addNop(null, null);
              }
              
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", null, null, "Of course. As you wish.")), null, null);
              // IsPlayerAttending is read as a property, not called with a character. It gates
              // 1495 and 95, and laertes observing separately gives 547.
              if (this._scriptApi.IsPlayerAttending)
              {
                this.assertLogic(1495);
                this.assertLogic(95);
              }
              
              if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("laertes")))
              {
                if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("laertes")))
                {
                  this.assertLogic(547);
                }
                
              }
              
            }
            
            // These checks run whenever allocated_1340 holds, whether or not hamlet observed the
            // exchange. 748, 221 and 315 are each gated by their own flag, 570 is always asserted
            // on this path, and allocated_1904 adds 509; the same flag gives 3999 in the Queen
            // section.
            if (this.holds(this.allocated_1564))
            {
              this.assertLogic(748);
            }
            
            if (this.holds(this.allocated_1759))
            {
              this.assertLogic(221);
            }
            
            if (this.holds(this.allocated_1500))
            {
              this.assertLogic(315);
            }
            
            this.assertLogic(570);
            if (this.holds(this.allocated_1904))
            {
              this.assertLogic(509);
            }
            
          }
          else
          {
            // Reached only when allocated_1340 is false. The two no-successor lines need
            // allocated_2298 as well.
            if (this.holds(this.allocated_2298))
            {
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", null, null, "Unfortunately, with Hamlet\'s passing, there is no immediate successor to the throne.")), null, null);
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", null, null, "The noblemen of Denmark will convene within a week to determine the best path forward.")), null, null);
            }
            
          }
          
        }
        
        // allocated_1341 opens the Queen section. Its first line depends first on allocated_2297
        // and then on allocated_1339. For example, with 2297 false and 1339 true, the line begins
        // "And the Queen's death", following on from the King announcement queued just before;
        // with 1339 false, the plain form is used.
        if (this.holds(this.allocated_1341))
        {
          if (this.holds(this.allocated_2297))
          {
            this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "This is a dark moment for us all.")), null, null);
          }
          else
          {
            if (this.holds(this.allocated_1339))
            {
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "And the Queen\'s death was, truly, entirely unexpected.")), null, null);
            }
            else
            {
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "The Queen\'s death was entirely unexpected.")), null, null);
            }
            
          }
          
          // Three assertions, each gated by a flag also used elsewhere: allocated_1340 gives 3994,
          // allocated_1904 gives 3999 and allocated_625 gives 3986. None of them depends on an
          // observer.
          if (this.holds(this.allocated_1340))
          {
            this.assertLogic(3994);
          }
          
          if (this.holds(this.allocated_1904))
          {
            this.assertLogic(3999);
          }
          
          if (this.holds(this.allocated_625))
          {
            this.assertLogic(3986);
          }
          
          // The explanation is another else chain. allocated_2297 gives the confidante line and
          // 126, allocated_2299 gives the two beach lines and 74, and allocated_2300 gives the
          // confrontation line with no assertion. Otherwise the same fallback sentence as in the
          // King section is used.
          if (this.holds(this.allocated_2297))
          {
            this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "That my lady\'s closest confidante would do this to her is nearly unthinkable.")), null, null);
            this.assertLogic(126);
          }
          else
          {
            if (this.holds(this.allocated_2299))
            {
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "We found her at the foot of the eastern wall this morning, on the beach.")), null, null);
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "We\'re not sure what occurred, or whether she was alone at the moment she died.")), null, null);
              this.assertLogic(74);
            }
            else
            {
              if (this.holds(this.allocated_2300))
              {
                this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "She appears to have suddenly lost her life during a confrontation with the Prince.")), null, null);
              }
              else
              {
                this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "We\'re still attempting to get to the bottom of what happened.")), null, null);
              }
              
            }
            
          }
          
          // When irma observes, her line is queued and assertLogic(3999) is made under the same
          // condition.
          if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("irma")))
          {
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("irma")))
            {
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("irma", this.allocated_0, null, "N-no... Gerta...")), null, null);
            }
            else
            {
              this.addNop(null, null);
            }
            
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("irma")))
            {
              this.assertLogic(3999);
            }
            
          }
          
          if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("horatio")))
          {
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("horatio")))
            {
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("horatio", this.allocated_48, null, "T-truly? How awful.")), null, null);
            }
            else
            {
              this.addNop(null, null);
            }
            
          }
          
          if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("hamlet")))
          {
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("hamlet")))
            {
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("hamlet", this.allocated_0, null, "...")), null, null);
            }
            else
            {
              this.addNop(null, null);
            }
            
          }
          
          // Ophelia's thought line sits inside the outer claudius check. It is therefore queued
          // only when claudius observes, even though ophelia speaks it and it has no check of its
          // own.
          if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("claudius")))
          {
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("claudius")))
            {
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("claudius", this.allocated_15, null, "Gerta...")), null, null);
            }
            else
            {
              this.addNop(null, null);
            }
            
            this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("ophelia", null, null, "(He looks pale. Paler than I\'ve ever seen him. I wonder if he\'ll be all right.)")), null, null);
          }
          
          // Under allocated_625, claudius observing gives 3986 and an attending player gives 661.
          // assertLogic(39) is made regardless of attendance, and a second attending block then
          // adds 1440 and a further assertLogic(39) call.
          if (this.holds(this.allocated_625))
          {
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("claudius")))
            {
              this.assertLogic(3986);
            }
            
            if (this._scriptApi.IsPlayerAttending)
            {
              this.assertLogic(661);
            }
            
            this.assertLogic(39);
            if (this._scriptApi.IsPlayerAttending)
            {
              this.assertLogic(1440);
              this.assertLogic(39);
            }
            
          }
          
        }
        
        // allocated_1342 opens the Hamlet section. Horatio observing gives 3932, and the
        // gertrude-dependent choice between 3988 and 3929 is keyed here on allocated_625, not
        // allocated_1340.
        if (this.holds(this.allocated_1342))
        {
          if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("horatio")))
          {
            this.assertLogic(3932);
          }
          
          if (this.holds(this.allocated_625))
          {
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("gertrude")))
            {
              this.assertLogic(3988);
            }
            
          }
          else
          {
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("gertrude")))
            {
              this.assertLogic(3929);
            }
            
          }
          
          // allocated_2301 only adds the word "also" to the opening sentence.
          if (this.holds(this.allocated_2301))
          {
            this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "Some of you know that Hamlet has also departed us far too soon.")), null, null);
          }
          else
          {
            this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "Some of you know that Hamlet has departed us far too soon.")), null, null);
          }
          
          // The duel branch asserts 76, and allocated_1500 adds the "Queen has not been located"
          // line plus 1039, 1040 and 1042. The tribute line, horatio's reaction and the
          // allocated_2308 vacancy lines sit in the else branch, so none of them is queued after a
          // duel.
          if (this.holds(this.allocated_2302))
          {
            this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", null, null, "He lost a duel against the king.")), null, null);
            this.assertLogic(76);
            if (this.holds(this.allocated_1500))
            {
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", null, null, "The Queen has not been located as of yet, but we hope to do so soon.")), null, null);
              this.assertLogic(1039);
              this.assertLogic(1040);
              this.assertLogic(1042);
            }
            
          }
          else
          {
            // The body-found causes form an else chain. allocated_2303 gives the walls lines,
            // after which allocated_2304 gives laertes' "..." when he observes and asserts 21,
            // else 77. allocated_2305 gives the chambers line and 5. allocated_2300 gives the
            // "alongside his mother's" lines. If none holds, no cause line is queued.
            if (this.holds(this.allocated_2303))
            {
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "His body was found at the foot of the walls. He was—")), null, null);
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "I hope to never see the like of that scene again.")), null, null);
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "A most unfortunate accident.")), null, null);
              if (this.holds(this.allocated_2304))
              {
                if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("laertes")))
                {
                  if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("laertes")))
                  {
                    this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("laertes", this.allocated_2, null, "...")), null, null);
                  }
                  else
                  {
                    this.addNop(null, null);
                  }
                  
                }
                
                this.assertLogic(21);
              }
              else
              {
                this.assertLogic(77);
              }
              
            }
            else
            {
              if (this.holds(this.allocated_2305))
              {
                this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", null, null, "Lady Brit found him alone in his chambers. His assailant is unknown.")), null, null);
                this.assertLogic(5);
              }
              else
              {
                if (this.holds(this.allocated_2300))
                {
                  this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "His body was found alongside his mother\'s.")), null, null);
                  this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "Our best guess is that he became hostile, and with no one else around, she was forced to defend herself.")), null, null);
                  // For example, with allocated_2300 true, 2306 false and 2307 true, bernardo
                  // speaks the two "alongside his mother's" lines, polonius adds his thought if he
                  // observes, and assertLogic(130) is made. With 2306 true, only 131 is asserted
                  // and polonius stays silent.
                  if (this.holds(this.allocated_2306))
                  {
                    this.assertLogic(131);
                  }
                  else
                  {
                    if (this.holds(this.allocated_2307))
                    {
                      if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("polonius")))
                      {
                        this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("polonius", this.allocated_0, null, "(If I had stayed...)")), null, null);
                      }
                      else
                      {
                        this.addNop(null, null);
                      }
                      
                      this.assertLogic(130);
                    }
                    
                  }
                  
                }
                
              }
              
            }
            
            // The tribute line follows whichever cause was queued, including the case where no
            // cause line was added.
            this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "Hamlet was a lifelong friend of mine. I will miss him from the deepest part of my heart.")), null, null);
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("horatio")))
            {
              if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("horatio")))
              {
                this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("horatio", this.allocated_15, null, "H-Hamlet. This... feels... unreal.")), null, null);
              }
              else
              {
                this.addNop(null, null);
              }
              
            }
            
            // allocated_2308 adds the two vacant-throne lines. In the King section the comparable
            // no-successor lines come from allocated_2298 instead.
            if (this.holds(this.allocated_2308))
            {
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", null, null, "With both the King and the Prince having passed, we are left without a clear direction to proceed.")), null, null);
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", null, null, "I\'m afraid the throne will remain vacant until the nobles can reconvene.")), null, null);
            }
            
          }
          
        }
        
        // allocated_350 opens the Polonius section, and laertes observing gives 3934. Ophelia's
        // "Father..." is queued with no observer check. On the short path the same flag picks
        // ophelia's reply.
        if (this.holds(this.allocated_350))
        {
          if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("laertes")))
          {
            this.assertLogic(3934);
          }
          
          this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "I also must regret to inform you all that Lord Polonius has passed away.")), null, null);
          this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("ophelia", this.allocated_15, null, "Father...")), null, null);
          // allocated_261 adds the incident lines, then one assertion for each observing
          // character: brit 220, bernardo 177, irma 508, gertrude 314, claudius 263, laertes 546.
          // For example, with only gertrude and laertes observing, exactly 314 and 546 are
          // asserted.
          if (this.holds(this.allocated_261))
          {
            this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "There was an incident with Prince Hamlet. The situation escalated.")), null, null);
            this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "Although neither can be faulted for the outcome, this tragic accident cost Lord Polonius his life.")), null, null);
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("brit")))
            {
              if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("brit")))
              {
                this.assertLogic(220);
              }
              
            }
            
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("bernardo")))
            {
              this.assertLogic(177);
            }
            
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("irma")))
            {
              if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("irma")))
              {
                this.assertLogic(508);
              }
              
            }
            
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("gertrude")))
            {
              if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("gertrude")))
              {
                this.assertLogic(314);
              }
              
            }
            
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("claudius")))
            {
              if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("claudius")))
              {
                this.assertLogic(263);
              }
              
            }
            
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("laertes")))
            {
              if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("laertes")))
              {
                this.assertLogic(546);
              }
              
            }
            
          }
          
        }
        
        // allocated_1343 opens the Laertes section. Polonius observing gives 3936 and brit
        // observing gives 3984, both before the two lines; there is no further flag choice inside
        // this section.
        if (this.holds(this.allocated_1343))
        {
          if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("polonius")))
          {
            this.assertLogic(3936);
          }
          
          if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("brit")))
          {
            this.assertLogic(3984);
          }
          
          this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "Not to mention that Laertes, who passed away suddenly, must be put to rest as soon as possible.")), null, null);
          this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("ophelia", this.allocated_0, null, "(...I\'m so sorry, Laertes.)")), null, null);
        }
        
        // allocated_1344 chooses between a longer and a shorter opening via allocated_2309.
        // assertLogic(1) is made between that line and the warning line whichever wording was
        // used, and the claudius, gertrude and laertes reactions follow.
        if (this.holds(this.allocated_1344))
        {
          if (this.holds(this.allocated_2309))
          {
            this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", null, null, "Even during these tragedies, I have carried out my duty. The traitor Birgitta has been put to death.")), null, null);
          }
          else
          {
            this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", null, null, "The traitor Birgitta has been put to death.")), null, null);
          }
          
          this.assertLogic(1);
          this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", null, null, "Let this serve as a warning for all that would betray the crown.")), null, null);
          if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("claudius")))
          {
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("claudius")))
            {
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("claudius", null, null, "Good. Good!")), null, null);
            }
            else
            {
              this.addNop(null, null);
            }
            
          }
          
          if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("gertrude")))
          {
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("gertrude")))
            {
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("gertrude", null, null, "...")), null, null);
            }
            else
            {
              this.addNop(null, null);
            }
            
          }
          
          if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("laertes")))
          {
            if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("laertes")))
            {
              this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("laertes", null, null, "Brit...")), null, null);
            }
            else
            {
              this.addNop(null, null);
            }
            
          }
          
        }
        
        // The second test of allocated_2290. When it holds, bernardo opened with "troubling
        // circumstances" and apologizes here; when it is false, he opened with the spy update and
        // no apology is added.
        if (this.holds(this.allocated_2290))
        {
          this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "I apologize, everyone, for the disturbance. But sudden death like this always warrants a heightened awareness.")), null, null);
        }
        
        // This closing line is always queued on the announcement path. If no section flag holds,
        // bernardo speaks only the opening lines and this line, around the reaction animations.
        this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, null, "I encourage all of you to report anything troubling you see to me at once. And remain within the castle, if possible.")), null, null);
      }
      else
      {
        // The short path has no fade, teleport or music step. allocated_350 picks which single
        // line ophelia speaks.
        if (this.holds(this.allocated_350))
        {
          this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("ophelia", null, null, "No, I\'d rather be alone right now.")), null, null);
        }
        else
        {
          this.addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new global::Obbevo.Scripting.DialogueAction("ophelia", null, null, "Not now. I\'m busy.")), null, null);
        }
        
      }
      
      // The shared tail, reached from both branches. ReappearCharacters is queued again, and 2391
      // and 2392 are asserted unconditionally.
      this.addStage(global::Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.ReappearCharacters(), null, null);
      this.assertLogic(2391);
      this.assertLogic(2392);
      // The only incrementLogic call in the method, on 438, paired with assertLogic(3617) whenever
      // the player is attending.
      if (this._scriptApi.IsPlayerAttending)
      {
        this.incrementLogic(438);
        this.assertLogic(3617);
      }
      
      // When the player attends, 1005 is asserted, plus one number for each of the 11 characters
      // checked who is observing. For example, with only hamlet and irma observing, the calls made
      // are assertLogic(1005), (1013) and (1015).
      if (this._scriptApi.IsPlayerAttending)
      {
        this.assertLogic(1005);
        if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("brit")))
        {
          this.assertLogic(1006);
        }
        
        if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("claudius")))
        {
          this.assertLogic(1007);
        }
        
        if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("gertrude")))
        {
          this.assertLogic(1009);
        }
        
        if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("guildenstern")))
        {
          this.assertLogic(1012);
        }
        
        if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("hamlet")))
        {
          this.assertLogic(1013);
        }
        
        if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("horatio")))
        {
          this.assertLogic(1014);
        }
        
        if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("irma")))
        {
          this.assertLogic(1015);
        }
        
        if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("laertes")))
        {
          this.assertLogic(1016);
        }
        
        if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("marcellus")))
        {
          this.assertLogic(1017);
        }
        
        if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("polonius")))
        {
          this.assertLogic(1019);
        }
        
        if (this._scriptApi.IsCharacterObserving(new global::Elsinore.Game.CharacterId("rosencrantz")))
        {
          this.assertLogic(1021);
        }
        
      }
      
    }
  }
