/*
 * Shows a yes/no prompt built from the generic dialog prefab. Answering it records or withdraws
 * consent for an event in the game logic. Activate stores the event id, the prompt text and a
 * completion callback. Yes asserts Consented(id) and No retracts it; both then run the callback
 * and hide the dialog. YesNoPromptDirection is a stage direction that opens this dialog through
 * UiTransitions and reports itself done once the dialog's callback has fired.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

using Obbevo;
using Obbevo.Scripting;
using Elsinore.Game;
using static Elsinore.Game.Model;


namespace Elsinore.Ui
{
  public class ConfirmationDialog
    : MonoBehaviour, IRootModalCanvas, IActivatableModalCanvas<(HEventId,string,Action)>
  {
    private HEventId consentId;
    private TextMeshProUGUI text;
    private Action onDone;

    private void Awake()
    {
      var dialog = GuiUtils.AddPrefab(ObjectTracker.Instance.Gui.Settings.GenericDialogBoxPrefab.DialogBoxPrefab, gameObject);
      dialog.name = "ConfirmationDialog";

      // The text component is kept so that Activate can replace this initial prompt with the real
      // one.
      this.text = dialog.AddText("Should I do this thing? This is a pretty long string.");

      dialog.AddTwoHorizontalButtons(
        "Yes", onYesButton,
        "No", onNoButton
      );
    }

    ElsinoreButton IModalControl.CloseButton { get { return null; } }

    void IInitializable.Initialize()
    {
    }

    /// <summary>
    /// This must run before either button is pressed, because both handlers invoke onDone without a
    /// check.
    /// </summary>
    public void Activate((HEventId, string, Action) arg)
    {
      this.consentId = arg.Item1;
      this.text.text = arg.Item2;
      this.onDone = arg.Item3;
    }

    void onYesButton()
    {
      GroundAtom consented = Atom.Consented(consentId);

      ObjectTracker.Instance.Logic.Assert(consented, ScriptApiManager.NO_ORIGIN);

      // The callback runs before the dialog hides itself, so the logic change is already in place
      // when it fires.
      onDone();

      gameObject.SetActive(false);
    }

    void onNoButton()
    {
      GroundAtom consented = Atom.Consented(consentId);

      ObjectTracker.Instance.Logic.Retract(consented, ScriptApiManager.NO_ORIGIN);

      onDone();

      gameObject.SetActive(false);
    }

    GameObject IModalControl.gameObject => gameObject;
  }


  public sealed class YesNoPromptDirection : IStageDirection
  {
    private readonly string text;
    private readonly HEventId consentId;
    private bool isDone;

    public YesNoPromptDirection(HEventId consentId, string text)
    {
      this.consentId = consentId; this.text = text;
    }

    public bool Activate(StageDirector director, ObjectTracker tracker)
    {
      // The flag is reset on each activation so that the same direction instance can be reused.
      isDone = false;

      var transitioner = new AllTheGui.UiTransitions(tracker.Gui, null);

      // This closure is the only place that sets isDone, and IsDone just reports it.
      Action onDone = delegate { isDone = true; };

      transitioner.ActivateConfirmationDialog(consentId, text, onDone);
      return false;
    }

    public bool IsDone(ObjectTracker tracker)
    {
      return isDone;
    }

    public string Category { get { return "Unknown"; } }

    public float? GetDurationEstimateInRealSeconds()
    {
      return null;
    }
  }
}
