using System.Collections.Generic;
using System.Linq;
using Elsinore.Game;
using Microsoft.FSharp.Core;
using UnityEngine;
using UnityEngine.UI;

namespace Elsinore.Ui
{
    /// <summary>
    /// The timeline: a row per character (the avatar excepted) with an icon for each item of
    /// Timeline.CreateTimelines, in time order. Future items come from a simulation of the rest of
    /// the loop without player actions, run each time the timeline opens.
    /// </summary>
    public class TimelineUI : MonoBehaviour, IRootModalCanvas, IActivatableModalCanvas
    {
        [SerializeField, Tooltip("The button to close the timeline.")]
        ElsinoreButton CloseButton;

        [SerializeField, Tooltip("Holds one row per character.")]
        VerticalLayoutGroup Rows;

        [SerializeField, Tooltip("A character's row; its portrait comes first, then the icons.")]
        HorizontalLayoutGroup RowPrefab;

        [SerializeField]
        CharacterPortrait PortraitPrefab;

        [SerializeField]
        TimelineIcon IconPrefab;

        [SerializeField, Tooltip("Folder under Textures/TimelineRoomIcons holding the room icons.")]
        string IconSubdirectory;

        /// <summary>
        /// The simulated end-of-loop state the timeline was last built from (null until it first
        /// opens); the console's simulated analysis reads it.
        /// </summary>
        public static GameState LastCalculatedGameState { get; private set; }

        AllTheGui allTheGui;
        AllTheGui.UiTransitions transitioner;
        TimelineIconMap iconMap;
        readonly List<TimelineIcon> pastIcons = new List<TimelineIcon>();
        readonly List<TimelineIcon> futureIcons = new List<TimelineIcon>();

        ElsinoreButton IModalControl.CloseButton => CloseButton;

        void Awake()
        {
            allTheGui = ObjectTracker.Instance.Gui;
            transitioner = new AllTheGui.UiTransitions(allTheGui, this);
            ModalControl.InitializeTopLevelControlCancelBehavior(this, transitioner);
        }

        void IInitializable.Initialize()
        {
        }

        public void Activate()
        {
            allTheGui.ClearTutorialButton(TutorialPromptUI.TutorialButtonType.Timeline, true, true);
            var info = ObjectTracker.Instance.Info;
            var state = info.State;

            var api = new DummyScriptApi();
            var future = state.CloneWithoutBackgroundEvents();
            Simulator.simulateActionlessGame(future, api, b => api.IsPlayerAttending = b);
            LastCalculatedGameState = future;

            var characters = info.Data.Names.CharacterIds.Where(c => c != info.Data.Names.Avatar).ToArray();
            var timelines = Timeline.CreateTimelines(GameInitialization.DebugConfig, state, FSharpOption<GameState>.Some(future), characters);

            iconMap = iconMap ?? new TimelineIconMap(IconSubdirectory);
            pastIcons.Clear();
            futureIcons.Clear();
            var now = state.Schedule.CurrentTime;
            GuiUtils.PopulateLayoutGroup(timelines, Rows, RowPrefab, GuiUtils.PopulateConfig.DoNotResize, (i, timeline, row) =>
            {
                var items = timeline.Item2.OrderBy(item => item.StartTime).ToArray();
                GuiUtils.PopulateLayoutGroup(items, row, IconPrefab, GuiUtils.PopulateConfig.DoNotResize,
                    (j, item, icon) => setUpIcon(icon, item, state, now));
                var portrait = Instantiate(PortraitPrefab, row.transform, false);
                portrait.transform.SetAsFirstSibling();
                portrait.SetCharacter(timeline.Item1);
            });

            tutorialize();
        }

        void setUpIcon(TimelineIcon icon, TimelineItem item, GameState state, int now)
        {
            HEventId? shownEvent = null;
            switch (item.Type)
            {
                case TimelineType.Event e:
                    shownEvent = e.Item.bmj;
                    // bmk: the player attended it; a past event not attended was missed.
                    if (e.Item.bmk) icon.EnableActive();
                    else if (item.EndTime < now) icon.EnableMissed();
                    break;
                case TimelineType.Present _:
                    icon.EnablePresent();
                    break;
                case TimelineType.ImpossibleEvent e:
                    // An invited event the simulation says will not happen.
                    shownEvent = e.Item;
                    icon.EnableMissed();
                    break;
            }
            if (shownEvent.HasValue)
            {
                var room = state.Lookup.PrimitiveEventsOf(shownEvent.Value)[0].Rooms[0];
                icon.SetBackgroundImage(iconMap[room], TimelineIcon.Alignment.Left);
                (item.StartTime <= now ? pastIcons : futureIcons).Add(icon);
            }
            if (item.DidDie)
            {
                icon.EnableDeath();
            }
        }

        /// <summary>
        /// Once the timeline button has been taught, the first opening with a past event points at
        /// it, and a later one with a future event points at that.
        /// </summary>
        void tutorialize()
        {
            if (TutorialPromptUI.HasTutorialized(TutorialPromptUI.TutorialButtonType.Timeline))
            {
                if (pastIcons.Count > 0 && allTheGui.SetTutorialButton(TutorialPromptUI.TutorialButtonType.TimelinePastEvent)
                    || futureIcons.Count > 0 && TutorialPromptUI.HasTutorialized(TutorialPromptUI.TutorialButtonType.TimelinePastEvent)
                       && allTheGui.SetTutorialButton(TutorialPromptUI.TutorialButtonType.TimelineFutureEvent))
                {
                    allTheGui.ActivateTutorialPrompt();
                    return;
                }
            }
            allTheGui.DeactivateTutorialPrompt();
        }

        /// <summary>
        /// The first past (or future) event icon of the last build, or null when there is none.
        /// </summary>
        public TimelineIcon GetTimelineIcon(bool isPastIcon)
        {
            var icons = isPastIcon ? pastIcons : futureIcons;
            return icons.Count > 0 ? icons[0] : null;
        }

        void Update()
        {
            ModalControl.UpdateTopLevelControlCancelBehavior(this, transitioner);
        }

        void OnDisable()
        {
            // Closing the timeline ends its event prompt, which counts as shown.
            allTheGui.ClearTutorialButton(TutorialPromptUI.TutorialButtonType.TimelinePastEvent, true, true);
            allTheGui.ClearTutorialButton(TutorialPromptUI.TutorialButtonType.TimelineFutureEvent, true, true);
        }
    }
}
