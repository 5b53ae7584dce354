/*
 * Plays an intro movie alongside an optional sound event while the main scene loads in the
 * background, then fades the video out and activates that scene. Start begins the async load with
 * activation held back and posts the sound event. Sound callbacks start the video and mark the
 * audio as ended, and loopPointReached marks the video as ended. Update fades the video and
 * releases the load once both have ended.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Video;

namespace Elsinore.Ui
{
    public class MoviePlayer : MonoBehaviour
    {
        public float PreFadeTime;
        public float FadeOutTime = 3f;
        public bool VideoWaitForAudioMarker = true;

        private VideoPlayer videoPlayer;

        /// <summary>
        /// Seconds waited after the video ended before fading starts; it is capped at PreFadeTime.
        /// </summary>
        private float preFadeElapsed;
        private bool audioEnded;
        private bool videoEnded;
        /// <summary>
        /// Set when the scene is released, so Update releases it only once.
        /// </summary>
        private bool loadStarted;
        private AsyncOperation sceneLoadOp;

        private void Awake()
        {
            this.videoPlayer = this.GetComponent<UnityEngine.Video.VideoPlayer>();
            this.videoPlayer.loopPointReached += this.endReached;

            Cursor.visible = false;
        }

        private void Start()
        {
            SoundManager.LoadBanks(null);

            this.sceneLoadOp = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Scenes/main");
            // The scene loads but stays inactive until Update sets allowSceneActivation.
            this.sceneLoadOp.allowSceneActivation = false;

            // Stays true when there is no AkEvent component or posting it fails; the video then
            // plays at once and the audio counts as finished.
            bool done = true;

            var e = this.GetComponent<AkEvent>();
            var s = this.GetComponent<AkState>();
            if (e != null && AkSoundEngine.PostEvent(
                (uint)e.eventID,
                this.gameObject,
                (uint)(AkCallbackType.AK_EndOfEvent | AkCallbackType.AK_Marker | AkCallbackType.AK_MusicSyncExit | AkCallbackType.AK_MusicSyncUserCue),
                (in_cookie, in_type, in_info) =>
                {
                    // Either the end of the event or a music sync exit counts as the audio ending.
                    // A marker or user cue labelled video_start starts the video.
                    switch (in_type)
                    {
                        case AkCallbackType.AK_EndOfEvent:
                            if (in_info is AkEventCallbackInfo)
                                this.audioEnded = true;
                            break;
                        case AkCallbackType.AK_Marker:
                            var f = in_info as AkMarkerCallbackInfo;
                            if (f != null && f.strLabel == "video_start")
                            {
                                this.videoPlayer.Play();
                            }
                            break;
                        case AkCallbackType.AK_MusicSyncUserCue:
                            var g = in_info as AkMusicSyncCallbackInfo;
                            if (g != null && g.userCueName == "video_start")
                            {
                                this.videoPlayer.Play();
                            }
                            break;
                        case AkCallbackType.AK_MusicSyncExit:
                            if (in_info is AkMusicSyncCallbackInfo)
                                this.audioEnded = true;
                            break;
                    }
                },
                null
            ) != AkSoundEngine.AK_INVALID_PLAYING_ID)
            {
                if (s != null)
                    s.HandleEvent(this.gameObject);

                // When not waiting for a marker, the video starts together with the audio.
                if (!this.VideoWaitForAudioMarker)
                {
                    this.videoPlayer.Play();
                }

                done = false;
            }

            if (done)
            {
                this.audioEnded = true;
                this.videoPlayer.Play();
            }
        }

        private void Update()
        {
            var time = Time.deltaTime;

            if (this.videoEnded && this.videoPlayer.targetCameraAlpha > 0)
            {
                if (this.preFadeElapsed < this.PreFadeTime)
                {
                    this.preFadeElapsed = Mathf.Min(this.PreFadeTime, this.preFadeElapsed + time);
                }
                else
                {
                    // Alpha drops by deltaTime / FadeOutTime each frame, so a full fade takes
                    // FadeOutTime seconds. With 3 at 60 fps, that is about 0.0056 per frame over
                    // 180 frames. A FadeOutTime of 0 or less cuts straight to 0.
                    var newAlpha = this.FadeOutTime > 0
                        ? this.videoPlayer.targetCameraAlpha - time / this.FadeOutTime
                        : 0f;
                    this.videoPlayer.targetCameraAlpha = Mathf.Clamp01(newAlpha);
                }
            }

            // Scene activation waits for the audio end, the video end and a complete fade, and all
            // sound is stopped first.
            if (this.audioEnded && this.videoEnded && this.videoPlayer.targetCameraAlpha <= 0 && loadStarted == false)
            {
                loadStarted = true;
                SoundManager.StopAll();
                this.sceneLoadOp.allowSceneActivation = true;
            }
        }

        private void endReached(VideoPlayer vp)
        {
            this.videoEnded = true;
        }
    }
}
