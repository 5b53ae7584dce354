/*
 * Scripts scenes from a staged play and the scenes that introduce it, as methods on the shared
 * GameDataGenerated interpreter. Each Invoke_ method makes a fixed series of calls into the base
 * class: addStage with a direction built from _stageApi, addDialogue with a speaker and text, and
 * addNop. It then updates numbered logic entries through assertLogic, retractLogic and
 * incrementLogic. Branches read _scriptApi (IsCharacterObserving, IsPlayerAttending) or test a
 * CompiledCnf with holds, so which calls happen depends on who is watching and on that state. The
 * only state these methods share beyond the base class is the allocated_ fields read into dialogue
 * and conditions.
 */
using Elsinore.Game;
using Microsoft.FSharp.Core;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;

public partial class GameDataGenerated
:
    GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Option values passed as the third argument of DialogueAction for particular lines (1522 and
    /// 1521 in scene 6, 1523 in scene 7, 1525 in the spine opening); lines without one pass null.
    /// FSharpOption represents None as null, so any of these still unassigned reads as None.
    /// </summary>
    private FSharpOption<string> allocated_1521;
    private FSharpOption<string> allocated_1522;
    private FSharpOption<string> allocated_1523;
    /// <summary>
    /// Condition tested with holds in scene 7; it picks the Claudius and Gertrude exchange when
    /// Brit is not observing.
    /// </summary>
    private CompiledCnf allocated_1524;
    private FSharpOption<string> allocated_1525;

    /// <summary>
    /// Plays the scene where Quince, on stage, accuses the character acted by Baptista and mimes
    /// the stabbing, then records that the scene ran. All directions and lines come before any
    /// logic update, so every add call in this method is made before assertLogic(2357).
    /// </summary>
    public void Invoke_ASSN_ThePlay_Assassin__SC_ASSN_ThePlay_Assassin__6()
    {
        // Quince first faces marker gh_rugupright1 and returns to the same marker before the stab
        // animation, after turning to gh_rugupright3 and crouching for Baptista's lines.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAtMarkerWithBody(new CharacterId("quince"), new StageMarkerId("gh_rugupright1")), null, null)
        ;
        // Brit's brow-rub only happens when Brit is observing. Otherwise addNop is called, so this
        // step makes one add call either way.
        if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
        {
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_rub_brow")), null, null)
            ;
        }
        else
        {
            this.addNop(null, null)
            ;
        }
        // Only this Quince line and Baptista's first line carry an option field; the other lines
        // in this scene pass null there.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_1522, "Even now, this traitorous woman claims to love her King, yet plots to slit his throat...")), null, null)
        ;
        this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAtMarkerWithBody(new CharacterId("quince"), new StageMarkerId("gh_rugupright3")), null, null)
        ;
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_crouch")), null, null)
        ;
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("baptista", null, allocated_1521, "I love my King, but my country hates him so.")), null, null)
        ;
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_nod")), null, null)
        ;
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("baptista", null, null, "Surely another ruler could do better, wiser, stronger...")), null, null)
        ;
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_stand")), null, null)
        ;
        this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAtMarkerWithBody(new CharacterId("quince"), new StageMarkerId("gh_rugupright1")), null, null)
        ;
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_dagger_stab")), null, null)
        ;
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "And on the night before Lucianus is to attack, she slips a dagger between his shoulders, thus sending all those who ever trusted her to ruin.")), null, null)
        ;
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "Think of how different the world might have been, had this girl not taken it upon herself to destroy a nation!")), null, null)
        ;
        // Asserted whether or not the player attends. Scenes 7 and 8 assert 2358 and 2359 at the
        // same point.
        this.assertLogic(2357)
        ;
        // Each run of the scene with the player attending adds one to entry 427. For example, if
        // scenes 6 and 7 both run while the player attends, 427 is incremented twice and 3606 is
        // asserted twice.
        if (_scriptApi.IsPlayerAttending)
        {
            this.incrementLogic(427)
            ;
            this.assertLogic(3606)
            ;
        }
        // IsPlayerAttending is read again here rather than reusing the earlier check. While
        // attending, 1007, 1009 and 1013 are always asserted, plus one entry for each of the five
        // named characters who is observing. With only Horatio and Polonius watching, that is five
        // asserts: 1007, 1009, 1013, 1014 and 1019.
        if (_scriptApi.IsPlayerAttending)
        {
            this.assertLogic(1007)
            ;
            this.assertLogic(1009)
            ;
            this.assertLogic(1013)
            ;
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                this.assertLogic(1005)
                ;
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                this.assertLogic(1006)
                ;
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                this.assertLogic(1014)
                ;
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                this.assertLogic(1016)
                ;
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                this.assertLogic(1019)
                ;
            }
        }
    }

    /// <summary>
    /// Ends the play scene. If Brit is observing, Brit questions Hamlet and Gertrude has Quince
    /// stop the play. Otherwise one of two conditioned exchanges may run, or none. Every path then
    /// fades to black, restores the default great hall environment, fades back in, and applies the
    /// same logic updates as scene 6, with 2358 in place of 2357.
    /// </summary>
    public void Invoke_ASSN_ThePlay_Assassin__SC_ASSN_ThePlay_Assassin__7()
    {
        // Whether Brit is observing decides everything up to the fade. The retraction of 440
        // happens only on this path.
        if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
        {
            // The same observation check is repeated before each of Brit's own directions and
            // lines inside this branch, each with an addNop fallback. Hamlet's, Gertrude's and
            // Quince's lines between them are not conditioned.
            if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("brit"), new CharacterId("hamlet")), null, null)
                ;
            }
            else
            {
                this.addNop(null, null)
                ;
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_2, allocated_67, "Hamlet, what are you doing?")), null, null)
                ;
            }
            else
            {
                this.addNop(null, null)
                ;
            }
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_268, "What do you mean?")), null, null)
            ;
            // The first argument of DialogueAction is null on most lines. Here and on Brit's lines
            // it is a field (allocated_0, allocated_2) read from the shared class.
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_1523, "Quince, I think we\'ve had enough of this play. It\'s troubling the tenderer ones amongst us, myself included.")), null, null)
            ;
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_bow")), null, null)
            ;
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "As you wish, my lady.")), null, null)
            ;
            if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_2, null, "<i>I</i> think the whole thing\'s terrible. Terrible <i>and</i> strange.")), null, null)
                ;
            }
            else
            {
                this.addNop(null, null)
                ;
            }
            // Two separate observation checks each assert one entry, 205 and then 227, so both are
            // asserted when Brit is observing.
            if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                this.assertLogic(205)
                ;
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                this.assertLogic(227)
                ;
            }
            // The only retraction in the play scenes. It runs only on the path where Brit is
            // observing.
            this.retractLogic(440)
            ;
        }
        else
        {
            // Checked only when Brit is not observing. If allocated_1524 holds, the four-line
            // exchange runs and the allocated_150 check is skipped.
            if (this.holds(allocated_1524))
            {
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_102, "How topical.")), null, null)
                ;
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null, "It makes me shudder to think Brit of all people was going to betray us like that.")), null, null)
                ;
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_108, "Art is a mirror to inspect life\'s deeper truths, is it not?")), null, null)
                ;
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "...")), null, null)
                ;
            }
            else
            {
                // Ophelia's aside needs allocated_150 to hold. If neither condition holds, this
                // branch makes no add calls at all and goes straight to the fade.
                if (this.holds(allocated_150))
                {
                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "(It doesn\'t matter, though. I already know Brit\'s the one.)")), null, null)
                    ;
                }
            }
        }
        // Fades out with 0.5, enables great_hall_default, then fades in with 1. The environment
        // change is added between the two fades, so it sits inside the black interval.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.FadeTo(FadeColor.Black, 0.5f), null, null)
        ;
        this.addStage(StageDirectionBlockType.Default, this._stageApi.EnableEnvironment(new EnvironmentId("great_hall_default")), null, null)
        ;
        this.addStage(StageDirectionBlockType.Default, this._stageApi.FadeFrom(FadeColor.Black, 1f), null, null)
        ;
        // Same attendance and observer updates as scene 6, applied after the scene-change
        // directions whichever branch ran above.
        this.assertLogic(2358)
        ;
        if (_scriptApi.IsPlayerAttending)
        {
            this.incrementLogic(427)
            ;
            this.assertLogic(3606)
            ;
        }
        if (_scriptApi.IsPlayerAttending)
        {
            this.assertLogic(1007)
            ;
            this.assertLogic(1009)
            ;
            this.assertLogic(1013)
            ;
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                this.assertLogic(1005)
                ;
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                this.assertLogic(1006)
                ;
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                this.assertLogic(1014)
                ;
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                this.assertLogic(1016)
                ;
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                this.assertLogic(1019)
                ;
            }
        }
    }

    /// <summary>
    /// Enables great_hall_default again and asserts two entries. It has no branches and no
    /// dialogue, so it makes the same calls every time.
    /// </summary>
    public void Invoke_ASSN_ThePlay_Assassin__SC_ASSN_ThePlay_Assassin__8()
    {
        this.addStage(StageDirectionBlockType.Default, this._stageApi.EnableEnvironment(new EnvironmentId("great_hall_default")), null, null)
        ;
        // 2359 continues the 2357 and 2358 asserted at the end of scenes 6 and 7. 2350 is asserted
        // only here.
        this.assertLogic(2350)
        ;
        this.assertLogic(2359)
        ;
    }

    /// <summary>
    /// Opens the play. Under a fade it places Quince and Ophelia and switches to the
    /// great_hall_stage environment. It then puts the seven spine section events back to scheduled
    /// and clears their matching entries, asserts 3419, and applies the attendance updates using
    /// 685 and 3864.
    /// </summary>
    public void Invoke_Spine_ThePlay_Hamlet__SC_SPINE_ThePlay_Hamlet__0()
    {
        this.addStage(StageDirectionBlockType.Default, this._stageApi.FadeTo(FadeColor.Black, 0.5f), null, null)
        ;
        // Teleports happen between FadeTo and FadeFrom, so the moves and the environment switch
        // fall inside the black interval.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("quince"), new StageMarkerId("gh_onstage")), null, null)
        ;
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("gh_irmatable")), null, null)
        ;
        this.addStage(StageDirectionBlockType.Default, this._stageApi.EnableEnvironment(new EnvironmentId("great_hall_stage")), null, null)
        ;
        this.addStage(StageDirectionBlockType.Default, this._stageApi.FadeFrom(FadeColor.Black, 1f), null, null)
        ;
        // Each section reset is followed by retracting one entry, from 3420 for section1 up to
        // 3426 for section7. Section 1 and section 2 of this spine assert 3420 and 3421, so
        // re-running this opening clears those marks again.
        this._scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_ThePlay_Hamlet$section1"))
        ;
        this.retractLogic(3420)
        ;
        this._scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_ThePlay_Hamlet$section2"))
        ;
        this.retractLogic(3421)
        ;
        this._scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_ThePlay_Hamlet$section3"))
        ;
        this.retractLogic(3422)
        ;
        this._scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_ThePlay_Hamlet$section4"))
        ;
        this.retractLogic(3423)
        ;
        this._scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_ThePlay_Hamlet$section5"))
        ;
        this.retractLogic(3424)
        ;
        this._scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_ThePlay_Hamlet$section6"))
        ;
        this.retractLogic(3425)
        ;
        this._scriptApi.ResetEventToScheduledP(new PEventId("SC_SPINE_ThePlay_Hamlet$section7"))
        ;
        this.retractLogic(3426)
        ;
        // Asserted only after all seven resets and retractions, so 3419 is set once the section
        // entries are cleared.
        this.assertLogic(3419)
        ;
        // This spine counts attendance in 685 rather than 427. As in the play scenes, each
        // attended run adds one.
        if (_scriptApi.IsPlayerAttending)
        {
            this.incrementLogic(685)
            ;
            this.assertLogic(3864)
            ;
        }
        if (_scriptApi.IsPlayerAttending)
        {
            this.assertLogic(1007)
            ;
            this.assertLogic(1009)
            ;
            this.assertLogic(1013)
            ;
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                this.assertLogic(1005)
                ;
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                this.assertLogic(1006)
                ;
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                this.assertLogic(1014)
                ;
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                this.assertLogic(1016)
                ;
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                this.assertLogic(1019)
                ;
            }
        }
    }

    /// <summary>
    /// Places Quince on stage and enables great_hall_stage without any fade, then marks section 1
    /// with 3420. The opening retracts that entry again.
    /// </summary>
    public void Invoke_Spine_ThePlay_Hamlet__SC_SPINE_ThePlay_Hamlet__1()
    {
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("quince"), new StageMarkerId("gh_onstage")), null, null)
        ;
        this.addStage(StageDirectionBlockType.Default, this._stageApi.EnableEnvironment(new EnvironmentId("great_hall_stage")), null, null)
        ;
        // Sets the entry the opening cleared right after resetting section1.
        this.assertLogic(3420)
        ;
    }

    /// <summary>
    /// Quince introduces the show and names the play, Gertrude and Claudius applaud, and Hamlet
    /// rubs his brow. Each of five other characters applauds only if observing. The method ends by
    /// asserting 3421 and applying the same attendance updates as the opening.
    /// </summary>
    public void Invoke_Spine_ThePlay_Hamlet__SC_SPINE_ThePlay_Hamlet__2()
    {
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_theatrical2")), null, null)
        ;
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_1455, "Thank you for coming, Lords and Ladies.")), null, null)
        ;
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "I, your humble Playmaster, have arranged a most magnificent show for you tonight!")), null, null)
        ;
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_theatrical1")), null, null)
        ;
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "And with my many-changing faces, I aim to please all who look upon me!")), null, null)
        ;
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "So, without further ado, a comedy of errors:")), null, null)
        ;
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_stand")), null, null)
        ;
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_theatrical_bow")), null, null)
        ;
        // Only the title line and the first welcome line carry an option field (allocated_1525 and
        // allocated_1455).
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_1525, "The Stone Prince!")), null, null)
        ;
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_applause")), null, null)
        ;
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_applause")), null, null)
        ;
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")), null, null)
        ;
        // Each of the five applause blocks checks the same character twice, with an addNop as the
        // inner fallback. The outer check has no else, so a character who is not observing gives
        // no add call at all.
        if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
        {
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_applause")), null, null)
                ;
            }
            else
            {
                this.addNop(null, null)
                ;
            }
        }
        if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_applause")), null, null)
                ;
            }
            else
            {
                this.addNop(null, null)
                ;
            }
        }
        if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
        {
            if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_applause")), null, null)
                ;
            }
            else
            {
                this.addNop(null, null)
                ;
            }
        }
        if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
        {
            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_applause")), null, null)
                ;
            }
            else
            {
                this.addNop(null, null)
                ;
            }
        }
        if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
        {
            if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_applause")), null, null)
                ;
            }
            else
            {
                this.addNop(null, null)
                ;
            }
        }
        // Marks section 2. The opening retracts 3421 after resetting section2.
        this.assertLogic(3421)
        ;
        // Increments 685 once per attended run. Running the opening and this section with the
        // player attending raises it by two in total.
        if (_scriptApi.IsPlayerAttending)
        {
            this.incrementLogic(685)
            ;
            this.assertLogic(3864)
            ;
        }
        // Same five-observer tally as the other scenes. With nobody but Brit watching, the asserts
        // are 1007, 1009, 1013 and 1006.
        if (_scriptApi.IsPlayerAttending)
        {
            this.assertLogic(1007)
            ;
            this.assertLogic(1009)
            ;
            this.assertLogic(1013)
            ;
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                this.assertLogic(1005)
                ;
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                this.assertLogic(1006)
                ;
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                this.assertLogic(1014)
                ;
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                this.assertLogic(1016)
                ;
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                this.assertLogic(1019)
                ;
            }
        }
    }
}
