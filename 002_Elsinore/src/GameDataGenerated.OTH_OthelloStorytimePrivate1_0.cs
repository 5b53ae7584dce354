public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {
    /// <summary>
    /// Builds one scene as a fixed sequence of calls. A test of holds(allocated_2068) picks one of
    /// two scripts. Each script passes stage directions to addStage and spoken lines to
    /// addDialogue, in the order they appear in the source. After the if/else, a shared tail
    /// updates event scheduling and logic ids on both paths. The method returns nothing; all of its
    /// effects go through inherited members and the _scriptApi and _stageApi objects. Each
    /// allocated_ id from 2063 to 2070 appears exactly once in this method.
    /// </summary>
    public void Invoke_OTH_OthelloStorytimePrivate1__SC_OTH_OthelloStorytimePrivate1__0() {
        // When holds(allocated_2068) is true, only the short scene runs: one animation, five
        // Othello lines asking to postpone, a nod, and an assertLogic call that depends on
        // attendance. The whole else branch is skipped: music, fades, story, nested checks, the
        // retraction of 954 and the prompt. The shared tail after the if/else still runs, so both
        // paths end with the same reset and logic updates.
        if (this.holds(allocated_2068)) {
            // Every addStage call in this method has four arguments: a block type, an action built
            // by _stageApi, and two nulls. Only the block type differs between calls, being
            // Default here and No on others. When copying a stage call, keep its block type
            // exactly as it is.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.Play(
                    new Elsinore.Game.CharacterId(@"othello"),
                    new Elsinore.Game.AnimParamId(@"am_injured")),
                null,
                null);
            // Each spoken line is a DialogueAction wrapped by RuntimeAction.NewDialogue.
            // DialogueAction takes the speaker as a bare string, then two values that are each an
            // allocated_ field or null, then the line's text. Here both middle values are set. The
            // next call shows the third one may be null while the second is not.
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        allocated_0,
                        allocated_277,
                        @"...Lady Ophelia.")),
                null,
                null);
            // Consecutive lines by the same speaker are still separate addDialogue calls.
            // Reordering these calls reorders the lines, because nothing else in the method sets
            // their sequence.
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        allocated_0,
                        null,
                        @"I would love nothing more. But—as you can see—I've received quite the wound.")),
                null,
                null);
            // The third value here is allocated_287, while the second stays allocated_0 as in the
            // two calls before. The two middle values are chosen independently for every line.
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        allocated_0,
                        allocated_287,
                        @"Those brigands set upon my establishment earlier. Were it not for a pinch of luck, I'd be dead, I think.")),
                null,
                null);
            // The last of four Othello lines in this branch that all use allocated_0 as the second
            // value. The nod and the closing line that follow use a different block type and
            // different values.
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        allocated_0,
                        null,
                        @"I feel too faint to give you a proper introduction, and as such, I'd request that we postpone this meeting until the wound's healed.")),
                null,
                null);
            // The block type is No here, while the injured animation at the start of the branch
            // uses Default. Both values recur throughout the method, sometimes on the same
            // animation for the same character.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                this._stageApi.Play(
                    new Elsinore.Game.CharacterId(@"othello"),
                    new Elsinore.Game.AnimParamId(@"am_nod")),
                null,
                null);
            // This closing line switches to allocated_1 as the second value and allocated_22 as
            // the third. allocated_22 also appears later, in the long branch, on two of Ophelia's
            // lines paired with allocated_0.
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        allocated_1,
                        allocated_22,
                        @"I <i>do</i> prefer to make a good first impression. You understand.")),
                null,
                null);
            // Only this short branch can assert 3545, and only when IsPlayerAttending is true at
            // this point. If it is false, the branch ends without this call, and the shared tail's
            // own attendance checks read the property again separately.
            if (this._scriptApi.IsPlayerAttending)
                this.assertLogic(3545);
        } else {
            // The long branch starts by requesting the M_Nothing music state before anyone speaks.
            // A second PlayMusic call after the fade back in switches to a different state, so the
            // story itself plays under that later state.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.PlayMusic(
                    new Elsinore.Game.MusicStateId(@"M_Nothing")),
                null,
                null);
            // The first argument is the character doing the looking, as LookAtMarker's signature
            // shows: a CharacterId first and a StageMarkerId second. Here Othello faces Ophelia.
            // The reverse call a few steps on turns her toward him after her first line.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.LookAt(
                    new Elsinore.Game.CharacterId(@"othello"),
                    new Elsinore.Game.CharacterId(@"ophelia")),
                null,
                null);
            // Othello's line passes null as the second value and allocated_2063 as the third.
            // allocated_2063 is not used anywhere else in the method.
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        null,
                        allocated_2063,
                        @"So. You came after all.")),
                null,
                null);
            // Ophelia's early lines carry allocated_13 as the second value. Later in the scene her
            // lines switch to allocated_0, allocated_1 or allocated_48.
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"ophelia",
                        allocated_13,
                        allocated_12,
                        @"It's strange. I've... never been out this late on my own before. I don't know what compelled me.")),
                null,
                null);
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.LookAt(
                    new Elsinore.Game.CharacterId(@"ophelia"),
                    new Elsinore.Game.CharacterId(@"othello")),
                null,
                null);
            // Both middle values are null, so this line carries only its speaker and text. Many of
            // the story lines below follow this same form.
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        null,
                        null,
                        @"Yes, I seem to have that effect on people.")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"ophelia",
                        allocated_13,
                        null,
                        @"You promised me a story, and I've come to collect.")),
                null,
                null);
            // am_item is requested with No directly before the line that offers wine. Moving this
            // call would separate the animation from the line it comes before.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                this._stageApi.Play(
                    new Elsinore.Game.CharacterId(@"othello"),
                    new Elsinore.Game.AnimParamId(@"am_item")),
                null,
                null);
            // allocated_2064 appears only here. This is the last line before the scene change that
            // runs between the two fades.
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        null,
                        allocated_2064,
                        @"Then have a seat and a mug of wine, and I'll tell you all my secrets.")),
                null,
                null);
            // Scene change: fade to black with 0.5f, then Delay(1f), two teleports, Othello's
            // MoveToCharStab toward Ophelia, her sitting animation, another Delay(1f), a Stop on
            // Othello, and a camera focus. Only after all of these does FadeFrom black with 1f
            // come. Every repositioning call sits between the fade out and the fade in. Moving one
            // past FadeFrom would request it after the return from black.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.FadeTo(
                    Elsinore.Game.FadeColor.Black,
                    0.5f),
                null,
                null);
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.Delay(1f),
                null,
                null);
            // The two characters get separate markers, bar_table3 for Ophelia and bar_table2b for
            // Othello. Each StageMarkerId string has to match a marker name that exists outside
            // this method.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.Teleport(
                    new Elsinore.Game.CharacterId(@"ophelia"),
                    new Elsinore.Game.StageMarkerId(@"bar_table3")),
                null,
                null);
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.Teleport(
                    new Elsinore.Game.CharacterId(@"othello"),
                    new Elsinore.Game.StageMarkerId(@"bar_table2b")),
                null,
                null);
            // Othello is moved toward Ophelia right after both teleports. This call and her
            // am_sit_stiff both use the No block type. The Stop on Othello comes only after the
            // next Delay(1f).
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                this._stageApi.MoveToCharStab(
                    new Elsinore.Game.CharacterId(@"othello"),
                    new Elsinore.Game.CharacterId(@"ophelia")),
                null,
                null);
            // am_sit_stiff is requested for Ophelia here with No. It is requested again later in
            // the story with Default.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                this._stageApi.Play(
                    new Elsinore.Game.CharacterId(@"ophelia"),
                    new Elsinore.Game.AnimParamId(@"am_sit_stiff")),
                null,
                null);
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.Delay(1f),
                null,
                null);
            // Stop names only Othello. It is the one character given a MoveToCharStab in this
            // sequence.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.Stop(
                    new Elsinore.Game.CharacterId(@"othello")),
                null,
                null);
            // The camera is aimed at a third marker, bar_servetable3, with 1.4f and 1f. This
            // happens before FadeFrom, so the framing is already requested when the fade back
            // starts.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.CameraFocusMarker(
                    new Elsinore.Game.StageMarkerId(@"bar_servetable3"),
                    1.4f,
                    1f),
                null,
                null);
            // FadeFrom uses 1f, while the earlier FadeTo used 0.5f. The two fades are separate
            // calls with their own values.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.FadeFrom(
                    Elsinore.Game.FadeColor.Black,
                    1f),
                null,
                null);
            // The second PlayMusic request comes after FadeFrom, replacing the M_Nothing state
            // requested at the start of this branch.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.PlayMusic(
                    new Elsinore.Game.MusicStateId(@"M_Rose_Guitar_Recorder")),
                null,
                null);
            // Both characters are turned toward each other again after the teleports. This repeats
            // the facing set earlier, but now from their new markers.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.LookAt(
                    new Elsinore.Game.CharacterId(@"othello"),
                    new Elsinore.Game.CharacterId(@"ophelia")),
                null,
                null);
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.LookAt(
                    new Elsinore.Game.CharacterId(@"ophelia"),
                    new Elsinore.Game.CharacterId(@"othello")),
                null,
                null);
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                this._stageApi.Play(
                    new Elsinore.Game.CharacterId(@"othello"),
                    new Elsinore.Game.AnimParamId(@"am_nod")),
                null,
                null);
            // Othello's story begins here with allocated_409 as the third value. The long run of
            // his lines that follows mostly passes null for both middle values.
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        null,
                        allocated_409,
                        @"Tell me, my lady. Have you ever been to Athens?")),
                null,
                null);
            // Ophelia's head shake uses No and comes straight before her reply, which carries
            // allocated_13 and allocated_108.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                this._stageApi.Play(
                    new Elsinore.Game.CharacterId(@"ophelia"),
                    new Elsinore.Game.AnimParamId(@"am_shake_head")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"ophelia",
                        allocated_13,
                        allocated_108,
                        @"Athens? I've hardly been <i>here.</i>")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        null,
                        null,
                        @"What a pity! I was there once, ashore to make a trade with my crew.")),
                null,
                null);
            // am_theatrical2 is requested with Default before the first line of the story proper.
            // A separate am_theatrical1 call later comes before the part about Titania.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.Play(
                    new Elsinore.Game.CharacterId(@"othello"),
                    new Elsinore.Game.AnimParamId(@"am_theatrical2")),
                null,
                null);
            // Four Othello lines follow in a row, each with both middle values null. They form one
            // uninterrupted stretch of the story.
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        null,
                        null,
                        @"In the middle of the night, I awoke to hear the most beautiful singing I'd ever heard in my life.")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        null,
                        null,
                        @"It was a woman's voice, calling to me through the darkness, and I... felt so strange. As though I must certainly find that voice.")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        null,
                        null,
                        @"So I stumbled out of my quarters, into the deep, dark forest beyond the city's lanterns. And there I became truly and deeply lost.")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        null,
                        null,
                        @"After what seemed like hours, I burst into a wooded glen and saw her: the Queen of the Faeries. She wore nothing, and her hair was down to her knees, woven with flowers.")),
                null,
                null);
            // am_stand and am_nod are requested back to back for Othello, both with No, before the
            // line comparing Titania to a spider.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                this._stageApi.Play(
                    new Elsinore.Game.CharacterId(@"othello"),
                    new Elsinore.Game.AnimParamId(@"am_stand")),
                null,
                null);
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                this._stageApi.Play(
                    new Elsinore.Game.CharacterId(@"othello"),
                    new Elsinore.Game.AnimParamId(@"am_nod")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        null,
                        null,
                        @"Even so, I sensed that she was strong. When she glanced at me, I knew she was deciding whether to greet me or consume me—as though she were a massive spider.")),
                null,
                null);
            // Ophelia's am_lean_forward uses Default and comes before her interruption, which
            // carries allocated_13 and allocated_636.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.Play(
                    new Elsinore.Game.CharacterId(@"ophelia"),
                    new Elsinore.Game.AnimParamId(@"am_lean_forward")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"ophelia",
                        allocated_13,
                        allocated_636,
                        @"Oh, <i>come</i> now. Surely you aren't saying faeries are real...?")),
                null,
                null);
            // Othello's shrug uses Default here. A later shrug before a different line uses No.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.Play(
                    new Elsinore.Game.CharacterId(@"othello"),
                    new Elsinore.Game.AnimParamId(@"am_shrug")),
                null,
                null);
            // This reply uses allocated_1 and allocated_1254. allocated_1254 appears only here in
            // this method.
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        allocated_1,
                        allocated_1254,
                        @"Hmm! I make no claims, my lady, beyond what I saw that night.")),
                null,
                null);
            // am_theatrical1 marks the return to the story after Ophelia's question. Three Othello
            // lines follow without any stage call between them.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.Play(
                    new Elsinore.Game.CharacterId(@"othello"),
                    new Elsinore.Game.AnimParamId(@"am_theatrical1")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        null,
                        null,
                        @"Titania pulled me into her arms and—everything went strange after that.")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        null,
                        null,
                        @"I thought she kept me there for years. Wandering her woods, listening to her singing, lying on beds of flowers.")),
                null,
                null);
            // Only the last of these three lines sets a second value, allocated_1. The two before
            // it pass null for both.
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        allocated_1,
                        null,
                        @"She told me she loved me and demanded I love her in return. I told her I could not. And she promised never to let me leave until I was hers.")),
                null,
                null);
            // Ophelia's am_sit_stiff is requested a second time. This time it uses Default, not
            // the No used during the fade sequence.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.Play(
                    new Elsinore.Game.CharacterId(@"ophelia"),
                    new Elsinore.Game.AnimParamId(@"am_sit_stiff")),
                null,
                null);
            // Othello's am_stand is requested twice around Ophelia's question, first with No and
            // then with Default. am_think with No follows before his answer. Each of the three is
            // its own call, so removing one does not change the others.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                this._stageApi.Play(
                    new Elsinore.Game.CharacterId(@"othello"),
                    new Elsinore.Game.AnimParamId(@"am_stand")),
                null,
                null);
            // Ophelia's question passes null as the second value and allocated_1357 as the third.
            // Most of her lines above set the second value instead.
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"ophelia",
                        null,
                        allocated_1357,
                        @"Were... you... did you and she... lie together intimately?")),
                null,
                null);
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.Play(
                    new Elsinore.Game.CharacterId(@"othello"),
                    new Elsinore.Game.AnimParamId(@"am_stand")),
                null,
                null);
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                this._stageApi.Play(
                    new Elsinore.Game.CharacterId(@"othello"),
                    new Elsinore.Game.AnimParamId(@"am_think")),
                null,
                null);
            // allocated_2065 appears only on this answer, together with allocated_0 as the second
            // value.
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        allocated_0,
                        allocated_2065,
                        @"I think so. It's hard to remember. B-but I think so. When you're pulled into the embrace of a being like that... nothing makes sense.")),
                null,
                null);
            // am_shake_head and am_neutral are requested back to back for Othello, both with No,
            // before his next line.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                this._stageApi.Play(
                    new Elsinore.Game.CharacterId(@"othello"),
                    new Elsinore.Game.AnimParamId(@"am_shake_head")),
                null,
                null);
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                this._stageApi.Play(
                    new Elsinore.Game.CharacterId(@"othello"),
                    new Elsinore.Game.AnimParamId(@"am_neutral")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        null,
                        null,
                        @"Still, I always knew I didn't love her. Sometimes she brought other mortal men and women into her fold. They professed their love to her immediately, and she consumed their hearts.")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        null,
                        null,
                        @"In some sick way, I <i>wanted</i> her to consume my heart, too. I wanted to give in. But I couldn't. Something wouldn't let me.")),
                null,
                null);
            // am_shake_fist is requested just before three consecutive lines. These three lines
            // are the only ones in the method that use allocated_2 as the second value, and the
            // first of them also carries allocated_292.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                this._stageApi.Play(
                    new Elsinore.Game.CharacterId(@"othello"),
                    new Elsinore.Game.AnimParamId(@"am_shake_fist")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        allocated_2,
                        allocated_292,
                        @"One night, Titania grew furious. She raged at me, threw me against a tree with the force of her magic.")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        allocated_2,
                        null,
                        @"She buried me under the earth so I couldn't breathe, tore my limbs apart and grew them anew.")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        allocated_2,
                        null,
                        @"She demanded I give in. Still, I refused, with the last of the strength I had.")),
                null,
                null);
            // The story ends with two Othello lines that pass null for both middle values.
            // Ophelia's nod and reply follow them.
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        null,
                        null,
                        @"And when dawn came, Titania spat me out of her web, leaving me alone in the woods. When I found my way back to my men... they hadn't even realized I was gone.")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        null,
                        null,
                        @"All those years I'd spent with Titania amounted to but one night in the mortal world. Doesn't that seem impossible, that time would pass in such a strange way?")),
                null,
                null);
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                this._stageApi.Play(
                    new Elsinore.Game.CharacterId(@"ophelia"),
                    new Elsinore.Game.AnimParamId(@"am_nod")),
                null,
                null);
            // This reply reuses allocated_0 and allocated_22, the pair on one of her later
            // answers.
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"ophelia",
                        allocated_0,
                        allocated_22,
                        @"Somehow, I don't find that impossible at all.")),
                null,
                null);
            // allocated_502 marks Othello's question about love. The exchange that follows
            // alternates speakers with a single stage call between them.
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        null,
                        allocated_502,
                        @"Tell me. Do you... think you've ever been in love, my lady?")),
                null,
                null);
            // Ophelia's nod here uses Default. Her earlier nod before a reply used No.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.Play(
                    new Elsinore.Game.CharacterId(@"ophelia"),
                    new Elsinore.Game.AnimParamId(@"am_nod")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"ophelia",
                        null,
                        null,
                        @"I was, once.")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        allocated_1,
                        null,
                        @"What was it like?")),
                null,
                null);
            // allocated_2066 here and allocated_2067 on Othello's answer each appear only once in
            // the method.
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"ophelia",
                        null,
                        allocated_2066,
                        @"You mean you've <i>never</i> been in love?")),
                null,
                null);
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                this._stageApi.Play(
                    new Elsinore.Game.CharacterId(@"othello"),
                    new Elsinore.Game.AnimParamId(@"am_shrug")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        null,
                        allocated_2067,
                        @"I cannot say I have.")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        null,
                        null,
                        @"Loving women and having been in love are rather different matters to me.")),
                null,
                null);
            // Ophelia is turned toward the bar_neardoor marker rather than a character, followed
            // by Delay(1f). Both are requested before her answer, so the pause comes after the
            // look and before she speaks.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.LookAtMarker(
                    new Elsinore.Game.CharacterId(@"ophelia"),
                    new Elsinore.Game.StageMarkerId(@"bar_neardoor")),
                null,
                null);
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.Delay(1f),
                null,
                null);
            // This is the first of three Ophelia lines. They run straight into the check on
            // allocated_2069, with no stage call in between.
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"ophelia",
                        allocated_1,
                        null,
                        @"Well, then. It's... it's wonderful. It's painful, too. You spend all your time thinking about the other person—what they're feeling, whether they're happy.")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"ophelia",
                        allocated_0,
                        null,
                        @"Their pain becomes your own. When they suffer, so do you.")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"ophelia",
                        allocated_0,
                        null,
                        @"Even when you aren't in love anymore, that link still remains. I know he's suffering even now.")),
                null,
                null);
            // When holds(allocated_2069) is true, two Othello lines, both with allocated_48, are
            // inserted between Ophelia's line about the link and Othello's next question. When it
            // is false, that question directly follows her line. The branch adds no stage calls,
            // so the staging after it is the same either way.
            if (this.holds(allocated_2069)) {
                this.addDialogue(
                    Obbevo.Scripting.RuntimeAction.NewDialogue(
                        new Obbevo.Scripting.DialogueAction(
                            @"othello",
                            allocated_48,
                            null,
                            @"Ah! I've finally been struck with something. This must be Prince Hamlet—the romance you mentioned earlier!")),
                    null,
                    null);
                this.addDialogue(
                    Obbevo.Scripting.RuntimeAction.NewDialogue(
                        new Obbevo.Scripting.DialogueAction(
                            @"othello",
                            allocated_48,
                            null,
                            @"Well, that <i>does</i> make it rather a more interesting tale.")),
                    null,
                    null);
            }
            // Reached on both outcomes of the allocated_2069 check. This question always follows
            // either her last line or the two inserted lines.
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        allocated_0,
                        null,
                        @"And when you lay with him, what was it like? Was he sweet to you, or was he cruel with you, as some men are?")),
                null,
                null);
            // Ophelia is turned to face Othello again, after the earlier LookAtMarker toward
            // bar_neardoor pointed her elsewhere.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.LookAt(
                    new Elsinore.Game.CharacterId(@"ophelia"),
                    new Elsinore.Game.CharacterId(@"othello")),
                null,
                null);
            // This line uses allocated_48 with allocated_136. allocated_48 otherwise appears only
            // on the two conditional Othello lines.
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"ophelia",
                        allocated_48,
                        allocated_136,
                        @"T-that's, um...")),
                null,
                null);
            // am_hands_forward is requested with No before Othello's apology, which carries
            // allocated_1 and allocated_108.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                this._stageApi.Play(
                    new Elsinore.Game.CharacterId(@"othello"),
                    new Elsinore.Game.AnimParamId(@"am_hands_forward")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        allocated_1,
                        allocated_108,
                        @"Aha! Of course. I forget you're a Lady of the Court. Please forgive me.")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"ophelia",
                        null,
                        null,
                        @"I never told anyone about it. That's all.")),
                null,
                null);
            // am_fold_arms with No comes before Othello's second apology. Ophelia's am_stand with
            // No comes before her answer.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                this._stageApi.Play(
                    new Elsinore.Game.CharacterId(@"othello"),
                    new Elsinore.Game.AnimParamId(@"am_fold_arms")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        allocated_0,
                        null,
                        @"I'm terribly sorry. Have I embarrassed you? If so, please accept my gravest apologies.")),
                null,
                null);
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                this._stageApi.Play(
                    new Elsinore.Game.CharacterId(@"ophelia"),
                    new Elsinore.Game.AnimParamId(@"am_stand")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"ophelia",
                        allocated_0,
                        null,
                        @"No, it's not that.")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"othello",
                        null,
                        null,
                        @"Are you... still in love with him, then?")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"ophelia",
                        allocated_0,
                        allocated_22,
                        @"I don't know.")),
                null,
                null);
            // Ophelia walks to the bar_fire marker with Move, unlike the Teleport calls used
            // during the fade. Othello is then turned toward her so his facing follows her move.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.Move(
                    new Elsinore.Game.CharacterId(@"ophelia"),
                    new Elsinore.Game.StageMarkerId(@"bar_fire")),
                null,
                null);
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.LookAt(
                    new Elsinore.Game.CharacterId(@"othello"),
                    new Elsinore.Game.CharacterId(@"ophelia")),
                null,
                null);
            // Two Ophelia lines with allocated_0 follow. After them comes the check on
            // allocated_2070.
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"ophelia",
                        allocated_0,
                        null,
                        @"I've known him all my life. We were children together. He's not just a person. He's <i>home.</i>")),
                null,
                null);
            this.addDialogue(
                Obbevo.Scripting.RuntimeAction.NewDialogue(
                    new Obbevo.Scripting.DialogueAction(
                        @"ophelia",
                        allocated_0,
                        null,
                        @"You can't easily stop loving someone when they're all you've ever known.")),
                null,
                null);
            // When holds(allocated_2070) is true, three extra lines come first, and Othello's
            // closing line is worded differently. Both branches then make the same three stage
            // calls: am_neutral with No, MoveToCharStab toward Ophelia, and Ophelia's LookAt. Both
            // end with an Othello line using allocated_1 and allocated_782. A change to this
            // shared staging has to be made in both branches to keep them alike.
            if (this.holds(allocated_2070)) {
                this.addDialogue(
                    Obbevo.Scripting.RuntimeAction.NewDialogue(
                        new Obbevo.Scripting.DialogueAction(
                            @"ophelia",
                            allocated_0,
                            null,
                            @"And I've explored what a future with him might look like, too.")),
                    null,
                    null);
                this.addDialogue(
                    Obbevo.Scripting.RuntimeAction.NewDialogue(
                        new Obbevo.Scripting.DialogueAction(
                            @"othello",
                            null,
                            null,
                            @"'Explored,' you say? In what manner?")),
                    null,
                    null);
                this.addDialogue(
                    Obbevo.Scripting.RuntimeAction.NewDialogue(
                        new Obbevo.Scripting.DialogueAction(
                            @"ophelia",
                            allocated_0,
                            null,
                            @"You wouldn't understand. It would only sound peculiar.")),
                    null,
                    null);
                // These three stage calls match the ones in the else branch one for one, including
                // their block types.
                this.addStage(
                    Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                    this._stageApi.Play(
                        new Elsinore.Game.CharacterId(@"othello"),
                        new Elsinore.Game.AnimParamId(@"am_neutral")),
                    null,
                    null);
                this.addStage(
                    Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                    this._stageApi.MoveToCharStab(
                        new Elsinore.Game.CharacterId(@"othello"),
                        new Elsinore.Game.CharacterId(@"ophelia")),
                    null,
                    null);
                this.addStage(
                    Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                    this._stageApi.LookAt(
                        new Elsinore.Game.CharacterId(@"ophelia"),
                        new Elsinore.Game.CharacterId(@"othello")),
                    null,
                    null);
                // The closing line carries allocated_1 and allocated_782, the same pair as the
                // else branch's closing line. Only the text differs.
                this.addDialogue(
                    Obbevo.Scripting.RuntimeAction.NewDialogue(
                        new Obbevo.Scripting.DialogueAction(
                            @"othello",
                            allocated_1,
                            allocated_782,
                            @"Well, I can offer you something a little less 'peculiar,' I think.")),
                    null,
                    null);
            } else {
                // Mirrors the true branch's staging exactly but comes with no extra lines. Here
                // Othello's closing line follows directly after the three stage calls.
                this.addStage(
                    Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                    this._stageApi.Play(
                        new Elsinore.Game.CharacterId(@"othello"),
                        new Elsinore.Game.AnimParamId(@"am_neutral")),
                    null,
                    null);
                this.addStage(
                    Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                    this._stageApi.MoveToCharStab(
                        new Elsinore.Game.CharacterId(@"othello"),
                        new Elsinore.Game.CharacterId(@"ophelia")),
                    null,
                    null);
                this.addStage(
                    Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                    this._stageApi.LookAt(
                        new Elsinore.Game.CharacterId(@"ophelia"),
                        new Elsinore.Game.CharacterId(@"othello")),
                    null,
                    null);
                this.addDialogue(
                    Obbevo.Scripting.RuntimeAction.NewDialogue(
                        new Obbevo.Scripting.DialogueAction(
                            @"othello",
                            allocated_1,
                            allocated_782,
                            @"Well, I can certainly think of one way to find out.")),
                    null,
                    null);
            }
            // Runs after either outcome of the allocated_2070 check and before the prompt. It sits
            // inside the outer else branch, so the short postponement path never retracts 954.
            this.retractLogic(954);
            // The last call of the long branch. The HEventId string matches the scene name inside
            // this method's own name, and the text is the literal question shown with the prompt.
            // Everything after the closing brace runs after this call on this path.
            this.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                this._stageApi.YesNoPrompt(
                    new Elsinore.Game.HEventId(@"SC_OTH_OthelloStorytimePrivate1"),
                    @"Kiss Othello?"),
                null,
                null);
        }
        // The shared tail starts here and runs on both outer paths. The PEventId string is the
        // same scene name with "$section1" appended.
        this._scriptApi.ResetEventToScheduledP(
            new Elsinore.Game.PEventId(@"SC_OTH_OthelloStorytimePrivate1$section1"));
        // Retracting 2995 and then asserting 2994 happen unconditionally, in this order, on both
        // paths.
        this.retractLogic(2995);
        this.assertLogic(2994);
        // Attendance gates the increment of 595 and the assertion of 3774 together. When
        // IsPlayerAttending is false, neither call is made.
        if (this._scriptApi.IsPlayerAttending) {
            this.incrementLogic(595);
            this.assertLogic(3774);
        }
        // This separate check reads IsPlayerAttending again, after the increment and assertion
        // above. For example, on the short path with attendance true throughout, the method
        // asserts 3545, calls ResetEventToScheduledP, retracts 2995, asserts 2994, increments 595,
        // and asserts 3774 and then 1018. With attendance false, only the reset, the retraction of
        // 2995 and the assertion of 2994 happen.
        if (this._scriptApi.IsPlayerAttending)
            this.assertLogic(1018);
    }
}
