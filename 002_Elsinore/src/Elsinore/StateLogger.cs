/*
 * Writes a log of game states, one JSON value per line, each serialized as a delta against the
 * state logged before it, with a full state at fixed intervals of schedule time. LogState writes
 * only while debugScheduleStateFile is non-null, and Dispose closes that writer and sets it to
 * null. previousState carries the last logged state from one LogState call to the next, so the
 * order of calls sets what each delta is taken against.
 */
namespace Elsinore
{
    using static Obbevo.IO.Json;
    using Elsinore.Game;
    using System;
    using System.IO;

    public class StateLogger : IDisposable
    {
        #region Constants (1) 

        /// <summary>
        /// The schedule-time period for full-state records: a state whose CurrentTime is a positive
        /// multiple of it, such as 500 or 1000, is written in full.
        /// </summary>
        private const int STATE_HISTORY_KEYFRAME_PERIOD = 500;

        #endregion Constants 

        #region Fields (2) 

        private StreamWriter debugScheduleStateFile;
        /// <summary>
        /// Copy of the last logged state; it is null until the first write, so the first record has
        /// nothing to diff against.
        /// </summary>
        private GameState previousState;
        #endregion Fields 

        #region Constructors (1) 

        #endregion Constructors 

        #region Delegates and Events (1) 

        /// <summary>
        /// The writer is nulled after closing, so a second Dispose does nothing and later LogState
        /// calls write nothing.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (this.debugScheduleStateFile != null)
            {
                this.debugScheduleStateFile.Close();
                this.debugScheduleStateFile = null;
            }
        }

        #endregion Delegates and Events 

        #region Methods (2) 

        public void Initialize(GameState startingState)
        {
        }

        public void LogState(GameState state)
        {
            if (this.debugScheduleStateFile != null)
            {
                GameState oldState = this.previousState;
                // The > 0 test excludes time 0, and the check needs an exact multiple: a state at
                // 999 followed by one at 1001 produces no full record.
                if (state.Schedule.CurrentTime > 0 && state.Schedule.CurrentTime % STATE_HISTORY_KEYFRAME_PERIOD == 0)
                {
                    // Emit a full state for this state
                    oldState = null;
                }

                // A null oldState, from the first call or from a keyframe, is the case where no
                // delta base is supplied.
                JsonValue j = state.SerializeDelta(oldState.ToOptionC());

                j.SerializeTo(this.debugScheduleStateFile);
                // The newline keeps each record on its own line, so the file can be read back one
                // value per line.
                this.debugScheduleStateFile.Write("\n");

                if (this.previousState == null)
                {
                    // The first logged state is cloned into a new instance; later calls use
                    // CloneInto to overwrite that same instance, and this happens after
                    // serializing so the next delta is taken against this state.
                    this.previousState = state.Clone();
                }
                else
                {
                    GameState.CloneInto(state, this.previousState);
                }
            }
        }

        #endregion Methods 
    }
}
