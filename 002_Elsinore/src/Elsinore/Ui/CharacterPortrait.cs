using UnityEngine;
using UnityEngine.UI;
using Elsinore.Game;

namespace Elsinore.Ui
{
    // A basic script for managing the image on a character's portrait thumbnail.
    public class CharacterPortrait : MonoBehaviour
    {
        [SerializeField,
        Tooltip("The image used to display the character sprite.")]
        Image Portrait;

        [SerializeField,
        Tooltip("The type of character portrait - comes in large, button-sized (large image), and small.")]
        PortraitType Type;

        public enum PortraitType
        {
            Large, Button, Tiny
        }

        CharacterSpriteLoader csl;

        public CharacterId Character { get; private set; }

        /// <summary>
        /// Can run before the GUI tracker is ready; SetCharacter calls it again if the loader is
        /// still missing.
        /// </summary>
        void Awake()
        {
            csl = ObjectTracker.Instance.Gui.GetComponent<CharacterSpriteLoader>();
        }

        // Sets and loads the sprite of the character the portrait uses. If emotion is null, default sprite is loaded.
        // Returns false (and disables the component) if character or emotion are not found (otherwise true).
        public bool SetCharacter(CharacterId id, string emotion = null)
        {
            if (csl == null)
            {
                Awake();
            }
            // Character is set even when loading fails, so it names the requested character, not
            // the shown one.
            Character = id;
            Sprite loadMe = null;
            switch (Type)
            {
                case PortraitType.Large:
                    loadMe = csl.LargePortraitOf(id, emotion);
                    break;
                case PortraitType.Button:
                    loadMe = csl.ButtonPortraitOf(id, emotion);
                    break;
                case PortraitType.Tiny:
                    // Tiny portraits have one sprite per character, so emotion is ignored.
                    loadMe = csl.TinyPortraitOf(id);
                    break;
            }
            if (loadMe != null)
            {
                Portrait.sprite = loadMe;
                Portrait.enabled = true;
                return true;
            }
            else
            {
                // Hiding the Image keeps a previous character's sprite from showing after a failed
                // load.
                Portrait.enabled = false;
                return false;
            }
        }
    }
}
