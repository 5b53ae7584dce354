#pragma warning disable 219

    using System.Collections.Immutable;
    using Obbevo.Scripting;
    using Elsinore.Game;
    using Microsoft.FSharp.Core;
    using UnityEngine;
    using static Obbevo.Scripting.Ast;
    using static Obbevo.Scripting.CodeGenerator;
    public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
        /// <summary>
        /// Optional string passed as the third DialogueAction argument of one Laertes line in scene
        /// 6. Other lines pass a literal null there. A null FSharpOption is F#'s None, so both mean
        /// no value unless this field has been set.
        /// </summary>
        private FSharpOption<string> allocated_260;
        /// <summary>
        /// Scene 6 of Night 1. It opens with a camera focus and Hamlet's first line. It then forks
        /// on whether Laertes is observing, always asserts 3165, and then records the player's
        /// attendance. The step has no return value; its effects are the queued actions and the
        /// logic updates.
        /// </summary>
        public void Invoke_SPINE_DinnerNight1__SC_SPINE_DinnerNight1__6() {
            this.addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusMarker(RoomId.NewRoomId("great_hall"), 1F, 1F), null, null);
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(CharacterId.NewCharacterId("hamlet"), AnimParamId.NewAnimParamId("am_shake_head")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_331, allocated_637, "You ought to have sent me away when you had the chance.")), null, null);
            // Chooses between two versions of the exchange. If Laertes is observing, the long
            // argument with Laertes plays and Hamlet leaves the table. If not, Claudius answers
            // Hamlet in two lines.
            if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("laertes"))) {
                // Each Laertes action inside the branch re-queries IsCharacterObserving on its
                // own. A false answer at any of these points calls addNop in place of that action,
                // and the sequence moves on to the next one.
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("laertes"))) {
                    this.addStage(StageDirectionBlockType.Default, _stageApi.LookAt(CharacterId.NewCharacterId("laertes"), CharacterId.NewCharacterId("hamlet")), null, null);
                } else {
                    this.addNop(null, null);
                }
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("laertes"))) {
                    this.addStage(StageDirectionBlockType.No, _stageApi.LookAt(CharacterId.NewCharacterId("hamlet"), CharacterId.NewCharacterId("laertes")), null, null);
                } else {
                    this.addNop(null, null);
                }
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("laertes"))) {
                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, allocated_503, "Please. You make a weak child of yourself, and an embarrassment to your father.")), null, null);
                } else {
                    this.addNop(null, null);
                }
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("laertes"))) {
                    this.addStage(StageDirectionBlockType.No, _stageApi.Play(CharacterId.NewCharacterId("laertes"), AnimParamId.NewAnimParamId("am_lean_forward")), null, null);
                } else {
                    this.addNop(null, null);
                }
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("laertes"))) {
                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, null, "Were he here, he would look upon you with only shame. He was ten times the man you are.")), null, null);
                } else {
                    this.addNop(null, null);
                }
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("laertes"))) {
                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, null, "<i>Some</i> of us have more class.")), null, null);
                } else {
                    this.addNop(null, null);
                }
                // Hamlet's lines in this branch have no guard of their own. They play whenever the
                // outer Laertes check passed, even if a later re-query dropped the Laertes line
                // they reply to.
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_233, "What did you say, you lute-brained fop?")), null, null);
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("laertes"))) {
                    // This is the one Laertes line that passes allocated_260 instead of null as
                    // its third argument.
                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_1, allocated_260, "Is that the best you've got?")), null, null);
                } else {
                    this.addNop(null, null);
                }
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, null, "No one asked you to stay here in Denmark. We thought you were leaving, and I, for one, was overjoyed.")), null, null);
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("laertes"))) {
                    this.addStage(StageDirectionBlockType.No, _stageApi.Play(CharacterId.NewCharacterId("laertes"), AnimParamId.NewAnimParamId("am_sit_stiff")), null, null);
                } else {
                    this.addNop(null, null);
                }
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("laertes"))) {
                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_1, null, "You're joking, surely? Watching the bottom fall out of your entire life is far better than anything I could have seen in Paris.")), null, null);
                } else {
                    this.addNop(null, null);
                }
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("laertes"))) {
                    this.addStage(StageDirectionBlockType.No, _stageApi.Play(CharacterId.NewCharacterId("laertes"), AnimParamId.NewAnimParamId("am_nod")), null, null);
                } else {
                    this.addNop(null, null);
                }
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("laertes"))) {
                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "No, I'm <i>glad</i> I stayed.")), null, null);
                } else {
                    this.addNop(null, null);
                }
                // The order matters here: the cut-off line, then the stand animation, then the
                // exit line. Hamlet is standing before he says he is leaving.
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_14, "I—")), null, null);
                this.addStage(StageDirectionBlockType.No, _stageApi.Play(CharacterId.NewCharacterId("hamlet"), AnimParamId.NewAnimParamId("am_stand")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "I'm leaving. My appetite fails me.")), null, null);
            } else {
                // Fallback when Laertes is absent. It is two plain lines with no stage directions,
                // and after them control reaches the same logic updates as the Laertes branch.
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_28, null, "Not until this madness you express has subsided.")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_331, null, "Then we will all be waiting a while for my behavior to become pleasant, I expect.")), null, null);
            }
            // Runs after either branch, so fact 3165 is asserted whichever version of the scene
            // played.
            base.assertLogic(3165);
            // Records attendance for Night 1. Counter 639 goes up by one and fact 3818 is
            // asserted, but only while the player is attending. Scene 7 repeats the same pair, so
            // each attended step adds another 1.
            if (_scriptApi.IsPlayerAttending) {
                base.incrementLogic(639);
                base.assertLogic(3818);
            }
            // Queries IsPlayerAttending a second time instead of reusing the first answer. Four
            // facts are asserted on every attended pass. The four below depend on which of
            // bernardo, brit, laertes and polonius are observing, so an attended pass asserts
            // between 4 and 8 facts.
            if (_scriptApi.IsPlayerAttending) {
                base.assertLogic(1007);
                base.assertLogic(1009);
                base.assertLogic(1013);
                base.assertLogic(1015);
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("bernardo"))) {
                    base.assertLogic(1005);
                }
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("brit"))) {
                    base.assertLogic(1006);
                }
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("laertes"))) {
                    base.assertLogic(1016);
                }
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("polonius"))) {
                    base.assertLogic(1019);
                }
            }
        }
        /// <summary>
        /// Scene 7 of Night 1. It resets the hall's look and poses between a fade to white (0.5)
        /// and a fade back (1), asserts 3166, and then repeats scene 6's attendance bookkeeping.
        /// </summary>
        public void Invoke_SPINE_DinnerNight1__SC_SPINE_DinnerNight1__7() {
            this.addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.White, 0.5F), null, null);
            this.addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(EnvironmentId.NewEnvironmentId("great_hall_default")), null, null);
            this.addStage(StageDirectionBlockType.Default, _stageApi.Play(CharacterId.NewCharacterId("hamlet"), AnimParamId.NewAnimParamId("am_force_idle")), null, null);
            // Optional diners are put into am_force_idle only when observing. Polonius, bernardo
            // and laertes each use a nested re-check with an addNop fallback, while horatio has a
            // single check and no fallback.
            if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("polonius"))) {
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("polonius"))) {
                    this.addStage(StageDirectionBlockType.Default, _stageApi.Play(CharacterId.NewCharacterId("polonius"), AnimParamId.NewAnimParamId("am_force_idle")), null, null);
                } else {
                    this.addNop(null, null);
                }
            }
            // Claudius, gertrude and hamlet are idled with no observation check.
            this.addStage(StageDirectionBlockType.Default, _stageApi.Play(CharacterId.NewCharacterId("claudius"), AnimParamId.NewAnimParamId("am_force_idle")), null, null);
            if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("bernardo"))) {
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("bernardo"))) {
                    this.addStage(StageDirectionBlockType.Default, _stageApi.Play(CharacterId.NewCharacterId("bernardo"), AnimParamId.NewAnimParamId("am_force_idle")), null, null);
                } else {
                    this.addNop(null, null);
                }
            }
            this.addStage(StageDirectionBlockType.Default, _stageApi.Play(CharacterId.NewCharacterId("gertrude"), AnimParamId.NewAnimParamId("am_force_idle")), null, null);
            if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("horatio"))) {
                this.addStage(StageDirectionBlockType.Default, _stageApi.Play(CharacterId.NewCharacterId("horatio"), AnimParamId.NewAnimParamId("am_force_idle")), null, null);
            }
            if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("laertes"))) {
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("laertes"))) {
                    this.addStage(StageDirectionBlockType.Default, _stageApi.Play(CharacterId.NewCharacterId("laertes"), AnimParamId.NewAnimParamId("am_force_idle")), null, null);
                } else {
                    this.addNop(null, null);
                }
            }
            if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("laertes"))) {
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("laertes"))) {
                    this.addStage(StageDirectionBlockType.Default, _stageApi.Play(CharacterId.NewCharacterId("laertes"), AnimParamId.NewAnimParamId("am_force_idle")), null, null);
                } else {
                    this.addNop(null, null);
                }
            }
            // Closes the fade opened at the start. Every environment and pose change above is
            // issued between FadeTo and FadeFrom.
            this.addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.White, 1F), null, null);
            // Fact 3166 is asserted unconditionally, before the attendance checks. Scene 6 asserts
            // 3165 at the same point.
            base.assertLogic(3166);
            if (_scriptApi.IsPlayerAttending) {
                base.incrementLogic(639);
                base.assertLogic(3818);
            }
            if (_scriptApi.IsPlayerAttending) {
                base.assertLogic(1007);
                base.assertLogic(1009);
                base.assertLogic(1013);
                base.assertLogic(1015);
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("bernardo"))) {
                    base.assertLogic(1005);
                }
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("brit"))) {
                    base.assertLogic(1006);
                }
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("laertes"))) {
                    base.assertLogic(1016);
                }
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("polonius"))) {
                    base.assertLogic(1019);
                }
            }
        }
        /// <summary>
        /// Scene 8 of Night 1. It re-enables the default hall environment and asserts facts 3158
        /// and 3167 with no branching or attendance checks.
        /// </summary>
        public void Invoke_SPINE_DinnerNight1__SC_SPINE_DinnerNight1__8() {
            this.addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(EnvironmentId.NewEnvironmentId("great_hall_default")), null, null);
            base.assertLogic(3158);
            base.assertLogic(3167);
        }
        /// <summary>
        /// Opening step of Night 2. It stages the room behind a white fade, then resets the five
        /// section events and their facts, asserts 3169, and records attendance against counter
        /// 640.
        /// </summary>
        public void Invoke_SPINE_DinnerNight2__SC_SPINE_DinnerNight2__0() {
            this.addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.White, 0.5F), null, null);
            // Ophelia is moved and Gertrude turned toward Hamlet while the screen is faded. The
            // dining environment is enabled just before FadeFrom.
            this.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(CharacterId.NewCharacterId("ophelia"), StageMarkerId.NewStageMarkerId("gh_rugupleft")), null, null);
            this.addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(CharacterId.NewCharacterId("gertrude"), CharacterId.NewCharacterId("hamlet")), null, null);
            this.addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(EnvironmentId.NewEnvironmentId("great_hall_dining")), null, null);
            this.addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.White, 1F), null, null);
            {
                // Each block puts one section event of Night 2 back to scheduled and retracts its
                // matching fact. Sections 1 to 5 pair with facts 3170 to 3174 in order.
                _scriptApi.ResetEventToScheduledP(PEventId.NewPEventId("SC_SPINE_DinnerNight2$section1"));
                base.retractLogic(3170);
            }
            {
                _scriptApi.ResetEventToScheduledP(PEventId.NewPEventId("SC_SPINE_DinnerNight2$section2"));
                base.retractLogic(3171);
            }
            {
                _scriptApi.ResetEventToScheduledP(PEventId.NewPEventId("SC_SPINE_DinnerNight2$section3"));
                base.retractLogic(3172);
            }
            {
                _scriptApi.ResetEventToScheduledP(PEventId.NewPEventId("SC_SPINE_DinnerNight2$section4"));
                base.retractLogic(3173);
            }
            {
                _scriptApi.ResetEventToScheduledP(PEventId.NewPEventId("SC_SPINE_DinnerNight2$section5"));
                base.retractLogic(3174);
            }
            // Asserted only after all five retractions. This leaves 3169 set and 3170 to 3174
            // cleared when the step ends.
            base.assertLogic(3169);
            // Same pattern as Night 1, but with counter 640 and fact 3819. Each attended run of
            // this step adds 1 to that counter.
            if (_scriptApi.IsPlayerAttending) {
                base.incrementLogic(640);
                base.assertLogic(3819);
            }
            // Identical to the per-character fact block in scenes 6 and 7, which repeats ids 1005
            // to 1019 unchanged.
            if (_scriptApi.IsPlayerAttending) {
                base.assertLogic(1007);
                base.assertLogic(1009);
                base.assertLogic(1013);
                base.assertLogic(1015);
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("bernardo"))) {
                    base.assertLogic(1005);
                }
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("brit"))) {
                    base.assertLogic(1006);
                }
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("laertes"))) {
                    base.assertLogic(1016);
                }
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("polonius"))) {
                    base.assertLogic(1019);
                }
            }
        }
        /// <summary>
        /// First section of Night 2. It enables the dining and kitchen environments and asserts
        /// 3170.
        /// </summary>
        public void Invoke_SPINE_DinnerNight2__SC_SPINE_DinnerNight2__1() {
            this.addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(EnvironmentId.NewEnvironmentId("great_hall_dining")), null, null);
            this.addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(EnvironmentId.NewEnvironmentId("kitchen_default")), null, null);
            // Re-asserts the fact that the opening step retracted for section 1. Running the
            // opening step again clears it, and this step sets it once more.
            base.assertLogic(3170);
        }
        /// <summary>
        /// Second section of Night 2. Irma announces dinner, then each diner is seated with
        /// am_sit_stiff, and fact 3171 is asserted.
        /// </summary>
        public void Invoke_SPINE_DinnerNight2__SC_SPINE_DinnerNight2__2() {
            // Irma's line passes null for both optional arguments.
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null, "Dinner is served.")), null, null);
            // Polonius, bernardo, brit and laertes sit only when observing, each with a nested
            // re-check and an addNop fallback. Claudius, gertrude and hamlet always sit.
            if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("polonius"))) {
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("polonius"))) {
                    this.addStage(StageDirectionBlockType.No, _stageApi.Play(CharacterId.NewCharacterId("polonius"), AnimParamId.NewAnimParamId("am_sit_stiff")), null, null);
                } else {
                    this.addNop(null, null);
                }
            }
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(CharacterId.NewCharacterId("claudius"), AnimParamId.NewAnimParamId("am_sit_stiff")), null, null);
            if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("bernardo"))) {
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("bernardo"))) {
                    this.addStage(StageDirectionBlockType.No, _stageApi.Play(CharacterId.NewCharacterId("bernardo"), AnimParamId.NewAnimParamId("am_sit_stiff")), null, null);
                } else {
                    this.addNop(null, null);
                }
            }
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(CharacterId.NewCharacterId("gertrude"), AnimParamId.NewAnimParamId("am_sit_stiff")), null, null);
            if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("brit"))) {
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("brit"))) {
                    this.addStage(StageDirectionBlockType.No, _stageApi.Play(CharacterId.NewCharacterId("brit"), AnimParamId.NewAnimParamId("am_sit_stiff")), null, null);
                } else {
                    this.addNop(null, null);
                }
            }
            if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("laertes"))) {
                if (_scriptApi.IsCharacterObserving(CharacterId.NewCharacterId("laertes"))) {
                    this.addStage(StageDirectionBlockType.No, _stageApi.Play(CharacterId.NewCharacterId("laertes"), AnimParamId.NewAnimParamId("am_sit_stiff")), null, null);
                } else {
                    this.addNop(null, null);
                }
            }
            // Hamlet's seat uses StageDirectionBlockType.Default, while every other seating call
            // in this step uses No.
            this.addStage(StageDirectionBlockType.Default, _stageApi.Play(CharacterId.NewCharacterId("hamlet"), AnimParamId.NewAnimParamId("am_sit_stiff")), null, null);
            // Re-asserts the section-2 fact that the opening step of Night 2 retracted.
            base.assertLogic(3171);
        }
    }
