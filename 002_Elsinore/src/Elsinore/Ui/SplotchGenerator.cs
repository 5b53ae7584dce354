/*
 * Builds tinted splotch images behind a UI element and recolors them as the nearest
 * IUiStateInteractable changes state. In play mode, OnEnable starts Setup, which waits for the end
 * of the frame and then fills splotches. Manual mode uses the target image, AutoSingle one prefab
 * sized to the rect plus the extrusion, and AutoTiled a row of overlapping square tiles. Setup
 * then picks a palette, subscribes to state changes and applies the current state's color. Awake
 * separately subscribes a SplotchTextColor listener, so both listeners recolor the same images.
 */
using System;
using System.Collections;
using Elsinore.Ui;
using UnityEngine;
using UnityEngine.UI;

namespace Elsinore.Ui {
    public class SplotchGenerator : MonoBehaviour  {
        
        //NOTE!! the height of the splotches *should always stay constant*
        
        public enum Mode {
            Manual, AutoSingle, AutoTiled
        }

        public enum ColorPalette {
            Default, FutureIcon, DeathIcon, UnseenIcon
        }

        [SerializeField, Tooltip("The image to use as the splotch")]
        private Image targetImage;

        [SerializeField, Tooltip("Should we replacce the Target Image sprite with an auto-selected splotch?")]
        private bool doUseRandomSplotch;

        [SerializeField, Tooltip("How far (in local units) should the splotch extrude from the parent size?")]
        private Vector2 splotchExtrusion = Vector2.zero;

        /// <summary>
        /// Null until Setup fills it; OnEnable and Setup treat null as not yet set up, so the
        /// images are built once per component.
        /// </summary>
        private Image[] splotches;
        
        /// <summary>
        /// Fraction of each tile's height that overlaps the next tile; 0.7 means each tile advances
        /// by 30% of the height.
        /// </summary>
        private const float tileOverlap = 0.7f;

        [SerializeField]
        private Mode mode;
        
        [Header("Color Palette")]
        [SerializeField, Tooltip("The color palette to be used - defaults to a nice beige-ish palette.")]
        private ColorPalette colorPalette;

        [Header("Overriding Default Normal Color")]
        [SerializeField]
        private bool doOverrideNormalColor;

        [SerializeField]
        private Color normalOverrideColor = Color.black;

        /// <summary>
        /// Null means no override and is passed on as such to ColorOfStateWithNormalOverride.
        /// </summary>
        private Color? NormalOverrideColor => doOverrideNormalColor ? normalOverrideColor : (Color?) null;

        private void Awake() {
            switch (mode) {
                case Mode.Manual: {
                    break;
                }
                case Mode.AutoSingle: {
                    break;
                }
                case Mode.AutoTiled: {
                    break;
                }
            }

            AllTheGui gui = ObjectTracker.Instance.Gui;
            
            UiSettings.ButtonColorData colors = gui.Settings.SplotchTextColor;

            IUiStateInteractable parent = GetComponentInParent<IUiStateInteractable>();
            parent.OnStateChange.AddListener(delegate(InteractionState state) {
                // Ignores state changes raised before Setup has created the splotches.
                if (splotches != null) {
                    Color color = colors.ColorOfState(state);
                    foreach (Image splotch in splotches) {
                        splotch.color = color;
                    }
                }
            });
        }

        private void OnEnable() {
            //NOTE!: it does NOT work to move this to Awake()
            if (Application.isPlaying) {
                // If the object is disabled before Setup finishes, its coroutine stops and a later
                // enable starts it again because splotches is still null.
                if (splotches == null) {
                    StartCoroutine(Setup());
                }
            }
        }

