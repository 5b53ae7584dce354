// Stands in for the text library of the engine (not on these machines): plain text holders.
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace TMPro {
    public abstract class TMP_Text : Graphic {
        public virtual string text { get; set; } = "";
        public float fontSize { get; set; } = 36f;
        public int maxVisibleCharacters { get; set; } = 99999;
        public void SetText(string sourceText) => text = sourceText;
        public void SetText(StringBuilder sourceText) => text = sourceText.ToString();

        /// <summary>Characters shown, rich-text tags left out.</summary>
        public TMP_TextInfo textInfo => new TMP_TextInfo { characterCount = Regex.Replace(text ?? "", "<[^>]*>", "").Length };

        /// <summary>No glyphs here: each character is taken as half the font size wide, each line 1.2 font sizes high.</summary>
        public Vector2 GetPreferredValues(string s) {
            var lines = Regex.Replace(s ?? "", "<[^>]*>", "").Split('\n');
            int longest = 0;
            foreach (var l in lines) longest = Mathf.Max(longest, l.Length);
            return new Vector2(longest * fontSize * 0.5f, lines.Length * fontSize * 1.2f);
        }

        public Bounds textBounds => new Bounds(Vector3.zero, GetPreferredValues(text));
    }

    public class TextMeshProUGUI : TMP_Text { }

    public class TMP_TextInfo { public int characterCount; }

    /// <summary>No keyboard here: focus follows ActivateInputField; onSubmit is raised by the host.</summary>
    public class TMP_InputField : Selectable {
        public class SubmitEvent : UnityEvent<string> { }
        public SubmitEvent onSubmit { get; set; } = new SubmitEvent();
        public string text { get; set; } = "";
        public int stringPosition { get; set; }
        public bool isFocused { get; private set; }
        public void ActivateInputField() => isFocused = true;
    }
}
