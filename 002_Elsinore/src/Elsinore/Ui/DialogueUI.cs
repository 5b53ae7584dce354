/*
 * Runs the dialogue screen for the scene the player is viewing. In each LateUpdate with no current
 * action, it takes the schedule manager's active action and shows it. A dialogue line gets a
 * portrait, name, voice and typed text; a logic change or an alert goes to the notification box.
 * It crossfades between the dialogue panel and the notification box and records every action in
 * the history. Clicks, click catchers and the Confirm input all go through onNextButtonClicked,
 * which sets a one-frame flag. LateUpdate consumes that flag under a frame cooldown: it first
 * finishes the typing, then tells the schedule manager the action is complete so the next one gets
 * picked up. When the player stops viewing a scene, the GUI leaves dialogue.
 */
using System;
using System.Linq;
using System.Text;

using TMPro;
using UnityEngine;
using UnityEngine.UI;

using Obbevo.Scripting;
using Elsinore.Game;
using Elsinore.Game.Preference;
using static GameInitialization;


namespace Elsinore.Ui
{
  /// <summary>
  /// Script responsible for handling all dialogue UI elements, like the character image, background, name, and text.
  /// Also manages starting/stopping dialogue, and advancing text.
  /// </summary>
  public class DialogueUI: MonoBehaviour, IRootModalCanvas, IActivatableModalCanvas
  {
    /// <summary>
    /// Awake resets this static to false, and Initialize sets it when the debug AutoAutoText option
    /// is on. While it is true, LateUpdate advances every time the cooldown expires, with no input
    /// needed.
    /// </summary>
    public static bool DoAutoAdvanceText
    {
      get;
      set;
    } = false;

    [SerializeField]
    private TextMeshProUGUI tooltip;


    [Header("Dialogue UI Elements")]
    [SerializeField]
    [Tooltip("Root parent of the dialogue box elements. Button because it handles clicks.")]
    private Button DialogueBoxPanel;

    [SerializeField]
    [Tooltip("Text component to display character dialogue.")]
    private TextMeshProUGUI DialogueText;

    [SerializeField]
    [Tooltip("(Title) text component to display speaking character's name.")]
    private TextMeshProUGUI DialogueName;

    [SerializeField]
    [Tooltip("Image to display dialogue box background.")]
    private Image CharacterPortraitBackground;

    [SerializeField]
    [Tooltip("(Image to display) character portrait.")]
    private CharacterPortrait CharacterImage;

    [SerializeField]
    [Tooltip("Button to advance to the next dialogue line.")]
    private ElsinoreButton NextDialogueButton;

    [SerializeField]
    [Tooltip("Convo log button.")]
    private ElsinoreButton LogButton;

    private ObjectTracker tracker;
    private ImTheBoss boss;
    private ScheduleManager schedMan;
    private SoundManager soundMan;
    private HistoryTracker historyMaker;
    private AllTheGui.UiTransitions transitioner;

    private const string ON_HEARSAY_ACQUIRED_SOUND_EVENT_NAME =
      "UI_Gossip_Gathered";

    private RuntimeAction currentAction;
    private GuiUtils.TextAnimationData currentTextAnimation;

    [SerializeField]
    private DialogBox notificationBox;

    [SerializeField]
    private TextMeshProUGUI notificationText;

    // ---------- Input
    private bool doAdvanceTextThisFrame;

    // to avoid elevated input. 
    public bool IsLogButtonActive
    {
      get
      {
        return LogButton.gameObject.activeSelf && LogButton.interactable;
      }
    }

    // keep track of recent input to defer user elevated input. 
    // frames to elapse before accepting new input
    private const int INPUT_FRAME_DELAY = 10;
    /// <summary>
    /// LateUpdate counts this down once per frame. After each advance it is set back to
    /// INPUT_FRAME_DELAY, so the next advance waits at least 10 frames.
    /// </summary>
    private int nextButtonFrameDelay = 0;

    private StringBuilder builder;
    private CanvasGroup dialoguePanelCanvasGroup;
    private CanvasGroup notificationBoxCanvasGroup;

