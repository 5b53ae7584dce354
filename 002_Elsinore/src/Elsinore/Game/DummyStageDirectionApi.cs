/*
 * Implements the stage direction API as stubs. Every method ignores its arguments and returns
 * null, including the three whose declared type is ILoggableStageAction. No camera, movement,
 * sound, music, fade, prompt or tutorial action is ever produced. The class keeps no fields, so
 * any number of callers can share one instance.
 */
using Obbevo.Scripting;

namespace Elsinore.Game
{
    public sealed class DummyStageDirectionApi : IStageDirectionApi
    {
        /// <summary>
        /// The scene-flow steps here (AdvanceToMainGame, BeginPan, SnapBack and the ending fades)
        /// take no arguments and all yield the same null result.
        /// </summary>
        IStageAction IStageDirectionApi.AdvanceToMainGame()
        {
            return null;
        }

        IStageAction IStageDirectionApi.BeginPan()
        {
            return null;
        }

        IStageAction IStageDirectionApi.SnapBack()
        {
            return null;
        }

        IStageAction IStageDirectionApi.EndingFadeIn()
        {
            return null;
        }

        IStageAction IStageDirectionApi.EndingFadeOut()
        {
            return null;
        }

        /// <summary>
        /// The zoom and speed multipliers are never read, so the result is the same for any
        /// character and any multiplier values. CameraFocusMarker and CameraFocusOneOnOne behave
        /// the same way.
        /// </summary>
        IStageAction IStageDirectionApi.CameraFocusCharacter(CharacterId npc, float zoomMult, float speedMult)
        {
            return null;
        }

        IStageAction IStageDirectionApi.CameraFocusClear()
        {
            return null;
        }

        IStageAction IStageDirectionApi.CameraFocusMarker(MarkerId marker, float zoomMult, float speedMult)
        {
            return null;
        }

        IStageAction IStageDirectionApi.CameraFocusOneOnOne(CharacterId npc)
        {
            return null;
        }

        IStageAction IStageDirectionApi.ClearForcedMusic()
        {
            return null;
        }

        IStageAction IStageDirectionApi.ClearPreSceneState(CharacterId npc)
        {
            return null;
        }

        /// <summary>
        /// The minutes value is ignored; there is no delay action, so nothing here waits for any
        /// span of time.
        /// </summary>
        IStageAction IStageDirectionApi.Delay(float minutes)
        {
            return null;
        }

        IStageAction IStageDirectionApi.DisplayDemoCompleteMessage(string message)
        {
            return null;
        }

        IStageAction IStageDirectionApi.EnableEnvironment(EnvironmentId state)
        {
            return null;
        }

        /// <summary>
        /// The ending and both messages are discarded; no game-over screen is produced.
        /// MundaneGameOver and ToPerfectDayGameOver behave the same way.
        /// </summary>
        IStageAction IStageDirectionApi.EndingGameOver(EndingId ending, string message)
        {
            return null;
        }

        /// <summary>
        /// The one-character and two-character variants differ only in how many ids they accept.
        /// Neither uses its ids.
        /// </summary>
        IStageAction IStageDirectionApi.EnterAndFadeOthers1(CharacterId npc)
        {
            return null;
        }

        IStageAction IStageDirectionApi.EnterAndFadeOthers2(CharacterId npc1, CharacterId npc2)
        {
            return null;
        }

        IStageAction IStageDirectionApi.FadeAllNonAttendees()
        {
            return null;
        }

        IStageAction IStageDirectionApi.ExitScene1(CharacterId npc)
        {
            return null;
        }

        IStageAction IStageDirectionApi.ExitScene2(CharacterId npc1, CharacterId npc2)
        {
            return null;
        }

        /// <summary>
        /// The fade colour and duration are both ignored, in FadeFrom and FadeTo alike.
        /// </summary>
        IStageAction IStageDirectionApi.FadeFrom(FadeColor color, float duration)
        {
            return null;
        }

        IStageAction IStageDirectionApi.FadeTo(FadeColor color, float duration)
        {
            return null;
        }

        IStageAction IStageDirectionApi.ForceMusic(MusicStateId musicState)
        {
            return null;
        }

        /// <summary>
        /// All six look-at variants, whether aimed at a character or a marker and whether by body
        /// or head, discard both ids.
        /// </summary>
        IStageAction IStageDirectionApi.LookAt(CharacterId npc, CharacterId target)
        {
            return null;
        }

        IStageAction IStageDirectionApi.LookAtMarker(CharacterId npc, MarkerId marker)
        {
            return null;
        }

        IStageAction IStageDirectionApi.LookAtMarkerWithBody(CharacterId npc, MarkerId marker)
        {
            return null;
        }

        IStageAction IStageDirectionApi.LookAtMarkerWithHead(CharacterId npc, MarkerId marker)
        {
            return null;
        }

        IStageAction IStageDirectionApi.LookAtWithBody(CharacterId npc, CharacterId target)
        {
            return null;
        }

        IStageAction IStageDirectionApi.LookAtWithHead(CharacterId npc, CharacterId target)
        {
            return null;
        }

        IStageAction IStageDirectionApi.MeetHalfway(CharacterId actor1, CharacterId actor2)
        {
            return null;
        }

        /// <summary>
        /// Every movement variant below (walk, back, limp, run, sneak, with or without goal
        /// rotation, toward a character, or exiting) takes a character and a target and ignores
        /// both.
        /// </summary>
        IStageAction IStageDirectionApi.Move(CharacterId npc, MarkerId marker)
        {
            return null;
        }

        IStageAction IStageDirectionApi.MoveBack(CharacterId npc, MarkerId marker)
        {
            return null;
        }

