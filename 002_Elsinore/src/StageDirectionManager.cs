/*
 * Runs stage directions for scenes and persists their effects. StartStageDirection does one of
 * three things: it hands a direction to a skip handler, completes it at once when Activate reports
 * it done, or keeps it in a list. Update polls that list each frame and fires a direction's
 * callback when it reports done or overruns its estimate by SD_TIMEOUT. Skip handlers and save
 * loaders are registered per category in Awake; handlers resolve skipped directions in bulk, and
 * loaders rebuild directions from JSON and save or restore quick-save state. Awake must run before
 * StartStageDirection, Update or the save methods, since it creates the collections they use.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using UnityEngine;

using Elsinore;
using Elsinore.Game;
using static Elsinore.Game.Scheduler;

using Bounds        = Elsinore.Game.Bounds;
using Environment   = Obbevo.Scripting.Environment;
using Expression    = Obbevo.Scripting.Ast.Expression;
using InterpreterResult = Obbevo.Scripting.InterpreterResult;
using JsonValue     = Obbevo.IO.Json.JsonValue;
using RoutingUtils  = Elsinore.Game.Message.RoutingUtils;
using Time          = UnityEngine.Time;

/// <summary>
/// Component that manages stage directions
/// </summary>
public class StageDirectionManager : MonoBehaviour {
    /// <summary> Maximum amount of time (in seconds) a stage direction is allowed to 
    /// take beyond its estimate before we force it to finish </summary>
    public const float SD_TIMEOUT = 5f;

    /// <summary> A stage direction that is being played </summary>
    private struct ActiveStageDirection {
        /// <summary>
        /// RunType decides which clock StartTime is measured on: fixed-time seconds for Modal
        /// scenes, game minutes otherwise.
        /// </summary>
        public readonly IStageDirection StageDirection;
        public readonly Elsinore.Game.SceneRunType RunType;
        public readonly float StartTime;
        public readonly Action Callback;

        public ActiveStageDirection(IStageDirection sd, Elsinore.Game.SceneRunType rt, float start, Action cb) {
            this.StageDirection = sd;
            this.RunType = rt;
            this.StartTime = start;
            this.Callback = cb;
        }
    }

    /// <summary> List of currently played stage directions </summary>
    private List<ActiveStageDirection>  stageDirections;

    /// <summary> All enabled skip handlers </summary>
    private Dictionary<string , Elsinore.IStageDirectionSkipHandler> skipHandlers;

    /// <summary> All enabled save loaders </summary>
    private Dictionary<string, Elsinore.IStageDirectionSaveLoader> loaders;

    /* Methods */
    
    public StageDirectionApi Api(ScriptApi scriptApi) {
        return new StageDirectionApi(scriptApi);
    }
    
    /// <summary>
    /// Each handler and loader is keyed by its Category; directions whose category has no entry
    /// cannot be skipped or loaded.
    /// </summary>
    void Awake() {
        stageDirections = new List<ActiveStageDirection>();
        skipHandlers    = new Dictionary<string , Elsinore.IStageDirectionSkipHandler>();
        loaders         = new Dictionary<string, Elsinore.IStageDirectionSaveLoader>();
        
        AddHandler(new Elsinore.ToggleEnviroStateSkipHandler());
        AddHandler(new Elsinore.AnimationSkipHandler());
        AddHandler(new Elsinore.MusicSkipHandler());
        AddHandler(new Elsinore.MovementSkipHandler());

        AddLoader(new Elsinore.EnvironmentSaveLoader());
        AddLoader(new Elsinore.MovementSaveLoader());
        AddLoader(new Elsinore.AnimationSaveLoader());
        AddLoader(new Elsinore.MusicSaveLoader());
        AddLoader(new Elsinore.MiscellaneousSaveLoader());
        AddLoader(new TimeOfDaySaveLoader());
        AddLoader(new Elsinore.EnterExitLogLoader());
    }

    public void Initialize() {
        // Drops all pending directions without invoking their callbacks.
        stageDirections.Clear();
    }

    public void StartStageDirection(StageDirector director, IStageDirection sd, Action onFinished, bool tryToSkip=false) {
        // A run type mismatch is only logged; the direction still runs.
        if(!director.RunType.CompatibleWithStageDirectionUsage(sd.Usage())) {
            Debug.LogErrorFormat("Stage direction {0} used in invalid {1} scene {2}!", 
                sd, director.RunType, director.Scene.Name);
        }

        var oTracker    = GetComponent<ObjectTracker>();
        IGameInfo bInfo = oTracker.Boss.Info;

        bool skipped = false;

        if (tryToSkip) {
            Elsinore.IStageDirectionSkipHandler handler;
            var directions = new[] { sd };
            if (skipHandlers.TryGetValue(sd.Category, out handler)) {
                // Skipping needs the event's parent high-level event. Without one, or without a
                // handler for the category, the direction falls through and is activated normally;
                // when skipped, onFinished runs immediately.
                if (director.Event.Parent.OptIsSome()) {
                    handler.HandleSkippedEvents(
                        director.Scene, director.Event.Parent.Value, oTracker, directions, true
                    );
                    onFinished();
                    skipped = true;
                }
            }
        }

        if (!skipped) {
            // Activate returning true means the direction finished at once, so its callback fires
            // now and it is never tracked.
            if (sd.Activate(director, oTracker)) {
                onFinished();
            } else {
                // The start time must use the same clock that Update picks for this run type.
                stageDirections.Add( new ActiveStageDirection( 
                    sd, director.RunType, 
                    director.RunType == SceneRunType.Modal ? Time.fixedTime : bInfo.Time.TotalMinutesF,
                    onFinished ));
            }
        }
    }

    private void AddHandler(Elsinore.IStageDirectionSkipHandler handler) {
        // Dictionary.Add throws if two handlers share a category, and the same holds for loaders
        // below.
        skipHandlers.Add(handler.Category, handler);
    }

    private void AddLoader(Elsinore.IStageDirectionSaveLoader loader) {
        loaders.Add(loader.Category, loader);
    }

    public void HandleSkippedStageDirections(SceneId scene, HEventId highLevelEvent, 
                                             InterpreterResult[] results, bool includePlayer) {
        // Directions are grouped by category so each handler gets all of its directions in one
        // call; results that are not stage actions, and categories with no handler, are ignored.
        var directions = new Dictionary<string, List<IStageDirection>>();
        foreach(var ir in results.Where(r => r.Action.IsStage)) {
            var sd = (IStageDirection)ir.Action.AsStage.Direction;
            if(!directions.ContainsKey(sd.Category))
                directions.Add(sd.Category, new List<IStageDirection>());
            directions[sd.Category].Add(sd);
        }
        var oTracker = GetComponent<ObjectTracker>();
        foreach(var sdPair in directions) {
            Elsinore.IStageDirectionSkipHandler handler;
            if(skipHandlers.TryGetValue(sdPair.Key, out handler)) {
                handler.HandleSkippedEvents(scene, highLevelEvent, oTracker, sdPair.Value.ToArray(), includePlayer);
            }
        }
    }

    void Update() {
        var fixedTime   = Time.fixedTime;
        var gameTime    = ObjectTracker.Instance.Info.Time.TotalMinutesF;
        stageDirections.RemoveAll(asd => {
            bool finished = asd.StageDirection.IsDone(GetComponent<ObjectTracker>());
            // Elapsed time is in fixed-time seconds for Modal scenes and in game minutes
            // otherwise.
            float elapsedTime = (asd.RunType == SceneRunType.Modal ? fixedTime : gameTime) - asd.StartTime;
            // Game minutes are slower than realtime seconds, so thus we need to multiply back.
            if (asd.RunType == SceneRunType.Background) {
                // At 2 real seconds per game minute, 4.5 elapsed minutes count as 9 seconds.
                // Non-Modal run types other than Background stay in game minutes.
                elapsedTime *= ObjectTracker.Instance.Boss.NormalRealSecondsPerGameMinute;
            }

            var expEnd = asd.StageDirection.GetDurationEstimateInRealSeconds();
            // A direction with no estimate never times out. For an estimate of 3 s and a Modal
            // start at fixed time 10, elapsed time at 18.1 is 8.1, which exceeds 3 + 5, so the
            // direction is forced finished.
            if (!finished && expEnd.HasValue && elapsedTime > expEnd.Value + SD_TIMEOUT) {
                Debug.LogErrorFormat("StageDirection {0} took {1} seconds longer than estimate of {2} {4}, aborting (elapsed time: {3})!",
                    asd.StageDirection, SD_TIMEOUT, expEnd.Value, elapsedTime, 
                    asd.RunType == SceneRunType.Modal ? "seconds" : "game minutes");
                finished = true;
            }
            // The callback fires inside the RemoveAll predicate, before the entry is removed.
            if(finished)
                asd.Callback();
            return finished;
        });
    }

    public JsonValue StageDirectionToJson(IStageDirection sd) {
        // Directions that do not implement ISerializableStageDirection are logged and become a
        // JSON null.
        ISerializableStageDirection s = sd as ISerializableStageDirection;
        if(s == null) {
            Debug.LogErrorFormat("stage direction {0} cannot be serialized", sd.GetType().Name);
            return JsonValue.NewNull(null);
        }
        // The object has three fields, category, type and the direction's own data, which is the
        // shape JsonToStageDirection reads back.
        var obj = new Obbevo.IO.Json.ObjectBuilder(3);
        obj.AddString("category", s.Category);
        obj.AddString("type", s.Type);
        obj.Add("data", s.ToJson());
        return obj.Finish();
    }

    public IStageDirection JsonToStageDirection(JsonValue sd) {
        try {
            var sdCategory  = sd.GetField("category").AsString;
            var sdType      = sd.GetField("type").AsString;
            var sdData      = sd.GetField("data");

            // An unknown category throws KeyNotFoundException from the loader dictionary; this is
            // logged and turned into a null result.
            return loaders[sdCategory].LoadStageDirection(sdType, sdData);
        } catch (System.Collections.Generic.KeyNotFoundException e) {
            Debug.LogErrorFormat("error loading stage direction {0}", sd);
            Debug.LogException(e);
            return null;
        }
    }

    public void RestoreQuickSave(GameRunner.StageDirectionState[] state) {
        var oTracker    = ObjectTracker.Instance;
        foreach(var sd in state) {
            // Each saved state goes to the loader for its category; an unknown category is not
            // caught here and throws.
            loaders[sd.Category].RestoreState(oTracker, sd);
        }
    }

    public GameRunner.StageDirectionState[] QuickSave() {
        Obbevo.DebugProfiler.Begin("quick save stage directions");

        var oTracker    = ObjectTracker.Instance;
        var states      = new List<GameRunner.StageDirectionState>();
        // States from every loader are concatenated in the dictionary's enumeration order.
        foreach(var sl in loaders.Values) {
            states.AddRange(sl.SaveState(oTracker));
        }

        Obbevo.DebugProfiler.End();
        
        return states.ToArray();
    }
}
