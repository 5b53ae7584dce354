// Stands in for Rewired's UI input module (the input library is not on these machines): it drives
// no UI navigation, since no device gives input; the game switches its inputDisabled flag.
using UnityEngine.EventSystems;

namespace Rewired.Integration.UnityUI
{
    public class RewiredStandaloneInputModule : BaseInputModule
    {
        /// <summary>Set by the game while UI input must be ignored (during transitions).</summary>
        public bool inputDisabled;
    }
}
