using UnityEngine;
using UnityEngine.UI;

namespace Elsinore.Ui
{
	/// <summary>
	/// Subclass of Slider to override graphics colors and functionality for the Elsinore buttons.
	/// </summary>
	public class UiSlider : Slider, IUiInteractable
	{
		/// <summary>
		/// The color palette to modify hover depending on state.
		/// </summary>
		private UiSettings.ButtonColorData colors;

		/// <summary>
		/// Precomputed list of images in the handle to highlight when hovering.
		/// </summary>
		private RawImage[] handleImages;

		protected override void Awake()
		{
			base.Awake();
			// The null-conditional chain lets the slider wake before the tracker exists, as in the
			// editor.
			colors = ObjectTracker.Instance?.Gui?.Settings?.UiElementsColor;
			if (colors != null)
			{
				handleImages = handleRect.GetComponentsInChildren<RawImage>();
				foreach (RawImage image in handleImages)
				{
					image.color = colors.Normal;
				}
			}
			else
			{
				// The empty array makes the hover handlers loop over nothing instead of reading a
				// null colours field.
				handleImages = new RawImage[] { };
			}
		}

		TooltipInfo IInteractable.Tooltip => new TooltipInfo(null);
		CursorInfo IInteractable.Cursor => CursorInfo.Selection;
		string IUiInteractable.ShortcutButton => null;

		void IUiInteractable.OnHoverEnter()
		{
			foreach (RawImage image in handleImages)
			{
				image.color = colors.Hovered;
			}
		}

		void IUiInteractable.OnHoverExit()
		{
			foreach (RawImage image in handleImages)
			{
				image.color = colors.Normal;
			}
		}

		void IUiInteractable.OnPressDown()
		{
		}

		void IUiInteractable.OnPressUp()
		{
		}

		Transform IInteractable.transform => transform;
	}
}
