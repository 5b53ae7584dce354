using UnityEngine;

namespace Elsinore.Ui
{
    /// <summary>
    /// Tuning for the map's room tints and icon spacing.
    /// </summary>
    [CreateAssetMenu(fileName = "map-settings", menuName = "Elsinore/Create Map Settings", order = 10)]
    public class MapSettings : ScriptableObject
    {
        /// <summary>
        /// Icon spacing as a multiple of half an icon's width, e.g. 0.8 on a 40-wide icon spaces by
        /// 16.
        /// </summary>
        public float IconJitterRange;

        [Header("Room Button Colors")]
        public Color DefaultColor;
        public Color AssemblingColor;
        public Color AwaitingTriggerColor;
        public Color SeenAssemblingColor;
        public Color SeenAwaitingTriggerColor;
        ///<summary> The alpha for rooms on a different floor than the current floor.</summary>
        public float InactiveFloorAlpha;
    }
}
