using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;

namespace Elsinore.Game
{
    /// <summary>
    /// An API accessible to stage directions.
    /// </summary>
    public interface IStageDirectionApi
    {
        #region Character movement

        /// <summary>
        /// Pauses the stage direction queue (and so also delays the event
        /// clock) for a given amount of time.
        /// </summary>
        /// <param name="minutes">Amount of minutes to delay.
        /// </param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction Delay(float minutes);

        /// <summary>
        /// Makes a character walk to a given room, or move areas in the same
        /// room.
        /// </summary>
        /// <param name="npc">Character to move.</param>
        /// <param name="marker">Target room/area.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction Move(CharacterId npc, MarkerId marker);

        /// <summary>
        /// Makes a character run to a given marker.
        /// </summary>
        /// <param name="npc">Character to run.</param>
        /// <param name="marker">Target marker.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction MoveRun(CharacterId npc, MarkerId marker);

        /// <summary>
        /// Makes a character sneak to a given room; same as Move, but slower.
        /// </summary>
        /// <param name="npc">Character to move.</param>
        /// <param name="marker">Target room/area.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction MoveSneak(CharacterId npc, MarkerId marker);

        /// <summary>
        /// Makes a character walk to the *right-facing version* of a given
        /// point in space.
        /// </summary>
        /// <param name="npc">Character to move.</param>
        /// <param name="marker">Target point.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction MoveBack(CharacterId npc, MarkerId marker);

        /// <summary>
        /// Makes a character limp to a given room, or move areas in a room.
        /// </summary>
        /// <param name="npc">Character to move.</param>
        /// <param name="marker">Target room.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction MoveLimp(CharacterId npc, MarkerId marker);

        /// <summary>
        /// Makes a character walk to a given room, or move areas in the same
        /// room, and doesn't attempt to line them up in parallel.
        /// </summary>
        /// <param name="npc">Character to move.</param>
        /// <param name="marker">Target room or area.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction MoveNoGoalRot(CharacterId npc, MarkerId marker);

        /// <summary>
        /// Makes a character run to a given marker, and doesn't attempt to
        /// line up with the target goal marker.
        /// </summary>
        /// <param name="npc">Character to move.</param>
        /// <param name="marker">Target marker.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction MoveRunNoGoalRot(CharacterId npc, MarkerId marker);

        /// <summary>
        /// Causes one character to walk towards another character's position
        /// and talk with them.
        /// </summary>
        /// <param name="npc">First character.</param>
        /// <param name="target">Second character.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction MoveToCharTalk(CharacterId npc, CharacterId target);

        /// <summary>
        /// Causes one character to walk towards another character's position
        /// and stab them.
        /// </summary>
        /// <param name="npc">First character.</param>
        /// <param name="target">Second character.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction MoveToCharStab(CharacterId npc, CharacterId target);

        /// <summary>
        /// Makes two characters in a scene with each other move halfway
        /// towards each other.
        /// </summary>
        /// <param name="actor1">First character.</param>
        /// <param name="actor2">Second character.</param>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction MeetHalfway(CharacterId actor1, CharacterId actor2);

        /// <summary>
        /// Stops a character from moving.
        /// </summary>
        /// <param name="npc">Character to stop.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction Stop(CharacterId npc);

        /// <summary>
        /// Walks a character to and despawns them at the given exit marker.
        /// </summary>
        /// <param name="npc">Character to despawn.</param>
        /// <param name="marker">Exit marker to walk to.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction ExitWalk(CharacterId npc, MarkerId marker);

        /// <summary>
        /// Runs a character to and despawns them at the given exit marker.
        /// </summary>
        /// <param name="npc">Character to despawn.</param>
        /// <param name="marker">Exit marker to run to.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction ExitRun(CharacterId npc, MarkerId marker);

        /// <summary>
        /// Puts a character into the desired position and rotation.
        /// </summary>
        /// <param name="npc">Character to teleport.</param>
        /// <param name="marker">Target marker.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction Teleport(CharacterId npc, MarkerId marker);

        #endregion

        #region Stage setting

        /// <summary>
        /// Selecively removes a character from a scene with only one character
        /// encountered in that scene.
        /// </summary>
        /// <param name="npc">Character to fade.</param>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction EnterAndFadeOthers1(CharacterId npc);

