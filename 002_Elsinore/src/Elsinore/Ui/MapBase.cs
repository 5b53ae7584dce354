/*
 * Draws the floor map: room tiles colored by scheduled event state, a player marker, and clickable
 * NPC portraits grouped in small grids over rooms. Initialize must run first. It reads the
 * children of map as floors and their children as rooms named by RoomId, and builds the lookup
 * tables everything else uses. InitializeNpcs creates one icon per NPC that has a tiny portrait,
 * and does so only once. UpdateMap recolors every room for the chosen floor, collects the player
 * and NPC icons per room into roomCharacterIconsById, lays out each room's icons, and then empties
 * those lists for the next call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Elsinore.Game;
using static Elsinore.Game.Scheduler;
using static Elsinore.Game.Model;

namespace Elsinore.Ui
{
    public class MapBase : MonoBehaviour
    {
        [SerializeField]
        private MapSettings settings;
        [SerializeField, Tooltip("The base object containing the map pieces")]
        private Transform map;
        [SerializeField]
        private Image playerIcon;
        [SerializeField]
        private ElsinoreButton npcIconPrefab;
        [SerializeField]
        private Transform npcIconContainer;

        /// <summary>
        /// One Transform per floor, in child order of map; the activeFloor argument indexes this
        /// array.
        /// </summary>
        private Transform[] roomContainers;
        /// <summary>
        /// Per floor, the room id, background image and icon anchor of each room, built in
        /// Initialize and walked by UpdateMap.
        /// </summary>
        private Tuple<RoomId, Image, MapRoomLocation>[][] rooms;
        private Dictionary<RoomId, Image> roomImagesById;
        /// <summary>
        /// Scratch lists that UpdateMap fills and then clears after each room's icons are placed.
        /// </summary>
        private Dictionary<RoomId, List<Image>> roomCharacterIconsById;
        /// <summary>
        /// npcs and npcIcons are parallel arrays: npcIcons[i] is the portrait button for npcs[i].
        /// </summary>
        private CharacterBehavior[] npcs;
        private ElsinoreButton[] npcIcons;

        /// <summary>
        /// Where each room's character icons are centered; it is also the set of rooms IsRoomOnMap
        /// accepts.
        /// </summary>
        Dictionary<RoomId, MapRoomLocation> roomIconLocations;

        /// <summary>
        /// Returns null for a room that is not on the map.
        /// </summary>
        public Image GetRoomImageById(RoomId roomId) => roomImagesById.GetOrElse(roomId, default(Image));
        /// <summary>
        /// False when there is no state or logic yet, and also when the town atom is not true.
        /// </summary>
        public bool DoShowTown => ObjectTracker.Instance.Info.State?.Logic?.IsTrue(Atom.TownUnlocked) == true;

        public void Initialize(Action<RoomId> onRoomClicked)
        {
            var ot = ObjectTracker.Instance;
            var showTown = this.DoShowTown;

            this.roomContainers = this.map.Children();
            this.rooms = new Tuple<RoomId, Image, MapRoomLocation>[this.roomContainers.Length][];

            this.roomImagesById = new Dictionary<RoomId, Image>();
            this.roomIconLocations = new Dictionary<RoomId, MapRoomLocation>();
            this.roomCharacterIconsById = new Dictionary<RoomId, List<Image>>();
            for (int f = 0; f < this.rooms.Length; f++)
            {
                var rl = this.roomContainers[f].Children();
                foreach (var rc in rl)
                {
                    var rid = new RoomId(rc.name);
                    var loc = rc.GetComponentInChildren<MapRoomLocation>();
                    // Room names must be unique across all floors, because Dictionary.Add throws
                    // ArgumentException on a repeated RoomId.
                    this.roomIconLocations.Add(rid, loc);

                    var btn = rc.GetComponent<ElsinoreButton>();
                    btn.tooltip = ot.RoomMarker(rid).playerFacingName;
                    // With no click handler the button component is destroyed, so the room tile
                    // cannot be clicked at all.
                    if (onRoomClicked != null)
                        btn.OnClick.AddListener(() => onRoomClicked(rid));
                    else
                        Destroy(btn);

                    this.roomImagesById.Add(rid, rc.GetComponent<Image>());
                    this.roomCharacterIconsById.Add(rid, new List<Image>());

                    // Town rooms are active only while the town is unlocked; rooms outside the
                    // town keep whatever active state they already have.
                    if (loc.IsPartOfTown)
                        rc.gameObject.SetActive(showTown == loc.IsPartOfTown);
                }

                // Reads the same children again in the same order, so rooms[f] lines up with the
                // entries just registered.
                this.rooms[f] = rl
                    .Select(t => Tuple.Create(new RoomId(t.name), t.GetComponent<Image>(), t.GetComponentInChildren<MapRoomLocation>()))
                    .ToArray();
            }
        }

        public void InitializeNpcs(Action<CharacterId> onNpcClicked)
        {
            // Icons are built only once; later calls keep the first click handler.
            if (this.npcs != null)
                return;

            var ot = ObjectTracker.Instance;

            var csl = FindObjectOfType<CharacterSpriteLoader>();
            // NPCs without a tiny portrait get no icon and are left off the map entirely.
            this.npcs = ot.AllNpcs()
                .Where(cb => csl.TinyPortraitOf(cb.Id) != null)
                .ToArray();
            this.npcIcons = new ElsinoreButton[this.npcs.Length];
            // The loop runs backwards but stores each icon at its NPC's index, so the two arrays
            // stay paired.
            for (int i = this.npcs.Length - 1; i >= 0; i--)
            {
                var cb = this.npcs[i];
                var cid = cb.Id;

                var icon = Instantiate(npcIconPrefab, npcIconContainer, false);

                icon.tooltip = ot.Info.Data.NameMap.Names[cid.Name];
                icon.image.sprite = csl.TinyPortraitOf(cb.Id);
                // cid is a per-iteration local, so each listener reports its own NPC.
                icon.OnClick.AddListener(() => onNpcClicked(cid));

                this.npcIcons[i] = icon;
            }
        }

        public bool IsRoomOnMap(RoomId rid) => this.roomIconLocations.ContainsKey(rid);

        public void UpdateMap(int activeFloor)
        {
            var ot = ObjectTracker.Instance;
            var schedule = ot.Info.State.Schedule;

            // Moving the active floor's container to last sibling draws it above the other floors.
            this.roomContainers[activeFloor].SetAsLastSibling();

            var currentRoom = ot.Player.CurrentRoom;
            var mrl = this.roomIconLocations.GetOrElse(currentRoom.Id, default(MapRoomLocation));
            // The marker shows only when the current room is on the map and on the active floor;
            // when the room is missing, it is hidden and parked at the origin.
            this.playerIcon.gameObject.SetActive(mrl != null && currentRoom.floor == activeFloor);
            this.playerIcon.transform.position = mrl != null ? mrl.transform.position : Vector3.zero;

            if (mrl != null && currentRoom.floor == activeFloor)
            {
                addCharacterToRoomCharacterIconMapping(currentRoom.Id, this.playerIcon);
            }

            var showTown = this.DoShowTown;

            for (int i = 0; i < this.rooms.Length; i++)
            {
                foreach (var room in this.rooms[i])
                {
                    var rid = room.Item1;
                    var background = room.Item2;
                    var eventInfo = schedule.EventOfRoomN(rid);

                    Color backgroundColor;
                    // A room is tinted only for an Important event in Assembling or
                    // AwaitingTrigger state; any other event, or no event, uses the default color.
                    if (eventInfo != null
                        && ((eventInfo.Event.Importance == EventImportance.Important) &&
                                (eventInfo.State == EventState.Assembling || eventInfo.State == EventState.AwaitingTrigger)))
                    {
                        backgroundColor = eventInfo.State == EventState.Assembling ? this.settings.AssemblingColor : this.settings.AwaitingTriggerColor;
                    }
                    else
                    {
                        backgroundColor = this.settings.DefaultColor;
                    }

                    var isActiveFloor = i == activeFloor;
                    // Color is a struct copy, so its alpha can be changed before assigning it.
                    // Rooms off the active floor get InactiveFloorAlpha.
                    backgroundColor.a = isActiveFloor ? 1 : this.settings.InactiveFloorAlpha;
                    background.color = backgroundColor;

                    // Keeps town rooms in step with the unlock flag after Initialize, and toggles
                    // them only when the state differs.
                    if (room.Item3.IsPartOfTown && room.Item2.gameObject.activeSelf != showTown)
                        room.Item2.gameObject.SetActive(showTown);
                }
            }

            if (this.npcs != null)
            {
                for (int i = 0; i < this.npcs.Length; i++)
                {
                    var cm = this.npcs[i].GetComponent<CharacterMovement>();
                    var icon = this.npcIcons[i];

                    var rid = cm.CurrentRoom.Id;
                    var loc = this.roomIconLocations.GetOrElse(rid, default(MapRoomLocation));

                    // An NPC is queued for layout only if its room is on the map, on the active
                    // floor, and not a hidden town room; otherwise its icon is hidden right away.
                    if (loc != null 
                        && ObjectTracker.Instance.RoomMarker(rid).floor == activeFloor
                        && (loc.IsPartOfTown == false || showTown == true))
                    {
                        var img = icon.image;
                        if (img != null)
                        {
                            // Queued icons are not activated here; the layout loop below turns
                            // each one on as it places it.
                            addCharacterToRoomCharacterIconMapping(rid, img);
                        }
                    }
                    else
                    {
                        icon.gameObject.SetActive(false);
                    }
                }

                foreach (var kvp in this.roomCharacterIconsById)
                {
                    var rid = kvp.Key;
                    var icons = kvp.Value;
                    if (icons.Count == 0)
                        continue;

                    // Icon size is taken from the first icon in the room. If that size or the room
                    // anchor is missing, every icon in the room is hidden.
                    var size = icons[0].GetComponent<RectTransform>()?.sizeDelta;
                    var loc = this.roomIconLocations.GetOrElse(rid, default(MapRoomLocation));
                    if (size == null || loc == null)
                    {
                        foreach (var icon in icons)
                            icon.gameObject.SetActive(false);
                        icons.Clear();
                        continue;
                    }

                    var posCenter = loc.transform.position;
                    // maxJit is the spacing between grid cells: half the first icon's width times
                    // IconJitterRange. With a width of 40 and a range of 1.5, sizeJit is 20 and
                    // maxJit is 30.
                    var sizeJit = size.Value.x * 0.5f;
                    var maxJit = sizeJit * settings.IconJitterRange;

                    // dimension is the grid width in icons, and totalCols feeds the vertical
                    // offset. For 5 icons, dimension is 3 and totalCols is 5 % 3 = 2. For an exact
                    // multiple such as 4 icons (dimension 2), the result is 0, which becomes 1.
                    var dimension = this.getNearestSquareRoot(icons.Count);

                    var totalCols = icons.Count % dimension;
                    totalCols = totalCols == 0 ? 1 : totalCols;

                    // center is the top-left cell, shifted left by cx and up by cy. Continuing
                    // with 5 icons and maxJit 30, cx is 30 and cy is 15, so center is (x - 30, y +
                    // 15).
                    var cx = maxJit * (0.5f * dimension - 0.5f);
                    var cy = maxJit * (0.5f * totalCols - 0.5f);
                    var center = new Vector3(posCenter.x - cx, posCenter.y + cy, posCenter.z);

                    for (int n = 0, l = icons.Count(); n < l; n++)
                    {
                        var icon = icons[n];

                        if (loc == null)
                        {
                            icon.gameObject.SetActive(false);
                            continue;
                        }

                        // Icons fill row by row, dimension per row, moving right by maxJit per
                        // column and down by maxJit per row. Icon 4 of 5 lands at row 1, column 1,
                        // which is (x, y - 15).
                        var row = n / dimension;
                        var col = n % dimension;
                        var pos = center;
                        pos.x += maxJit * col;
                        pos.y -= maxJit * row;
                        icon.gameObject.SetActive(true);
                        icon.transform.position = pos;
                    }

                    // Emptying the list lets the next UpdateMap collect icons afresh into the same
                    // list.
                    icons.Clear();
                }
            }
        }

        private void addCharacterToRoomCharacterIconMapping(RoomId rid, Image icon)
        {
            // Rooms registered in Initialize already have a list; any other room id gets a new one
            // here.
            if (this.roomCharacterIconsById.ContainsKey(rid))
            {
                this.roomCharacterIconsById[rid].Add(icon);
            }
            else
            {
                var list = new List<Image>();
                list.Add(icon);
                this.roomCharacterIconsById.Add(rid, list);
            }
        }

        /// <summary>
        /// Returns the smallest d with d * d &gt;= number: 4 gives 2, 5 gives 3, and 0 or 1 gives
        /// 1.
        /// </summary>
        int getNearestSquareRoot(int number)
        {
            var dimension = 1;
            while ((dimension * dimension) < number) dimension++;
            return dimension;
        }
    }
}
