using UnityEngine;
using UnityEngine.UI;

namespace Elsinore.Ui
{
	/// <summary>
	/// The text colour follows the state events of the nearest IUiStateInteractable parent; one
	/// must exist or Awake throws on the listener call.
	/// </summary>
	[RequireComponent(typeof(TMPro.TextMeshProUGUI))]
	public class TextInteractableHighlight : MonoBehaviour
	{
		/// <summary>
		/// Describes the companion color suite for this text should be based on.
		/// </summary>
		public enum TextColorPalette
		{
			SplotchColor,
			NonSplotchColor,
		}

		/// <summary>
		/// The color palette to use
		/// </summary>
		[Header("Color Palette-Related Stuff")]
		[Tooltip("The color palette to use for the text - based on UISettings.")]
		[SerializeField] private TextColorPalette textColorPalette;

		/// <summary>
		/// Should we color images at the same level/below this text component
		/// </summary>
		[Tooltip("Should we also color any images at the same level/below the text component?")]
		[SerializeField] private bool shouldColorAssociatedImages;

		/// <summary>
		/// Sets whether an override color should be used
		/// </summary>
		[Header("Overriding Default Normal Color")]
		[SerializeField] private bool doOverrideNormalColor;

		/// <summary>
		/// The color, if any, for a normal state
		/// </summary>
		[SerializeField] private Color normalOverrideColor = Color.black;

		/// <summary>
		/// Optionally get the color for the button in its default state.  "Default" meaning that the user is not hovering
		/// over the item, nor has pressed left shift to see doors.  This exists so we can have traps and project result
		/// buttons that use the normal state colors, but highlight with different colors on hover.
		/// </summary>
		private Color? NormalOverrideColor => doOverrideNormalColor ? normalOverrideColor : (Color?)null;

		/// <summary>
		/// Setup the state change listener.
		/// </summary>
		private void Awake()
		{
			AllTheGui gui = ObjectTracker.Instance.Gui;
			// The palette is chosen once in Awake, so changing textColorPalette afterwards has no
			// effect.
			UiSettings.ButtonColorData colors = textColorPalette == TextColorPalette.SplotchColor
				? gui.Settings.SplotchTextColor
				: gui.Settings.NonSplotchTextColor;

			TMPro.TextMeshProUGUI text = GetComponent<TMPro.TextMeshProUGUI>();
			IUiStateInteractable interactable = GetComponentInParent<IUiStateInteractable>();

			// Optionally get images to apply this color to.
			Image[] images = GetComponentsInChildren<Image>();

			interactable.OnStateChange.AddListener(state =>
			{
				// Alternate colours are read from the interactable at each event, so flipping
				// DoUseAlternateColors applies on the next state change.
				Color color = colors.ColorOfStateWithNormalOverride(
					state, interactable.DoUseAlternateColors, NormalOverrideColor);

				text.color = color;

				// Also apply it to any associated images if so flagged.
				if (shouldColorAssociatedImages && images.Length > 0)
				{
					foreach (Image image in images)
					{
						image.color = color;
					}
				}
			});
		}
	}
}
