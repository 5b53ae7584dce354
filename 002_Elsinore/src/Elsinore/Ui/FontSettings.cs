namespace Elsinore.Ui
{
    using System;
    using TMPro;
    using UnityEngine;
    using UnityEngine.UI;
    /// <summary>
    /// One of this currently serves as an access point to our normal fonts instead of Unity's
    /// weird system, specifically for touching TMPro. 
    /// </summary>
    [CreateAssetMenu(fileName = "font-settings", menuName = "Elsinore/Create Font Settings", order = 2)]

    public class FontSettings : ScriptableObject
    {
        /// <summary>
        /// One named family with a font for each style. AssetOfStyle throws ArgumentException for
        /// any style value outside the four listed.
        /// </summary>
        [Serializable]
        public struct FontData
        {
            public string Name;

            public Font Normal;
            public Font Bold;
            public Font Italic;
            public Font BoldItalic;

            public Font AssetOfStyle(FontStyle style)
            {
                switch (style)
                {
                    case FontStyle.Normal: return Normal;
                    case FontStyle.Bold: return Bold;
                    case FontStyle.Italic: return Italic;
                    case FontStyle.BoldAndItalic: return BoldItalic;
                    default: throw new ArgumentException("invalid style!");
                }
            }
        }

        public FontData[] Fonts;
    }
}
