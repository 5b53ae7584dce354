/*
 * Each frame turns the object to face the same direction as the main camera, so it stays aligned
 * to the screen wherever the camera looks.
 */
using UnityEngine;
using Microsoft.FSharp.Core;
using Elsinore.Unity.Api;
using Elsinore.Unity.Api.Gui;
using Logic = Elsinore.Plugin.State.Logic;
using Api = Elsinore.Game;
using Model = Elsinore.Game.Model;

public class Billboard : MonoBehaviour {

    private ObjectTracker tracker;
    private void Awake() {
      tracker = ObjectTracker.Instance;
    }

    private void Update() {
        // Passing the camera's up vector as well keeps the object from rolling relative to the
        // view.
        transform.LookAt(transform.position + ObjectTracker.Instance.MainCamera.transform.rotation * Vector3.forward,
            ObjectTracker.Instance.MainCamera.transform.rotation * Vector3.up);
    }
}
