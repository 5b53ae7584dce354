// Stands in for the Wwise sound engine (not on these machines; compiled into Elsinore.csproj beside
// the game's own AkEnums*.cs): every call succeeds and no sound is made. Posted events play until the
// end of the frame (AkCallbackManager.PostCallbacks), which ends them and fires
// their end-of-event callbacks; parameters and states are kept so a later read sees them.
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public enum AKRESULT { AK_Success = 1, AK_Fail = 2, AK_BankAlreadyLoaded }

[Flags]
public enum AkCallbackType : uint
{
    AK_EndOfEvent = 0x0001,
    AK_Marker = 0x0004,
    AK_MusicSyncExit = 0x0800,
    AK_MusicSyncUserCue = 0x2000,
}

public enum AkCurveInterpolation { AkCurveInterpolation_SineRecip = 7, AkCurveInterpolation_Constant = 9 }

public static class AkSoundEngine
{
    public const uint AK_INVALID_PLAYING_ID = 0;

    internal class PlayingEvent
    {
        public uint PlayingId, EventId, Flags;
        public GameObject GameObject;
        public AkCallbackManager.EventCallback Callback;
        public object Cookie;
        public bool Stopped;
    }

    /// <summary>Events posted since the last PostCallbacks, stopped ones included.</summary>
    internal static readonly List<PlayingEvent> Posted = new List<PlayingEvent>();
    static uint lastPlayingId;
    static readonly HashSet<GameObject> registered = new HashSet<GameObject>();
    static readonly Dictionary<(string, GameObject), float> rtpcValues = new Dictionary<(string, GameObject), float>();
    static readonly Dictionary<string, string> states = new Dictionary<string, string>();

    public static bool IsInitialized() => true;

    /// <summary>The engine's id of a name: 32-bit FNV-1 hash of the lower-cased name.</summary>
    public static uint GetIDFromString(string name)
    {
        uint hash = 2166136261;
        foreach (var b in Encoding.UTF8.GetBytes(name.ToLowerInvariant()))
        {
            hash = (hash * 16777619) ^ b;
        }
        return hash;
    }

    public static uint PostEvent(string eventName, GameObject gameObject) => PostEvent(GetIDFromString(eventName), gameObject, 0, null, null);
    public static uint PostEvent(uint eventId, GameObject gameObject) => PostEvent(eventId, gameObject, 0, null, null);
    public static uint PostEvent(string eventName, GameObject gameObject, uint flags, AkCallbackManager.EventCallback callback, object cookie)
        => PostEvent(GetIDFromString(eventName), gameObject, flags, callback, cookie);

    /// <summary>Returns the new playing id; the game object is registered as the engine's integration does.</summary>
    public static uint PostEvent(uint eventId, GameObject gameObject, uint flags, AkCallbackManager.EventCallback callback, object cookie)
    {
        AkInitializer.Ensure();
        registered.Add(gameObject);
        var e = new PlayingEvent { PlayingId = ++lastPlayingId, EventId = eventId, Flags = flags, GameObject = gameObject, Callback = callback, Cookie = cookie };
        Posted.Add(e);
        return e.PlayingId;
    }

    /// <summary>The event stops sounding now; its end callback still fires at the next PostCallbacks.</summary>
    public static void StopPlayingID(uint playingId)
    {
        foreach (var e in Posted)
        {
            if (e.PlayingId == playingId) e.Stopped = true;
        }
    }

    public static void StopPlayingID(uint playingId, int transitionDurationMs, AkCurveInterpolation curve) => StopPlayingID(playingId);

    public static void StopAll()
    {
        foreach (var e in Posted) e.Stopped = true;
    }

    /// <summary>Fills ids with the events playing on the object; count goes in as the room there and comes out as the number found.</summary>
    public static AKRESULT GetPlayingIDsFromGameObject(GameObject gameObject, ref uint count, uint[] ids)
    {
        uint found = 0;
        foreach (var e in Posted)
        {
            if (!e.Stopped && e.GameObject == gameObject && found < count) ids[found++] = e.PlayingId;
        }
        count = found;
        return AKRESULT.AK_Success;
    }

    /// <summary>A value set on a game object overrides the global one for that object.</summary>
    public static AKRESULT SetRTPCValue(string name, float value, GameObject gameObject = null)
    {
        rtpcValues[(name, gameObject)] = value;
        return AKRESULT.AK_Success;
    }

    public static float GetRTPCValue(string name, GameObject gameObject = null)
        => rtpcValues.TryGetValue((name, gameObject), out var v) || rtpcValues.TryGetValue((name, null), out v) ? v : 0f;

    public static AKRESULT SetState(string stateGroup, string state)
    {
        states[stateGroup] = state;
        return AKRESULT.AK_Success;
    }

    /// <summary>The state last set in the group, or null.</summary>
    public static string GetState(string stateGroup) => states.TryGetValue(stateGroup, out var s) ? s : null;

    public static AKRESULT SetSwitch(uint switchGroup, uint switchState, GameObject gameObject) => AKRESULT.AK_Success;

    public static AKRESULT SetObjectObstructionAndOcclusion(GameObject emitter, GameObject listener, float obstruction, float occlusion) => AKRESULT.AK_Success;

    public static AKRESULT RegisterGameObj(GameObject gameObject, string name)
    {
        registered.Add(gameObject);
        return AKRESULT.AK_Success;
    }

    public static AKRESULT UnregisterGameObj(GameObject gameObject)
    {
        registered.Remove(gameObject);
        return AKRESULT.AK_Success;
    }

    public static bool IsGameObjectRegistered(GameObject gameObject) => registered.Contains(gameObject);
}
