/*
 * Overlay modal that builds a generic dialog box on each activation and destroys it when disabled.
 * The dialog holds the message, a close button and a Confirm button. The one-argument Activate
 * closes this overlay or its child on close, while the two-argument form runs a caller-supplied
 * action.
 */
using UnityEngine;

namespace Elsinore.Ui
{
    public class OverlayDialogBoxUI : MonoBehaviour, IOverlayModalCanvas, IActivatableModalCanvas<string>
    {
        public string Message { get; private set; }

        private AllTheGui.UiTransitions transitioner;
        private DialogBox dialog;
        /// <summary>
        /// Null while no dialog exists, for example after OnDisable.
        /// </summary>
        ElsinoreButton IModalControl.CloseButton => this.dialog?.CloseButton;

        void Awake()
        {
            var gui = ObjectTracker.Instance.Gui;
            this.transitioner = new AllTheGui.UiTransitions(gui, this);
            ModalControl.InitializeTopLevelControlCancelBehavior(this, this.transitioner);
        }

        void IInitializable.Initialize()
        {

        }

        public void Activate(string message)
        {
            this.Activate(message, this.transitioner.CloseSelfOrChild);
        }

        public void Activate(string message, System.Action onClose)
        {
            this.Message = message;
            var prefab = ObjectTracker.Instance.Gui.Settings.GenericDialogBoxPrefab.DialogBoxPrefab;
            // A new dialog instance is created on every activation, with the given close action
            // set before its buttons are added.
            this.dialog = Instantiate(prefab, this.transform, false);
            this.dialog.CloseAction = onClose;
            this.dialog.AddCloseButton();
            this.dialog.AddText(message);
            this.dialog.AddButtonWithDefaultCloseBehavior("Confirm");
        }

        void OnDisable()
        {
            // Nulling the field means later reads of the close button see none until the next
            // activation.
            if (this.dialog != null)
            {
                Destroy(this.dialog.gameObject);
                this.dialog = null;
            }
        }

        void Update()
        {
            ModalControl.UpdateTopLevelControlCancelBehavior(this, this.transitioner);
        }
    }
}
