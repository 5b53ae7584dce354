/*
 * Holds the shared ScriptApi for scripts run outside any event, plus sentinel scene and origin
 * values used where no scene exists. NonEventAPI stays null until Initialize runs.
 */
using Obbevo;
using static Obbevo.Logic;
using Obbevo.Scripting;
using Elsinore;
using Elsinore.Game;
using Elsinore.Ui;
using Elsinore.Unity;
using System;
using UnityEngine;
using UnityEngine.AI;
using IOBjectPair = Obbevo.Pair<Obbevo.IO.Agaml.AgamlObject, Obbevo.IO.Agaml.AgamlValue>;
using AtomPredicate = Obbevo.Predicate;
using Taggable = Elsinore.Ui.Taggable;

public class ScriptApiManager : MonoBehaviour
{
    public ScriptApi NonEventAPI { get; private set; }
    
    public void Initialize(GameState estate) {
        NonEventAPI = new ScriptApi(this, NO_SCENE, null, null, true);
    }

    // Any action that doesn't have a scene won't do things like flag checks when run.
    public static readonly SceneId NO_SCENE = new SceneId("$NOSCENE");
    public static readonly Origin NO_ORIGIN = new Origin("$NOSCENE", 0, 0);
}
