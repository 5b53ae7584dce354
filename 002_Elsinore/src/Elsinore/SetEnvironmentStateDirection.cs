using System.Collections.Generic;
using Elsinore.Game;
using UnityEngine;
using static Obbevo.IO.Json;

namespace Elsinore
{
    /// <summary>
    /// Switches a place to one of its environments (e.g. the great hall's default or stage
    /// lighting). An environment is a scene object named by its id; the environments of one place
    /// are siblings under one parent, and only the children of the enabled one are active.
    /// </summary>
    public sealed class SetEnvironmentStateDirection : InstaneousStageDirection, IAnyUsageStageDirection
    {
        public const string TypeKey = "SetEnvironmentState";

        /// <summary>
        /// The enabled environment of each place (keyed by the parent's name), for the save loader.
        /// </summary>
        public static readonly Dictionary<string, EnvironmentId> Enabled = new Dictionary<string, EnvironmentId>();

        private readonly EnvironmentId state;

        public SetEnvironmentStateDirection(EnvironmentId state)
        {
            this.state = state;
        }

        protected override void ActivateImpl(StageDirector director, ObjectTracker tracker)
        {
            Enable(tracker, state);
        }

        public static void Enable(ObjectTracker tracker, EnvironmentId state)
        {
            var env = tracker.Find(state.Name);
            if (env == null)
            {
                Debug.LogErrorFormat("Cannot find environment {0}!", state.Name);
                return;
            }
            var place = env.transform.parent;
            if (place != null)
            {
                for (int i = 0; i < place.childCount; i++)
                {
                    var other = place.GetChild(i);
                    if (other != env.transform)
                    {
                        SetChildrenActive(other, false);
                    }
                }
            }
            SetChildrenActive(env.transform, true);
            Enabled[place != null ? place.name : state.Name] = state;
        }

        private static void SetChildrenActive(Transform env, bool active)
        {
            for (int i = 0; i < env.childCount; i++)
            {
                env.GetChild(i).gameObject.SetActive(active);
            }
        }

        public override string Category => EnvironmentSaveLoader.CategoryName;
        string ISerializableStageDirection.Type => TypeKey;

        public static SetEnvironmentStateDirection Parse(JsonValue jval)
        {
            return new SetEnvironmentStateDirection(jval.GetField("state").AsEnvironmentId());
        }

        public JsonValue ToJson()
        {
            var builder = new ObjectBuilder();
            builder.AddId("state", state);
            return builder.Finish();
        }
    }
}
