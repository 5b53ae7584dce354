/*
 * Shows one timeline entry as a background image with optional status markers. Awake sets a
 * neutral state: all status icons hidden and only the left background shown. SetBackgroundImage
 * then chooses which background variant carries the sprite, and the Enable methods switch
 * individual markers on.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Elsinore.Ui
{
    public class TimelineIcon : MonoBehaviour
    {
        [SerializeField]
        Image BackgroundImage;
        [SerializeField]
        Image BackgroundImageRight;
        [SerializeField]
        Image BackgroundImageCenter;
        [SerializeField]
        Image BorderImage;
        [SerializeField]
        GameObject DeathIcon;
        [SerializeField]
        GameObject AttendedIcon;
        [SerializeField]
        GameObject MissedIcon;
        [SerializeField]
        public ElsinoreButton Button;

        [SerializeField]
        UiSettings Settings;

        private void Awake()
        {
            this.AttendedIcon.SetActive(false);
            this.MissedIcon.SetActive(false);
            this.DeathIcon.SetActive(false);
            this.BackgroundImage.gameObject.SetActive(true);
            this.BackgroundImageCenter.gameObject.SetActive(false);
            this.BackgroundImageRight.gameObject.SetActive(false);
        }

        /// <summary>
        /// Center and Right show their own image and hide the left one. Left only replaces the
        /// sprite and leaves every image's visibility unchanged, so it relies on the state Awake
        /// set.
        /// </summary>
        public void SetBackgroundImage(Sprite sprite, Alignment alignment)
        {
            switch (alignment)
            {
                case Alignment.Left:
                    this.BackgroundImage.sprite = sprite;
                    break;
                case Alignment.Center:
                    this.BackgroundImageCenter.sprite = sprite;
                    this.BackgroundImageCenter.gameObject.SetActive(true);
                    this.BackgroundImage.gameObject.SetActive(false);
                    break;
                case Alignment.Right:
                    this.BackgroundImageRight.sprite = sprite;
                    this.BackgroundImageRight.gameObject.SetActive(true);
                    this.BackgroundImage.gameObject.SetActive(false);
                    break;
            }
        }

        /// <summary>
        /// Each Enable method only turns something on; none of them undoes another.
        /// </summary>
        public void EnableDeath() => this.DeathIcon.SetActive(true);
        public void EnableActive() => this.AttendedIcon.SetActive(true);
        /// <summary>
        /// Marks presence by tinting the border with the hovered splotch-tile color from Settings,
        /// not by showing an icon.
        /// </summary>
        public void EnablePresent() => this.BorderImage.color = this.Settings.SplotchTileColor.Hovered;
        public void EnableMissed() => this.MissedIcon.SetActive(true);

        public enum Alignment { Left, Right, Center }
    }
}
