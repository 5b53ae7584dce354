/*
 * Builds the stage-direction objects that scripts request through IStageDirectionApi; no method
 * here runs an action itself, each one only constructs a direction object and returns it to the
 * caller. Many entries share one direction type and differ only in fixed constructor arguments,
 * such as run state, a goal-rotation flag, an exit flag, a persistence flag, a fade type or a turn
 * mode. Marker ids are passed on through AsUnknown. The scriptApi given at construction is handed
 * only to the two printing directions at the end.
 */
using Obbevo.Scripting;
using Elsinore.Game;
using System;

namespace Elsinore
{
    public sealed class StageDirectionApi:IStageDirectionApi
    {
        /// <summary>
        /// Set once in the constructor and read only by PrintCharacterChanges and PrintEnterInto.
        /// </summary>
        private readonly ScriptApi scriptApi;

        public StageDirectionApi(ScriptApi scriptApi)
        {
            this.scriptApi = scriptApi;
        }

        #region GameIStageDirectionApi Members

        /// <summary>
        /// The minutes value is passed on unchanged, with no range check here.
        /// </summary>
        IStageAction IStageDirectionApi.Delay(float minutes)
        {
            return new DelayDirection(minutes);
        }

        IStageAction IStageDirectionApi.Move(CharacterId npc, MarkerId marker)
        {
            // The marker-move family shares this argument shape: the fourth argument true is what
            // the NoGoalRot variants change to false, the last false is what ExitWalk and ExitRun
            // change to true, and the 0 is the same in every marker move.
            return new MoveDirection(npc, marker.AsUnknown, MoveUtils.RunState.ForceWalk, true, 0, false);
        }

        IStageAction IStageDirectionApi.MoveRun(CharacterId npc, MarkerId marker)
        {
            // Identical to Move except for the run state; MoveSneak, MoveBack and MoveLimp follow
            // the same pattern with Sneak, Backup and Limp.
            return new MoveDirection(npc, marker.AsUnknown, MoveUtils.RunState.ForceRun, true, 0, false);
        }

        IStageAction IStageDirectionApi.MoveSneak(CharacterId npc, MarkerId marker)
        {
            return new MoveDirection(npc, marker.AsUnknown, MoveUtils.RunState.Sneak, true, 0, false);
        }

        IStageAction IStageDirectionApi.MoveBack(CharacterId npc, MarkerId marker)
        {
            return new MoveDirection(npc, marker.AsUnknown, MoveUtils.RunState.Backup, true, 0, false);
        }

        IStageAction IStageDirectionApi.MoveLimp(CharacterId npc, MarkerId marker)
        {
            return new MoveDirection(npc, marker.AsUnknown, MoveUtils.RunState.Limp, true, 0, false);
        }

        IStageAction IStageDirectionApi.MoveNoGoalRot(CharacterId npc, MarkerId marker)
        {
            // Only the fourth argument differs from Move (false instead of true); MoveRunNoGoalRot
            // does the same for the run state ForceRun.
            return new MoveDirection(npc, marker.AsUnknown, MoveUtils.RunState.ForceWalk, false, 0, false);
        }

        IStageAction IStageDirectionApi.MoveRunNoGoalRot(CharacterId npc, MarkerId marker)
        {
            return new MoveDirection(npc, marker.AsUnknown, MoveUtils.RunState.ForceRun, false, 0, false);
        }

        IStageAction IStageDirectionApi.MoveToCharTalk(CharacterId npc, CharacterId target)
        {
            // This overload takes a character target instead of a marker; MoveToCharTalk and
            // MoveToCharStab differ only in the last integer, 2 here and 1 for the stab variant.
            return new MoveDirection(npc, target, MoveUtils.RunState.ForceWalk, 2);
        }

        IStageAction IStageDirectionApi.MoveToCharStab(CharacterId npc, CharacterId target)
        {
            return new MoveDirection(npc, target, MoveUtils.RunState.ForceWalk, 1);
        }

        IStageAction IStageDirectionApi.MeetHalfway(CharacterId actor1, CharacterId actor2)
        {
            // Uses the same walk state and final 2 as MoveToCharTalk, but through a direction type
            // that takes both characters.
            return new MeetHalfwayDirection(actor1, actor2, MoveUtils.RunState.ForceWalk, 2);
        }

