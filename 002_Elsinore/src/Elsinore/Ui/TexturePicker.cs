using UnityEngine;
using UnityEngine.UI;

namespace Elsinore.Ui
{
	/// <summary>
	/// Chooses a texture that best fits in the scene.
	/// </summary>
	public class TexturePicker : MonoBehaviour
	{
		/// <summary>
		/// The texture settings from which to get textures to fit this object.
		/// </summary>
		[SerializeField] private TexturePickerSettings settings;

		/// <summary>
		/// Flag to say if we did an update yet.
		/// </summary>
		private bool didUpdate;

		/// <summary>
		/// Setup: Mark it so the first run will work nicely.
		/// </summary>
		private void Awake()
		{
			// Reset here so the sprite is picked on the first LateUpdate, when layout has set the
			// size.
			didUpdate = false;
		}

		/// <summary>
		/// Actually find and set the correct texture
		/// </summary>
		private void LateUpdate()
		{
			if (!didUpdate)
			{
				// Picks once by current width only; later resizes do not pick again, and an Image
				// component is required.
				GetComponent<Image>().sprite
					= settings.ChooseClosestTexture(GetComponent<RectTransform>().sizeDelta.x);

				didUpdate = true;
			}
		}
	}
}
