/*
 * Binds a whole-number UiSlider and a text label to an integer preference with a minimum and
 * maximum. Moving the slider writes the value and refreshes only the label, while OnReopen reads
 * the stored value back into both. Initialize must run before either.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Elsinore.Ui {
    public class NumericalValueSlider : MonoBehaviour, PreferencesUiElement {
        [Header("Internal Elements")]
        [SerializeField]
        private UiSlider Slider;

        [SerializeField]
        private TextMeshProUGUI Text;

        private Func<int> GetValue;
        private Action<int> SetValue;
        
        public void Initialize<P>(Func<P> prefs, Elsinore.Game.NumericalRangeAccessor<P> accessor) {
            GetValue = () => accessor.Get(prefs());
            SetValue = v => accessor.Set(prefs(), v);

            // The slider's range comes from the accessor's type, so the slider cannot produce a
            // value outside it.
            Slider.minValue = accessor.Type.MinValue;
            Slider.maxValue = accessor.Type.MaxValue;
            Slider.wholeNumbers = true;
        }

        private void Awake() {
            Slider.onValueChanged.AddListener(onValueChange);
        }
        
        void PreferencesUiElement.OnReopen() {
            refresh();
        }

        private void refresh(bool doUpdateSlider = true) {
            int value = GetValue();
            Text.text = value.ToString();
            if (doUpdateSlider) {
                // If assigning the value raises onValueChanged, onValueChange passes false, so the
                // slider is not assigned again.
                Slider.value = value;
            }
        }
        
        private void onValueChange(float value) {
            // The cast truncates, but wholeNumbers keeps the slider on integer values.
            SetValue((int) value);
            refresh(false);
        }
    }
}
