/*
 * Scripts for several scene events, one method per event. Each method passes stage directions and
 * dialogue lines to the base interpreter through addStage and addDialogue, in the order they are
 * written. Stage directions include animations, moves, delays, teleports, music, fades and camera
 * focus. Each method then changes logic facts by numeric id with assertLogic, retractLogic or
 * incrementLogic. Stage steps are built through the shared _stageApi, and conditions are read
 * through _scriptApi and holds, all taken from GeneratedInterpreterBase. No method returns a
 * value, so a method's whole effect is the sequence of calls it makes.
 */
using System.Linq;
using UnityEngine;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Elsinore.Game;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
    /// <summary>
    /// Compiled condition tested with holds in the day-two wake-up method. When it holds, Ophelia's
    /// three waking lines are added; when it does not, only those lines are skipped and the rest of
    /// that scene still runs.
    /// </summary>
    private CompiledCnf allocated_1345;
    /// <summary>
    /// Adds a single am_crouch animation for rosencrantz, then asserts id 2194 after the stage step
    /// has been added.
    /// </summary>
    public void Invoke_BK_RoseyHide__BK_WITCH_RosencrantzHide() {
      addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"),new AnimParamId("am_crouch")));
      assertLogic(2194);
    }
    /// <summary>
    /// Same shape as the method above with guildenstern and id 2169; only the character and the
    /// asserted id differ.
    /// </summary>
    public void Invoke_BK_GuildaHide__BK_WITCH_GuildensternHide() {
      addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"),new AnimParamId("am_crouch")));
      assertLogic(2169);
    }
    /// <summary>
    /// Irma's scene opens with two animations back to back, then adds four dialogue lines, each
    /// followed by a five-second Delay, for 20 seconds of pauses in all.
    /// </summary>
    public void Invoke_BK_IrmaFlee__BK_WITCH_IrmaFlee() {
      addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("irma"),new AnimParamId("am_fall_to_knees")));
      addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("irma"),new AnimParamId("am_denial")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma",null,null,"Lord have mercy. Lord have mercy.")));
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(5f));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma",null,null,"Please, god, please god, please.")));
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(5f));
      // Between the second and third lines, irma goes back to am_neutral and then plays am_cross.
      addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("irma"),new AnimParamId("am_neutral")));
      // The only stage step in this method with the No block type; every other stage step here
      // uses Default.
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"),new AnimParamId("am_cross")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma",null,null,"Lord have mercy, please god, have mercy.")));
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(5f));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma",null,null,"Don't let her kill me. Please. Protect us.")));
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(5f));
      // The id is asserted last, after every stage and dialogue step of the method has been added.
      assertLogic(2179);
    }
    /// <summary>
    /// Sends bernardo toward ophelia with MoveToCharTalk, waits five seconds, then asserts 2158.
    /// The marcellus and polonius methods below repeat this pattern with ids 2188 and 2192.
    /// </summary>
    public void Invoke_BK_BernardoStalk__BK_WITCH_BernardoStalk() {
      addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("bernardo"),new CharacterId("ophelia")));
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(5f));
      assertLogic(2158);
    }
    public void Invoke_BK_MarcellusStalk__BK_WITCH_Marcellustalk() {
      addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("marcellus"),new CharacterId("ophelia")));
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(5f));
      assertLogic(2188);
    }
    public void Invoke_BK_PoloniusStalk__BK_WITCH_PoloniusStalk() {
      addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("polonius"),new CharacterId("ophelia")));
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(5f));
      assertLogic(2192);
    }
    /// <summary>
    /// The only stage step is a 0.1-second Delay, followed by asserting 2100. The five methods
    /// after it follow the same pattern with ids 2101, 2108, 2111, 2120 and 2107.
    /// </summary>
    public void Invoke_BK_Empty__BK_GuardHide() {
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
      assertLogic(2100);
    }
    public void Invoke_BK_Empty__BK_GuardHide2() {
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
      assertLogic(2101);
    }
    public void Invoke_BK_Empty__BK_KubiliusHide() {
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
      assertLogic(2108);
    }
    public void Invoke_BK_Empty__BK_McDonaldHide() {
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
      assertLogic(2111);
    }
    public void Invoke_BK_Empty__BK_ReyHide() {
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
      assertLogic(2120);
    }
    public void Invoke_BK_Empty__BK_KistlerHide() {
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
      assertLogic(2107);
    }
    /// <summary>
    /// Day-two wake-up. Halts ophelia and retracts id 3899 before she sits up, adds the waking
    /// lines only under a condition, and ends with logic updates, some of which depend on whether
    /// the player is attending.
    /// </summary>
    public void Invoke_Scene_WakeUp__Event_Wakeup_Day2__0() {
      addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("ophelia")));
      // The retraction is unconditional and happens between Stop and the sit-up animation.
      retractLogic(3899);
      addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_op_sit_up")));
      // The condition is evaluated at this point, after the retraction above and after the sit-up
      // has been added.
      if (holds(allocated_1345)) {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_48,null,"Wha... what time is it?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_0,null,"I suppose I was more exhausted from the previous night than I'd thought...")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_0,null,"It's <i>far</i> too late for me to have remained in bed.")));
      }
      // The stand-up animation is added whether or not the lines above were added.
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_op_stand_up")));
      // Ids 2230 and 2231 are asserted on every run, whether or not the condition held.
      assertLogic(2230);
      assertLogic(2231);
      // Only when _scriptApi.IsPlayerAttending is true is id 385 incremented and 3564 asserted;
      // otherwise the method ends after asserting 2231.
      if (_scriptApi.IsPlayerAttending) {
        incrementLogic(385);
        assertLogic(3564);
      }
    }
    /// <summary>
    /// Sets up the great hall and runs the conversation between Ophelia and Quince. First it halts
    /// ophelia and retracts 3897, places the characters, enables great_hall_stage and fades in from
    /// black over five seconds. After the conversation it moves the crowd, fades out, swaps quince2
    /// for quince, fades back in and updates logic.
    /// </summary>
    public void Invoke_Scene_PlayPrepLoop1__Event_PlayPrepLoop1__0() {
      addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("ophelia")));
      retractLogic(3897);
      addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
      // Two character ids share this scene. quince is sent to limbo here while quince2 is placed
      // at GertrudePart2 and used for most movement and animation. Every dialogue line of the pair
      // is spoken as quince.
      addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("quince"),new RoomId("limbo")));
      addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("quince2"),new StageMarkerId("GertrudePart2")));
      addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("claudius"),new RoomId("courtyard_south")));
      addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarker(new CharacterId("quince2"),new StageMarkerId("kingthrone")));
      addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new EnvironmentId("great_hall_stage")));
      addStage(StageDirectionBlockType.No, _stageApi.FadeFrom(FadeColor.Black,5f));
      addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"),new StageMarkerId("gh_opheliaduringduel")));
      // M_Nothing is requested here and once more after 3915 is asserted, before the viola intro
      // starts.
      addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,null,"The performance is about to start.")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_13,null,"I wonder if that's the man my father mentioned.")));
      // 3915 is asserted mid-scene, after Ophelia's second line and before she walks to quince2,
      // unlike the ids asserted at the end.
      assertLogic(3915);
      addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
      addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId("ophelia"),new CharacterId("quince2")));
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f));
      addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Quince_Viola_Intro")));
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f));
      addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("quince2"),new CharacterId("ophelia")));
      // The camera focus set here, with values 1.5 and 0.2, is next changed only by
      // CameraFocusClear during the fade to black near the end.
      addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("ophelia"),1.5f,0.2f));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_13,allocated_42,"Lady Ophelia.")));
      // Unlike the other animations in this scene, the am_nod is played on quince rather than
      // quince2.
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"),new AnimParamId("am_nod")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_13,null,"So terribly good to see you in the land of the living.")));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_think")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,allocated_136,"I must express my most sincere thanks to you, Sir Quince.")));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince2"),new AnimParamId("am_theatrical_bow")));
      // The music changes to M_Quince_Guitar just before Quince introduces himself.
      addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Quince_Guitar")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_1,allocated_457,"Please, no 'sir'. Peter Quince, the one-man thespian. At your service anytime, my lady.")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_1,null,"I'm passing through to put on one of my performances for His Majesty's court.")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_13,null,"When I saw you collapse earlier, you gave me quite a start!")));
      addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_neutral")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_0,allocated_22,"Were it not for you, I'm not certain what would have happened.")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_1,null,"It is rather disarming when one's mortal coil fails one, isn't it?")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_0,null,"Indeed. On that topic, have you been to Elsinore before? We've had performers at the castle often, but I cannot say I recall your face.")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_13,null,"I've visited now and then over the years. It is unfortunate I have never made your acquaintance. Coincidence, perhaps. Or fate!")));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince2"),new AnimParamId("am_bow")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_13,null,"Now please, you must excuse me. My performance is about to begin, after all.")));
      addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("quince2"),new StageMarkerId("gh_onstage_3")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_13,null,"But if you ever find you need assistance in your endeavors, please do find me.")));
      addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("ophelia"),new CharacterId("quince")));
      // quince2 is sent to gh_onstage_3 a second time, now with the Default block type after the
      // No move added above.
      addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("quince2"),new StageMarkerId("gh_onstage_3")));
      addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId("ophelia"),new CharacterId("quince2")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_13,allocated_12,"And what 'endeavors' might those be?")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_13,null,"That's neither here nor there. Suffice to say, there are fascinating things at work in Elsinore Castle.")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_13,null,"The machine which has been set in motion can no longer be halted. Not now.")));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince2"),new AnimParamId("am_stand")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_13,null,"It will be frightening at first. But then everything will become clear.")));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince2"),new AnimParamId("am_bow")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_13,null,"And then we shall speak further, you and I.")));
      // With the conversation over, seven characters are teleported to the odd-numbered
      // CourtyardSouth_crowd markers, from 1 to 13.
      addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("claudius"),new StageMarkerId("CourtyardSouth_crowd1")));
      addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("brit"),new StageMarkerId("CourtyardSouth_crowd3")));
      addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("polonius"),new StageMarkerId("CourtyardSouth_crowd5")));
      addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("horatio"),new StageMarkerId("CourtyardSouth_crowd7")));
      addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("hamlet"),new StageMarkerId("CourtyardSouth_crowd9")));
      addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("gertrude"),new StageMarkerId("CourtyardSouth_crowd11")));
      addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("bernardo"),new StageMarkerId("CourtyardSouth_crowd13")));
      addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("quince2"),new StageMarkerId("gh_onstage")));
      // The swap of quince and quince2 is added between this two-second FadeTo and the two-second
      // FadeFrom below.
      addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black,2f));
      addStage(StageDirectionBlockType.No, _stageApi.CameraFocusClear());
      addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("quince"),new StageMarkerId("gh_onstage")));
      addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("quince2"),new RoomId("limbo")));
      addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black,2f));
      // 2228 and 2229 are asserted on every run, while 384 and 3563 are set only when the player
      // is attending. This mirrors the wake-up method's 385 and 3564.
      assertLogic(2228);
      assertLogic(2229);
      if (_scriptApi.IsPlayerAttending) {
        incrementLogic(384);
        assertLogic(3563);
      }
    }
}
