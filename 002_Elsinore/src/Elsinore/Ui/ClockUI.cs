/*
 * Drives a screen button that fast-forwards time while it is held: pressing it starts fast-forward
 * on the main canvas transitioner, and releasing it tells the GUI that fast-forward has ended.
 * Hovering plays the GUI hover sounds and recolors every listed child image with the highlighted
 * or normal color of the sibling ElsinoreUiSelectable. SetEnabled swaps between two display
 * objects and sets the selectable's interactable flag, and that flag decides the cursor and
 * whether a tooltip appears. Every member reads the selectable cached in Awake, so none of them
 * works before Awake has run.
 */
using Elsinore.Game;
using UnityEngine;
using UnityEngine.EventSystems;
using RewiredExts;

namespace Elsinore.Ui
{
    [RequireComponent(typeof(ElsinoreUiSelectable))]
    public class ClockUI : MonoBehaviour, IUiInteractable, IInteractable
    {
        [SerializeField]
        UnityEngine.UI.Image[] childrenToColor = default;
        [SerializeField]
        GameObject enabledObject = default;
        [SerializeField]
        GameObject disabledObject = default;

        ElsinoreUiSelectable selectable;
        public ElsinoreUiSelectable Selectable
        {
            get
            {
                return selectable;
            }
        }

        CursorInfo IInteractable.Cursor
        {
            get
            {
                // The selection cursor appears only while the clock is interactable; otherwise the
                // plain pointer is shown.
                return selectable.IsInteractable ? CursorInfo.Selection : CursorInfo.Pointer;
            }
        }

        string IUiInteractable.ShortcutButton
        {
            get
            {
                return null;
            }
        }

        TooltipInfo IInteractable.Tooltip
        {
            get
            {
                // A disabled clock returns the default TooltipInfo instead of the fast-forward
                // text.
                if (!selectable.IsInteractable)
                    return default(TooltipInfo);
                return new TooltipInfo("Fast Forward Time");
            }
        }

        void updateColor(Color color)
        {
            foreach (var child in childrenToColor)
            {
                child.color = color;
            }
        }

        void Awake()
        {
            selectable = GetComponent<ElsinoreUiSelectable>();
            // Starting with the normal color makes the children match the selectable before any
            // hover event arrives.
            updateColor(selectable.colors.normalColor);
        }

        public void SetEnabled(bool isEnabled)
        {
            enabledObject.gameObject.SetActive(isEnabled);
            disabledObject.gameObject.SetActive(!isEnabled);
            selectable.IsInteractable = isEnabled;
        }

        void IUiInteractable.OnHoverEnter()
        {
            var ot = ObjectTracker.Instance;
            ot.SoundManager.PostGlobalEvent(ot.Gui.Settings.Sounds.HoverEnter);

            updateColor(selectable.colors.highlightedColor);
        }

        void IUiInteractable.OnHoverExit()
        {
            var ot = ObjectTracker.Instance;
            ot.SoundManager.PostGlobalEvent(ot.Gui.Settings.Sounds.HoverExit);

            updateColor(selectable.colors.normalColor);
        }

        void IUiInteractable.OnPressDown()
        {
            ObjectTracker.Instance.Gui.MainCanvas.Transitioner.StartFastForward();
        }

        void IUiInteractable.OnPressUp()
        {
            // Fast-forward is started through the transitioner but ended through the Gui object,
            // so both calls must stay paired.
            ObjectTracker.Instance.Gui.OnEndFastForward();
        }

        Transform IInteractable.transform => base.transform;
    }
}
