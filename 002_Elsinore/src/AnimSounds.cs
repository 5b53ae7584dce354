using UnityEngine;

using Elsinore.Game;
using static Elsinore.Game.Model;

/**
 * Allows animation events to play sound.
 */
public class AnimSounds : MonoBehaviour {
    void Awake() {
    }

    // Allow an Animation Event to parse an event id from a string and play it
    void PlaySoundEventId(string eventIdString) {
      uint eventId = 0;
      SoundManager soundManager = ObjectTracker.Instance.SoundManager;
      // Strings that are not a valid unsigned integer are ignored without a message.
      if(uint.TryParse(eventIdString, out eventId) && soundManager != null) {
        // Pass in the parent object so that sounds can be played from animated parts.
        soundManager.PostGlobalEvent(eventId, transform.parent.gameObject);
      }
    }

    // Allowing an Animation Event to play a sound by event name
    void PlaySoundEventName(string eventName) {
      SoundManager soundManager = ObjectTracker.Instance.SoundManager;

      // An empty name is ignored. A null name would throw.
      if(eventName.Length > 0 && soundManager != null)
        soundManager.PostGlobalEvent(eventName, transform.parent.gameObject);
    }

    // Allow an animation or other script to find the current CharacterBehavior and
    // use that name to to build an event name
    void PlayCharSoundEventName(string eventSuffix) {
      CharacterBehavior cbehavior = GetComponentInParent<CharacterBehavior>();
      SoundManager soundManager = ObjectTracker.Instance.SoundManager;
      if (eventSuffix.Length > 0 && cbehavior != null && soundManager != null) {
          string characterName = soundManager.TitleCaseName(cbehavior.Id.Name);
          // For example, a character id of "hamlet" with the suffix "Step" builds "Hamlet_Step",
          // if TitleCaseName capitalises the first letter.
          string eventName = string.Concat(characterName, "_", eventSuffix);
          soundManager.PostGlobalEvent(eventName, transform.parent.gameObject);
      }
    }

    // Allow an animation or other script to find the current CharacterBehavior and
    // use that name to to build an event name
    void PlayCharVoiceEventName(string eventSuffix) {
      CharacterBehavior cbehavior = GetComponentInParent<CharacterBehavior>();
      SoundManager soundManager = ObjectTracker.Instance.SoundManager;
      if (eventSuffix.Length > 0 && cbehavior != null && soundManager != null) {
          string characterName = soundManager.TitleCaseName(cbehavior.Id.Name);
          // The same naming as the character events, with "VO_" in front, for example
          // "VO_Hamlet_Step".
          string eventName = string.Concat("VO_", characterName, "_", eventSuffix);
          soundManager.PostGlobalEvent(eventName, transform.parent.gameObject);
      }
    }

}
