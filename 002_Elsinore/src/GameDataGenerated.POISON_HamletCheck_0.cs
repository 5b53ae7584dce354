public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {
    /// <summary>
    /// Optional string passed as the third DialogueAction argument of Ophelia's line in the
    /// PoloniusFound scene. That is the only place this class part reads it. Other dialogue lines
    /// pass a shared allocated_ field or a null option in that position.
    /// </summary>
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_1230;
    
    /// <summary>
    /// First section of the Hamlet check scene. It undoes the state the later sections leave behind
    /// so that the scene can play again from the start. For each of sections 1 to 6 it reschedules
    /// the P-event and retracts the logic id that section asserts on completion (section1 with 3077
    /// through section6 with 3082). It then asserts 3076.
    /// </summary>
    public void Invoke_POISON_HamletCheck__SC_POISON_HamletCheck__0() {
        // Logic id 3909 is asserted again by the last section of this scene and of the Polonius
        // check scene. It is therefore withdrawn for the span between the first and last sections.
        this.retractLogic(3909);
        // While claudius is observing, he is sent to room "limbo". Section 6 of this scene later
        // teleports him to "bedroom_claudius".
        if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius"))) {
            // The inner test repeats the outer one. The no-op in its else branch is queued only if
            // this second call answers false after the first answered true.
            if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius"))) {
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Teleport(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.RoomId("limbo")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            }
            else {
                this.addNop(((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            }
        }
        // Each reset is paired with the retract that follows it. Rescheduling section N and
        // retracting the id that section N asserts keeps the event and its completion flag in
        // step. For example, section2 pairs with 3078.
        this._scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_POISON_HamletCheck$section1"));
        this.retractLogic(3077);
        this._scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_POISON_HamletCheck$section2"));
        this.retractLogic(3078);
        this._scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_POISON_HamletCheck$section3"));
        this.retractLogic(3079);
        this._scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_POISON_HamletCheck$section4"));
        this.retractLogic(3080);
        this._scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_POISON_HamletCheck$section5"));
        this.retractLogic(3081);
        this._scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_POISON_HamletCheck$section6"));
        this.retractLogic(3082);
        // Asserted only after all six resets and retracts have run, so this id marks a fully reset
        // scene.
        this.assertLogic(3076);
    }
    
    /// <summary>
    /// Sections 1 to 4 each queue a single dialogue line or stage direction and then assert their
    /// own completion id. That id is the one section 0 retracts for the same section number.
    /// </summary>
    public void Invoke_POISON_HamletCheck__SC_POISON_HamletCheck__1() {
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "It\'s locked.")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.assertLogic(3077);
    }
    
    public void Invoke_POISON_HamletCheck__SC_POISON_HamletCheck__2() {
        // A Play stage direction takes a character and an animation parameter id. This one plays
        // "am_push" on hamlet before the next section's line about the weak lock.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_push")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.assertLogic(3078);
    }
    
    public void Invoke_POISON_HamletCheck__SC_POISON_HamletCheck__3() {
        // The second DialogueAction argument is a shared allocated_ field rather than a null
        // option. Lines in this file vary only that slot and the third one, around a speaker and
        // text that are always fixed.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", this.allocated_331, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "But the lock is old, and weak, as I thought.")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.assertLogic(3079);
    }
    
    public void Invoke_POISON_HamletCheck__SC_POISON_HamletCheck__4() {
        // Moves hamlet to the "claud_vase" marker. The Polonius check scene sends polonius to that
        // same marker in its section 3.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Move(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.StageMarkerId("claud_vase")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.assertLogic(3080);
    }
    
    public void Invoke_POISON_HamletCheck__SC_POISON_HamletCheck__5() {
        // Ophelia is moved to "claud_hide" and set crouching before either branch below runs, so
        // she is in place whichever outcome plays.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Move(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.StageMarkerId("claud_hide")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_crouch")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        // The state test on allocated_1218 chooses the outcome. If it holds, hamlet finds the vial
        // and the scene records it. Otherwise he finds the vase empty, and no logic id is changed
        // inside the branch. The Polonius check scene branches on the same field.
        if (this.holds(this.allocated_1218)) {
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "He must have something hidden here. I <i>know</i> it.")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "This vase...")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", this.allocated_48, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "What\'s this? In the bottom, something small.")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", this.allocated_126, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "A vial.")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", this.allocated_126, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "That scent. I know that scent. Hemlock.")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", this.allocated_0, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "Oh, Claudius. You\'ve been a rotten, vile beast, haven\'t you?")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", this.allocated_0, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "And now it\'s time to pay for your crimes. The proof is in hand. What must be done...")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            // Both the Hamlet and Polonius found branches retract 3900. Whichever of them runs
            // first withdraws it, and they then assert different ids: 449 here and 762 there.
            this.retractLogic(3900);
            this.assertLogic(449);
        }
        else {
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "He must have something hidden here. I <i>know</i> it.")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", this.allocated_126, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "This vase...")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", this.allocated_126, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "...Empty.")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", this.allocated_0, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "And his desk is mere letters, too. All of it. There\'s nothing here.")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", this.allocated_0, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "Y-you mean—he cannot be—innocent.")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", this.allocated_0, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "There must be something else, some... real... proof. Somewhere. Musn\'t there?")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        }
        // Both branches rejoin here. Hamlet goes to "platform2" and Ophelia to "small_garden4" in
        // either outcome, before the section marks itself done.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Move(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.StageMarkerId("platform2")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Move(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.StageMarkerId("small_garden4")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        // Completion id of section 5. Section 0 of this scene retracts it when the scene is reset.
        this.assertLogic(3081);
        // Counter 620 is incremented and 3799 asserted only while the player is attending. If the
        // section runs unattended, neither changes.
        if (this._scriptApi.IsPlayerAttending) {
            this.incrementLogic(620);
            this.assertLogic(3799);
        }
        // Second, separate attending test. It asserts 1013, and also 1007 if claudius is
        // observing. The PoloniusCheck section 4 method asserts that same 1007 under the same two
        // conditions.
        if (this._scriptApi.IsPlayerAttending) {
            this.assertLogic(1013);
            // Nested inside the attending test, so 1007 needs both the player attending and
            // claudius observing.
            if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius"))) {
                this.assertLogic(1007);
            }
        }
    }
    
    /// <summary>
    /// Last section of the Hamlet check scene. It re-asserts 3909, which section 0 retracted, and
    /// brings claudius back from limbo into "bedroom_claudius" while he is observing.
    /// </summary>
    public void Invoke_POISON_HamletCheck__SC_POISON_HamletCheck__6() {
        this.assertLogic(3909);
        if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius"))) {
            if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius"))) {
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Teleport(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.RoomId("bedroom_claudius")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            }
            else {
                this.addNop(((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            }
        }
        // 3075 is asserted only by this closing section. 3082 is this section's own completion id
        // and is retracted by section 0.
        this.assertLogic(3075);
        this.assertLogic(3082);
    }
    
    /// <summary>
    /// First section of the Polonius check scene. It follows the same reset pattern as the Hamlet
    /// one but covers five sections: section1 to section5 paired with ids 3110 to 3114. It retracts
    /// the same 3909 and sends claudius to limbo under the same observing test.
    /// </summary>
    public void Invoke_POISON_PoloniusCheck__SC_POISON_PoloniusCheck__0() {
        this.retractLogic(3909);
        if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius"))) {
            if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius"))) {
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Teleport(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.RoomId("limbo")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            }
            else {
                this.addNop(((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            }
        }
        this._scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_POISON_PoloniusCheck$section1"));
        this.retractLogic(3110);
        this._scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_POISON_PoloniusCheck$section2"));
        this.retractLogic(3111);
        this._scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_POISON_PoloniusCheck$section3"));
        this.retractLogic(3112);
        this._scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_POISON_PoloniusCheck$section4"));
        this.retractLogic(3113);
        this._scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_POISON_PoloniusCheck$section5"));
        this.retractLogic(3114);
        // Marks the Polonius check scene as reset. It plays the role 3076 plays for the Hamlet
        // scene.
        this.assertLogic(3109);
    }
    
    public void Invoke_POISON_PoloniusCheck__SC_POISON_PoloniusCheck__1() {
        // Polonius's line is wrapped in parentheses in the text itself. Several lines in this
        // scene and the Hamlet scene carry their asides that way.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "(Ah. Here\'s the key.)")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.assertLogic(3110);
    }
    
    public void Invoke_POISON_PoloniusCheck__SC_POISON_PoloniusCheck__2() {
        // Completion id 3111 is asserted after this single line, as in every short section of this
        // scene.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_0, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "(Apologies, Your Highness.)")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.assertLogic(3111);
    }
    
    public void Invoke_POISON_PoloniusCheck__SC_POISON_PoloniusCheck__3() {
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Move(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.StageMarkerId("claud_vase")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.assertLogic(3112);
    }
    
    public void Invoke_POISON_PoloniusCheck__SC_POISON_PoloniusCheck__4() {
        // Section 4 stages Ophelia hidden and crouching before the branch, as the Hamlet section 5
        // method does. It then branches on the same allocated_1218 test.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Move(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.StageMarkerId("claud_hide")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_crouch")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        // Found branch: polonius reacts to the vial with a step back, then an item animation, then
        // a line about pouring it out. Both animations are queued between dialogue lines, so they
        // fall at those points in the scene.
        if (this.holds(this.allocated_1218)) {
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "(I ought to be swift.)")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "(Is this...)")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_48, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "I-it... what\'s this vial?")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_48, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "Oh, this scent!")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_step_back")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_48, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "Poison! But it cannot be—")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_48, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "Ophelia was... <i>correct?</i>")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_2, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "None should possess such a horrid thing.")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_item")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_2, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "To the flagstones. Let it sink into the earth. It shall do no harm now.")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            // The id 3900 is also retracted by Hamlet's found branch. The id asserted afterwards
            // (762) distinguishes that polonius made the find.
            this.retractLogic(3900);
            this.assertLogic(762);
        }
        else {
            // Empty branch: polonius folds his arms, then moves to "claud_5". He is later sent to
            // "platform2" from that marker or from the vase, depending on the branch.
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "(I ought to be swift.)")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_fold_arms")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_2, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "(There\'s nothing here.)")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_2, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "(Nothing at all!)")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Move(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.StageMarkerId("claud_5")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_2, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "Of course Ophelia was her usual fanciful self.")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_2, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "What an old fool I am.")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        }
        // Common exit after either branch. This mirrors Hamlet's ending with polonius in his
        // place.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Move(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.StageMarkerId("platform2")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Move(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.StageMarkerId("small_garden4")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        // Completion id of section 4, retracted by section 0 when the scene is reset.
        this.assertLogic(3113);
        // Same attending pattern as the Hamlet check, with counter 628 and id 3807. 1019 is
        // asserted by the second test, and 1007 again when claudius is observing.
        if (this._scriptApi.IsPlayerAttending) {
            this.incrementLogic(628);
            this.assertLogic(3807);
        }
        if (this._scriptApi.IsPlayerAttending) {
            this.assertLogic(1019);
            if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius"))) {
                this.assertLogic(1007);
            }
        }
    }
    
    /// <summary>
    /// Closing section of the Polonius check scene. It matches the Hamlet closing section: it
    /// re-asserts 3909, returns an observing claudius to "bedroom_claudius", and asserts 3108 and
    /// its own completion id 3114.
    /// </summary>
    public void Invoke_POISON_PoloniusCheck__SC_POISON_PoloniusCheck__5() {
        this.assertLogic(3909);
        if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius"))) {
            if (this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius"))) {
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Teleport(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.RoomId("bedroom_claudius")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            }
            else {
                this.addNop(((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            }
        }
        this.assertLogic(3108);
        this.assertLogic(3114);
    }
    
    /// <summary>
    /// Single-method scene in which polonius reports the vial to Ophelia. Nothing in it resets its
    /// ids. Ophelia is stopped and the music switched before polonius enters, so the conversation
    /// opens from a still stage.
    /// </summary>
    public void Invoke_POISON_PoloniusFound__SC_POISON_PoloniusFound__0() {
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Stop(new Elsinore.Game.CharacterId("ophelia")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.EnterAndFadeOthers1(new Elsinore.Game.CharacterId("polonius")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        // The camera focus and the look-at use StageDirectionBlockType.No, while the stage
        // directions around them use Default. Each direction chooses its block type individually.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("ophelia")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("polonius")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), this.allocated_17, "Ophelia. I found the poison you described.")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        // CurrentRoomOfPlayer is compared against two rooms. If the player is in "bar" or
        // "street", for example "street", the second comparison is true and four extra lines about
        // Ophelia leaving for town are queued. In any other room the scene goes straight to
        // Ophelia's question.
        if ((this._scriptApi.CurrentRoomOfPlayer().Equals(new Elsinore.Game.RoomId("bar")) || this._scriptApi.CurrentRoomOfPlayer().Equals(new Elsinore.Game.RoomId("street")))) {
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_2, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "I went to your chambers to find you, but one of the guards let me know you\'d gone to <i>town</i> of all places.")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_2, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "Despite, if memory serves, my explicit orders that you were <b>not</b> to be permitted to leave Elsinore.")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_2, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "We\'ll discuss <i>that</i> problem another day, daughter of mine.")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_0, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "Regardless, I was... troubled to find the vial. I still don\'t know what to make of it.")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        }
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), this.allocated_439, "And what do you intend to do with it, Father?")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        // A two-second delay, then an exit with block type No, then a half-second delay and a
        // Stop. The exit therefore sits between the two pauses before polonius's "It is gone"
        // line.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Delay(2F), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.ExitScene1(new Elsinore.Game.CharacterId("polonius")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Delay(0.5F), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Stop(new Elsinore.Game.CharacterId("polonius")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "...It is gone.")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_shrug")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "I\'ve dumped it out upon the floor. It shall never harm further.")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        // Ophelia is moved toward polonius with MoveToCharStab just before her line. Her dialogue
        // passes allocated_1230 in the third argument slot.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.MoveToCharStab(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("polonius")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_28, this.allocated_1230, "Father, <i>he</i> won\'t hesitate to harm others. The poison\'s been stopped, but not the man.")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        // Polonius turns to Ophelia before shaking his head. The head shake and the shrug that
        // follows use block type No, between his lines.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.LookAt(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.CharacterId("ophelia")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_shake_head")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_0, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "My love, no one man or woman can stop a vengeful king. It takes a proper coup.")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_shrug")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_0, ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), "And we are both far too small to raise one of those.")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", this.allocated_0, this.allocated_22, "Someday, you\'ll understand—how futile these things can be in reality, yet feel so close to grasp in the mind\'s eye.")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        // Second ExitScene1 for polonius in this scene, followed by ReappearCharacters. That call
        // pairs with the EnterAndFadeOthers1 issued when he entered.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.ExitScene1(new Elsinore.Game.CharacterId("polonius")), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.ReappearCharacters(), ((Microsoft.FSharp.Core.FSharpOption<string>)(null)), null);
        // Both ids are asserted unconditionally at the end of the scene. This differs from the
        // check scenes, which assert one completion id per section.
        this.assertLogic(3115);
        this.assertLogic(3116);
        // Counter 629 and id 3808 change only while the player is attending. The second test
        // asserts 1019, the same id the Polonius check asserts, but this scene has no
        // claudius-observing branch.
        if (this._scriptApi.IsPlayerAttending) {
            this.incrementLogic(629);
            this.assertLogic(3808);
        }
        if (this._scriptApi.IsPlayerAttending) {
            this.assertLogic(1019);
        }
    }
}
