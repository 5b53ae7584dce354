namespace Elsinore.Ui
{
    using Game;
    using UnityEngine;
    /// <summary>
    /// The graphical possibilities of the map. Requires a <see cref="MapBase"/> on the same game object.
    /// </summary>
    [RequireComponent(typeof(MapBase))]
    public class MiniMap : MonoBehaviour
    {
        private MapBase mapBase;
        private AllTheGui allTheGui;

        private void Awake()
        {
            var ot = ObjectTracker.Instance;
            mapBase = GetComponent<MapBase>();
            allTheGui = ot.Gui;

            // Initialized with null in Awake, before any Update asks it for a room.
            mapBase.Initialize(null);
        }

        private void Update()
        {
            var room = ObjectTracker.Instance.Player.CurrentRoom;
            var isOnMap = mapBase.IsRoomOnMap(room.Id);
            // Rooms missing from the map fall back to floor 0, so the minimap still shows
            // something rather than an unknown floor.
            mapBase.UpdateMap(isOnMap ? room.floor : 0);
        }
    }
}
