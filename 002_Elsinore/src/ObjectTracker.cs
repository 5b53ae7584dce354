using System;
using Elsinore;
using Elsinore.Game;
using Elsinore.Ui;
using UnityEngine;
using Rewired;
using System.Collections.Generic;
using static Obbevo.Logic;
using static Elsinore.Miscellany;
using Obbevo;
using System.Linq;

using Debug = UnityEngine.Debug;


/// <summary>
/// A single game object to store references to all the key game structures that last for the duration of the game, like the player and GUI
/// This prevents us from calling FindObjectOfType<T> everywhere.
/// </summary>
[ExecuteInEditMode]
public partial class ObjectTracker : MonoBehaviour
{
    // singleton
    public static ObjectTracker Instance { get; private set; }
    // components
    public CharacterMovement Player { get; private set; }
    /// <summary>
    /// Looked up on every access instead of cached.
    /// </summary>
    public PlayerMove PlayerMove => Player.GetComponent<PlayerMove>();
    public EndingBookObject EndingBook { get; private set; }
    public ImTheBoss Boss { get; private set; }
    public IGameInfo Info => Boss.Info;
    /// <summary>
    /// Each of these chains through Boss, so they throw if accessed before Awake sets it.
    /// </summary>
    public LogicState Logic => Info.State.Logic;
    public AllTheGui Gui { get; private set; }
    public HistoryTracker HistoryTracker { get; private set; }
    public CharacterMovement[] Movements { get; private set; }
    public Camera MainCamera { get; private set; }
    public IsometricCamera IsometricCamera { get; private set; }
    public SoundManager SoundManager { get; private set; }
    public PetManager PetManager { get; private set; }
    public PlayerInputManaged PlayerInput { get; private set; }


    /// <summary>
    /// The characters are stored by name instead of a reference. This is done so the whole character can be in a different scene, but all the NPC objects are statically hardcoded so are impossible to load dynamically,
    /// but are getting loaded in Main anyways
    /// </summary>
    Dictionary<CharacterId, CharacterBehavior> npcs;
    Dictionary<CharacterId, CharacterMovement> npcMovements;

    /// <summary>
    /// A dictionary of all the rooms' names to easily find them.
    /// </summary>
    Dictionary<RoomId, RoomMarker> rooms;
    Dictionary<StageMarkerId, StageMarker> stages;

    /// <summary>
    /// used to cache 'find's internally (GameObject.Find is slow)
    /// </summary>
    Dictionary<string, GameObject> findCache;

    /// <summary>
    /// ToDictionary throws on duplicate ids, so two scene objects sharing an id break Awake.
    /// </summary>
    private static Dictionary<IdType, ComType> populate<IdType, ComType>() where ComType: MonoBehaviour, IIdentifiable<IdType> =>
        FindObjectsOfType<ComType>().ToDictionary(c => c.Id, c => c);

    private void Awake()
    {
        // Set first so anything referenced during the lookups below can already reach the
        // singleton.
        Instance = this;

        npcs = populate<CharacterId, CharacterBehavior>();
        npcMovements = populate<CharacterId, CharacterMovement>();
        rooms = populate<RoomId, RoomMarker>();
        stages = populate<StageMarkerId, StageMarker>();

        // has to be find player currently because some scenes dynamically find the player
        Player = FindObjectOfType<PlayerMove>().GetComponent<CharacterMovement>();
        Boss = GetComponent<ImTheBoss>();
        Gui = FindObjectOfType<AllTheGui>();
        HistoryTracker = GetComponent<HistoryTracker>();
        PetManager = FindObjectOfType<PetManager>();
        EndingBook = FindObjectOfType<EndingBookObject>();
        findCache = new Dictionary<string, GameObject>();
        // Requires an object named exactly "Main Camera"; otherwise this throws and Awake stops
        // here.
        MainCamera = GameObject.Find("Main Camera").GetComponent<Camera>();
        IsometricCamera = FindObjectOfType<IsometricCamera>();
        SoundManager = global::SoundManager.Find();
        Movements = FindObjectsOfType<CharacterMovement>();

        if(ReInput.isReady)
        {
            GetPlayerInput();
        }
        else
        {
            // Rewired may not be initialized yet; deferring ensures the input component is added
            // only once input exists.
            ReInput.InitializedEvent += GetPlayerInput;
        }
    }

    private void GetPlayerInput()
    {
        PlayerInput = gameObject.AddComponent<PlayerInputManaged>();
    }

    /// <summary>
    /// Unknown ids give null rather than throwing.
    /// </summary>
    public CharacterBehavior Npc(CharacterId id) => npcs.GetOrElse(id, null);
    public CharacterBehavior[] AllNpcs() => npcs.Values.ToArray();

    public CharacterMovement CharacterMovement(CharacterId id) => npcMovements.GetOrElse(id, null);
    public RoomMarker RoomMarker(RoomId id) => rooms.GetOrElse(id, null);
    public StageMarker StageMarker(StageMarkerId id) => stages.GetOrElse(id, null);
    /// <summary>
    /// Stage markers take precedence over rooms sharing the same name; a name matching neither
    /// throws.
    /// </summary>
    public ILocationMarker Marker(UnknownMarkerId id)
    {
        if (stages.TryGetValue(new StageMarkerId(id.Name), out var stage)) return stage;
        if (rooms.TryGetValue(new RoomId(id.Name), out var room)) return room;
        throw new ArgumentException("cannot find marker with id " + id.Name, nameof(id));
    }

    /// <summary>
    /// Add the singular speaking NPC's movement
    /// </summary>
    /// <param name="cmove"></param>
    public void RegisterMovement(CharacterMovement cmove)
    {
        // Ignores duplicates rather than replacing, so the first registered movement for an id
        // wins.
        if (!npcMovements.ContainsKey(cmove.Id))
        {
            // this actually happens in the editor...
            npcMovements.Add(cmove.Id, cmove);
        }
    }

    public GameObject Find(string name)
    {
        if (!findCache.TryGetValue(name, out var result))
        {
            result = GameObject.Find(name);
            // Misses are cached too, so an object created after the first lookup of its name is
            // never found through this method.
            findCache.Add(name, result);
        }

        return result;
    }
}
