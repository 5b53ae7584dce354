/*
 * Answers every script query with a fixed value and ignores every command: each bool query returns
 * false, the player's room is always "limbo", and the void methods have empty bodies.
 * IsPlayerAttending is the only state, an auto-property that keeps whatever value is assigned.
 */
using Obbevo.Scripting;
using Elsinore.Log;
using UnityEngine;
using UnityEngine.UI;
using Steamworks;
using Papika;

namespace Elsinore.Game
{
    public sealed class DummyScriptApi : IScriptApi
    {
        bool IScriptApi.FlipCoin()
        {
            return false;
        }

        void IScriptApi.ResetEventToScheduled(HEventId e)
        {
        }

        void IScriptApi.ResetEventToScheduledP(PEventId e)
        {
        }

        /// <summary>
        /// Both time comparisons return false for any time, so no time is ever at or past a bound,
        /// nor at or before one.
        /// </summary>
        bool IScriptApi.IsCurrentTimeGeq(int time)
        {
            return false;
        }

        bool IScriptApi.IsCurrentTimeLeq(int time)
        {
            return false;
        }

        /// <summary>
        /// A new RoomId is built from the fixed name on every call.
        /// </summary>
        RoomId IScriptApi.CurrentRoomOfPlayer()
        {
            return new RoomId("limbo");
        }

        bool IScriptApi.IsEventActive(HEventId evnt)
        {
            return false;
        }

        bool IScriptApi.IsEventTimeWindowActive(HEventId evnt)
        {
            return false;
        }

        bool IScriptApi.IsCharacterHere(CharacterId npc)
        {
            return false;
        }

        bool IScriptApi.IsCharacterObserving(CharacterId npc)
        {
            return false;
        }

        void IScriptApi.NotNeededHack_ForceKillCharactersEvent(CharacterId cid)
        {
        }

        void IScriptApi.TutorialHack_CancelObservationEvent(HEventId id)
        {
        }

        void IScriptApi.ForceTriggerPhonyTerminalEvent()
        {
        }

        void IScriptApi.MarkEnter(CharacterId cid)
        {
        }

        void IScriptApi.MarkExit(CharacterId cid)
        {
        }

        public bool IsPlayerAttending { get; set; }
    }
}
