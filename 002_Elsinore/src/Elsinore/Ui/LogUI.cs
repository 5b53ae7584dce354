/*
 * Shows the history tracker's text lines as a scrolling list of text entries with a horizontal
 * rule between neighbours. Activate creates entries lazily and reuses them on later activations,
 * only adding objects for lines beyond those already built. Initialize destroys every child of the
 * content and empties the entry list, so the next activation rebuilds from scratch. After filling,
 * a coroutine scrolls the view to the bottom.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Elsinore.Ui
{
    public class LogUI : MonoBehaviour, IOverlayModalCanvas, IActivatableModalCanvas
    {
        [SerializeField] private TextMeshProUGUI TextPrefab;
        [SerializeField] private GameObject HorzRulePrefab;
        [SerializeField] private VerticalLayoutGroup Content;
        [SerializeField] private ElsinoreButton CloseButton;
        [SerializeField] private ScrollRect ScrollArea;
        private HistoryTracker ht;
        private AllTheGui.UiTransitions transitioner;

        /// <summary>
        /// createdEntries[i] shows line i. The rules are not tracked and are removed only by
        /// Initialize.
        /// </summary>
        private List<TextMeshProUGUI> createdEntries;

        ElsinoreButton IModalControl.CloseButton => CloseButton;

        void Awake()
        {
            var tracker = ObjectTracker.Instance;
            this.transitioner = new AllTheGui.UiTransitions(tracker.Gui, this);
            this.ht = tracker.GetComponent<HistoryTracker>();
            this.createdEntries = new List<TextMeshProUGUI>();

            ModalControl.InitializeTopLevelControlCancelBehavior(this, this.transitioner); 
        }

        void Update()
        {
            ModalControl.UpdateTopLevelControlCancelBehavior(this, this.transitioner);
        }

        public void Initialize()
        {
            foreach (Transform child in this.Content.transform)
            {
                GameObject.Destroy(child.gameObject);
            }
            // Destroy takes effect at frame end, but the list is emptied now, so Activate will not
            // reuse doomed entries.
            this.createdEntries.Clear();
        }

        void IActivatableModalCanvas.Activate()
        {
            var lines = this.ht.HistoryText;
            for (int i = 0; i < lines.Length; i++)
            {
                if (i >= this.createdEntries.Count)
                {
                    if (i > 0)
                    {
                        GameObject.Instantiate(this.HorzRulePrefab, this.Content.transform);
                    }

                    var tmp = GameObject.Instantiate(this.TextPrefab, this.Content.transform);
                    this.createdEntries.Add(tmp);
                }
                this.createdEntries[i].text = lines[i];
            }

            this.StartCoroutine(this.ScrollToBottom());
        }

        private IEnumerator ScrollToBottom()
        {
            // Waiting one frame lets the layout size the new entries first; a
            // verticalNormalizedPosition of 0 is the bottom.
            yield return null;
            this.ScrollArea.verticalNormalizedPosition = 0f;
        }
    }
}
