/*
 * Scripts the ending scene of the SC_Quince_End event as one long run of stage directions and
 * dialogue lines passed to addStage and addDialogue, with fixed logic indices asserted along the
 * way. The single method first checks holds(allocated_116). When it holds, the method queues the
 * whole scene. In that scene the characters die one after another, each death followed by
 * PostCharacterDeath and a batch of assertLogic calls, and the branch ends with a MundaneGameOver
 * stage action. When it doesn't hold, _scriptApi is told to reset the event to scheduled. On both
 * paths the method then asserts two more indices and, while the player is attending, updates
 * further logic state.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class PerfectDayDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Takes no input and returns nothing. All of its effect goes through addStage, addDialogue,
    /// assertLogic, incrementLogic and _scriptApi, so the order of statements is exactly the order
    /// in which those calls are made. Moving a line moves its step relative to every other step in
    /// the sequence.
    /// </summary>
    public void Invoke_Quince_End__SC_Quince_End__0()
    {
        // Issued before the holds check, so this environment step is queued on both paths,
        // including the one where the event is only reset to scheduled.
        addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new EnvironmentId("great_hall_stage")), null, null);
        // Gate for the whole scene. If holds(allocated_116) is false, none of the stage or
        // dialogue steps below are queued and control goes to the else branch. The asserts after
        // the if/else run either way.
        if (holds(allocated_116))
        {
            // Sets the music state to M_Nothing at the start. The same state is set again before
            // the ghost's cut-off line, before Quince's dagger line and near the end, each time
            // between other music cues.
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
            // Most gestures, gaze changes and camera moves in this scene use
            // StageDirectionBlockType.No. Delays, fades, teleports, most music changes, death
            // animations and post-death steps mostly use Default. When adding a step, match the
            // block type used by similar steps nearby.
            addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new StageMarkerId("gh_playcamera"), 0.9F, 1F), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_applause")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_applause")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_applause")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_applause")), null, null);
            // The ghost plays its fast fade-out while everyone else applauds. It is only brought
            // back later, by the teleport, gaze change, short delay and slow fade-in that come
            // before its first line.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_out_fast")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_applause")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_applause")), null, null);
            // DialogueAction takes the speaker id as a string, two further values that are either
            // allocated fields or null, and the line text. Inline <i> and <b> tags stay inside the
            // text string as written.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_3, null, "Encore! Encore!")), null, null);
            // Each speaker is set back to am_neutral right after their own line. This ends the
            // applause started above one character at a time, with Laertes and Irma reset together
            // after Laertes speaks.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_3, null, "Yes, please! Don't keep your audience waiting!")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_3, null, "I've seen this performance before, but I can't <i>help</i> but sit through it again.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_3, null, "I didn't help write this one, so I must admit, even <i>I</i> don't know the ending.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), null, null);
            // Laertes is turned toward Ophelia before he speaks. The rest of the audience only
            // turns after his line and the sound stop.
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "Look! She's here!")), null, null);
            // Stops a persistent sound given three values: the playing event id, a stage marker
            // and the stop event id. It is placed directly after Laertes' line, so the sound ends
            // at that point in the sequence.
            addStage(StageDirectionBlockType.Default, _stageApi.StopPersistentSound(new SoundEventId("Play_PS_Distant_Cheering_LP"), new StageMarkerId("gh_defaultish"), new SoundEventId("Stop_PS_Distant_Cheering_LP")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_neutral")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_neutral")), null, null);
            // Every remaining character is pointed at Ophelia, one LookAt per character, before
            // she moves in to talk to Laertes.
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("irma"), new CharacterId("ophelia")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")), null, null);
            // Ophelia is moved next to Laertes before her first line. The camera only switches to
            // her after that line, so her opening line plays under the earlier stage camera.
            addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("laertes")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_96, allocated_99, "Quick, stop!")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("ophelia"), 1F, 1F), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_96, null, "The others, outside. They're all dead.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_96, null, "Someone needs to examine them. My lord. My lady. Please.")), null, null);
            // Two Claudius animations are queued back to back with no other step between them,
            // head shake and then shrug, before his dismissive line.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shake_head")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shrug")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_33, allocated_68, "What? Oh, yes, we know all about them. Disregard it for now.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_big_laugh")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, allocated_5, "Yes, dearest, leave them. The crows will get to them eventually. Or the dogs.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_33, null, "Now get on that stage, girl.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_theatrical2")), null, null);
            // Gertrude's line and both of its allocated arguments are repeated word for word
            // later, when Quince asks her to say it again. Change both calls together to keep the
            // repeat identical.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_3, allocated_100, "Ophelia, I'm so proud of you. If only your mother could be here to see you.")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_step_back")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "M-me? Get on the stage?")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "What's wrong with you all? People are <b>dead</b> outside. You... you don't care?")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_fold_arms")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_101, allocated_59, "Ophelia. Start performing. <i>Now.</i> You're being rude.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_nod")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_33, null, "Your brother's right.")), null, null);
            // The ghost is teleported to gh_laertestable and turned to Ophelia first, then a 0.1
            // delay runs before its slow fade-in. This way it fades in at the new marker already
            // facing her.
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ghost"), new StageMarkerId("gh_laertestable")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ghost"), new CharacterId("ophelia")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1F), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_in_slow")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, allocated_102, "<i>Please, Ophelia, flee now!</i>")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_96, null, "What? I...")), null, null);
            // The music is cut to M_Nothing between Ophelia's reply and the ghost's last line,
            // which ends mid-sentence with an em dash.
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shake_head")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>This is all wrong. It's all—</i>")), null, null);
            // Fades to black with 0.1 and holds with a 1.5 delay. Every step from here until
            // FadeFrom at the end of this group runs while the screen is black: the camera reset,
            // the 2D voice sound, the teleports of Ophelia, the ghost and Quince, and the new gaze
            // targets. The repositioning is therefore not seen.
            addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.1F), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.5F), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new StageMarkerId("gh_playcamera"), 0.9F, 1F), null, null);
            // Played as a 2D sound, with no character or marker attached, while the screen is
            // still black.
            addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("VO_Quince_Ahaha")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("gh_onstage")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ghost"), new StageMarkerId("gh_onstage_3f")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_neutral")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("irma"), new CharacterId("ophelia")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")), null, null);
            // Quince's first placement in this method. He is teleported to gh_onstage_2f and
            // turned to Ophelia during the black, then a 4 delay holds the black before the fade
            // back in.
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("quince"), new StageMarkerId("gh_onstage_2f")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("quince"), new CharacterId("ophelia")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(4F), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 0.4F), null, null);
            // As the picture returns, the camera focuses on Quince and the music switches to
            // M_Dark_Quince. Ophelia's startled animation and Quince's bow follow before his first
            // line.
            addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("quince"), 1.2F, 0.2F), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Dark_Quince")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_startled")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_theatrical_bow")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_103, "Miss me?")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("quince")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_96, allocated_104, "No!")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bury_head")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_96, allocated_105, "No! Nononono...")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_theatrical1")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_5, "Why the pout, darling? Wasn't my retelling faithful?")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "My puppeteering of your family and friends... was the script not superb, the twist not sincere?")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "And I must say, your <i>own</i> performance was sublime. Well done!")), null, null);
            // Quince is set back to am_stand after his three lines, then turned to Gertrude before
            // he asks her to repeat her line.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_stand")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("quince"), new CharacterId("gertrude")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
            // Returns the camera to the same stage marker and first two values used at the start
            // and after the fade. Only the last value differs here, 0.2 instead of 1.
            addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new StageMarkerId("gh_playcamera"), 0.9F, 0.2F), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "What was it you just said, Gertrude, my dear? Do that line again.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("gertrude")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_theatrical2")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_3, allocated_100, "Ophelia, I'm so proud of you. If only your mother could be here to see you.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_applause")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_3, allocated_69, "Couldn't agree more. It was such an interesting strategy! What an odd way to play!")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_neutral")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("quince"), new CharacterId("ophelia")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_3, null, "You thought you could actually <i>leave</i> the game board.")), null, null);
            // The music is cut to M_Nothing just before Quince's dagger line and set to M_Winner
            // right after it. The line therefore plays between the two cues.
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_37, null, "Just... slip a dagger between your opponent's ribs, get up, and walk away. How rude!")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Winner")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_step_back")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("quince"), new CharacterId("gertrude")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_106, null, "But <b>that isn't how this game works.</b>")), null, null);
            // First of the on-stage deaths. Quince plays am_enough, then the victim's choke and
            // death animations are queued as Default steps. Gertrude's and Laertes' deaths follow
            // this choke-then-die shape; later deaths skip the choke.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_enough")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_choke_supernatural")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_death_supernatural")), null, null);
            // One assertLogic sits between each death animation and its PostCharacterDeath. Keep
            // the assert before the post step, as every death in this method does.
            assertLogic(65);
            addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("gertrude")), null, null);
            // After each PostCharacterDeath comes a run of fixed logic indices. Gertrude, Laertes,
            // Polonius, Hamlet and Claudius each get seven. Irma's run has eight. Keep each run
            // attached to its own death.
            assertLogic(4);
            assertLogic(17);
            assertLogic(26);
            assertLogic(34);
            assertLogic(40);
            assertLogic(49);
            assertLogic(55);
            // The surviving characters applaud after Gertrude's death and stay in that animation
            // through Quince's next lines. They are only reset to am_neutral after his "no
            // winning" line.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_applause")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_3, allocated_107, "Yes! Bring on the drama!")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_applause")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_applause")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_applause")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_applause")), null, null);
            // LookAtWithBody is used here, where most gaze changes use LookAt. Quince and Ophelia
            // are both turned fully to face each other before his "god" lines.
            addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("quince"), new CharacterId("ophelia")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("quince")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_106, allocated_108, "I am a <i>god.</i>")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_106, null, "I have played thousands of matches across thousands of worlds.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_enough")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_101, null, "There will be no winning in this game, Ophelia. Only suffering awaits you.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_neutral")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_neutral")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_101, null, "There <i>is</i> no secret way out! There <i>is</i> no magical solution, no solvable puzzle!")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_106, null, "You will live on, trapped here, in great pain. And eventually, you will give up.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_item")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_106, null, "Now take your seat on the opponent's side once more, please.")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("quince")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_fist")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Fine. I found one way to kill you. I'll do it again.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_shrug")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_37, allocated_109, "But you see, I cannot die! Not really. I thought it might be fun to pretend to let you win for a while.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_106, null, "But now I'm bored of <i>that</i> game. And for your arrogance, we must extract a permanent penalty.")), null, null);
            // Quince points and the ghost is turned toward him before Quince's "You're gone" line.
            // Ophelia only looks at the ghost after its hands-forward animation.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_point")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ghost"), new CharacterId("quince")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_106, allocated_110, "You. You're gone.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_hands_forward")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("ghost")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", allocated_96, allocated_111, "<i>No—</i>")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_stand")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_101, null, "Yes. Go. Forever, this time.")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_force_idle")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_big_laugh")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_101, null, "Go to the little dark box where the game pieces lie when they're no longer needed. And stay there.")), null, null);
            // The ghost's banishment runs in a fixed order: a 2D voice sound, the ghost burying
            // its head, Quince moving back to gh_onstage_2f, Ophelia's horrified animation, and
            // the shatter sound and shatter animation.
            addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("VO_Ghost_Banished")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_bury_head")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("quince"), new StageMarkerId("gh_onstage_2f")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_horrified")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.PlaySound2D(new SoundEventId("SFX_Ghost_Shatter")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_shatter")), null, null);
            // The only Teleport in this method that takes a RoomId instead of a StageMarkerId. It
            // comes after the shatter animation, so the ghost leaves the stage only once that step
            // has been queued.
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ghost"), new RoomId("limbo")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("quince")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_112, "What did you do to him, Quince?")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("quince"), new CharacterId("ophelia")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_shrug")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_106, allocated_5, "It no longer amused me, so I put the toy back where it belongs. Never to be seen again!")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_106, null, "After all, naughty players get punished. That's how the rules work! And I'm just getting started.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("quince"), new CharacterId("laertes")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "All right, Laertes. It's your turn!")), null, null);
            // Moves Laertes to gh_onstage_3f with MoveNoGoalRot. This is the marker the ghost was
            // teleported to during the black. Quince and Ophelia are then turned to him, and he to
            // Quince, before he speaks.
            addStage(StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new CharacterId("laertes"), new StageMarkerId("gh_onstage_3f")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("quince"), new CharacterId("laertes")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("laertes")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("quince")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, allocated_39, "How can I help, Sir Quince?")), null, null);
            // Laertes' choke is queued before Quince's "You can die" line. Quince's am_enough and
            // Laertes' death animation come after it, so the line plays between the choke and the
            // death.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_choke_supernatural")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_101, null, "You can die.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_enough")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_death_supernatural")), null, null);
            assertLogic(71);
            addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("laertes")), null, null);
            assertLogic(7);
            assertLogic(14);
            assertLogic(20);
            assertLogic(28);
            assertLogic(36);
            assertLogic(52);
            assertLogic(58);
            // Polonius falls to his knees right after Laertes' post-death run. His own death later
            // uses am_death_knees, which continues from that kneeling pose without a choke step.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_fall_to_knees")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("polonius")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_96, allocated_113, "No! Laertes!")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "...")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("quince")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_96, allocated_114, "Stop it. They still feel pain. Even if they're only temporary fragments.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_shake_head")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("quince"), new CharacterId("ophelia")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_101, allocated_32, "I don't care about hurting them. I care about hurting <i>you</i>.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_enough")), null, null);
            // Polonius' death is only Quince's am_enough followed by the kneeling death animation.
            // No choke is queued for him.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_death_knees")), null, null);
            assertLogic(73);
            addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("polonius")), null, null);
            assertLogic(8);
            assertLogic(15);
            assertLogic(21);
            assertLogic(29);
            assertLogic(37);
            assertLogic(43);
            assertLogic(59);
            // The remaining three characters applaud again. Irma speaks before her own deaths are
            // queued, and Claudius keeps applauding until he is set to neutral after both Irma's
            // and Hamlet's deaths.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_applause")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_applause")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_applause")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_3, allocated_24, "Ahh! More, more!")), null, null);
            // Irma and Hamlet each get am_force_idle before their death animations. Both deaths
            // are queued back to back before assertLogic(70) and the two PostCharacterDeath calls,
            // so each death animation comes before any post-death step.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_force_idle")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_shoved_ground")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_death_ground")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_force_idle")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_death")), null, null);
            assertLogic(70);
            // Irma's post-death run has eight indices, ending with 68. Hamlet's PostCharacterDeath
            // follows straight after that run, and no assert is placed between his death animation
            // and his post step other than the ones already queued for Irma.
            addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("irma")), null, null);
            assertLogic(6);
            assertLogic(13);
            assertLogic(19);
            assertLogic(27);
            assertLogic(42);
            assertLogic(51);
            assertLogic(57);
            assertLogic(68);
            addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("hamlet")), null, null);
            assertLogic(5);
            assertLogic(12);
            assertLogic(18);
            assertLogic(35);
            assertLogic(41);
            assertLogic(50);
            assertLogic(56);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")), null, null);
            // Claudius asks for his turn and dies without a choke. Quince is turned to him, plays
            // am_enough, and then am_death_side is queued with a single assert before
            // PostCharacterDeath.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_3, allocated_115, "Magnificent! What of me, playmaster? Is it my turn?")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("quince"), new CharacterId("claudius")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_enough")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_death_side")), null, null);
            assertLogic(64);
            addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("claudius")), null, null);
            assertLogic(11);
            assertLogic(16);
            assertLogic(25);
            assertLogic(33);
            assertLogic(39);
            assertLogic(48);
            assertLogic(54);
            // After the last death, Quince bows and thanks the now silent audience. A 4 delay
            // follows before his "hush" line, and the music is cut with a 2 delay after it.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_bow")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_3, null, "Thank you, thank you. You're too kind.")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(4F), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_106, null, "And... a hush falls over the theater at last.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(2F), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("quince"), 1.5F, 0.2F), null, null);
            // Quince is moved to Ophelia with MoveToCharStab while the camera stays on him. A 2
            // delay follows before his closing speech.
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("quince"), new CharacterId("ophelia")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(2F), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_theatrical2")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_3, null, "So what's your assessment of this little experiment, Ophelia? Hmm?")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_3, null, "Have we learned our lesson, perhaps?")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_stand")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_shake_head")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_3, null, "A truly happy ending can't exist. Except inside your imagination, of course.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_think")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_3, null, "Or shall I force you to stay here in this world? I can bring them back to life, you know.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_106, null, "And kill them all over again. Dash their heads against the floor, have them duel one another...")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_nod")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_106, null, "There are so many fun ways! I'll even let you try!")), null, null);
            // Ophelia's silent "..." line comes before the 2 fade to black. Her last two lines are
            // queued after the fade step, so they come after the screen starts going dark.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_96, null, "...")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 2F), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_96, null, "There's one thing I can still do.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_96, null, "You can't control this.")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1F), null, null);
            // The anguish voice plays as a 2D sound after a 1 delay, and a 4 delay follows before
            // the last assert and the game-over step.
            addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("VO_Ophelia_Anguish")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(4F), null, null);
            assertLogic(99);
            // MundaneGameOver takes a plain message string rather than a DialogueAction. It is the
            // last step this branch queues, but the method keeps running after it and still
            // reaches the asserts after the if/else.
            addStage(StageDirectionBlockType.Default, _stageApi.MundaneGameOver("Nothing matters. It's all useless."), null, null);
        }
        else
        {
            // When holds(allocated_116) is false, nothing from the scene is queued. The event with
            // id "SC_Quince_End", the same name this method carries, is reset to scheduled
            // instead.
            _scriptApi.ResetEventToScheduled(new HEventId("SC_Quince_End"));
        }
        // These two asserts run on both paths: after the full scene, and after the reset to
        // scheduled.
        assertLogic(291);
        assertLogic(292);
        // Only when IsPlayerAttending reads true at this point is index 12 incremented and 303
        // asserted. Index 12 uses incrementLogic, not assertLogic.
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(12);
            assertLogic(303);
        }
        // A separate read of IsPlayerAttending, taken after the first block's calls. This block
        // asserts six indices only when that read is true, independently of the first block.
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(80);
            assertLogic(82);
            assertLogic(86);
            assertLogic(88);
            assertLogic(89);
            assertLogic(93);
        }
    }
}
