// Stands in for the Wwise callback manager, callback infos and initializer component (the sound
// engine is not on these machines; compiled into Elsinore.csproj beside the game's own AkEnums*.cs).
// PostCallbacks is the engine's once-a-frame step, run by AkInitializer after every frame: it ends the
// events posted since the last step and delivers their end-of-event and bank-load callbacks.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>Steps the sound engine after every frame; AkSoundEngine puts one in the scene when first used.</summary>
public class AkInitializer : MonoBehaviour
{
    static AkInitializer instance;

    internal static void Ensure()
    {
        if (instance == null)
        {
            var go = new GameObject("WwiseGlobal");
            DontDestroyOnLoad(go);
            instance = go.AddComponent<AkInitializer>();
        }
    }

    void LateUpdate() => AkCallbackManager.PostCallbacks();
}

public static class AkCallbackManager
{
    public delegate void EventCallback(object in_cookie, AkCallbackType in_type, AkCallbackInfo in_info);
    public delegate void BankCallback(uint in_bankID, IntPtr in_InMemoryBankPtr, AKRESULT in_eLoadResult, uint in_memPoolId, object in_Cookie);

    internal static readonly List<Action> PendingBankCallbacks = new List<Action>();

    public static void PostCallbacks()
    {
        // Taken first: a callback may post events or load banks, which then wait for the next step.
        var ended = AkSoundEngine.Posted.ToArray();
        AkSoundEngine.Posted.Clear();
        var banks = PendingBankCallbacks.ToArray();
        PendingBankCallbacks.Clear();
        foreach (var bank in banks) bank();
        foreach (var e in ended)
        {
            if (e.Callback != null && (e.Flags & (uint)AkCallbackType.AK_EndOfEvent) != 0)
            {
                e.Callback(e.Cookie, AkCallbackType.AK_EndOfEvent, new AkEventCallbackInfo(e.PlayingId, e.EventId));
            }
        }
    }
}

public class AkCallbackInfo { }

public class AkEventCallbackInfo : AkCallbackInfo
{
    public AkEventCallbackInfo(uint playingID, uint eventID) { this.playingID = playingID; this.eventID = eventID; }

    public readonly uint playingID;
    public readonly uint eventID;
}

/// <summary>A marker in the sound data; no sound data is here, so none is ever reached.</summary>
public class AkMarkerCallbackInfo : AkEventCallbackInfo
{
    public AkMarkerCallbackInfo(uint playingID, uint eventID) : base(playingID, eventID) { }

    public string strLabel;
}

/// <summary>A music sync point; no music data is here, so none is ever reached.</summary>
public class AkMusicSyncCallbackInfo : AkCallbackInfo
{
    public string userCueName;
}
