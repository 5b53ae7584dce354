namespace Elsinore.Game {
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using Microsoft.FSharp.Collections;
  using Microsoft.FSharp.Core;
  using H = Serialization.SerializationHelpers;

  /// <summary>
  /// Lookups over a mode's data by id: events, the primitive events of each event and the event
  /// each primitive event belongs to, and the content tables. A missing id throws.
  /// </summary>
  [Serializable]
  public sealed class DataLookup {
    public readonly ElsinoreData edata;
    public readonly Dictionary<HEventId, ElsinoreEvent> hevents;
    readonly Dictionary<HEventId, PrimitiveEvent[]> primitivesOf;
    readonly Dictionary<PEventId, ElsinoreEvent> parents;

    public DataLookup(ElsinoreData edata) {
      this.edata = edata;
      EventSchedule s = edata.Schedule;
      hevents = s.Events.ToDictionary(new H.ElsinoreEventHEventSelector().Invoke);
      var parentOf = new H.PrimitiveEventHEventSelector();
      primitivesOf = s.Events.ToDictionary(e => e.Id, e => s.PrimitiveEvents.Where(p => parentOf.Invoke(p) is FSharpOption<HEventId> h && h.Value == e.Id).ToArray());
      parents = ArrayModule.Choose(new H.PrimitiveEventPairSelector(this), s.PrimitiveEvents).ToDictionary(t => t.Item1, t => t.Item2);
    }

    public ElsinoreEvent Event(HEventId id) => hevents[id];
    public PrimitiveEvent[] PrimitiveEventsOf(HEventId id) => primitivesOf[id];
    public PrimitiveEvent PrimitiveEvent(PEventId id) => edata.Schedule.PrimitiveEvent(id);

    /// <summary>The event a primitive event belongs to, or null when it stands alone.</summary>
    public ElsinoreEvent ParentEventOf(PEventId id) => parents.TryGetValue(id, out ElsinoreEvent e) ? e : null;

    public Ending Ending(EndingId id) => edata.Endings.Find(id);
    public Closeup Closeup(CloseupId id) => edata.Closeups.Find(id);
    public Actor Actor(CharacterId id) => edata.Names.Actor(id);
    public Information Information(InformationId id) => edata.Information.InformationOf(id);
  }
}
