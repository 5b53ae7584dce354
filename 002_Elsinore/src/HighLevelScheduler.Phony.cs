using System;
using System.Linq;

namespace Elsinore.Game
{
    public static partial class HighLevelScheduler
    {
        /// <summary>Id of the schedule's phony terminal event: it has no scene of its own, and forcing
        /// its trigger (console `skiptime`) makes time skip ahead until a real scene triggers.</summary>
        public static readonly PEventId PhonyTerminalEventId = new PEventId("phony_terminal");

        /// <summary>The current mode's phony terminal event; throws when its schedule has none.</summary>
        public static PrimitiveEvent PhonyTerminalEvent
            => ObjectTracker.Instance.Info.Data.Schedule.PrimitiveEvents.FirstOrDefault(e => e.Id == PhonyTerminalEventId)
               ?? throw new InvalidOperationException("the schedule has no event " + PhonyTerminalEventId.Name);
    }
}
