/*
 * Ending book prop that the player clicks to open the book UI. In the main game, once
 * HaveEndingBook holds, Initialize shows the first child's mesh and enables the box collider;
 * otherwise it hides and disables both. Room comes from the nearest parent RoomMarker, and no
 * scenes are reported.
 */
using System.Linq;
using Elsinore.Game;
using static Elsinore.Game.Model;
using Elsinore.Ui;
using static Elsinore.Ui.AllTheGui;
using UnityEngine;

public class EndingBookObject : MonoBehaviour, ISceneInteractable {
    CursorInfo IInteractable.Cursor => CursorInfo.Selection;
    TooltipInfo IInteractable.Tooltip => new TooltipInfo("Hand of Dionysus");
    Transform IInteractable.transform => transform;
    System.Collections.Generic.IEnumerable<SceneId> ISceneInteractable.Scenes => Enumerable.Empty<SceneId>();

    RoomId ISceneInteractable.Room {
        get { return GetComponentInParent<RoomMarker>().Id; }
    }

    public void Initialize(IGameInfo info) {
        var active =
            !info.IsNonMainGame &&
            info.State.Logic.IsTrue(Atom.HaveEndingBook);

        transform.GetChild(0).GetComponent<MeshRenderer>().enabled = active;
        GetComponent<BoxCollider>().enabled = active;
    }

    public void Interact(UiTransitions t) {
        t.ActivateBook();
    }
}
