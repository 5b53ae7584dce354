using System.Linq;
using UnityEngine;

namespace Elsinore.Ui
{
	[CreateAssetMenu(
		fileName = "texture-generator-settings",
		menuName = "Elsinore/Create Texture Generator Settings", order = 1
	)]
	public class TexturePickerSettings : ScriptableObject
	{
		/// <summary>
		/// The textures this object contains.
		/// </summary>
		public Sprite[] Textures;

		/// <summary>
		/// Given the assigned textures, select the closest fitting one to the given width.
		///
		/// The "closest fitting" is determined by computing the midpoint (in logspace) of each interval between adjacent
		/// textures.  If the log of the width is less than the midpoint, the smaller of the two is picked.
		/// </summary>
		public Sprite ChooseClosestTexture(float width)
		{
			// Textures must be non-empty and sorted by ascending texture width for the bounds
			// checks and midpoint search to hold.
			if (width < Textures[0].texture.width)
			{
				// The given width is smaller than the smallest texture.
				return Textures[0];
			}

			if (width > Textures.Last().texture.width)
			{
				// The given width is larger than the largest texture.
				return Textures.Last();
			}

			// Midpoints are geometric: between widths 64 and 256 the split falls at 128, so 127
			// picks 64 and 128 picks 256.
			float lwidth = Mathf.Log(width);
			for (int i = 0; i < Textures.Length - 1; i++)
			{
				Sprite sprite = Textures[i];
				float lower = Mathf.Log(sprite.texture.width);
				float upper = Mathf.Log(Textures[i + 1].texture.width);
				float halfway = (lower + upper) / 2;

				if (lwidth < halfway)
				{
					return sprite;
				}
			}

			return Textures.Last();
		}
	}
}