        /// <summary>
        /// Selecively removes a character from a scene with two character
        /// encountered in that scene.
        /// </summary>
        /// <param name="npc1">First character to fade.</param>
        /// <param name="npc2">Second character to fade.</param>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction EnterAndFadeOthers2(CharacterId npc1, CharacterId npc2);

        /// <summary>
        /// Removes all characters except the attendees.
        /// </summary>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction FadeAllNonAttendees();

        /// <summary>
        /// Selecively removes a character from the current scene with zero
        /// scene characters.
        /// </summary>
        /// <param name="npc">Character to exit.</param>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction ExitScene1(CharacterId npc);

        /// <summary>
        /// Selecively removes two characters from the current scene with zero
        /// scene characters.
        /// </summary>
        /// <param name="npc1">First character to exit.</param>
        /// <param name="npc2">Second character to exit.</param>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction ExitScene2(CharacterId npc1, CharacterId npc2);

        /// <summary>
        /// Teleports all characters (both nonattendees and attendees) to their
        /// locations in the room described by their current room/marker.
        /// </summary>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction ReappearCharacters();

        /// <summary>
        /// Sets the current environment (e.g. bright or eerie lighting).
        /// </summary>
        /// <param name="state">New environment.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction EnableEnvironment(EnvironmentId state);

        #region Animation

        /// <summary>
        /// Cause a character to play an animation.
        /// </summary>
        /// <param name="npc">Character to move.</param>
        /// <param name="anim">Animation to use.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction Play(CharacterId npc, AnimParamId anim);

        /// <summary>
        /// Causes a character to look at the other character.
        /// </summary>
        /// <param name="npc">Character that will perform.</param>
        /// <param name="target">Target character.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction LookAt(CharacterId npc, CharacterId target);

        /// <summary>
        /// Causes a character to look at a marker.
        /// </summary>
        /// <param name="npc">Character that will perform.</param>
        /// <param name="marker">Target marker.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction LookAtMarker(CharacterId npc, MarkerId marker);

        /// <summary>
        /// Causes a character to look at the other character using their head.
        /// </summary>
        /// <param name="npc">Character that will perform.</param>
        /// <param name="target">Target character.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction LookAtWithHead(CharacterId npc, CharacterId target);

        /// <summary>
        /// Causes a character to look at a marker using their head.
        /// </summary>
        /// <param name="npc">Character that will perform.</param>
        /// <param name="marker">Target marker.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction LookAtMarkerWithHead(CharacterId npc, MarkerId marker);

        /// <summary>
        /// Causes a character to look at the other character using their body.
        /// </summary>
        /// <param name="npc">Character that will perform.</param>
        /// <param name="target">Target character.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction LookAtWithBody(CharacterId npc, CharacterId target);

        /// <summary>
        /// Causes a character to look at a marker using their body.
        /// </summary>
        /// <param name="npc">Character that will perform.</param>
        /// <param name="marker">Target marker.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction LookAtMarkerWithBody(CharacterId npc, MarkerId marker);

        /// <summary>
        /// Causes a character to turn first towards, then past the player,
        /// returning to local neutral pose.
        /// </summary>
        /// <param name="npc">Character that will perform.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction TurnToHeadOffset(CharacterId npc);

        /// <summary>
        /// Causes a character to reset the head offset
        /// </summary>
        /// <param name="npc">Character that will perform.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction ResetHeadOffset(CharacterId npc);

        #endregion

        #region Sound

        /// <summary>
        /// Incidental, fire and forget sound at the given marker, which has a
        /// volume falloff. Optionally tries to load and unload the assets
        /// required to play this sound.
        /// </summary>
        /// <param name="eventId">Sound event to play.</param>
        /// <param name="marker">Volume center point.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction PlaySound(SoundEventId eventId, MarkerId marker);

        /// <summary>
        /// Incidental, fire and forget 2D sound. Optionally tries to load and
        /// unload the assets required to play this sound.
        /// </summary>
        /// <param name="eventId">Sound event to play.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction PlaySound2D(SoundEventId eventId);

        /// <summary>
        /// Persistent sound source at the given marker. Uses wwise events.
        /// </summary>
        /// <param name="eventId">Sound event to play.</param>
        /// <param name="marker">Volume center point and transform source.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction PlayPersistentSound(
            SoundEventId eventId, MarkerId marker);

