/*
 * Reads buttons and axes for Rewired player 0 through one component that can silence them all at
 * once. Start caches the UI EventSystem's current input module and the player. When the debug
 * configuration turns controllers off, Start also leaves only the keyboard and mouse maps enabled.
 * Each gated query first asks isInputDisabled, which reads the cached module's inputDisabled flag.
 * While that flag is set, or no Rewired input module can be found, button queries answer false,
 * scalar queries 0f and two-axis queries Vector2.zero, while the coordinate-mode and input-source
 * queries skip the gate and reach the player directly.
 */
using System.Collections.Generic;
using UnityEngine;
using Rewired;
using Rewired.Integration.UnityUI;
using UnityEngine.EventSystems;

/// <summary>
/// Most public queries come in pairs: an int overload keyed by action id and a string overload
/// keyed by action name. Both forward their argument unchanged to the same Rewired method, so they
/// behave alike apart from how the action is found.
/// </summary>
public class PlayerInputManaged : MonoBehaviour {

    /// <summary>
    /// Start sets this to player index 0, replacing anything assigned earlier. Because it is
    /// public, code that reads the player through this field directly gets live input and bypasses
    /// the disabled gate that the methods below apply.
    /// </summary>
    public Player PlayerInput;

    /// <summary>
    /// Holds the module whose inputDisabled flag gates the queries. It is null when
    /// EventSystem.current has no module, or has one of another type, because the as cast yields
    /// null for any type other than RewiredStandaloneInputModule.
    /// </summary>
    private RewiredStandaloneInputModule inputModule;
    
    /// <summary>
    /// Unity calls this once, before this component's first Update. The queries below depend on it,
    /// since it is where PlayerInput is assigned.
    /// </summary>
    private void Start()
    {
        // If this lookup yields null, isInputDisabled repeats it on every query until a Rewired
        // module is found. A failed lookup here therefore leaves input disabled rather than
        // stopping the component.
        this.inputModule = EventSystem.current.currentInputModule as RewiredStandaloneInputModule;
        // Every query in this class reads this one player. No other player index is consulted
        // anywhere.
        this.PlayerInput = ReInput.players.GetPlayer(0);
        // When the debug configuration leaves controllers enabled, nothing here touches the maps.
        // They keep whatever enabled state Rewired already gave them.
        if (!GameInitialization.DebugConfig.ControllersEnabled)
        {
            DisableJoystickMaps();
        }
    }

    /// <summary>
    /// Leaves the player driven only by keyboard and mouse maps for controller id 0. The order
    /// matters: all maps are switched off first, then keyboard and mouse are switched back on.
    /// Running the enable calls first would have them undone by the blanket disable. Repeated calls
    /// give the same result, so callers may run it again at any time.
    /// </summary>
    public void DisableJoystickMaps()
    {
        // Guards against a call made before Start has assigned the player. In that case no map is
        // changed.
        if (this.PlayerInput != null)
        {
            // Disable all Joystick input
            this.PlayerInput.controllers.maps.SetAllMapsEnabled(false);
            // Enable Keyboard input
            this.PlayerInput.controllers.maps.SetMapsEnabled(true, ControllerType.Keyboard, 0);
            // Enable Mouse input
            this.PlayerInput.controllers.maps.SetMapsEnabled(true, ControllerType.Mouse, 0);
        }
    }

    private void Update()
    {

    }

    /// <summary>
    /// Decides the gate for every gated query. The module is fetched again only while the cache is
    /// null. Once a module is cached it is kept, so a later change of EventSystem.current to
    /// another module is not seen here. The method returns true both when the flag is set and when
    /// no Rewired module exists, so a scene without one reads as fully disabled input.
    /// </summary>
    private bool isInputDisabled()
    {
        if (this.inputModule == null)
        {
            this.inputModule = EventSystem.current.currentInputModule as RewiredStandaloneInputModule;
        }
        // Example: with a cached module whose inputDisabled is false, this returns false and
        // GetButton forwards to the player. Set the flag to true and the same call returns false
        // without consulting the player.
        return this.inputModule == null || this.inputModule.inputDisabled;
    }

