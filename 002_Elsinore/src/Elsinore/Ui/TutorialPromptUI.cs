/*
 * Shows one tutorial callout that points at a UI element or world object, and tracks which
 * tutorial type is active. SetTutorialButton picks the active type, skipping any whose logic atom
 * already holds, and remembers its button's color. PointToObject then shows the callout with text,
 * and Update re-runs LayoutPopup every frame to place it, bounce it and aim its arrow.
 * ClearTutorialButton restores the color, can assert the atom so the tutorial is not offered
 * again, and asks the GUI to hide the prompt. Initialize must run first, since it creates the
 * callout and sets the GUI reference.
 */
using Obbevo;
using static Obbevo.Logic;
using Elsinore;
using static Elsinore.Game.Model;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.Assertions;
using UnityEngine.UI;

namespace Elsinore.Ui
{
    public class TutorialPromptUI : MonoBehaviour, IInitializable
    {
        /// <summary>
        /// Instantiated once by Initialize; layout uses its Image, TextContainer, optional
        /// RotatingImageTowardsTarget and child ImageAlphaRaycastFilter.
        /// </summary>
        public GameObject ButtonCalloutPrefab;
        /// <summary>
        /// Applied every frame as the size of the callout's clickable image.
        /// </summary>
        public Vector2 TextBackgroundSize = new Vector2(450, 300);
        /// <summary>
        /// The bounce height is BounceAmplitude * |sin(pi * BounceFrequency * t)|, repeating every
        /// 1/BounceFrequency seconds. If either value is zero or negative, the bounce is off.
        /// </summary>
        public float BounceFrequency = 1.0f;
        public float BounceAmplitude = 15.0f;

        AllTheGui allTheGui;
        Image buttonCallout;
        TutorialPopupData currentPopupData;
        GameObject currentTargetObj;
        /// <summary>
        /// Set by PointToObject so each new callout starts its bounce at zero.
        /// </summary>
        float activationTime;

        /// <summary>
        /// World-space placement handed to PopupElement: Position is where the callout goes and
        /// Target is what it points at; LayoutPopup rewrites both each frame.
        /// </summary>
        public class TutorialPopupData : IPopupElement
        {
            public Vector3 Position { get; set; }
            public Vector3 Target { get; set; }
            public int StartTime { get; set; }
            public int ExpirationTime { get; set; }

            public TutorialPopupData() {}

            public TutorialPopupData(Vector3 pos, Vector3 target, int start, int end)
            {
                Position = pos;
                Target = target;
                StartTime = start;
                ExpirationTime = end;
            }
        }

        TutorialButtonType currentButtonTutorial = TutorialButtonType.None;
        /// <summary>
        /// Captured when a type becomes active and written back when that type is cleared.
        /// </summary>
        Color oldTutorialButtonColor;

        public enum TutorialButtonType
        {
            None,
            Journal,
            JournalLeads,
            JournalCharacters,
            JournalHearsay,
            MiniMap,
            MapRoom,
            Timeline,
            TimelinePastEvent,
            TimelineFutureEvent,
            FastForward,
            LoopReset,
        }

        /// <summary>
        /// The three journal tabs place the callout at a fixed offset from their target; null lets
        /// LayoutPopup place it relative to the screen center.
        /// </summary>
        [CanBeNull]
        public Vector2? GetCustomTutorialOffset(TutorialButtonType buttonType)
        {
            switch (buttonType)
            {
                case TutorialButtonType.JournalLeads:
                    return JournalUI.TutorialLeadsPopupOffset;
                case TutorialButtonType.JournalCharacters:
                    return JournalUI.TutorialCharactersPopupOffset;
                case TutorialButtonType.JournalHearsay:
                    return JournalUI.TutorialHearsayPopupOffset;
                default:
                    return null;
            }
        }
        
        public TutorialButtonType CurrentButtonTutorial => currentButtonTutorial;

