/*
 * Hosts one DialogBox in its own modal canvas. Awake adds a click catcher that calls the dialog's
 * CloseAction. Initialize then creates the dialog from the prefab and makes closing go through the
 * transitioner.
 */
using Obbevo;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;

namespace Elsinore.Ui {
  public class GenericDialogBoxUI : MonoBehaviour, IRootModalCanvas, IInitializable, IActivatableModalCanvas {
    [SerializeField] [Tooltip("The prefab of the dialog box contained in this canvas.")]
    private DialogBox dialogBoxPrefab = null;
    public DialogBox DialogBoxPrefab => dialogBoxPrefab;

    public DialogBox Dialog { get; private set; }

    private Button clickCatcher;

    ElsinoreButton IModalControl.CloseButton => Dialog.CloseButton;

    private AllTheGui.UiTransitions transitioner;
    
    public void Activate() { }

    private void Awake() {
      var gui = ObjectTracker.Instance.Gui;
      clickCatcher = gui.AddClickCatcher(gameObject,() => Dialog.CloseAction()).GetComponent<Button>();
      transitioner = new AllTheGui.UiTransitions(gui, this);
    }

    void IInitializable.Initialize() {
      // Dialog stays null until this runs. The click catcher reads Dialog.CloseAction at click
      // time, so a CloseAction replaced later, as EndingSelectUI does, is the one used.
      Dialog = Instantiate(dialogBoxPrefab, transform, false);
      Dialog.CloseAction = transitioner.CloseSelfOrChild;
    }
  }
}