    /// <summary>
    /// The &amp;&amp; short-circuits, so while input is disabled the Rewired player is not queried
    /// at all. The answer is false even if a key is held.
    /// </summary>
    public bool GetAnyButton()
    {
        return !isInputDisabled() && PlayerInput.GetAnyButton(); 
    }
    /// <summary>
    /// The Down, Prev and Up variants follow the same pattern; only the Rewired method they forward
    /// to differs.
    /// </summary>
    public bool GetAnyButtonDown()
    {
        return !isInputDisabled() && PlayerInput.GetAnyButtonDown(); 
    }
    public bool GetAnyButtonPrev()
    {
        return !isInputDisabled() && PlayerInput.GetAnyButtonPrev(); 
    }
    public bool GetAnyButtonUp()
    {
        return !isInputDisabled() && PlayerInput.GetAnyButtonUp(); 
    }
    /// <summary>
    /// The negative-button queries ask Rewired about the negative side of an action. They are gated
    /// exactly like the positive ones.
    /// </summary>
    public bool GetAnyNegativeButton()
    {
        return !isInputDisabled() && PlayerInput.GetAnyNegativeButton(); 
    }
    public bool GetAnyNegativeButtonDown()
    {
        return !isInputDisabled() && PlayerInput.GetAnyNegativeButtonDown(); 
    }
    public bool GetAnyNegativeButtonPrev()
    {
        return !isInputDisabled() && PlayerInput.GetAnyNegativeButtonPrev(); 
    }
    public bool GetAnyNegativeButtonUp()
    {
        return !isInputDisabled() && PlayerInput.GetAnyNegativeButtonUp(); 
    }
    /// <summary>
    /// Scalar queries use the conditional operator and return 0f when disabled. Example: a stick
    /// pushed fully right that Rewired reads as 1 reads 0f here while inputDisabled is set, so
    /// movement code sees a centred stick.
    /// </summary>
    public float GetAxis(int actionId)
    {
        return !isInputDisabled() ? PlayerInput.GetAxis(actionId) : 0f;
    }
    /// <summary>
    /// The name is not checked here. An unknown name, like an unknown id in the other overload, is
    /// handled however Rewired handles it.
    /// </summary>
    public float GetAxis(string actionName)
    {
        return !isInputDisabled() ? PlayerInput.GetAxis(actionName) : 0f;
    }
    /// <summary>
    /// Reads two actions as one vector, the first giving x and the second y. While disabled the
    /// whole vector is Vector2.zero, not just one component.
    /// </summary>
    public Vector2 GetAxis2D(int xAxisActionId, int yAxisActionId)
    {
        return !isInputDisabled() ? PlayerInput.GetAxis2D(xAxisActionId, yAxisActionId) : Vector2.zero;
    }
    public Vector2 GetAxis2D(string xAxisActionName, string yAxisActionName)
    {
        return !isInputDisabled() ? PlayerInput.GetAxis2D(xAxisActionName, yAxisActionName) : Vector2.zero;
    }
    /// <summary>
    /// The previous-frame value passes through the same gate. While disabled, both current and
    /// previous read zero, so any change computed from the two is zero as well.
    /// </summary>
    public Vector2 GetAxis2DPrev(int xAxisActionId, int yAxisActionId)
    {
        return !isInputDisabled() ? PlayerInput.GetAxis2DPrev(xAxisActionId, yAxisActionId) : Vector2.zero;
    }
    public Vector2 GetAxis2DPrev(string xAxisActionName, string yAxisActionName)
    {
        return !isInputDisabled() ? PlayerInput.GetAxis2DPrev(xAxisActionName, yAxisActionName) : Vector2.zero;
    }
    /// <summary>
    /// Raw variants forward to Rewired's raw readings. The gate and the zero fallback are the same
    /// as for the processed readings.
    /// </summary>
    public Vector2 GetAxis2DRaw(int xAxisActionId, int yAxisActionId)
    {
        return !isInputDisabled() ? PlayerInput.GetAxis2DRaw(xAxisActionId, yAxisActionId) : Vector2.zero;
    }
    public Vector2 GetAxis2DRaw(string xAxisActionName, string yAxisActionName)
    {
        return !isInputDisabled() ? PlayerInput.GetAxis2DRaw(xAxisActionName, yAxisActionName) : Vector2.zero;
    }
    public Vector2 GetAxis2DRawPrev(int xAxisActionId, int yAxisActionId)
    {
        return !isInputDisabled() ? PlayerInput.GetAxis2DRawPrev(xAxisActionId, yAxisActionId) : Vector2.zero;
    }
    public Vector2 GetAxis2DRawPrev(string xAxisActionName, string yAxisActionName)
    {
        return !isInputDisabled() ? PlayerInput.GetAxis2DRawPrev(xAxisActionName, yAxisActionName) : Vector2.zero;
    }
    /// <summary>
    /// Not gated: the coordinate mode is reported from the live player even while inputDisabled is
    /// set, so a caller cannot learn the disabled state from it.
    /// </summary>
    public AxisCoordinateMode GetAxisCoordinateMode(string actionName)
    {
        return PlayerInput.GetAxisCoordinateMode(actionName);
    }
    public AxisCoordinateMode GetAxisCoordinateMode(int actionId)
    {
        return PlayerInput.GetAxisCoordinateMode(actionId);
    }
    public AxisCoordinateMode GetAxisCoordinateModePrev(string actionName)
    {
        return PlayerInput.GetAxisCoordinateModePrev(actionName);
    }
    public AxisCoordinateMode GetAxisCoordinateModePrev(int actionId)
    {
        return PlayerInput.GetAxisCoordinateModePrev(actionId);
    }
    /// <summary>
    /// While disabled, the delta is 0f however far the axis moved; otherwise it is whatever Rewired
    /// computes.
    /// </summary>
    public float GetAxisDelta(string actionName)
    {
        return !isInputDisabled() ? PlayerInput.GetAxisDelta(actionName) : 0f;
    }
    public float GetAxisDelta(int actionId)
    {
        return !isInputDisabled() ? PlayerInput.GetAxisDelta(actionId) : 0f;
    }
    /// <summary>
    /// Gated the same way as GetAxisPrev's string overload below, with 0f as the fallback.
    /// </summary>
    public float GetAxisPrev(int actionId)
    {
        return !isInputDisabled() ? PlayerInput.GetAxisPrev(actionId) : 0f;
    }
    public float GetAxisPrev(string actionName)
    {
        return !isInputDisabled() ? PlayerInput.GetAxisPrev(actionName) : 0f;
    }
    public float GetAxisRaw(int actionId)
    {
        return !isInputDisabled() ? PlayerInput.GetAxisRaw(actionId) : 0f;
    }
    public float GetAxisRaw(string actionName)
    {
        return !isInputDisabled() ? PlayerInput.GetAxisRaw(actionName) : 0f;
    }
    /// <summary>
    /// Like the processed coordinate-mode queries, the raw ones bypass isInputDisabled entirely.
    /// </summary>
    public AxisCoordinateMode GetAxisRawCoordinateMode(int actionId)
    {
        return PlayerInput.GetAxisRawCoordinateMode(actionId);
    }
    public AxisCoordinateMode GetAxisRawCoordinateMode(string actionName)
    {
        return PlayerInput.GetAxisRawCoordinateMode(actionName);
    }
    public AxisCoordinateMode GetAxisRawCoordinateModePrev(int actionId)
    {
        return PlayerInput.GetAxisRawCoordinateModePrev(actionId);
    }
    public AxisCoordinateMode GetAxisRawCoordinateModePrev(string actionName)
    {
        return PlayerInput.GetAxisRawCoordinateModePrev(actionName);
    }
    /// <summary>
    /// The raw delta falls back to 0f while disabled, matching the processed delta above.
    /// </summary>
    public float GetAxisRawDelta(int actionId)
    {
        return !isInputDisabled() ? PlayerInput.GetAxisRawDelta(actionId) : 0f;
    }
    public float GetAxisRawDelta(string actionName)
    {
        return !isInputDisabled() ? PlayerInput.GetAxisRawDelta(actionName) : 0f;
    }
    public float GetAxisRawPrev(string actionName)
    {
        return !isInputDisabled() ? PlayerInput.GetAxisRawPrev(actionName) : 0f;
    }
    public float GetAxisRawPrev(int actionId)
    {
        return !isInputDisabled() ? PlayerInput.GetAxisRawPrev(actionId) : 0f;
    }
    /// <summary>
    /// Time-active and time-inactive both read 0f while disabled, so these values alone cannot tell
    /// a caller which state the axis was in. Example: an axis held for two seconds reads 0f here
    /// once the flag is set, and 0f from GetAxisRawTimeInactive too.
    /// </summary>
    public float GetAxisRawTimeActive(string actionName)
    {
        return !isInputDisabled() ? PlayerInput.GetAxisRawTimeActive(actionName) : 0f;
    }
    public float GetAxisRawTimeActive(int actionId)
    {
        return !isInputDisabled() ? PlayerInput.GetAxisRawTimeActive(actionId) : 0f;
    }
    public float GetAxisRawTimeInactive(string actionName)
    {
        return !isInputDisabled() ? PlayerInput.GetAxisRawTimeInactive(actionName) : 0f;
    }
    public float GetAxisRawTimeInactive(int actionId)
    {
        return !isInputDisabled() ? PlayerInput.GetAxisRawTimeInactive(actionId) : 0f;
    }
    /// <summary>
    /// The processed time queries share the raw ones' fallback of 0f.
    /// </summary>
    public float GetAxisTimeActive(string actionName)
    {
        return !isInputDisabled() ? PlayerInput.GetAxisTimeActive(actionName) : 0f;
    }
    public float GetAxisTimeActive(int actionId)
    {
        return !isInputDisabled() ? PlayerInput.GetAxisTimeActive(actionId) : 0f;
    }
    public float GetAxisTimeInactive(int actionId)
    {
        return !isInputDisabled() ? PlayerInput.GetAxisTimeInactive(actionId) : 0f;
    }
    public float GetAxisTimeInactive(string actionName)
    {
        return !isInputDisabled() ? PlayerInput.GetAxisTimeInactive(actionName) : 0f;
    }
    /// <summary>
    /// Returns false while disabled, and otherwise whatever Rewired reports for the named action.
    /// </summary>
    public bool GetButton(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetButton(actionName);
    }
    public bool GetButton(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetButton(actionId);
    }
    /// <summary>
    /// The overloads without a speed argument leave the timing to Rewired's own overload without
    /// one. The overloads that take speed pass it unchanged, and no range is checked here.
    /// </summary>
    public bool GetButtonDoublePressDown(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetButtonDoublePressDown(actionId);
    }
    public bool GetButtonDoublePressDown(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetButtonDoublePressDown(actionName);
    }
    public bool GetButtonDoublePressDown(string actionName, float speed)
    {
        return !isInputDisabled() && PlayerInput.GetButtonDoublePressDown(actionName, speed);
    }
    public bool GetButtonDoublePressDown(int actionId, float speed)
    {
        return !isInputDisabled() && PlayerInput.GetButtonDoublePressDown(actionId, speed);
    }
    /// <summary>
    /// Hold variants take the same optional speed, which is forwarded untouched.
    /// </summary>
    public bool GetButtonDoublePressHold(string actionName, float speed)
    {
        return !isInputDisabled() && PlayerInput.GetButtonDoublePressHold(actionName, speed);
    }
    public bool GetButtonDoublePressHold(int actionId, float speed)
    {
        return !isInputDisabled() && PlayerInput.GetButtonDoublePressHold(actionId, speed);
    }
    public bool GetButtonDoublePressHold(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetButtonDoublePressHold(actionName);
    }
    public bool GetButtonDoublePressHold(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetButtonDoublePressHold(actionId);
    }
    /// <summary>
    /// A double-press release that happens while disabled reads false, and this class keeps no
    /// record of it.
    /// </summary>
    public bool GetButtonDoublePressUp(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetButtonDoublePressUp(actionName);
    }
    public bool GetButtonDoublePressUp(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetButtonDoublePressUp(actionId);
    }
    public bool GetButtonDoublePressUp(string actionName, float speed)
    {
        return !isInputDisabled() && PlayerInput.GetButtonDoublePressUp(actionName, speed);
    }
    public bool GetButtonDoublePressUp(int actionId, float speed)
    {
        return !isInputDisabled() && PlayerInput.GetButtonDoublePressUp(actionId, speed);
    }
    /// <summary>
    /// The gate is evaluated on each call. A press that lands while input is disabled returns
    /// false, and because this class stores nothing, it is not reported later once the flag clears.
    /// </summary>
    public bool GetButtonDown(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetButtonDown(actionName);
    }
    public bool GetButtonDown(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetButtonDown(actionId);
    }

