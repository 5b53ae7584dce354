public partial class GameDataGenerated: Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
    /// <summary>
    /// Builds the whole scene by appending to the interpreter in source order. Each addStage call
    /// adds one stage call, and each addDialogue call adds one spoken line. Nothing is returned;
    /// the result is the sequence these calls leave behind. Branches read holds(...) on allocated_
    /// fields, and a few read _scriptApi.IsPlayerAttending, at the moment control reaches them, so
    /// the path is fixed as the method runs. There are no loops, so every path appends a finite,
    /// fixed list. The assertLogic and incrementLogic calls fall between the adds exactly where
    /// they are written.
    /// </summary>
    public void Invoke_ASSN_LaerAndBritPillowTalk__SC_ASSN_LaerAndBritPillowTalk__0()
    {
        // The two leads are turned toward each other before any line is spoken. Brit gets
        // LookAtWithBody and Laertes only LookAt, so the two calls are not interchangeable. Every
        // addStage and addDialogue call in the method passes FSharpOption<string>.None and null as
        // its last two arguments. Only the block type, the stage call and the dialogue content
        // vary between calls.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.CharacterId("laertes")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.CharacterId("brit")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // Ophelia is placed at marker Convo5, turned to face Brit and set to am_crouch here. She
        // has no spoken line until after the kiss near the end of the method. Later calls that aim
        // at her, such as Brit's LookAt and the camera focus in the confrontation, come after this
        // placement in the sequence.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Move(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.StageMarkerId("Convo5")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("brit")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_crouch")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // Music is set to M_Nothing before the first line. It switches to M_Rose_Guitar_Recorder
        // after Brit's silent "..." reply and goes back to M_Nothing at the start of the
        // confrontation. Moving any of the three PlayMusic calls changes which spoken lines it
        // lands between.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_shake_head")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // Each spoken line is a DialogueAction wrapped by RuntimeAction.NewDialogue. The speaker
        // is a bare string, using the same names that the stage calls wrap in CharacterId. The
        // second and third arguments are either allocated_ fields or FSharpOption<string>.None.
        // Here the first line carries allocated_1850 as its third argument, and Brit's next line
        // keeps allocated_2 but passes None in that slot. The <i> and <b> tags stay inside the
        // text string as written.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, this.allocated_1850, "It\'s not often you invite me into your chambers, where anyone might see us.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, Microsoft.FSharp.Core.FSharpOption<string>.None, "And it\'s even less often I would entertain such an invitation at all. Just so we\'re perfectly clear.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // Laertes' am_bow is added after Brit's two opening lines and before his reply, so the bow
        // sits between them in the sequence. His reply carries allocated_1846 as its third
        // argument, not the allocated_1850 of Brit's opening.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_bow")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_1, this.allocated_1846, "Fickle as your heart is, it is fond of me. This, I know.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, Microsoft.FSharp.Core.FSharpOption<string>.None, "...")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // The music change is added after Brit's "..." line and before her two animations. It
        // therefore comes before the Paris branch below, whichever wording that branch picks.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Rose_Guitar_Recorder")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_hands_on_hips")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_shake_head")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // This is the first three-way choice, and the chain is ordered. allocated_77 is tested
        // first, allocated_1564 only when 77 fails, and the else only when both fail. Example:
        // with 77 false and 1564 true, Brit asks why Laertes did not stay in Paris. With both
        // true, the "go to Paris" wording wins and 1564 is never read here. allocated_1564 is read
        // again near the end of the method to pick Laertes' "tell Father" question.
        if (this.holds(this.allocated_77))
        {
            // The first two branches differ only in "go to" versus "stay in". Both pass
            // allocated_2 and allocated_1851 and share the same second sentence.
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, this.allocated_1851, "You fool. Why didn\'t you go to Paris?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, Microsoft.FSharp.Core.FSharpOption<string>.None, "Maybe then you would\'ve found a girl you could <i>actually</i> wed.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        }
        else if (this.holds(this.allocated_1564))
        {
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, this.allocated_1851, "You fool. Why didn\'t you stay in Paris?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, Microsoft.FSharp.Core.FSharpOption<string>.None, "Maybe then you would\'ve found a girl you could <i>actually</i> wed.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        }
        else
        {
            // The fallback speaks three lines instead of two. It passes allocated_0 rather than
            // allocated_2 as the second argument, while keeping allocated_1851 on its first line.
            // Each branch has its own copy of the "actually wed" sentence, so a wording change
            // there must be made in all three.
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, this.allocated_1851, "I wish with all my heart your father were still alive, and you had stayed in Paris.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "Perhaps then you\'d have had the summer you deserved.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "And you would\'ve found a girl you could <i>actually</i> wed.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        }
        // All three branches rejoin here. Laertes folds his arms and answers with the same line
        // whichever Paris wording came before.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_fold_arms")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "You already know how I feel about that. Besides...")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // Everything up to Brit's "castle gossip" line is added only when allocated_1858 holds.
        // The same field is read twice more later: once to choose Laertes' lead-in to the rumor,
        // and once to choose his lead-in before mentioning his sister. A change to what this field
        // means therefore affects wording in three places.
        if (this.holds(this.allocated_1858))
        {
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_nod")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, this.allocated_22, "I\'m worried for you.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_neutral")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "I heard you were unwell, and I came to find you.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            // Brit folds her arms and Laertes steps back, in that order, before her "Unwell?"
            // line. That line carries allocated_85, which several of Brit's sharper lines also use
            // as their third argument.
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_fold_arms")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_step_back")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, this.allocated_85, "\'Unwell?\' Hmph! Who told you <i>that</i>?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            // Both characters are set to am_stand before Laertes names Ophelia. Brit's
            // am_shake_head and am_neutral calls then come between his explanation and her reply.
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_stand")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_stand")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "Er—Ophelia.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "She mentioned you were out of sorts. Acting strangely. I told her I hadn\'t noticed.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_shake_head")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_neutral")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            // This line closes the shared opening of the allocated_1858 block. After it, exactly
            // one of three continuations is chosen, and all three fall through to the same closing
            // line at the end of the block.
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "Of course, men never notice these things.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            // allocated_426 is tested before allocated_1859, so if both hold only the grateful
            // version plays and 1859 is not read here. allocated_1859 is tested again in the
            // confrontation at the end of the method.
            if (this.holds(this.allocated_426))
            {
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_hands_on_hips")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                // In this branch Brit's lines pass None as the second argument, unlike her other
                // lines in the block. Laertes' "Really?" uses allocated_48.
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "Needless to say, these last few months have been some of the darkest of my life.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "Thankfully, your sister changed that.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_48, Microsoft.FSharp.Core.FSharpOption<string>.None, "Really?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_nod")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "Yes. I owe her. More than you\'ll ever know.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            }
            else if (this.holds(this.allocated_1859))
            {
                // The 1859 version opens with the same "darkest" sentence as the 426 version. It
                // differs in passing allocated_0 as the second argument and in having no
                // am_hands_on_hips call before it. The two sentences are separate string literals,
                // so they must be edited together if they are meant to match.
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "Needless to say, these last few months have been some of the darkest of my life.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, Microsoft.FSharp.Core.FSharpOption<string>.None, "Did your sister put you up to this?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, Microsoft.FSharp.Core.FSharpOption<string>.None, "She\'s been <i>awfully</i> friendly lately. Trying to perform all sorts of feats on my behalf.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_hands_forward")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_48, Microsoft.FSharp.Core.FSharpOption<string>.None, "N-not at all!")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_shake_head")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                // Brit's reply carries allocated_85, the same third argument as her earlier
                // "Unwell?" line. It is the last call of the 1859 branch before the shared closing
                // line.
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, this.allocated_85, "You\'re a horrible liar.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            }
            else
            {
                if (this.holds(this.allocated_1860))
                {
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_rub_brow")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, this.allocated_22, "It\'s been months, Laertes. I still haven\'t heard from her.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "Your mother?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    // The letters exchange runs only under allocated_1860. It interleaves Brit's
                    // lines with her am_shake_head and am_neutral calls. It closes with Laertes'
                    // "not meaningless" line, which is the last call added before the art test.
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "Yes. She promised she\'d write to me each month. And... now... nothing.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "I must assume she finds me wretched, or is displeased with me somehow.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_shake_head")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_neutral")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "I\'ve spent each day wracking my mind trying to think of <i>why.</i> And I just can\'t.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_think")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    // Laertes' question carries allocated_48 and allocated_208. The same pair is
                    // passed on his later "You think the King might harm her?" and "You think
                    // Hamlet might harm her?" lines.
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_48, this.allocated_208, "You haven\'t received <i>one</i> letter? Wasn\'t <b>the Queen</b> to make sure you received them?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_hang_head")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, this.allocated_434, "Yes. But she hasn\'t brought me anything.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    // Brit's line ends in a dash, and Laertes' am_neutral call is added between it
                    // and her next line. The animation change therefore falls inside her
                    // interrupted sentence in the sequence.
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "In the meantime, I sit, and I thread needles and I read Latin and I advise my lady on her choice of dress and—")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_neutral")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "It\'s all meaningless, Laertes. <i>All</i> of it.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "...")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_shake_head")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "It\'s not meaningless, Brit.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                }
                if (this.holds(this.allocated_1861))
                {
                    // Laertes' art question uses allocated_1240 and Brit's answer uses
                    // allocated_743. Her next two lines pass None as the third argument. Laertes'
                    // Horatio suggestion passes allocated_12 with None as its second argument, and
                    // Brit's closing reply uses allocated_1852.
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, this.allocated_1240, "What of your art? Have you found a desire to create lately?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_rub_brow")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, this.allocated_743, "Perhaps. If I had the <b>means to do so.</b> But I haven\'t.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "And that ugly little town outside the castle has nothing of use to me.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "It\'s nothing like Copenhagen, where the masters throw their workshop doors wide in the summertime.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_shrug")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", Microsoft.FSharp.Core.FSharpOption<string>.None, this.allocated_12, "Have you spoken to Horatio? I believe he\'s an artist of sorts. He might be of use to you.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_stand")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_neutral")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, this.allocated_1852, "Perhaps. Perhaps I might. It just seems pointless.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                }
                // This line is added on every path through the fallback, after whichever optional
                // exchanges ran. It is always the last line of that branch.
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "I shall die here. Or else become someone else\'s pawn. Just a carved figure they can push around however they like.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            }
            // Every continuation under allocated_1858, whether the 426 branch, the 1859 branch or
            // the fallback, reaches this line, which ends the block.
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, Microsoft.FSharp.Core.FSharpOption<string>.None, "Anyhow. Enough of the macabre. <i>So</i> glad to know my despair is castle gossip now.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        }
        // The rumor block is tested on its own, after the allocated_1858 block, so both blocks may
        // play in sequence. Only Laertes' opening line depends on 1858. With it, he says he heard
        // "something else", following the earlier talk; without it, he opens by addressing Brit by
        // name. Both versions pass allocated_1639.
        if (this.holds(this.allocated_1862))
        {
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_think")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            if (this.holds(this.allocated_1858))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, this.allocated_1639, "Well, I heard something else. Something strange. But it didn\'t ring entirely false, either.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            }
            else
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, this.allocated_1639, "Brit, I heard something strange. But it didn\'t ring entirely false, either.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            }
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_nod")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            // Brit's lines in this block use allocated_1 or None as the second argument, not the
            // allocated_2 of her opening lines. Laertes' lines use allocated_0, None or
            // allocated_48.
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_1, this.allocated_69, "I see. And you think <i>I</i> can echo it.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "Well, you\'re uncannily good at it, aren\'t you? But this rumor must remain in <i>absolute confidence.</i>")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_stand")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "Of course, love. You have my word. You always do.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "Do you think there\'s any chance King Claudius might have murdered his brother?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            // Brit's am_big_laugh is added before "Are you serious?", so the laugh precedes the
            // line. Likewise Laertes' am_horrified comes right before his "What?".
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_big_laugh")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_1, this.allocated_108, "Are you serious?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_neutral")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, this.allocated_50, "W-well, I <i>did</i> think it sounded far-fetched.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_1, this.allocated_92, "No, <i>I</i> think it\'s absolutely true!")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_horrified")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_48, this.allocated_613, "What?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            // This am_shrug call uses the Default block type, while the Play calls around it in
            // this block use No.
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_shrug")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "At least, <i>I</i> think so. I\'ve absolutely <i>no</i> proof to that extent. But I can only imagine he did.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_1, Microsoft.FSharp.Core.FSharpOption<string>.None, "Haven\'t you seen the official death report in the gallery? It\'s ludicrous.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            // Only the assertLogic(644) call depends on IsPlayerAttending; the dialogue before and
            // after it is added either way. Because the check sits between two addDialogue calls,
            // the assertion happens after Brit's death-report line has been added and before
            // Laertes' reply.
            if (this._scriptApi.IsPlayerAttending)
            {
                this.assertLogic(644);
            }
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "You think it\'s true? If it <i>is...</i>")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_stand")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            // allocated_1863 picks Laertes' conclusion. When it holds, Claudius is spoken of as
            // having gotten away with his crime. When it does not, Claudius is spoken of as dead
            // and gone. The line that follows is shared by both versions.
            if (this.holds(this.allocated_1863))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "Then he\'s fully gotten away with his crime.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            }
            else
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "Then Claudius died having gotten away with his crime. And he\'s gone now, so I suppose it doesn\'t matter.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            }
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "Just another way our country is poisoned.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_shrug")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            // Brit's two closing lines in this block pass None in both argument slots.
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "I\'m far less concerned. Murder is a tool. Those who wear a crown must use it, and use it well.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "If he killed King Hamlet, it\'s only because his expertise with that tool was defter than King Hamlet\'s.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            // Unlike assertLogic(644) above, this call has no IsPlayerAttending check. It runs
            // whenever the rumor block runs, after all of that block's lines have been added.
            this.assertLogic(549);
        }
        if (this.holds(this.allocated_1864))
        {
            if (this.holds(this.allocated_1862))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "Well, not everyone feels as secure as you do, I\'m afraid.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            }
            else if (this.holds(this.allocated_1858))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "Sadly, you\'re not the only person I\'m worried about.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            }
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_fold_arms")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, this.allocated_1740, "My sister believes someone wants to hurt her.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_nod")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "Ultimately, that\'s the real reason I didn\'t go to Paris. I couldn\'t. Not after seeing her face.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            // Brit's am_stand uses the Default block type and her am_idle2 uses No. Both are added
            // before her question about Ophelia, which carries allocated_48 and allocated_157.
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_stand")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_idle2")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_48, this.allocated_157, "<i>Ophelia</i> thinks someone wants to hurt her? For what reason?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_shake_head")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, this.allocated_22, "I\'m not certain. I know how it sounds. But I believe her.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_neutral")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            // Laertes' last two lines pass None in both argument slots and end the block with his
            // question, which gets no answer inside this block. The next spoken line, if any,
            // comes from the allocated_1865 block or later.
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "You\'ve always got your ear to the ground when it comes to gossip within the castle.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_shrug")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "Does anyone harbor ill will towards Ophelia? Anyone who would want to cause her trouble or frighten her?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        }
        // These three Brit stage calls are added whether or not the allocated_1864 and
        // allocated_1865 blocks run. They sit between the two blocks on every path.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_shake_head")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_neutral")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_stand")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // When allocated_1865 holds, Brit's opening line is always added. Then allocated_1866,
        // allocated_1868 or a fallback chooses one of three explanations. Every one of them ends
        // at the shared am_fold_arms call.
        if (this.holds(this.allocated_1865))
        {
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, this.allocated_22, "I think you ought to watch Ophelia\'s back.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            if (this.holds(this.allocated_1866))
            {
                // allocated_1862 is read here a third time. With it, Brit's warning names what
                // Claudius did to his brother, matching the rumor block. Without it, her sentence
                // breaks off after "Claudius might...".
                if (this.holds(this.allocated_1862))
                {
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, Microsoft.FSharp.Core.FSharpOption<string>.None, "If you don\'t watch over her, what Claudius did to his brother could happen again with her.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                }
                else
                {
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, Microsoft.FSharp.Core.FSharpOption<string>.None, "If you don\'t watch over her, Claudius might...")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                }
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_rub_brow")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                // allocated_1867 picks Laertes' reply: agreement when it holds, or surprise with
                // allocated_48 and allocated_208 when it does not. Brit's explanation that follows
                // is the same in both cases.
                if (this.holds(this.allocated_1867))
                {
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "That\'s what she spoke to me about. What I don\'t understand is <i>why.</i>")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                }
                else
                {
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_48, this.allocated_208, "You think the <i>King</i> might harm her? That\'s quite an assertion.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                }
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_think")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "Think a moment. She broke Hamlet\'s heart, and he\'s still smitten with her powerfully.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "He watches her like a lovesick fool. The King believes it\'s what\'s driven him mad.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "If Hamlet were to do something foolish, such as ask for her hand in marriage...")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, Microsoft.FSharp.Core.FSharpOption<string>.None, "Then Claudius couldn\'t use him to make political allegiances any longer.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_neutral")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "And he <i>isn\'t</i> a popular King. He needs all the ties he can make.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                // As in the rumor block, this assertion is gated by IsPlayerAttending. It is
                // placed after Brit's last line of this branch. The allocated_1868 branch and the
                // fallback make no logic calls.
                if (this._scriptApi.IsPlayerAttending)
                {
                    this.assertLogic(3533);
                }
            }
            else if (this.holds(this.allocated_1868))
            {
                // This branch is reached only when allocated_1866 fails and allocated_1868 holds.
                // It adds four lines and no stage calls of its own.
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "Hamlet\'s been harassing her. Against all possible wisdom, of course.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_48, this.allocated_208, "You think Hamlet might harm her?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "I don\'t know. In the worst case scenario, Hamlet might become violent.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "And in the best case scenario, the lovesick idiot might ask her to marry him, and she might <i>consent.</i>")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            }
            else
            {
                // The fallback always adds this line, then one of two follow-ups chosen by
                // allocated_1849. Both follow-ups pass allocated_0 and differ only in whose death
                // is named.
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "She seems to be coming apart at the seams somewhat.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                if (this.holds(this.allocated_1849))
                {
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "I worry that with your father dead, something has changed in her. She\'s been asking all manner of odd questions.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                }
                else
                {
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "I worry that with Hamlet dead, something has changed in her. She\'s been asking all manner of odd questions.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                }
            }
            // This call is added after whichever explanation ran, and it is the last call of the
            // allocated_1865 block. It uses the Default block type.
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_fold_arms")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        }
        // The marriage block is tested independently of all earlier blocks. It ends with
        // assertLogic(532), called after all of its lines have been added and without any
        // IsPlayerAttending check.
        if (this.holds(this.allocated_1869))
        {
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "Ophelia told me about a strange thing she heard.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "She said that you had asked her to facilitate a meeting between you and Hamlet.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "Is that something your father asked you to do?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_nod")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "Yes.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_fold_arms")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "The King and my father both want me to marry Hamlet so that House Brockenhuus will align with Elsinore\'s intentions.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_neutral")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_48, this.allocated_233, "What?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_enough")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            // Laertes' outburst passes allocated_28 as its second argument. No other call in the
            // method uses that field.
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_28, Microsoft.FSharp.Core.FSharpOption<string>.None, "Surely you can\'t mean your father would just give you over to <i>him!</i> Against your will, too!")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_shrug")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, this.allocated_22, "I think it\'s possible.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "My father will do as he pleases. I am merely his extension. A tool.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "That\'s horrid.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_rub_brow")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_0, this.allocated_496, "It isn\'t what you want. Not at all. Or is it?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            // MoveToCharStab moves Brit relative to Laertes right before her "No!" line. That line
            // carries allocated_48 and allocated_207.
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.MoveToCharStab(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.CharacterId("laertes")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_48, this.allocated_207, "No!")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_neutral")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "Laertes, you <i>know</i> how I feel. Would that my fate were my own...")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            // Brit's unfinished line is followed by her am_shake_head and am_neutral calls, then
            // by the block's assertion. No further line is spoken inside the block.
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "You and I would...")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_shake_head")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_neutral")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.assertLogic(532);
        }
        // Every path rejoins here. These two Brit lines, the fade, the kiss and Laertes' reply are
        // added whichever of the earlier blocks ran.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "But, well, look. There\'s no sense in dwelling on all this.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_1, Microsoft.FSharp.Core.FSharpOption<string>.None, "Besides, we must celebrate you being here. With me.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // FadeTo(Black, 3f) is added before both am_kiss calls, so the fade is issued first and
        // the kisses follow. Brit's kiss uses No and Laertes' kiss uses Default. A Delay(1f) is
        // then added before Laertes speaks again.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.FadeTo(Elsinore.Game.FadeColor.Black, 3f), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_kiss")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_kiss")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Delay(1f), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_1, this.allocated_108, "And here I thought you <i>weren\'t the sort</i> to be romantic, or something of the like.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // Brit's warning passes None as its second argument and allocated_56 as its third.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", Microsoft.FSharp.Core.FSharpOption<string>.None, this.allocated_56, "If you don\'t hush, I\'m going to turn right around and leave again.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_1, Microsoft.FSharp.Core.FSharpOption<string>.None, "As you wish, my lady.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // allocated_1242 picks Ophelia's reaction. Both versions add the same total delay. When it
        // holds, two Delay(1f) calls fall between three thought lines; when it does not, one
        // Delay(2f) comes before a single line. So 1f + 1f matches the 2f of the fallback.
        if (this.holds(this.allocated_1242))
        {
            // These are Ophelia's first spoken lines in the method. Each line in this branch has
            // its own third argument: allocated_89, allocated_221 and allocated_85.
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_48, this.allocated_89, "(Laertes is—)")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Delay(1f), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_2, this.allocated_221, "(And <i>Brit</i> is—)")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Delay(1f), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_2, this.allocated_85, "(I can\'t even look. I need something to block the sounds out.)")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        }
        else
        {
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Delay(2f), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_2, this.allocated_1853, "(Oh no. Not again.)")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        }
        // The two Teleport calls, Laertes' am_sit_casual and a Delay(5f) are all added after
        // FadeTo(Black, 3f) and before FadeFrom(Black, 1f). Laertes is placed at Convo7 and Brit
        // at Convo1 between the two fade calls.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Teleport(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.StageMarkerId("Convo7")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_sit_casual")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Teleport(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.StageMarkerId("Convo1")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Delay(5f), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.FadeFrom(Elsinore.Game.FadeColor.Black, 1f), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        // This assertion runs on every path. It comes after the fade-in has been added and before
        // the confrontation test, so it does not depend on allocated_1870 or IsPlayerAttending.
        this.assertLogic(224);
        // The && short-circuits, so IsPlayerAttending is read only when allocated_1870 holds.
        // Example: with 1870 true but the player not attending, the whole confrontation is skipped
        // and the method goes straight to the closing assertions. When the block does run, it
        // always ends with Laertes agreeing to Ophelia's proposal.
        if (this.holds(this.allocated_1870) && this._scriptApi.IsPlayerAttending)
        {
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", Microsoft.FSharp.Core.FSharpOption<string>.None, this.allocated_225, "Before I go, there\'s something that\'s on my mind.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", Microsoft.FSharp.Core.FSharpOption<string>.None, this.allocated_1854, "Isn\'t there always?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "You said Ophelia asked you to come speak to me.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "She did.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            // Music switches back to M_Nothing, the state set at the start of the scene. The call
            // is added right after Laertes' "She did." and before Brit's reaction.
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_shake_head")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", Microsoft.FSharp.Core.FSharpOption<string>.None, this.allocated_85, "That explains it, then.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            // Brit turns to Ophelia before Laertes' "What?". Laertes is only turned toward Ophelia
            // after he and Ophelia are both set to am_stand.
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.CharacterId("ophelia")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_48, this.allocated_49, "What?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_hands_on_hips")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            // Brit's call-out uses allocated_2 and allocated_1855, and her am_hands_on_hips call
            // is added just before it.
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, this.allocated_1855, "Reveal yourself, you little pervert. I can hear you mouth breathing.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_stand")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_stand")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.CharacterId("ophelia")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_48, Microsoft.FSharp.Core.FSharpOption<string>.None, "Who are you talking t—")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            // The camera focus on Ophelia is added between Laertes' cut-off line and his
            // "Ophelia?". Laertes' am_horrified comes after the focus and before that second line.
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusCharacter(new Elsinore.Game.CharacterId("ophelia"), 1f, 1f), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_horrified")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", this.allocated_2, this.allocated_1364, "<i>Ophelia?</i>")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_hands_forward")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            // Ophelia's first line in the confrontation passes allocated_41 as its second
            // argument. No other call in the method uses that field.
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_41, this.allocated_1714, "I can explain.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_shake_fist")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            // Brit's jab ends the shared part of the confrontation. From here, allocated_425
            // decides whether Ophelia explains herself or Brit simply leaves.
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, this.allocated_1856, "How creepy you are? Don\'t worry, we\'re <i>thoroughly</i> aware.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            // With allocated_425, Ophelia explains, Brit pauses with a Delay(2f), moves toward
            // Ophelia, and then gives one of three reactions. Without it, Brit says she is
            // departing and walks out. Each path ends with Brit's ExitWalk to Hallway1Spot1 before
            // the shared Delay(2f) and Laertes' move below.
            if (this.holds(this.allocated_425))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_0, this.allocated_1647, "I knew something wasn\'t right with you, Brit. I thought my brother could... help you.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "I wanted to make things better for you.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "Because I know how hard they\'ve been lately.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_rub_brow")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "Why would you...")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Delay(2f), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                // MoveToCharTalk is added before the three-way chain, so each of the three
                // reactions starts after Brit's move toward Ophelia.
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.CharacterId("ophelia")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                // allocated_1871 is tested before allocated_1859, so when both hold the "Great.
                // Just great." reaction plays and 1859 is not read here. allocated_1859 is the
                // same field that earlier chose the "Did your sister put you up to this?" version.
                if (this.holds(this.allocated_1871))
                {
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_neutral")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, this.allocated_85, "Great. Just great.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_fold_arms")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, Microsoft.FSharp.Core.FSharpOption<string>.None, "It\'s so fittingly self-centered that your reaction to \'Please leave me alone, Ophelia, I don\'t want to become friends\' was to try and do <i>even more</i>.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    // This line is optional. When allocated_1872 does not hold, Brit goes from her
                    // "self-centered" line straight to her exit. This branch makes no logic call.
                    if (this.holds(this.allocated_1872))
                    {
                        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "Maybe after I\'ve actually had that drink, I\'ll be able to better explain how insufferable you are.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    }
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.ExitWalk(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.StageMarkerId("Hallway1Spot1")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                }
                else if (this.holds(this.allocated_1859))
                {
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_shake_head")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    // This line and the one in the fallback below carry identical text. They
                    // differ only in the third argument: allocated_416 here and allocated_1808
                    // there. Ophelia's identical replies differ the same way, with allocated_217
                    // and allocated_444. What follows also differs: this branch escalates to
                    // threats, while the fallback ends after "...I'm no fool."
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, this.allocated_416, "No. No. I don\'t believe you. You\'re lying to me. You <i>must</i> be. You must want something.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_0, this.allocated_217, "I assure you it\'s no trick. I don\'t want anything. Just to be on friendly terms.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "You think you can run a couple errands and suddenly we\'re bosom-born sisters? Y-you... you...")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    // am_neutral is added as Default and am_enough as No, both before Brit's
                    // outburst line.
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_neutral")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_enough")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, this.allocated_1516, "<i>Leave me alone!</i> I don\'t <i>want</i> to be friends. With anyone in this castle. Has that ever occurred to you? That I don\'t <i>need</i> you?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "What if you get to know me and you don\'t even <i>like</i> the real me? The person I really am? You\'ll just be disappointed.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "I\'m going to town as soon as I can. I need a drink. And if you dare tell anyone you saw me leaving the castle, I\'ll slit your damn throat.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_point")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_0, Microsoft.FSharp.Core.FSharpOption<string>.None, "And don\'t you <i>dare</i> follow me there, either!")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_neutral")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.ExitWalk(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.StageMarkerId("Hallway1Spot1")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    // assertLogic(4032) is made only on this path, after Brit's exit has been
                    // added.
                    this.assertLogic(4032);
                }
                else
                {
                    // The fallback begins with am_neutral as Default and am_fold_arms as No, both
                    // before the same accusation used in the 1859 branch.
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_neutral")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_fold_arms")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, this.allocated_1808, "No. No. I don\'t believe you. You\'re lying to me. You <i>must</i> be. You must want something.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_0, this.allocated_444, "I assure you it\'s no trick. I don\'t want anything. Just to be on friendly terms.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_shake_head")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, this.allocated_90, "...I\'m no fool.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_neutral")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.ExitWalk(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.StageMarkerId("Hallway1Spot1")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    // Ophelia's thought is added after Brit's ExitWalk, so it follows Brit's exit
                    // in the sequence. assertLogic(226) is made only on this path.
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, this.allocated_22, "(...She still <b>doesn\'t trust me.</b> I wonder if there\'s <b>something more I can do.</b> My brother mentioned Horatio <i>and</i> Gertrude.)")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                    this.assertLogic(226);
                }
            }
            else
            {
                // Without allocated_425, Ophelia gives no explanation and Brit leaves after one
                // line. No logic call is made on this path.
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", this.allocated_2, Microsoft.FSharp.Core.FSharpOption<string>.None, "I\'ll be departing now.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_neutral")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.ExitWalk(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.StageMarkerId("Hallway1Spot1")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            }
            // This step is shared by all four departure paths: a Delay(2f), then Laertes moves to
            // talk with Ophelia. Each path has already added Brit's ExitWalk, so these calls
            // always follow it.
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Delay(2f), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.CharacterId("ophelia")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", Microsoft.FSharp.Core.FSharpOption<string>.None, this.allocated_1857, "Wait.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            // allocated_1564 is the field tested at the top of the method for the "stay in Paris"
            // wording. Here it chooses whether Laertes asks Ophelia not to tell Father or not to
            // tell anyone.
            if (this.holds(this.allocated_1564))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "You won\'t tell Father, will you?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            }
            else
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "You won\'t tell anyone, will you?")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            }
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_rub_brow")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            // Ophelia's answer uses allocated_148 in the third slot. Laertes' agreement after it
            // is the last call of the confrontation block.
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, this.allocated_148, "Let\'s both agree to pretend this never happened.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_nod")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, "Right. That\'s... probably for the best.")), Microsoft.FSharp.Core.FSharpOption<string>.None, null);
        }
        // These two assertions run on every path. They come after the optional confrontation and
        // before the IsPlayerAttending checks.
        this.assertLogic(2311);
        this.assertLogic(2312);
        // The attending-only calls are split across two ifs, and each reads IsPlayerAttending
        // separately. Within the first, incrementLogic(411) comes before assertLogic(3590).
        // Example: when the player is not attending, the method ends after assertLogic(2311) and
        // assertLogic(2312). When both reads are true, six logic calls run in the order written.
        if (this._scriptApi.IsPlayerAttending)
        {
            this.incrementLogic(411);
            this.assertLogic(3590);
        }
        // The second attending-only block asserts 1016 and then 1006, in that order, as the last
        // calls of the method.
        if (this._scriptApi.IsPlayerAttending)
        {
            this.assertLogic(1016);
            this.assertLogic(1006);
        }
    }
}
