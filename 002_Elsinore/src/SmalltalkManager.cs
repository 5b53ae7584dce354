using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

using static Obbevo.IO.Json;
using Microsoft.FSharp.Core;

using Elsinore;
using Elsinore.Game;
using EScheduler = Elsinore.Game.Scheduler;

using Scheduler = Elsinore.Game.Scheduler;
using Collection = Obbevo.Collections;
using Environment = Obbevo.Scripting.Environment;
using Expression = Obbevo.Scripting.Ast.Expression;

/// <summary>
/// Manages all the smalltalk scenes.
/// Invoking smalltalk will create an impromptu "observation" event and
/// traverse all the one-on-one talks for the given character, determining
/// which one is the most appropriate.
/// </summary>
public class SmalltalkManager: MonoBehaviour {
    public class SmalltalkInfo {
        public Expression       Condition    { get { return smalltalk.Condition; } }
        public SceneId          Scene        { get { return smalltalk.Scene; }     }
        /// <summary>
        /// Effective priority is the base times 2 when the linked event happened without the
        /// player, else times 1. For example base 5 gives 10 after a missed event.
        /// </summary>
        public int              CurrentPriority =>      currentBasePriority * computeMultiplier();

        public SmalltalkInfo(
            Elsinore.Game.SmalltalkItem st,
            Environment      env,
            SceneManager     sceneManager,
            ScheduleManager  scheduleManager
        ) {
            smalltalk = st;
            // The base priority is evaluated once, at creation, in the environment given then;
            // later changes to that expression's inputs have no effect.
            currentBasePriority = (int)sceneManager.Evaluate(st.Priority, env);
            sm = scheduleManager;
        }

        public void DecrementFalloff(
            SceneManager sceneManager,
            Environment      env
        ) {
            // Negative falloff results are clamped to zero, so choosing a smalltalk never raises
            // its priority.
            currentBasePriority -= Math.Max((int)sceneManager.Evaluate(smalltalk.Falloff, env), 0);
        }

        private int computeMultiplier() {
            if (smalltalk.Event.OptIsSome()) {
                var  evntId = smalltalk.Event.Value;
                bool didPlayerAttend = sm.DidPlayerAttend(evntId);
                bool didOccur        = sm.HasEventOccurred(evntId.AsPrimitive);
                if (!didPlayerAttend && didOccur) {
                    return 2;
                } else {
                    return 1;
                }
            } else {
                return 1;
            }
        }

        private int             currentBasePriority;
        private ScheduleManager sm;
        private Elsinore.Game.SmalltalkItem smalltalk;
    }

    private Dictionary<CharacterId, SmalltalkInfo[]> smalltalkMap;

    /// <summary>
    /// Initializes the manager by storing all the smalltalk scenes
    /// </summary>
    public void Initialize() {
        var oTracker     = ObjectTracker.Instance;
        var smalltalk    = oTracker.Info.Data.Smalltalk;
        var sceneManager = GetComponent<SceneManager>();
        var scheduleManager = GetComponent<ScheduleManager>();
        var env          = sceneManager.CreateEnvironment(
            GetComponent<ScriptApiManager>().NonEventAPI
        );

        // One entry per NPC, so a character with no smalltalk maps to an empty array rather than
        // being absent.
        smalltalkMap = oTracker.AllNpcs().ToDictionary(
            b => b.Id, 
            b => smalltalk.OfCharacter(b.Id).Select(st => new SmalltalkInfo(st, env, sceneManager, scheduleManager)).ToArray()
        );
    }

    /// <summary>
    /// Activates the smalltalk option of the given character which has the highest priority.
    /// If there are multiple smalltalks with the same priority, chooses randomly
    /// </summary>
    /// <param name="character">Character.</param>
    public void ActivateSmalltalk(CharacterId character, bool usePersonalScene = false) {
        var schedulerMgr = GetComponent<ScheduleManager>();
        var oTracker = ObjectTracker.Instance;

        SceneId smalltalk;
        if (chooseSmalltalkFor(character, out smalltalk)) {
            if (usePersonalScene) {
                schedulerMgr.ActivatePersonalScene(smalltalk);
            } else {
                schedulerMgr.ActivateOneOnOneScene(smalltalk, character);
            }
            // The chatter header is only added when a scene was actually started.
            oTracker.HistoryTracker.AddObservationsChatterHeader();
        } else {
            Debug.LogErrorFormat("No smalltalk available for {0} right now!", character.Name);
        }
    }


    /// <summary>
    /// Chooses a smalltalk scene for the given character from the available options
    /// </summary>
    /// <returns><c>true</c>, if smalltalk was chosen, <c>false</c> if no
    /// smalltalk is available at the moment</returns>
    /// <param name="character">Character we want smalltalk for</param>
    /// <param name="resultSceneId">Selected scene</param>
    private bool chooseSmalltalkFor(CharacterId character, out SceneId resultSceneId) {
        // Throws if the character was not among the NPCs when the map was built.
        var smalltalks = smalltalkMap[character];
        var sceneManager = GetComponent<SceneManager>();
        var env = sceneManager.CreateEnvironment(GetComponent<ScriptApiManager>().NonEventAPI);

        // Sort the smalltalks
        var sortedSmalltalks = smalltalks
            .Where(s => ((bool)sceneManager.Evaluate(s.Condition, env) && (s.CurrentPriority > 0)))
            .OrderBy(s => -s.CurrentPriority)
            .ToArray();

        // An empty result still needs the out parameter set, so it gets a scene with an empty
        // name.
        if (smalltalks.Length == 0 || sortedSmalltalks.Length == 0) {
            resultSceneId = new SceneId("");
            return false;
        } else {
            // Get avaliable ones with available status
            int highestPriority = sortedSmalltalks.First().CurrentPriority;
            // Priorities are recomputed per call, so ties are found on the same values the sort
            // used.
            var available = sortedSmalltalks
                .Where(s => s.CurrentPriority == highestPriority)
                .ToArray();

            // Choose randomly
            var chosen = available[UnityEngine.Random.Range(0, available.Length)];

            // Decrement falloff of the chosen smalltalk
            int index = Array.IndexOf(smalltalks, chosen);
            if (index >= 0) {
                smalltalks[index].DecrementFalloff(sceneManager, env);
            }

            // Return the result
            resultSceneId = chosen.Scene;
            return true;
        }
    }
}
