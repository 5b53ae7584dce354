/*
 * Music directions are rebuilt from their type keys: the three music types each go to their own
 * Parse, and any other key throws an ArgumentException.
 */
using System;
using Elsinore.Game;
using static Obbevo.IO.Json;

namespace Elsinore
{
    /// <summary>
    /// Keeps no state of its own (the music follows the restored events); it only rebuilds saved
    /// music directions by type key.
    /// </summary>
    public sealed class MusicSaveLoader : IStageDirectionSaveLoader
    {
        public static readonly string CategoryName = "Music";
        public string Category => CategoryName;

        public GameRunner.StageDirectionState[] SaveState(ObjectTracker tracker)
        {
            // Returning an empty array means a save holds no music entries, which is why
            // RestoreState can do nothing.
            return new GameRunner.StageDirectionState[0];
        }

        public void RestoreState(ObjectTracker tracker, GameRunner.StageDirectionState data)
        {
        }

        public ISerializableStageDirection LoadStageDirection(string type, JsonValue j)
        {
            switch (type)
            {
            // Of these three types, MusicSkipHandler re-applies only ChangeMusic and
            // SetMusicParameter when events are skipped.
            case ChangeMusicDirection.TypeKey:
                return ChangeMusicDirection.Parse(j);
            case SetMusicParameterDirection.TypeKey:
                return SetMusicParameterDirection.Parse(j);
            case PlayMusicSoundDirection.TypeKey:
                return PlayMusicSoundDirection.Parse(j);
            default:
                throw new ArgumentException("invalid stage direction type for loader");
            }
        }
    }
}