    private void Awake()
    {
      DoAutoAdvanceText = false;

      tracker = ObjectTracker.Instance;

      this.boss = tracker.Boss;
      this.soundMan = tracker.SoundManager;
      this.schedMan = tracker.GetComponent<ScheduleManager>();

      // When the viewed scene ends while this canvas is active, the GUI transitions away from
      // dialogue.
      schedMan.OnCurrentlyViewedSceneEndedDelegate +=
        OnCurrentlyViewedSceneEnded;

      this.transitioner = new AllTheGui.UiTransitions(tracker.Gui, this);

      this.historyMaker = tracker.GetComponent<HistoryTracker>();

      // The panel, the next button, both click catchers and the notification box's close action
      // all funnel into onNextButtonClicked.
      DialogueBoxPanel.onClick.AddListener(() => onNextButtonClicked());

      NextDialogueButton.OnClick.AddListener(() => onNextButtonClicked());

      LogButton.OnClick.AddListener(transitioner.ActivateLog);

      // The notification font size from the settings is applied only when it is positive;
      // otherwise the serialized size stays.
      if (tracker.Gui.Settings.NotificationFontSize > 0)
      {
        this.notificationText.fontSize = tracker.Gui.Settings
          .NotificationFontSize;
      }

      // catching pass through clicks.
      ObjectTracker.Instance.Gui.AddClickCatcher(
        notificationBox.gameObject,
        () => onNextButtonClicked()
      );

      notificationBox.CloseAction = () => onNextButtonClicked();

      notificationBox.AddCloseButton();

      ObjectTracker.Instance.Gui.AddClickCatcher(
         gameObject,
         () => onNextButtonClicked()
      );

      this.doAdvanceTextThisFrame = false;
      this.builder = new StringBuilder();
      // These canvas groups are cached for the crossfades and for the alpha resets in OnEnable and
      // LateUpdate.
      this.dialoguePanelCanvasGroup =
        DialogueBoxPanel.GetComponent<CanvasGroup>();
      this.notificationBoxCanvasGroup =
        notificationBox.GetComponent<CanvasGroup>();
    }

    #region IInitializable

    void IInitializable.Initialize()
    {
      // Initialize can only turn auto-advance on, never off.
      if (GameInitialization.DebugConfig.AutoAutoText)
      {
        DoAutoAdvanceText = true;
      }
    }

    void IActivatableModalCanvas.Activate()
    {
    }

    #endregion IInitializable

    /// <summary>
    /// The bounds 0 and 11 match the 12 entries in both TextSpeedDomain and TextSpeeds.
    /// </summary>
    public static readonly (int, int) TextSpeedRange = (0, 11);

    public static readonly OrderedNominal<Preferences, TextSpeed>
      TextSpeedDomain = new OrderedNominal<Preferences, TextSpeed>(

        p => p.Game.TextSpeed,
        (p, v) => p.Game.TextSpeed = v,

        TextSpeed.TextSpeedInfinity,
        TextSpeed.TextSpeed10,
        TextSpeed.TextSpeed9,
        TextSpeed.TextSpeed8,
        TextSpeed.TextSpeed7,
        TextSpeed.Fast,
        TextSpeed.TextSpeed5,
        TextSpeed.TextSpeed4,
        TextSpeed.TextSpeed3,
        TextSpeed.TextSpeed2,
        TextSpeed.TextSpeed1Slow,
        TextSpeed.TextSpeed0IsMax
        );

    /// <summary>
    /// One per-character delay per TextSpeedDomain entry, 12 in all. CurrentTextSpeed looks a delay
    /// up by the preference's index, so this array must stay the same length as the domain.
    /// </summary>
    private static readonly float[] TextSpeeds = new float[]
    {
      0,
      0.05f,
      0.03f,
      0.01f,
      0.006f,
      0.002f,
      0.001f,
      0.0004f,
      0.0002f,
      0.00005f,
      0.00001f,
      0
    };

    public static OrderedNominalAccessor<Preferences, TextSpeed>
      TextSpeedPreference = TextSpeedDomain;

    public static float CurrentTextSpeed
    {
      get
      {
        // Worked example: if GetIndex returns 5, the delay is TextSpeeds[5] = 0.002.
        return TextSpeeds[
          TextSpeedPreference.GetIndex(
            ObjectTracker.Instance.Info.State.Preferences
          )
        ];
      }
    }

    ElsinoreButton IModalControl.CloseButton { get { return null; } }

    #region unity messages

