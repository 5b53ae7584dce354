/*
 * Builds scripted scenes for a cast of characters by issuing stage directions and dialogue lines
 * to base-class methods in the order they are written, mixed with assertLogic and incrementLogic
 * calls that take integer ids. Stage actions are built by the shared base._stageApi and passed to
 * addStage together with a block type, an optional label and an optional list of labels. Spoken
 * lines are wrapped as RuntimeAction dialogue and passed to addDialogue. Only base._scriptApi is
 * asked about game state: IsPlayerAttending gates some logic calls, and the two trigger methods
 * check the player's room and otherwise reset their own event to scheduled. Each method runs
 * straight through, so moving a call changes where it falls relative to the others.
 */
using Microsoft.FSharp.Core;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using System;

public partial class PerfectDayDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi,Elsinore.Game.IStageDirectionApi> {
  /// <summary>
  /// Queues the scene around Brit's body. Brit is teleported to a death marker and plays a death
  /// animation while the camera focuses on her. Ophelia then finds her, crouches, speaks and hears
  /// distant cheering. Logic asserts are placed between those steps, and there are two
  /// attendance-gated blocks at the end.
  /// </summary>
  public void Invoke_Brit_Dead__SC_KillBrit() {
                // Teleport takes a StageMarkerId cast to MarkerId. The (FSharpOption<string>)null
                // and (string[])null arguments stand for F# None and for no labels, here and
                // throughout the file.
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Teleport(new Elsinore.Game.CharacterId("brit"),(Elsinore.Game.MarkerId)new StageMarkerId("grounds1britdeath")), (FSharpOption<string>)null, (string[])null);
                // This Delay is given the label "delay", and the next two stage calls list "delay"
                // in their last argument. Renaming the label here without renaming it there breaks
                // that link. The delay and both of those calls use block type No, unlike the
                // Default used by most stage calls.
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@No, base._stageApi.Delay(0.1f), new FSharpOption<string>("delay"), (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@No, base._stageApi.Play(new Elsinore.Game.CharacterId("brit"),new Elsinore.Game.AnimParamId("am_death2")), (FSharpOption<string>)null, new string[]{"delay"});
                // This call refers to the same label as the Play above, so the death animation and
                // the camera focus both point at the one 0.1f delay.
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@No, base._stageApi.CameraFocusCharacter(new Elsinore.Game.CharacterId("brit"),1.2f, 0.4f), (FSharpOption<string>)null, new string[]{"delay"});
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.EnableEnvironment(new Elsinore.Game.EnvironmentId("great_hall_stage")), (FSharpOption<string>)null, (string[])null);
                // DialogueAction takes a speaker, two optional strings and the line text. Here the
                // third slot carries allocated_85 and the second is None, while later lines put
                // allocated_96 in the second slot instead.
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (FSharpOption<string>)null, allocated_85, "Is that Brit?")),  (FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (FSharpOption<string>)null, (FSharpOption<string>)null, "She just passed out. In the dirt, no less.")),  (FSharpOption<string>)null, (string[])null);
                // Unlike Brit's Teleport, Ophelia is sent to grounds1 with Move, placed between
                // her first two lines and "Brit! Wake up."
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Move(new Elsinore.Game.CharacterId("ophelia"),(Elsinore.Game.MarkerId)new StageMarkerId("grounds1")), (FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (FSharpOption<string>)null, allocated_95, "Brit! Wake up.")),  (FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_crouch")), (FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_96, (FSharpOption<string>)null, "Brit?")),  (FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_96, (FSharpOption<string>)null, "She's cold.")),  (FSharpOption<string>)null, (string[])null);
                // Returns Ophelia to am_neutral from the am_crouch set before "Brit?". The two
                // lines in between are the only ones queued while that pose is active.
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_neutral")), (FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Twisted_Turning_Strings_Twisted")), (FSharpOption<string>)null, (string[])null);
                // Id 63 is asserted after the music starts and before Brit's death is posted, so
                // its position relative to PostCharacterDeath is fixed by this order.
                base.assertLogic(63);
                // Brit's death is posted late, after the dialogue and the music. It does not come
                // right after the am_death2 Play at the start of the scene.
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.PostCharacterDeath(new Elsinore.Game.CharacterId("brit")), (FSharpOption<string>)null, (string[])null);
                // This is the only line in the scene that fills both optional slots, with
                // allocated_96 and allocated_97.
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_96, allocated_97, "No. It can't be.")),  (FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_96, (FSharpOption<string>)null, "It can't be...")),  (FSharpOption<string>)null, (string[])null);
                base.assertLogic(77);
                // The cheering sound and Ophelia's look both target the gh_defaultish marker. A 2f
                // Delay follows before she asks about it.
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.PlayPersistentSound(new Elsinore.Game.SoundEventId("Play_PS_Distant_Cheering_LP"),(Elsinore.Game.MarkerId)new StageMarkerId("gh_defaultish")), (FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.LookAtMarker(new Elsinore.Game.CharacterId("ophelia"),(Elsinore.Game.MarkerId)new StageMarkerId("gh_defaultish")), (FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Delay(2f), (FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_96, (FSharpOption<string>)null, "Is that—cheering?")),  (FSharpOption<string>)null, (string[])null);
                // Ids 283 and 284 are asserted unconditionally, before either attendance check.
                base.assertLogic(283);
                base.assertLogic(284);
    // IsPlayerAttending is read once per block. When it is true, logic 10 is incremented and then
    // 301 and 79 are asserted. When it is false, neither block runs and the method ends after 284.
    if (base._scriptApi.IsPlayerAttending) {
                  base.incrementLogic(10);

                  base.assertLogic(301);
    }
    if (base._scriptApi.IsPlayerAttending) {
                  base.assertLogic(79);

    }
  }

  /// <summary>
  /// Runs the group 2 trigger. When the player's current room equals courtyard, id 100 is asserted.
  /// In any other room the trigger resets its own event to scheduled instead.
  /// </summary>
  public void Invoke_KillGroup2_Trigger__SC_KillGroup2_Trigger() {
                if (base._scriptApi.CurrentRoomOfPlayer().Equals(new Elsinore.Game.RoomId("courtyard"))) {
                  base.assertLogic(100);

                }
                else {
                  // The HEventId text is the same as this method's suffix, so the reset points
                  // back at this trigger and not at the group 3 one.
                  base._scriptApi.ResetEventToScheduled(new Elsinore.Game.HEventId("SC_KillGroup2_Trigger"));

                }
                // These two asserts sit outside the if/else, so they run whether or not the player
                // was in the courtyard.
                base.assertLogic(285);
                base.assertLogic(286);
  }

  /// <summary>
  /// Queues deaths for marcellus, then horatio and bernardo. Each am_death Play is followed later
  /// by a PostCharacterDeath for the same character, with logic asserts in between. The method
  /// closes on a long delay and id 281.
  /// </summary>
  public void Invoke_DieGroup2__SC_DieGroup2() {
                // Only marcellus' animation uses block type No; the other stage calls here use
                // Default.
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@No, base._stageApi.Play(new Elsinore.Game.CharacterId("marcellus"),new Elsinore.Game.AnimParamId("am_death")), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(72);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.PostCharacterDeath(new Elsinore.Game.CharacterId("marcellus")), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(2);
                base.assertLogic(32);
                // A 3.5f delay separates marcellus' death from the other two. The horatio and
                // bernardo animations are queued back to back before either death is posted.
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Delay(3.5f), (FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Play(new Elsinore.Game.CharacterId("horatio"),new Elsinore.Game.AnimParamId("am_death")), (FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Play(new Elsinore.Game.CharacterId("bernardo"),new Elsinore.Game.AnimParamId("am_death")), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(69);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.PostCharacterDeath(new Elsinore.Game.CharacterId("horatio")), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(1);
                base.assertLogic(47);
                base.assertLogic(62);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.PostCharacterDeath(new Elsinore.Game.CharacterId("bernardo")), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(31);
                base.assertLogic(46);
                // 6000f is far larger than the 3.5f and 3f delays elsewhere in the file, and 281
                // is asserted only after this delay is queued.
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Delay(6000f), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(281);
  }

  /// <summary>
  /// Has the same shape as the group 2 trigger, but checks courtyard_south. It asserts 101 when the
  /// player is there and resets SC_KillGroup3_Trigger otherwise, then asserts 287 and 288 on both
  /// paths.
  /// </summary>
  public void Invoke_KillGroup3_Trigger__SC_KillGroup3_Trigger() {
                if (base._scriptApi.CurrentRoomOfPlayer().Equals(new Elsinore.Game.RoomId("courtyard_south"))) {
                  base.assertLogic(101);

                }
                else {
                  base._scriptApi.ResetEventToScheduled(new Elsinore.Game.HEventId("SC_KillGroup3_Trigger"));

                }
                base.assertLogic(287);
                base.assertLogic(288);
  }

  /// <summary>
  /// Queues rosencrantz's death and then guildenstern's, with 3.5f before the first and 3f between
  /// them. Each animation is followed by its PostCharacterDeath, and the method ends with a 6000f
  /// delay and id 282.
  /// </summary>
  public void Invoke_DieGroup3__SC_DieGroup3() {
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Delay(3.5f), (FSharpOption<string>)null, (string[])null);
                // Only rosencrantz's Play uses block type No, matching marcellus' Play in the
                // group 2 method.
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@No, base._stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"),new Elsinore.Game.AnimParamId("am_death")), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(75);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.PostCharacterDeath(new Elsinore.Game.CharacterId("rosencrantz")), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(22);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Delay(3f), (FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"),new Elsinore.Game.AnimParamId("am_death")), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(67);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.PostCharacterDeath(new Elsinore.Game.CharacterId("guildenstern")), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(60);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Delay(6000f), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(282);
  }

  /// <summary>
  /// Every BK_Empty method queues a 5f Delay and asserts one id; they differ only in that id, which
  /// is 276 here. The two ghost methods below play a fade animation instead of the delay.
  /// </summary>
  public void Invoke_BK_Empty__BK_SPINE_LaertesDefault() {
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Delay(5f), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(276);
  }

  public void Invoke_BK_Empty__BK_SPINE_HamletDefault() {
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Delay(5f), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(273);
  }

  public void Invoke_BK_Empty__BK_SPINE_PoloniusDefault() {
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Delay(5f), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(278);
  }

  public void Invoke_BK_Empty__BK_SPINE_GertrudeDefault() {
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Delay(5f), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(268);
  }

  public void Invoke_BK_Empty__BK_SPINE_ClaudiusDefault() {
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Delay(5f), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(267);
  }

  public void Invoke_BK_Empty__BK_SPINE_BernardoDefault() {
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Delay(5f), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(265);
  }

  public void Invoke_BK_Empty__BK_SPINE_IrmaDefault() {
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Delay(5f), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(275);
  }

  /// <summary>
  /// Brit's default entry has the same shape and asserts 266.
  /// </summary>
  public void Invoke_BK_Empty__BK_SPINE_BritDefault() {
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Delay(5f), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(266);
  }

  public void Invoke_BK_Empty__BK_SPINE_MarcellusDefault() {
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Delay(5f), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(277);
  }

  public void Invoke_BK_Empty__BK_SPINE_HoratioDefault() {
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Delay(5f), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(274);
  }

  public void Invoke_BK_Empty__BK_SPINE_RoseyDefault() {
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Delay(5f), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(279);
  }

  public void Invoke_BK_Empty__BK_SPINE_GuildaDefault() {
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Delay(5f), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(272);
  }

  /// <summary>
  /// The ghost default plays the fast fade-out animation, while the ghost-present method plays the
  /// slow fade-in.
  /// </summary>
  public void Invoke_BK_GhostGone__BK_SPINE_GhostDefault() {
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Play(new Elsinore.Game.CharacterId("ghost"),new Elsinore.Game.AnimParamId("am_gh_fade_out_fast")), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(270);
  }

  /// <summary>
  /// Despite the Present suffix, this method has the same shape as the BK_Empty defaults: a 5f
  /// Delay and id 269.
  /// </summary>
  public void Invoke_BK_Empty__BK_SPINE_GertrudePresent() {
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Delay(5f), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(269);
  }

  /// <summary>
  /// Plays the slow ghost fade-in and then asserts 271.
  /// </summary>
  public void Invoke_BK_GhostAppear__BK_SPINE_GhostPresent() {
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Play(new Elsinore.Game.CharacterId("ghost"),new Elsinore.Game.AnimParamId("am_gh_fade_in_slow")), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(271);
  }

  /// <summary>
  /// Opening scene. Ophelia is stopped, the screen fades to black over 0.0001f and the time of day
  /// is set to 15f. A run of logic ids is asserted and quince's death is posted. Characters are
  /// then placed, the screen fades back in, Ophelia wakes and speaks, and the dining environment is
  /// enabled.
  /// </summary>
  public void Invoke_StartingThingy__StartingThingy__0() {
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Stop(new Elsinore.Game.CharacterId("ophelia")), (FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.FadeTo((Elsinore.Game.FadeColor)FadeColor.Black,0.0001f), (FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.SetArtificialTimeOfDay(15f), (FSharpOption<string>)null, (string[])null);
                // These seventeen asserts, quince's death and five more asserts all come before
                // any teleport or fade back in.
                base.assertLogic(91);
                base.assertLogic(86);
                base.assertLogic(80);
                base.assertLogic(82);
                base.assertLogic(93);
                base.assertLogic(89);
                base.assertLogic(83);
                base.assertLogic(90);
                base.assertLogic(78);
                base.assertLogic(95);
                base.assertLogic(85);
                base.assertLogic(88);
                base.assertLogic(79);
                base.assertLogic(81);
                base.assertLogic(87);
                base.assertLogic(94);
                base.assertLogic(74);
                // Quince's death is posted with no Play animation anywhere in this method.
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.PostCharacterDeath(new Elsinore.Game.CharacterId("quince")), (FSharpOption<string>)null, (string[])null);
                base.assertLogic(315);
                base.assertLogic(314);
                base.assertLogic(307);
                base.assertLogic(308);
                base.assertLogic(313);
                // The fade to black is issued before these teleports and the sleep pose, and the
                // FadeFrom comes after them.
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Teleport(new Elsinore.Game.CharacterId("ophelia"),(Elsinore.Game.MarkerId)new StageMarkerId("sm_player_spawn")), (FSharpOption<string>)null, (string[])null);
                // Polonius' teleport target is a RoomId cast to MarkerId, not a StageMarkerId like
                // the other teleports in this file.
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Teleport(new Elsinore.Game.CharacterId("polonius"),(Elsinore.Game.MarkerId)new RoomId("hallway2f")), (FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_op_sleep")), (FSharpOption<string>)null, (string[])null);
                // The 5f FadeFrom and am_op_sit_up both use block type No; the am_op_sleep Play
                // above uses Default.
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@No, base._stageApi.FadeFrom((Elsinore.Game.FadeColor)FadeColor.Black,5f), (FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@No, base._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_op_sit_up")), (FSharpOption<string>)null, (string[])null);
                // allocated_98, allocated_0 and allocated_2 fill one optional slot each in these
                // lines, and the other lines in this method pass None for both.
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (FSharpOption<string>)null, allocated_98, "What just— What did we—")),  (FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Delay(2f), (FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (FSharpOption<string>)null, "Is he... dead?")),  (FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_op_stand_up")), (FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (FSharpOption<string>)null, allocated_2, "...It's quiet.")),  (FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@No, base._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_think")), (FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (FSharpOption<string>)null, (FSharpOption<string>)null, "No Hamlet in my room this time. Something's definitely changed.")),  (FSharpOption<string>)null, (string[])null);
                // Uses LookAtMarkerWithBody, not the LookAtMarker used in Brit's scene, to turn
                // Ophelia toward oph_entrance before the line about Father.
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.LookAtMarkerWithBody(new Elsinore.Game.CharacterId("ophelia"),(Elsinore.Game.MarkerId)new StageMarkerId("oph_entrance")), (FSharpOption<string>)null, (string[])null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (FSharpOption<string>)null, (FSharpOption<string>)null, "I wonder if Father's outside.")),  (FSharpOption<string>)null, (string[])null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.AnimParamId("am_neutral")), (FSharpOption<string>)null, (string[])null);
                // Enables great_hall_dining, whereas Brit's scene enables great_hall_stage.
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.@Default, base._stageApi.EnableEnvironment(new Elsinore.Game.EnvironmentId("great_hall_dining")), (FSharpOption<string>)null, (string[])null);
    // Attendance is read twice here as well. 299 is asserted if the player is attending, and 297
    // and 298 always. If the player is attending, logic 15 is then incremented and 306 asserted,
    // the same increment-then-assert pattern Brit's scene uses with 10 and 301.
    if (base._scriptApi.IsPlayerAttending) {
                  base.assertLogic(299);

    }
                base.assertLogic(297);
                base.assertLogic(298);
    if (base._scriptApi.IsPlayerAttending) {
                  base.incrementLogic(15);

                  base.assertLogic(306);
    }
  }

}
