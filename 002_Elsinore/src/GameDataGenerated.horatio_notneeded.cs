public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {
    /// <summary>
    /// Builds the whole scene in one pass, with no loops. Each stage direction and dialogue line is
    /// handed to the base class through addStage or addDialogue in the order written here, so
    /// moving a call changes the order in which the base class receives it. Branching depends only
    /// on base.holds with the allocated_ fields and on _scriptApi.IsCharacterHere,
    /// IsPlayerAttending and FlipCoin. Two runs with the same holds results and the same characters
    /// present can therefore still differ wherever FlipCoin is consulted.
    /// </summary>
    public void Invoke_horatio_notneeded() {
        // This first checkpoint comes before any stage is added. The later ones (1014, 977, 1004
        // and one per bystander block) are interleaved with the stages, so each sits at a fixed
        // position in the sequence of addStage and addDialogue calls, and reordering steps moves
        // them relative to those checkpoints.
        base.assertLogic(1247);
        // Pre-scene state is saved for horatio and then ophelia before either is moved. These two
        // saves pair with the RestorePreSceneState calls at the end of the method, and horatio's
        // saved state is also the target of ClearPreSceneState after his death animation. Removing
        // a save here leaves those later calls without a matching earlier step.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("horatio")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The camera and gaze steps pass StageDirectionBlockType.No, while the saves above pass
        // Default. The value is chosen per call and passed through unchanged, so keep it when
        // copying or reordering a step.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("horatio")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // ophelia is moved to talk with horatio only after the camera focus and horatio's LookAt
        // toward her. Both calls name the same two character ids in opposite roles: here ophelia
        // moves and horatio is the target.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("horatio")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The second checkpoint separates the positioning steps above from the animation and sound
        // steps that follow.
        base.assertLogic(1014);
        // Two animations for horatio are added back to back: am_stand first, then am_neutral.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // This Quince_Pause_World sound and the Quince_Resume_World sound after the death
        // checkpoints bracket everything from the facing turn through PostCharacterDeath. A new
        // step for the death sequence belongs between the two.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlaySound2D(new Elsinore.Game.SoundEventId("Quince_Pause_World")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // This is the only step given a label: the FSharpOption "facing" in the third argument.
        // The choking voice sound below passes the same string in its string[] argument, so
        // renaming one side means renaming the other.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.CharacterId("ophelia")), new Microsoft.FSharp.Core.FSharpOption<string>("facing"), (string[])null);
        // The speaker id is ophelia, but the text is an italic exit line for HORATIO. The <i> tags
        // are part of the string handed to DialogueAction. Both option arguments are null, which
        // is how FSharpOption<string>.None is represented.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "<i>Exit HORATIO.</i>")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The music is switched to the M_Nothing state before the choke sound and the animations
        // start.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // This refers back to the "facing" label set on the LookAtWithBody step. Apart from these
        // two, every addStage call in the method passes null for both the label and this array.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlaySound2D(new Elsinore.Game.SoundEventId("VO_Horatio_Choking_Session_1")), (Microsoft.FSharp.Core.FSharpOption<string>)null, new string[]{"facing"});
        // The choke animation is added before the death animation. Both target horatio with
        // Default, and they must stay in this order.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_choke_supernatural")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_death_supernatural")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // horatio's saved pre-scene state is cleared right after his death animation.
        // RestorePreSceneState for horatio is still added at the end with true, true, so keep that
        // pairing in mind when editing either call.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.ClearPreSceneState(new Elsinore.Game.CharacterId("horatio")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Unlike the steps around it, this call is made on _scriptApi and is not wrapped in
        // addStage. It is made while the sequence is still being built, between ClearPreSceneState
        // and the 977 checkpoint. The PostCharacterDeath stage that follows names the same
        // character.
        _scriptApi.NotNeededHack_ForceKillCharactersEvent(new Elsinore.Game.CharacterId("horatio"));
        // Checkpoint 977 is reached only after the force-kill call has returned, and before
        // PostCharacterDeath is added.
        base.assertLogic(977);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new Elsinore.Game.CharacterId("horatio")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.assertLogic(1004);
        // The base counter is advanced by 4 here and by 5 after Ophelia's closing branch. Both
        // calls are unconditional and no other incrementLogic appears, so every path through the
        // method adds 4 + 5 = 9.
        base.incrementLogic(4);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlaySound2D(new Elsinore.Game.SoundEventId("Quince_Resume_World")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Each bystander block has the same shape. The outer guard is true only when
        // holds(allocated_670) is false and the character is present; then an inner
        // holds(allocated_671) decides whether the lines are added. Because && short-circuits,
        // IsCharacterHere is not called when the outer holds returns true. The assertLogic inside
        // the outer block runs whether or not the inner lines were added. Example:
        // holds(allocated_670) false, othello present and holds(allocated_671) false adds no
        // dialogue but still reaches assertLogic(697).
        if (!base.holds(allocated_670) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("othello"))) {
            if (base.holds(allocated_671)) {
                // The second DialogueAction argument here is allocated_0, one of the allocated_
                // fields. Lines without one pass null instead, as in the rosencrantz and marcellus
                // blocks.
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "What on <i>earth?</i>")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            }
            base.assertLogic(697);
        }
        // The blocks are separate ifs, not an else-if chain. Any number of present characters can
        // each add a reaction, always in the fixed order othello, guildenstern, rosencrantz,
        // horatio, irma, brit, marcellus, bernardo, laertes, gertrude, claudius, hamlet, polonius.
        if (!base.holds(allocated_672) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("guildenstern"))) {
            if (base.holds(allocated_673)) {
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_48, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Ugh—Waaah! What's happening?!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            }
            base.assertLogic(377);
        }
        if (!base.holds(allocated_674) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("rosencrantz"))) {
            if (base.holds(allocated_675)) {
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "This cannot be real.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            }
            base.assertLogic(853);
        }
        // This block asks IsCharacterHere about horatio after the force-kill call and the
        // PostCharacterDeath stage above. The answer is whatever _scriptApi reports at that
        // moment; this method stores nothing about it.
        if (!base.holds(allocated_676) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("horatio"))) {
            if (base.holds(allocated_677)) {
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", allocated_178, (Microsoft.FSharp.Core.FSharpOption<string>)null, "What <i>was</i> that? O-oh...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            }
            base.assertLogic(480);
        }
        if (!base.holds(allocated_678) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("irma"))) {
            if (base.holds(allocated_679)) {
                // irma, brit, horatio, hamlet and polonius all pass the same allocated_178 field
                // as the second argument, so changing that field affects every one of their lines.
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("irma", allocated_178, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Ophelia? Did—did <i>you</i> do that?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            }
            base.assertLogic(505);
        }
        if (!base.holds(allocated_680) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("brit"))) {
            if (base.holds(allocated_681)) {
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_178, (Microsoft.FSharp.Core.FSharpOption<string>)null, "What have you done, Ophelia? What <i>was that</i>?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            }
            base.assertLogic(219);
        }
        if (!base.holds(allocated_682) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("marcellus"))) {
            if (base.holds(allocated_683)) {
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Oy! I-is—wos that—what just—Ophelia?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            }
            base.assertLogic(568);
        }
        if (!base.holds(allocated_684) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("bernardo"))) {
            if (base.holds(allocated_685)) {
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_48, (Microsoft.FSharp.Core.FSharpOption<string>)null, "What in God's name...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            }
            base.assertLogic(172);
        }
        if (!base.holds(allocated_686) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("laertes"))) {
            if (base.holds(allocated_687)) {
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Ophelia? What <b>was</b> that? What did you <b>do?</b>")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            }
            base.assertLogic(543);
        }
        if (!base.holds(allocated_688) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("gertrude"))) {
            if (base.holds(allocated_689)) {
                // gertrude's inner block adds two lines in sequence with different second
                // arguments, allocated_48 and then allocated_15. When holds(allocated_689) is
                // false, both lines are skipped together, but assertLogic(309) still runs.
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_48, (Microsoft.FSharp.Core.FSharpOption<string>)null, "W-what?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_15, (Microsoft.FSharp.Core.FSharpOption<string>)null, "What am I <i>seeing?</i> Ophelia...?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            }
            base.assertLogic(309);
        }
        if (!base.holds(allocated_690) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("claudius"))) {
            if (base.holds(allocated_691)) {
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "What is this? What's happening?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            }
            base.assertLogic(257);
        }
        if (!base.holds(allocated_692) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("hamlet"))) {
            if (base.holds(allocated_693)) {
                // hamlet's two lines are added together under holds(allocated_693). Both use
                // allocated_178, and the first line always comes before the second.
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_178, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Ophelia? You're... some kind of...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_178, (Microsoft.FSharp.Core.FSharpOption<string>)null, "No. What <b>are</b> you?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            }
            base.assertLogic(419);
        }
        // polonius adds a third level of checks. With him present and holds(allocated_694) false,
        // holds(allocated_695) decides whether he speaks, and holds(allocated_696) picks which
        // single line. Trace: 694 false, 695 true and 696 false gives "O-Ophelia?".
        // assertLogic(744) runs in each of the three outcomes that pass the outer guard, including
        // 695 false with no line.
        if (!base.holds(allocated_694) && _scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("polonius"))) {
            if (base.holds(allocated_695)) {
                if (base.holds(allocated_696)) {
                    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_178, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Oh god. <i>It's true.</i>")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                } else {
                    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_178, (Microsoft.FSharp.Core.FSharpOption<string>)null, "O-Ophelia?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                }
            }
            base.assertLogic(744);
        }
        // Ophelia's closing reaction is one else-if chain. The first of holds(allocated_697)
        // through holds(allocated_702) to return true chooses the branch, and the later holds
        // calls are not made. Only when all six return false does the chain reach FlipCoin. Unlike
        // the bystander blocks, this chain never checks IsCharacterHere.
        if (base.holds(allocated_697)) {
            // am_rub_brow is added with No before her first line, and am_neutral with Default
            // between the second and third lines. Each dialogue line carries its own pair of
            // option arguments.
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_rub_brow")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_48, allocated_89, "What? What just...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "That was <i>me?</i> I did <i>that?</i>")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // The third argument allocated_85 is also used in the first FlipCoin fallback, on
            // "What an ugly way to die."
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_28, allocated_85, "Quince tricked me, again. This isn't a gift. This is something horrifying.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I shouldn't use this. I should just reset this world and leave. I can't stay here.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_denial")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_28, allocated_661, "I'm... I'm not a killer. I'm not like <i>him.</i>")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // This is the only branch that consults IsPlayerAttending, and assertLogic(3555) is
            // its only checkpoint. When the property is false, the branch ends after the last
            // dialogue line with no checkpoint.
            if (_scriptApi.IsPlayerAttending) {
                base.assertLogic(3555);
            }
        } else if (base.holds(allocated_698)) {
            // A single FlipCoin call chooses between two single lines. Neither outcome adds a
            // stage direction.
            if (_scriptApi.FlipCoin()) {
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "This is evil, this power.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            } else {
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "It doesn't matter if they'll return in the next world. This is wrong.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            }
        } else if (base.holds(allocated_699)) {
            // This branch makes exactly two FlipCoin calls, in order. True then true gives the
            // shrug and rub_brow pair with two lines. True then false gives the fold_arms line.
            // False then true gives a bare "..." with both options null. False then false gives
            // am_think with the allocated_662 line.
            if (_scriptApi.FlipCoin()) {
                if (_scriptApi.FlipCoin()) {
                    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "It's almost like a little game. Watch them run, seek them out—")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_rub_brow")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_15, (Microsoft.FSharp.Core.FSharpOption<string>)null, "No. What am I <i>saying?</i>")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                } else {
                    base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_fold_arms")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                    base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Why do I continue this? I could stop. I <i>ought</i> to stop. I could reset this world.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                }
            } else if (_scriptApi.FlipCoin()) {
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            } else {
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_think")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_662, "It's so easy. They don't even feel real.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            }
        } else if (base.holds(allocated_700)) {
            // Two animations are added back to back with No, am_rub_brow then am_shake_head,
            // before any dialogue. am_neutral is added between the second and third lines.
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_rub_brow")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shake_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_377, "I know it's <b>not too late to turn back.</b> To reset. To leave. But I've wrought so much.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "This is sort of fun, in a sick way, isn't it? A way to play with them.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Besides, I can revive them any time I like. They won't remember a thing.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        } else if (base.holds(allocated_701)) {
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_fold_arms")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // This branch adds five dialogue lines, all with allocated_1 as the second argument,
            // interleaved with am_think and am_neutral. Only the first and last lines carry a
            // third argument, allocated_108 and allocated_663.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, allocated_108, "They all looked down on me. I was just some nothing girl to them.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Perhaps now I desire their fear. Crave it.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_think")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Or—perhaps this is merely a tool I can use to amuse myself.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Either way, I <i>clearly</i> have no desire to give it up.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, allocated_663, "What's done cannot be undone.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        } else if (base.holds(allocated_702)) {
            // This branch opens with a "..." line whose option arguments are both null. It is
            // followed by three animations and four more lines, each line with its own
            // third-argument field, allocated_664 through allocated_667 in order.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_bury_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_41, allocated_664, "I think something must have gone a bit broken in my head. Hee, hee...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, allocated_665, "Every time I kill one, I feel the strangest sense of satisfaction.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, allocated_666, "Yes, if they're <b>all dead, I can tell something marvelous will happen!</b>")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_theatrical2")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, allocated_667, "I'll truly have <b>won</b> then!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        } else if (_scriptApi.FlipCoin()) {
            if (_scriptApi.FlipCoin()) {
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shake_head")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_2, allocated_85, "What an ugly way to die.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            } else {
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_2, allocated_668, "Too simple.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            }
        } else if (_scriptApi.FlipCoin()) {
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_think")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, (Microsoft.FSharp.Core.FSharpOption<string>)null, "...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        } else {
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_nod")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_669, "Yes. Die.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
        // This call is unconditional, so every path through the closing chain ends with this
        // increment followed by the two restores.
        base.incrementLogic(5);
        // ophelia is restored first, with true, false, and horatio second, with true, true. This
        // is the reverse of the order in which they were saved at the start.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("horatio"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
}
