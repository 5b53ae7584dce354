/*
 * Anchors a room's map icons and marks whether it is town.
 */
using UnityEngine;

namespace Elsinore.Ui
{
    public class MapRoomLocation : MonoBehaviour
    {
        public bool IsPartOfTown;
    }
}
