using System.Linq;
using UnityEngine;
using ER = Elsinore.Game.ElsinoreEvent;
using Rm = Elsinore.Game.RoomId;
using System.Collections.Generic;

namespace Elsinore.Ui
{
    /// <summary>
    /// Maps each timeline room to its icon sprite, loaded once from Resources when the map is
    /// built.
    /// </summary>
    public class TimelineIconMap
    {
        /// <summary>
        /// Rooms without an entry, such as the mandatory event room, go through GetOrElse rather than the
        /// indexer, so a lookup does not depend on every room having a key.
        /// </summary>
        public Sprite this[Rm room] => icons.GetOrElse(room);
        private readonly Dictionary<Rm, Sprite> icons;
        
        public TimelineIconMap(string subdirectory)
        {
            var oi = ObjectTracker.Instance;

            // The mandatory event room is left out, so it never gets an icon and never logs a
            // missing-icon error.
            var rooms = oi.Info.Data.Names.Locations
                .Select(l => l.Id)
                .Except(new[] {ER.MandatoryEventRoom});

            icons = rooms.ToDictionary(r => r, r =>
                {
                    // These rooms borrow another room's icon art. Only the file name changes,
                    // because the dictionary key is still the original room.
                    switch (r.Name)
                    {
                        case "shack": r = new Rm("docks"); break;
                        case "jail_cell": r = new Rm("dungeon"); break;
                        case "small_garden": r = new Rm("platform"); break;
                        case "ship_upper_deck": r = new Rm("ship_deck"); break;
                        case "limbo": r = new Rm("courtyard"); break;
                    }
                    var iconSprite = Resources.Load<Sprite>("Textures/TimelineRoomIcons/" + subdirectory + "/" + r.Name);
                    // A missing sprite is logged but still stored as null, so the map builds fully
                    // and callers must handle a null icon.
                    if (iconSprite == null)
                    {
                        Debug.LogError("Cannot find icon for room " + r.Name + "!");
                    }
                    return iconSprite;
                });
        }
    }
}
