/*
 * Saves and restores the visible time of day as stage-direction state under the category
 * "TimeOfDay", but only when the tracker reports a non-main game. SaveState stores
 * VisibleTime.MinutesFromEpoch as a single integer entry named "main". RestoreState reads that
 * integer back into a GameClock and applies it through tracker.Boss.SetVisibleTimeOfDay. In the
 * main game, saving yields an empty array and restoring does nothing.
 */
namespace Elsinore
{
    using static Obbevo.IO.Json;
    using Elsinore.Game;
    using static Elsinore.GameRunner;
    using System;

    public sealed class TimeOfDaySaveLoader : IStageDirectionSaveLoader
    {
        #region Member Variables (1) 

        public string Category { get { return "TimeOfDay"; } }

        #endregion Member Variables 

        #region Constructors (2) 

        public TimeOfDaySaveLoader()
        {
        }

        #endregion Constructors 

        #region Delegates and Events (1) 

        /// <summary>
        /// Any call throws NotSupportedException; this category's data goes only through SaveState
        /// and RestoreState.
        /// </summary>
        public ISerializableStageDirection LoadStageDirection(string type, JsonValue j)
        {
            throw new NotSupportedException();
        }

        #endregion Delegates and Events 

        #region Methods (2) 

        public void RestoreState(ObjectTracker tracker, StageDirectionState data)
        {
            if (tracker.Info.IsNonMainGame)
            {
                // This reverses SaveState: the integer written there as minutes from the epoch
                // becomes the GameClock value here.
                var minutesFromEpoch = new GameClock(data.Value.AsInt);
                tracker.Boss.SetVisibleTimeOfDay(minutesFromEpoch);
            }
        }

        public StageDirectionState[] SaveState(ObjectTracker tracker)
        {
            if (tracker.Info.IsNonMainGame)
            {
                JsonValue num = JsonValue.NewInt(tracker.Info.VisibleTime.MinutesFromEpoch);
                return new[] { new StageDirectionState(this.Category, "main", num) };
            }
            else
            {
                return new StageDirectionState[0];
            }
        }

        #endregion Methods 
    }
}
