/*
 * Builds two scene segments by calling base-class helpers in a fixed order: stage directions go
 * through addStage with actions built by _stageApi, spoken lines go through addDialogue, and logic
 * ids are changed through assertLogic, retractLogic and incrementLogic. The first method opens
 * with three LookAtWithBody calls, a camera focus and two lines. It then forks on
 * holds(allocated_2001) into either a long exchange that ends in three asserts or a shorter
 * exchange with nested forks. Both paths rejoin to reset a scheduled event and update logic,
 * partly gated on _scriptApi.IsPlayerAttending. The second method forks twice on
 * holds(allocated_624) and then asserts two ids, one of which reverses a retract made by the first
 * method.
 */
using JetBrains.Annotations;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;
using Rewired;

// ReSharper disable once CheckNamespace
// generated code
public partial class GameDataGenerated : global::Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<global::Elsinore.Game.IScriptApi, global::Elsinore.Game.IStageDirectionApi>
{
    /// <summary>
    /// These option fields fill the third argument of some DialogueAction calls below.
    /// allocated_1328 is passed by three different Guildenstern lines on separate paths, so
    /// changing it affects all three. No initializer appears for any of them here; an FSharpOption
    /// field left unassigned is null, which F# treats as None.
    /// </summary>
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_1328;
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_1423;
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_1434;
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_1999;
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_2000;
    /// <summary>
    /// Conditions passed to holds in the first method: allocated_2001 chooses the outer branch, and
    /// allocated_2002 chooses the inner branch inside its else path. No initializer appears for
    /// them here.
    /// </summary>
    private global::Obbevo.CompiledCnf allocated_2001;
    private global::Obbevo.CompiledCnf allocated_2002;

