/*
 * Button on a pooled observation bubble: a click runs the bound bubble's OnClick, then deactivates
 * this game object.
 */
using UnityEngine;

namespace Elsinore.Ui
{
    public class ObservationBubbleUI : MonoBehaviour
    {
        public GuiTracker.ObservationBubble Bubble { get; set; }

        private void Awake()
        {
            GetComponent<ElsinoreButton>().OnClick.AddListener(() =>
            {
                Bubble.OnClick();
                this.gameObject.SetActive(false);
            });
        }
    }
}