        IStageAction IStageDirectionApi.Stop(CharacterId npc)
        {
            return new StopDirection(npc);
        }

        IStageAction IStageDirectionApi.ExitWalk(CharacterId npc, MarkerId marker)
        {
            // Same arguments as Move except for the last flag, which is true; ExitRun pairs that
            // flag with ForceRun.
            return new MoveDirection(npc, marker.AsUnknown, MoveUtils.RunState.ForceWalk, true, 0, true);
        }

        IStageAction IStageDirectionApi.ExitRun(CharacterId npc, MarkerId marker)
        {
            return new MoveDirection(npc, marker.AsUnknown, MoveUtils.RunState.ForceRun, true, 0, true);
        }

        IStageAction IStageDirectionApi.Teleport(CharacterId npc, MarkerId marker)
        {
            return new TeleportDirection(npc, marker.AsUnknown);
        }

        IStageAction IStageDirectionApi.EnterAndFadeOthers1(CharacterId npc)
        {
            // The single id is wrapped in a one-element array so that the one- and two-character
            // entries can share EnterAndFadeOthersDirection.
            return new EnterAndFadeOthersDirection(new CharacterId[] { npc });
        }

        IStageAction IStageDirectionApi.EnterAndFadeOthers2(CharacterId npc1, CharacterId npc2)
        {
            return new EnterAndFadeOthersDirection(new CharacterId[] { npc1, npc2 });
        }

        IStageAction IStageDirectionApi.FadeAllNonAttendees()
        {
            return new FadeAllNonAttendeesDirection();
        }

        IStageAction IStageDirectionApi.ExitScene1(CharacterId npc)
        {
            // Same array wrapping as EnterAndFadeOthers1, here for ExitSceneDirection.
            return new ExitSceneDirection(new CharacterId[] { npc });
        }

        IStageAction IStageDirectionApi.ExitScene2(CharacterId npc1, CharacterId npc2)
        {
            return new ExitSceneDirection(new CharacterId[] { npc1, npc2 });
        }

        IStageAction IStageDirectionApi.ReappearCharacters()
        {
            return new ReappearCharactersDirection();
        }

        IStageAction IStageDirectionApi.EnableEnvironment(EnvironmentId state)
        {
            // The environment id is passed as the state to set, with no other arguments.
            return new SetEnvironmentStateDirection(state);
        }

        IStageAction IStageDirectionApi.Play(CharacterId npc, AnimParamId anim)
        {
            return new PlayAnimationDirection(npc, anim);
        }

        IStageAction IStageDirectionApi.LookAt(CharacterId npc, CharacterId target)
        {
            // Auto turn mode; the WithHead and WithBody variants differ only by passing
            // TurnMode.Head or TurnMode.Body, for character targets and marker targets alike.
            return new LookAtCharacterDirection(npc, target, LookAtTransformDirection.TurnMode.Auto);
        }

        IStageAction IStageDirectionApi.LookAtMarker(CharacterId npc, MarkerId marker)
        {
            return new LookAtMarkerDirection(npc, marker.AsUnknown, LookAtTransformDirection.TurnMode.Auto);
        }

        IStageAction IStageDirectionApi.LookAtWithHead(CharacterId npc, CharacterId target)
        {
            return new LookAtCharacterDirection(npc, target, LookAtTransformDirection.TurnMode.Head);
        }

        IStageAction IStageDirectionApi.LookAtMarkerWithHead(CharacterId npc, MarkerId marker)
        {
            return new LookAtMarkerDirection(npc, marker.AsUnknown, LookAtTransformDirection.TurnMode.Head);
        }

        IStageAction IStageDirectionApi.LookAtWithBody(CharacterId npc, CharacterId target)
        {
            return new LookAtCharacterDirection(npc, target, LookAtTransformDirection.TurnMode.Body);
        }

        IStageAction IStageDirectionApi.LookAtMarkerWithBody(CharacterId npc, MarkerId marker)
        {
            return new LookAtMarkerDirection(npc, marker.AsUnknown, LookAtTransformDirection.TurnMode.Body);
        }

        IStageAction IStageDirectionApi.TurnToHeadOffset(CharacterId npc)
        {
            return new TurnToHeadOffsetDirection(npc);
        }


        IStageAction IStageDirectionApi.ResetHeadOffset(CharacterId npc)
        {
            return new ResetHeadOffsetDirection(npc);
        }


