// Stands in for Rewired's ReInput (the input library is not on these machines): ready at once, with
// one player, a keyboard and a mouse and no joystick, so no controller is ever connected or changed.
using System;

namespace Rewired
{
    public static class ReInput
    {
        /// <summary>Always true, so InitializedEvent never needs to fire.</summary>
        public static bool isReady => true;

        public static event Action InitializedEvent;
        public static event Action<ControllerStatusChangedEventArgs> ControllerConnectedEvent;
        public static event Action<ControllerStatusChangedEventArgs> ControllerDisconnectedEvent;

        public static readonly PlayerHelper players = new PlayerHelper();
        public static readonly ControllerHelper controllers = new ControllerHelper();

        public class PlayerHelper
        {
            readonly Player player = new Player();

            /// <summary>Every id gives the one player there is.</summary>
            public Player GetPlayer(int playerId) => player;
        }

        public class ControllerHelper
        {
            public readonly Keyboard Keyboard = new Keyboard();
            public readonly Mouse Mouse = new Mouse();

            /// <summary>No controller has been used, so this reports the keyboard, as with no input at all.</summary>
            public ControllerType GetLastActiveControllerType() => ControllerType.Keyboard;

            /// <summary>The active controller never changes, so the delegate is never called.</summary>
            public void AddLastActiveControllerChangedDelegate(Action<Controller> callback) { }
            public void RemoveLastActiveControllerChangedDelegate(Action<Controller> callback) { }
        }
    }
}