    private void OnEnable()
    {
      this.soundMan.SetGlobalState("Speaking", "NormalDialogue");

      // Both panels start hidden and the current action is cleared, so the first LateUpdate after
      // enabling shows whatever action is active.
      this.DialogueBoxPanel.gameObject.SetActive(false);
      this.notificationBox.gameObject.SetActive(false);

      dialoguePanelCanvasGroup.alpha = 1.0f;
      notificationBoxCanvasGroup.alpha = 1.0f;

      this.tooltip.gameObject.SetActive(false);

      this.currentAction = null;
      this.currentTextAnimation = null;

      this.DialogueName.text = string.Empty;
      this.DialogueText.text = string.Empty;
      this.notificationText.text = string.Empty;
    }

    private void OnDisable()
    {
      this.soundMan.SetGlobalState("Speaking", "None");
    }

    private void Update()
    {
      var g = ObjectTracker.Instance.Gui;

      // A pending save warning is consumed exactly once: it is cleared, shown as an overlay, and
      // the rest of this frame's input is skipped.
      if (g.SaveDialogueWarningMessage != null)
      {
        var message = g.SaveDialogueWarningMessage;

        g.SaveDialogueWarningMessage = null;

        this.transitioner.ActivateOverlayDialog(message);
        return;
      }

      // Input is handled only while this canvas or one of its children is the active control.
      if (!transitioner.IsSelfOrChildActiveControl)
      {
        return;
      }

      if (GameInitialization.DebugConfig.EnableDebugCameraControls &&
        UnityEngine.Input.GetKeyDown(KeyCode.Y))
      {
        // This debug key toggles the second child object.
        var canvasNode = transform.Children()[1].gameObject;
        canvasNode.SetActive(!canvasNode.activeSelf);
      }

      if (ObjectTracker.Instance.PlayerInput.GetButtonDown(
            RewiredConsts.Action.Confirm
          ))
      {
        onNextButtonClicked();
      }

      GuiUtils.UpdateTooltipFull(this, tooltip);
    }

    private void LateUpdate()
    {
      if (!ObjectTracker.Instance.Boss.IsGameInitialized)
      {
        return;
      }

      if (!transitioner.IsSelfOrChildActiveControl)
      {
        return;
      }

      bool textWasAdvanced = false;

      if (nextButtonFrameDelay > 0)
      {
        // During the cooldown no advance happens, even when input is pending.
        nextButtonFrameDelay = Mathf.Max(0, nextButtonFrameDelay - 1);
      }
      else if (doAdvanceTextThisFrame || DoAutoAdvanceText)
      {
        textWasAdvanced = this.advanceText();

        nextButtonFrameDelay = INPUT_FRAME_DELAY;
      }

      // The flag is cleared every frame, so a click that lands during the cooldown is dropped, not
      // queued.
      doAdvanceTextThisFrame = false;

      // A new action is picked up only on a frame with no advance and no current action. This
      // gives at least one frame between finishing one action and starting the next.
      if (!textWasAdvanced && currentAction == null)
      {
        if (schedMan.IsPlayerViewingScene)
        {
          var action = schedMan.ActiveDialogueAction;

          if (action == null)
          {
            // The player is viewing a scene but no action is active, so both panels stay hidden.
            this.DialogueBoxPanel.gameObject.SetActive(false);
            this.notificationBox.gameObject.SetActive(false);
          }
          else
          {
            this.currentAction = action;

            if (action.IsDialogue)
            {
              this.onStartDialogue(action.AsDialogue);
            }
            else if (action.IsLogicChange)
            {
              this.onStartLogicChange(action.AsLogicChange);
            }
            else if (action.IsAlert)
            {
              this.onStartAlert(action.AsAlert);
            }
          }
        }
        else
        {
          // The player is no longer viewing a scene, so both alphas are restored before leaving
          // dialogue.
          dialoguePanelCanvasGroup.alpha = 1.0f;
          notificationBoxCanvasGroup.alpha = 1.0f;

          tracker.Gui.OnTransitionFromDialogue();
        }
      }
    }

    #endregion unity messages

    private void OnCurrentlyViewedSceneEnded()
    {
      if (this.isActiveAndEnabled)
      {
        tracker.Gui.OnTransitionFromDialogue();
      }
    }

    #region response to schedule manager committing to an action

