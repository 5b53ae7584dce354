/*
 * Builds cutscene scripts by appending entries on the interpreter base: stage directions built by
 * _stageApi, dialogue lines and nops, each added in source order. Branches are chosen while the
 * sequence is built, by asking _scriptApi whether a character is observing or the player is
 * attending, so what gets queued depends on world state at call time. Numbered logic ids are
 * asserted, retracted or incremented along the way. The first method stages a street ambush that
 * ends in a MundaneGameOver stage. The other three form a call-to-arms briefing, whose opening
 * method resets three section events and retracts ids, two of which are the ones the reply methods
 * assert.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Microsoft.FSharp.Core;
using Elsinore.Game;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
    /// <summary>
    /// Builds the ambush as one straight run of addStage, addDialogue and addNop calls. The two
    /// soldiers, and Fortinbras if he is observing, are teleported to street_end before any
    /// movement, so their later Move and MoveRun steps start from that marker.
    /// </summary>
    public void Invoke_FORT_TownRansacking__SC_FORT_TownRansackedEarly__0() {
        // M_Nothing is queued first and M_Cold_Calculated only after both soldiers take en garde
        // poses, so the music change follows the standoff setup.
        this.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("soldier"), (new StageMarkerId("street_end"))), null, null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("soldier2"), (new StageMarkerId("street_end"))), null, null);
        // Fortinbras is checked with a fresh IsCharacterObserving call at each of his steps rather
        // than once. Every such check has an addNop else branch, so each one adds exactly one
        // entry whichever way it goes.
        if (_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
            this.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("fortinbras"), (new StageMarkerId("street_end"))), null, null);
        } else {
            this.addNop(null, null);
        }
        this.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new StageMarkerId("street_townsquare2"), 1.300000f, 0.700000f), null, null);
        // The third argument tags this run with "opheliahide", a string that the crouch step below
        // refers to.
        this.addStage(StageDirectionBlockType.No, _stageApi.MoveRun(new CharacterId("ophelia"), (new StageMarkerId("street_centeraudience"))), new FSharpOption<string>("opheliahide"), null);
        this.addStage(StageDirectionBlockType.No, _stageApi.MoveRun(new CharacterId("soldier"), (new StageMarkerId("street_outsidebar"))), null, null);
        // The fourth argument lists "opheliahide", the tag attached to Ophelia's run two steps
        // earlier. The two strings must match, so renaming one means renaming the other.
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, new string[] {"opheliahide"});
        this.addStage(StageDirectionBlockType.Default, _stageApi.MoveRun(new CharacterId("soldier2"), (new StageMarkerId("street_townsquare2"))), null, null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarker(new CharacterId("soldier"), (new StageMarkerId("street_outsidebar_opponent"))), null, null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarker(new CharacterId("soldier2"), (new StageMarkerId("street_townsquare2_opponent"))), null, null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("soldier"), new AnimParamId("am_en_garde")), null, null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("soldier2"), new AnimParamId("am_en_garde")), null, null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Cold_Calculated")), null, null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("soldier")), null, null);
        // This Move and the one after the soldiers' lines both send Fortinbras to
        // street_townsquare, the first with block type No and the second with Default.
        if (_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
            this.addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("fortinbras"), (new StageMarkerId("street_townsquare"))), null, null);
        } else {
            this.addNop(null, null);
        }
        // The soldiers' lines are queued whether or not Fortinbras is observing; only his own
        // steps depend on that check.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("soldier", null, null, "In the name of Norway, submit!")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("soldier2", null, null, "If you flee, you'll be killed!")), null, null);
        if (_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
            this.addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("fortinbras"), (new StageMarkerId("street_townsquare"))), null, null);
        } else {
            this.addNop(null, null);
        }
        if (_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
            this.addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarker(new CharacterId("fortinbras"), (new StageMarkerId("street_outsidebar_opponent"))), null, null);
        } else {
            this.addNop(null, null);
        }
        if (_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_enough")), null, null);
        } else {
            this.addNop(null, null);
        }
        if (_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_1970, "It's time. Begin the siege.")), null, null);
        } else {
            this.addNop(null, null);
        }
        // The guards are teleported by RoomId into the bar rather than to a stage marker. They
        // then run out to the same opponent markers the soldiers were turned to face.
        this.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("guard"), (new RoomId("bar"))), null, null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("guard2"), (new RoomId("bar"))), null, null);
        this.addStage(StageDirectionBlockType.No, _stageApi.MoveRun(new CharacterId("guard"), (new StageMarkerId("street_outsidebar_opponent"))), null, null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.MoveRun(new CharacterId("guard2"), (new StageMarkerId("street_townsquare2_opponent"))), null, null);
        // A one-second Delay separates the guards' arrival from their en garde poses.
        this.addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.000000f), null, null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guard"), new AnimParamId("am_en_garde")), null, null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guard2"), new AnimParamId("am_en_garde")), null, null);
        // The duel is encoded as alternating animation plays. The soldier swings, the guard is
        // forced idle and then plays a side death; soldier2 jumps back, guard2 swings, soldier2
        // stabs, and guard2 goes idle and then dies. Reordering these entries changes who strikes
        // first.
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("soldier"), new AnimParamId("am_swing")), null, null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guard"), new AnimParamId("am_force_idle")), null, null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guard"), new AnimParamId("am_death_side")), null, null);
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("soldier2"), new AnimParamId("am_jump_backwards")), null, null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guard2"), new AnimParamId("am_swing")), null, null);
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("soldier2"), new AnimParamId("am_stab_forward")), null, null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guard2"), new AnimParamId("am_force_idle")), null, null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guard2"), new AnimParamId("am_death")), null, null);
        // Unlike the other Fortinbras checks, this one is nested inside IsPlayerAttending with no
        // else. When the player is not attending, nothing at all is queued here; when attending,
        // the inner branch still adds either a stage or a nop.
        if (_scriptApi.IsPlayerAttending) {
            if (_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
                this.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("fortinbras"), new CharacterId("ophelia")), null, null);
            } else {
                this.addNop(null, null);
            }
        }
        if (_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
            this.addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("fortinbras"), new CharacterId("ophelia")), null, null);
        } else {
            this.addNop(null, null);
        }
        if (_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_1762, "And what have we here...?")), null, null);
        } else {
            this.addNop(null, null);
        }
        if (_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Who are you, dressed in fine clothing?")), null, null);
        } else {
            this.addNop(null, null);
        }
        if (_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "...Ah. Dark little noblewoman. I've heard of you: Lord Polonius's daughter.")), null, null);
        } else {
            this.addNop(null, null);
        }
        if (_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "Headed up to the castle to tell the King about our siege, it would seem.")), null, null);
        } else {
            this.addNop(null, null);
        }
        if (_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, null, "My lady, the old ways are over. Your family means nothing now. The reign of Norway begins today.")), null, null);
        } else {
            this.addNop(null, null);
        }
        if (_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_1743, "Submit to me, and there is no need for useless bloodshed. I do not wish your life.")), null, null);
        } else {
            this.addNop(null, null);
        }
        // Ophelia stands up from the crouch played at the start. Her turn toward Fortinbras is
        // queued only if he is observing, and a nop is queued otherwise.
        this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
        if (_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
            this.addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("fortinbras")), null, null);
        } else {
            this.addNop(null, null);
        }
        // Ophelia's lines are not gated and are queued even when Fortinbras is not observing. They
        // pass allocated_2 as the second argument, as Bernardo's lines below also do.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_203, "If you're waiting for fear or deference, I'll show you neither.")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, null, "You're attacking my home <i>and</i> my family. If you so eschew violence, what's all this?")), null, null);
        if (_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_shake_head")), null, null);
        } else {
            this.addNop(null, null);
        }
        // The fade to black is queued before Fortinbras's closing line, so that line, when he is
        // observing, comes after the fade.
        this.addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 1.000000f), null, null);
        if (_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", null, allocated_85, "I did not come here for debate. I came to take action against a tyrant. If you would defend him, so be it. Men, keep her in our custody. Indefinitely.")), null, null);
        } else {
            this.addNop(null, null);
        }
        // Logic updates are placed around the game-over stage. 1008 and 1047 are always asserted,
        // and 3534 only when the player is attending. 2674 and 2675 come after the MundaneGameOver
        // stage is added.
        this.assertLogic(1008);
        if (_scriptApi.IsPlayerAttending) {
            this.assertLogic(3534);
        }
        this.assertLogic(1047);
        this.addStage(StageDirectionBlockType.Default, _stageApi.MundaneGameOver("The invasion marches onward."), null, null);
        this.assertLogic(2674);
        this.assertLogic(2675);
        // When the player is attending, incrementLogic is applied to 511 and 3690 is asserted;
        // otherwise both are skipped.
        if (_scriptApi.IsPlayerAttending) {
            this.incrementLogic(511);
            this.assertLogic(3690);
        }
    }
    /// <summary>
    /// Opens the briefing. Each listener's LookAt toward Bernardo is gated on that listener
    /// observing, with a nop otherwise, and Bernardo's own animations and lines follow with no
    /// check.
    /// </summary>
    public void Invoke_FORT_CallToArms__SC_FORT_CallToArms__0() {
        // The gate here tests guard2 while the action turns Bernardo toward guard2, so Bernardo
        // turns only when guard2 is observed.
        if (_scriptApi.IsCharacterObserving(new CharacterId("guard2"))) {
            this.addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("guard2")), null, null);
        } else {
            this.addNop(null, null);
        }
        if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus"))) {
            this.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("marcellus"), new CharacterId("bernardo")), null, null);
        } else {
            this.addNop(null, null);
        }
        if (_scriptApi.IsCharacterObserving(new CharacterId("kubilius"))) {
            this.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("kubilius"), new CharacterId("bernardo")), null, null);
        } else {
            this.addNop(null, null);
        }
        if (_scriptApi.IsCharacterObserving(new CharacterId("guard"))) {
            this.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guard"), new CharacterId("bernardo")), null, null);
        } else {
            this.addNop(null, null);
        }
        if (_scriptApi.IsCharacterObserving(new CharacterId("guard2"))) {
            this.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guard2"), new CharacterId("bernardo")), null, null);
        } else {
            this.addNop(null, null);
        }
        if (_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))) {
            this.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("voltemand"), new CharacterId("bernardo")), null, null);
        } else {
            this.addNop(null, null);
        }
        // The camera focus depends on Marcellus observing. If he is not, a nop is queued instead
        // and this method adds no camera step.
        if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus"))) {
            this.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("marcellus"), 0.900000f, 1.000000f), null, null);
        } else {
            this.addNop(null, null);
        }
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_fold_arms")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, allocated_1409, "Men, something unusual has happened today in capturing Prince Fortinbras.")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, null, "This may <i>seem</i> advantageous to us, but I anticipate it is only an omen of more to come.")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, null, "All of you are to be on highest guard over the next few days.")), null, null);
        // am_neutral is played before am_shake_head, both with block type No, between Bernardo's
        // third and fourth lines.
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), null, null);
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, null, "Any sign of suspicious activity—any outbreaks of violence in town—relay them to me personally.")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, null, "Do you all understand?")), null, null);
        // Each section event is reset to scheduled and paired with the retraction of one id. 2646
        // and 2647 are the ids that the __1 and __2 methods below assert when they finish, so
        // running this method clears what those replies set.
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_FORT_CallToArms$section1"));
        this.retractLogic(2646);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_FORT_CallToArms$section2"));
        this.retractLogic(2647);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_FORT_CallToArms$section3"));
        this.retractLogic(2648);
        // 2645 is asserted after the retractions, with no condition.
        this.assertLogic(2645);
        if (_scriptApi.IsPlayerAttending) {
            this.incrementLogic(501);
            this.assertLogic(3680);
        }
        // 1005 needs only attendance, while 1017 needs both attendance and Marcellus observing. An
        // absent Marcellus therefore leaves 1017 untouched even for an attending player.
        if (_scriptApi.IsPlayerAttending) {
            this.assertLogic(1005);
            if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus"))) {
                this.assertLogic(1017);
            }
        }
    }
    /// <summary>
    /// Kubilius's reply gates the bow and the line separately on the same check, each with its own
    /// nop. 2646 is asserted regardless, so the id is set even if only nops were queued.
    /// </summary>
    public void Invoke_FORT_CallToArms__SC_FORT_CallToArms__1() {
        if (_scriptApi.IsCharacterObserving(new CharacterId("kubilius"))) {
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("kubilius"), new AnimParamId("am_bow")), null, null);
        } else {
            this.addNop(null, null);
        }
        if (_scriptApi.IsCharacterObserving(new CharacterId("kubilius"))) {
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("kubilius", null, null, "Aye, Captain.")), null, null);
        } else {
            this.addNop(null, null);
        }
        this.assertLogic(2646);
    }
    /// <summary>
    /// Mirrors the Kubilius reply for Marcellus, using a nod instead of a bow and asserting 2647
    /// unconditionally at the end.
    /// </summary>
    public void Invoke_FORT_CallToArms__SC_FORT_CallToArms__2() {
        if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus"))) {
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_nod")), null, null);
        } else {
            this.addNop(null, null);
        }
        if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus"))) {
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", null, null, "A' course, Cap'n.")), null, null);
        } else {
            this.addNop(null, null);
        }
        this.assertLogic(2647);
    }
}
