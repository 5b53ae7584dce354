// Stands in for Rewired's Player (the input library is not on these machines): no device here gives
// input; an action is pressed through Press (by the host or a test), and the button queries and the
// ButtonJustReleased delegates see it frame by frame. Every axis reads 0 and every axis mode Absolute.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Rewired
{
    public class Player
    {
        static readonly InputActionSourceData[] NoSources = new InputActionSourceData[0];

        public readonly ControllerHelper controllers = new ControllerHelper();

        HashSet<int> pressed = new HashSet<int>(), held = new HashSet<int>(), prev = new HashSet<int>();
        readonly List<(Action<InputActionEventData> callback, int actionId)> released = new List<(Action<InputActionEventData>, int)>();

        public Player() { Loop.InputUpdate += Update; }

        /// <summary>Presses the action: it is down on the next frame, held while pressed again each
        /// frame, and up on the first frame it is not.</summary>
        public void Press(int actionId) => pressed.Add(actionId);

        /// <summary>Rewired's input update, before the scripts' Update: the frame's buttons, then the
        /// ButtonJustReleased delegates of the actions that went up.</summary>
        void Update()
        {
            prev = held;
            held = pressed;
            pressed = new HashSet<int>();
            // Unlike Rewired, which runs each input event delegate in the update loop it was added
            // with, this stub calls every delegate here, during this input update, whatever
            // updateLoop was passed to AddInputEventDelegate.
            foreach (var (callback, actionId) in released.ToArray())
                if (GetButtonUp(actionId)) callback(new InputActionEventData());
        }

        /// <summary>ButtonJustReleased is the only event type there is.</summary>
        public void AddInputEventDelegate(Action<InputActionEventData> callback, UpdateLoopType updateLoop, InputActionEventType eventType, int actionId) => released.Add((callback, actionId));
        public void RemoveInputEventDelegate(Action<InputActionEventData> callback) => released.RemoveAll(d => d.callback == callback);

        public bool GetAnyButton() => held.Count > 0;
        public bool GetAnyButtonDown() => !held.IsSubsetOf(prev);
        public bool GetAnyButtonPrev() => prev.Count > 0;
        public bool GetAnyButtonUp() => !prev.IsSubsetOf(held);
        public bool GetAnyNegativeButton() => false;
        public bool GetAnyNegativeButtonDown() => false;
        public bool GetAnyNegativeButtonPrev() => false;
        public bool GetAnyNegativeButtonUp() => false;
        public float GetAxis(int actionId) => 0f;
        public float GetAxis(string actionName) => 0f;
        public Vector2 GetAxis2D(int xAxisActionId, int yAxisActionId) => default;
        public Vector2 GetAxis2D(string xAxisActionName, string yAxisActionName) => default;
        public Vector2 GetAxis2DPrev(int xAxisActionId, int yAxisActionId) => default;
        public Vector2 GetAxis2DPrev(string xAxisActionName, string yAxisActionName) => default;
        public Vector2 GetAxis2DRaw(int xAxisActionId, int yAxisActionId) => default;
        public Vector2 GetAxis2DRaw(string xAxisActionName, string yAxisActionName) => default;
        public Vector2 GetAxis2DRawPrev(int xAxisActionId, int yAxisActionId) => default;
        public Vector2 GetAxis2DRawPrev(string xAxisActionName, string yAxisActionName) => default;
        public AxisCoordinateMode GetAxisCoordinateMode(int actionId) => default;
        public AxisCoordinateMode GetAxisCoordinateMode(string actionName) => default;
        public AxisCoordinateMode GetAxisCoordinateModePrev(int actionId) => default;
        public AxisCoordinateMode GetAxisCoordinateModePrev(string actionName) => default;
        public float GetAxisDelta(int actionId) => 0f;
        public float GetAxisDelta(string actionName) => 0f;
        public float GetAxisPrev(int actionId) => 0f;
        public float GetAxisPrev(string actionName) => 0f;
        public float GetAxisRaw(int actionId) => 0f;
        public float GetAxisRaw(string actionName) => 0f;
        public AxisCoordinateMode GetAxisRawCoordinateMode(int actionId) => default;
        public AxisCoordinateMode GetAxisRawCoordinateMode(string actionName) => default;
        public AxisCoordinateMode GetAxisRawCoordinateModePrev(int actionId) => default;
        public AxisCoordinateMode GetAxisRawCoordinateModePrev(string actionName) => default;
        public float GetAxisRawDelta(int actionId) => 0f;
        public float GetAxisRawDelta(string actionName) => 0f;
        public float GetAxisRawPrev(int actionId) => 0f;
        public float GetAxisRawPrev(string actionName) => 0f;
        public float GetAxisRawTimeActive(int actionId) => 0f;
        public float GetAxisRawTimeActive(string actionName) => 0f;
        public float GetAxisRawTimeInactive(int actionId) => 0f;
        public float GetAxisRawTimeInactive(string actionName) => 0f;
        public float GetAxisTimeActive(int actionId) => 0f;
        public float GetAxisTimeActive(string actionName) => 0f;
        public float GetAxisTimeInactive(int actionId) => 0f;
        public float GetAxisTimeInactive(string actionName) => 0f;
        public bool GetButton(int actionId) => held.Contains(actionId);
        /// <summary>
        /// The string overloads give false or 0 even for an action pressed through Press, unlike
        /// Rewired, which looks the action up by its name; only the int-id button queries see
        /// Press.
        /// </summary>
        public bool GetButton(string actionName) => false;
        /// <summary>
        /// The timing-based queries (double, long, short, single, timed and repeating presses, and
        /// the time pressed or unpressed) always give false or 0 in this stub, even for actions
        /// held through Press, whereas Rewired works them out from when and how long the button is
        /// held.
        /// </summary>
        public bool GetButtonDoublePressDown(int actionId) => false;
        public bool GetButtonDoublePressDown(int actionId, float speed) => false;
        public bool GetButtonDoublePressDown(string actionName) => false;
        public bool GetButtonDoublePressDown(string actionName, float speed) => false;
        public bool GetButtonDoublePressHold(int actionId) => false;
        public bool GetButtonDoublePressHold(int actionId, float speed) => false;
        public bool GetButtonDoublePressHold(string actionName) => false;
        public bool GetButtonDoublePressHold(string actionName, float speed) => false;
        public bool GetButtonDoublePressUp(int actionId) => false;
        public bool GetButtonDoublePressUp(int actionId, float speed) => false;
        public bool GetButtonDoublePressUp(string actionName) => false;
        public bool GetButtonDoublePressUp(string actionName, float speed) => false;
        public bool GetButtonDown(int actionId) => held.Contains(actionId) && !prev.Contains(actionId);
        public bool GetButtonDown(string actionName) => false;
        public bool GetButtonLongPress(int actionId) => false;
        public bool GetButtonLongPress(string actionName) => false;
        public bool GetButtonLongPressDown(int actionId) => false;
        public bool GetButtonLongPressDown(string actionName) => false;
        public bool GetButtonLongPressUp(int actionId) => false;
        public bool GetButtonLongPressUp(string actionName) => false;
        public bool GetButtonPrev(int actionId) => prev.Contains(actionId);
        public bool GetButtonPrev(string actionName) => false;
        public bool GetButtonRepeating(int actionId) => false;
        public bool GetButtonRepeating(string actionName) => false;
        public bool GetButtonShortPress(int actionId) => false;
        public bool GetButtonShortPress(string actionName) => false;
        public bool GetButtonShortPressDown(int actionId) => false;
        public bool GetButtonShortPressDown(string actionName) => false;
        public bool GetButtonShortPressUp(int actionId) => false;
        public bool GetButtonShortPressUp(string actionName) => false;
        public bool GetButtonSinglePressDown(int actionId) => false;
        public bool GetButtonSinglePressDown(string actionName) => false;
        public bool GetButtonSinglePressHold(int actionId) => false;
        public bool GetButtonSinglePressHold(string actionName) => false;
        public bool GetButtonSinglePressUp(int actionId) => false;
        public bool GetButtonSinglePressUp(string actionName) => false;
        public float GetButtonTimePressed(int actionId) => 0f;
        public float GetButtonTimePressed(string actionName) => 0f;
        public float GetButtonTimeUnpressed(int actionId) => 0f;
        public float GetButtonTimeUnpressed(string actionName) => 0f;
        public bool GetButtonTimedPress(int actionId, float time) => false;
        public bool GetButtonTimedPress(int actionId, float time, float expireIn) => false;
        public bool GetButtonTimedPress(string actionName, float time) => false;
        public bool GetButtonTimedPress(string actionName, float time, float expireIn) => false;
        public bool GetButtonTimedPressDown(int actionId, float time) => false;
        public bool GetButtonTimedPressDown(string actionName, float time) => false;
        public bool GetButtonTimedPressUp(int actionId, float time) => false;
        public bool GetButtonTimedPressUp(int actionId, float time, float expireIn) => false;
        public bool GetButtonTimedPressUp(string actionName, float time) => false;
        public bool GetButtonTimedPressUp(string actionName, float time, float expireIn) => false;
        public bool GetButtonUp(int actionId) => prev.Contains(actionId) && !held.Contains(actionId);
        public bool GetButtonUp(string actionName) => false;
        public IList<InputActionSourceData> GetCurrentInputSources(int actionId) => NoSources;
        public IList<InputActionSourceData> GetCurrentInputSources(string actionName) => NoSources;
        public bool GetNegativeButton(int actionId) => false;
        public bool GetNegativeButton(string actionName) => false;
        public bool GetNegativeButtonDoublePressDown(int actionId) => false;
        public bool GetNegativeButtonDoublePressDown(int actionId, float speed) => false;
        public bool GetNegativeButtonDoublePressDown(string actionName) => false;
        public bool GetNegativeButtonDoublePressDown(string actionName, float speed) => false;
        public bool GetNegativeButtonDoublePressHold(int actionId) => false;
        public bool GetNegativeButtonDoublePressHold(int actionId, float speed) => false;
        public bool GetNegativeButtonDoublePressHold(string actionName) => false;
        public bool GetNegativeButtonDoublePressHold(string actionName, float speed) => false;
        public bool GetNegativeButtonDoublePressUp(int actionId) => false;
        public bool GetNegativeButtonDoublePressUp(int actionId, float speed) => false;
        public bool GetNegativeButtonDoublePressUp(string actionName) => false;
        public bool GetNegativeButtonDoublePressUp(string actionName, float speed) => false;
        public bool GetNegativeButtonDown(int actionId) => false;
        public bool GetNegativeButtonDown(string actionName) => false;
        public bool GetNegativeButtonLongPress(int actionId) => false;
        public bool GetNegativeButtonLongPress(string actionName) => false;
        public bool GetNegativeButtonLongPressDown(int actionId) => false;
        public bool GetNegativeButtonLongPressDown(string actionName) => false;
        public bool GetNegativeButtonLongPressUp(int actionId) => false;
        public bool GetNegativeButtonLongPressUp(string actionName) => false;
        public bool GetNegativeButtonPrev(int actionId) => false;
        public bool GetNegativeButtonPrev(string actionName) => false;
        public bool GetNegativeButtonRepeating(int actionId) => false;
        public bool GetNegativeButtonRepeating(string actionName) => false;
        public bool GetNegativeButtonShortPress(int actionId) => false;
        public bool GetNegativeButtonShortPress(string actionName) => false;
        public bool GetNegativeButtonShortPressDown(int actionId) => false;
        public bool GetNegativeButtonShortPressDown(string actionName) => false;
        public bool GetNegativeButtonShortPressUp(int actionId) => false;
        public bool GetNegativeButtonShortPressUp(string actionName) => false;
        public bool GetNegativeButtonSinglePressDown(int actionId) => false;
        public bool GetNegativeButtonSinglePressDown(string actionName) => false;
        public bool GetNegativeButtonSinglePressHold(int actionId) => false;
        public bool GetNegativeButtonSinglePressHold(string actionName) => false;
        public bool GetNegativeButtonSinglePressUp(int actionId) => false;
        public bool GetNegativeButtonSinglePressUp(string actionName) => false;
        public float GetNegativeButtonTimePressed(int actionId) => 0f;
        public float GetNegativeButtonTimePressed(string actionName) => 0f;
        public float GetNegativeButtonTimeUnpressed(int actionId) => 0f;
        public float GetNegativeButtonTimeUnpressed(string actionName) => 0f;
        public bool GetNegativeButtonTimedPress(int actionId, float time) => false;
        public bool GetNegativeButtonTimedPress(int actionId, float time, float expireIn) => false;
        public bool GetNegativeButtonTimedPress(string actionName, float time) => false;
        public bool GetNegativeButtonTimedPress(string actionName, float time, float expireIn) => false;
        public bool GetNegativeButtonTimedPressDown(int actionId, float time) => false;
        public bool GetNegativeButtonTimedPressDown(string actionName, float time) => false;
        public bool GetNegativeButtonTimedPressUp(int actionId, float time) => false;
        public bool GetNegativeButtonTimedPressUp(int actionId, float time, float expireIn) => false;
        public bool GetNegativeButtonTimedPressUp(string actionName, float time) => false;
        public bool GetNegativeButtonTimedPressUp(string actionName, float time, float expireIn) => false;
        public bool GetNegativeButtonUp(int actionId) => false;
        public bool GetNegativeButtonUp(string actionName) => false;

        public class ControllerHelper
        {
            public readonly MapHelper maps = new MapHelper();

            public Keyboard Keyboard => ReInput.controllers.Keyboard;

            /// <summary>Null: no controller has been used.</summary>
            public Controller GetLastActiveController() => null;

            /// <summary>No controller maps are loaded here, so there is nothing to switch or find.</summary>
            public class MapHelper
            {
                public void SetAllMapsEnabled(bool state) { }
                public void SetMapsEnabled(bool state, ControllerType controllerType, int categoryId) { }
                public ActionElementMap GetFirstElementMapWithAction(Controller controller, int actionId, bool skipDisabledMaps) => null;
            }
        }
    }
}
