/*
 * An asset holding prompt sprites: a list of button-id-to-sprite entries for each gamepad, keyed
 * by a GUID string, and a single list of key-code-to-sprite entries. Gamepad lookup builds a GUID
 * dictionary on its first call. A null GUID gets the entry named by DefaultControllerGuid; any
 * other GUID goes through GetOrElse with that entry as the fallback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Serialization;

namespace Elsinore.Ui {
    
    [CreateAssetMenu(fileName = "input-prompt-icon-settings", menuName = "Elsinore/Create Input Prompt Icon Settings", order = 1)]
    public class InputPromptIconSettings : ScriptableObject {

        [Serializable]
        public struct GamepadData {
            public string Name;
            public string Guid;
            public GamePadIconData[] Icons;

            public Sprite ImageForButton(int buttonId) {
                // With a struct element, FirstOrDefault returns a default GamePadIconData when no
                // id matches, so the result is a null Sprite rather than an exception.
                return Icons.FirstOrDefault(d => d.ButtonId == buttonId).Image;
            }
        }

        [Serializable]
        public struct GamePadIconData {
            public int ButtonId;
            public Sprite Image;
        }

        [Serializable]
        public struct KeyboardIconData {
            public KeyCode Key;
            public Sprite Image;
        }

        public string DefaultControllerGuid;
        [FormerlySerializedAs("ControllerIcons")] public GamepadData[] GamepadIcons;
        public KeyboardIconData[] KeyboardIcons;

        /// <summary>
        /// Built on first use and never rebuilt, so edits to GamepadIcons after the first lookup
        /// are not seen.
        /// </summary>
        private Dictionary<Guid, GamepadData> idToController;
        private Guid DefaultController;

        public GamepadData GetControllerById(Guid? guid) {
            if (idToController == null) {
                idToController = new Dictionary<Guid, GamepadData>();
                foreach (var data in GamepadIcons) {
                    // Dictionary.Add throws if two entries share a GUID, and new Guid throws on
                    // malformed text.
                    idToController.Add(new Guid(data.Guid), data);
                }

                DefaultController = new Guid(DefaultControllerGuid);
            }

            // Looked up on every call, so DefaultControllerGuid must match a GamepadIcons entry or
            // this throws KeyNotFoundException.
            var defaultController = idToController[DefaultController];
            return guid.HasValue ? idToController.GetOrElse(guid.Value, defaultController) : defaultController;
        }

        public Sprite ImageForKey(KeyCode key) {
            // An unmapped key yields a default entry and so a null Sprite.
            return KeyboardIcons.FirstOrDefault(d => d.Key == key).Image;
        }
    }
}