    private void onStartDialogue(DialogueAction dialogue)
    {
      var character = new CharacterId(dialogue.Character);

      if (dialogue.VoiceLine != null)
      {
        // The voice event is keyed by the viewed scene and the index of the active dialogue.
        var arg = (
          schedMan.CurrentlyViewedScene.Scene,
          schedMan.ActiveDialogueIndex.Value
        );
        soundMan.PostVoiceEvent(arg, dialogue);
      }

      // This call and the ones in onStartLogicChange and onStartAlert pass the same two groups in
      // swapped order.
      tracker.Gui.CrossfadeCanvasGroups(
        notificationBoxCanvasGroup,
        dialoguePanelCanvasGroup
      );

      bool portraitExists = CharacterImage.SetCharacter(
        new CharacterId(dialogue.Character),
        dialogue.Emotion.GetOpt()
      );

      // The portrait background is shown only when SetCharacter found a portrait for the
      // character.
      CharacterPortraitBackground.gameObject.SetActive(portraitExists);

      this.DialogueName.text = UiStrings.FormatCharacterName(character);

      this.DialogueText.text = "";

      // The shared builder is cleared and given the line-height prefix before the line's text is
      // added.
      builder.Clear();
      UiStrings.SetLineHeight(builder);
      builder.Append(dialogue.Text);

      this.animateText(DialogueText, builder.ToString());

      // Every line shown is also added to the conversation history that the log button opens.
      historyMaker.AddEntry(dialogue);
    }

    private void onStartLogicChange(GroupedLiterals[] changes)
    {
      tracker.Gui.CrossfadeCanvasGroups(
        dialoguePanelCanvasGroup,
        notificationBoxCanvasGroup
      );

      var state = ObjectTracker.Instance.Info.State;

      // The gossip sound plays once per notification if any change uses the OWNED_INFO predicate,
      // no matter how many do.
      if (changes.Any(item => item.Predicate.Equals(Model.OWNED_INFO)))
      {
        soundMan.PostGlobalEvent(ON_HEARSAY_ACQUIRED_SOUND_EVENT_NAME);
      }

      builder.Clear();
      UiStrings.SetLineHeight(builder);

      // Each grouped change is formatted on its own line and followed by a paragraph break.
      foreach (var item in changes)
      {
        Model.formatGroupedLiterals(state, builder, item);

        builder.Append('\n');
        UiStrings.AddParagraphBreak(builder);
      }

      // Notifications appear all at once, with no typing animation, so advanceText moves past them
      // in a single press.
      notificationText.SetText(builder);

      this.historyMaker.AddEntry(changes);
    }

    private void onStartAlert(AlertAction alert)
    {
      tracker.Gui.CrossfadeCanvasGroups(
        dialoguePanelCanvasGroup,
        notificationBoxCanvasGroup
      );

      builder.Clear();
      builder.Append(alert.Text);

      notificationText.SetText(builder);

      this.historyMaker.AddEntry(alert);
    }

    #endregion response to schedule manager committing to an action

    #region input

    void onNextButtonClicked()
    {
      // The advance is handed to the transitioner rather than applied directly. The delegate only
      // raises the flag, and LateUpdate acts on it.
      transitioner.DeferUiActionAllowDialog(delegate
      {
        doAdvanceTextThisFrame = true;
        return true;
      });
    }

    // prepare for next piece of text. 
    // return value: the text was advanced. 
    bool advanceText()
    {
      // 1. if typing animation still in progress, cancel it.
      if (currentTextAnimation != null &&
        !currentTextAnimation.IsTextScollFinished)
      {
        // The first press while text is still typing only finishes the typing; the action stays
        // current.
        currentTextAnimation.IsTextScollFinished = true;
        return true;
      }

      // 2. if we are still in dialogue, then trigger next thing.
      else if (currentAction != null && currentAction == schedMan.ActiveDialogueAction)
      {
        // Clearing currentAction lets a later LateUpdate pick up the schedule manager's next
        // active action.
        schedMan.NotifyDialogComplete();
        currentAction = null;
        return true;
      }
      else
      {
        // There is nothing to advance: either no action is current, or the schedule manager has
        // already moved past it.
        return false;
      }
    }
    #endregion input

    #region text animation

    void animateText(TextMeshProUGUI textObject, string text)
    {
      // TextDelay is copied when the line starts, so a change to the text speed preference takes
      // effect only from the next line.
      this.currentTextAnimation = new GuiUtils.TextAnimationData()
      {
        Text = text,
        TextObject = textObject,
        TextDelay = CurrentTextSpeed,
        IsTextScollFinished = false,
        GetCurrentAction = () => currentAction
      };

      StartCoroutine(GuiUtils.AnimateText(currentTextAnimation));
    }

    #endregion text animation

    GameObject IModalControl.gameObject => gameObject;
  }
}
