using UnityEngine;

namespace Elsinore.Ui
{
	/// <summary>
	/// A dummy UI label button that responds to a mouse hover with a custom cursor and a description.
	/// </summary>
	public class UiLabel : MonoBehaviour, IUiInteractable
	{
		/// <summary>
		/// The extra text to display on hover
		/// </summary>
		[Header("Elsinore Ui Label")] [SerializeField] [Tooltip("Tooltip text (can be overriden in code)")]
		public string Tooltip;

		/// <summary>
		/// A label that only shows a tooltip and pointer cursor; all press and hover callbacks do
		/// nothing.
		/// </summary>
		TooltipInfo IInteractable.Tooltip => new TooltipInfo(Tooltip);
		CursorInfo IInteractable.Cursor => CursorInfo.Pointer;
		/// <summary>
		/// A null shortcut means no key binding is shown.
		/// </summary>
		string IUiInteractable.ShortcutButton => null;

		void IUiInteractable.OnHoverEnter()
		{
		}

		void IUiInteractable.OnHoverExit()
		{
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
