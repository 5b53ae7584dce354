using Elsinore;

namespace Elsinore.Game
{
    /// <summary>
    /// API surface for general scripting.
    /// </summary>
    public interface IScriptApi
    {
        /// <summary>
        /// Answer whether the player is attending a re-enactment.
        /// </summary>
        bool IsPlayerAttending { get; }

        /// <summary>
        /// Is the event clock earlier or equal than the provided value?
        /// </summary>
        bool IsCurrentTimeLeq(int time);

        /// <summary>
        /// Is the event clock later or equal than the provided value?
        /// </summary>
        bool IsCurrentTimeGeq(int time);

        /// <summary>
        /// Forces a playback event to reset itself to its original scheduled
        /// time, even if it's been disabled.
        /// </summary>
        void ResetEventToScheduledP(PEventId e);

        /// <summary>
        /// Forces a high level event to reset itself to its original scheduled
        /// time, even if it's been disabled.
        /// </summary>
        void ResetEventToScheduled(HEventId e);

        /// <summary>
        /// Is the event active according to the high level event system?
        /// </summary>
        bool IsEventActive(HEventId evnt);

        /// <summary>
        /// Is the event's time active according to the high level event system?
        /// </summary>
        bool IsEventTimeWindowActive(HEventId evnt);

        /// <summary>
        /// Which room is the player in, according to the script API?
        /// </summary>
        RoomId CurrentRoomOfPlayer();

        /// <summary>
        /// Is the character here, in the right room?
        /// </summary>
        bool IsCharacterHere(CharacterId npc);

        /// <summary>
        /// Is the player attending a scene with this character?
        /// </summary>
        bool IsCharacterObserving(CharacterId npc);

        /// <summary>
        /// Flips a coin.
        /// </summary>
        bool FlipCoin();

        /// <summary>
        /// Hack, delets the "Observing viscentio [time] to [time]" event
        /// from the PlaybackState so that it doesn't stick around for the
        /// tutorial.
        /// </summary>
        void TutorialHack_CancelObservationEvent(HEventId id);

        /// <summary>
        /// Hack, forcibly ends any characters that think they are in an
        /// re-enactment at this time, used to fix Bug #808
        /// </summary>
        void NotNeededHack_ForceKillCharactersEvent(CharacterId cid);

        /// <summary>
        /// Hack to put the end in sight on a day loop where the player went
        /// to bed early.
        /// </summary>
        void ForceTriggerPhonyTerminalEvent();

        /// <summary>
        /// Hack to put the control over an NPC as part of the script execution.
        /// </summary>
        void MarkEnter(CharacterId cid);

        /// <summary>
        /// Hack to take the control over an NPC as part of the script execution.
        /// </summary>
        void MarkExit(CharacterId cid);
    }

    /// <summary>
    /// Extra macros only available for the game engine.
    /// </summary>
    public interface IScriptApiWithMacros : IScriptApi
    {
        /// <summary>
        /// What time is it, in this game state?
        /// </summary>
        GameClock CurrentTime { get; }

        /// <summary>
        /// Given a day and a time (military date), returns a datetime which is
        /// offset by the amount of time that the event clock started the game.
        /// </summary>
        GameClock Time(int day, int hour, int minute);

        /// <summary>
        /// Forces the game over state change and sets the error code to the
        /// first matching error code for the chosen message, or the passed
        /// message into the game data if none exists.
        /// </summary>
        void ForceGameOver(string message);
    }
}
