/*
 * Each frame places this listener on the line from the player toward the main camera,
 * playerListenerDistance units from the player, and copies the camera's rotation.
 */
using UnityEngine;

public class RoomAudioListener : MonoBehaviour {

  public float playerListenerDistance;

  ObjectTracker objectTracker;

  void Awake() {
    objectTracker = GameObject.FindObjectOfType<ObjectTracker>();
  }

  void Update () {

    var p = objectTracker.Player.gameObject;
    var playerPos = p.transform.position;
    var camRot = Camera.main.transform;
    var relative = camRot.position - playerPos;
    transform.position = playerPos + playerListenerDistance * relative.normalized;
    transform.rotation = camRot.rotation;
  }
}
