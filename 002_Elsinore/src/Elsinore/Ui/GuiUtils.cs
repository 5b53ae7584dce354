/*
 * Static helpers for Unity UI. They convert world positions to screen positions, raycast the GUI
 * at the mouse, and rebuild layout groups from prefabs. They show one child of a parent while
 * hiding its siblings, either at once or by fading CanvasGroups. They also build lead text from
 * the game logic, run typewriter and ellipsis text coroutines, and place a tooltip over the
 * hovered or gamepad-selected interactable. Each fade request registers a new handle for its
 * CanvasGroup, and its coroutine keeps going only while that handle is still the group's most
 * recent one, so a later fade on the same group takes over from an earlier one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Obbevo;
using Obbevo.Scripting;
using Elsinore.Game;
using static Elsinore.Game.Model;
using Rewired;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Elsinore.Ui {
    public static class GuiUtils {
        public const float SecondsToShowShortcutsPrompt = 5.0f;

        /// <summary>
        /// Uses Camera.main and drops the depth value that WorldToScreenPoint puts in z, leaving
        /// only the pixel position.
        /// </summary>
        public static Vector2 WorldToScreen(Vector3 worldPos) {
            var ret = Camera.main.WorldToScreenPoint(worldPos);
            ret.z = 0.0f;
            return ret;
        }

        public static Vector2 WorldToScreen(Transform t) { return WorldToScreen(t.position); }

        /// <summary>
        /// Raycasts the current mouse position against the canvas's GraphicRaycaster and returns a
        /// new list of hits; the canvas must carry a GraphicRaycaster.
        /// </summary>
        public static List<RaycastResult> RaycastGui(GameObject canvas) {
            var gr = canvas.GetComponent<GraphicRaycaster>();
            var ped = new PointerEventData(EventSystem.current) { position = Input.mousePosition };
            var rcs = new List<RaycastResult>();
            gr.Raycast(ped, rcs);
            return rcs;
        }

        /// <summary>
        /// Passing false for worldPositionStays keeps the prefab's local position, rotation and
        /// scale under the new parent.
        /// </summary>
        public static T AddPrefab<T>(T obj, GameObject parent) where T : UnityEngine.Object {
            return UnityEngine.Object.Instantiate(obj, parent.transform, false);
        }

        public enum PopulateConfig {
            ResizeToFitContent,
            DoNotResize,
        }

        /// <summary>
        /// Destroys every existing child of the group, then creates one prefab instance per item in
        /// list order and hands setupFn the index, item and instance. With ResizeToFitContent, the
        /// group's height is set to fit all instances: for example, 3 items with a prefab height of
        /// 40, spacing 5 and vertical padding 10 give 3*40 + 2*5 + 10 = 140.
        /// </summary>
        public static void PopulateLayoutGroup<T, C>(
            T[] list, LayoutGroup parent, C prefab, PopulateConfig config, Action<int, T, C> setupFn)
            where C : UnityEngine.Object {
            foreach (Transform child in parent.transform) {
                UnityEngine.Object.Destroy(child.gameObject);
            }

            for (int i = 0; i < list.Length; i++) {
                var lead = list[i];
                var instance = UnityEngine.Object.Instantiate(prefab, parent.transform, false);

                setupFn(i, lead, instance);
            }

            // Only the height is changed; the width in sizeDelta is kept as it was.
            if (config == PopulateConfig.ResizeToFitContent) {
                var vert = parent as VerticalLayoutGroup;
                if (vert == null) {
                    // Resizing reads vert.spacing, so it needs a VerticalLayoutGroup and throws
                    // for any other kind.
                    throw new System.ArgumentException(
                        "resizing a layout group currently only supported for vertical layout groups", "parent");
                }
                var trans = parent.GetComponent<RectTransform>();

                // The prefab needs a LayoutElement; its height is the larger of minHeight and
                // preferredHeight, so a prefab that sets only one of them still gets a size.
                var le = Miscellany.TryGetComponent<LayoutElement>(prefab);
                var prefabHeight = Math.Max(le.minHeight, le.preferredHeight);

                var height = list.Length * prefabHeight + (list.Length - 1) * vert.spacing + parent.padding.vertical;
                trans.sizeDelta = new Vector2(trans.sizeDelta.x, height);
            }
        }

        /// <summary>
        /// Deactivates each direct child of the component but leaves the component's own GameObject
        /// active.
        /// </summary>
        public static void DisableAllChildren<T>(T component) where T: MonoBehaviour {
            foreach (Transform child in component.transform) {
                child.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Hides every sibling except those tagged AlwaysVisible, then shows the child, with no
        /// fading.
        /// </summary>
        public static void EnableChildAndDisableOthers<T>(T child) where T : MonoBehaviour {
            foreach (Transform sibling in child.transform.parent) {
                if (sibling.gameObject != child.gameObject && !sibling.CompareTag("AlwaysVisible")) {
                    sibling.gameObject.SetActive(false);
                }
            }

            // activate the child last to ensure any CanvasGroup has the right alpha; see FadeInChildAndFadeOutOthers etc
            child.gameObject.SetActive(true);
        }

        /// <summary>
        /// A null group throws. A group that is already inactive skips the fade and calls onFinish
        /// at once. Otherwise a new handle is registered, and the coroutine checks it against
        /// MostRecent each frame so that a newer fade on the same group stops this one.
        /// </summary>
        public static void FadeOutCanvasGroup(
            AllTheGui gui, Obbevo.HandleCollection<AllTheGui.HFade, CanvasGroup> handles, CanvasGroup cg,
            float fadeIncrement, Action onFinish = null) {
            if (cg == null) {
                throw new System.ArgumentNullException("cg");
            }

            if (!cg.gameObject.activeSelf) {
                if (onFinish != null) {
                    onFinish();
                }
                return;
            }

            var handle = handles.New(cg);
            gui.StartCoroutine(RunFadeOut(() => handle == handles.MostRecent(cg), cg, fadeIncrement, onFinish));
        }

        /// <summary>
        /// Unlike the fade-out, a null group is not an error: onFinish is called and nothing else
        /// happens. The fade runs even if the group is already visible, and in that case it
        /// restarts from alpha 0.
        /// </summary>
        public static void FadeInCanvasGroup(
            AllTheGui gui, Obbevo.HandleCollection<AllTheGui.HFade, CanvasGroup> handles, CanvasGroup cg,
            float fadeIncrement, Action onFinish) {
            if (cg == null) {
                if (onFinish != null) {
                    onFinish();
                }
                return;
            }

            var handle = handles.New(cg);
            gui.StartCoroutine(RunFadeIn(() => handle == handles.MostRecent(cg), cg, fadeIncrement, onFinish));
        }

        /// <summary>
        /// Active siblings that have a CanvasGroup fade out, while those without one are
        /// deactivated at once; siblings tagged AlwaysVisible are left alone. The child fades in if
        /// it has a CanvasGroup and is otherwise just activated. onFinish is handed only to the
        /// child's fade-in, so the fade-outs have no completion callback.
        /// </summary>
        public static void FadeInChildAndFadeOutOthers<T>(
            AllTheGui gui, Obbevo.HandleCollection<AllTheGui.HFade, CanvasGroup> handles, T child,
            float fadeIncrement, Action onFinish) where T : MonoBehaviour {
            foreach (Transform sibling in child.transform.parent) {
                if (sibling.gameObject != child.gameObject
                    && !sibling.CompareTag("AlwaysVisible")
                    && sibling.gameObject.activeSelf) { // only fade out those that are active
                    var cg1 = sibling.gameObject.GetComponent<CanvasGroup>();
                    if (cg1 != null) {
                        FadeOutCanvasGroup(gui, handles, cg1, fadeIncrement);
                    } else if (sibling.gameObject.activeSelf) {
                        sibling.gameObject.SetActive(false);
                    }
                }
            }

            var cg = child.GetComponent<CanvasGroup>();
            if (cg != null) {
                FadeInCanvasGroup(gui, handles, cg, fadeIncrement, onFinish);
            } else if (!child.gameObject.activeSelf) {
                child.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// The outgoing group fades only if it is active and the incoming one only if it is
        /// inactive. When no fade-in starts, onFinish is called at once, so it must not be null
        /// here. onFinish tracks only the fade-in.
        /// </summary>
        public static void SwapCanvasGroupsWithFade(
            AllTheGui gui, Obbevo.HandleCollection<AllTheGui.HFade, CanvasGroup> handles,
            CanvasGroup cgOut, CanvasGroup cgIn, float fadeIncrement, Action onFinish) {
            if (cgOut != null && cgOut.gameObject.activeSelf) {
                FadeOutCanvasGroup(gui, handles, cgOut, fadeIncrement);
            }

            if (cgIn != null && !cgIn.gameObject.activeSelf) {
                FadeInCanvasGroup(gui, handles, cgIn, fadeIncrement, onFinish);
            } else {
                onFinish();
            }
        }

        /// <summary>
        /// Sets alpha to 1, then lowers it by increment once per frame. For example, with an
        /// increment of 0.25 the alpha goes 1, 0.75, 0.5, 0.25, 0, after which it is set to 0 and
        /// the object is deactivated. If a newer fade takes over, the loop stops and alpha and
        /// activation are left to that fade, but onFinish still runs. increment must be positive or
        /// the loop never ends.
        /// </summary>
        private static IEnumerator RunFadeOut(
            Func<bool> isStillActive, CanvasGroup cg, float increment, Action onFinish = null) {
            cg.alpha = 1.0f;

            for (var f = 1.0f; f >= 0.0f && isStillActive(); f -= increment) {
                cg.alpha = f;
                yield return null;
            }

            if (isStillActive()) {
                cg.alpha = 0.0f;

                cg.gameObject.SetActive(false);
            }

            if (onFinish != null) {
                onFinish();
            }
        }

        /// <summary>
        /// Activates the object first so that it can be seen while alpha rises from 0 by increment
        /// each frame. With 0.25 the alpha goes 0, 0.25, 0.5, 0.75 and is then set to 1. If a newer
        /// fade takes over, alpha is left where it stopped.
        /// </summary>
        private static IEnumerator RunFadeIn(
            Func<bool> isStillActive, CanvasGroup cg, float increment, Action onFinish) {
            cg.gameObject.SetActive(true);

            cg.alpha = 0.0f;

            for (var f = 0.0f; f < 1.0f && isStillActive(); f += increment) {
                cg.alpha = f;
                yield return null;
            }

            if (isStillActive()) {
                cg.alpha = 1.0f;
            }

            if (onFinish != null) {
                onFinish();
            }
        }

        /// <summary>
        /// The display strings for one lead, as returned by CheckAllLeads.
        /// </summary>
        public class LeadText {
            public string Title;
            public string Subtitle;
            public string Content;
        }

        /// <summary>
        /// Maps each lead's Id to its text, leaving out leads with no active line. A null Subtitle
        /// becomes an empty string. Two leads with the same Id make Dictionary.Add throw.
        /// </summary>
        public static Dictionary<string, LeadText> CheckAllLeads(LeadType typ, Lead[] list, GameState state) {
            var ret = new Dictionary<string, LeadText>(list.Length);
            foreach (var lead in list) {
                var text = FormatLeadText(typ, lead, state);

                if (text != null) {
                    ret.Add(lead.Id, new LeadText {
                        Title = lead.Slug,
                        Subtitle = lead.Subtitle != null ? lead.Subtitle.Value : "",
                        Content = text
                    });
                }
            }

            return ret;
        }

        public static bool IsLeadLineActive(GameState state, LeadType typ, Lead lead, LeadLine line) {
            // Asks the game logic whether the LeadActive atom for this lead type, lead and line
            // holds.
            return state.Logic.IsTrue(Atom.LeadActive(typ, lead.Id, line.Id));
        }

        /// <summary>
        /// A lead counts as complete once its last line is active, whatever the earlier lines are.
        /// </summary>
        public static bool IsLeadComplete(GameState state, LeadType typ, Lead lead) {
            return IsLeadLineActive(state, typ, lead, MyArray.last(lead.Lines));
        }

        /// <summary>
        /// Keeps the text of the lines whose LeadActive atom holds, in the order of lead.Lines,
        /// joined by a blank line. For example, with lines A, B and C where only A and C are
        /// active, the result is "A\n\nC". Returns null when no line is active, which CheckAllLeads
        /// uses to drop the lead.
        /// </summary>
        public static string FormatLeadText(LeadType typ, Lead lead, GameState state) {
            var logic = state.Logic;
            string[] lines = (
                from l in lead.Lines
                where logic.IsTrue(Atom.LeadActive(typ, lead.Id, l.Id))
                select l.Text
            ).ToArray();

            if (lines.Length > 0) {
                return string.Join("\n\n", lines.ToArray());
            } else {
                return null;
            }
        }

        /// <summary>
        /// The debug OverrideUiEnabled flag turns on this check and the two below it, whatever the
        /// logic state says.
        /// </summary>
        public static bool IsLoopResetUiEnabled(ImTheBoss boss) {
            return GameInitialization.DebugConfig.OverrideUiEnabled
                   || boss.Info.State.Logic.IsTrue(Atom.LoopResetUiEnabled);
        }

        public static bool IsFastForwardUiEnabled(ImTheBoss boss) {
            return GameInitialization.DebugConfig.OverrideUiEnabled
                   || boss.Info.State.Logic.IsTrue(Atom.FastForwardUiEnabled);
        }
        public static bool IsTutorialUiEnabled(ImTheBoss boss) {
            return GameInitialization.DebugConfig.OverrideUiEnabled
                   || boss.Info.State.Logic.IsTrue(Atom.TutorialUiEnabled);
        }

        /// <summary>
        /// Unlike RaycastGui, this adds the hits to a list the caller passes in, so the caller
        /// decides when to clear it. obj must carry a GraphicRaycaster.
        /// </summary>
        public static void raycastGraphics(MonoBehaviour obj, List<RaycastResult> results) {
            var gr = obj.GetComponent<GraphicRaycaster>();
            var ped = new PointerEventData(EventSystem.current) { position = Input.mousePosition };
            gr.Raycast(ped, results);
        }

        /// <summary>
        /// Returns the first hit whose GameObject is obj, or null if none matches; child objects do
        /// not count.
        /// </summary>
        public static RaycastResult? ResultOfObject(List<RaycastResult> results, GameObject obj) {
            foreach (var rr in results) {
                if (rr.gameObject == obj) {
                    return rr;
                }
            }

            return null;
        }

        /// <summary>
        /// State shared between AnimateText and its caller. The caller can set IsTextScollFinished
        /// to stop the reveal, and GetCurrentAction is called again at each step so that a change
        /// of action can be detected.
        /// </summary>
        public class TextAnimationData {
            public string Text;
            public TextMeshProUGUI TextObject;
            public float TextDelay;
            public bool IsTextScollFinished;

            public Func<RuntimeAction> GetCurrentAction;

            public RuntimeAction CurrentAction {
                get { return GetCurrentAction(); }
            }
        }

        // characters to wait longer with:
        private static Dictionary<char, float> specialCharDelayMultipliers
            = new Dictionary<char, float> {
                ['.'] = 6.0f,
                ['…'] = 10.0f,
                ['—'] = 10.0f,
                ['!'] = 10.0f,
                ['?'] = 10.0f,
                [':'] = 10.0f,
                [';'] = 10.0f,
                [','] = 4.0f,
            };

        /// <summary>
        /// Puts the whole text in place with no characters visible, waits TextDelay, then reveals
        /// one character at a time. After each character it waits TextDelay times that character's
        /// multiplier: with a delay of 0.02, a letter waits 0.02s, a comma 0.08s and a full stop
        /// 0.12s. useRealTime picks WaitForSecondsRealtime, which ignores Time.timeScale.
        /// </summary>
        public static IEnumerator AnimateText(TextAnimationData data, bool useRealTime = false) {
            data.TextObject.text = data.Text;
            data.TextObject.maxVisibleCharacters = 0;

            if (useRealTime) {
                yield return new WaitForSecondsRealtime(data.TextDelay);
            } else {
                yield return new WaitForSeconds(data.TextDelay);
            }

            var total = data.TextObject.textInfo.characterCount;
            // The action is captured once here and compared at each step, so that a reveal left
            // over from an earlier line stops as soon as the action changes.
            var action = data.CurrentAction;
            for (int i = 0; i < total; i++) {
                // if one action is replaced by another, stop animating this one
                if (data.CurrentAction != action || data.IsTextScollFinished) {
                    break;
                }

                // look up the current letter
                var char_ = data.Text[data.TextObject.maxVisibleCharacters];
                var maxDelay = specialCharDelayMultipliers.GetOrElse(char_, 1.0f);

                // show this letter
                data.TextObject.maxVisibleCharacters++;

                // pause for appropriate time
                if (data.TextDelay > 0.0f) {
                    if (useRealTime) {
                        yield return new WaitForSecondsRealtime(maxDelay * data.TextDelay);
                    } else {
                        yield return new WaitForSeconds(maxDelay * data.TextDelay);
                    }
                }
            }
            // Set whether the loop ran to the end or stopped early, so the caller can treat the
            // text as done.
            data.IsTextScollFinished = true;

            // ensure all text is shown when we are done
            if (data.CurrentAction == action) {
                data.TextObject.maxVisibleCharacters = total;
            }
        }

        /// <summary>
        /// Does nothing unless the text ends with "...". It then cycles the visible dots through 3,
        /// 0, 1, 2, 3 in real time: for "Loading..." (10 characters) maxVisibleCharacters goes 10,
        /// 7, 8, 9, 10. It stops when the text object is destroyed or inactive or when
        /// shouldContinue returns false, and it leaves the count where it stopped.
        /// </summary>
        public static IEnumerator AnimateEllipses(
            TextMeshProUGUI textObject, Func<bool> shouldContinue = null, float dotDelay = 0.4f) {
            var originalTextLen = textObject.text.Length; // record length before modifications
            var dotsToShow = 3;

            if (textObject.text.EndsWith("...")) {
                while (textObject != null && textObject.isActiveAndEnabled && (shouldContinue == null || shouldContinue())) {
                    textObject.maxVisibleCharacters = originalTextLen - 3 + dotsToShow;
                    yield return new WaitForSecondsRealtime(dotDelay);

                    dotsToShow = (dotsToShow + 1) % 4; // 0, 1, 2, 3, repeat
                }
            }
        }

        /// <summary>
        /// Uses the gamepad's selected object in gamepad mode and the object under the pointer
        /// otherwise, then hands it to UpdateTooltip.
        /// </summary>
        public static void UpdateTooltipFull(IModalControl control, TextMeshProUGUI tooltipObject) {
            var ot = ObjectTracker.Instance;

            GameObject currentObject = null;
            if (ot.Gui.CurrentInputMode == AllTheGui.UiMode.Gamepad) {
                currentObject = ot.PlayerMove.GetGamepadSelectedObject();
            } else {
                currentObject = ot.Gui.ObjectUnderPointer;
            }

            UpdateTooltip(control, tooltipObject, currentObject);
        }

        /// <summary>
        /// Shows the tooltip only when this control is the active modal control and an
        /// IInteractable found on the object or a parent has non-null tooltip text; otherwise it
        /// hides the tooltip. Text and active state are written only when they change.
        /// </summary>
        public static void UpdateTooltip(IModalControl control, TextMeshProUGUI tooltipObject,
                                         GameObject interactableObject) { 
            var alltheGui = ObjectTracker.Instance.Gui;

            IInteractable interactableComponent =
                interactableObject != null ? interactableObject.GetComponentInParent<IInteractable>() : null;

            var tooltip = interactableComponent != null
                          ? interactableComponent.Tooltip
                          : default(TooltipInfo);

            if (control == alltheGui.ActiveModalControl && interactableComponent != null && tooltip.Text != null) {
                if (!tooltipObject.gameObject.activeSelf) {
                    tooltipObject.gameObject.SetActive(true);
                }

                var text = tooltip.Text;
                if (tooltipObject.text != text) {
                    tooltipObject.text = text;
                }

                // Objects with a RectTransform are taken to be in screen space already, while
                // other objects are projected through the main camera.
                var interactableObjectRecTransform = interactableComponent.transform as RectTransform;
                var worldPoint = interactableObjectRecTransform != null
                           ? (Vector2)interactableObjectRecTransform.position
                           : WorldToScreen(interactableComponent.transform);

                // The margin is half the text's preferred size plus 15 units on each axis, turned
                // from the tooltip's local space into world space so that canvas scaling is
                // included.
                var positionOffset = tooltipObject.rectTransform
                                                  .TransformVector(
                                                                   new Vector2(15, 15)
                                                                   + tooltipObject.GetPreferredValues(text) / 2);

                // Clamps the point so it stays at least the margin away from each screen edge. For
                // example, on a 1920-pixel-wide screen with a margin of 115, an x of 1900 becomes
                // 1805. The tooltip is then placed at the clamped point itself.
                var sizePerLeg = worldPoint;
                sizePerLeg.x = Mathf.Clamp(worldPoint.x, positionOffset.x, Screen.width - positionOffset.x);
                sizePerLeg.y = Mathf.Clamp(worldPoint.y, positionOffset.y, Screen.height - positionOffset.y);

                tooltipObject.rectTransform.position = sizePerLeg;
                tooltipObject.color = tooltip.Color;
            } else if (tooltipObject.gameObject.activeSelf) {
                tooltipObject.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Waits until the end of the current frame, then asks for a layout rebuild of elem; it
        /// must be started as a coroutine.
        /// </summary>
        public static IEnumerator MarkLayoutForRebuildAtFrameEnd(RectTransform elem) {
            yield return new WaitForEndOfFrame();
            LayoutRebuilder.MarkLayoutForRebuild(elem);
        }

    }
}
