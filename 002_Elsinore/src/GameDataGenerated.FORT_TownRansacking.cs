    public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
    {
        
        /// <summary>
        /// Each of these three fields is an F# option of string with no initializer, so it starts
        /// as null, which F# reads as None. The dialogue calls pass them as the third argument of
        /// DialogueAction, where other lines pass a plain null.
        /// </summary>
        Microsoft.FSharp.Core.FSharpOption<string> allocated_1743;
        Microsoft.FSharp.Core.FSharpOption<string> allocated_1762;
        Microsoft.FSharp.Core.FSharpOption<string> allocated_1970;
        
        /// <summary>
        /// Builds the scene by queueing steps in order through addStage and addDialogue, and
        /// returns nothing itself. Every stage direction comes from a factory on _stageApi. The
        /// only branches read _scriptApi.IsPlayerAttending, which is checked afresh at three
        /// points, so the queued sequence differs only at those points. Moving a step changes where
        /// it falls in the queue, and the later markers and labels rely on the steps before them.
        /// </summary>
        public void Invoke_FORT_TownRansacking__SC_FORT_TownRansacking__0()
        {
            // Music is set twice in this method. It starts as "M_Nothing" here and switches to
            // "M_Cold_Calculated" once both soldiers are in guard stance.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), null, null);
            // The three invaders are all teleported to the same "street_end" marker, so each
            // starts from one point before moving off on its own path.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("soldier"), new Elsinore.Game.StageMarkerId("street_end")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("soldier2"), new Elsinore.Game.StageMarkerId("street_end")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("fortinbras"), new Elsinore.Game.StageMarkerId("street_end")), null, null);
            // The first step queued with block type No. The two float arguments, 1.3 and 0.7, go
            // to CameraFocusMarker unchanged.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new Elsinore.Game.StageMarkerId("street_townsquare2"), (float)1.3f, (float)0.7f), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.MoveRun(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.StageMarkerId("street_centeraudience")), new Microsoft.FSharp.Core.FSharpOption<string>("opheliahide"), null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.MoveRun(new Elsinore.Game.CharacterId("soldier"), new Elsinore.Game.StageMarkerId("street_outsidebar")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_crouch")), null, new string[] {
                        "opheliahide"});
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveRun(new Elsinore.Game.CharacterId("soldier2"), new Elsinore.Game.StageMarkerId("street_townsquare2")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtMarker(new Elsinore.Game.CharacterId("soldier"), new Elsinore.Game.StageMarkerId("street_outsidebar_opponent")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtMarker(new Elsinore.Game.CharacterId("soldier2"), new Elsinore.Game.StageMarkerId("street_townsquare2_opponent")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("soldier"), new Elsinore.Game.AnimParamId("am_en_garde")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("soldier2"), new Elsinore.Game.AnimParamId("am_en_garde")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Cold_Calculated")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("soldier")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Move(new Elsinore.Game.CharacterId("fortinbras"), new Elsinore.Game.StageMarkerId("street_townsquare")), null, null);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("soldier", null, null, "In the name of Norway, submit!")), null, null);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("soldier2", null, null, "If you flee, you\'ll be killed!")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Move(new Elsinore.Game.CharacterId("fortinbras"), new Elsinore.Game.StageMarkerId("street_townsquare")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtMarker(new Elsinore.Game.CharacterId("fortinbras"), new Elsinore.Game.StageMarkerId("street_outsidebar_opponent")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("fortinbras"), new Elsinore.Game.AnimParamId("am_enough")), null, null);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("fortinbras", null, allocated_1970, "It\'s time. Begin the siege.")), null, null);
            // This Teleport takes a RoomId ("bar") rather than a stage marker. The guards enter
            // from that room and then run to the street markers.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("guard"), new Elsinore.Game.RoomId("bar")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("guard2"), new Elsinore.Game.RoomId("bar")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.MoveRun(new Elsinore.Game.CharacterId("guard"), new Elsinore.Game.StageMarkerId("street_outsidebar_opponent")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveRun(new Elsinore.Game.CharacterId("guard2"), new Elsinore.Game.StageMarkerId("street_townsquare2_opponent")), null, null);
            // A one-second Delay is queued between the guards' runs and their en garde poses.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay((float)1.0f), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("guard"), new Elsinore.Game.AnimParamId("am_en_garde")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("guard2"), new Elsinore.Game.AnimParamId("am_en_garde")), null, null);
            // The fight is queued as matched pairs: an attack by one soldier, then the guard it
            // faces. Each guard plays "am_force_idle" right before its death animation, so that
            // pair must stay together and in that order.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("soldier"), new Elsinore.Game.AnimParamId("am_swing")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("guard"), new Elsinore.Game.AnimParamId("am_force_idle")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("guard"), new Elsinore.Game.AnimParamId("am_death_side")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("soldier2"), new Elsinore.Game.AnimParamId("am_jump_backwards")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("guard2"), new Elsinore.Game.AnimParamId("am_swing")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("soldier2"), new Elsinore.Game.AnimParamId("am_stab_forward")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("guard2"), new Elsinore.Game.AnimParamId("am_force_idle")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("guard2"), new Elsinore.Game.AnimParamId("am_death")), null, null);
            if (_scriptApi.IsPlayerAttending) {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new Elsinore.Game.CharacterId("fortinbras"), new Elsinore.Game.CharacterId("ophelia")), null, null);
            }
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("fortinbras"), new Elsinore.Game.CharacterId("ophelia")), null, null);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("fortinbras", null, allocated_1762, "And what have we here...?")), null, null);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("fortinbras", null, null, "Who are you, dressed in fine clothing?")), null, null);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("fortinbras", null, null, "...Ah. Dark little noblewoman. I\'ve heard of you: Lord Polonius\'s daughter.")), null, null);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("fortinbras", null, null, "Headed up to the castle to tell the King about our siege, it would seem.")), null, null);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("fortinbras", null, null, "My lady, the old ways are over. Your family means nothing now. The reign of Norway begins today.")), null, null);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("fortinbras", null, allocated_1743, "Submit to me, and there is no need for useless bloodshed. I do not wish your life.")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("fortinbras")), null, null);
            // ophelia's two lines pass allocated_2 as the second DialogueAction argument, which
            // every other line leaves null. Only the first of the two also passes allocated_203 in
            // the third argument.
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_2, allocated_203, "If you\'re waiting for fear or deference, I\'ll show you neither.")), null, null);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_2, null, "You\'re attacking my home <i>and</i> my family. If you so eschew violence, what\'s all this?")), null, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("fortinbras"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
            // The fade to black is queued before fortinbras's last line, so that line follows the
            // fade in the queue.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(Elsinore.Game.FadeColor.Black, (float)1.0f), null, null);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("fortinbras", null, allocated_85, "I did not come here for debate. I came to take action against a tyrant. If you would defend him, so be it. Men, keep her in our custody. Indefinitely.")), null, null);
            // The closing logic calls run in a fixed order. Assertions 1008 and 1047 always run,
            // with 3534 between them only when the player is attending. The game-over step is then
            // queued, followed by the two unconditional assertions 2678 and 2679.
            assertLogic(1008);
            if (_scriptApi.IsPlayerAttending) {
                assertLogic(3534);
            }
            assertLogic(1047);
            // MundaneGameOver is queued as an ordinary stage step carrying its message string.
            // Logic calls still follow it in this method.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MundaneGameOver("The invasion marches onward."), null, null);
            assertLogic(2678);
            assertLogic(2679);
            // This is the third, separate check of the same flag. When the player is attending,
            // counter 513 is incremented before assertion 3692 runs, and neither call happens
            // otherwise.
            if (_scriptApi.IsPlayerAttending) {
                incrementLogic(513);
                assertLogic(3692);
            }
        }
    }
