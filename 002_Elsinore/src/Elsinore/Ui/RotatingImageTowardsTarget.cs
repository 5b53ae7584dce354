/*
 * Holds the Image used as a bubble's direction arrow; it does no rotating itself, and
 * ExplorationUI passes its RectTransform to PopupElement.SetOrientationOfUiElement for each
 * bubble.
 */
namespace Elsinore.Ui
{
    using UnityEngine;
    using UnityEngine.UI;
    /// <summary>
    /// Rotatating an image towards a target object.
    /// </summary>
    public class RotatingImageTowardsTarget : MonoBehaviour
    {
        [SerializeField]
        [Tooltip("The image to be rotated towards a target.")]
        private Image RotatingImage;

        public RectTransform RectTransform
        {
            get { return this.RotatingImage.rectTransform; }
        }

        public Image GetRotatingImage()
        {
            return this.RotatingImage;
        }

        private void Awake()
        {
        }
    }
}
