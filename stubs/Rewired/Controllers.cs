// Stands in for Rewired's controller types (the input library is not on these machines): a keyboard
// and a mouse that are connected and never pressed or moved.
using System;
using UnityEngine;

namespace Rewired
{
    public enum ControllerType { Keyboard = 0, Mouse = 1, Joystick = 2 }

    public abstract class Controller
    {
        protected Controller(ControllerType type) { this.type = type; }

        public readonly ControllerType type;
        public bool isConnected => true;

        public bool GetButton(int index) => false;
        public bool GetAnyButtonChanged() => false;
    }

    public class Keyboard : Controller { public Keyboard() : base(ControllerType.Keyboard) { } }

    public class Mouse : Controller
    {
        public Mouse() : base(ControllerType.Mouse) { }

        public Vector2 screenPosition => default;
    }

    public class Joystick : Controller
    {
        public Joystick(Guid hardwareTypeGuid) : base(ControllerType.Joystick) { this.hardwareTypeGuid = hardwareTypeGuid; }

        public readonly Guid hardwareTypeGuid;
    }

    public class ControllerStatusChangedEventArgs : EventArgs
    {
        public ControllerStatusChangedEventArgs(ControllerType controllerType) { this.controllerType = controllerType; }

        public readonly ControllerType controllerType;
    }

    /// <summary>The binding of an action to one element of a controller.</summary>
    public class ActionElementMap
    {
        public ActionElementMap(int elementIdentifierId, KeyCode keyCode) { this.elementIdentifierId = elementIdentifierId; this.keyCode = keyCode; }

        public readonly int elementIdentifierId;
        public readonly KeyCode keyCode;
    }

    public interface IControllerTemplate { }
    public interface IControllerTemplateAxis { }
}
