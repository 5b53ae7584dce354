public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_626;
    private Obbevo.CompiledCnf allocated_1395;
    /// <summary>
    /// Option passed as the third DialogueAction argument on both of Bernardo's "threat is real"
    /// lines (76 and 83). Either Polonius variant therefore ends up with the same value on that
    /// line.
    /// </summary>
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_1411;
    private Obbevo.CompiledCnf allocated_1413;
    private Obbevo.CompiledCnf allocated_1414;
    private Obbevo.CompiledCnf allocated_1415;
    public void Invoke_Spine_FortinbrasHamletMeeting__SC_SPINE_FortinbrasHamletMeeting__6() {
        // Camera framing comes first. The two float arguments go straight to CameraFocusMarker,
        // and their meaning is set by that API.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusMarker((Elsinore.Game.MarkerId)new Elsinore.Game.StageMarkerId("gh_claudiustable"), 1.1f, 0.75f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.CharacterId("bernardo")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Gertrude only turns to Bernardo when the script API reports her as observing. Otherwise
        // addNop is called, so this point still makes exactly one add call either way.
        if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.CharacterId("bernardo")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        } else {
            base.addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        // Bernardo's head shake is added before the branch, so it plays ahead of whichever opening
        // line follows.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_shake_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        if (base.holds(allocated_1413)) {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_1409, "I believe convening the war council is our highest priority at the moment.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            if (base.holds(allocated_1395)) {
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I'll withhold my less pressing security concerns until we've had the opportunity to meet.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            } else {
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_bow")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, allocated_22, "But you should also know, my lord, I've taken Lady Brit into custody.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Just this morning, Lady Ophelia informed me of some suspicious behavior, and I had my men investigate Lady Brit's chambers.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                // Gertrude's surprised reply is added only while she is observing. No nop is added
                // when the outer check fails, so this spot contributes zero calls in that case.
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
                    if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
                        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_48, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Brit? Truly?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    } else {
                        base.addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    }
                }
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_enough")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_think")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, allocated_1410, "Lord Fortinbras will stop at nothing to prize apart our court. Even turning good, strong Danish families against us.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I fear this is a sign of far graver things to come.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
                    if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
                        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Isn't it possible that this is all in error, Bernardo? Being mistaken here would be a grave insult to the Brockenhuus family.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    } else {
                        base.addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    }
                    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Unlikely, my lady. The connection was clear once we found quite a lot of documentation in her chambers.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
                        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I... I see. Then what should come of this?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    } else {
                        base.addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    }
                    if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
                        // Asserts logic id 302 only if Gertrude is still reported as observing
                        // after her last line. The check is repeated here, not taken from the
                        // earlier ones.
                        base.assertLogic(302);
                    }
                }
                // Claudius's ruling is added whether or not the Gertrude exchange ran.
                // allocated_344 is its third argument.
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_344, "While the news is certainly distressing, let us keep it within Elsinore for now.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_rub_brow")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "As new information presents itself, we shall be compelled to do more. Let us stay our hands until then. Those are my wishes.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                // Bernardo's acceptance passes allocated_48 and allocated_305. allocated_48 is
                // also the second-slot value on Gertrude's "Brit? Truly?" line.
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_48, allocated_305, "I-if you're certain that's the correct course of action, my King, then so be it.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "That is all. You may adjourn.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.assertLogic(249);
                // Logic id 736 is asserted only when Polonius is observing at this point.
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius"))) {
                    base.assertLogic(736);
                }
                // Logic id 560 depends on observation of Marcellus.
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("marcellus")) && _scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("marcellus"))) {
                    base.assertLogic(560);
                }
            }
        } else {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_1409, "I turn to the court with a more pressing matter.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            if (base.holds(allocated_1395)) {
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "My lord, I believe the possibility exists that someone disloyal to Denmark exists within this court, and they may wish to do you harm.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                // Polonius turns to Bernardo before either reply variant, so the look applies on
                // both sides of the allocated_1414 test.
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.CharacterId("bernardo")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                // When allocated_1414 holds, Polonius doubts the claim and Claudius cuts him off.
                // Otherwise Polonius asks about a spy and Bernardo adds the Fortinbras example.
                if (base.holds(allocated_1414)) {
                    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "And yet perhaps it is no more than a hunch.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_1411, "I have good reason to believe this threat is real.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Would you stake a life on it?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Let him continue, Polonius.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                } else {
                    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_626, "You mean a <i>spy</i>?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    // This stage passes StageDirectionBlockType.Default, while every other
                    // addStage call here passes No.
                    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("polonius")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_nod")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_1411, "Indeed. A spy amongst us. I have good reason to believe this threat is real. It may even be from outside Denmark.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "For example, though I welcome Fortinbras' request to cross our lands on his way to attack Poland, we cannot ignore that he recently threatened to wage war on <i>us.</i>")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                }
                // Bernardo turns back to Claudius after either Polonius variant, before the
                // keyring and coded-messages lines.
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("claudius")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "A missing keyring, coded messages found just outside the castle—these are the signs of subterfuge. We have dealt with it before.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I believe the threat is not simply outside Elsinore's walls, but within them as well.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_lean_forward")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                // allocated_262 is the third argument of Claudius's line about his disturbed
                // belongings.
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_262, "Hrm. Come to think of it, I found certain personal items of mine disturbed last night, after my door was bolted for the evening.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_shake_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "If true, this is deeply worrying. We must be dilligent.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "However, as we have no culprit in hand, I cannot yet take this threat seriously.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_sit_stiff")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_nod")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Bernardo, I task you with speaking to all those who might have further information.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_bow")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                // Bernardo's acceptance passes allocated_1412 in the third slot.
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_1412, "Yes, my lord.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                if (base.holds(allocated_1415)) {
                    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I am already investigating some compelling leads.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I believe the investigation has merit.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                }
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "That is all. You may adjourn.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                // On the spy path, logic id 3508 is asserted only when the player is attending.
                // This path has no unconditional assert like the 249 on the Brit paths.
                if (_scriptApi.IsPlayerAttending) {
                    base.assertLogic(3508);
                }
            } else {
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_bow")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, allocated_22, "My lord, I've taken Lady Brit into custody.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Just this morning, Lady Ophelia informed me of some suspicious behavior, and I had my men investigate Lady Brit's chambers.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
                    if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
                        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_48, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Brit? Truly?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    } else {
                        base.addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    }
                }
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_enough")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_think")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, allocated_1410, "Lord Fortinbras will stop at nothing to prize apart our court. Even turning good, strong Danish families against us.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I fear this is a sign of far graver things to come.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
                    if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
                        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Isn't it possible that this is all in error, Bernardo? Being mistaken here would be a grave insult to the Brockenhuus family.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    } else {
                        base.addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    }
                    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Unlikely, my lady. The connection was clear once we found quite a lot of documentation in her chambers.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
                        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I... I see. Then what should come of this?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    } else {
                        base.addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    }
                    if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
                        base.assertLogic(302);
                    }
                }
                // Claudius's ruling with allocated_344, added whether or not Gertrude spoke.
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_344, "While the news is certainly distressing, let us keep it within Elsinore for now.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_rub_brow")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "As new information presents itself, we shall be compelled to do more. Let us stay our hands until then. Those are my wishes.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_48, allocated_305, "I-If you're certain that's the correct course of action, my King, then so be it.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "That is all. You may adjourn.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.assertLogic(249);
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius"))) {
                    base.assertLogic(736);
                }
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("marcellus")) && _scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("marcellus"))) {
                    base.assertLogic(560);
                }
            }
        }
        base.assertLogic(3185);
        base.assertLogic(3192);
        // When the player is attending, logic id 642 is incremented once per run of this method,
        // then 3821 is asserted.
        if (_scriptApi.IsPlayerAttending) {
            base.incrementLogic(642);
            base.assertLogic(3821);
        }
        // A second, separate attendance check adds asserts 1005, 1007 and 1019. Asserts 1009 and
        // 1017 are added on top, depending on observation of Gertrude and Marcellus.
        if (_scriptApi.IsPlayerAttending) {
            base.assertLogic(1005);
            base.assertLogic(1007);
            base.assertLogic(1019);
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude"))) {
                base.assertLogic(1009);
            }
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("marcellus"))) {
                base.assertLogic(1017);
            }
        }
    }
    /// <summary>
    /// Opens the Marcellus scene with a look and one line. It then resets four section events to
    /// scheduled, retracting one logic id for each, and ends by asserting 3340.
    /// </summary>
    public void Invoke_SPINE_MarcellusConfrontHamlet__SC_SPINE_MarcellusConfrontHamlet__0() {
        // Marcellus faces Hamlet before his line, so the look is ordered ahead of the dialogue.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.CharacterId("hamlet")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // allocated_25 goes in the third DialogueAction slot.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_25, "My lord. Are yeh well?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Each section event is reset and then its id is retracted, in pairs. Sections 1 to 4 map
        // to ids 3341 to 3344 in order. Adding a section means adding its own reset and retract
        // pair.
        _scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_SPINE_MarcellusConfrontHamlet$section1"));
        base.retractLogic(3341);
        _scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_SPINE_MarcellusConfrontHamlet$section2"));
        base.retractLogic(3342);
        _scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_SPINE_MarcellusConfrontHamlet$section3"));
        base.retractLogic(3343);
        _scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_SPINE_MarcellusConfrontHamlet$section4"));
        base.retractLogic(3344);
        // Asserted only after all four resets and retracts have run.
        base.assertLogic(3340);
    }
}
