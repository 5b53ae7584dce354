using UnityEngine;

namespace Elsinore.Ui
{
	/// <summary>
	/// This class is a container for a group of toggle that are mutually exclusive -- if a user toggles one on, the other
	/// toggles automatically toggle off.
	/// </summary>
	public class UiToggleGroup : MonoBehaviour
	{
		/// <summary>
		/// The last toggle to toggle true.
		/// </summary>
		private UiToggle activeToggle;

		/// <summary>
		/// Notifies the container that a new toggle has been toggled on.
		/// </summary>
		/// <returns>The prior active toggle, if any.</returns>
		public UiToggle NotifyIsOn(UiToggle newToggle)
		{
			// Returns the previous toggle for the caller to switch off; it may equal newToggle
			// only if callers skip their isOn check.
			UiToggle prior = activeToggle;
			activeToggle = newToggle;
			return prior;
		}

		/// <summary>
		/// Clear this toggle group if it matches the one that is being destroyed.  This just prevents exceptions from
		/// being thrown, since we would rather have an empty toggle group than reference a dead object.
		/// </summary>
		public void NotifyDestroyed(UiToggle toggle)
		{
			if (activeToggle == toggle)
			{
				activeToggle = null;
			}
		}

		/// <summary>
		/// Help: Explicitly forget the current active toggle.
		/// </summary>
		public void ClearActiveToggle()
		{
			if (activeToggle != null)
			{
				// Turning it off first raises its off event; the reference is then cleared, since
				// SetAsInactive does not call back into the group.
				activeToggle.IsOn = false;
				activeToggle = null;
			}
		}
	}
}