        IStageAction IStageDirectionApi.MoveLimp(CharacterId npc, MarkerId marker)
        {
            return null;
        }

        IStageAction IStageDirectionApi.MoveNoGoalRot(CharacterId npc, MarkerId marker)
        {
            return null;
        }

        IStageAction IStageDirectionApi.MoveRunNoGoalRot(CharacterId npc, MarkerId marker)
        {
            return null;
        }

        IStageAction IStageDirectionApi.MoveRun(CharacterId npc, MarkerId marker)
        {
            return null;
        }

        IStageAction IStageDirectionApi.MoveSneak(CharacterId npc, MarkerId marker)
        {
            return null;
        }

        IStageAction IStageDirectionApi.MoveToCharStab(CharacterId npc, CharacterId target)
        {
            return null;
        }

        IStageAction IStageDirectionApi.MoveToCharTalk(CharacterId npc, CharacterId target)
        {
            return null;
        }

        IStageAction IStageDirectionApi.MundaneGameOver(string message)
        {
            return null;
        }

        /// <summary>
        /// The animation parameter id is not used.
        /// </summary>
        IStageAction IStageDirectionApi.Play(CharacterId npc, AnimParamId anim)
        {
            return null;
        }

        IStageAction IStageDirectionApi.PlayBookCinematic()
        {
            return null;
        }

        /// <summary>
        /// The music state and sound event ids passed to these music and sound methods are all
        /// discarded, including the marker positions of the persistent and positional sounds.
        /// </summary>
        IStageAction IStageDirectionApi.PlayMusic(MusicStateId musicState)
        {
            return null;
        }

        IStageAction IStageDirectionApi.PlayMusicSound(SoundEventId eventId)
        {
            return null;
        }

        IStageAction IStageDirectionApi.PlayPersistentSound(SoundEventId eventId, MarkerId marker)
        {
            return null;
        }

        IStageAction IStageDirectionApi.PlaySound(SoundEventId eventId, MarkerId marker)
        {
            return null;
        }

        IStageAction IStageDirectionApi.PlaySound2D(SoundEventId eventId)
        {
            return null;
        }

        IStageAction IStageDirectionApi.PostCharacterDeath(CharacterId npc)
        {
            return null;
        }

        IStageAction IStageDirectionApi.ReappearCharacters()
        {
            return null;
        }

        IStageAction IStageDirectionApi.ResetHeadOffset(CharacterId npc)
        {
            return null;
        }

        /// <summary>
        /// The two restore flags have no effect, since neither the character nor the flags are
        /// read.
        /// </summary>
        IStageAction IStageDirectionApi.RestorePreSceneState(CharacterId npc, bool restoreAnim, bool restoreTransform)
        {
            return null;
        }

        IStageAction IStageDirectionApi.SavePreSceneState(CharacterId npc)
        {
            return null;
        }

        /// <summary>
        /// The requested hour is not applied anywhere.
        /// </summary>
        IStageAction IStageDirectionApi.SetArtificialTimeOfDay(float newHour)
        {
            return null;
        }

        IStageAction IStageDirectionApi.SetMusicParam(string param, float value)
        {
            return null;
        }

        IStageAction IStageDirectionApi.Stop(CharacterId npc)
        {
            return null;
        }

        IStageAction IStageDirectionApi.StopMusic(MusicStateId musicState)
        {
            return null;
        }

        /// <summary>
        /// All three arguments, the play event, the marker and the stop event, are ignored.
        /// </summary>
        IStageAction IStageDirectionApi.StopPersistentSound(SoundEventId playEventId, MarkerId marker,
            SoundEventId stopEventId)
        {
            return null;
        }

        IStageAction IStageDirectionApi.Teleport(CharacterId npc, MarkerId marker)
        {
            return null;
        }

        IStageAction IStageDirectionApi.ToPerfectDayGameOver(string message)
        {
            return null;
        }

        IStageAction IStageDirectionApi.TurnToHeadOffset(CharacterId npc)
        {
            return null;
        }

        /// <summary>
        /// The four tutorial prompts take no arguments and produce no action.
        /// </summary>
        IStageAction IStageDirectionApi.TutorializeFastForward()
        {
            return null;
        }

        IStageAction IStageDirectionApi.TutorializeJournal()
        {
            return null;
        }

        IStageAction IStageDirectionApi.TutorializeMiniMap()
        {
            return null;
        }

        IStageAction IStageDirectionApi.TutorializeTimeline()
        {
            return null;
        }

        /// <summary>
        /// Returns null as ILoggableStageAction, the same empty result the IStageAction methods
        /// give.
        /// </summary>
        ILoggableStageAction IStageDirectionApi.ViewObject(CloseupId id)
        {
            return null;
        }

        /// <summary>
        /// Neither the event id nor the prompt text is used, so no yes/no choice is shown.
        /// </summary>
        IStageAction IStageDirectionApi.YesNoPrompt(HEventId eid, string text)
        {
            return null;
        }

        IStageAction IStageDirectionApi.ExitWalk(CharacterId npc, MarkerId marker)
        {
            return null;
        }

        IStageAction IStageDirectionApi.ExitRun(CharacterId npc, MarkerId marker)
        {
            return null;
        }

        /// <summary>
        /// Both print methods return no loggable action; PrintEnterInto ignores its character and
        /// middle text.
        /// </summary>
        ILoggableStageAction IStageDirectionApi.PrintCharacterChanges()
        {
            return null;
        }

        ILoggableStageAction IStageDirectionApi.PrintEnterInto(CharacterId enterer, string middleText)
        {
            return null;
        }
    }
}
