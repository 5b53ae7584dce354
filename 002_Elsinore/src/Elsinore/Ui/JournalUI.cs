/*
 * Runs a three-tab journal modal (leads, characters, hearsay) and keeps CurrentTabIndex, the
 * visible tab and that tab's tutorial hint in step. The tab can change through a toggle click or
 * through the next/previous menu input. Awake orders the toggles and gives each one a listener
 * that clears the old tab's hint, shows only the chosen tab, records its index and shows the new
 * tab's hint. Activate clears the journal-level hint and subscribes to click, confirm and cancel
 * releases, so any press dismisses the current tab's hint. OnDisable clears that hint and
 * unsubscribes. Index 0, 1 and 2 mean leads, characters and hearsay in tabTogglesInOrder,
 * tabTutorialTypes and the addToggleListener calls, so all three orderings must match.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

namespace Elsinore.Ui
{
    public class JournalUI : MonoBehaviour, IRootModalCanvas, IActivatableModalCanvas
    {
        [Header("Journal Tabs")]
        [SerializeField, Tooltip("Tab containing character bios.")]
        public JournalCharactersTab CharactersTab;

        [SerializeField, Tooltip("Tab containing hearsay list.")]
        public JournalHearsayTab HearsayTab;

        [SerializeField, Tooltip("Tab containing lead information.")]
        public JournalLeadsTab LeadsTab;

        [Header("UI Elements - Toggles and Buttons")]
        [SerializeField, Tooltip("Toggle button to activate character tab.")]
        public UiToggle CharactersToggle;

        [SerializeField, Tooltip("Toggle button to activate hearsay tab.")]
        public UiToggle HearsayToggle;

        [SerializeField, Tooltip("Toggle button to activate leads tab.")]
        public UiToggle LeadsToggle;

        [SerializeField, Tooltip("The button to close the journal.")]
        private ElsinoreButton CloseButton;
        public int CurrentTabIndex { get; private set; }

        private AllTheGui allTheGui;
        /// <summary>
        /// Indexed by CurrentTabIndex, so its order must match tabTogglesInOrder and the indices
        /// given to addToggleListener.
        /// </summary>
        private static readonly TutorialPromptUI.TutorialButtonType[] tabTutorialTypes =
            { TutorialPromptUI.TutorialButtonType.JournalLeads,
              TutorialPromptUI.TutorialButtonType.JournalCharacters,
              TutorialPromptUI.TutorialButtonType.JournalHearsay };
        private AllTheGui.UiTransitions transitioner;
        private bool isInitialized;
        public static Vector2 TutorialLeadsPopupOffset = new Vector2(-210, -130);
        public static Vector2 TutorialCharactersPopupOffset = new Vector2(0, -130);
        public static Vector2 TutorialHearsayPopupOffset = new Vector2(210, -130);
        private UiToggle[] tabTogglesInOrder;

        ElsinoreButton IModalControl.CloseButton => CloseButton;

        void Awake()
        {
            // Update uses this order to cycle tabs, so position i here must be the toggle whose
            // listener was given index i.
            this.tabTogglesInOrder = new[]
            {
                this.LeadsToggle,
                this.CharactersToggle,
                this.HearsayToggle
            };

            this.allTheGui = ObjectTracker.Instance.Gui;
            this.transitioner = new AllTheGui.UiTransitions(this.allTheGui, this);
            // The index passed here becomes CurrentTabIndex when this toggle turns on, and selects
            // the hint in tabTutorialTypes.
            this.addToggleListener(this.LeadsToggle, this.LeadsTab, 0);
            this.addToggleListener(this.CharactersToggle, this.CharactersTab, 1);
            this.addToggleListener(this.HearsayToggle, this.HearsayTab, 2);

            ModalControl.InitializeTopLevelControlCancelBehavior(this, this.transitioner);
            this.isInitialized = false;
        }

        public void Activate()
        {
            this.allTheGui.ClearTutorialButton(TutorialPromptUI.TutorialButtonType.Journal, true, true);
            Logging.Logger.JournalOpened();
            // The current tab's hint appears only after the Journal tutorial step has been marked
            // as done.
            this.TutorializeCurrentTab();
            var player = ObjectTracker.Instance.PlayerInput.PlayerInput;

            // The same handler is registered for three actions, and OnDisable unregisters it by
            // that handler reference.
            player.AddInputEventDelegate(this.OnClickOrPress, Rewired.UpdateLoopType.Update, Rewired.InputActionEventType.ButtonJustReleased, RewiredConsts.Action.AnyClick);
            player.AddInputEventDelegate(this.OnClickOrPress, Rewired.UpdateLoopType.Update, Rewired.InputActionEventType.ButtonJustReleased, RewiredConsts.Action.Confirm);
            player.AddInputEventDelegate(this.OnClickOrPress, Rewired.UpdateLoopType.Update, Rewired.InputActionEventType.ButtonJustReleased, RewiredConsts.Action.Cancel);
        }

        private void OnClickOrPress(Rewired.InputActionEventData inputEventData)
        {
            this.ClearTutorialForCurrentTab();
        }

        void OnDisable()
        {
            ClearTutorialForCurrentTab();
            ObjectTracker.Instance.PlayerInput.PlayerInput.RemoveInputEventDelegate(this.OnClickOrPress);
        }

        void Update()
        {
            var input = ObjectTracker.Instance.PlayerInput;
            var tabDirection = 0;
            if (input.GetButtonDown(RewiredConsts.Action.NextUIMenu))
            {
                tabDirection = 1;
            }
            else if (input.GetButtonDown(RewiredConsts.Action.PrevUIMenu))
            {
                tabDirection = -1;
            }

            if (tabDirection != 0)
            {
                // Adding Length keeps the dividend non-negative, because C# % keeps the sign of
                // its left operand. For example, leads (0) with direction -1 gives (0 - 1 + 3) % 3
                // = 2, which is hearsay, and hearsay (2) with +1 gives (2 + 1 + 3) % 3 = 0.
                var nextTabIndex = (this.CurrentTabIndex + tabDirection + this.tabTogglesInOrder.Length) % this.tabTogglesInOrder.Length;
                // Setting IsOn fires the toggle listener, which clears the previous tab's hint,
                // swaps the visible tab and assigns CurrentTabIndex to the same value.
                this.tabTogglesInOrder[nextTabIndex].IsOn = true;
                // Assigning here keeps the index correct even when the listener's guard skips its
                // body.
                this.CurrentTabIndex = nextTabIndex;
            }

            ModalControl.UpdateTopLevelControlCancelBehavior(this, this.transitioner);
        }

        void IInitializable.Initialize()
        {
            // The listener only acts while the journal is active and enabled, so the index is also
            // set directly here.
            this.LeadsToggle.IsOn = true;
            this.CurrentTabIndex = 0;
            this.isInitialized = true;
        }

        private void ClearTutorialForCurrentTab()
        {
            // CurrentTabIndex is only ever set to 0, to a listener index or to a wrapped value, so
            // it stays within 0..2.
            var type = tabTutorialTypes[this.CurrentTabIndex];
            this.allTheGui.ClearTutorialButton(type, true, true);
        }

        private bool TutorializeCurrentTab()
        {
            // Until the Journal step is done, this returns false and leaves the prompt untouched.
            // After that, it shows the tab's prompt if SetTutorialButton accepts the type and
            // hides the prompt if not.
            if (!TutorialPromptUI.HasTutorialized(TutorialPromptUI.TutorialButtonType.Journal))
            {
                return false;
            }

            var type = tabTutorialTypes[this.CurrentTabIndex];
            if (this.allTheGui.SetTutorialButton(type))
            {
                this.allTheGui.ActivateTutorialPrompt();
                return true;
            }

            allTheGui.DeactivateTutorialPrompt();
            return false;
        }

        private void addToggleListener<T>(UiToggle trigger, T tab, int tabIndex)
            where T : MonoBehaviour
        {
            trigger.OnValueChange.AddListener(val =>
            {
                // Only a toggle turning on while the journal is live does anything, so the
                // previous toggle's turn-off event is ignored. The hint is cleared before the
                // index changes so that the old tab's hint is the one removed.
                if (val && this.isActiveAndEnabled)
                {
                    this.ClearTutorialForCurrentTab();
                    GuiUtils.EnableChildAndDisableOthers(tab);

                    this.CurrentTabIndex = tabIndex;
                    this.TutorializeCurrentTab();
                }
            });
        }
    }
}
