/*
 * Connects a text input field and an output area to an IConsoleBackend. Submitted text is cleared
 * from the field and sent to Backend.ProcessCommand, and the echoed command and its result are
 * added to an output log trimmed to a character limit. Up arrow recalls the latest history entry,
 * and the field is refocused whenever the object is enabled. Backend must be assigned before the
 * first submit or Up arrow press.
 */
using System.Collections;

using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Obbevo.Console
{
    public class ConsoleUi : MonoBehaviour
    {
        [SerializeField] TMP_InputField input;
        [SerializeField] TextMeshProUGUI output;
        [SerializeField] ScrollRect scrollRect;//HACK: this is gross, exposed this just sop we can set the scroll field for the console autoscroll
        int MAX_OUT_CHARACTERS = 10000;
        public IConsoleBackend Backend { get; set; }

        void Awake() {
            input.onSubmit.AddListener(onSubmit);
        }

        IEnumerator weSometimesHaveToWaitAFrameToSelectTheInputFieldForSomeReason(){
            yield return null;
            input.Select();
            input.ActivateInputField();
        }

        void OnEnable() {
            StartCoroutine(weSometimesHaveToWaitAFrameToSelectTheInputFieldForSomeReason());
        }

        void OnDisable() {
            // remove backtick
            if (input.text.EndsWith("`"))
                input.text = input.text.Substring(0, input.text.Length - 1);
        }

        void Update() {
            if (Input.GetKeyDown(KeyCode.UpArrow) && input.isFocused) {
                // Always asks for index 0, so repeated presses keep showing the newest command
                // rather than stepping further back.
                var lastCommand = Backend.GetHistoryItem(0);
                if (lastCommand != null) {
                    input.text = lastCommand;
                    input.stringPosition = lastCommand.Length;
                }
            }
        }

        IEnumerator setScrollBarToBottom() {
            yield return new WaitForFixedUpdate();
            // The scrollbar value is set on two successive physics steps.
            scrollRect.verticalScrollbar.value = 0;

            yield return new WaitForFixedUpdate();
            scrollRect.verticalScrollbar.value = 0;
        }

        private void appendOutput(string outText) {
            var text = $"{output.text}\n{outText}";
            if (text.Length > MAX_OUT_CHARACTERS) {
                // Cuts at the first newline within the last MAX_OUT_CHARACTERS characters so no
                // partial line is kept; with 10,500 characters the search starts at index 500, and
                // the kept text begins with that newline.
                var indexOfEndl = text.IndexOf('\n', text.Length - MAX_OUT_CHARACTERS);
                if (indexOfEndl < 0)
                    indexOfEndl = text.Length - MAX_OUT_CHARACTERS;
                text = text.Substring(indexOfEndl);
            }
            output.text = text;

            StartCoroutine(setScrollBarToBottom());
        }
        private void onSubmit(string commandText) {
            // clear the entry box and give focus back to it
            input.text = string.Empty;
            input.ActivateInputField();
            
            // process the command
            var result = Backend.ProcessCommand(commandText);
            // A null result, for example from a void command, prints only the echo line.
            var outString = (result == null ? $"> {commandText}" : $"> {commandText}\n{result}");
            appendOutput(outString);
        }
    }
}