        /// <summary>
        /// Stop the last play persistent event and plays the stop event.
        /// </summary>
        /// <param name="playEventId">play event id</param>
        /// <param name="marker">Marker with marker id to stop the sound at.</param>
        /// <param name="stopEventId">stop event id.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction StopPersistentSound(
            SoundEventId playEventId, MarkerId marker, SoundEventId stopEventId);

        /// <summary>
        /// Persistent 2D sound source.
        /// </summary>
        /// <param name="eventId">Sound event to play.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction PlayMusicSound(SoundEventId eventId);

        /// <summary>
        /// Persistent music playback, optional fade out for the given state.
        /// </summary>
        /// <param name="musicState">Music event for the state.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction PlayMusic(MusicStateId musicState);

        /// <summary>
        /// Stops persistent music playback for the given state.
        /// </summary>
        /// <param name="musicState">Music event for the state.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction StopMusic(MusicStateId musicState);

        /// <summary>
        /// Persistent music playback, ignoring overrides set on the system.
        /// </summary>
        /// <param name="musicState">Music event for the state.</param>
        [StageDirectionUsage(StageDirectionUsage.Temporary)]
        IStageAction ForceMusic(MusicStateId musicState);

        /// <summary>
        /// Removes forcing the music playback.
        /// </summary>
        [StageDirectionUsage(StageDirectionUsage.Temporary)]
        IStageAction ClearForcedMusic();

        /// <summary>
        /// Sets the given RTPC to the given value.
        /// </summary>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction SetMusicParam(string param, float value);

        #endregion

        #endregion

        #region Misc game actions

        /// <summary>
        /// Fades a given player visible screen color.
        /// </summary>
        /// <param name="color">Color to fade in.</param>
        /// <param name="duration">Fade duration.</param>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction FadeFrom(FadeColor color, float duration);

        /// <summary>
        /// Fades in to a given player visible screen color.
        /// </summary>
        /// <param name="color">Color to fade.</param>
        /// <param name="duration">Fade duration.</param>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction FadeTo(FadeColor color, float duration);
        
        /// <summary>
        /// Sets the current stage direction to view a closeup item.
        /// </summary>
        /// <param name="id">Closeup effect.</param>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        ILoggableStageAction ViewObject(CloseupId id);

        /// <summary>
        /// Shows a demo complete message.
        /// </summary>
        /// <param name="message">Demo complete message handle.</param>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction DisplayDemoCompleteMessage(string message);

        /// <summary>
        /// Ends the game and shows a mundane game over message.
        /// </summary>
        /// <param name="message">Game over reason handle.</param>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction MundaneGameOver(string message);

        /// <summary>
        /// Ends the game and causes the game to advance to the ending sequence
        /// for the passed ending id, using the passed game over reason to
        /// display a message.
        /// </summary>
        /// <param name="ending">Ending sequence.</param>
        /// <param name="message">Game over reason handle.</param>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction EndingGameOver(EndingId ending, string message);

        /// <summary>
        /// Wraps up the loop repetition conditions of the day and progresses
        /// the game to the start of a new day, with the additional parameter
        /// of using a specific data resource for an optional game over message.
        /// </summary>
        /// <param name="message">Game over reason handle.</param>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction ToPerfectDayGameOver(string message);

        /// <summary>
        /// Wraps up the effect of a character's death.
        /// </summary>
        /// <param name="npc">Character that will die.</param>
        [StageDirectionUsage(StageDirectionUsage.Sequence)]
        IStageAction PostCharacterDeath(CharacterId npc);

        /// <summary>
        /// Sets the view to the yes/no prompt element of the map, passing to it
        /// an HEventId and the text of the yes/no message prompt.
        /// </summary>
        /// <param name="eid">HEventId that isn't relevant anymore.</param>
        /// <param name="text">Data key of the yes/no message prompt.</param>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction YesNoPrompt(HEventId eid, string text);

        /// <summary>
        /// Sets the view to the Journal element of the Map.
        /// </summary>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction TutorializeJournal();

        /// <summary>
        /// Sets the view to the MiniMap element of the Map.
        /// </summary>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction TutorializeMiniMap();

        /// <summary>
        /// Sets the view to the Timeline element of the Map.
        /// </summary>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction TutorializeTimeline();

        /// <summary>
        /// Runs the fast forward tutorial.
        /// </summary>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction TutorializeFastForward();

        /// <summary>
        /// Plays the final tutorial FullMap grace-message, then calls the
        /// GameState transition to Running.
        /// </summary>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction AdvanceToMainGame();

        /// <summary>
        /// Plays a short cinematic after the initial page turn to allow a
        /// paragraph to play.
        /// </summary>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction PlayBookCinematic();

        /// <summary>
        /// Focus the camera on the passed marker with an optional zoom and
        /// movement speed multiplier.
        /// </summary>
        /// <param name="marker">Marker the camera is attached to initially.
        /// </param>
        /// <param name="zoomMult">
        /// Optional zoom multiplier (no zoom by default).
        /// </param>
        /// <param name="speedMult">
        /// Optional movement speed multiplier (2.25 by default).
        /// </param>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction CameraFocusMarker(
            MarkerId marker, float zoomMult, float speedMult);

        /// <summary>
        /// Focus the camera on the passed character and optional zoom and
        /// movement speed multiplier.
        /// </summary>
        /// <param name="npc">Character the camera is attached to initially.
        /// </param>
        /// <param name="zoomMult">
        /// Optional zoom multiplier (no zoom by default).
        /// </param>
        /// <param name="speedMult">
        /// Optional movement speed multiplier (2.25 by default).
        /// </param>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction CameraFocusCharacter(
            CharacterId npc, float zoomMult, float speedMult);

        /// <summary>
        /// Focus the camera on one-on-one view, templating characters from the
        /// given scene.
        /// </summary>
        /// <param name="npc">Character the camera is attached to initially.
        /// </param>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction CameraFocusOneOnOne(CharacterId npc);

        /// <summary>
        /// Clear the camera focus.
        /// </summary>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction CameraFocusClear();

        /// <summary>
        /// Tweaks the artificial playback time to be around the given time of
        /// day.
        /// </summary>
        /// <param name="newHour">Hour of the day to tweak to.</param>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction SetArtificialTimeOfDay(float newHour);

        /// <summary>
        /// Saves the current visual state of the character, so that it can be
        /// put back once the observation has been over.
        /// </summary>
        /// <param name="npc">Character to effect.</param>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction SavePreSceneState(CharacterId npc);

        /// <summary>
        /// Clears a saved pre-scene state
        /// </summary>
        /// <param name="npc">Character to effect.</param>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction ClearPreSceneState(CharacterId npc);

        /// <summary>
        /// Restores the visual state of a character to what it was prior to
        /// the observation event.
        /// </summary>
        /// <param name="npc">Character to effect.</param>
        /// <param name="restoreAnim">Restore animation/stance/clothing state.
        /// </param>
        /// <param name="restoreTransform">Restore physical position state.
        /// </param>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        IStageAction RestorePreSceneState(
            CharacterId npc, bool restoreAnim, bool restoreTransform);

        /// <summary>
        /// Begins panning the screen while allowing input.
        /// </summary>
        [StageDirectionUsage(StageDirectionUsage.Temporary)]
        IStageAction BeginPan();

        /// <summary>
        /// Snaps back the screen to wherever it should be, used for rewind.
        /// </summary>
        [StageDirectionUsage(StageDirectionUsage.Temporary)]
        IStageAction SnapBack();

        /// <summary>
        /// Darkens the ending blank screen.
        /// </summary>
        [StageDirectionUsage(StageDirectionUsage.Temporary)]
        IStageAction EndingFadeIn();

        /// <summary>
        /// Brightens the ending blank screen, eventually.
        /// </summary>
        [StageDirectionUsage(StageDirectionUsage.Temporary)]
        IStageAction EndingFadeOut();

        #endregion

        #region Debug actions

        /// <summary>
        /// Prints all character positions changed in the last stage direction.
        /// </summary>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        ILoggableStageAction PrintCharacterChanges();

        /// <summary>
        /// Prints the text printed by the console command "EnterInto", which
        /// calls EnterIntoLoggableAction.
        /// </summary>
        [StageDirectionUsage(StageDirectionUsage.Setup)]
        ILoggableStageAction PrintEnterInto(
            CharacterId enterer, string middleText);

        #endregion
    }
}