        IStageAction IStageDirectionApi.PlaySound(SoundEventId eventId, MarkerId marker)
        {
            // Positioned at the marker with the persistent flag false; PlaySound2D builds the same
            // direction with a null marker.
            return new PlaySoundDirection(eventId, marker.AsUnknown, false);
        }

        IStageAction IStageDirectionApi.PlaySound2D(SoundEventId eventId)
        {
            return new PlaySoundDirection(eventId, null, false);
        }

        IStageAction IStageDirectionApi.PlayPersistentSound(SoundEventId eventId, MarkerId marker)
        {
            // The only PlaySoundDirection built with true; StopPersistentSound takes the same play
            // event and marker plus a separate stop event.
            return new PlaySoundDirection(eventId, marker.AsUnknown, true);
        }

        IStageAction IStageDirectionApi.StopPersistentSound(SoundEventId playEventId, MarkerId marker, SoundEventId stopEventId)
        {
            return new StopPersistentSoundDirection(playEventId, marker.AsUnknown, stopEventId);
        }

        IStageAction IStageDirectionApi.PlayMusicSound(SoundEventId eventId)
        {
            return new PlayMusicSoundDirection(eventId);
        }

        IStageAction IStageDirectionApi.PlayMusic(MusicStateId musicState)
        {
            // The two flags pick the music change: Play is (true, false), Stop is (false, false),
            // Force is (true, true) and ClearForcedMusic is (false, true).
            return new ChangeMusicDirection(musicState, true, false);
        }

        IStageAction IStageDirectionApi.StopMusic(MusicStateId musicState)
        {
            return new ChangeMusicDirection(musicState, false, false);
        }

        IStageAction IStageDirectionApi.ForceMusic(MusicStateId musicState)
        {
            return new ChangeMusicDirection(musicState, true, true);
        }

        IStageAction IStageDirectionApi.ClearForcedMusic()
        {
            // Clearing uses SoundManager.musicNothingStateId as the state together with the forced
            // flag.
            return new ChangeMusicDirection(SoundManager.musicNothingStateId, false, true);
        }

        IStageAction IStageDirectionApi.SetMusicParam(string param, float value)
        {
            return new SetMusicParameterDirection(param, value);
        }

        IStageAction IStageDirectionApi.FadeFrom(FadeColor color, float duration)
        {
            // FadeFrom maps to FadeType.In and FadeTo to FadeType.Out; the color and duration pass
            // through unchanged.
            return new FadeDirection(Ui.FadeUI.FadeType.In, color, duration);
        }

        IStageAction IStageDirectionApi.FadeTo(FadeColor color, float duration)
        {
            return new FadeDirection(Ui.FadeUI.FadeType.Out, color, duration);
        }

        /// <summary>
        /// Returns the loggable interface rather than plain IStageAction, as the two Print entries
        /// also do.
        /// </summary>
        ILoggableStageAction IStageDirectionApi.ViewObject(CloseupId id)
        {
            return new Ui.ViewObjectDirection(id);
        }

        IStageAction IStageDirectionApi.MundaneGameOver(string message)
        {
            // GameOverDirection takes (ending, message, mode): the mundane case passes neither,
            // ToPerfectDayGameOver adds GameMode.DemoNoUi, and EndingGameOver supplies the ending
            // and leaves the mode null.
            return new Ui.GameOverDirection(null, message, null);
        }

        IStageAction IStageDirectionApi.ToPerfectDayGameOver(string message)
        {
            return new Ui.GameOverDirection(null, message, GameMode.DemoNoUi);
        }

        /// <summary>
        /// Any call throws NotSupportedException instead of returning a direction.
        /// </summary>
        IStageAction IStageDirectionApi.DisplayDemoCompleteMessage(string message)
        {
            throw new NotSupportedException();
        }

        IStageAction IStageDirectionApi.EndingGameOver(EndingId ending, string message)
        {
            return new Ui.GameOverDirection(ending, message, null);
        }

        IStageAction IStageDirectionApi.PostCharacterDeath(CharacterId npc)
        {
            return new PostCharacterDeathDirection(npc);
        }

        IStageAction IStageDirectionApi.YesNoPrompt(HEventId eid, string text)
        {
            return new Ui.YesNoPromptDirection(eid, text);
        }

