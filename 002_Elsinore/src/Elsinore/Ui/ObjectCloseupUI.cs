using static Obbevo.IO.Json;
using Obbevo.Scripting;
using Elsinore.Game;
using System;
using System.Collections;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Elsinore.Ui
{
    public class ObjectCloseupUI : MonoBehaviour, IRootModalCanvas, IActivatableModalCanvas<(CloseupId, Action)>
    {
        [SerializeField] private Scrollbar Scrollbar;
        [SerializeField] private TextMeshProUGUI Title;
        [SerializeField] private TextMeshProUGUI Body;
        [SerializeField] private ElsinoreButton CloseButton;
        private Action onDone;

        ElsinoreButton IModalControl.CloseButton
        {
            get { return CloseButton; }
        }

        private StringBuilder builder;
        void Awake()
        {
            this.CloseButton.OnClick.AddListener(this.OnClosed);
            this.builder = new StringBuilder(1024);
        }

        void IInitializable.Initialize()
        {
        }

        /// <summary>
        /// The tuple overload lets callers pass the closeup and its completion callback as one
        /// activation argument.
        /// </summary>
        public void Activate((CloseupId, Action) arg)
        {
            Closeup c = ObjectTracker.Instance.Info.State.Lookup.Closeup(arg.Item1);
            this.Title.text = c.Title;
            UiStrings.SetTextWithLineHeight(this.Body, this.builder, c.Text);
            this.onDone = arg.Item2;
            this.StartCoroutine(this.FixScrollbarValue());
        }

        private void OnClosed()
        {
            // Runs before the canvas is hidden. Each Activate replaces the stored callback, so
            // only the latest caller is notified.
            onDone();
            this.gameObject.SetActive(false);
        }

        private IEnumerator FixScrollbarValue()
        {
            // Sometimes after the Body text is updated, it DOESN'T reset the scrollbar back to the top.
            // so manually force it back to the top.
            this.Scrollbar.value = 1;
            yield return null; // wait one frame & then set it again to make sure it sets properly.
            this.Scrollbar.value = 1;
            yield return null; // wait one frame & then set it again to make sure it sets properly.
            this.Scrollbar.value = 1;
        }
    }
}
