/*
 * Runs story scenes and evaluates script expressions, using either precompiled per-mode scene code
 * or a general interpreter built from scene data. Initialize must be called first: it sets the
 * built-in locals, the interpreter, the precompiled code for the mode and the lead updater that
 * the other methods use. Each execution builds a fresh Environment from the tracked game state and
 * the sibling StageDirectionManager. ExecuteEntireScene can add a result carrying updated leads,
 * logs the scene's logic changes, and can simulate the timeline to warn about invitations.
 */
using Elsinore.Game;
using static Elsinore.Logging;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Obbevo;
using static Obbevo.Scripting.Ast;
using Obbevo.Scripting;
using static Obbevo.Scripting.CodeGenerator;

using MyArray = Obbevo.MyArray;

using Environment = Obbevo.Scripting.Environment;

public class SceneManager : MonoBehaviour {

    FSharpMap<string, object> locals;
    Interpreter interpreter;
    LeadUpdater leadUpdater;

    /// <summary>
    /// Null when no precompiled code exists for the current mode. In that case scene execution
    /// falls back to the interpreter.
    /// </summary>
    GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> generated;
    Dictionary<GameMode, GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>> generatedInterpreters;

    public void Initialize(ElsinoreData edata, ElsinoreFileData files, GameState state) {

        // The precompiled table is filled once per component instance and reused by later
        // Initialize calls. Locals, the interpreter and the lead updater are rebuilt on every
        // call.
        if(generatedInterpreters == null) {
            generatedInterpreters = new Dictionary<GameMode, GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>>();
            Debug.Log("Using precompiled scene code.");
            GeneratedData.GetData(generatedInterpreters);
        }

        locals = Model.builtInVariables(edata);
        interpreter = new Interpreter(edata.Scenes.Scenes);

        generatedInterpreters.TryGetValue(edata.Mode, out generated);

        leadUpdater = new LeadUpdater(state);
    }

    public Scene GetScene(SceneId scene) {
        return interpreter.GetScene(scene.Name);
    }

    public Environment CreateEnvironment(ScriptApi scriptApi) {
        // The current and previous logic come from the globally tracked state, not from the state
        // passed to Initialize.
        var state = ObjectTracker.Instance.Info.State;

        return new Environment(scriptApi,
            GetComponent<StageDirectionManager>().Api(scriptApi), locals,
            state.Logic, state.PreviousLogic, scriptApi.Origin);
    }
    public enum ExecuteActionlessOption { SimulateNonAttendingOnly, SimulateAll }
    public void ExecuteActionlessScene(SceneId scene, ScriptApi api, ExecuteActionlessOption opt) {
        var env = CreateEnvironment(api);
        // The precompiled path returns straight away, so the action warning below applies only to
        // interpreted scenes.
        if(generated != null) {
            generated.ExecuteActionlessScene(scene.Name, env);
            return;
        }

        var results = interpreter.ExecuteScene(
            interpreter.GetScene(scene.Name), env);

        if(results.Any(r => !r.Action.IsNothing)) {
            Debug.LogWarning(
                "actionless scene '" + scene.Name + "' contained RuntimeActions, " +
                "this should not happen! Ignoring them.");
        }
    }

    public InterpreterResult[] ExecuteOneOnOneScene(SceneId id, ScriptApi api, CharacterId npc) {
        return ExecuteEntireScene(id, api, CheckLeadsOption.DoCheckLeads);
    }

    public enum CheckLeadsOption { DoNotCheckLeads, DoCheckLeads }
    public InterpreterResult[] ExecuteEntireScene(
        SceneId scene, ScriptApi api, CheckLeadsOption checkLeadsOpt) {

        var env = CreateEnvironment(api);

        var results = generated != null ?
            generated.ExecuteScene(scene.Name, env):
            interpreter.ExecuteScene(interpreter.GetScene(scene.Name), env);

        if(checkLeadsOpt == CheckLeadsOption.DoCheckLeads) {
            var leads = leadUpdater.UpdateLeads(env.logicOrigin);
            // The null-conditional makes a null lead array count as no leads.
            if(leads?.Length > 0) {
                var lastBlockingAction = StageDirector.LastDialogueBlockingRuntimeAction(results);
                // With 5 results and the last dialogue-blocking action at index 2, indices are {2,
                // 4}. With no blocking action they are just {4}. The index is taken before the
                // append, so it points at the old last result.
                var indices = lastBlockingAction is FSharpOption<int> holdIndex ?
                    new[] {holdIndex.Value, results.Length - 1} :
                    new[] {results.Length - 1};
                // The leads travel as an extra result with no action, placed after every result
                // the scene produced.
                results = MyArray.add(results, new InterpreterResult(
                    RuntimeAction.Nothing,
                    indices,
                    leads));
            }
        }

        // Logic changes are gathered after any lead result is added, so all of them are logged.
        var logicChanges = Model.allLogicChangesOf(results);
        Logger.SceneExecuted(scene);
        foreach(var lit in logicChanges) {
            Logger.LogicStateChanged(lit, scene);
        }

        // Debug info - slightly slow but also not an issue at runtime so eh
        if(GameInitialization.DebugConfig.DoRuntimeAnalysisChecks) {
            DoRuntimeChecks(results);
        }

        return results;
    }

    /// <summary>
    /// Reports only through warnings and never changes the results or the live state.
    /// </summary>
    void DoRuntimeChecks(InterpreterResult[] results) {

        // Is there an invite happening inside the scene?
        var invitedEvents = results.SelectMany(r => r.LogicChanges)
            .Where(lc => lc.Atom.Name == Model.INVITED.Name)
            .Select(lc => new HEventId(lc.Atom.Args[0].AsSymbolConstant))
            .ToArray();

        // Uh oh, there is, let's do thing where we see what normally happens
        if(invitedEvents.Length > 0) {
            var api = new DummyScriptApi();
            var baseState = GetComponent<ImTheBoss>().Info.State;
            // The simulation runs on a clone without background events, so the base state stays as
            // it was for the before and after comparison.
            var simulated = baseState.CloneWithoutBackgroundEvents();
            Simulator.simulateActionlessGame(
                simulated, api,
                b => api.IsPlayerAttending = b);

            foreach(var invEvent in invitedEvents) {
                var prims = baseState.Lookup.PrimitiveEventsOf(invEvent);
                // An invited event counts as having happened if any of its primitive events has
                // activated.
                var happenedBefore = prims.Any(e => baseState.Schedule[e.Id].DidActivate);
                var happensAfterInvite = prims.Any(e => simulated.Schedule[e.Id].DidActivate);

                if(happenedBefore) {
                    Debug.LogWarningFormat("Just invited event {0} already happened in the current timeline!", invEvent.Name);
                }
                else if(!happensAfterInvite) {
                    Debug.LogWarningFormat("Just invited event {0} will not happen in the current timeline!", invEvent.Name);
                }
            }
        }
    }

    public RuntimeAction[] ExecuteOnlyActions(SceneId scene, ScriptApi api) {

        var env = CreateEnvironment(api);

        // Always uses the interpreter, even when precompiled code is loaded.
        return interpreter.ExecuteOnlyActions(
            interpreter.GetScene(scene.Name), env);
    }

    public object Evaluate(Expression expr, Environment env) {
        return interpreter.Evaluate(expr, env);
    }

    public bool IsInformationTrue(Information info) {
        var env = CreateEnvironment(GetComponent<ScriptApiManager>().NonEventAPI);

        // The cast unboxes the result, so a truth condition that does not evaluate to a bool
        // throws InvalidCastException.
        return (bool)interpreter.Evaluate(info.TruthCondition, env);
    }
}
