using System;
using System.Collections;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Elsinore.Ui
{
	/// <summary>
	/// Button whose background is one or more splotch images, built once after the first frame and
	/// recoloured every LateUpdate from the shared SplotchLoader palette.
	/// </summary>
	public class StandardButton : ElsinoreButton
	{
		/// <summary>
		/// The way in which the splotches are generated.
		///
		/// In Manual mode, the splotch image is given.
		/// In AutoSingle mode, the length of the Start World game object is computed, and a splotch of the selected width is picked.
		/// In AutoTiled mode, we fill the 2d space with splotches when tiled side-by-side with alternation.
		/// </summary>
		public enum Mode
		{
			Manual, AutoSingle, AutoTiled
		}

		/// <summary>
		/// The mode describing the way in which the splotch is used.
		///
		/// In Manual mode, the splotch image is given.
		/// In AutoSingle mode, the length of the Start World game object is computed, and a splotch of the selected width is picked.
		/// In AutoTiled mode, we fill the 2d space with splotches when tiled side-by-side with alternation.
		/// </summary>
		[Header("Standard Button")] [SerializeField] [Tooltip("test")]
		private Mode mode;

		[SerializeField] [Tooltip("The image to use as the splotch")]
		private Image targetImage;

		/// <summary>
		/// Determines if we should instead replace the targetImage's sprite with a randomly-selected splotch.
		/// </summary>
		[SerializeField] [Tooltip("Should we replacce the Target Image sprite with an auto-selected splotch?")]
		private bool doUseRandomSplotch;

		/// <summary>
		/// Describes whatt he extrusion beyond the parent object (this) should be kept for splotches in AutoSingle or AutoTile mode.
		/// </summary>
		[SerializeField] [Tooltip("How far (in local units) should the splotch extrude from the parent size?")]
		private Vector2 splotchExtrusion = Vector2.zero;

		/// <summary>
		/// The amount by which the tiles should overlap in AutoTiled mode.
		/// </summary>
		[SerializeField] [Tooltip("Portion in [0,1) of overlap for tiles.")]
		private float tileOverlap = 0.65f;

		/// <summary>
		/// The list of splotches managed by this object.
		/// </summary>
		private Image[] splotches;

		protected override void Awake()
		{
			base.Awake();
			if (!Application.isPlaying)
			{
				return;
			}

			switch (mode)
			{
				case Mode.Manual:
					break;
				case Mode.AutoSingle:
					break;

				case Mode.AutoTiled:
					break;
			}
		}

		protected override void OnEnable()
		{
			base.OnEnable();
			if (!Application.isPlaying)
			{
				return;
			}

			if (splotches == null)
			{
				// HACK: For some reason the RectTransform wasn't actually updated to the right size until the first
				// actual rendering pass.  We now wait for the end of a frame before generating.
				StartCoroutine(Setup());
			}
		}

		/// <summary>
		/// Runs one frame late so the RectTransform size is final; the repeated null check keeps a
		/// second OnEnable before the frame ends from building splotches twice.
		/// </summary>
		private IEnumerator Setup()
		{
			yield return new WaitForEndOfFrame();
			if (splotches == null)
			{
				// Each button is itself a splotch.  If we are using multiple splotches, then there must be another game
				// object for the parent which we can deactivate to get the pretty blank space.
				SplotchLoader loader = ObjectTracker.Instance.Gui.Settings.SplotchLoader;

				bool shouldUseImage;
				switch (mode)
				{
					case Mode.Manual:
						// Manual mode reuses the assigned image, so targetImage must be set or the
						// colour loop below fails on a null entry.
						splotches = new[] {targetImage};
						shouldUseImage = doUseRandomSplotch;
						break;

					case Mode.AutoSingle:
						// The prefab is created under this button and moved to first sibling so it
						// draws behind the label and other children.
						Image image = Instantiate(loader.TilingImagePrefab, transform, false);
						image.transform.SetAsFirstSibling();
						// Size is the button rect plus splotchExtrusion, e.g. a 200x40 button with
						// extrusion (10,10) gives a 210x50 splotch.
						image.rectTransform.sizeDelta = ((RectTransform) transform).rect.size + splotchExtrusion;

						splotches = new[] {image};

						shouldUseImage = true;
						break;

					case Mode.AutoTiled:
						// I don't think I like the aesthetic of it ending on a left or a right piece, so we will always
						// grow our size to accommodate the new piece on either side.
						Vector2 buttonSize = ((RectTransform) transform).rect.size + splotchExtrusion;
						autoTileImages(buttonSize, tileOverlap);

						// Tiled splotches already received sprites in autoTileImages, so the
						// single-sprite pick below is skipped.
						shouldUseImage = false;
						break;

					default:
						// Any mode added to the enum needs a case here or setup throws.
						throw new InvalidOperationException("invalid mode!");
				}

				if (shouldUseImage)
				{
					Image splotch = splotches[0];
					Vector2 splotchSize = splotch.rectTransform.sizeDelta;
					// The sprite is chosen by the larger side, so a 210x50 splotch asks for a
					// size-210 sprite.
					splotch.sprite = loader.NextSplotch(Math.Max((int)splotchSize.x, (int)splotchSize.y));
				}

				foreach (Image image in splotches)
				{
					image.color = loader.NormalSplotchColor;
				}
			}
		}

		/// <summary>
		/// Colour for the current state; outside play mode it returns black without touching
		/// ObjectTracker, which may not exist in the editor.
		/// </summary>
		private Color splotchColor()
		{
			if (!Application.isPlaying)
			{
				return Color.black;
			}

			SplotchLoader loader = ObjectTracker.Instance.Gui.Settings.SplotchLoader;
			if (IsInteractable)
			{
				switch (currentSelectionState)
				{
					case SelectionState.Normal:
					case SelectionState.Selected:
						return IsHovered ? loader.HoveredSplotchColor : loader.NormalSplotchColor;

					case SelectionState.Highlighted:
						return IsHovered ? loader.HoveredSplotchColor : loader.NormalSplotchColor;

					case SelectionState.Pressed:
						return loader.HoveredSplotchColor;

					default:
						// Magenta marks a selection state this switch does not handle.
						return Color.magenta;
				}
			}
			else
			{
				return loader.DisabledSplotchColor;
			}
		}

		protected override void LateUpdate()
		{
			base.LateUpdate();
			// Splotches stay null until Setup finishes a frame after enabling, so recolouring is
			// skipped until then.
			if (splotches != null)
			{
				Color color = splotchColor();

				foreach (Image image in splotches)
				{
					image.color = color;
				}
			}
		}

		/// <summary>
		/// Lays square tiles whose side equals the button height, each shifted right by height * (1
		/// - overlapAmount).
		/// </summary>
		private void autoTileImages(Vector2 buttonSize, float overlapAmount)
		{
			SplotchLoader loader = ObjectTracker.Instance.Gui.Settings.SplotchLoader;

			// Imagine we are starting at the left edge of the button.  Each successive image will start to the right of
			// the previous edge 1 - overlapAmount (e.g. 0.15 means 85% overlap) of the way in.  The below covers the
			// image width for an overlap of 15%:
			//                        |width |
			//       85% window    |  15%    |
			//                    |width |
			//                       width * (1 - overlapAmount)
			float widthChange = 1 - overlapAmount;

			int numSplotches;
			float leftMargin;
			// With width not above height a single square tile is used, centred by a zero margin.
			if (buttonSize.x <= buttonSize.y)
			{
				// The button is taller than it is wide, so the splotch will just go in the center.
				numSplotches = 1;
				leftMargin = 0;
			}
			else
			{
				// Given a single size component (e.g. the width), formula is s = (n - 1)W + wO where W is width of each
				// piece, and w is width of the final component.  Solving for n we have:
				//
				//   n = 1 + (s - wO)/W.
				//
				// In our case:  W = wC, where C is the width change from 0 to 1, and w = h.  Replacing and re-ordering:
				//
				//   n = 1 + (s - hO) / wC.
				//
				// We use the ceiling function to define n as follows:
				//
				//   n = ceiling(1 + (s - hO)/wC).
				//
				// Then we have:
				//
				//   n = ceiling(1 + (s - hO) / (wC) + epsilon)
				//     = ceiling((wC + s - hO) / (wC) + epsilon) - 1.
				//
				// But we can further simplify to avoid the O(h/w) type overlap ratio, and thus avoid fp error:
				//
				//   n = ceiling((1 + s/w) / C - O + epsilon/w) - 1.
				//     = ceiling((1 + s/w) / C - O) - 1.  (since epsilon is SUPER small)
				numSplotches = (int)Math.Ceiling((buttonSize.x - overlapAmount * buttonSize.y) / (buttonSize.y * widthChange) - Mathf.Epsilon);

				// The margin we need to have is:
				//
				//   s = (n - 1)W + wO,
				//
				// so:
				//
				//   m + s = (n - 1)W + wO.
				//
				// Since s < wn:
				//
				//  m = wn - s
				//    = wn - (n - 1)W - wO
				//    = w(n - O) - (n - 1)W
				//    = w(n - O) - (n - 1)wC
				//    = w((n - O) - (n - 1)C)
				//    = w(1 - (n - 1)(C - 1))
				//
				//    where m is combined margin.
				float totalWidth = numSplotches * buttonSize.y * widthChange + buttonSize.y * overlapAmount;
				// The margin is taken against the height, not the width, so it centres the span
				// only when that matches the anchoring of the tiling prefab.
				leftMargin = (buttonSize.y - totalWidth) / 2.0f;
			}

			splotches = new Image[numSplotches];
			for (int i = 0; i < numSplotches; i++)
			{
				Image splotch = Instantiate(loader.TilingImagePrefab, transform, false);
				RectTransform splotchTransform = splotch.rectTransform;

				splotchTransform.anchoredPosition = new Vector3(leftMargin + i * widthChange * buttonSize.y, 0, 0);
				splotchTransform.sizeDelta = new Vector2(buttonSize.y, buttonSize.y);
				// Each new tile goes first, so later tiles draw beneath earlier ones.
				splotchTransform.SetAsFirstSibling();

				splotch.sprite = loader.NextSplotch((int) buttonSize.y);

				splotches[i] = splotch;
			}
		}
	}
}
