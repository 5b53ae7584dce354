/*
 * Gives four nested classes of Analysis their code. IdentityFunc and PassThroughFunc each return
 * their argument unchanged, so either can stand in wherever a function value from a type to itself
 * is expected. The ClusterResponse and EventResponse constructors store their arguments in fields
 * and do nothing else.
 */
namespace Elsinore.Game
{
    using global::System;
    using Microsoft.FSharp.Core;

    // The halves of Analysis' partial closures that the first commit lacks.
    public static partial class Analysis
    {
        internal sealed partial class IdentityFunc<a>
        {
            /// <summary>
            /// The result is the argument itself, with no copy and no check, so null comes back as
            /// null.
            /// </summary>
            public override a Invoke(a x)
            {
                return x;
            }
        }

        internal sealed partial class PassThroughFunc<a>
        {
            /// <summary>
            /// Behaves exactly as IdentityFunc.Invoke; only the class differs.
            /// </summary>
            public override a Invoke(a x)
            {
                return x;
            }
        }

        internal sealed partial class ClusterResponse
        {
            /// <summary>Runs of equal suppression flags: (first state, last state, flag).</summary>
            internal ClusterResponse(Tuple<int, int, bool>[] clusters)
            {
                // Stores the array reference itself, so later writes to the caller's array show
                // through here.
                this.clusters = clusters;
            }
        }

        internal sealed partial class EventResponse
        {
            /// <summary>
            /// Stores each argument as given; none is checked, so nulls pass through.
            /// </summary>
            internal EventResponse(HEventId eventId, GameState state, Scheduler.EventInfo eventInfo, PrimitiveEvent primitiveEvent)
            {
                this.eventId = eventId;
                this.state = state;
                this.eventInfo = eventInfo;
                this.primitiveEvent = primitiveEvent;
            }
        }
    }
}
