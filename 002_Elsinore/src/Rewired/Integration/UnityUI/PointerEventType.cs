/*
 * Declares the two pointer kinds, mouse and touch, with fixed integer values.
 */
using Rewired.Integration.UnityUI;

namespace Rewired.Integration.UnityUI
{
    public enum PointerEventType
    {
        Mouse = 0,
        Touch = 1
    }
}
