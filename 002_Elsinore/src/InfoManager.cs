/*
 * Reports which information records the player owns according to the logic state, and evaluates a
 * record's truth condition in a scripting environment built from the non-event API.
 */
using System.Linq;
using System.Collections.Generic;
using Obbevo;
using Elsinore;
using UnityEngine;
using Elsinore.Game;
using Obbevo.Scripting;

public class InfoManager : MonoBehaviour
{
    /// <summary>
    /// Has nothing to set up; StartLoop calls it along with the other managers.
    /// </summary>
    public void Initialize()
    {
    }

    public IEnumerable<Information> AcquiredHearsay
    {
        get
        {
            var state = ObjectTracker.Instance.Info.State;
            // With no state the result is empty. Otherwise the filter is lazy, so ownership is
            // checked against the logic state when the sequence is enumerated.
            if (state != null)
            {
                var boo = state.Data.Information.Information;
                var logic = state.Logic;
                return boo.Where(i => logic.IsTrue(Model.Atom.OwnedInfo(i.Id)));
            }

            return System.Linq.Enumerable.Empty<Information>();
        }
    }

    public bool IsTrue(Information info)
    {
        var manager = GetComponent<SceneManager>();
        Environment environment = manager
            .CreateEnvironment(GetComponent<ScriptApiManager>().NonEventAPI);
        // The cast throws if the condition does not evaluate to a bool.
        return (bool) manager.Evaluate(info.TruthCondition, environment);
    }
}
