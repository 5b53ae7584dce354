using UnityEngine;

/// <summary>
/// The persistent object carrying the components that live across scene loads (SaveLoad,
/// SoundManager): the first instance is kept for the whole run, any later copy (one comes with
/// every scene that holds it) destroys itself.
/// </summary>
public class GlobalSingletonifier : MonoBehaviour
{
    public static GlobalSingletonifier instance { get; private set; }

    void Awake()
    {
        if (instance != null && instance != this)
        {
            Destroy(gameObject);
            return;
        }
        instance = this;
        DontDestroyOnLoad(gameObject);
    }
}
