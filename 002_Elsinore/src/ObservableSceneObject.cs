/*
 * Scene object that, when clicked, adds an observations header to the history and starts the
 * personal scene named by SceneName. For TutorialOnly objects, Start turns off the sphere collider
 * when the game is not a tutorial. The tooltip shows ObjectName, and Room is the id of the nearest
 * parent RoomMarker.
 */
using UnityEngine;
using UnityEngine.Serialization;
using System.Collections;
using System.Collections.Generic;
using Elsinore;
using Elsinore.Game;
using Elsinore.Ui;
using static Elsinore.Ui.AllTheGui;

public class ObservableSceneObject : SceneInteractable, ISceneInteractable {
    public string SceneName;
    [FormerlySerializedAs("objName")]
    public string ObjectName = "Object";

    public bool TutorialOnly;
    /// <summary>
    /// Static, so one count is shared by every instance of this type.
    /// </summary>
    static int interactions = 0;

    protected override void Awake() {
        base.Awake();
    }

    void Start() {
        ObjectTracker tracker = ObjectTracker.Instance;
        if (TutorialOnly && !tracker.Boss.IsTutorial()) {
            GetComponent<SphereCollider>().enabled = false;
        }
    }


    TooltipInfo IInteractable.Tooltip => new TooltipInfo(ObjectName);
    CursorInfo IInteractable.Cursor => CursorInfo.Selection;
    Transform IInteractable.transform => transform;
    IEnumerable<SceneId> ISceneInteractable.Scenes => 
        Miscellany.Singleton(new SceneId(SceneName));
    public RoomId Room {
        get { return GetComponentInParent<RoomMarker>().Id; }
    }

    public void Interact(UiTransitions t) {
        ObjectTracker tracker = ObjectTracker.Instance;
        tracker.HistoryTracker.AddObservationsChatterHeader();
        tracker.GetComponent<ScheduleManager>().ActivatePersonalScene(new SceneId(SceneName));
        ++interactions;
    }
}
