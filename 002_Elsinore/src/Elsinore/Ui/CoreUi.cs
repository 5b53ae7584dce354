using System.Collections;
using System.Collections.Generic;
using Elsinore.Game;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Elsinore.Ui
{
    /// <summary>
    /// Input events for generic UI handling.
    /// <note>Do not Reorder without updating unity input actions</note>
    /// </summary>
    public enum ElsinoreInputAction
    {
        /// <summary>
        /// Placeholder to not hit null.
        /// </summary>
        None = 0,

        /// <summary>
        /// Main 'confirm' input command.
        /// </summary>
        Confirm = 2,

        /// <summary>
        /// Main 'cancel' input command.
        /// </summary>
        Cancel = 3,

        /// <summary>
        /// Fires on escape key press, standard pause game.
        /// </summary>
        Pause = 4,

        /// <summary>
        /// Open journal.
        /// </summary>
        Journal = 6,

        /// <summary>
        /// Reset.
        /// </summary>
        Reset = 9,

        /// <summary>
        /// Open timeline.
        /// </summary>
        Timeline = 14,
        /// <summary>
        /// Every member has an explicit number, so moving these lines changes nothing. Changing a
        /// number does, because the number is what the value carries when cast or stored.
        /// FastForward keeps 11 even though it is declared after Timeline = 14.
        /// </summary>
        FastForward = 11,
        /// <summary>
        /// Numbers 1, 5, 12 and 13 are unused. Casting one of them to this enum still succeeds but
        /// matches no named member, so a switch over the actions falls to its default branch.
        /// </summary>
        Map = 7,
        /// <summary>
        /// Each number must stay unique. Reusing one, for example giving Log the value 7, makes it
        /// an alias of Map, so the two can no longer be told apart and ToString may return either
        /// name.
        /// </summary>
        Log = 8,
        /// <summary>
        /// None is 0, so an unset field or default(ElsinoreInputAction) reads as None rather than
        /// as a real action, and no other member may take 0. The highest number in use is Timeline
        /// at 14, not this last entry.
        /// </summary>
        ShowButtonPrompts = 10
    }

    /// <summary>
    /// Interface for UI panels which support self-activation, used by options
    /// Ui structure to share the fields.
    /// </summary>
    public interface IActivatableModalCanvas : IModalCanvas, IModalControl, IInitializable
    {
        /// <summary>
        /// Sets the active elements of this modal element.
        /// </summary>
        void Activate();
    }

    /// <summary>
    /// Interface for UI panels which support self-activation, used by options
    /// Ui structure to share the fields.
    /// </summary>
    public interface IActivatableModalCanvas<A> : IModalCanvas, IModalControl, IInitializable
    {
        /// <summary>
        /// Sets the active elements of this modal element.
        /// </summary>
        /// <param name="arg">Activation argument.</param>
        void Activate(A arg);
    }

    /// <summary>
    /// Interface for UI panels which can be explicitly closed, used by options
    /// Ui structure to share the fields.
    /// </summary>
    public interface IModalControl
    {
        /// <summary>
        /// The current gameObject, for accessing down below.
        /// </summary>
        GameObject gameObject { get; }

        /// <summary>
        /// Ui element which should close the current panel.
        /// </summary>
        ElsinoreButton CloseButton { get; }
    }

    /// <summary>
    /// Some elements can be vended, for use as Ui strings.
    /// </summary>
    public interface PreferencesUiElement
    {
        /// <summary>
        /// Callback used right before rebuilding the text.
        /// </summary>
        void OnReopen();
    }

    /// <summary>
    /// For objects that show a tooltip and cursor when interacted with.
    /// </summary>
    public interface IInteractable
    {
        /// <summary>
        /// Gets the tooltip shown for this object.
        /// </summary>
        TooltipInfo Tooltip { get; }

        /// <summary>
        /// Gets the cursor shown for this object.
        /// </summary>
        CursorInfo Cursor { get; }

        /// <summary>
        /// Gets the transform of this object.
        /// </summary>
        Transform transform { get; }
    }

    /// <summary>
    /// For UI elements that can be clicked on.
    /// </summary>
    public interface IUiInteractable : IInteractable
    {
        /// <summary>
        /// Gets the shortcut button of this element.
        /// </summary>
        string ShortcutButton { get; }

        /// <summary>
        /// Executed when the pointer enters this object.
        /// </summary>
        void OnHoverEnter();

        /// <summary>
        /// Executed when the pointer exits this object.
        /// </summary>
        void OnHoverExit();

        /// <summary>
        /// Executed when the pointer is pressed down over this object.
        /// </summary>
        void OnPressDown();

        /// <summary>
        /// Executed when the pointer is released up over this object.
        /// </summary>
        void OnPressUp();
    }

    /// <summary>
    /// For SWF replacements.
    /// </summary>
    public enum InteractionState
    {
        /// <summary>
        /// Standard appearance or none.
        /// </summary>
        Normal,

        /// <summary>
        /// When the mouse is hovering over, not pressed.
        /// </summary>
        Hovered,

        /// <summary>
        /// Cannot be clicked on.
        /// </summary>
        Disabled,

        /// <summary>
        /// Mouse is hovering and pressed.
        /// </summary>
        Pressed,

        /// <summary>
        /// Active out selected.
        /// </summary>
        Selected
    }

    /// <summary>
    /// For UI elements that are more complex, and have states.
    /// </summary>
    public interface IUiStateInteractable : IUiInteractable, IInteractable
    {
        /// <summary>
        /// Event listener for when the interaction state changes.
        /// </summary>
        StateChangeEvent OnStateChange { get; }

        /// <summary>
        /// Gets the interaction state.
        /// </summary>
        InteractionState InteractionState { get; }

        /// <summary>
        /// Gets whether or not one is in tutorial mode
        /// that determines whether or not the ui uses
        /// alternate disabled coloring.
        /// </summary>
        bool DoUseAlternateColors { get; }
    }

    /// <summary>
    /// For mouse overs palette colors (absolute positions).
    /// </summary>
    public interface ISceneInteractable : IInteractable
    {
        /// <summary>
        /// Gets the scenes that show this interactable.
        /// </summary>
        IEnumerable<SceneId> Scenes { get; }

        /// <summary>
        /// Gets the room that shows this interactable.
        /// </summary>
        RoomId Room { get; }

        /// <summary>
        /// Method that is run on clicking.
        /// </summary>
        /// <param name="transitioner">
        /// UI transitions to use.
        /// </param>
        void Interact(AllTheGui.UiTransitions transitioner);
    }

    /// <summary>
    /// A popup element on the screen, for a simple time window.
    /// </summary>
    public interface IPopupElement
    {
        /// <summary>
        /// Position of the popup on the screen.
        /// </summary>
        Vector3 Position { get; }

        /// <summary>
        /// Position the popup points at.
        /// </summary>
        Vector3 Target { get; }

        /// <summary>
        /// Time the popup becomes active, and can be shown by the UI.
        /// </summary>
        int StartTime { get; }

        /// <summary>
        /// Time the popup becomes stale, and can be ignored by the UI.
        /// </summary>
        int ExpirationTime { get; }
    }
}
