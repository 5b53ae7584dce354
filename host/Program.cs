// The start: does the engine's part for the game. No engine scenes exist, so this builds the
// objects the loading scene and the main scene would hold (blank where the engine would load art),
// drives the engine stand-in's frame loop, plays a number of game minutes and quits through the
// game's own quit path, which saves progress. Run it in the folder holding config.json and
// Content/ (002_Elsinore).
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Elsinore.Ui;
using ConsoleRunner = Obbevo.Console.ConsoleRunner;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace Host
{
    /// <summary>Passes the game's log events on to its log file and prints them.</summary>
    sealed class Printer : Elsinore.Logging.ILogger
    {
        readonly Elsinore.Logging.ILogger file;
        public Printer(Elsinore.Logging.ILogger file) { this.file = file; }

        public void LogEvent(Elsinore.Logging.EventData e)
        {
            Console.WriteLine("[{0}] {1} {2}", e.GameTime, e.TypeId, e.Detail);
            file.LogEvent(e);
        }

        public void Flush() => file.Flush();
        public void Close() => file.Close();
    }

    public static class Program
    {
        const float FrameSeconds = 0.1f;
        /// <summary>Frames between two lines of input: the dialogue drops a press that comes within ten frames of the one it last took.</summary>
        const int PressFrames = 12;
        const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        /// <summary>
        /// usage: Host [--minutes N] (game minutes to play, default 10). Each line of the standard
        /// input names an action of the game's input (RewiredConsts.Action: Journal, Map, Log,
        /// Pause, Confirm, Cancel, Console, ...), pressed in turn while the game plays; or is
        /// "click NAME", the pointer on the active object named NAME; or, while the debug
        /// console is open, a line typed into it.
        /// </summary>
        public static int Main(string[] args)
        {
            var minutes = 10;
            var i = Array.IndexOf(args, "--minutes");
            if (i >= 0 && (i + 1 >= args.Length || !int.TryParse(args[i + 1], out minutes)))
            {
                Console.Error.WriteLine("usage: Host [--minutes N]");
                return 2;
            }

            Boot();
            if (boss == null) return Fail("the loading screen did not load the main scene" + (loadingStopped != null ? ": it stopped: " + loadingStopped : ""));
            if (!boss.IsGameInitialized) return Fail("the game did not start");
            // A saved game opens on the title screen: the player chooses to go on.
            var title = Object.FindObjectOfType<SplashScreenUI>();
            if (title != null && title.isActiveAndEnabled)
                foreach (var button in new[] { "ContinueButton", "StartTutorialButton" }.Select(b => (ElsinoreButton)Get(title, b)))
                    if (button.gameObject.activeSelf) { Debug.Log("host: choosing " + button.name); button.OnClick.Invoke(); break; }
            var start = boss.Info.Time.TotalMinutesF;
            Debug.LogFormat("host: game started at loop {0}, minute {1}", boss.Info.Time.Loop, start);
            var keys = new ConcurrentQueue<string>();
            new System.Threading.Thread(() => { for (string line; (line = Console.In.ReadLine()) != null;) if (line.Trim().Length > 0) keys.Enqueue(line.Trim()); }) { IsBackground = true }.Start();
            // Played until the minutes are over; after the main scene has gone (the credits), until the game quits.
            for (int frames = 0, next = 0; (!boss || boss.Info.Time.TotalMinutesF < start + minutes) && !Loop.QuitRequested; frames++)
            {
                if (boss && frames > 1000 * (minutes + 1)) return Fail("game time stands still");
                // The named actions and clicks a little over a second apart; a line typed into the console is answered at once.
                if (frames >= next && keys.TryDequeue(out var key))
                {
                    next = frames + PressFrames;
                    if (typeof(RewiredConsts.Action).GetField(key, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase) is FieldInfo action)
                        Rewired.ReInput.players.GetPlayer(0).Press((int)action.GetValue(null));
                    else if (key.StartsWith("click ")) Click(key.Substring(6).Trim());
                    else if (Object.FindObjectOfType<Obbevo.Console.ConsoleUi>() is Obbevo.Console.ConsoleUi console && ((TMP_InputField)Get(console, "input")).isFocused)
                    {
                        TypeIntoConsole(console, key);
                        next = frames + 1;
                    }
                    else Debug.LogWarningFormat("host: no action {0}", key);
                }
                Loop.Frame(FrameSeconds);
            }
            // The main scene gone, the game itself quit (the credits' end).
            if (!boss)
            {
                Loop.Quit();
                return 0;
            }

            // The loop's history as the log screen shows it (the dialogue the player saw), then, as the
            // pause menu's quit does: save, then ask the application to quit.
            Debug.Log("host: history\n" + string.Join("\n", boss.GetComponent<HistoryTracker>().HistoryText));
            Debug.LogFormat("host: quitting at loop {0}, minute {1}", boss.Info.Time.Loop, boss.Info.Time.TotalMinutesF);
            boss.PrepareQuitAndAttemptSave();
            Application.Quit();
            Loop.Quit();
            return 0;
        }

        /// <summary>
        /// Builds the loading scene and runs frames until the loading screen has compiled the content,
        /// loaded the save and asked for the main scene, which is then built; null when it never asks
        /// (its loading coroutine stopped on an exception, kept in loadingStopped).
        /// </summary>
        public static ImTheBoss Boot()
        {
            boss = null;
            loadingStopped = null;
            // Once per process: Boot may run again (tests), and every later load of a scene is built too.
            if (!hooked) UnityEngine.SceneManagement.SceneManager.activeSceneChanged += (_, scene) =>
            {
                // A mode whose content did not compile (its error shown) has nothing to play: loading stops there.
                if (scene.name == "Scenes/main") { if (Content() != null) boss = BuildMainScene(); else loadingStopped = "the content did not compile"; }
                else if (scene.name == "Scenes/credits") BuildCreditsScene();
                else if (scene.name == "Scenes/nightmare" || scene.name == "Scenes/book") BuildMovieScene(scene.name);
                else Debug.LogWarningFormat("host: scene {0} is not built here", scene.name);
            };
            hooked = true;
            // An exception out of the loading screen's coroutine ends it: the main scene is never asked for.
            Application.LogCallback stopped = (message, stack, type) => { if (type == LogType.Exception && stack.Contains("LoadingScreen.load()")) loadingStopped = message; };
            Application.logMessageReceivedThreaded += stopped;
            BuildLoadingScene();
            // What happens in play (event states, scenes run, logic changes) is printed as the game logs it.
            Elsinore.Logging.Logger = Elsinore.Logging.ElsinoreLogger.NewWithLogger(new Printer(GameInitialization.Logger));

            var loading = System.Diagnostics.Stopwatch.StartNew();
            while (boss == null && loadingStopped == null)
            {
                if (loading.Elapsed.TotalMinutes > 10 || Loop.QuitRequested) break;
                Loop.Frame(FrameSeconds);
            }
            Application.logMessageReceivedThreaded -= stopped;
            if (boss == null) return null;
            Loop.Frame(FrameSeconds);
            return boss;
        }

        static ImTheBoss boss;
        static bool hooked;
        static string loadingStopped;

        /// <summary>The engine's pointer on the active object of that name: its enabled components' down, up and click handlers, in turn.</summary>
        static void Click(string name)
        {
            // Of the active objects so named, one the pointer acts on (a map's room before the room itself).
            var target = Object.FindObjectsOfType<Transform>().Select(t => t.gameObject).Where(g => g.name == name)
                .OrderBy(g => g.GetComponents<Component>().Any(c => c is IPointerDownHandler || c is IPointerUpHandler || c is IPointerClickHandler) ? 0 : 1).FirstOrDefault();
            if (target == null) { Debug.LogWarningFormat("host: nothing active named {0} to click", name); return; }
            var pointer = new PointerEventData(EventSystem.current) { pointerId = PointerInputModule.kMouseLeftId };
            IEnumerable<T> Handlers<T>() => target.GetComponents<Component>().Where(c => !(c is Behaviour b) || b.isActiveAndEnabled).OfType<T>().ToList();
            // A handler's exception is logged, as the engine logs one, and the game goes on.
            try
            {
                foreach (var h in Handlers<IPointerDownHandler>()) h.OnPointerDown(pointer);
                foreach (var h in Handlers<IPointerUpHandler>()) h.OnPointerUp(pointer);
                foreach (var h in Handlers<IPointerClickHandler>()) h.OnPointerClick(pointer);
            }
            catch (Exception e) { Debug.LogException(e); }
        }

        /// <summary>The line typed into the open console's field and submitted as Enter does; what the console prints for it is printed (a line that threw is logged instead).</summary>
        static void TypeIntoConsole(Obbevo.Console.ConsoleUi console, string line)
        {
            var input = (TMP_InputField)Get(console, "input");
            input.text = line;
            // A mistaken line's exception is logged, as the engine logs one; the console has no answer for it.
            try { input.onSubmit.Invoke(input.text); }
            catch (Exception e) { Debug.LogException(e); return; }
            var shown = ((TextMeshProUGUI)Get(console, "output")).text;
            Debug.Log("host: console\n" + shown.Substring(shown.LastIndexOf("> " + line)));
        }

        static int Fail(string why)
        {
            Console.Error.WriteLine("host: " + why);
            Loop.Quit();
            return 1;
        }

        /// <summary>The loading scene: the persistent object (with the music's emitter), the boot object and the loading screen with its logo video.</summary>
        static void BuildLoadingScene()
        {
            var global = new GameObject("Global");
            global.SetActive(false);
            global.AddComponent<GlobalSingletonifier>();
            global.AddComponent<SaveLoad>();
            global.AddComponent<SoundManager>();
            Child(global, "WwiseMusic");

            var boot = new GameObject("GameInitialization");
            boot.SetActive(false);
            boot.AddComponent<GameInitialization>();

            var loading = new GameObject("LoadingScreen");
            loading.SetActive(false);
            var screen = loading.AddComponent<LoadingScreen>();
            var logo = Child(loading, "Logo");
            Set(screen, "logoPlayer", logo.AddComponent<UnityEngine.Video.VideoPlayer>());
            logo.AddComponent<AkEvent>();

            var scene = new[] { global, boot, loading };
            Wire(scene);
            foreach (var g in scene) g.SetActive(true);
        }

        static readonly Type[] Canvases =
        {
            typeof(TutorialPromptUI), typeof(ExplorationUI), typeof(DialogueUI), typeof(MapUI), typeof(JournalUI),
            typeof(DebugUI), typeof(PresentUI), typeof(TimelineUI), typeof(NpcActionUI), typeof(ConfirmationDialog),
            typeof(ObjectCloseupUI), typeof(SplashScreenUI), typeof(GameOverUI), typeof(EndingSceneUI),
            typeof(EndingSelectUI), typeof(PauseUI), typeof(PreferencesUI), typeof(LogUI), typeof(OverlayDialogBoxUI),
        };

        static readonly Type[] Managers =
        {
            typeof(ObjectTracker), typeof(ImTheBoss), typeof(ScheduleManager), typeof(ScriptApiManager),
            typeof(StageDirectionManager), typeof(InfoManager), typeof(SceneManager), typeof(SmalltalkManager),
            typeof(HistoryTracker), typeof(SetPieces), typeof(GuiTracker),
        };

        /// <summary>
        /// The main scene as far as the game's start needs it, under one root that is activated
        /// last, so every object is live before the first Awake, as in a scene load: the main
        /// object with the boss and its sibling managers (woken first), the GUI (its canvases
        /// closed; Initialize opens them), the player, camera, event system, pets and ending book.
        /// </summary>
        static ImTheBoss BuildMainScene()
        {
            var root = new GameObject("Scenes/main");
            root.SetActive(false);
            var main = Obj(root, "Main", Managers);
            var gui = Obj(root, "AllTheGui", typeof(AllTheGui), typeof(CharacterSpriteLoader));
            foreach (var name in new[] { "SceneFadeCanvas", "FadeCanvas", "FadeCanvasOnUi" }) Obj(gui, name, typeof(FadeUI)).SetActive(false);
            foreach (var t in Canvases) Obj(gui, t.Name, t).SetActive(false);
            var console = Obj(root, "Console", typeof(ConsoleRunner), typeof(ElsinoreConsole));
            Set(console.GetComponent<ConsoleRunner>(), "implementation", console.GetComponent<ElsinoreConsole>());
            Obj(root, "Main Camera", typeof(Camera), typeof(PhysicsRaycaster), typeof(IsometricCamera), typeof(AkAudioListener)).tag = "MainCamera";
            Obj(root, "EventSystem", typeof(EventSystem), typeof(Rewired.Integration.UnityUI.RewiredStandaloneInputModule));
            Obj(root, "PetManager", typeof(PetManager));

            // Rooms (named to the player as the content names them), stage markers and characters; the avatar is the player.
            var data = Content();
            var names = data.Names;
            StageMarker start = null;
            foreach (var (room, markers) in names.Locations.Select(l => (l.Id.Name, l.StageMarkers)).Append(("limbo", new Elsinore.Game.StageMarkerId[0])))
            {
                var r = Obj(root, room, typeof(RoomMarker));
                r.GetComponent<RoomMarker>().playerFacingName = room;
                foreach (var marker in markers.Select(m => Obj(r, m.Name, typeof(StageMarker)).GetComponent<StageMarker>()).ToList()) start = start ?? marker;
                start = start ?? Obj(r, room + "_start", typeof(StageMarker)).GetComponent<StageMarker>();
            }
            var book = Obj(start.transform.parent.gameObject, "EndingBook", typeof(BoxCollider), typeof(EndingBookObject), typeof(SceneInteractable));
            Obj(book, "Mesh", typeof(MeshRenderer));
            var player = Character(root, names.Avatar.Name, typeof(PlayerMove));
            player.GetComponent<PlayerMove>().StartLocation = start;
            foreach (var actor in names.Actors) Character(root, actor.Id.Name, typeof(CharacterBehavior));
            // The characters' models (scene art) run the content's first animation controller.
            foreach (var m in root.GetComponentsInChildren<CharacterMovement>(true)) Set(m, "animController", data.Animations.FirstOrDefault()?.Controller.Name);

            Wire(root);
            // The map's pieces (scene art): one floor holding a button for each room.
            foreach (var l in names.Locations) Obj(((Transform)Get(root.GetComponentInChildren<MapUI>(true).GetComponent<MapBase>(), "map")).GetChild(0).gameObject, l.Id.Name, typeof(ElsinoreButton), typeof(MapRoomLocation));
            // The pet manager's prefabs (a character with a skinned model) and a coat for each kind.
            var pets = root.GetComponentInChildren<PetManager>(true);
            foreach (var prefab in new[] { "CatPrefab", "DogPrefab" })
            {
                var pet = Character(Assets, prefab, typeof(PetBehavior));
                pet.transform.GetChild(0).gameObject.AddComponent<SkinnedMeshRenderer>().material = new Material();
                foreach (var m in pet.GetComponentsInChildren<MonoBehaviour>(true)) Fill(m, m.gameObject, 1);
                Set(pets, prefab, pet);
            }
            pets.CatTextures = pets.DogTextures = new Texture[] { new Texture2D() };
            // The game over's pages hold their parts, which fade in through canvas groups (scene art).
            var over = root.GetComponentInChildren<GameOverUI>(true);
            Transform Part(string field) => ((Component)Get(over, field)).transform;
            var buttons = Obj(Part("EndingUnlockPage").gameObject, "Buttons", typeof(CanvasGroup)).transform;
            foreach (var f in new[] { "ConfirmEndingButton", "CancelEndingButton" }) Part(f).SetParent(buttons);
            foreach (var f in new[] { "FateUnlockedHeader", "EndingUnlockTexture", "EndingTitleWhat", "EndingTitleFor", "EndingDescription" }) Part(f).SetParent(Part("EndingUnlockPage"));
            foreach (var f in new[] { "EndingUnlockPage", "FateUnlockedHeader", "EndingUnlockTexture", "EndingTitleWhat", "EndingTitleFor", "EndingDescription" }) Part(f).gameObject.AddComponent<CanvasGroup>();
            foreach (var f in new[] { "NormalEndingDescription", "ContinueButton" }) Part(f).SetParent(Part("NormalEndingPage"));
            // The preferences' rows sit on their tabs.
            var prefs = root.GetComponentInChildren<PreferencesUI>(true);
            foreach (var (rows, tab) in new[] { ("gameUi", "gameplayTab"), ("graphicsUi", "graphicsTab"), ("audioUi", "audioTab") })
                foreach (var f in Get(prefs, rows).GetType().GetFields()) ((Component)f.GetValue(Get(prefs, rows))).transform.SetParent(((Component)Get(prefs, tab)).transform);
            // The journal's bio portraits are buttons; the tutorial's callout is a picture with a text and a click area.
            var portrait = ((Component)Get(root.GetComponentInChildren<JournalUI>(true).CharactersTab, "buttonPrefab")).gameObject;
            var callout = root.GetComponentInChildren<TutorialPromptUI>(true).ButtonCalloutPrefab;
            foreach (var (g, t) in new[] { (portrait, typeof(ElsinoreButton)), (callout, typeof(Image)), (callout, typeof(TextContainer)), (Child(callout, "ClickArea"), typeof(ImageAlphaRaycastFilter)) })
            {
                Add(g, t);
                foreach (var m in g.GetComponents<MonoBehaviour>()) Fill(m, g, 1);
            }
            // The console's canvas starts closed, as in the scene (an open one takes every input).
            root.GetComponentInChildren<Obbevo.Console.ConsoleUi>(true).gameObject.SetActive(false);
            var boss = main.GetComponent<ImTheBoss>();
            // The design parameters asset is not here: a game minute takes a real second, ten times less in fast-forward.
            var parameters = (GameParameters)Get(boss, "gameParameters");
            parameters.NormalRealSecondsPerGameMinute = 1f;
            parameters.FastForwardRealSecondsPerGameMinute = 0.1f;
            root.SetActive(true);
            return boss;
        }

        /// <summary>The content of the mode played: the save's, else the starting mode (debug.json's override, else config.json's); null when it did not compile.</summary>
        static Elsinore.Game.ElsinoreData Content()
        {
            var svld = GlobalSingletonifier.instance.GetComponent<SaveLoad>();
            var mode = svld.IsData ? svld.Data.GameMode : Elsinore.Miscellany.GetOpt(GameInitialization.DebugConfig.OverrideStartingState, GameInitialization.GameConfig.StartingState);
            return (Elsinore.Game.ElsinoreData)Get(GameInitialization.GameDataForMode(mode), "data");
        }

        /// <summary>
        /// The credits scene: the credits player (with its music event and state) on a canvas holding
        /// the credits' text, the still that fades, and for each of the content's endings its picture,
        /// in a closed frame.
        /// </summary>
        static void BuildCreditsScene()
        {
            var root = new GameObject("Scenes/credits");
            root.SetActive(false);
            var credits = Obj(root, "Credits", typeof(Canvas), typeof(CreditsPlayer), typeof(AkEvent), typeof(AkState));
            var player = credits.GetComponent<CreditsPlayer>();
            Set(player, "TextField", Obj(credits, "Text", typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
            Set(player, "StillFadeImage", Obj(credits, "Still", typeof(Image)).GetComponent<Image>());
            var frame = Child(credits, "Endings");
            frame.SetActive(false);
            Image Picture(string ending)
            {
                var picture = Obj(Child(frame, ending), "Picture", typeof(Image));
                picture.SetActive(false);
                return picture.GetComponent<Image>();
            }
            Set(player, "Endings", Content().Endings.List.Select(e => new CreditsPlayer.EndingData { Id = e.Id.Name, Image = Picture(e.Id.Name) }).ToArray());
            Wire(root);
            root.SetActive(true);
        }

        /// <summary>A movie scene (the nightmare, the book): the movie player with its video; it loads the main scene when done.</summary>
        static void BuildMovieScene(string name)
        {
            var root = new GameObject(name);
            root.SetActive(false);
            Obj(root, "Movie", typeof(UnityEngine.Video.VideoPlayer), typeof(MoviePlayer));
            Wire(root);
            root.SetActive(true);
        }

        static GameObject Character(GameObject parent, string name, Type kind)
        {
            var g = Obj(parent, name, typeof(CharacterMovement), kind);
            // A character the player can click (not the avatar) forwards the press to its behaviour.
            if (typeof(ISceneInteractable).IsAssignableFrom(kind)) Add(g, typeof(SceneInteractable));
            Obj(g, "Model", typeof(Animator));
            Obj(g, "Props", typeof(PropManager));
            Obj(Obj(g, "event_icon_container", typeof(Billboard)), "Icon", typeof(MeshRenderer));
            return g;
        }

        static GameObject Obj(GameObject parent, string name, params Type[] components)
        {
            var g = Child(parent, name);
            foreach (var t in components) Add(g, t);
            return g;
        }

        /// <summary>The components the scenes were built with (not the blanks filled in); the game's own found there are shared, not made again.</summary>
        static readonly List<Component> Placed = new List<Component>();

        /// <summary>Holds the blank prefabs that assets and settings objects point to; never active.</summary>
        static GameObject Assets
        {
            get
            {
                if (!assets) { assets = new GameObject("Assets"); assets.SetActive(false); Object.DontDestroyOnLoad(assets); }
                return assets;
            }
        }
        static GameObject assets;

        static GameObject Child(GameObject parent, string name)
        {
            var g = new GameObject(name);
            g.transform.SetParent(parent.transform);
            return g;
        }

        /// <summary>Adds the component with the ones it requires, and the parts the game's code looks up in a blank of that kind.</summary>
        static Component Add(GameObject g, Type t)
        {
            foreach (var r in t.GetCustomAttributesData().Where(a => a.AttributeType == typeof(RequireComponent)).Select(a => (Type)a.ConstructorArguments[0].Value))
                if (!g.GetComponents<Component>().Any(r.IsInstanceOfType)) Add(g, r);
            var c = (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(t).Invoke(g, null);
            if (c is Selectable s) s.targetGraphic = (Image)Add(g, typeof(Image));
            if (c is Selectable || c is DialogBox) Add(g, typeof(CanvasGroup));
            if (c is ElsinoreButton || c is UiToggle) Add(g, typeof(TextContainer));
            if (c is UiToggle) Add(g, typeof(TitleAndDescriptionContainer));
            if (c is LeadItem || c is TitleAndDescriptionContainer) Add(g, typeof(LayoutElement));
            if (c is FadeUI) Add(g, typeof(CanvasGroup));
            if ((c is LayoutGroup || c is Graphic || c is Canvas) && !(g.transform is RectTransform)) Add(g, typeof(RectTransform));
            if (c is LayoutGroup) Add(g, typeof(UiToggleGroup));
            if (c is MiniMap || c is ObservationBubbleUI) Add(g, typeof(ElsinoreButton));
            if (c is Scrollbar bar) bar.handleRect = (RectTransform)Add(Child(g, "Handle"), typeof(RectTransform));
            if (c is Slider slider) slider.handleRect = (RectTransform)Add(Child(g, "Handle"), typeof(RectTransform));
            if (c is ScrollRect scroll) scroll.verticalScrollbar = (Scrollbar)Add(Child(g, "Scrollbar"), typeof(Scrollbar));
            if (c is ImageAlphaRaycastFilter) Add(g, typeof(Image));
            if (c is TutorialPromptUI) Add(g, typeof(Canvas));
            if (c is DebugUI) Obj(g, "FPSCounterText", typeof(Text));
            if (c is DialogBox) Obj(Child(g, "Ornamentation"), "TopRight", typeof(RawImage));
            return c;
        }

        static FieldInfo Field(object target, string name)
        {
            for (var t = target.GetType(); t != null; t = t.BaseType)
                if (t.GetField(name, Fields) is FieldInfo f) return f;
            throw new ArgumentException(name);
        }

        static object Get(object target, string field) => Field(target, field).GetValue(target);
        static void Set(object target, string field, object value) => Field(target, field).SetValue(target, value);

        /// <summary>
        /// Fills what the engine would load from the scene file: every serialized field still empty
        /// of every component in the tree gets a blank of its kind: a component the scene already
        /// has for the game's own manager types, else a new child object carrying one; a new
        /// object or asset; an empty list; an empty string.
        /// </summary>
        static void Wire(params GameObject[] roots)
        {
            Placed.AddRange(roots.SelectMany(g => g.GetComponentsInChildren<Component>(true)));
            foreach (var c in roots.SelectMany(g => g.GetComponentsInChildren<MonoBehaviour>(true)).ToList()) Fill(c, c.gameObject, 0);
        }

        static void Fill(object target, GameObject owner, int depth)
        {
            for (var t = target.GetType(); t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType)
                foreach (var f in t.GetFields(Fields))
                {
                    if (f.IsInitOnly || f.IsNotSerialized || !(f.IsPublic || f.IsDefined(typeof(SerializeField)))) continue;
                    var value = f.GetValue(target);
                    if (value == null && (value = Blank(f.FieldType, f.Name, owner, depth)) != null) f.SetValue(target, value);
                    else if (value != null && depth < 6 && Plain(f.FieldType))
                    {
                        Fill(value, f.FieldType.IsValueType ? owner : Assets, depth + 1);
                        if (f.FieldType.IsValueType) f.SetValue(target, value);
                    }
                }
        }

        static bool Plain(Type t) =>
            (t.IsClass || t.IsValueType && !t.IsEnum && t.Assembly == typeof(ImTheBoss).Assembly) && t != typeof(string) && !typeof(Component).IsAssignableFrom(t) && !typeof(Delegate).IsAssignableFrom(t) && !typeof(IEnumerable).IsAssignableFrom(t);

        static object Blank(Type type, string name, GameObject owner, int depth)
        {
            if (type == typeof(string)) return "";
            if (type.IsArray) return Array.CreateInstance(type.GetElementType(), 0);
            if (typeof(IList).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null) return Activator.CreateInstance(type);
            if (depth > 6 || type.IsAbstract && type != typeof(Graphic) && type != typeof(LayoutGroup) || type.IsInterface || type.IsValueType) return null;
            if (type == typeof(GameObject) || type == typeof(Transform))
            {
                // A holder with one blank child, where the scene would have the model.
                var holder = Child(owner, name);
                Child(holder, "Model");
                return type == typeof(Transform) ? (object)holder.transform : holder;
            }
            if (type == typeof(Graphic)) type = typeof(Image);
            if (type == typeof(LayoutGroup)) type = typeof(VerticalLayoutGroup);
            if (typeof(Component).IsAssignableFrom(type))
            {
                var existing = Placed.Where(p => p).FirstOrDefault(type.IsInstanceOfType);
                if (existing != null && !(existing is UIBehaviour) && existing.GetType().Assembly != typeof(Object).Assembly) return existing;
                var c = Add(Child(owner, name), type);
                foreach (var m in c.GetComponentsInChildren<MonoBehaviour>(true)) Fill(m, m.gameObject, depth + 1);
                return c;
            }
            if (typeof(Object).IsAssignableFrom(type) && !typeof(ScriptableObject).IsAssignableFrom(type)) return Activator.CreateInstance(type);
            if (!Plain(type) || type.GetConstructor(Type.EmptyTypes) == null || !type.IsDefined(typeof(SerializableAttribute)) && !typeof(ScriptableObject).IsAssignableFrom(type)) return null;
            var o = Activator.CreateInstance(type);
            Fill(o, Assets, depth + 1);
            return o;
        }
    }
}
