using UnityEngine;
using UnityEngine.UI;

namespace Elsinore.Ui
{
	/// <summary>
	/// Subclass of Scrollbar to override graphics colors for the Elsinore buttons.
	/// </summary>
	public class UiScrollbar : Scrollbar, IUiInteractable
	{
		/// <summary>
		/// The color palette to modify hover depending on state.
		/// </summary>
		private UiSettings.ButtonColorData colors;

		/// <summary>
		/// Precomputed list of images in the handle to highlight when hovering.
		/// </summary>
		private RawImage[] handleImages;

		/// <summary>
		/// Scrollbars show no tooltip text but use the selection cursor.
		/// </summary>
		TooltipInfo IInteractable.Tooltip => new TooltipInfo(null);
		CursorInfo IInteractable.Cursor => CursorInfo.Selection;
		string IUiInteractable.ShortcutButton => null;

		protected override void Awake()
		{
			base.Awake();
			// Unlike UiSlider, this assumes ObjectTracker and its settings exist at Awake.
			colors = ObjectTracker.Instance.Gui.Settings.UiElementsColor;

			// Only RawImage children of the handle are tinted; plain Image components are left
			// alone.
			handleImages = handleRect.GetComponentsInChildren<RawImage>();
			foreach (RawImage image in handleImages)
			{
				image.color = colors.Normal;
			}
		}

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
