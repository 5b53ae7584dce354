using TMPro;
using UnityEngine;

namespace Elsinore.Ui
{
	/// <summary>
	/// Just a thing for binding a object with a single text field.  TextMeshPro kind of sucks because it requires
	/// TextMeshProUGUI instead of the Text type, so while we can require the old type, it can never fill in that type.
	/// </summary>
	public class TextContainer : MonoBehaviour
	{
		/// <summary>
		/// The contained text object.
		/// </summary>
		[SerializeField] private TextMeshProUGUI text;

		/// <summary>
		/// Retrieve ths stored text object.
		/// </summary>
		public TextMeshProUGUI Text => text;
	}
}
