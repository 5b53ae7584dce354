/*
 * A serializable UnityEvent that carries an InteractionState, used for element state changes.
 */
using System;
using UnityEngine.Events;

namespace Elsinore.Ui {

    [Serializable]
    public class StateChangeEvent : UnityEvent<InteractionState> {
    }
}