        /// <summary>
        /// Only the journal tab tutorials return true.
        /// </summary>
        public static bool AllowClosingDuringTutorial(TutorialButtonType buttonType)
        {
            switch (buttonType)
            {
                case TutorialButtonType.JournalLeads:
                case TutorialButtonType.JournalCharacters:
                case TutorialButtonType.JournalHearsay:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The exact complement of AllowClosingDuringTutorial: journal tab callouts get no arrow
        /// and no bounce.
        /// </summary>
        public static bool AllowTutorialPopupArrowAndBounce(TutorialButtonType buttonType)
        {
            switch (buttonType)
            {
                case TutorialButtonType.JournalLeads:
                case TutorialButtonType.JournalCharacters:
                case TutorialButtonType.JournalHearsay:
                    return false;
                default:
                    return true;
            }
        }

        void Awake()
        {
            var raycaster = gameObject.GetComponent<GraphicRaycaster>();
            if (raycaster != null)
            {
                // This UI element's graphics cover most objects, but do not
                // receive mouse input.
                raycaster.enabled = false;
            }
        }

        public void Initialize()
        {
            // Instantiate callout
            if (ButtonCalloutPrefab != null && buttonCallout == null)
            {
                // The buttonCallout check keeps repeated calls from creating a second callout; it
                // starts hidden until PointToObject.
                var obj = Instantiate(ButtonCalloutPrefab, transform, false);
                obj.SetActive(false);
                buttonCallout = obj.GetComponent<Image>();
            }

            allTheGui = ObjectTracker.Instance.Gui;
            // A fresh data object is made on every call, while an existing callout is kept.
            currentPopupData = new TutorialPopupData();
        }

        void Update()
        {
            LayoutPopup();
        }

        void LayoutPopup()
        {
            // Before the first PointToObject there is no target, so nothing is laid out.
            if (currentTargetObj == null)
            {
                // Sanity check
                return;
            }

            // Hide the callout if the target object has been deactivated
            if(!currentTargetObj.activeSelf && buttonCallout.gameObject.activeSelf)
            {
                // Once hidden here, the callout is shown again only by PointToObject.
                buttonCallout.gameObject.SetActive(false);
                return;
            }

            var canvas = GetComponent<Canvas>();
            var canvasRect = canvas.GetComponent<RectTransform>();
            var calloutRect = buttonCallout.GetComponent<RectTransform>();
            var targetedUiElement = currentTargetObj.GetComponent<RectTransform>();

            // stole/mutated the vector arithmetic from CloseCallPopupUI.cs
            var textSize = 0.5f * calloutRect.rect.size * canvas.scaleFactor; // this is half widths, basically
            // Distance is 1.5 times the callout's half-diagonal; e.g. a 400x200 callout at scale 1
            // gives textSize (200, 100), magnitude about 223.6, distance about 335.4.
            var distance = 1.5f * textSize.magnitude;

            Vector2 targetPos;
            var customTutorialOffset = GetCustomTutorialOffset(currentButtonTutorial);
            if(targetedUiElement != null)
            {
                // Find and keep track of the position we want the callout to point towards
                targetPos = targetedUiElement.position;
                // Moves the point from the element's pivot to its rect center, scaled to pixels;
                // e.g. pivot (0, 0) and size (100, 50) at scale 1 add (50, 25), while a centered
                // pivot adds nothing.
                targetPos +=
                    canvas.scaleFactor * (0.5f * targetedUiElement.rect.size -
                                      Vector2.Scale(targetedUiElement.pivot, targetedUiElement.rect.size));
            }
            else
            {
                // Targets without a RectTransform are world objects projected through the main
                // camera.
                targetPos = Camera.main.WorldToScreenPoint(currentTargetObj.transform.position);
            }
            
            Vector2 screenPos = targetPos;
            if(customTutorialOffset != null)
            {
                // The custom offset is in canvas units, so it is scaled to pixels, then half the
                // callout size is subtracted as in the automatic branch.
                screenPos = screenPos + canvas.scaleFactor * customTutorialOffset.Value - textSize;
            }
            else
            {
                var camCenter = (Vector2)Camera.main.ViewportToScreenPoint(new Vector3(0.5f, 0.5f));
                // direction runs from the screen center to the target.
                var direction = targetPos - camCenter;
                var magnitude = direction.magnitude;
                // A target at the screen center has no direction, so the callout stays on the
                // target itself without the half-size shift.
                if (magnitude > Mathf.Epsilon)
                {
                    var dir = direction / magnitude;
                    // A target farther from the center than distance gets the callout that far
                    // back toward the center; a nearer one gets it that far beyond the target.
                    // E.g. center (960, 540), target (1760, 540) and distance 335 give x = 1425
                    // before textSize is subtracted.
                    if(magnitude > distance)
                    {
                        screenPos = targetPos - dir * distance;
                    }
                    else
                    {
                        screenPos = targetPos + dir * distance;
                    }
                    screenPos -= textSize;
                }
            }

            // Both screen points become world points in currentPopupData before PopupElement
            // places the callout.
            var popupPos = Camera.main.ScreenToWorldPoint(screenPos);
            var worldTarget = Camera.main.ScreenToWorldPoint(targetPos);
            currentPopupData.Position = popupPos;
            currentPopupData.Target = worldTarget;
            var collidersToIgnore = new Collider2D[0];

            PopupElement.SetPositionOfUiElement(currentPopupData, calloutRect, GetComponent<Canvas>(), collidersToIgnore);

            var useArrowAndBounce = AllowTutorialPopupArrowAndBounce(currentButtonTutorial);
            if (BounceFrequency > 0 && BounceAmplitude > 0 && useArrowAndBounce)
            {
                // Make tutorial popup bounce
                var elapsedTime = Time.time - activationTime;
                // E.g. with frequency 1 and amplitude 15, the callout is 15 units up at 0.5 s and
                // back at 0 at 1 s.
                var amount = BounceAmplitude*Mathf.Abs(Mathf.Sin(BounceFrequency*elapsedTime*Mathf.PI));
                // The bounce is added after placement, so the arrow below aims from the bounced
                // position.
                calloutRect.anchoredPosition += new Vector2(0, amount);
            }

            var rota = buttonCallout.GetComponent<RotatingImageTowardsTarget>();
            if (rota != null)
            {
                var goggles = rota.GetRotatingImage();

                if (useArrowAndBounce)
                {
                    // The arrow is aimed toward the target from the callout's anchored position
                    // plus half its size.
                    var middle = calloutRect.anchoredPosition + calloutRect.sizeDelta / 2;
                    PopupElement.SetOrientationOfUiElement(currentPopupData, rota.RectTransform, GetComponent<Canvas>(),
                        new Vector3(middle.x, middle.y, 0));
                    goggles.enabled = true;
                }
                else
                {
                    // Journal tab callouts hide the arrow image instead of aiming it.
                    goggles.enabled = false;
                }
            }

            // Adjust the tuturial callout clickable image to match the popup size.
            // It's a bit hacky to have to do this in code, but as far as I can tell we can't use the rect transform
            // as is and simply use a raycast panel.
            var clickFilter = buttonCallout.GetComponentInChildren<ImageAlphaRaycastFilter>();
            var clickImage = clickFilter.GetComponent<Image>();
            clickImage.rectTransform.sizeDelta = TextBackgroundSize;
        }

        public void PointToObject(GameObject target, string text)
        {
            // Initialize must have run, since the callout it creates is shown here.
            currentTargetObj = target;
            buttonCallout.gameObject.SetActive(true);
            activationTime = Time.time;
            buttonCallout.GetComponent<TextContainer>().Text.text = text;
            // Laying out at once places the callout in this frame instead of waiting for the next
            // Update.
            LayoutPopup();
        }

        /// <summary>
        /// One fixed message per type; None falls to the default.
        /// </summary>
        public static string GetTutorialText(TutorialButtonType buttonType)
        {
            switch (buttonType)
            {
                case TutorialButtonType.Journal:
                    return "This is your journal. Try opening it now.";
                case TutorialButtonType.JournalLeads:
                    return
                        "Your Leads tab documents actions you've completed in the past, as well as hints about some mysteries you might uncover.";
                case TutorialButtonType.JournalCharacters:
                    return
                        "Your Characters tab contains information about characters you've encountered in Elsinore Castle.";
                case TutorialButtonType.JournalHearsay:
                    return
                        "Your Hearsay tab contains information you can share with the inhabitants of Elsinore Castle.";
                case TutorialButtonType.MiniMap:
                    return "This is your Map. You can use it to see when events are happening around the castle. Try clicking on it now.";
                case TutorialButtonType.MapRoom:
                    return "You can also use the map to quickly reach rooms or characters. Try clicking on your bedroom.";
                case TutorialButtonType.Timeline:
                    return
                        "This is your Timeline. Here you can see past events Ophelia knows about, as well as future events which might occur. Try opening it now.";
                case TutorialButtonType.TimelinePastEvent:
                    return
                        "This is a past event. Here you can see which characters attended the event and what came of it.";
                case TutorialButtonType.TimelineFutureEvent:
                    return
                        "Future events are marked in blue. Because Elsinore's state is constantly changing, there is no guarantee a future event will happen for certain.";
                case TutorialButtonType.FastForward:
                    return
                        "You can now use the clock to fast forward time. Try holding down on the clock to fast forward time now.";
                case TutorialButtonType.LoopReset:
                    return
                        "You can now reset the time loop at any time. Press the skull button to open a menu where you can restart the loop.";
                default:
                    return "";
            }
        }

        // This allows individual tutorial messages to have their own atom names.
        public static GroundAtom GetTutorialAtom(TutorialButtonType buttonType)
        {
            // Each type except None has its own atom; None returns null, so HasTutorialized
            // reports false for it and ClearTutorialButton asserts nothing.
            switch (buttonType)
            {
                case TutorialButtonType.Journal:
                    return Atom.JournalNotified;
                case TutorialButtonType.JournalLeads:
                    return Atom.JournalLeadsNotified;
                case TutorialButtonType.JournalCharacters:
                    return Atom.JournalCharactersNotified;
                case TutorialButtonType.JournalHearsay:
                    return Atom.JournalHearsayNotified;
                case TutorialButtonType.MiniMap:
                    return Atom.MiniMapNotified;
                case TutorialButtonType.MapRoom:
                    return Atom.MapRoomNotified;
                case TutorialButtonType.Timeline:
                    return Atom.TimelineNotified;
                case TutorialButtonType.TimelinePastEvent:
                    return Atom.TimelinePastEventNotified;
                case TutorialButtonType.TimelineFutureEvent:
                    return Atom.TimelineFutureEventNotified;
                case TutorialButtonType.FastForward:
                    return Atom.FastForwardUiNotified;
                case TutorialButtonType.LoopReset:
                    return Atom.LoopResetUiNotified;
                default:
                    return null;
            }
        }

        public static bool HasTutorialized(TutorialButtonType buttonType)
        {
            // With this debug flag every tutorial counts as done, so SetTutorialButton refuses all
            // of them.
            if (GameInitialization.DebugConfig.DisableTutorialPrompts)
            {
                return true;
            }

            var info = ObjectTracker.Instance.Info;
            // Without game info, no tutorial counts as done.
            if (info != null)
            {
                var logic = info.State.Logic;
                var atom = GetTutorialAtom(buttonType);
                return atom != null && logic.IsTrue(atom);
            }
            return false;
        }

        // Tries to set the tutorial button to `buttonType`.
        // Returns true only if this tutorial button was not already displayed and was not in the state of having
        // being displayed previously.
        // If another tutorial button had been set previously, automatically clears that tutorial button without
        // saving its state, as a previously set tutorial button should be superseded by a newly set one.
        public bool SetTutorialButton(TutorialButtonType buttonType)
        {
            // Checked first, so asking again for the active type succeeds without changing any
            // state.
            if (currentButtonTutorial == buttonType)
            {
                // Already being tutorialized, no need to set again
                return true;
            }

            if (HasTutorialized(buttonType))
            {
                // Already tutorialized this button previously, no need to redo it.
                return false;
            }

            if (currentButtonTutorial != TutorialButtonType.None)
            {
                // Clear out any existing states
                ClearTutorialButton(currentButtonTutorial, false, true);
            }

            currentButtonTutorial = buttonType;

            // record the initial color of the tutorial button
            var tutorialImage = ObjectTracker.Instance.Gui.GetTutorialImage(currentButtonTutorial);
            // Unity's bool conversion skips a missing or destroyed image.
            if (tutorialImage)
            {
                oldTutorialButtonColor = tutorialImage.color;
            }

            return true;
        }

        // Clear or deactivate the specified tutorial button if it was designated as the tutorial button.
        // Save state by default to remember this tutorial button was already shown once.
        // Hide the tutorial prompt UI element by default.
        // Returns `true` if the stored tutorial button was the same as the button being cleared, and false otherwise.
        public bool ClearTutorialButton(TutorialButtonType buttonType, bool saveState = true, bool deactivateTutorialUI = true)
        {
            // A call for any other type leaves all state unchanged and returns false.
            if (currentButtonTutorial == buttonType)
            {
                // reset tutorial button to default color
                var tutorialImage = ObjectTracker.Instance.Gui.GetTutorialImage(currentButtonTutorial);
                if (tutorialImage != null)
                {
                    tutorialImage.color = oldTutorialButtonColor;
                }

                if (saveState)
                {
                    var atom = GetTutorialAtom(buttonType);
                    if (atom != null)
                    {
                        // Asserting the atom makes HasTutorialized true for this type afterwards,
                        // so SetTutorialButton will not offer it again.
                        ObjectTracker.Instance.Info.State.Logic.Assert(atom, ScriptApiManager.NO_ORIGIN);
                    }
                }

                currentButtonTutorial = TutorialButtonType.None;
                if (deactivateTutorialUI)
                {
                    // allTheGui is set in Initialize, which must have run before a tutorial is
                    // cleared with the UI deactivated.
                    allTheGui.DeactivateTutorialPrompt();
                }
                return true;
            }
            return false;
        }
    }
}
