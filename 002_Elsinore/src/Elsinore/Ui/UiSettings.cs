/*
 * A Unity asset, created from the Elsinore asset menu, that holds shared UI configuration:
 * prefabs, per-state colour sets, cursor images, a font size and sound names. ButtonColorData maps
 * an interaction state to one of its five colours and can swap in an override for the normal
 * state. Cursor turns a CursorInfo into an image and a hotspot. It returns fixed cursors for
 * pointer, selection and navigation, and computes the hotspot for directional arrows from the
 * arrow's index.
 */
using System;
using Obbevo.Cs;
using Elsinore.Game;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;

namespace Elsinore.Ui
{
    [CreateAssetMenu(fileName = "ui-settings", menuName = "Elsinore/Create Ui Settings", order = 1)]
    public class UiSettings : ScriptableObject
    {
        [Serializable]
        public class ButtonColorData
        {
            public Color Normal;
            public Color Hovered;
            public Color Disabled;
            public Color Pressed;
            public Color Selected;

            /// <summary>
            /// Throws ArgumentException for any value other than the five named states, such as an
            /// out-of-range cast.
            /// </summary>
            public Color ColorOfState(InteractionState state)
            {
                switch(state)
                {
                    case InteractionState.Normal: return Normal;
                    case InteractionState.Hovered: return Hovered;
                    case InteractionState.Disabled: return Disabled;
                    case InteractionState.Pressed: return Pressed;
                    case InteractionState.Selected: return Selected;
                    default: throw new ArgumentException("invalid state", nameof(state));
                }
            }

            /// <summary>
            /// The override wins only when all three hold: the state is Normal, doUseOverride is
            /// true and a colour is given. Hovered, or Normal with a null override, falls through
            /// to ColorOfState.
            /// </summary>
            public Color ColorOfStateWithNormalOverride(InteractionState state, bool doUseOverride, Color? normalOverrideColor)
            {
                if(state == InteractionState.Normal && doUseOverride && normalOverrideColor.HasValue)
                    return normalOverrideColor.Value;
                else
                    return ColorOfState(state);
            }
        }

        [Serializable]
        public class SoundSettings
        {
            public string Open;
            public string Close;
            public string HoverEnter;
            public string HoverExit;
            public string Select;
        }

        [HeaderAttribute("Prefabs / Settings")]
        [SerializeField, Tooltip("The splotch textures used by various UI elements.")]
        SplotchLoader splotchLoader;
        public SplotchLoader SplotchLoader => splotchLoader;

        [SerializeField]
        GenericDialogBoxUI genericDialogBoxPrefab;
        public GenericDialogBoxUI GenericDialogBoxPrefab => genericDialogBoxPrefab;

        [SerializeField, Tooltip("Screen-size button used for blocking raycasts and stuff.")]
        Button clickCatcherPrefab;
        public Button ClickCatcherPrefab => clickCatcherPrefab;

        [Header("Colors")]
        [FormerlySerializedAs("UiElements"), Tooltip("Used for a variety of things: corner buttons and apparently the scrollbars.")]
        public ButtonColorData UiElementsColor;

        public ButtonColorData SplotchTileColor;
        public ButtonColorData SplotchTextColor;

        [Tooltip("Used for the generic icon buttons, such as the close button.")]
        public ButtonColorData IconElementsColor;

        [Tooltip("Used for buttons that don't use splotches - such as the NPC menu.")]
        public ButtonColorData NonSplotchTextColor;

        [Header("Timeline Icon Colors")]
        [Tooltip("Used for the future event icon buttons on the timeline.")]
        public ButtonColorData FutureSplotchTileColor;

        [Tooltip("Used for the death event icon buttons on the timeline.")]
        public ButtonColorData DeathSplotchTileColor;

        [Tooltip("Used for the unseen event icon buttons on the timeline.")]
        public ButtonColorData UnseenSplotchTileColor;

        [Header("Cursors")]
        public CursorMode CursorMode;
        public CursorData DefaultCursor;
        public CursorData SelectCursor;
        public CursorData NavigationCursor;
        /// <summary>
        /// Indexed by the integer value of the cursor direction, so it needs an entry for every
        /// direction Cursor can receive.
        /// </summary>
        public Texture2D[] ArrowCursors;

        [Header("Font Sizes")]
        public float NotificationFontSize;

        [Header("Sounds")]
        public SoundSettings Sounds;

        [Serializable]
        public struct CursorData
        {
            public Texture2D Image;
            public Vector2 Hotspot;
        }

        public CursorData Cursor(CursorInfo info)
        {
            switch(info.type)
            {
                case CursorInfo.Type.Pointer:
                    return DefaultCursor;
                case CursorInfo.Type.Selection:
                    return SelectCursor;
                case CursorInfo.Type.Navigation:
                    return NavigationCursor;
                case CursorInfo.Type.Directional:
                    // Arrow k points k times 45 degrees counter-clockwise from the right. Even
                    // indexes aim at an edge midpoint and odd ones at a corner, which lies
                    // root-two times farther from the centre.
                    var cardinal = (int) info.direction;
                    var image = ArrowCursors[cardinal];
                    var angle = cardinal * Mathf.PI / 4;
                    // image.width is an int, so the halving is integer division done before
                    // conversion to float.
                    float imageRadius = image.width / 2;
                    var imageScale = cardinal % 2 == 0 ? imageRadius : Mathf.Sqrt(2) * imageRadius;
                    // Subtracting the sine moves the hotspot toward row 0 for upward angles. For a
                    // 32-pixel arrow: index 0 gives (32, 16); index 1 gives a scale near 22.6 and
                    // (32, 0); index 2 gives roughly (16, 0). Width serves for both axes, so the
                    // point lands on the edge for square images.
                    var hotSpot = new Vector2(imageRadius + imageScale * Mathf.Cos(angle), imageRadius - imageScale * Mathf.Sin(angle));
                    return new CursorData {Image = image, Hotspot = hotSpot};
                default:
                    throw new ArgumentException("bad cursor type");
            }
        }
    }
}
