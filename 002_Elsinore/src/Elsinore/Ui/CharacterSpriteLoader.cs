/*
 * Caches each actor's portrait sprites, loaded from Resources and keyed by character id, and
 * serves them to portrait widgets. Initialize builds the cache once from the actor types in the
 * scene data. Awake clears it, and the three lookup methods read what Initialize built.
 */
using System.Collections.Generic;
using Elsinore.Game;
using System.Linq;
using Obbevo;
using Mopsicus.InfiniteScroll;
using UnityEngine;
using UnityEngine.UI;

namespace Elsinore.Ui
{
    // A class to pull sprites from "Resources/Textures" in one place for use in many places
    public class CharacterSpriteLoader : MonoBehaviour, IInitializable
    {
        /// <summary>
        /// Large and Button map an emotion name to a sprite, with the empty string as the key for
        /// the default image; Tiny is a single map sprite.
        /// </summary>
        class PortraitSet
        {
            public Sprite Tiny;
            public Dictionary<string, Sprite> Button;
            public Dictionary<string, Sprite> Large;
        }
        
        Dictionary<CharacterId, PortraitSet> portaits;

        static Sprite loadSprite(string path)
        {
            return Resources.Load<Sprite>(path);
        }

        void Awake()
        {
            portaits = null;
        }

        /// <summary>
        /// Loads Textures/Portraits/{speaker}_{emotion} for every known emote directly, bypassing
        /// the cache, and keeps the emotes whose sprite exists.
        /// </summary>
        public static string[] GetListOfPortraitsForCharacter(string speaker)
        {
            return GameRunner.PotentialDialogueEmotes.Where(emotion =>
            {
                Sprite sprite = loadSprite($"Textures/Portraits/{speaker}_{emotion}");
                return sprite != null;
            }).ToArray();
        }

        public void Initialize()
        {
            // Repeated calls keep the existing cache.
            if (portaits != null)
            {
                // Already initialized
                return;
            }

            var info = FindObjectOfType<ObjectTracker>().Info;
            // Only scene types flagged as actors become characters, and their names are used in
            // the resource paths below.
            var listOfCharacterNames = (info.Data.Scenes.Types.Where(d => d.cfn.IsActorType)).Select(d => d.Name).ToArray();
            
            portaits = listOfCharacterNames.ToDictionary(c => new CharacterId(c), name =>
            {
                var res = new PortraitSet();
                res.Large = new Dictionary<string, Sprite>();
                // The default large sprite is stored even if the load returns null, while emotion
                // sprites are added only when found.
                res.Large.Add(string.Empty, loadSprite($"Textures/Portraits/{name}"));
                foreach (var emotion in GameRunner.PotentialDialogueEmotes)
                {
                    var emoteName = $"{name}_{emotion}";
                    var image = loadSprite($"Textures/Portraits/{emoteName}");
                    if(image != null)
                        res.Large.Add(emotion, image);
                }

                res.Button = new Dictionary<string, Sprite>();
                // The living sprite goes under the empty key and "{name}_dead" under "dead", each
                // only if the resource exists.
                Sprite living = loadSprite($"Textures/JournalCharacterPortraits/{name}");
                if (living != null)
                {
                    res.Button.Add(string.Empty, living);
                }
                Sprite dead = loadSprite($"Textures/JournalCharacterPortraits/{name}_dead");
                if (dead != null)
                {
                    res.Button.Add("dead", dead);
                }

                res.Tiny = loadSprite($"Textures/MapSprites/{name}");
                return res;
            });
        }

        public Sprite LargePortraitOf(CharacterId id, string emotion)
        {
            // A null emotion maps to the empty key, so LargePortraitOf(id, null) returns the
            // default portrait.
            emotion = emotion ?? string.Empty;
            var res = portaits.GetOrElse(id);
            return res == null ? null : res.Large.GetOrElse(emotion);
        }

        public Sprite ButtonPortraitOf(CharacterId id, string emotion)
        {
            // E.g. ButtonPortraitOf(id, "dead") returns the dead variant, and null returns the
            // living one.
            emotion = emotion ?? string.Empty;
            var res = portaits.GetOrElse(id);
            return res == null ? null : res.Button.GetOrElse(emotion);
        }

        public Sprite TinyPortraitOf(CharacterId id)
        {
            var res = portaits.GetOrElse(id);
            return res == null ? null : res.Tiny;
        }
    }
}
