/*
 * Pops up an action menu beside a clicked NPC with present-hearsay, an optional follow, and
 * never-mind buttons. Activate cancels the player's current move target, places the panel at the
 * NPC's screen point clamped to stay on screen, and shows Follow only outside the tutorial for
 * major characters. It then links the visible buttons into wrap-around up/down navigation.
 * Present-hearsay opens the presentation view for a major, non-distressed character and smalltalk
 * otherwise. Follow, never-mind and clicks outside the panel all close the menu.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Elsinore.Ui
{
    public class NpcActionUI : MonoBehaviour, IRootModalCanvas, IActivatableModalCanvas<CharacterBehavior>
    {
        private SmalltalkManager smallMan;
        private CharacterBehavior selectedCharacter;
        private AllTheGui allTheGui;

        [SerializeField, Tooltip("The object that contains the action menu.")]
        private GameObject ActionPanel;

        [Header("Menu Buttons")]
        [SerializeField, Tooltip("The button to initiate smalltalk.")]
        private ElsinoreButton SmalltalkButton;

        [SerializeField, Tooltip("The button to present hearsay.")]
        private ElsinoreButton PresentHearsayButton;

        [SerializeField, Tooltip("The button to follow the character.")]
        private ElsinoreButton FollowButton;

        [SerializeField, Tooltip("The button to dismiss the action menu.")]
        private ElsinoreButton NeverMindButton;

        private AllTheGui.UiTransitions transitioner;
        /// <summary>
        /// Visible buttons in top-to-bottom order, rebuilt on each Activate and used only to set up
        /// navigation.
        /// </summary>
        private List<ElsinoreButton> activeButtons;
        ElsinoreButton IModalControl.CloseButton => NeverMindButton;

        void Awake()
        {
            var boss = ObjectTracker.Instance.Boss;
            this.smallMan = boss.GetComponent<SmalltalkManager>();
            this.allTheGui = ObjectTracker.Instance.Gui;
            this.transitioner = new AllTheGui.UiTransitions(this.allTheGui, this);
            this.PresentHearsayButton.OnClick.AddListener(onPresentHearsayButton);
            // The follow starts before the menu closes, while selectedCharacter is still set.
            this.FollowButton.OnClick.AddListener(() =>
            {
                this.FollowCharacter();
                this.transitioner.CloseSelf();
            });
            this.NeverMindButton.OnClick.AddListener(this.transitioner.CloseSelf);
            // A click outside the panel closes the menu just as never-mind does.
            ObjectTracker.Instance.Gui.AddClickCatcher(this.gameObject, this.transitioner.CloseSelf, false);
            this.activeButtons = new List<ElsinoreButton>();
        }

        private void FollowCharacter()
        {
            var tracker = ObjectTracker.Instance;
            var characterMovement = tracker.CharacterMovement(this.selectedCharacter.Id);
            tracker.PlayerMove.FollowCharacter(characterMovement, null, 3f, true);
        }

        public void Initialize()
        {}

        void IActivatableModalCanvas<CharacterBehavior>.Activate(CharacterBehavior npc)
        {
            ObjectTracker.Instance.Player.GetComponent<PlayerMove>().CancelTarget();
            this.selectedCharacter = npc;
            // Screen-pixel position of the NPC, used to anchor the panel.
            var position = UnityEngine.Camera.main.WorldToScreenPoint(npc.transform.position);

            var canvasRT = this.ActionPanel.GetComponent<RectTransform>();
            if (canvasRT != null)
            {
                // Keeps the panel's centre at least half its size from each edge. For a 200x100
                // panel on a 1920x1080 screen, x is clamped to 100..1820 and y to 50..1030.
                var halfsize = canvasRT.sizeDelta / 2;
                position.x = Mathf.Clamp(position.x, halfsize.x, Screen.width - halfsize.x);
                position.y = Mathf.Clamp(position.y, halfsize.y, Screen.height - halfsize.y);
            }
            this.ActionPanel.transform.position = new Vector3(position.x, position.y, 0);

            // Follow is hidden in the tutorial and for minor characters, and is left out of
            // activeButtons so navigation never lands on a hidden button.
            bool followButtonActive = !ObjectTracker.Instance.Boss.IsTutorial() && npc.IsMajor;
            this.FollowButton.gameObject.SetActive(followButtonActive);

            this.activeButtons.Clear();
            this.activeButtons.Add(this.PresentHearsayButton);
                
            if (followButtonActive)
            {
                this.activeButtons.Add(this.FollowButton);
            }

            this.activeButtons.Add(this.NeverMindButton);
            this.setupSelectableNavigation();
        }

        void Update()
        {
            ModalControl.UpdateTopLevelControlCancelBehavior(this, this.transitioner);
        }

        private void setupSelectableNavigation()
        {
            // Links are explicit and wrap around. With three buttons, Up from index 0 goes to (0 -
            // 1 + 3) % 3 = 2 and Down from index 2 goes to 0.
            for (int i = 0; i < this.activeButtons.Count; ++i)
            {
                this.activeButtons[i].navigation = new Navigation()
                {
                    mode = Navigation.Mode.Explicit,
                    selectOnDown = this.activeButtons[(i + 1) % this.activeButtons.Count],
                    selectOnUp = this.activeButtons[(i - 1 + this.activeButtons.Count) % this.activeButtons.Count],
                };
            }
        }

        private void onPresentHearsayButton()
        {
            // Tests whether the character's state actor is major, not whether any hearsay exists.
            // A minor or distressed character gets smalltalk instead.
            bool hasHearsay = ObjectTracker.Instance.Info.State.Lookup.Actor(this.selectedCharacter.Id).IsMajor;

            if (hasHearsay && !this.selectedCharacter.IsDistressed)
            {
                this.transitioner.ActivatePresentation(this.selectedCharacter);
            }
            else
            {
                this.transitioner.ActivateSmalltalk(this.selectedCharacter.Id);
            }
        }
    }
}
