using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Elsinore.Ui
{
	/// <summary>
	/// A UI element that behaves like a toggle.  It does not really make sense to have a standard toggle UI element as we
	/// normally use a different image to show customized checkboxes, which has no functional consequences.
	///
	/// This class implements some dynamic behaviors -- if the user clicks on an already-toggled toggle, we do nothing.  If
	/// the user clicks on an inactive toggle, then we:
	///
	/// 1. If none exists, locate the <see cref="UiToggleGroup"/> component in the parent hierarchy.
	///
	/// 2. If it exists and has another active toggle, notify the toggle group that this one gets to be active.  The active
	///    toggle gets deactivated.
	///
	/// 3. Otherwise, create a new toggle group with this toggle.  The active toggle is deactivated.
	///
	/// When more complicated functionality is desired, for instance for deactivating a toggle via code, we can use the
	/// toggle group related members.
	/// </summary>
	public class UiToggle : ElsinoreUiSelectable, IUiStateInteractable, IPointerClickHandler, ISubmitHandler
	{
		/// <summary>
		/// The tooltip component.
		/// </summary>
		[Header("Elsinore Toggle")] [SerializeField] [Tooltip("Tooltip text (can be overriden in code)")]
		public string tooltip;

		/// <summary>
		/// Record if we are on or off.
		/// </summary>
		private bool isOn;

		/// <summary>
		/// Manual "interactable" value to be used as the reset value for when this toggle is turned off.
		/// </summary>
		private bool manualInteractableSetting;

		/// <summary>
		/// The last interaction state that was broadcast.
		/// </summary>
		private InteractionState previousState;

		/// <summary>
		/// Set if the UI element is on.  If set through code, this triggers the underlying "on" or "off" events.
		/// </summary>
		public bool IsOn
		{
			get { return isOn; }
			set
			{
				if (value)
				{
					SetAsActive();
				}
				else
				{
					SetAsInactive();
				}
			}
		}

		protected override void Awake()
		{
			base.Awake();
			isOn = false;
			// An out-of-range value ensures the first LateUpdate always differs and broadcasts the
			// initial state.
			previousState = (InteractionState) (-1);
			// Remembers the designer's interactable value so it can be restored when the toggle
			// turns off.
			manualInteractableSetting = interactable;
		}

		/// <summary>
		/// Rewrite the <see cref="IsInteractable"/> property so it also checks our out-of-band "on" flag.
		/// </summary>
		public override bool IsInteractable
		{
			get { return interactable; }
			set
			{
				manualInteractableSetting = value;
				// An on toggle is never interactable, so it cannot be clicked again; the requested
				// value still applies after it turns off.
				interactable = !isOn && value;
			}
		}

		/// <summary>
		/// Event for toggling.
		/// </summary>
		private Toggle.ToggleEvent onValueChange;

		/// <summary>
		/// Event for the low level UiInteractions
		/// </summary>
		private StateChangeEvent onChange;

		/// <summary>
		/// Purve of Toggle: Just mirrors the onValueChange event.
		/// </summary>
		public Toggle.ToggleEvent OnValueChange
		{
			get
			{
				if (onValueChange == null)
				{
					onValueChange = new Toggle.ToggleEvent();
				}
				return onValueChange;
			}
		}

		/// <summary>
		/// Purve of Toggle: Just mirrors the onValueChange event.
		/// </summary>
		public StateChangeEvent OnStateChange
		{
			get
			{
				if (onChange == null)
				{
					onChange = new StateChangeEvent();
				}
				return onChange;
			}
		}

		/// <summary>
		/// Given the current state, compute the interaction state.
		/// </summary>
		public InteractionState InteractionState
		{
			get
			{
				// Being on outranks the selection state, so an on toggle always reports Selected.
				if (IsOn)
				{
					return InteractionState.Selected;
				}
				else if (interactable)
				{
					switch (currentSelectionState)
					{
						case SelectionState.Normal:
							return InteractionState.Normal;

						case SelectionState.Highlighted:
						case SelectionState.Selected:
							return InteractionState.Hovered;

						case SelectionState.Pressed:
							return InteractionState.Pressed;

						default:
							// Selection states other than Normal, Highlighted, Selected and Pressed
							// throw here while interactable.
							throw new System.InvalidOperationException("invalid state!");
					}
				}

				return InteractionState.Disabled;
			}
		}

		/// <summary>
		/// Fire off interaction change events
		/// </summary>
		protected virtual void LateUpdate()
		{
			if (!Application.isPlaying)
			{
				return;
			}

			InteractionState newState = InteractionState;
			// Listeners hear only changes, at most once per frame, not every frame.
			if (previousState != newState)
			{
				previousState = newState;

				OnStateChange.Invoke(newState);
			}
		}

		/// <summary>
		/// An on toggle shows the plain pointer because clicking it does nothing.
		/// </summary>
		CursorInfo IInteractable.Cursor => IsInteractable && !isOn ? CursorInfo.Selection : CursorInfo.Pointer;

		string IUiInteractable.ShortcutButton => null;

		/// <summary>
		/// Non-interactable toggles, including the one currently on, return the default tooltip.
		/// </summary>
		TooltipInfo IInteractable.Tooltip => IsInteractable ? new TooltipInfo(tooltip) : default;

		void IUiInteractable.OnHoverEnter()
		{
			if (interactable)
			{
				ObjectTracker tracker = ObjectTracker.Instance;
				tracker.SoundManager.PostGlobalEvent(tracker.Gui.Settings.Sounds.HoverEnter, null);
			}
		}

		void IUiInteractable.OnHoverExit()
		{
			if (interactable)
			{
				ObjectTracker tracker = ObjectTracker.Instance;
				tracker.SoundManager.PostGlobalEvent(tracker.Gui.Settings.Sounds.HoverExit, null);
			}
		}

		void IUiInteractable.OnPressDown()
		{
		}

		void IUiInteractable.OnPressUp()
		{
		}

		void IPointerClickHandler.OnPointerClick(PointerEventData eventData)
		{
			if (interactable)
			{
				SetAsActive();
			}
		}

		void ISubmitHandler.OnSubmit(BaseEventData eventData)
		{
			if (interactable)
			{
				SetAsActive();
			}
		}

		/// <summary>
		/// SetAsActive is a private localized form of <see cref="IsOn"/>, which required repeat checks of isOn.
		/// </summary>
		private void SetAsActive()
		{
			if (isOn)
			{
				return;
			}

			// Deactivate the old active toggle, if any.
			UiToggleGroup group = GetComponentInParent<UiToggleGroup>();
			if (group != null)
			{
				UiToggle oldToggle = group.NotifyIsOn(this);
				if (oldToggle != null)
				{
					// The old toggle turns off before this one raises its own event, so listeners
					// see off then on.
					oldToggle.SetAsInactive();
				}
			}

			// We will use a variant of condition coding, as described
			// here https://msdn.microsoft.com/en-us/library/ms182334.aspx to avoid CA1062 warnings.
			if (OnValueChange != null)
			{
				OnValueChange.Invoke(true);
			}

			// isOn is set only after the event, so listeners still read the old value during
			// Invoke.
			isOn = true;
			interactable = false;
		}

		/// <summary>
		/// SetAsInactive is a private localized form of <see cref="IsOn"/>, which required repeat checks of isOn and
		/// removing from a group.
		/// </summary>
		private void SetAsInactive()
		{
			if (!isOn)
			{
				return;
			}

			if (OnValueChange != null)
			{
				OnValueChange.Invoke(false);
			}

			isOn = false;
			// Restores the value last given through IsInteractable instead of forcing true.
			interactable = manualInteractableSetting;
		}

		/// <summary>
		/// If we're in a toggle group, ensure the group knows we're destroyed.
		/// </summary>
		protected override void OnDestroy()
		{
			base.OnDestroy();

			// Clears the group's reference so a later NotifyIsOn or ClearActiveToggle does not
			// touch a destroyed toggle.
			UiToggleGroup group = GetComponentInParent<UiToggleGroup>();
			if (group != null)
			{
				group.NotifyDestroyed(this);
			}
		}

		Transform IInteractable.transform => transform;
	}
}
