using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static Obbevo.Pathfinding;
using UnityEngine;
using UnityEngine.SceneManagement;
using TMPro;
using Elsinore;
using Elsinore.Game;
using static Elsinore.Miscellany;
using Elsinore.Ui;
using Obbevo;
using Debug = UnityEngine.Debug;
using GameMode = Elsinore.Game.GameMode;

/// <summary>
/// Loading-screen scene: starts audio bank loading, preloads and compiles game data and save data,
/// then activates the main scene only once the banks are in and the logo video has ended.
/// </summary>
public class LoadingScreen : MonoBehaviour
{
    [SerializeField]
    private TextMeshProUGUI text;

    [SerializeField]
    private UnityEngine.Video.VideoPlayer logoPlayer;

    private bool isVideoFinished;
    private bool areBanksLoaded;

    private void Awake()
    {
        isVideoFinished = false;
        areBanksLoaded = false;

        // The video only starts after the banks load, so this flag is the last gate before the
        // main scene may activate.
        logoPlayer.loopPointReached += delegate (UnityEngine.Video.VideoPlayer vp)
        {
            isVideoFinished = true;
        };
    }

    /// <summary>
    /// Not subscribed to any event here; the load coroutine gates scene activation with the
    /// isVideoFinished flag instead.
    /// </summary>
    private void endReached(UnityEngine.Video.VideoPlayer vp)
    {
        SoundManager.StopAll();
        UnityEngine.SceneManagement.SceneManager.LoadScene(0);
    }

    private void Start()
    {
        StartCoroutine(load());
        StartCoroutine(GuiUtils.AnimateEllipses(text));
    }

    private static GameMode startingGameMode() =>
        GameInitialization.DebugConfig.OverrideStartingState.GetOpt(GameInitialization.GameConfig.StartingState);

    private static GameMode[] modesToLoad()
    {
        var startingMode = startingGameMode();
        // Loads every mode sharing the starting mode's category, so switching between those modes
        // later needs no further loading.
        return MyEnum.values<GameMode>().Where(m => GameRunner.GameModeCategory(m) == GameRunner.GameModeCategory(startingMode)).ToArray();
    }

    private IEnumerator load()
    {
        float bankLoadStartTime = 0;
        int numPendingBanks = 0;
        // The logo video and its sound event start only here, so the video never plays before the
        // audio banks are ready.
        Action bankLoadDone = delegate
        {
            areBanksLoaded = true;
            var bankLoadTime = Time.realtimeSinceStartup - bankLoadStartTime;
            Debug.LogFormat("finished loading {0} audio banks in {1} seconds", numPendingBanks, bankLoadTime);

            logoPlayer.Play();
            logoPlayer.GetComponent<AkEvent>().HandleEvent(logoPlayer.gameObject);
        };

        // Yielding one frame first lets the loading screen render before any heavy work begins.
        yield return null;

        // start the bank load ASAP
        numPendingBanks = 0;
        bankLoadStartTime = Time.realtimeSinceStartup;

        // The callback may run later or on another call path; areBanksLoaded is polled below
        // rather than assumed set here.
        numPendingBanks = SoundManager.LoadBanks(bankLoadDone);
        if (numPendingBanks > 0)
        {
            Debug.LogFormat("loading {0} audio banks", numPendingBanks);
        }

        // start loading the game data
        Debug.LogFormat("starting game data load at {0}", Time.realtimeSinceStartup);
        var modesToLoad = LoadingScreen.modesToLoad();
        for (int i = 0; i < modesToLoad.Length; i ++)
        {
            var mode = modesToLoad[i];

            Debug.LogFormat("preloading files for mode {0}", mode);
            GameInitialization.LoadGameFiles(mode);

            // wait a frame in case a loading animation would help
            yield return null;
        }
        modesToLoad = null;

        Debug.LogFormat("starting game data compilation at {0}", Time.realtimeSinceStartup);
        // Single-thread mode runs the compile on the main thread, which freezes the ellipsis
        // animation until it returns.
        if (GameInitialization.DebugConfig.UseSingleThreadOnLoad)
        {
            LoadGameData();
            yield return null;
        }
        else
        {
            // LoadGameData must not touch Unity objects that are main-thread only, since it runs
            // on a worker thread here.
            var gameDataLoader = new System.Threading.Thread(LoadGameData);
            gameDataLoader.Start();
            while (gameDataLoader.IsAlive)
            {
                // wait a frame to give it time, but wait on the thread to ensure we don't start loading the scene while data compiles
                yield return null;
            }
        }

        // load the save data
        Debug.LogFormat("starting save data load at {0}", Time.realtimeSinceStartup);
        // need to find the save load directive here because SaveData.Instance is a static Lazy, but SaveLoad is a MB (so the only way to hook up is via the inspector),
        // and CF requires that object to be visible in the static dialog list (so it can't live in the old game object scene that won't be visible here)
        var svld = FindObjectOfType<SaveLoad>();
        // Captures svld; if no SaveLoad exists in the scene this throws when run, on whichever
        // thread runs it.
        Action svldLoad = () =>
        {
            svld.LoadData(LoadingScreen.startingGameMode());
            GC.Collect();
        };
        if (GameInitialization.DebugConfig.UseSingleThreadOnLoad)
        {
            svldLoad();
            yield return null;
        }
        else
        {
            var saveLoader = new System.Threading.Thread(() => svldLoad());
            saveLoader.Start();
            while (saveLoader.IsAlive)
            {
                // wait a frame to give it time, but wait on the thread to ensure we don't start loading the scene while data compiles
                yield return null;
            }
        }

        // load the scene load async
        Debug.LogFormat("starting scene load at {0}", Time.realtimeSinceStartup);
        // Started only after game and save data finish, so the main scene never initializes
        // against half-built data.
        var asyncScene = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Scenes/main", LoadSceneMode.Single);

        // block the scene changing for now
        asyncScene.allowSceneActivation = false;

        // wait on the scene to load
        while (asyncScene.progress < 0.9f)
        {
            // With activation blocked, Unity stops progress at 0.9, so this loop ends once loading
            // is done but before activation.
            yield return null;
        }

        // scene is done; doing initialization
        Debug.LogFormat("starting scene activation at {0}", Time.realtimeSinceStartup);

        // wait on banks and video
        yield return null;
        Debug.Log("waiting on banks");
        while (!areBanksLoaded)
        {
            yield return null;
        }

        Debug.Log("banks done");
        Debug.Log("waiting on video");
        while (!isVideoFinished)
        {
            yield return null;
        }
        Debug.Log("video done");

        // Activation happens only when banks are loaded and the video has finished, whichever
        // comes last.
        asyncScene.allowSceneActivation = true;
        Debug.Log("now allowing scene activation");

        // Local function so both the threaded and single-thread paths share it; it recomputes the
        // mode list because the outer variable was cleared.
        void LoadGameData()
        {
            foreach (var dataMode in LoadingScreen.modesToLoad())
            {
                Debug.LogFormat("precompiling data for mode {0}", dataMode);
                GameInitialization.GameDataForMode(dataMode);
            }
            GC.Collect();
        }
    }
}
