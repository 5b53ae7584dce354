// Stands in for Rewired's input-event and action types (the input library is not on these machines).
using System;

namespace Rewired
{
    public enum AxisCoordinateMode { Absolute }
    public enum UpdateLoopType { Update }
    public enum InputActionEventType { ButtonJustReleased }

    /// <summary>What an input event delegate receives; the game's delegates read nothing of it.</summary>
    public struct InputActionEventData { }

    /// <summary>A source currently giving input to an action; there never is one here.</summary>
    public struct InputActionSourceData { }
}

namespace Rewired.Dev
{
    /// <summary>Marks a constant as the id of an action of the input configuration.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ActionIdFieldInfo : Attribute
    {
        public string categoryName;
        public string friendlyName;
    }

    /// <summary>Marks a constant as the id of a player of the input configuration.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class PlayerIdFieldInfo : Attribute
    {
        public string friendlyName;
    }
}