        IStageAction IStageDirectionApi.TutorializeJournal()
        {
            // Each tutorial entry maps to one TutorialButtonType value and takes no other input.
            return new TutorializeButtonDirection(Ui.TutorialPromptUI.TutorialButtonType.Journal);
        }

        IStageAction IStageDirectionApi.TutorializeMiniMap()
        {
            return new TutorializeButtonDirection(Ui.TutorialPromptUI.TutorialButtonType.MiniMap);
        }

        IStageAction IStageDirectionApi.TutorializeTimeline()
        {
            return new TutorializeButtonDirection(Ui.TutorialPromptUI.TutorialButtonType.Timeline);
        }

        IStageAction IStageDirectionApi.TutorializeFastForward()
        {
            return new TutorializeButtonDirection(Ui.TutorialPromptUI.TutorialButtonType.FastForward);
        }

        IStageAction IStageDirectionApi.AdvanceToMainGame()
        {
            // AdvanceToMainGame and PlayBookCinematic share one direction type and differ only in
            // the scene path passed to it.
            return new AdvanceToMainGameDirection("Scenes/nightmare");
        }

        IStageAction IStageDirectionApi.PlayBookCinematic()
        {
            return new AdvanceToMainGameDirection("Scenes/book");
        }

        /// <summary>
        /// The hour is passed through unchanged, with no range check here.
        /// </summary>
        IStageAction IStageDirectionApi.SetArtificialTimeOfDay(float newHour)
        {
            return new SetArtificialTimeOfDayDirection(newHour);
        }

        /// <summary>
        /// SavePreSceneState, ClearPreSceneState and RestorePreSceneState each wrap one character;
        /// on restore, the two flags choose whether the animation and the transform are restored.
        /// </summary>
        IStageAction IStageDirectionApi.SavePreSceneState(CharacterId npc)
        {
            return new SavePreSceneStateDirection(npc);
        }

        IStageAction IStageDirectionApi.ClearPreSceneState(CharacterId npc)
        {
            return new ClearPreSceneStateDirection(npc);
        }

        IStageAction IStageDirectionApi.RestorePreSceneState(CharacterId npc, bool restoreAnim, bool restoreTransform)
        {
            return new RestorePreSceneStateDirection(npc, restoreAnim, restoreTransform);
        }

        /// <summary>
        /// The zoom and speed multipliers pass through unchanged; CameraFocusClear uses the base
        /// CameraFocusDirection with a null target and both multipliers set to 1.
        /// </summary>
        IStageAction IStageDirectionApi.CameraFocusMarker(MarkerId marker, float zoomMult, float speedMult)
        {
            return new CameraFocusMarkerDirection(marker.AsUnknown, zoomMult, speedMult);
        }

        IStageAction IStageDirectionApi.CameraFocusCharacter(CharacterId npc, float zoomMult, float speedMult)
        {
            return new CameraFocusCharacterDirection(npc, zoomMult, speedMult);
        }

        IStageAction IStageDirectionApi.CameraFocusOneOnOne(CharacterId npc)
        {
            return new CameraFocusOneOnOneDirection(npc);
        }

        IStageAction IStageDirectionApi.CameraFocusClear()
        {
            return new CameraFocusDirection(null, 1, 1);
        }

        /// <summary>
        /// BeginPan, SnapBack, EndingFadeIn and EndingFadeOut build argument-free UI directions.
        /// </summary>
        IStageAction IStageDirectionApi.BeginPan()
        {
            return new Ui.BeginPanDirection();
        }

        IStageAction IStageDirectionApi.SnapBack()
        {
            return new Ui.BeginSnapBack();
        }

        IStageAction IStageDirectionApi.EndingFadeIn()
        {
            return new Ui.BeginEndFadeIn();
        }

        IStageAction IStageDirectionApi.EndingFadeOut()
        {
            return new Ui.BeginEndFadeOut();
        }

        /// <summary>
        /// The print directions receive scriptApi, unlike every other direction built here.
        /// </summary>
        ILoggableStageAction IStageDirectionApi.PrintCharacterChanges()
        {
            return new PrintCharacterChangesDirection(scriptApi);
        }

        ILoggableStageAction IStageDirectionApi.PrintEnterInto(CharacterId enterer, string middleText)
        {
            return new PrintEnterIntoDirection(scriptApi, enterer, middleText);
        }
        #endregion
    }
}
