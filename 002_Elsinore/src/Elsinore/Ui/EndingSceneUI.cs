/*
 * Plays an ending sequence over a panning still image and then moves on to the credits. Activate
 * runs the whole ending scene at once, queues the resulting actions, sizes and places the still
 * for panning, and builds a StageDirector over the results. Update works through the queue one
 * action at a time. Dialogue is typed out with voice; instantaneous stage directions are activated
 * and dropped; anything else is logged and dropped. The four directions at the end of this file
 * set the flags that drive the pan, the snap-back and the fades. When the queue is empty, the
 * screen fades to black, the save data for the current mode is deleted, and the credits open.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using TMPro;
using UnityEngine;
using UnityEngine.UI;

using Obbevo.Scripting;
using Elsinore.Game;


namespace Elsinore.Ui
{
  public class EndingSceneUI
    : MonoBehaviour, IRootModalCanvas, IActivatableModalCanvas<Ending>
  {
    [SerializeField]
    [Tooltip("Background, panned image.")]
    private Image StillImage;

    [SerializeField]
    [Tooltip("Fade Cover.")]
    private Image FadeImage;

    [SerializeField]
    [Tooltip("Text component to display the ending scene description.")]
    private TextMeshProUGUI EndingText;

    [SerializeField]
    [Tooltip("The visual button to advance the text. Used for contextual enabling.")]
    private ElsinoreButton VisualTextAdvanceButton;

    [SerializeField]
    [Tooltip("The actual button to advance the text. Should be the entire screen.")]
    private Button FunctionalTextAdvanceButton;

    [SerializeField]
    private CanvasGroup FadeCover;
    
    /// <summary>
    /// Built once in Initialize and keyed by ending id. An ending whose still failed to load maps
    /// to null.
    /// </summary>
    private Dictionary<EndingId, Sprite> stills;

    private Ending currentEnding;
    private float stillPanProgress;
    private Vector2 stillStartPosition = Vector2.zero;
    private Vector2 stillEndPosition = Vector2.zero;
    private float fadeOpacity = 1f;

    private ObjectTracker tracker;
    private GuiUtils.TextAnimationData currentTextAnimation;
    private Queue<RuntimeAction> actionsToDisplay;

    private StageDirector director;

    private bool isDone;

    /// <summary>
    /// The head of the queue is the current action. It stays current until a click or Update
    /// dequeues it.
    /// </summary>
    private RuntimeAction currentAction
    {
      get { return actionsToDisplay.Count > 0 ? actionsToDisplay.Peek() : null; }
    }

    /// <summary>
    /// Durations in seconds. All the timing here uses unscaled or real time, so it keeps running
    /// while timeScale is zero.
    /// </summary>
    private const float PAN_TIME = 60;
    private const float SNAP_TIME = 3;
    private const float FADE_TIME = 10;

    public bool DoBeginPan
    {
      get;
      set;
    }

    public bool DoSnapBack
    {
      get;
      set;
    }

    public bool DoFadeIn
    {
      get;
      set;
    }

    public bool DoFadeOut
    {
      get;
      set;
    }

    ElsinoreButton IModalControl.CloseButton { get { return null; } }

    private void Awake()
    {
      this.tracker = ObjectTracker.Instance;

      FunctionalTextAdvanceButton.onClick.AddListener(
        this.onNextButtonClicked
        );

      VisualTextAdvanceButton.OnClick.AddListener(
        this.onNextButtonClicked
        );
    }

    void IInitializable.Initialize()
    {
      // The stills are loaded only on the first Initialize; later calls reuse the dictionary.
      if (this.stills == null)
      {
        var g = tracker.Info.Data;

        stills = g.Endings.List.ToDictionary(
          e => e.Id,
          loadStillForEnding
        );
      }
    }

    private static Sprite loadStillForEnding(Ending ending)
    {
      var sceneName = ending.Still;

      var ret = Resources.Load<Sprite>("Textures/Endings/" + sceneName);

      if (ret == null)
      {
        Debug.LogErrorFormat("Unable to load ending still {0}!", sceneName);
      }

      return ret;
    }

    void IActivatableModalCanvas<Ending>.Activate(Ending ending)
    {
      this.currentEnding = ending;
      this.isDone = false;

      var results =
        tracker.GetComponent<SceneManager>()
          .ExecuteEntireScene(
            ending.EndingScene,
            tracker.GetComponent<ScriptApiManager>().NonEventAPI,
            SceneManager.CheckLeadsOption.DoNotCheckLeads
          );

      this.actionsToDisplay = new Queue<RuntimeAction>(results.Select(ir => ir.Action));

      var sprite = this.stills[ending.Id];

      var tex = sprite.texture;

      var textureSize = new Vector2(tex.width, tex.height);

      var panDimension = ending.PanDimension;
      var scaleToDimension = ending.FixedDimension;

      var panSign = ending.PanSign;

      // All sizing is computed against a fixed 1920x1080 reference screen.
      var screenSize = new Vector2(1920, 1080);

      // Worked example: a 4000x1080 texture with FixedDimension 1 and PanDimension 0 gets scale
      // 1080/1080 = 1. The sprite is 4000x1080, and panLength is (4000-1920)*0.5 = 1040. With
      // PanSign 1 the image moves from x = -1040 to x = +1040.
      var spriteScale = screenSize[scaleToDimension] /
        textureSize[scaleToDimension];

      var spriteSize = textureSize * spriteScale;

      var panLength = (spriteSize[panDimension] -
        screenSize[panDimension]) *
        0.5f;

      var spriteMovement = Vector2.zero;
      spriteMovement[panDimension] = panLength * panSign;

      this.StillImage.sprite = sprite;

      this.StillImage.rectTransform.sizeDelta = spriteSize;

      // The starting position is both applied to the image and stored as the start point of the
      // pan.
      this.StillImage.transform.localPosition = 
        stillStartPosition = -spriteMovement;

      stillEndPosition = spriteMovement;

      stillPanProgress = 0;
      // The fade starts fully opaque, so a fade-in direction is needed to reveal the still.
      fadeOpacity = 1;

      EndingText.text = string.Empty;

      VisualTextAdvanceButton.gameObject.SetActive(false);

      director = StageDirector.Create(
          tracker.Info.State,
          ending.EndingScene,
          SceneRunType.Modal,
          null,
          results
        );

      DoBeginPan = false;
      DoSnapBack = false;
    }

    private void Update()
    {
      if (this.isDone)
      {
        return;
      }

      if (currentEnding != null)
      {
        // Snap-back takes priority over panning and moves the progress back toward 0. Vector2.Lerp
        // clamps its t, so overshooting past 0 or 1 does not push the image beyond the start or
        // end point.
        if (DoSnapBack && stillPanProgress > 0.0f)
        {
          stillPanProgress -=
            Mathf.Min(1, Time.unscaledDeltaTime / SNAP_TIME);

          this.StillImage.rectTransform.localPosition =
            Vector2.Lerp(
            stillStartPosition,
            stillEndPosition,
            stillPanProgress
            );
        }
        else if (DoBeginPan && stillPanProgress < 1.0f)
        {
          // At full frame rate, a complete pan takes PAN_TIME, which is 60 seconds.
          stillPanProgress +=
            Mathf.Min(1, Time.unscaledDeltaTime / PAN_TIME);

          this.StillImage.rectTransform.localPosition =
            Vector2.Lerp(
            stillStartPosition,
            stillEndPosition,
            stillPanProgress
            );
        }

        // Fade-out takes priority over fade-in. Each step moves opacity by 1/FADE_TIME per second,
        // so a full fade takes 10 seconds.
        if (DoFadeOut && fadeOpacity < 1.0f)
        {
          fadeOpacity += Mathf.Min(1, Time.unscaledDeltaTime / FADE_TIME);
        }
        else if (DoFadeIn && fadeOpacity > 0.0f)
        {
          fadeOpacity -= Mathf.Min(1, Time.unscaledDeltaTime / FADE_TIME);
        }

        var color = FadeImage.color;
        color.a = fadeOpacity;
        FadeImage.color = color;

        // The next action is looked at only when no line is being shown.
        if (currentTextAnimation == null)
        {
          if (currentAction != null)
          {
            if (currentAction.IsDialogue)
            {
              currentTextAnimation = new GuiUtils.TextAnimationData
              {
                Text = currentAction.AsDialogue.Text,
                TextObject = EndingText,
                TextDelay = DialogueUI.CurrentTextSpeed,
                IsTextScollFinished = false,
                GetCurrentAction = () => currentAction
              };

              StartCoroutine(GuiUtils.AnimateText(currentTextAnimation, useRealTime: true));

              var line = currentAction.AsDialogue.VoiceLine;
              if (line != null && ObjectTracker.Instance.SoundManager != null)
              {
                // This voice key uses the number of queued actions, including the current one, and
                // not the position of the line in the scene.
                var key = (currentEnding.EndingScene, actionsToDisplay.Count);
                ObjectTracker.Instance.SoundManager.PostVoiceEvent(key,
                  currentAction.AsDialogue);
              }
            }
            else if (currentAction.IsStage && currentAction.AsStage.Direction
              is InstaneousStageDirection)
            {
              (currentAction.AsStage.Direction as
                InstaneousStageDirection).Activate(director, tracker);
              // Instantaneous directions leave the queue at once, so the next action is handled on
              // the next frame.
              actionsToDisplay.Dequeue();
            }
            else
            {
              Debug.LogErrorFormat("bad ending action {0}!", currentAction);
              actionsToDisplay.Dequeue();
            }

          }
          else
          {
            // Setting isDone stops Update for good, so the credits coroutine starts only once.
            isDone = true;
            StartCoroutine(GoToCredits());
          }
        }
        else
        {
          // The visible advance button appears only once the typing has finished.
          VisualTextAdvanceButton.gameObject.SetActive(
            currentTextAnimation.IsTextScollFinished
            );
        }
      }
    }

    private IEnumerator GoToCredits()
    {
      // Waits one frame before the fade to black begins.
      yield return null;

      // Show black
      float t0 = Time.realtimeSinceStartup;
      
      while (true)
      {
        // The fade cover reaches full opacity after SNAP_TIME, which is 3 seconds of real time.
        var p = (Time.realtimeSinceStartup - t0)/(SNAP_TIME);

        this.FadeCover.alpha = Mathf.Min(1, p);

        if (p >= 1)
        {
          break;
        }

        yield return null;
      }

      // The screen is held on black for 2 more seconds before leaving.
      yield return new WaitForSecondsRealtime(2);

      // The save data for the current mode is deleted before the credits open.
      FindObjectOfType<SaveLoad>().DeleteData(tracker.Info.Data.Mode);

      CreditsPlayer.SelectedEnding = currentEnding.Id;
      new AllTheGui.UiTransitions(tracker.Gui, null).ActivateCredits();
    }

    private IEnumerator FadeToCredits()
    {
      yield return null;
    }

    void onNextButtonClicked()
    {
      if (currentTextAnimation != null)
      {
        // A click while text is still typing does not finish the typing; it only hides the button.
        // Only a click after the typing has finished dequeues the line.
        if (currentTextAnimation.IsTextScollFinished)
        {
          actionsToDisplay.Dequeue();
          currentTextAnimation = null;
        }

        VisualTextAdvanceButton.gameObject.SetActive(false);
      }
    }

    GameObject IModalControl.gameObject => gameObject;
  }

  /// <summary>
  /// Finds the EndingSceneUI among the GUI's children and raises its pan flag. The three directions
  /// below work the same way for snap-back, fade-in and fade-out.
  /// </summary>
  public sealed class BeginPanDirection
    : InstaneousStageDirection
  {
    public override string Category { get { return "Ending"; } }

    protected override void ActivateImpl(StageDirector director,
      ObjectTracker ot)
    {
      ot.Gui.GetComponentInChildren<EndingSceneUI>().DoBeginPan = true;
    }
  }

  public sealed class BeginSnapBack
    : InstaneousStageDirection
  {
    public override string Category { get { return "Ending"; } }

    protected override void ActivateImpl(StageDirector director,
      ObjectTracker ot)
    {
      ot.Gui.GetComponentInChildren<EndingSceneUI>().DoSnapBack = true;
    }
  }

  public sealed class BeginEndFadeIn
    : InstaneousStageDirection
  {
    public override string Category { get { return "Ending"; } }

    protected override void ActivateImpl(StageDirector director,
      ObjectTracker ot)
    {
      ot.Gui.GetComponentInChildren<EndingSceneUI>().DoFadeIn = true;
    }
  }

  public sealed class BeginEndFadeOut
    : InstaneousStageDirection
  {
    public override string Category { get { return "Ending"; } }

    protected override void ActivateImpl(StageDirector director,
      ObjectTracker ot)
    {
      ot.Gui.GetComponentInChildren<EndingSceneUI>().DoFadeOut = true;
    }
  }
}