        private IEnumerator Setup() {
            // Setup resumes after the end of the frame, so the rect sizes read below are taken
            // after that frame's layout rather than when the component is enabled.
            yield return new WaitForEndOfFrame();

            // Checked again because two enables in one frame can start two coroutines; only the
            // first one builds.
            if (splotches == null) {
                SplotchLoader loader = ObjectTracker.Instance.Gui.Settings.SplotchLoader;
                bool doPickSplotch;
                switch (mode) {
                    case Mode.Manual: {
                        splotches = new Image[]{targetImage};
                        // In Manual mode the existing sprite is kept unless doUseRandomSplotch is
                        // set.
                        doPickSplotch = doUseRandomSplotch;
                        break;
                    }
                    case Mode.AutoSingle: {
                        Image image = Instantiate(loader.TilingImagePrefab, transform, false);
                        // As the first sibling the splotch draws before, and so behind, the
                        // element's other children.
                        image.transform.SetAsFirstSibling();
                        image.rectTransform.sizeDelta = ((RectTransform) transform).rect.size +  splotchExtrusion;
                        splotches = new Image[] {image};
                        doPickSplotch = true;
                        break;
                    }
                    case Mode.AutoTiled: {
                        var buttonSize = ((RectTransform) transform).rect.size + splotchExtrusion;
                        autoTileImages(buttonSize, tileOverlap);
                        // autoTileImages has already given each tile its own sprite.
                        doPickSplotch = false;
                        break;
                    }
                    default:
                        throw new InvalidOperationException("invalid mode!");
                }

                if (doPickSplotch) {
                    Image splotch = splotches[0];
                    var size = splotch.rectTransform.sizeDelta; 
                    // Only the first image gets a sprite, sized by the larger of its width and
                    // height.
                    splotch.sprite = loader.NextSplotch((int) Math.Max(size.x, size.y));
                }

                AllTheGui gui = ObjectTracker.Instance.Gui;

                UiSettings.ButtonColorData colors;
                switch (colorPalette) {
                    case ColorPalette.FutureIcon: {
                        colors = gui.Settings.FutureSplotchTileColor;
                        break;
                    }
                    
                    case ColorPalette.DeathIcon: {
                        colors = gui.Settings.DeathSplotchTileColor;
                        break;
                    }

                    case ColorPalette.UnseenIcon: {
                        colors = gui.Settings.UnseenSplotchTileColor;
                        break;
                    }
                    
                    // Also covers ColorPalette.Default.
                    default: {
                        colors = gui.Settings.SplotchTileColor;
                        break;
                    }
                }

                IUiStateInteractable interactable = GetComponentInParent<IUiStateInteractable>();
                interactable.OnStateChange.AddListener(delegate(InteractionState state) {
                    // This listener was added after the one from Awake, so it runs second and its
                    // palette's color is the one that stays.
                    Color color = colors.ColorOfStateWithNormalOverride(state, interactable.DoUseAlternateColors, NormalOverrideColor);
                    foreach (Image splotch in splotches) {
                        splotch.color = color;
                    }
                });

                {
                    // Colors the images right away, because a state event raised before this
                    // listener existed was missed.
                    Color color = colors.ColorOfStateWithNormalOverride(interactable.InteractionState, interactable.DoUseAlternateColors, NormalOverrideColor);
                    foreach (Image splotch in splotches) {
                        splotch.color = color;
                    }
                }
            }
        }
        
        private void autoTileImages(Vector2 buttonSize, float overlapAmount) {
            SplotchLoader loader = ObjectTracker.Instance.Gui.Settings.SplotchLoader;

            float overlapFactor = 1 - overlapAmount;
            
            int imageCount;
            float baseXOffset;
            // An element no wider than it is tall gets one square tile at offset 0.
            if (buttonSize.x <= buttonSize.y) {
                imageCount = 1;
                baseXOffset = 0;
            }
            else {
                float height = buttonSize.y;
                float incrementalDistance = overlapFactor * height;

                float overlap = overlapAmount * height;
                // Smallest count whose covered width, count times the step plus one overlap,
                // reaches the element's width.
                imageCount = (int) Math.Ceiling((buttonSize.x - overlap)/incrementalDistance - Mathf.Epsilon);

                float totalSizeWithOverhand = (imageCount * incrementalDistance) + overlap;

                // Example: size (110, 40) gives step 12, overlap 28, count ceil(82 / 12) = 7,
                // total 7 * 12 + 28 = 112 and offset (40 - 112) / 2 = -36, so tiles sit at -36 to
                // 36 in steps of 12.
                baseXOffset = (height - totalSizeWithOverhand) / 2;
            }

            splotches = new Image[imageCount];
            for (int i = 0; i < imageCount; i++) {
                Image image = Instantiate(loader.TilingImagePrefab, transform, false);
                RectTransform rect = image.rectTransform;
                rect.anchoredPosition = new Vector3(baseXOffset + (i * (overlapFactor * buttonSize.y)), 0, 0);
                // Tiles are always squares of the element's height; the width is covered only by
                // how many there are.
                rect.sizeDelta = new Vector2(buttonSize.y, buttonSize.y);
                // Each new tile becomes first sibling, so later tiles draw beneath earlier ones
                // and all of them sit behind existing children.
                rect.SetAsFirstSibling();

                // The sprite is requested for the tile's height, which is the same for every tile.
                image.sprite = loader.NextSplotch((int) buttonSize.y);
                splotches[i] = image;
            }
        }
    }
}
