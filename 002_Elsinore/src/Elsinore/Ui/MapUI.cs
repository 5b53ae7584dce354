/*
 * Two-floor map modal where the player picks a room or a character and confirms a move there.
 * MapBase receives the room callback in Awake and the character callback in Initialize. Each
 * callback stores exactly one pending destination (clearing the other), writes the "Go to ...?"
 * text and shows the confirm dialog together with its click catcher. Yes runs onConfirmMove, which
 * either paths the player to the room or follows the character; No, or a click outside the dialog,
 * only hides it. Activate either forces the tutorial room's floor with floor changes and closing
 * disabled, or shows the player's own floor.
 */
using Elsinore.Game;
using static MoveUtils;
using System;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Elsinore.Ui
{
    [RequireComponent(typeof(MapBase))]
    public class MapUI : MonoBehaviour, IRootModalCanvas, IActivatableModalCanvas
    {
        /// <summary>
        /// Room and floor shown while the map-room tutorial hint is active; GetTutorialRoomImage
        /// exposes this room's image.
        /// </summary>
        public static RoomId tutorialRoomId = new RoomId("bedroom_ophelia");
        public static int tutorialRoomFloor = 1;

        [SerializeField] private TextMeshProUGUI tooltip = null;
        [SerializeField, Tooltip("Button to close the map.")]
        private ElsinoreButton CloseMapButton;

        [SerializeField, Tooltip("Button to move down a floor on the map.")]
        private ElsinoreButton FloorDownButton;

        [SerializeField, Tooltip("Button to move up a floor on the map.")]
        private ElsinoreButton FloorUpButton;
        private MapBase mapBase;
        private AllTheGui allTheGui;
        private AllTheGui.UiTransitions transitioner;
        private bool isInitialized;
        private DialogBox confirmMoveDialog;
        private GameObject confirmMoveDialogClickCatcher;
        private TextMeshProUGUI confirmMoveText;
        /// <summary>
        /// At most one of these two holds a value: each warp handler nulls the other, and
        /// onConfirmMove consumes whichever is set.
        /// </summary>
        private RoomId? lastRoomDestination;
        private CharacterId? lastCharacterDestination;
        private StringBuilder builder;

        public UnityEngine.UI.Image GetTutorialRoomImage()
        {
            return mapBase.GetRoomImageById(tutorialRoomId);
        }

        ElsinoreButton IModalControl.CloseButton => CloseMapButton;

        void Awake()
        {
            var tracker = ObjectTracker.Instance;
            this.mapBase = this.GetComponent<MapBase>();
            this.allTheGui = ObjectTracker.Instance.Gui;
            this.transitioner = new AllTheGui.UiTransitions(ObjectTracker.Instance.Gui, this);
            this.builder = new StringBuilder();

            // Floors are 0 (down) and 1 (up); updateMap enables each button only on the floor it
            // leads away from.
            this.FloorDownButton.OnClick.AddListener(() => this.updateMap(0));
            this.FloorUpButton.OnClick.AddListener(() => this.updateMap(1));
            
            Action<RoomId> handleWarp = rid =>
            {
                this.lastCharacterDestination = null;
                this.lastRoomDestination = rid;
                this.builder.Clear();
                this.builder.AppendFormat("Go to {0}?", tracker.RoomMarker(rid).playerFacingName);
                this.confirmMoveText.SetText(this.builder);
                this.setConfirmMoveDialogActive(true);
            };

            // Sits behind the confirm dialog so that a click outside it cancels the move.
            this.confirmMoveDialogClickCatcher = this.allTheGui.AddClickCatcher(this.gameObject, this.onCancelMove, true);
            this.confirmMoveDialogClickCatcher.name = "ConfirmMoveDialogClickCatcher";
            this.confirmMoveDialog = GuiUtils.AddPrefab(this.allTheGui.Settings.GenericDialogBoxPrefab.DialogBoxPrefab, this.gameObject);
            this.confirmMoveDialog.name = "ConfirmMoveDialog";
            // Placeholder only; each warp handler replaces this text before the dialog is shown.
            this.confirmMoveText = this.confirmMoveDialog.AddText("Go to % ROOMNAME %?");
            this.confirmMoveDialog.AddTwoHorizontalButtons("Yes", this.onConfirmMove, "No", this.onCancelMove);
            ModalControl.InitializeTopLevelControlCancelBehavior(this, this.transitioner);
            // Must follow the creation of both the catcher and the dialog, since it toggles both
            // of them.
            this.setConfirmMoveDialogActive(false);
            // Room picks are wired here; character picks are wired later in
            // IInitializable.Initialize.
            mapBase.Initialize(handleWarp);
            this.isInitialized = false;
        }

        void IInitializable.Initialize()
        {
            Action<CharacterId> handleOnPlayerCharacterWarp = this.InitializeOnPlayerCharacterWarp;
            this.mapBase.InitializeNpcs(handleOnPlayerCharacterWarp);
            this.isInitialized = true;
        }

        public void Activate()
        {
            this.allTheGui.ClearTutorialButton(TutorialPromptUI.TutorialButtonType.MiniMap, true, true);
            // Before Initialize, Activate only clears the minimap hint and leaves the floor and
            // dialog state as they were.
            if (!this.isInitialized)
            {
                return;
            }

            // The map-room hint is tried only once the minimap step is done. While it shows, the
            // tutorial floor is locked and Close is disabled, so the player must pick the room.
            if (TutorialPromptUI.HasTutorialized(TutorialPromptUI.TutorialButtonType.MiniMap)
                && this.allTheGui.SetTutorialButton(TutorialPromptUI.TutorialButtonType.MapRoom))
            {
                this.allTheGui.ActivateTutorialPrompt();
                this.CloseMapButton.IsInteractable = false;
                this.updateMap(tutorialRoomFloor, false);
            }
            else
            {
                var player = ObjectTracker.Instance.Player;
                var targetMarker = player.CurrentRoom;
                var playerIsOnMap = this.mapBase.IsRoomOnMap(targetMarker.Id);
                // Falls back to floor 0 when the player's current room is not on the map.
                var floorNum = playerIsOnMap ? targetMarker.floor : 0;
                this.updateMap(floorNum);
                this.allTheGui.DeactivateTutorialPrompt();
                this.CloseMapButton.IsInteractable = true;
            }

            this.setConfirmMoveDialogActive(false);            
        }

        void Update()
        {
            GuiUtils.UpdateTooltipFull(this, this.tooltip);
            ModalControl.UpdateTopLevelControlCancelBehavior(this, this.transitioner);
        }

        private void updateMap(int activeFloor, bool allowChangingFloors = true)
        {
            // On floor 1 only Down is enabled, and on floor 0 only Up is; any other floor, or
            // allowChangingFloors false, disables both.
            FloorDownButton.IsInteractable = (1 == activeFloor) & allowChangingFloors;
            FloorUpButton.IsInteractable = (0 == activeFloor) & allowChangingFloors;

            mapBase.UpdateMap(activeFloor);
        }

        private void onConfirmMove()
        {
            var tracker = ObjectTracker.Instance;
            this.setConfirmMoveDialogActive(false);
            this.allTheGui.ClearTutorialButton(TutorialPromptUI.TutorialButtonType.MapRoom, true, true);

            if (this.lastRoomDestination.HasValue)
            {
                Logging.Logger.MapWarped(this.lastRoomDestination.Value);
                // The map closes before the player's movement target is set.
                this.transitioner.CloseSelfOrChild();
                var roomMarker = tracker.RoomMarker(this.lastRoomDestination.Value);
                var newGoalH = tracker.PlayerMove.SetTarget(roomMarker, false, false, true);
                // If targeting the room gives no goal, or a goal not in progress, each of the
                // room's stage markers is tried in turn until one starts. If none starts, the last
                // attempt simply stands.
                if (!newGoalH.HasValue || !tracker.Player.IsGoalInProgress(newGoalH.Value))
                {
                    foreach (StageMarker doorMarker in roomMarker.StageMarkers)
                    {
                        newGoalH = tracker.PlayerMove.SetTarget(doorMarker, false, false, true);
                        if (newGoalH.HasValue && tracker.Player.IsGoalInProgress(newGoalH.Value))
                        {
                            break;
                        }
                    }
                }
                this.lastRoomDestination = null;
            }
            else if (this.lastCharacterDestination.HasValue)
            {
                // Switches back to exploration before following the stored character.
                this.allTheGui.ActivateExploration(true);
                tracker.PlayerMove.FollowCharacter(tracker.CharacterMovement(this.lastCharacterDestination.Value), null, 2f, false);
                this.lastCharacterDestination = null;
            }
        }

        private void onCancelMove()
        {
            this.setConfirmMoveDialogActive(false);
        }

        private void setConfirmMoveDialogActive(bool value)
        {
            // The catcher and dialog always show and hide together, so a visible dialog can always
            // be dismissed by clicking outside.
            this.confirmMoveDialogClickCatcher.SetActive(value);
            this.confirmMoveDialog.gameObject.SetActive(value);
        }

        private void InitializeOnPlayerCharacterWarp(CharacterId cid)
        {
            this.lastRoomDestination = null;
            this.lastCharacterDestination = cid;
            this.builder.Clear();
            this.builder.AppendFormat("Go to {0}?", UiStrings.FormatCharacterName(cid));
            this.confirmMoveText.SetText(this.builder);
            this.setConfirmMoveDialogActive(true);
        }
    }
}