    /* "RnGSummoned__SC_ASSN_RnGSummoned__0" */
    [UsedImplicitly]
    public void Invoke_ASSN_RnGSummoned__SC_ASSN_RnGSummoned__0()
    {
        // The first two calls pass the same two CharacterIds in swapped order, and the third
        // reuses bernardo as its second argument. Like nearly all stage calls in this class they
        // use StageDirectionBlockType.No. Default appears only on the camera focus, on the Play
        // where the else path's inner forks rejoin, and on the two teleports in the second method.
        this.addStage(
            StageDirectionBlockType.No,
            this._stageApi.LookAtWithBody(
                new CharacterId("rosencrantz"),
                new CharacterId("bernardo")),
            null,
            null);
        this.addStage(
            StageDirectionBlockType.No,
            this._stageApi.LookAtWithBody(
                new CharacterId("bernardo"),
                new CharacterId("rosencrantz")),
            null,
            null);
        this.addStage(
            StageDirectionBlockType.No,
            this._stageApi.LookAtWithBody(
                new CharacterId("guildenstern"),
                new CharacterId("bernardo")),
            null,
            null);
        // Passes 1 and 1 as the two numeric arguments after the character. It is the first step in
        // the sequence typed Default rather than No.
        this.addStage(
            StageDirectionBlockType.Default,
            this._stageApi.CameraFocusCharacter(
                new CharacterId("rosencrantz"),
                1,
                1),
            null,
            null);
        // On every path through this method, each Play call is followed by a dialogue line from
        // the same character. Moving a line or a Play separately breaks that pairing, because
        // steps are handed to the base class in call order.
        this.addStage(
            StageDirectionBlockType.No,
            this._stageApi.Play(
                new CharacterId("rosencrantz"),
                new AnimParamId("am_shrug")),
            null,
            null);
        // DialogueAction takes the speaker as a plain string, then two values that may each be
        // null, then the displayed text. Text may carry <i> tags, which are passed inside the
        // literal as written.
        this.addDialogue(
            RuntimeAction.NewDialogue(
                new DialogueAction(
                    "rosencrantz",
                    this.allocated_2,
                    this.allocated_750,
                    "What's all this, now? You summoned, good Captain?")),
            null,
            null);
        // Guildenstern's startled Play and line run unconditionally, so every run of this method
        // shares these first eight steps before any fork.
        this.addStage(
            StageDirectionBlockType.No,
            this._stageApi.Play(
                new CharacterId("guildenstern"),
                new AnimParamId("am_startled")),
            null,
            null);
        this.addDialogue(
            RuntimeAction.NewDialogue(
                new DialogueAction(
                    "guildenstern",
                    this.allocated_48,
                    this.allocated_89,
                    "Are we in trouble? If so, I didn't do it!")),
            null,
            null);
        // Outer fork. The true branch ends by asserting three ids after its last line; the else
        // branch ends with the farewell exchange. Nothing after the closing brace depends on which
        // branch ran, so the tail below is the same for both.
        if (this.holds(this.allocated_2001))
        {
            // Adds one opening line for Bernardo only when allocated_1998 also holds. With or
            // without it, the rest of this branch is the same sequence, so this is the only
            // difference between those two cases.
            if (this.holds(this.allocated_1998))
            {
                this.addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction(
                            "bernardo",
                            this.allocated_0,
                            null,
                            "Although I've already made an arrest, I still felt it important to speak to you.")),
                    null,
                    null);
            }
            this.addStage(
                StageDirectionBlockType.No,
                this._stageApi.Play(
                    new CharacterId("bernardo"),
                    new AnimParamId("am_fold_arms")),
                null,
                null);
            // Only the first of Bernardo's three consecutive lines passes an option value
            // (allocated_1999); the next two pass null in both slots.
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "bernardo",
                        null,
                        this.allocated_1999,
                        "My ladies, I'm afraid you are, in fact, in trouble.")),
                null,
                null);
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "bernardo",
                        null,
                        null,
                        "Someone spotted you acting strangely in various places around the castle, and it's my duty to investigate.")),
                null,
                null);
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "bernardo",
                        null,
                        null,
                        "Can you offer any elaboration as to what you were doing?")),
                null,
                null);
            // A line whose text is "..." still goes through addDialogue, so a silence takes one
            // dialogue step, just like a spoken line.
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "rosencrantz",
                        this.allocated_0,
                        null,
                        "...")),
                null,
                null);
            this.addStage(
                StageDirectionBlockType.No,
                this._stageApi.Play(
                    new CharacterId("guildenstern"),
                    new AnimParamId("am_nod")),
                null,
                null);
            // The first value here is allocated_1, unlike the allocated_0 and allocated_2 used by
            // most lines in this branch; the value is passed as it stands.
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "guildenstern",
                        this.allocated_1,
                        this.allocated_216,
                        "Oh, of course! You see, we were in <i>deep</i> trouble, and—Ow!")),
                null,
                null);
            this.addStage(
                StageDirectionBlockType.No,
                this._stageApi.Play(
                    new CharacterId("rosencrantz"),
                    new AnimParamId("am_enough")),
                null,
                null);
            // allocated_1423 is used only by this line, so changing that field affects nothing
            // else in these methods.
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "rosencrantz",
                        this.allocated_2,
                        this.allocated_1423,
                        "(Quiet, Guilda. If we tell him the truth, it'll just make us look like idiots.)")),
                null,
                null);
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "rosencrantz",
                        this.allocated_2,
                        null,
                        "(Do you want <i>your</i> father to know about our dilemma? Because <i>I</i> don't.)")),
                null,
                null);
            this.addStage(
                StageDirectionBlockType.No,
                this._stageApi.Play(
                    new CharacterId("bernardo"),
                    new AnimParamId("am_shake_head")),
                null,
                null);
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "bernardo",
                        this.allocated_2,
                        null,
                        "What was that?")),
                null,
                null);
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "guildenstern",
                        this.allocated_0,
                        this.allocated_382,
                        "Nothing, Captain.")),
                null,
                null);
            this.addStage(
                StageDirectionBlockType.No,
                this._stageApi.Play(
                    new CharacterId("bernardo"),
                    new AnimParamId("am_shake_head")),
                null,
                null);
            // Bernardo's Play right before this line repeats the am_shake_head used two steps
            // earlier, so he gets the same animation twice with Guildenstern's reply in between.
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "bernardo",
                        this.allocated_2,
                        this.allocated_306,
                        "You have no excuse for your behavior? Are you aware that failing to comply with this investigation is tantamount to treason?")),
                null,
                null);
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "guildenstern",
                        this.allocated_0,
                        null,
                        "...")),
                null,
                null);
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "rosencrantz",
                        this.allocated_0,
                        null,
                        "...")),
                null,
                null);
            this.addStage(
                StageDirectionBlockType.No,
                this._stageApi.Play(
                    new CharacterId("bernardo"),
                    new AnimParamId("am_neutral")),
                null,
                null);
            // The am_neutral Play just above resets Bernardo's pose before this line; on this
            // branch, am_neutral appears only at this step.
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "bernardo",
                        this.allocated_2,
                        null,
                        "Very well, then. Perhaps some time in a cell will loosen your tongues.")),
                null,
                null);
            this.addStage(
                StageDirectionBlockType.No,
                this._stageApi.Play(
                    new CharacterId("rosencrantz"),
                    new AnimParamId("am_step_back")),
                null,
                null);
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "rosencrantz",
                        this.allocated_48,
                        this.allocated_740,
                        "<i>What?</i> Surely you can't mean—")),
                null,
                null);
            this.addStage(
                StageDirectionBlockType.No,
                this._stageApi.Play(
                    new CharacterId("bernardo"),
                    new AnimParamId("am_nod")),
                null,
                null);
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "bernardo",
                        this.allocated_2,
                        this.allocated_752,
                        "Oh, I do.")),
                null,
                null);
            // These three asserts run only on the allocated_2001 path and only after all of its
            // dialogue has been added. The else path asserts none of them.
            this.assertLogic(156);
            this.assertLogic(3937);
            this.assertLogic(3930);
        }
        else
        {
            // Else path. Bernardo's shrug, line, fold and question always come first, so the
            // optional lines gated on allocated_622 fall between his question and Rosencrantz's
            // answer.
            this.addStage(
                StageDirectionBlockType.No,
                this._stageApi.Play(
                    new CharacterId("bernardo"),
                    new AnimParamId("am_shrug")),
                null,
                null);
            // allocated_1434 is used only by this line.
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "bernardo",
                        null,
                        this.allocated_1434,
                        "As of yet, I've no reason to suspect you. Although now that I have you here, I might as well ask.")),
                null,
                null);
            this.addStage(
                StageDirectionBlockType.No,
                this._stageApi.Play(
                    new CharacterId("bernardo"),
                    new AnimParamId("am_fold_arms")),
                null,
                null);
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "bernardo",
                        null,
                        null,
                        "What do you know of any attempts to spy on the residents of this castle?")),
                null,
                null);
            // When allocated_622 holds, Bernardo gets two more lines right after his question;
            // otherwise the scene goes straight to Rosencrantz's shake of the head. This check has
            // no else block.
            if (this.holds(this.allocated_622))
            {
                this.addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction(
                            "bernardo",
                            null,
                            null,
                            "I have some rather troubling news to announce at this morning's court pertaining to some possible treason occurring under our noses.")),
                    null,
                    null);
                this.addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction(
                            "bernardo",
                            null,
                            null,
                            "It is eerily opportune you came to visit me.")),
                    null,
                    null);
            }
            this.addStage(
                StageDirectionBlockType.No,
                this._stageApi.Play(
                    new CharacterId("rosencrantz"),
                    new AnimParamId("am_shake_head")),
                null,
                null);
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "rosencrantz",
                        this.allocated_48,
                        this.allocated_324,
                        "W-Well, nothing in particular!")),
                null,
                null);
            this.addStage(
                StageDirectionBlockType.No,
                this._stageApi.Play(
                    new CharacterId("guildenstern"),
                    new AnimParamId("am_shrug")),
                null,
                null);
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "guildenstern",
                        this.allocated_48,
                        this.allocated_1396,
                        "We only came here to eat!")),
                null,
                null);
            // The nod just after this line is issued before the allocated_2002 fork, so both of
            // the next paths start from it and open with a Guildenstern line.
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "rosencrantz",
                        this.allocated_2,
                        this.allocated_22,
                        "(Shh!)")),
                null,
                null);
            this.addStage(
                StageDirectionBlockType.No,
                this._stageApi.Play(
                    new CharacterId("guildenstern"),
                    new AnimParamId("am_nod")),
                null,
                null);
            // When allocated_2002 holds, four steps follow, ending in a line that passes
            // allocated_1328. Otherwise a longer path runs and contains its own fork on
            // allocated_101. Both paths rejoin at Bernardo's Default-typed neutral pose.
            if (this.holds(this.allocated_2002))
            {
                this.addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction(
                            "guildenstern",
                            null,
                            null,
                            "And meet with the King, of course.")),
                    null,
                    null);
                this.addStage(
                    StageDirectionBlockType.No,
                    this._stageApi.Play(
                        new CharacterId("rosencrantz"),
                        new AnimParamId("am_nod")),
                    null,
                    null);
                this.addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction(
                            "rosencrantz",
                            null,
                            null,
                            "He summoned us. Said he wanted to meet with us. I imagine it has to do with the prince?")),
                    null,
                    null);
                this.addStage(
                    StageDirectionBlockType.No,
                    this._stageApi.Play(
                        new CharacterId("guildenstern"),
                        new AnimParamId("am_hands_on_hips")),
                    null,
                    null);
                // This text and the text on the allocated_101 path differ only in their first
                // words ("But we haven't met him yet" against "We haven't even met him yet"), and
                // both pass allocated_1328. Editing one leaves the other as it is.
                this.addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction(
                            "guildenstern",
                            null,
                            this.allocated_1328,
                            "But we haven't met him yet! We'd hardly arrived, and <i>whoosh!</i> Ophelia appeared out of nowhere and sent us to talk to you.")),
                    null,
                    null);
            }
            else
            {
                // First step of the longer path. It reaches Bernardo's "Do you feel..." question
                // before the allocated_101 fork.
                this.addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction(
                            "guildenstern",
                            null,
                            null,
                            "And to watch over Hamlet, of course.")),
                    null,
                    null);
                this.addStage(
                    StageDirectionBlockType.No,
                    this._stageApi.Play(
                        new CharacterId("bernardo"),
                        new AnimParamId("am_think")),
                    null,
                    null);
                // Uses allocated_48 as its first value, like the other short reaction lines
                // "W-Well, nothing in particular!" and "Well, er...".
                this.addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction(
                            "bernardo",
                            this.allocated_48,
                            this.allocated_597,
                            "Watch over... Hamlet?")),
                    null,
                    null);
                this.addStage(
                    StageDirectionBlockType.No,
                    this._stageApi.Play(
                        new CharacterId("rosencrantz"),
                        new AnimParamId("am_nod")),
                    null,
                    null);
                this.addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction(
                            "rosencrantz",
                            null,
                            this.allocated_391,
                            "The King has asked us to keep an eye on Hamlet's comings and goings. He's concerned about his nephew's health.")),
                    null,
                    null);
                this.addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction(
                            "bernardo",
                            null,
                            this.allocated_151,
                            "I see. That <i>does</i> make a good deal of sense.")),
                    null,
                    null);
                this.addStage(
                    StageDirectionBlockType.No,
                    this._stageApi.Play(
                        new CharacterId("bernardo"),
                        new AnimParamId("am_neutral")),
                    null,
                    null);
                this.addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction(
                            "bernardo",
                            null,
                            null,
                            "Do you feel you've been successful in your efforts?")),
                    null,
                    null);
                this.addStage(
                    StageDirectionBlockType.No,
                    this._stageApi.Play(
                        new CharacterId("rosencrantz"),
                        new AnimParamId("am_rub_brow")),
                    null,
                    null);
                // allocated_2000 is used only by this line.
                this.addDialogue(
                    RuntimeAction.NewDialogue(
                        new DialogueAction(
                            "rosencrantz",
                            this.allocated_48,
                            this.allocated_2000,
                            "Well, er...")),
                    null,
                    null);
                this.addStage(
                    StageDirectionBlockType.No,
                    this._stageApi.Play(
                        new CharacterId("guildenstern"),
                        new AnimParamId("am_hands_on_hips")),
                    null,
                    null);
                // When allocated_101 holds, one Guildenstern line follows; otherwise a
                // Guildenstern line and a Rosencrantz follow-up are added. All three Guildenstern
                // lines in the allocated_2002 fork and this one pass allocated_1328.
                if (this.holds(this.allocated_101))
                {
                    this.addDialogue(
                        RuntimeAction.NewDialogue(
                            new DialogueAction(
                                "guildenstern",
                                null,
                                this.allocated_1328,
                                "We haven't even met him yet! We'd hardly arrived, and <i>whoosh!</i> Ophelia appeared out of nowhere and sent us to talk to you.")),
                        null,
                        null);
                }
                else
                {
                    // The else side is the only path here with two lines after the hands-on-hips
                    // Play. Rosencrantz's follow-up passes allocated_0 with no option value.
                    this.addDialogue(
                        RuntimeAction.NewDialogue(
                            new DialogueAction(
                                "guildenstern",
                                null,
                                this.allocated_1328,
                                "The man's not the same as we remember!")),
                        null,
                        null);
                    this.addDialogue(
                        RuntimeAction.NewDialogue(
                            new DialogueAction(
                                "rosencrantz",
                                this.allocated_0,
                                null,
                                "Something <i>does</i> seem to be weighing on his conscience terribly. Perhaps you ought to give him a visit. Or he a visit to you.")),
                        null,
                        null);
                }
            }
            // First step after the inner forks rejoin; every else-path run reaches it. Unlike the
            // stage calls around it, it is typed Default.
            this.addStage(
                StageDirectionBlockType.Default,
                this._stageApi.Play(
                    new CharacterId("bernardo"),
                    new AnimParamId("am_neutral")),
                null,
                null);
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "bernardo",
                        this.allocated_0,
                        this.allocated_752,
                        "Hmm.")),
                null,
                null);
            this.addStage(
                StageDirectionBlockType.No,
                this._stageApi.Play(
                    new CharacterId("bernardo"),
                    new AnimParamId("am_shrug")),
                null,
                null);
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "bernardo",
                        this.allocated_0,
                        null,
                        "You may go. Apologies for the distraction.")),
                null,
                null);
            this.addStage(
                StageDirectionBlockType.No,
                this._stageApi.Play(
                    new CharacterId("rosencrantz"),
                    new AnimParamId("am_neutral")),
                null,
                null);
            // Last line of the else branch; the if branch has no counterpart to it, so only this
            // path ends on a farewell.
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "rosencrantz",
                        this.allocated_1,
                        null,
                        "No concern, Bernardo. We'll take our leave of you.")),
                null,
                null);
        }
        // Shared tail, reached after either branch of the allocated_2001 fork. It resets the event
        // named by "SC_ASSN_RnGSummoned$section1" before the logic changes that follow.
        this._scriptApi.ResetEventToScheduledP(
            new PEventId("SC_ASSN_RnGSummoned$section1"));
        // Retracting 2349 and asserting 2348 happen on every run. The second method asserts 2349
        // again, so running this method after it retracts that id once more.
        this.retractLogic(2349);
        this.assertLogic(2348);
        // Runs only when IsPlayerAttending is true. Because 426 goes through incrementLogic rather
        // than assertLogic, each attended run makes one more increment call instead of setting it
        // once.
        if (this._scriptApi.IsPlayerAttending)
        {
            this.incrementLogic(426);
            this.assertLogic(3605);
        }
        // The property is read a second time rather than the two blocks being merged. These three
        // asserts depend only on this second read being true.
        if (this._scriptApi.IsPlayerAttending)
        {
            this.assertLogic(1005);
            this.assertLogic(1012);
            this.assertLogic(1021);
        }
    }

    /* "RnGSummoned__SC_ASSN_RnGSummoned__1" */
    [UsedImplicitly]
    public void Invoke_ASSN_RnGSummoned__SC_ASSN_RnGSummoned__1()
    {
        // The same allocated_624 check guards the teleports here and, separately, the choice of
        // dialogue below. When it holds, both teleports are added before Bernardo's order.
        if (this.holds(this.allocated_624))
        {
            // Moves Guildenstern and then Rosencrantz to two markers whose names share the
            // dun_incell1 prefix. Both steps are typed Default.
            this.addStage(
                StageDirectionBlockType.Default,
                this._stageApi.Teleport(
                    new CharacterId("guildenstern"),
                    new StageMarkerId("dun_incell1_2")),
                null,
                null);
            this.addStage(
                StageDirectionBlockType.Default,
                this._stageApi.Teleport(
                    new CharacterId("rosencrantz"),
                    new StageMarkerId("dun_incell1")),
                null,
                null);
        }
        // Second check of allocated_624. It picks one Bernardo line when true, or a two-line
        // exchange when false.
        if (this.holds(this.allocated_624))
        {
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "bernardo",
                        null,
                        null,
                        "Men, take them away.")),
                null,
                null);
        }
        else
        {
            // Else path: two farewell lines with no stage directions and no teleports.
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "bernardo",
                        null,
                        null,
                        "Stay out of trouble, ladies.")),
                null,
                null);
            this.addDialogue(
                RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "guildenstern",
                        null,
                        null,
                        "No promises!")),
                null,
                null);
        }
        // Both asserts run whichever path was taken. assertLogic(2349) reverses the
        // retractLogic(2349) in the first method.
        this.assertLogic(2347);
        this.assertLogic(2349);
    }
}
