// Stands in for the Wwise scene components and bank manager (the sound engine is not on these
// machines; compiled into Elsinore.csproj beside the game's own AkEnums*.cs): banks load at once (the
// async callback comes at the end of the frame), events and states go to
// AkSoundEngine.
using System.Collections.Generic;
using UnityEngine;

namespace AK.Wwise
{
    /// <summary>The names a component refers to in the sound project.</summary>
    public class Bank { public string Name; }
    public class Event { public string Name; }
    public class State { public string GroupName, Name; }
}

public static class AkBankManager
{
    static readonly HashSet<string> loaded = new HashSet<string>();

    static AKRESULT load(string name) => loaded.Add(name) ? AKRESULT.AK_Success : AKRESULT.AK_BankAlreadyLoaded;

    public static void LoadBank(string name, bool decodeBank, bool saveDecodedBank) => load(name);

    public static void LoadBankAsync(string name, AkCallbackManager.BankCallback callback = null)
    {
        var result = load(name);
        if (callback != null)
        {
            AkInitializer.Ensure();
            AkCallbackManager.PendingBankCallbacks.Add(() => callback(AkSoundEngine.GetIDFromString(name), System.IntPtr.Zero, result, 0, null));
        }
    }
}

public class AkBank : MonoBehaviour
{
    public AK.Wwise.Bank data = new AK.Wwise.Bank();
    /// <summary>Ids of the scene triggers that load the bank; empty means it is loaded with all the others.</summary>
    public List<int> triggerList = new List<int>();

    public void HandleEvent(GameObject in_gameObject) => AkBankManager.LoadBank(data.Name, false, false);
}

public class AkEvent : MonoBehaviour
{
    public AK.Wwise.Event data = new AK.Wwise.Event();
    uint playingId;

    public int eventID => (int)AkSoundEngine.GetIDFromString(data.Name);

    /// <summary>Posts the event on the given object, or on this one when none is given.</summary>
    public void HandleEvent(GameObject in_gameObject)
        => playingId = AkSoundEngine.PostEvent(data.Name, in_gameObject != null ? in_gameObject : gameObject);

    public void Stop(int transitionDurationMs, AkCurveInterpolation curve) => AkSoundEngine.StopPlayingID(playingId, transitionDurationMs, curve);
}

public class AkState : MonoBehaviour
{
    public AK.Wwise.State data = new AK.Wwise.State();

    public void HandleEvent(GameObject in_gameObject) => AkSoundEngine.SetState(data.GroupName, data.Name);
}

/// <summary>The listener the game's sounds are heard from.</summary>
public class AkAudioListener : MonoBehaviour { }
