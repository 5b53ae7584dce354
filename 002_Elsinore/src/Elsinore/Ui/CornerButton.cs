using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Elsinore.Game;
using RewiredConsts;
using ColorUtils;
using RewiredExts;
using UnitySmart;

namespace Elsinore.Ui
{
    /// <summary>
    /// Add this to a button that lives in one of a corners of the screen,
    /// since we currently sort of have a rectangular nine-slice across
    /// all of our buttons (the Background button).
    /// </summary>
	[RequireComponent(typeof(ElsinoreButton))]
    public class CornerButton : MonoBehaviour
    {
		public Graphic MainImage;
        public Graphic EmptyShading;

		public ElsinoreButton Button
        {
            get
            {
                // The component is looked up again on every access. RequireComponent ensures it is
                // there.
                return this.GetComponent<ElsinoreButton>();
            }
        }

        public void SetEnabled(bool isEnabled)
        {
            // Only one of the two graphics is active at a time, so the disabled look replaces the
            // main image instead of being drawn over it.
            MainImage.gameObject.SetActive(isEnabled);
            EmptyShading.gameObject.SetActive(!isEnabled);
            this.Button.IsInteractable = isEnabled;
        }
	}
}