    /// <summary>
    /// This class passes no threshold for long or short presses, so their timing rests wholly on
    /// Rewired's settings.
    /// </summary>
    public bool GetButtonLongPress(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetButtonLongPress(actionId);
    }
    public bool GetButtonLongPress(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetButtonLongPress(actionName);
    }
    public bool GetButtonLongPressDown(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetButtonLongPressDown(actionId);
    }
    public bool GetButtonLongPressDown(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetButtonLongPressDown(actionName);
    }
    public bool GetButtonLongPressUp(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetButtonLongPressUp(actionName);
    }
    public bool GetButtonLongPressUp(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetButtonLongPressUp(actionId);
    }
    /// <summary>
    /// The previous-frame button state is masked like the current one. While disabled, a comparison
    /// of current and previous sees false on both sides.
    /// </summary>
    public bool GetButtonPrev(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetButtonPrev(actionName);
    }
    public bool GetButtonPrev(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetButtonPrev(actionId);
    }
    /// <summary>
    /// Forwards Rewired's repeat signal; while disabled, every repeat reads false.
    /// </summary>
    public bool GetButtonRepeating(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetButtonRepeating(actionName);
    }
    public bool GetButtonRepeating(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetButtonRepeating(actionId);
    }
    /// <summary>
    /// Short-press queries are gated like long-press ones and add no timing of their own.
    /// </summary>
    public bool GetButtonShortPress(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetButtonShortPress(actionId);
    }
    public bool GetButtonShortPress(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetButtonShortPress(actionName);
    }
    public bool GetButtonShortPressDown(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetButtonShortPressDown(actionName);
    }
    public bool GetButtonShortPressDown(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetButtonShortPressDown(actionId);
    }
    public bool GetButtonShortPressUp(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetButtonShortPressUp(actionId);
    }
    public bool GetButtonShortPressUp(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetButtonShortPressUp(actionName);
    }
    /// <summary>
    /// Single-press queries are forwarded the same way. Any wait Rewired applies before deciding on
    /// a single press happens inside Rewired, not here.
    /// </summary>
    public bool GetButtonSinglePressDown(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetButtonSinglePressDown(actionName);
    }
    public bool GetButtonSinglePressDown(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetButtonSinglePressDown(actionId);
    }
    public bool GetButtonSinglePressHold(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetButtonSinglePressHold(actionId);
    }
    public bool GetButtonSinglePressHold(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetButtonSinglePressHold(actionName);
    }
    public bool GetButtonSinglePressUp(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetButtonSinglePressUp(actionId);
    }
    public bool GetButtonSinglePressUp(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetButtonSinglePressUp(actionName);
    }
    /// <summary>
    /// The time argument, and expireIn in the three-argument overloads, are passed through
    /// unchanged and not validated. A zero or negative value reaches Rewired as given.
    /// </summary>
    public bool GetButtonTimedPress(string actionName, float time)
    {
        return !isInputDisabled() && PlayerInput.GetButtonTimedPress(actionName, time);
    }
    public bool GetButtonTimedPress(int actionId, float time)
    {
        return !isInputDisabled() && PlayerInput.GetButtonTimedPress(actionId, time);
    }
    public bool GetButtonTimedPress(string actionName, float time, float expireIn)
    {
        return !isInputDisabled() && PlayerInput.GetButtonTimedPress(actionName, time, expireIn);
    }
    public bool GetButtonTimedPress(int actionId, float time, float expireIn)
    {
        return !isInputDisabled() && PlayerInput.GetButtonTimedPress(actionId, time, expireIn);
    }
    /// <summary>
    /// Only two-argument overloads exist for TimedPressDown. The plain TimedPress and TimedPressUp
    /// queries also accept expireIn.
    /// </summary>
    public bool GetButtonTimedPressDown(int actionId, float time)
    {
        return !isInputDisabled() && PlayerInput.GetButtonTimedPressDown(actionId, time);
    }
    public bool GetButtonTimedPressDown(string actionName, float time)
    {
        return !isInputDisabled() && PlayerInput.GetButtonTimedPressDown(actionName, time);
    }
    /// <summary>
    /// Four overloads cover name or id, each with or without expireIn. All share the gate.
    /// </summary>
    public bool GetButtonTimedPressUp(string actionName, float time, float expireIn)
    {
        return !isInputDisabled() && PlayerInput.GetButtonTimedPressUp(actionName, time, expireIn);
    }
    public bool GetButtonTimedPressUp(int actionId, float time)
    {
        return !isInputDisabled() && PlayerInput.GetButtonTimedPressUp(actionId, time);
    }
    public bool GetButtonTimedPressUp(int actionId, float time, float expireIn)
    {
        return !isInputDisabled() && PlayerInput.GetButtonTimedPressUp(actionId, time, expireIn);
    }
    public bool GetButtonTimedPressUp(string actionName, float time)
    {
        return !isInputDisabled() && PlayerInput.GetButtonTimedPressUp(actionName, time);
    }
    /// <summary>
    /// Pressed time reads 0f while disabled. A hold that spans a disabled period reads 0f during it
    /// and Rewired's own figure again afterwards, since this class does not reset Rewired's timers.
    /// </summary>
    public float GetButtonTimePressed(string actionName)
    {
        return !isInputDisabled() ? PlayerInput.GetButtonTimePressed(actionName) : 0f;
    }
    public float GetButtonTimePressed(int actionId)
    {
        return !isInputDisabled() ? PlayerInput.GetButtonTimePressed(actionId) : 0f;
    }
    /// <summary>
    /// Unpressed time falls back to 0f as well, the same fallback as pressed time.
    /// </summary>
    public float GetButtonTimeUnpressed(string actionName)
    {
        return !isInputDisabled() ? PlayerInput.GetButtonTimeUnpressed(actionName) : 0f;
    }
    public float GetButtonTimeUnpressed(int actionId)
    {
        return !isInputDisabled() ? PlayerInput.GetButtonTimeUnpressed(actionId) : 0f;
    }
    /// <summary>
    /// Returns false while disabled, so a release during that period is never reported through this
    /// method.
    /// </summary>
    public bool GetButtonUp(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetButtonUp(actionName);
    }
    public bool GetButtonUp(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetButtonUp(actionId);
    }
    /// <summary>
    /// Not gated: the list of sources driving the action comes straight from Rewired even while
    /// input is disabled. This class neither copies nor filters it, so a non-empty list does not
    /// mean the gated queries will report the action.
    /// </summary>
    public IList<InputActionSourceData> GetCurrentInputSources(string actionName)
    {
        return PlayerInput.GetCurrentInputSources(actionName);
    }
    public IList<InputActionSourceData> GetCurrentInputSources(int actionId)
    {
        return PlayerInput.GetCurrentInputSources(actionId);
    }
    /// <summary>
    /// The negative side uses the same gate as GetButton and the same name or id lookup.
    /// </summary>
    public bool GetNegativeButton(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButton(actionName);
    }
    public bool GetNegativeButton(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButton(actionId);
    }
    /// <summary>
    /// Negative double-press overloads mirror the positive ones, with the same optional speed
    /// forwarded unchanged.
    /// </summary>
    public bool GetNegativeButtonDoublePressDown(int actionId, float speed)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonDoublePressDown(actionId, speed);
    }
    public bool GetNegativeButtonDoublePressDown(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonDoublePressDown(actionName);
    }
    public bool GetNegativeButtonDoublePressDown(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonDoublePressDown(actionId);
    }
    public bool GetNegativeButtonDoublePressDown(string actionName, float speed)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonDoublePressDown(actionName, speed);
    }
    public bool GetNegativeButtonDoublePressHold(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonDoublePressHold(actionId);
    }
    public bool GetNegativeButtonDoublePressHold(string actionName, float speed)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonDoublePressHold(actionName, speed);
    }
    public bool GetNegativeButtonDoublePressHold(int actionId, float speed)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonDoublePressHold(actionId, speed);
    }
    public bool GetNegativeButtonDoublePressHold(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonDoublePressHold(actionName);
    }
    public bool GetNegativeButtonDoublePressUp(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonDoublePressUp(actionId);
    }
    public bool GetNegativeButtonDoublePressUp(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonDoublePressUp(actionName);
    }
    public bool GetNegativeButtonDoublePressUp(int actionId, float speed)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonDoublePressUp(actionId, speed);
    }
    public bool GetNegativeButtonDoublePressUp(string actionName, float speed)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonDoublePressUp(actionName, speed);
    }
    /// <summary>
    /// As with GetButtonDown, a negative press during a disabled period is dropped rather than
    /// reported later.
    /// </summary>
    public bool GetNegativeButtonDown(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonDown(actionId);
    }
    public bool GetNegativeButtonDown(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonDown(actionName);
    }
    public bool GetNegativeButtonLongPress(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonLongPress(actionName);
    }
    public bool GetNegativeButtonLongPress(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonLongPress(actionId);
    }
    public bool GetNegativeButtonLongPressDown(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonLongPressDown(actionId);
    }
    public bool GetNegativeButtonLongPressDown(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonLongPressDown(actionName);
    }
    public bool GetNegativeButtonLongPressUp(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonLongPressUp(actionName);
    }
    public bool GetNegativeButtonLongPressUp(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonLongPressUp(actionId);
    }
    /// <summary>
    /// Previous-frame negative state is masked to false while disabled.
    /// </summary>
    public bool GetNegativeButtonPrev(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonPrev(actionName);
    }
    public bool GetNegativeButtonPrev(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonPrev(actionId);
    }
    /// <summary>
    /// The negative repeat signal reads false while disabled.
    /// </summary>
    public bool GetNegativeButtonRepeating(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonRepeating(actionName);
    }
    public bool GetNegativeButtonRepeating(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonRepeating(actionId);
    }
    public bool GetNegativeButtonShortPress(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonShortPress(actionId);
    }
    public bool GetNegativeButtonShortPress(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonShortPress(actionName);
    }
    public bool GetNegativeButtonShortPressDown(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonShortPressDown(actionId);
    }
    public bool GetNegativeButtonShortPressDown(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonShortPressDown(actionName);
    }
    public bool GetNegativeButtonShortPressUp(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonShortPressUp(actionId);
    }
    public bool GetNegativeButtonShortPressUp(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonShortPressUp(actionName);
    }
    public bool GetNegativeButtonSinglePressDown(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonSinglePressDown(actionName);
    }
    public bool GetNegativeButtonSinglePressDown(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonSinglePressDown(actionId);
    }
    public bool GetNegativeButtonSinglePressHold(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonSinglePressHold(actionName);
    }
    public bool GetNegativeButtonSinglePressHold(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonSinglePressHold(actionId);
    }
    public bool GetNegativeButtonSinglePressUp(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonSinglePressUp(actionName);
    }
    public bool GetNegativeButtonSinglePressUp(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonSinglePressUp(actionId);
    }
    /// <summary>
    /// The time and expireIn values are forwarded unchanged, as in the positive TimedPress
    /// overloads.
    /// </summary>
    public bool GetNegativeButtonTimedPress(string actionName, float time, float expireIn)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonTimedPress(actionName, time, expireIn);
    }
    public bool GetNegativeButtonTimedPress(int actionId, float time, float expireIn)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonTimedPress(actionId, time, expireIn);
    }
    public bool GetNegativeButtonTimedPress(string actionName, float time)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonTimedPress(actionName, time);
    }
    public bool GetNegativeButtonTimedPress(int actionId, float time)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonTimedPress(actionId, time);
    }
    public bool GetNegativeButtonTimedPressDown(int actionId, float time)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonTimedPressDown(actionId, time);
    }
    public bool GetNegativeButtonTimedPressDown(string actionName, float time)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonTimedPressDown(actionName, time);
    }
    public bool GetNegativeButtonTimedPressUp(int actionId, float time)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonTimedPressUp(actionId, time);
    }
    public bool GetNegativeButtonTimedPressUp(string actionName, float time, float expireIn)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonTimedPressUp(actionName, time, expireIn);
    }
    public bool GetNegativeButtonTimedPressUp(int actionId, float time, float expireIn)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonTimedPressUp(actionId, time, expireIn);
    }
    public bool GetNegativeButtonTimedPressUp(string actionName, float time)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonTimedPressUp(actionName, time);
    }
    /// <summary>
    /// Pressed time on the negative side falls back to 0f, like GetButtonTimePressed.
    /// </summary>
    public float GetNegativeButtonTimePressed(string actionName)
    {
        return !isInputDisabled() ? PlayerInput.GetNegativeButtonTimePressed(actionName) : 0f;
    }
    public float GetNegativeButtonTimePressed(int actionId)
    {
        return !isInputDisabled() ? PlayerInput.GetNegativeButtonTimePressed(actionId) : 0f;
    }
    /// <summary>
    /// Unpressed time on the negative side also reads 0f while disabled.
    /// </summary>
    public float GetNegativeButtonTimeUnpressed(int actionId)
    {
        return !isInputDisabled() ? PlayerInput.GetNegativeButtonTimeUnpressed(actionId) : 0f;
    }
    public float GetNegativeButtonTimeUnpressed(string actionName)
    {
        return !isInputDisabled() ? PlayerInput.GetNegativeButtonTimeUnpressed(actionName) : 0f;
    }
    /// <summary>
    /// Every boolean query in this class returns false while disabled. This last pair therefore
    /// cannot signal a negative release that happens during a disabled period.
    /// </summary>
    public bool GetNegativeButtonUp(string actionName)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonUp(actionName);
    }
    public bool GetNegativeButtonUp(int actionId)
    {
        return !isInputDisabled() && PlayerInput.GetNegativeButtonUp(actionId);
    }
}
