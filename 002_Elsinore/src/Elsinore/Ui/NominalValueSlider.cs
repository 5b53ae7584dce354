/*
 * Steps a preference through an ordered list of named values with down and up buttons and shows
 * the current name. Initialize must run before any click or Refresh. It captures the accessor's
 * name list and closures that call prefs() on every read and write. Refresh shows either the
 * accessor's disabled text, with both buttons locked, or the current name, with each button
 * disabled at its end of the range. It then raises OnRefresh.
 */
using System;
using Elsinore.Ui;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using Math = System.Math;

namespace Elsinore.Ui {
    public sealed class NominalValueSlider : MonoBehaviour, PreferencesUiElement {
        [Header("Internal Elements")]
        [SerializeField]
        private ElsinoreButton DownButton;

        [SerializeField]
        private ElsinoreButton UpButton;

        [SerializeField]
        private TextMeshProUGUI Text;

        private string[] names;
        
        private Func<int> GetValue;
        private Func<string> GetDisabledText;
        
        private Action<int> SetValue;

        public void Initialize<P, T>(Func<P> prefs, Elsinore.Game.OrderedNominalAccessor<P, T> accessor) {
            names = accessor.Type.Names;
            // The stored index is used directly to index names in Refresh, so it must stay within
            // 0 to names.Length - 1.
            GetValue = () => accessor.GetIndex(prefs());
            SetValue = v => accessor.SetIndex(prefs(), v);
            GetDisabledText = () => accessor.DisabledText(prefs()).ToNullableC();
        }

        private void Awake() {
            DownButton.OnClick.AddListener(() => incrementValue(-1));
            UpButton.OnClick.AddListener(() => incrementValue(+1));
        }

        private UnityEvent onRefresh;
        
        public UnityEvent OnRefresh => onRefresh ?? (onRefresh = new UnityEvent());
        
        public void Refresh() {
            string disabledText = GetDisabledText();
            if (disabledText == null) {
                int value = GetValue();
                Text.text = names[value];

                // Example: with three names at index 0, Down is disabled and Up is enabled; at
                // index 2 the reverse holds.
                DownButton.interactable = value > 0;
                UpButton.interactable = value < names.Length - 1;
            }
            else {
                Text.text = disabledText;

                DownButton.interactable = false;
                UpButton.interactable = false;
            }

            // Reads the backing field, so no event object is created if nothing has accessed
            // OnRefresh.
            onRefresh?.Invoke();
        }

        private void incrementValue(int delta) {
            //NOTE: bound within the valid range
            int value = Math.Min(Math.Max(0, GetValue() + delta), names.Length - 1);
            SetValue(value);
            // Reads the value back after setting it, so the label shows what the accessor actually
            // stored.
            Refresh();
        }
        
        void PreferencesUiElement.OnReopen() {
            Refresh();
        }
    }
}
