/*
 * Runs a game to its end without player actions. It builds one interpreter and a base scripting
 * environment, then loops: each pass updates the schedule against the head logic state and
 * processes the resulting event changes. The loop stops once the GameOver atom holds or the
 * clock's minutes reach the iteration cap. ProcessScheduledEvents calls scenes through the
 * runScene function, which SceneInvoker provides by copying the shared environment for each scene.
 */
using Obbevo;
using static Obbevo.Logic;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Elsinore.Game
{
    public static class Simulator
    {
        private const int MaximumFourtySecondIters = 5400;

        internal static void ProcessScheduledEvents(GameState gs,
                                                    System.Action<bool> setIsPlayerAttending,
                                                    FSharpFunc<SceneId, Unit> runScene,
                                                    Unit unitVar0)
        {
            // Scenes are passed as options, and OptionModule.Iterate runs one only when it is
            // Some. An event awaiting its trigger runs its auxiliary scene, then its
            // awaiting-trigger scene.
            foreach (System.Tuple<Scheduler.EventInfo, EventState> tup in gs.Schedule._RecentEventStateChanges)
            {
                Scheduler.EventInfo info = tup.Item1;
                EventState eventState = tup.Item2;
                if (eventState.IsAwaitingTrigger)
                {
                    OptionModule.Iterate<SceneId>(runScene, info.primitiveEvent.AuxilliaryTriggerScene);
                    OptionModule.Iterate<SceneId>(runScene, info.primitiveEvent.AwaitingTriggerScene);
                }
                else if (eventState.IsTearingDown)
                {
                    // The player counts as attending the main scene only if the event was
                    // triggered and is attendable. The flag is reset to false afterward so that
                    // later scenes never inherit it.
                    setIsPlayerAttending.Invoke(info.IsTriggered ? info.primitiveEvent.IsAttendable : false);
                    OptionModule.Iterate<SceneId>(runScene, info.primitiveEvent.MainScene);
                    setIsPlayerAttending.Invoke(false);
                }
            }

            // Automatic events must be triggered each turn.
            foreach (Scheduler.EventInfo info in gs.Schedule.EventState)
            {
                EventState eventState = info.eventState;
                EventTrigger trigger = info.primitiveEvent.Trigger;
                // Only untriggered Automatic events awaiting their trigger fire, so each fires at
                // most once per pass.
                if (eventState.IsAwaitingTrigger
                    && trigger == EventTrigger.Automatic
                    && !info.IsTriggered)
                {
                    // Triggering changes the event's info, so the !IsTriggered check keeps later
                    // passes from triggering it again.
                    Scheduler.trigger(info.primitiveEvent.Id, gs.Schedule);
                }
            }
        }

        public static void simulateActionlessGame(GameState gs, object api, System.Action<bool> setIsPlayerAttending)
        {
            // The interpreter holds the scene table that SceneInvoker looks scenes up in by name.
            Interpreter simulator = new Interpreter(gs.Data.Scenes.Scenes);
            // The base environment carries the built-in variables and the head logic state at
            // creation. Its origin is a placeholder that each scene call replaces.
            Obbevo.Scripting.Environment environment = new Obbevo.Scripting.Environment(
                api,
                api,
                MapModule.OfArray<string, object>(Model.builtInVariableSeq(gs.Data)),
                gs.LogicStates.Head,
                null,
                new Origin("", 0, 0));
            FSharpFunc<SceneId, Unit> runScene = new SceneInvoker(gs, api, simulator, environment);

            // The head logic state is read again on every pass, so a scene that sets GameOver ends
            // the loop at the next check.
            while (!gs.LogicStates.Head.IsTrue(Model.Atom.GameOver)
                   && (int)gs.Schedule.GameTime.gameClock.MinutesFromEpoch < MaximumFourtySecondIters)
            {
                // The update runs first, so the processing step acts on the changes it produced.
                Scheduler.update(gs.Schedule, gs.LogicStates.Head);
                ProcessScheduledEvents(gs, setIsPlayerAttending, runScene, null);
            }
        }

        [System.Serializable]
        internal sealed class SceneInvoker : FSharpFunc<SceneId, Unit>
        {
            public GameState gs;
            public object api;
            public Interpreter simulator;
            public Obbevo.Scripting.Environment environment;

            internal SceneInvoker(GameState gs, object api, Interpreter simulator, Obbevo.Scripting.Environment environment)
            {
                this.gs = gs;
                this.api = api;
                this.simulator = simulator;
                this.environment = environment;
            }

            /// <summary>
            /// Each call builds a fresh environment that reuses the shared locals, logic state and
            /// previous link. Its origin records the scene name plus the schedule's current time
            /// and loop.
            /// </summary>
            public override Unit Invoke(SceneId sid)
            {
                simulator.ExecuteSceneWithNoActions(
                    MyDict.find<string, Scene>(simulator.scenes, sid.Name),
                    new Obbevo.Scripting.Environment(api,
                                                     api,
                                                     environment.localVariables,
                                                     environment.logicState,
                                                     environment.previous,
                                                     new Origin(sid.Name, gs.Schedule.CurrentTime, gs.Schedule.curLoop)));
                // F# represents the unit value as null, so null is the Unit result.
                return null;
            }
        }
    }
}
