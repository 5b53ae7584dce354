    /*
     * Builds one scene as an ordered series of stage steps and dialogue lines, and records logic
     * ids while it does so. When the outer holds check passes, a fade and two teleports set the
     * scene, and the observing characters get staggered reactions. A run of independent holds
     * blocks then picks which announcements bernardo makes and who answers them. Each step is
     * appended through addStage, addDialogue or addNop, so the order of the calls is the order of
     * the steps. Tagged stage steps are paired with later steps that name the same tag. The
     * closing reappear step and the closing logic updates run whichever outer branch was taken.
     */
    using Microsoft.FSharp.Core;
    using Obbevo.Scripting;
    using static Obbevo.Scripting.Ast;
    using static Obbevo.Scripting.CodeGenerator;
    using Elsinore.Game;
    
    
    public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
    {
        
        /// <summary>
        /// Takes no arguments and returns nothing. Its whole effect is the steps it appends and the
        /// logic ids it asserts or increments on this instance. State is read only through holds,
        /// IsCharacterObserving and IsPlayerAttending, and many checks depend on who is observing,
        /// so two characters present and absent give different step lists.
        /// </summary>
        public void Invoke_DEATHREACT_All__SC_DEATHREACT_All_Brit__1()
        {
            // Gates the whole announcement scene. When this value does not hold, the only output
            // before the closing section is one refusal line from ophelia. The fade, the
            // teleports, every reaction and every announcement are skipped. The ReappearCharacters
            // step and the logic updates after this if/else still run on both paths.
            if (this.holds(allocated_2289))
            {
                // The fade to black comes before the teleports and the music change, and the fade
                // back comes after them. This keeps the repositioning of ophelia and bernardo
                // inside the dark interval. If the fade-in were moved earlier, the moves would
                // happen while the screen is visible.
                this.addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 1F));
                this.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("CourtyardSouth_crowd_oph")));
                this.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
                this.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("bernardo"), new StageMarkerId("CourtyardSouth_crowd14")));
                // Reappearing is requested before the fade back in. The same call is appended
                // again after the outer if/else, so the refusal path also ends with it.
                this.addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters());
                this.addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1F));
                // This greeting is spoken on every run that passes the outer gate, before any
                // branch on the situation.
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Apologies, ladies and gentlemen, for disturbing you.")));
                // The same value is tested again just before bernardo's closing request. When it
                // holds, the opener uses the emergency wording and bernardo later adds an apology
                // for the disturbance. When it does not hold, the opener mentions the spy update
                // and no extra apology follows.
                if (this.holds(allocated_2290))
                {
                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "There have been some... troubling circumstances. The castle is in a state of emergency until my men and I are able to investigate thoroughly.")));
                }
                else
                {
                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "I have an important update regarding the alleged spy in our midst.")));
                }
                // Tags this 0.5 delay as startdelay. The polonius and brit reaction steps below
                // name startdelay in their list argument. The marcellus, gertrude and hamlet
                // reactions in between do not name it.
                this.addStage(StageDirectionBlockType.No, _stageApi.Delay(0.5F), FSharpOption<string>.Some("startdelay"));
                // Each reaction is appended only when that character is observing. Otherwise
                // addNop is called in the same position. For a reaction step that carries a tag or
                // names one, the matching nop receives the same tag or list, so the pairing is
                // kept whether or not the character is present.
                if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus")))
                {
                    this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_startled")));
                }
                else
                {
                    this.addNop();
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
                {
                    // Gertrude's denial is tagged gertrudescared. Two later steps name that tag:
                    // her own return to am_neutral, and brit's am_stand.
                    this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_denial")), FSharpOption<string>.Some("gertrudescared"));
                }
                else
                {
                    // The nop receives the gertrudescared tag as well. This way gertrude's neutral
                    // step and brit's stand step below still name a step that exists when gertrude
                    // is not observing.
                    this.addNop(FSharpOption<string>.Some("gertrudescared"));
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
                {
                    // Hamlet's step-back carries its own hamletscared tag. His later am_stand step
                    // names guildascared rather than this tag.
                    this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_step_back")), FSharpOption<string>.Some("hamletscared"));
                }
                else
                {
                    this.addNop(FSharpOption<string>.Some("hamletscared"));
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
                {
                    // Here the third argument is null and a list follows. This step has no tag of
                    // its own and names startdelay, which pairs polonius's am_rub_brow with the
                    // 0.5 delay above.
                    this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_rub_brow")), null, new string[] {
                            "startdelay"});
                }
                else
                {
                    // The nop keeps the same startdelay list, so the reference is present even
                    // when polonius is absent.
                    this.addNop(null, new string[] {
                            "startdelay"});
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
                {
                    // Brit's step-back also names startdelay, the same as polonius, rather than a
                    // tag of its own.
                    this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_step_back")), null, new string[] {
                            "startdelay"});
                }
                else
                {
                    this.addNop(null, new string[] {
                            "startdelay"});
                }
                // A second, longer delay of 2.5, tagged poloniusdelay. The polonius return to
                // am_neutral and rosencrantz's am_stand name this tag. That pairs both with this
                // delay rather than with the 0.5 one.
                this.addStage(StageDirectionBlockType.No, _stageApi.Delay(2.5F), FSharpOption<string>.Some("poloniusdelay"));
                if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    // Rosencrantz's am_horrified has no tag and names none. It sits after the 2.5
                    // delay and before his am_stand step, which does name poloniusdelay.
                    this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_horrified")));
                }
                else
                {
                    this.addNop();
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    // Guildenstern's startled step is tagged guildascared. Hamlet's later am_stand
                    // names this tag instead of hamletscared, so hamlet's recovery is paired with
                    // guildenstern's reaction.
                    this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_startled")), FSharpOption<string>.Some("guildascared"));
                }
                else
                {
                    this.addNop(FSharpOption<string>.Some("guildascared"));
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
                {
                    // Gertrude's return to neutral names gertrudescared, the tag on her own denial
                    // step or on the nop that replaced it.
                    this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")), null, new string[] {
                            "gertrudescared"});
                }
                else
                {
                    this.addNop(null, new string[] {
                            "gertrudescared"});
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
                {
                    // Hamlet's stand names guildascared. If guildenstern was absent, this refers
                    // to the tagged nop appended for him.
                    this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), null, new string[] {
                            "guildascared"});
                }
                else
                {
                    this.addNop(null, new string[] {
                            "guildascared"});
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
                {
                    // Polonius returns to am_neutral, paired through poloniusdelay with the 2.5
                    // delay, not with his earlier am_rub_brow.
                    this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), null, new string[] {
                            "poloniusdelay"});
                }
                else
                {
                    this.addNop(null, new string[] {
                            "poloniusdelay"});
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    // Rosencrantz's am_stand also names poloniusdelay, so his recovery and
                    // polonius's share the same reference.
                    this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")), null, new string[] {
                            "poloniusdelay"});
                }
                else
                {
                    this.addNop(null, new string[] {
                            "poloniusdelay"});
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
                {
                    // Brit's am_stand names gertrudescared, not startdelay. Brit's recovery
                    // therefore refers to gertrude's tagged step even though brit's own reaction
                    // was tied to the first delay.
                    this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_stand")), null, new string[] {
                            "gertrudescared"});
                }
                else
                {
                    this.addNop(null, new string[] {
                            "gertrudescared"});
                }
                // This is the first of six announcement blocks, gated in turn on allocated_1339,
                // allocated_1341, allocated_1342, allocated_350, allocated_1343 and
                // allocated_1344. None of them is an else of another. Any combination can
                // therefore be spoken, always in this fixed order.
                if (this.holds(allocated_1339))
                {
                    // Picks one of two gertrude logic ids, and only when she is observing. With
                    // allocated_1340 holding, 3988 is asserted; otherwise 3929. If gertrude is
                    // absent, neither id is set. The Hamlet block makes the same 3988/3929 choice,
                    // but keyed on allocated_625.
                    if (this.holds(allocated_1340))
                    {
                        if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
                        {
                            this.assertLogic(3988);
                        }
                    }
                    else
                    {
                        if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
                        {
                            this.assertLogic(3929);
                        }
                    }
                    // These two lines are spoken on every pass through this block, before the
                    // explanation chosen below.
                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "The King has passed.")));
                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "As a result, no festivals or celebration will be observed for some days. His loss is keenly felt by us all, I\'m certain.")));
                    // Explains the death through a first-match chain: allocated_2291, then
                    // allocated_2294, then allocated_2295, then allocated_2297, and finally a
                    // fallback line. Exactly one branch speaks. For example, with 2291 and 2294
                    // false and 2295 true, the two murder lines are said, followed by assert 8 or
                    // 7.
                    if (this.holds(allocated_2291))
                    {
                        // allocated_1500 picks between the accident wording and the wording where
                        // Her Majesty raised a weapon. The same value later adds the
                        // Queen-not-located line in the Hamlet block and asserts 315 in the
                        // succession block.
                        if (this.holds(allocated_1500))
                        {
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "It was a horrible accident. I ask all of you to give Her Majesty space to heal and grieve at this time.")));
                        }
                        else
                        {
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "It appears Her Majesty raised a weapon against him. I\'m still trying to understand why this took place.")));
                        }
                        // Asserts 44 when allocated_2292 holds. Otherwise it asserts 43 only if
                        // allocated_2293 holds. When neither holds, no id is set on this branch.
                        if (this.holds(allocated_2292))
                        {
                            this.assertLogic(44);
                        }
                        else
                        {
                            if (this.holds(allocated_2293))
                            {
                                this.assertLogic(43);
                            }
                        }
                    }
                    else
                    {
                        if (this.holds(allocated_2294))
                        {
                            // allocated_1340 chooses the longer wording that defers to the Prince.
                            // The same value gates the succession block further down, so one value
                            // steers both passages.
                            if (this.holds(allocated_1340))
                            {
                                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "His Majesty and the Prince... well, I\'ll leave it to His Highness to describe what transpired between them.")));
                                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Needless to say, it was a tragic accident. We shall all mourn him deeply.")));
                            }
                            else
                            {
                                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "His Majesty and the Prince... well. Needless to say, it was a tragic accident. We shall all mourn him deeply.")));
                            }
                            // Asserted after either wording, so id 94 depends only on
                            // allocated_2294.
                            this.assertLogic(94);
                        }
                        else
                        {
                            if (this.holds(allocated_2295))
                            {
                                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "He was murdered by an unknown assailant. We have no context at this time.")));
                                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Still, I believe there is little immediate threat of danger to the rest of us. I\'ll announce information as I obtain it.")));
                                // One of the two ids is always asserted on the murder branch: 8
                                // when allocated_2296 holds, 7 otherwise.
                                if (this.holds(allocated_2296))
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
                                if (this.holds(allocated_2297))
                                {
                                    // allocated_2297 is tested again in the Queen block. There it
                                    // picks the dark-moment opener and the confidante line, and
                                    // asserts 126.
                                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "As most of you have no doubt heard by now, the King and Queen became suddenly ill in the middle of their meal, and died shortly afterwards.")));
                                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "We confirmed that Irma had poisoned them both. She confessed immediately, and has been imprisoned and formally sentenced for her crime.")));
                                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "May God rest their souls.")));
                                }
                                else
                                {
                                    // Fallback when none of the four values above holds. The Queen
                                    // block ends its own chain with the same sentence.
                                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "We\'re still attempting to get to the bottom of what happened.")));
                                }
                            }
                        }
                    }
                    // Reactions follow in a fixed order: marcellus, brit, hamlet, gertrude,
                    // polonius. Each is spoken only when that character is observing, so anywhere
                    // from none to all five lines can appear.
                    if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus")))
                    {
                        if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus")))
                        {
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", allocated_0, null, "This is \'orrible. I canna\' believe it.")));
                        }
                        else
                        {
                            this.addNop();
                        }
                    }
                    if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
                    {
                        if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
                        {
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "(He\'s really dead.)")));
                        }
                        else
                        {
                            this.addNop();
                        }
                    }
                    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
                    {
                        if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
                        {
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Good riddance, I say.")));
                        }
                        else
                        {
                            this.addNop();
                        }
                    }
                    if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
                    {
                        if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
                        {
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, null, "...")));
                        }
                        else
                        {
                            this.addNop();
                        }
                    }
                    if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
                    {
                        if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
                        {
                            // Polonius's reaction passes allocated_48 as its second argument, the
                            // same as horatio's line in the Queen block. Most of bernardo's lines
                            // pass allocated_0.
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_48, null, "H-his majesty?")));
                        }
                        else
                        {
                            this.addNop();
                        }
                    }
                    // Succession follows. With allocated_1340, bernardo raises the vote and the
                    // interim duties. Otherwise, allocated_2298 gives the no-successor lines. When
                    // neither holds, no succession text is added.
                    if (this.holds(allocated_1340))
                    {
                        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "The nobility will soon meet to arrange a vote. In the interim, by our custom, Hamlet would traditionally carry on the duties his uncle leaves behind.")));
                        // The whole exchange with hamlet runs only when he is observing.
                        // Bernardo's question, the delay and bernardo's lines in between are
                        // appended unconditionally inside this check.
                        if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
                        {
                            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
                            {
                                this.addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("hamlet")));
                            }
                            else
                            {
                                this.addNop();
                            }
                            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
                            {
                                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "...")));
                            }
                            else
                            {
                                this.addNop();
                            }
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "My lord, are you prepared for that?")));
                            // This delay of 3 separates bernardo's question from hamlet's first
                            // answer. It is the longest delay appended by this method.
                            this.addStage(StageDirectionBlockType.Default, _stageApi.Delay(3F));
                            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
                            {
                                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I—if that\'s what I must do.")));
                            }
                            else
                            {
                                this.addNop();
                            }
                            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
                            {
                                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I need—some time to think about it.")));
                            }
                            else
                            {
                                this.addNop();
                            }
                            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
                            {
                                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "But I think my own father would have wanted this of me. For me to take the throne.")));
                            }
                            else
                            {
                                this.addNop();
                            }
                            // Bernardo's objection sits between hamlet's acceptance lines and
                            // hamlet's plea for time. Hamlet's lines stay individually gated on
                            // observing, while bernardo's are not.
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "You don\'t <i>have</i> to do this, my Prince.")));
                            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
                            {
                                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "Please. Just give me time.")));
                            }
                            else
                            {
                                this.addNop();
                            }
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Of course. As you wish.")));
                            // Ids 1495 and 95 need four things: allocated_1340, hamlet observing,
                            // and the player attending. Id 547 needs laertes observing instead of
                            // player attendance. Both checks sit inside the hamlet-observing
                            // block.
                            if (_scriptApi.IsPlayerAttending)
                            {
                                this.assertLogic(1495);
                                this.assertLogic(95);
                            }
                            if ((_scriptApi.IsCharacterObserving(new CharacterId("laertes")) 
                                        && _scriptApi.IsCharacterObserving(new CharacterId("laertes"))))
                            {
                                this.assertLogic(547);
                            }
                        }
                        // These asserts run for the allocated_1340 path whether or not hamlet was
                        // observing. For example, with 1340 and 1759 holding and 1564, 1500 and
                        // 1904 false, ids 221 and 570 are asserted.
                        if (this.holds(allocated_1564))
                        {
                            this.assertLogic(748);
                        }
                        if (this.holds(allocated_1759))
                        {
                            this.assertLogic(221);
                        }
                        if (this.holds(allocated_1500))
                        {
                            this.assertLogic(315);
                        }
                        // Id 570 is unconditional on this path. Every run that takes the
                        // allocated_1340 succession branch asserts it.
                        this.assertLogic(570);
                        if (this.holds(allocated_1904))
                        {
                            this.assertLogic(509);
                        }
                    }
                    else
                    {
                        if (this.holds(allocated_2298))
                        {
                            // These two lines only run when allocated_1340 fails and
                            // allocated_2298 holds.
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Unfortunately, with Hamlet\'s passing, there is no immediate successor to the throne.")));
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "The noblemen of Denmark will convene within a week to determine the best path forward.")));
                        }
                    }
                }
                if (this.holds(allocated_1341))
                {
                    // Chooses the opener. allocated_2297 gives the dark-moment line. Otherwise,
                    // when allocated_1339 holds, the King block above was also spoken, so the line
                    // opens with And. If both fail, the plain wording is used.
                    if (this.holds(allocated_2297))
                    {
                        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "This is a dark moment for us all.")));
                    }
                    else
                    {
                        if (this.holds(allocated_1339))
                        {
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "And the Queen\'s death was, truly, entirely unexpected.")));
                        }
                        else
                        {
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "The Queen\'s death was entirely unexpected.")));
                        }
                    }
                    // These three asserts are independent of each other and of who is observing.
                    // Id 3999 can also be asserted below when irma is observing, and 3986 again in
                    // the allocated_625 block when claudius is observing.
                    if (this.holds(allocated_1340))
                    {
                        this.assertLogic(3994);
                    }
                    if (this.holds(allocated_1904))
                    {
                        this.assertLogic(3999);
                    }
                    if (this.holds(allocated_625))
                    {
                        this.assertLogic(3986);
                    }
                    // The cause chain runs allocated_2297, then allocated_2299, then
                    // allocated_2300, then a fallback line. The 2297 branch asserts 126 and the
                    // 2299 branch asserts 74. The 2300 branch and the fallback assert nothing.
                    if (this.holds(allocated_2297))
                    {
                        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "That my lady\'s closest confidante would do this to her is nearly unthinkable.")));
                        this.assertLogic(126);
                    }
                    else
                    {
                        if (this.holds(allocated_2299))
                        {
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "We found her at the foot of the eastern wall this morning, on the beach.")));
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "We\'re not sure what occurred, or whether she was alone at the moment she died.")));
                            this.assertLogic(74);
                        }
                        else
                        {
                            // allocated_2300 is also tested in the Hamlet block, where it selects
                            // the found-alongside-his-mother explanation.
                            if (this.holds(allocated_2300))
                            {
                                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "She appears to have suddenly lost her life during a confrontation with the Prince.")));
                            }
                            else
                            {
                                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "We\'re still attempting to get to the bottom of what happened.")));
                            }
                        }
                    }
                    // Irma's line and id 3999 both require irma to be observing. The line comes
                    // before the assert, so the dialogue step is appended first.
                    if (_scriptApi.IsCharacterObserving(new CharacterId("irma")))
                    {
                        if (_scriptApi.IsCharacterObserving(new CharacterId("irma")))
                        {
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_0, null, "N-no... Gerta...")));
                        }
                        else
                        {
                            this.addNop();
                        }
                        if (_scriptApi.IsCharacterObserving(new CharacterId("irma")))
                        {
                            this.assertLogic(3999);
                        }
                    }
                    if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
                    {
                        if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
                        {
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_48, null, "T-truly? How awful.")));
                        }
                        else
                        {
                            this.addNop();
                        }
                    }
                    if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
                    {
                        if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
                        {
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "...")));
                        }
                        else
                        {
                            this.addNop();
                        }
                    }
                    // Ophelia's remark sits inside the outer claudius check but outside the inner
                    // one. It is added whenever claudius is observing, whatever else holds.
                    if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
                    {
                        if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
                        {
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_15, null, "Gerta...")));
                        }
                        else
                        {
                            this.addNop();
                        }
                        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "(He looks pale. Paler than I\'ve ever seen him. I wonder if he\'ll be all right.)")));
                    }
                    // Example: with allocated_625 holding, claudius observing and the player
                    // attending, ids 3986, 661, 39, 1440 and 39 are asserted in that order.
                    // Without attendance, only 3986 and 39 remain, and 39 is asserted even when
                    // claudius is absent.
                    if (this.holds(allocated_625))
                    {
                        if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
                        {
                            this.assertLogic(3986);
                        }
                        if (_scriptApi.IsPlayerAttending)
                        {
                            this.assertLogic(661);
                        }
                        this.assertLogic(39);
                        if (_scriptApi.IsPlayerAttending)
                        {
                            this.assertLogic(1440);
                            this.assertLogic(39);
                        }
                    }
                }
                // Hamlet block. The horatio and gertrude asserts run before any of bernardo's
                // lines, so they do not depend on which explanation follows.
                if (this.holds(allocated_1342))
                {
                    if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
                    {
                        this.assertLogic(3932);
                    }
                    // The same 3988/3929 pair as in the King block, but selected by allocated_625
                    // rather than allocated_1340. Gertrude must be observing for either id.
                    if (this.holds(allocated_625))
                    {
                        if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
                        {
                            this.assertLogic(3988);
                        }
                    }
                    else
                    {
                        if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
                        {
                            this.assertLogic(3929);
                        }
                    }
                    // allocated_2301 only adds the word also to the opener. Both wordings are
                    // otherwise the same announcement.
                    if (this.holds(allocated_2301))
                    {
                        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Some of you know that Hamlet has also departed us far too soon.")));
                    }
                    else
                    {
                        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Some of you know that Hamlet has departed us far too soon.")));
                    }
                    // The cause chain runs allocated_2302, then allocated_2303, then
                    // allocated_2305, then allocated_2300. Unlike the King and Queen blocks, there
                    // is no fallback line: if none holds, control passes straight to the farewell.
                    if (this.holds(allocated_2302))
                    {
                        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "He lost a duel against the king.")));
                        this.assertLogic(76);
                        // The Queen-not-located line and ids 1039, 1040 and 1042 need both the
                        // duel branch and allocated_1500. Id 76 is asserted for the duel branch
                        // alone.
                        if (this.holds(allocated_1500))
                        {
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "The Queen has not been located as of yet, but we hope to do so soon.")));
                            this.assertLogic(1039);
                            this.assertLogic(1040);
                            this.assertLogic(1042);
                        }
                    }
                    else
                    {
                        if (this.holds(allocated_2303))
                        {
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "His body was found at the foot of the walls. He was—")));
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "I hope to never see the like of that scene again.")));
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "A most unfortunate accident.")));
                            // With allocated_2304, laertes speaks only if observing, but id 21 is
                            // asserted regardless. Without it, 77 is asserted instead, so the fall
                            // branch always sets exactly one of 21 or 77.
                            if (this.holds(allocated_2304))
                            {
                                if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
                                {
                                    if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
                                    {
                                        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, null, "...")));
                                    }
                                    else
                                    {
                                        this.addNop();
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
                            if (this.holds(allocated_2305))
                            {
                                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Lady Brit found him alone in his chambers. His assailant is unknown.")));
                                // Id 5 is asserted together with the chambers explanation and has
                                // no observing condition.
                                this.assertLogic(5);
                            }
                            else
                            {
                                if (this.holds(allocated_2300))
                                {
                                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "His body was found alongside his mother\'s.")));
                                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Our best guess is that he became hostile, and with no one else around, she was forced to defend herself.")));
                                    // Id 131 is set when allocated_2306 holds. Otherwise, when
                                    // allocated_2307 holds, polonius may speak and 130 is set
                                    // regardless of his presence. If neither holds, nothing is
                                    // added beyond the two explanation lines.
                                    if (this.holds(allocated_2306))
                                    {
                                        this.assertLogic(131);
                                    }
                                    else
                                    {
                                        if (this.holds(allocated_2307))
                                        {
                                            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
                                            {
                                                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "(If I had stayed...)")));
                                            }
                                            else
                                            {
                                                this.addNop();
                                            }
                                            this.assertLogic(130);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The farewell is spoken on every pass through this block, after whichever
                    // explanation (or none) was chosen.
                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Hamlet was a lifelong friend of mine. I will miss him from the deepest part of my heart.")));
                    if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
                    {
                        if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
                        {
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_15, null, "H-Hamlet. This... feels... unreal.")));
                        }
                        else
                        {
                            this.addNop();
                        }
                    }
                    // The vacancy lines depend only on allocated_2308 and are not tied to the King
                    // block's succession branches.
                    if (this.holds(allocated_2308))
                    {
                        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "With both the King and the Prince having passed, we are left without a clear direction to proceed.")));
                        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "I\'m afraid the throne will remain vacant until the nobles can reconvene.")));
                    }
                }
                // allocated_350 is also read on the refusal path, where it picks ophelia's wish to
                // be alone over the busy reply.
                if (this.holds(allocated_350))
                {
                    if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
                    {
                        this.assertLogic(3934);
                    }
                    // Id 3934 for an observing laertes is asserted before this announcement.
                    // Ophelia's answer after it is not gated on observing.
                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "I also must regret to inform you all that Lord Polonius has passed away.")));
                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "Father...")));
                    // Under allocated_261, the incident lines are followed by one assert for each
                    // listed character who is observing: brit 220, bernardo 177, irma 508,
                    // gertrude 314, claudius 263, laertes 546.
                    if (this.holds(allocated_261))
                    {
                        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "There was an incident with Prince Hamlet. The situation escalated.")));
                        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Although neither can be faulted for the outcome, this tragic accident cost Lord Polonius his life.")));
                        if ((_scriptApi.IsCharacterObserving(new CharacterId("brit")) 
                                    && _scriptApi.IsCharacterObserving(new CharacterId("brit"))))
                        {
                            this.assertLogic(220);
                        }
                        if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
                        {
                            this.assertLogic(177);
                        }
                        if ((_scriptApi.IsCharacterObserving(new CharacterId("irma")) 
                                    && _scriptApi.IsCharacterObserving(new CharacterId("irma"))))
                        {
                            this.assertLogic(508);
                        }
                        if ((_scriptApi.IsCharacterObserving(new CharacterId("gertrude")) 
                                    && _scriptApi.IsCharacterObserving(new CharacterId("gertrude"))))
                        {
                            this.assertLogic(314);
                        }
                        if ((_scriptApi.IsCharacterObserving(new CharacterId("claudius")) 
                                    && _scriptApi.IsCharacterObserving(new CharacterId("claudius"))))
                        {
                            this.assertLogic(263);
                        }
                        if ((_scriptApi.IsCharacterObserving(new CharacterId("laertes")) 
                                    && _scriptApi.IsCharacterObserving(new CharacterId("laertes"))))
                        {
                            this.assertLogic(546);
                        }
                    }
                }
                // Laertes block. Ids 3936 for an observing polonius and 3984 for an observing brit
                // are set before bernardo's line. Ophelia's reply is unconditional.
                if (this.holds(allocated_1343))
                {
                    if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
                    {
                        this.assertLogic(3936);
                    }
                    if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
                    {
                        this.assertLogic(3984);
                    }
                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Not to mention that Laertes, who passed away suddenly, must be put to rest as soon as possible.")));
                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "(...I\'m so sorry, Laertes.)")));
                }
                // Birgitta block. allocated_2309 only lengthens the opening sentence. Id 1 and the
                // warning line follow on every pass through it.
                if (this.holds(allocated_1344))
                {
                    if (this.holds(allocated_2309))
                    {
                        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Even during these tragedies, I have carried out my duty. The traitor Birgitta has been put to death.")));
                    }
                    else
                    {
                        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "The traitor Birgitta has been put to death.")));
                    }
                    this.assertLogic(1);
                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Let this serve as a warning for all that would betray the crown.")));
                    // Claudius, gertrude and laertes each answer in that order, and only when
                    // observing.
                    if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
                    {
                        if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
                        {
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "Good. Good!")));
                        }
                        else
                        {
                            this.addNop();
                        }
                    }
                    if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
                    {
                        if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
                        {
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null, "...")));
                        }
                        else
                        {
                            this.addNop();
                        }
                    }
                    if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
                    {
                        if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
                        {
                            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "Brit...")));
                        }
                        else
                        {
                            this.addNop();
                        }
                    }
                }
                // Paired with the opener's test of the same value. The apology for the disturbance
                // appears only on runs that used the emergency opener.
                if (this.holds(allocated_2290))
                {
                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "I apologize, everyone, for the disturbance. But sudden death like this always warrants a heightened awareness.")));
                }
                // Bernardo's closing request ends every run of the announcement path, whatever
                // blocks were spoken before it.
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "I encourage all of you to report anything troubling you see to me at once. And remain within the castle, if possible.")));
            }
            else
            {
                // Refusal path. Exactly one ophelia line is added, chosen by allocated_350. No
                // setup, reactions or fades are appended here.
                if (this.holds(allocated_350))
                {
                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "No, I\'d rather be alone right now.")));
                }
                else
                {
                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Not now. I\'m busy.")));
                }
            }
            // Appended on both outer paths. On the announcement path this is the second reappear
            // step after the scene setup.
            this.addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters());
            // Ids 2387 and 2388 are asserted on every call of this method, independent of the
            // outer gate and of who is observing.
            this.assertLogic(2387);
            this.assertLogic(2388);
            // This block holds the method's only incrementLogic call. Id 436 is increased, not
            // asserted, and only while the player is attending.
            if (_scriptApi.IsPlayerAttending)
            {
                this.incrementLogic(436);
                this.assertLogic(3615);
            }
            if (_scriptApi.IsPlayerAttending)
            {
                // Player attendance alone gives id 1005. Each observing character in the list adds
                // its own id. For example, with brit and hamlet observing, this block asserts
                // 1005, 1006 and 1013. Bernardo and ophelia have no check here.
                this.assertLogic(1005);
                if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
                {
                    this.assertLogic(1006);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
                {
                    this.assertLogic(1007);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
                {
                    this.assertLogic(1009);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    this.assertLogic(1012);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
                {
                    this.assertLogic(1013);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
                {
                    this.assertLogic(1014);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("irma")))
                {
                    this.assertLogic(1015);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
                {
                    this.assertLogic(1016);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus")))
                {
                    this.assertLogic(1017);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
                {
                    this.assertLogic(1019);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    this.assertLogic(1021);
                }
            }
        }
    }
