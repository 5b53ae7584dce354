/*
 * Builds one ending scene as a single linear script: each statement hands a stage direction from
 * _stageApi to addStage, or a DialogueAction wrapped by RuntimeAction.NewDialogue to addDialogue,
 * and the order of the statements is the order of the calls. The scene opens on Ophelia alone and
 * fades to black. Under that black it switches environment and places the cast. It then uses
 * holds(allocated_1285) to choose between a long and a short reunion opening. A shared debate
 * follows, then EndingGameOver, with integer ids passed to assertLogic and incrementLogic, some
 * only when _scriptApi.IsPlayerAttending is true.
 */
using Obbevo.Scripting;
using Microsoft.FSharp.Core;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using static Obbevo.Scripting.Ast;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Runs from top to bottom with no loop, no early return and no result. Everything it does goes
    /// through the inherited addStage, addDialogue, holds, assertLogic and incrementLogic calls. It
    /// branches in five places: two checks of holds(allocated_1285) and three checks of
    /// _scriptApi.IsPlayerAttending. Moving a statement into or out of one of those if blocks
    /// changes whether it runs on a given path, not just when it runs. Each
    /// StageDirectionBlockType.No call is followed directly by another stage or dialogue call, so
    /// keep such pairs together when reordering.
    /// </summary>
    public void Invoke_END_Resignation__SC_END_Resignation()
    {
        // Queued with the No block type directly ahead of the Default FadeFrom, so in the sequence
        // the turn toward the Drowned marker comes before the fade-in. The WithBody variant is
        // used here and again further down. The turn between them uses plain LookAtMarker.
        addStage(StageDirectionBlockType.No, _stageApi.LookAtMarkerWithBody(new CharacterId("ophelia"), new StageMarkerId("Drowned")));
        addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1.5f));
        // The DialogueAction arguments are the speaker as a plain string, then two generated base
        // members, then the displayed text. Later lines pass null in either middle slot, so both
        // slots accept null. The speaker string matches the string given to CharacterId in the
        // stage calls, for example "ophelia" in both. Renaming one without the other would make
        // dialogue and staging refer to different characters.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_1275, "It all comes back to where I began.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "From the first time I died...")));
        // Moves Ophelia to the WaterFront marker with the NoGoalRot variant. The next call then
        // turns her back toward Drowned, so her facing after the move comes from that LookAtMarker
        // call rather than from the move.
        addStage(StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new CharacterId("ophelia"), new StageMarkerId("WaterFront")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAtMarker(new CharacterId("ophelia"), new StageMarkerId("Drowned")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_148, "I suspected—perhaps—that this was how things were meant to be.")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
        // From this line the second DialogueAction argument changes from allocated_0 to
        // allocated_15 for Ophelia. It stays allocated_15 through the end of this monologue.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "I've seen so many terrible things. The world tearing itself apart. And all for nothing.")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAtMarkerWithBody(new CharacterId("ophelia"), new StageMarkerId("Drowned")));
        // The head-hang animation is queued as Default directly before the line "It's all
        // useless.". It is the last animation played on Ophelia before she walks to the Drowned
        // marker.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_hang_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, allocated_50, "It's all useless.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "Perhaps the only good outcome is to do nothing, and see where that fate might lead.")));
        // Quince_Pause_World is played here. It is played again just after the camera focus is
        // cleared, so the same sound frames the fade to black and the environment switch.
        addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("Quince_Pause_World")));
        // MoveSneak toward Drowned is queued as No and followed by Delay(4.5f). The walk is the
        // last action on Ophelia before the music change and the fade to black.
        addStage(StageDirectionBlockType.No, _stageApi.MoveSneak(new CharacterId("ophelia"), new StageMarkerId("Drowned")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(4.5f));
        // First of five requests in this method for the M_Nothing music state. The others come
        // after the camera focus, twice around the 0.1f delay, and after the ghost fades out.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
        addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("Fates_Scene_Fade")));
        // Uses the same colour and duration as the opening FadeFrom (Black, 1.5f). Everything
        // queued from here until the later FadeFrom(Black, 3.0f) happens while black is the last
        // fade issued.
        addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 1.5f));
        // The camera focus is cleared before the new environment is enabled. The new focus on
        // gh_cccamera is set only after Ophelia has been teleported. If the clear came after that
        // CameraFocusMarker call, it would cancel the new focus in the queue.
        addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusClear());
        addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("Quince_Pause_World")));
        // The environment switch, every Teleport below and ReappearCharacters all sit between
        // FadeTo(Black) and the later FadeFrom(Black, 3.0f). Moving any of them below that
        // FadeFrom would place the change after the fade-in in the sequence.
        addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new EnvironmentId("great_hall_stage")));
        // Ophelia is placed on gh_onstage before the camera focus is set. She is sent to the same
        // marker twice more by Move calls: once in the long branch and once near the end.
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("gh_onstage")));
        // The two float arguments to CameraFocusMarker are passed as they stand. This is the only
        // CameraFocusMarker call in the method, so the focus set here is the one in effect for the
        // rest of the scene.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new StageMarkerId("gh_cccamera"), 1.15f, 0.25f));
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
        // Twelve characters follow Ophelia onto StageMarkerId markers, for thirteen placed on
        // stage in all. Each marker name appears once in this list. Two characters on the same
        // marker would be stacked on one spot.
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ghost"), new StageMarkerId("gh_onstage_3f")));
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("hamlet"), new StageMarkerId("gh_rugupright2")));
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("claudius"), new StageMarkerId("gh_rugdownright2")));
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("gertrude"), new StageMarkerId("gh_rugdownright")));
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("polonius"), new StageMarkerId("gh_rugupright")));
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("brit"), new StageMarkerId("gh_rugdownright1")));
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("bernardo"), new StageMarkerId("gh_rugupright1")));
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("horatio"), new StageMarkerId("gh_rugupright3")));
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("irma"), new StageMarkerId("gh_rugupright4")));
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("rosencrantz"), new StageMarkerId("gh_bernardotable")));
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("guildenstern"), new StageMarkerId("gh_laertestable")));
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("laertes"), new StageMarkerId("gh_quincetable")));
        // This Teleport overload takes a RoomId instead of a StageMarkerId. The four characters
        // sent to the room "limbo" are not referenced again anywhere in this method.
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("othello"), new RoomId("limbo")));
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("grace"), new RoomId("limbo")));
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("quince"), new RoomId("limbo")));
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("marcellus"), new RoomId("limbo")));
        // Comes after every Teleport. If a Teleport were moved below this call, it would be queued
        // after ReappearCharacters.
        addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters());
        // Requests M_Nothing on both sides of Delay(0.1f). This pair is the third and fourth
        // request for that state in the method.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
        // Delay(4) and Delay(3) surround the optional "Where... am I?" line. When
        // holds(allocated_1285) is false, the two delays sit back to back: 4 + 3 = 7 units of
        // whatever Delay measures pass before FadeFrom(Black, 3.0f).
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(4));
        // The same holds(allocated_1285) call is checked again below to pick the reunion branch.
        // Only addStage and addDialogue run between the two checks. If holds returns the same
        // value both times, Ophelia asks "Where... am I?" exactly on the path that also gets the
        // long introduction.
        if (holds(allocated_1285))
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_1276, "Where... am I?")));
        }
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(3));
        // The fade back from black with a longer duration (3.0f against the 1.5f of the fade out).
        // It is followed at once by a FadeTo(White, 5.0f) queued with the No block type.
        addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 3.0f));
        addStage(StageDirectionBlockType.No, _stageApi.FadeTo(FadeColor.White, 5.0f));
        // These three LookAt calls face Guildenstern, Rosencrantz and Laertes toward Ophelia on
        // both paths. Only the last one uses the Default block type.
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")));
        // Chooses between the long reunion, in which Ophelia speaks with Rosencrantz,
        // Guildenstern, Brit and the ghost, and the short greeting in the else block. Both paths
        // play am_gh_fade_in_slow on the ghost. Both set M_Fates_Sing_Sad_4 as the first music
        // request after the check. So the ghost is faded in before the shared debate, where it
        // speaks, whichever path runs.
        if (holds(allocated_1285))
        {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_startled")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_1277, "What just happened?")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_theatrical1")));
            // The music steps through M_Fates_Sing_Sad_4, Sad_2_Resume, Sad_3_Resume, Sad_2_Resume
            // and Sad_4_Resume over this branch. Only the first of these is also requested in the
            // else branch.
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_1, allocated_1278, "Ophelia!")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_theatrical2")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_271, "You've arrived!")));
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("rosencrantz")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_27, "What's... everyone... doing here?")));
            // Guildenstern and then Rosencrantz are returned to am_stand after their theatrical
            // animations. Those animations were queued as Default, and these return calls come
            // before their next lines.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_48, allocated_381, "Um, you mean you don't know? The show's nearly over!")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_1, null, "We're here for the final act, of sorts.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "We all came here to see what you'd do next.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_shrug")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "After you've left this world, that is.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_think")));
            // Rosencrantz's lines in this branch pass null for the second DialogueAction argument
            // from here on. His two opening lines passed allocated_1.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, allocated_216, "And of <i>course</i>, to offer our sincere and heartfelt advice on these matters.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_hands_forward")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_48, allocated_224, "Not that we have the final say in anything.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, null, "Indeed. It's all up to <i>you</i>, love.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_neutral")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, null, "Consider this a <b>temporary space to explore what has been and might be.</b>")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_109, "...So this is...")));
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_2_Resume")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "...This is some kind of... curtain call?")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "And if I leave here... then... all of this... will be over?")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_148, "Time will move forward—and this will—be my fate?")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, allocated_391, "Yes, that <i>would</i> seem to make good sense.")));
            // Ophelia and Brit are turned toward each other with body-turn LookAts in the same No
            // run, before Brit's first line.
            addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("brit")));
            addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("brit"), new CharacterId("ophelia")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_fold_arms")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_2, allocated_85, "...Or, Option B, you could just stop thinking about it so hard.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shake_head")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_2, null, "I <i>hate</i> those people at the theater. Always scrutinizing everything to death.")));
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_3_Resume")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
            // Brit speaks this line with allocated_1 as the second argument, while the two Brit
            // lines above pass allocated_2.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_1, null, "We're all here to see you off. Even the dead are here. Isn't that enough?")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_horrified")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_105, "The dead?")));
            // The ghost's slow fade-in is queued as No next to Ophelia's am_stand and ahead of the
            // ghost's first line. On this path it is the only fade-in for the ghost before the
            // shared section.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_in_slow")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, allocated_202, "<i>Indeed. For a small while, the Book of Fates can make even this miracle possible.</i>")));
            addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("ghost")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "...")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_439, "I see.")));
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_2_Resume")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
            // Moves Ophelia back to gh_onstage, the marker she was teleported to. She is sent
            // there again by a Move near the end of the shared section.
            addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("gh_onstage")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Then I won't waste this chance, everyone.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bow")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I'm going to make the best decision I can.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_applause")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_1279, "Hooraaaay!")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")));
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4_Resume")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_1, allocated_1280, "Marvelous. Let's get to it.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")));
            // Reached only on the long reunion path. The short greeting has no matching
            // assertLogic call, so id 1400 is asserted only when holds(allocated_1285) is true at
            // the second check.
            assertLogic(1400);
        }
        else
        {
            // These two LookAt calls repeat the ones queued just before the branch. On this path
            // they are queued a second time, ahead of this branch's music request.
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")));
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4")));
            // The else path's copy of the ghost fade-in. Without it the ghost would not be faded
            // in on this path before it speaks in the shared section.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_in_slow")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_theatrical1")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_1281, "Aah, she's here, she's here!")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_1, allocated_586, "Places, everyone! Please! It's time for the final curtain call!")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")));
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("laertes")));
        }
        // _scriptApi.IsPlayerAttending is read separately at each of its three checks in this
        // method rather than stored once.
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(596);
        }
        // Runs on both holds paths and whatever IsPlayerAttending returns. It is one of the
        // unconditional assertLogic calls, along with 1047, 3974, 2419 and 2420 near the end.
        assertLogic(4026);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_theatrical2")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, null, "If you'll allow me, I shall set the scene.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, null, "When we last left Ophelia, she was ready to use the Book of Fates to end her life.")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")));
        // Rosencrantz turns with his body toward Polonius before asking the room. The debate lines
        // that follow then move Ophelia's gaze to each speaker in turn with LookAt.
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("rosencrantz"), new CharacterId("polonius")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, null, "What say you about this, friends?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_fold_arms")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("laertes")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_294, "I'm opposed, of course.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("hamlet")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_22, "As am I. Ophelia, how could you even <i>think</i> of leaving us like that?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_nod")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("laertes")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "I love you. I want you to live on. I can't imagine a complete life without you.")));
        // Hamlet and Laertes are turned toward each other with body-turn LookAts around the Paris
        // exchange. Ophelia's gaze is set to Hamlet between the two calls, so she watches him as
        // he answers.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("laertes")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("hamlet")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("laertes"), new CharacterId("hamlet")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_423, "Oh, <i>you</i> can't imagine life without her? You, who would leave her to gallivant around Paris?")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_fist")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, null, "Forty <b>thousand</b> brothers could not, with all their quantity of love, make up my sum—")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_rub_brow")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("polonius")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_2, allocated_529, "Stop that, lads. <i>Stop bickering</i>. Need everything be a competition with you two?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_neutral")));
        // MoveToCharTalk moves Polonius toward Ophelia as a Default call before his lines. The
        // LookAts after it point Hamlet and Laertes back at Ophelia and Brit at Polonius.
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("polonius"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("brit"), new CharacterId("polonius")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, allocated_17, "...Ophelia, dear heart, you already know my thoughts.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_hang_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "To think of losing you the way I lost your mother—it would crush me.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "I'm certain I couldn't survive it.")));
        // Polonius goes from am_hang_head to am_stand to am_nod over his speech. Each animation is
        // queued as No directly before the line it accompanies.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_stand")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, allocated_263, "You are one of the few good things in our life. In all of our lives.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_nod")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "Things might seem dark now. But isn't there another way, my love? Surely there must be.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shake_head")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("polonius"), new CharacterId("brit")));
        // Brit's first objection passes null as the second DialogueAction argument. Her following
        // lines pass allocated_0.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", null, allocated_1282, "You're wrong.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shrug")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "I understand why you're saying this, Polonius. But you're wrong.")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("brit")));
        // The second MoveToCharTalk in the debate, this time bringing Brit toward Ophelia. It is
        // queued after the LookAts that turn Polonius and Ophelia toward Brit.
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("brit"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_2_Resume")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "You know exactly what you're doing, don't you, Ophelia?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "If you were to die...")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shrug")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "Then one by one, the next pieces fall. Your brother gets his revenge. The Danish throne begins to implode. Hamlet dies.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "Everything goes to ruin.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_think")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "But the way things are now, in this country—it's festering from the inside. You see a side of it we don't.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "If you die, then that allows something new to be born. That's why I was sent to kill you once.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_nod")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "To be frank, that's a future we should <i>all</i> be grateful for.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_shake_head")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_shrug")));
        // Irma and Brit are turned toward each other, and Ophelia toward Irma, before Irma's line.
        // Irma then faces Ophelia for "She has done nothing wrong".
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("irma"), new CharacterId("brit")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("brit"), new CharacterId("irma")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("irma")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_hands_on_hips")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_0, allocated_505, "But what is a future like that worth if Ophelia must suffer for it?")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("irma"), new CharacterId("ophelia")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_0, null, "She has done nothing wrong. She is innocent.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "It doesn't matter. She's the only one who can die to create this fate.")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shrug")));
        // Music switches to Sad_3_Resume just before Gertrude's first line. Gertrude's speech
        // moves from allocated_0 to allocated_15 as the second DialogueAction argument, matching
        // the change made in Ophelia's opening monologue.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_3_Resume")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_22, "My husband and I will suffer, too. This is a death sentence for us, Ophelia.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "It's true we... weren't always good. Both of us did things we aren't proud of.")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_bury_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, allocated_477, "But if what Brit's saying is true, is it right that you condemn us to death for it?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, null, "You have the choice to save us. I don't want to die! I want to live and find a way to be good!")));
        // Claudius's LookAt and fold-arms animation are both queued as Default, ahead of his first
        // line in the scene.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("gertrude")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fold_arms")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, allocated_344, "My wife speaks the truth. Choosing this ending leaves me with no path to redeem myself.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, null, "Nor Hamlet.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_47, "Yes. Although death is what I wished for, once—in my heart I've always been uncertain.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "What if I was meant to live? What if there are greater things I could do for this world than to die?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "If you choose this fate, I'll never get to find out.")));
        // M_Fates_Sing_Sad_4_Resume is requested here and again four calls later. Only Gertrude's
        // am_stand, the ghost's nod and Ophelia's LookAt at the ghost come between the two
        // requests.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4_Resume")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_nod")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("ghost")));
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4_Resume")));
        // The ghost's lines pass null as the second DialogueAction argument in every case in this
        // method. A third argument is passed only on "This was the fate..." and "If this is the
        // future...".
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, allocated_1259, "<i>This was the fate I brought upon myself by virtue of my inaction, once.</i>")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>I did not know I had a choice to make at the time. I never found the Book of Fates. But in my heart of hearts, I chose it all the same.</i>")));
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("ghost"), new CharacterId("ophelia")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, allocated_12, "<i>If this is the future you desire, choose it with intent, Ophelia.</i>")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shrug")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>Do not shy away from the world, as I did. Go into the darkness with strength. Go with purpose.</i>")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_nod")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i>That is all.</i>")));
        // The ghost's slow fade-out comes before the M_Nothing music request. It is the last
        // animation on the ghost in the method.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_out_slow")));
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
        // Three Delay(1.0f) calls frame Ophelia's silent line and her Move to gh_onstage, adding
        // up to 3.0 units between the ghost's exit and the cast turning toward her.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0f));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "...")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0f));
        // Ophelia's final move to gh_onstage. It comes before the ten body-turn LookAts so the
        // cast turns toward her after she has moved.
        addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("gh_onstage")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0f));
        // Ten characters turn with their bodies toward Ophelia, all queued as No before her nod.
        // Irma and the ghost are not in this list.
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("polonius"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("brit"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("gertrude"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("horatio"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("laertes"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("claudius"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("rosencrantz"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("guildenstern"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
        // Ophelia's last two lines pass null as the second DialogueAction argument and
        // allocated_1283 or allocated_1284 as the third. Her earlier lines pass allocated_0,
        // allocated_15 or allocated_48 in the second slot.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_1283, "Thank you, everyone.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_1284, "I think I know what I ought to know, now.")));
        // Final music request, Sad_1. It is the only place in the method that state is requested,
        // directly before the closing assertLogic calls and the ending.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_1")));
        // Two ids are asserted before EndingGameOver and two after it. This relative order is kept
        // when editing the block.
        assertLogic(1047);
        assertLogic(3974);
        // The EndingId string matches the END_Resignation part of this method's name. The second
        // argument is the prompt text passed as given.
        addStage(StageDirectionBlockType.Default, _stageApi.EndingGameOver(new EndingId("END_Resignation"), "Continue?"));
        assertLogic(2419);
        assertLogic(2420);
        // The only incrementLogic call in the method. It and assertLogic(3625) run only when
        // IsPlayerAttending is true at this read.
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(446);
            assertLogic(3625);
        }
        // A second IsPlayerAttending block follows directly after the first, with its own read of
        // the property. It asserts thirteen ids between 1005 and 1021; 1008, 1010, 1017 and 1020
        // in that span are not passed.
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1005);
            assertLogic(1006);
            assertLogic(1007);
            assertLogic(1009);
            assertLogic(1011);
            assertLogic(1012);
            assertLogic(1013);
            assertLogic(1014);
            assertLogic(1015);
            assertLogic(1016);
            assertLogic(1018);
            assertLogic(1019);
            assertLogic(1021);
        }
    }
}
