// -*- C# -*-
using System.Collections.Generic;
using System.Linq;
using Obbevo;
using static Obbevo.Logic;
using static Elsinore.Game.Model;
using Elsinore.Game;
using Rewired;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Video;
using TMPro;

namespace Elsinore.Ui
{
    /// <summary>
    /// Shows a book of endings with one ending per page. On activation it takes the endings marked
    /// visible in the book. Unlocked endings show their description, full still and a revisit
    /// button. The others show placeholder text and a faded still.
    /// </summary>
    public class EndingSelectUI : MonoBehaviour, IRootModalCanvas, IInitializable, IActivatableModalCanvas
    {
        [SerializeField] TextMeshProUGUI tooltip = null;
        
        [Header("Ending Elements")] 
        [SerializeField] [Tooltip("The parent object of all on page elements (deactivated for blank page)")]
        private GameObject contentPanel = null;
        [SerializeField] private TextMeshProUGUI sacrificeWhatText = null;
        [SerializeField] private TextMeshProUGUI sacrificeForText = null;
        [SerializeField] private Image icon = null;
        [SerializeField] private TextMeshProUGUI description = null;
        [SerializeField] ElsinoreButton RevisitEndingButton = null;

        [SerializeField] private Image book = null;
        [SerializeField] private Sprite BookStart = null;
        [SerializeField] private Sprite BookMid = null;
        [SerializeField] private Sprite BookMid2 = null;
        [SerializeField] private Sprite BookEnd = null;
        
        [SerializeField] private Image Background = null;

        [Header("Other Buttons")]
        [SerializeField] ElsinoreButton NextPageButton = null;
        [SerializeField] ElsinoreButton PrevPageButton = null;
        [SerializeField] ElsinoreButton[] BurnBookButtons = null;
        
        [Header("Other Buttons")]
        [SerializeField] private Sprite NormalBackground = null;
        [SerializeField] private Sprite LeftTurnBackground = null;
        [SerializeField] private Sprite RightTurnBackground = null;
        
        /// <summary>
        /// Holds every ending whose IsVisibleInBook is set, whether or not it is unlocked, in data
        /// order. A page number is an index into this array, and TotalPages is its length.
        /// </summary>
        private Ending[] UnlockedEndings;
        private int TotalPages;
        private int CurrentPage;
        
        private AllTheGui gui;

        /// <summary>
        /// Set by Activate and cleared in OnDisable, so the music and ambience are restored once
        /// per opening, and not when the object is disabled without having been activated.
        /// </summary>
        private bool isOpen;
        
        private AllTheGui.UiTransitions transitioner;
        
        ElsinoreButton IModalControl.CloseButton => null;
        
        private void Awake() {
            var tracker = ObjectTracker.Instance;
            
            // Stays hidden until populate accepts a page, so with no visible endings the book
            // shows a blank page.
            contentPanel.SetActive(false);

            gui = tracker.Gui;
            
            transitioner = new AllTheGui.UiTransitions(gui, this);

            isOpen = false;
            
            gui.AddClickCatcher(gameObject, transitioner.CloseSelf);

            // The page buttons ask for the neighbouring index, and populate ignores anything
            // outside 0..TotalPages-1, so a stray click past either end changes nothing.
            NextPageButton.OnClick.AddListener(() => populate(CurrentPage + 1));
            
            PrevPageButton.OnClick.AddListener(() => populate(CurrentPage - 1));
            
            // Hovering a page button shows a page-turn overlay. On exit NormalBackground is
            // passed, which setBackground treats as hiding the overlay.
            NextPageButton.OnHoverEnterEvt.AddListener(() => setBackground(RightTurnBackground));
            PrevPageButton.OnHoverEnterEvt.AddListener(() => setBackground(LeftTurnBackground));
            
            NextPageButton.OnHoverExitEvt.AddListener(() => setBackground(NormalBackground));
            PrevPageButton.OnHoverExitEvt.AddListener(() => setBackground(NormalBackground));

            {
                // The dialog is built once here and reused. "Take Me There" reads
                // UnlockedEndings[CurrentPage] when clicked, so it targets the page on screen at
                // confirmation. That page exists only after Activate has run, and the revisit
                // button is only shown once populate has accepted a page.
                var dialogCanvas = gui.CreateCanvas<GenericDialogBoxUI>(gui.Settings.GenericDialogBoxPrefab, "RevisitConfirmCanvas");
                dialogCanvas.Dialog.CloseAction = () => dialogCanvas.gameObject.SetActive(false);
                dialogCanvas.Dialog.AddText("Abandon current timeline and revisit the event that cemented this fate?");
                dialogCanvas.Dialog.AddButton("Take Me There",
                    () => onConfirmRevisitEnding(UnlockedEndings[CurrentPage].Id));
                dialogCanvas.Dialog.AddButtonWithDefaultCloseBehavior("Stay");
                // The close action only deactivates the dialog, so each click here re-shows the
                // same instance.
                RevisitEndingButton.OnClick.AddListener(() => {
                    ObjectTracker.Instance.SoundManager.PostGlobalEvent("Fates_Book_Select");
                    dialogCanvas.gameObject.SetActive(true);
                });
            }

            {
                // Every burn-book button opens this single dialog. Confirming selects END_Revenge
                // with a fire fade through the same transitioner that closes this canvas.
                var dialogCanvas = gui.CreateCanvas<GenericDialogBoxUI>(gui.Settings.GenericDialogBoxPrefab, "BurnBookConfirmCanvas");
                dialogCanvas.Dialog.CloseAction = () => dialogCanvas.gameObject.SetActive(false);
                dialogCanvas.Dialog.AddText("<b>Sacrifice Choice for Revenge?</b>\n" +     
                                            "If you damage the book, you, Quince, and everyone else will be trapped for eternity.\n" +
                                            "<b>There will be no going back.</b>");
                dialogCanvas.Dialog.AddButton("Let It Burn",
                    () => ObjectTracker.Instance.Boss.SelectEnding(transitioner, new EndingId("END_Revenge"),
                        FadeColor.Fire));
                dialogCanvas.Dialog.AddButtonWithDefaultCloseBehavior("Back Down");
                foreach (var BurnBookButton in BurnBookButtons) {
                    BurnBookButton.OnClick.AddListener(() => dialogCanvas.gameObject.SetActive(true));
                }
            }
        }

        void IInitializable.Initialize() {}

        private void Update() {
            GuiUtils.UpdateTooltipFull(this, tooltip);
            // Cancel input is routed through the transitioner, the same path the click catcher
            // uses to close this canvas.
            ModalControl.UpdateTopLevelControlCancelBehavior<EndingSelectUI>(this, transitioner);
        }
        
        /// <summary>
        /// The list is rebuilt on every opening, so endings that became visible since the last
        /// opening appear, and the book always reopens at page 0.
        /// </summary>
        void IActivatableModalCanvas.Activate() {
            var gameInfo = ObjectTracker.Instance.Info;
            var endings = gameInfo.Data.Endings.List;
            var State = gameInfo.State.Logic;
            var unlockedEndings = endings.Where(e => e.IsVisibleInBook).ToArray();
            TotalPages = unlockedEndings.Length;
            UnlockedEndings = unlockedEndings;
            
            // The burn-book buttons appear only once END_Revenge is an unlocked ending in the
            // logic state.
            foreach (var BurnBookButton in BurnBookButtons) {
               BurnBookButton.gameObject.SetActive(State.IsTrue(Atom.UnlockedEnding(new EndingId("END_Revenge"))));
            }
            
            // If no ending is visible, populate(0) is rejected by its range check and changes
            // nothing.
            populate(0);

            ObjectTracker.Instance.SoundManager.SetMusicState("M_Great_Book", true);
            
            ObjectTracker.Instance.SoundManager.PostGlobalEvent("Duck_Ambience");
            
            isOpen = true;
        }

        /// <summary>
        /// This undoes the music state and ambience ducking that Activate set up, and marks the
        /// sound logic dirty so it is re-evaluated.
        /// </summary>
        private void OnDisable() {
            if (isOpen)
            {
                isOpen = false;
                ObjectTracker.Instance.SoundManager.SetMusicState(SoundManager.musicNothingStateName, true);
                ObjectTracker.Instance.SoundManager.PostGlobalEvent("Unduck_Ambience");
                ObjectTracker.Instance.SoundManager.SetLogicDirty();
            }
        }

        /// <summary>
        /// NormalBackground is never drawn. It means "no overlay", so the overlay image is
        /// deactivated instead.
        /// </summary>
        private void setBackground(Sprite s) 
        {
            if (s == NormalBackground) 
            {
                Background.gameObject.SetActive(false);
                return;
            }

            Background.sprite = s;
            Background.gameObject.SetActive(true);
        }

        /// <summary>
        /// The still is loaded from Resources by the ending's Icon, for example Icon "X" gives
        /// "Textures/EndingThumbnails/X". A missing asset logs an error and returns null, which is
        /// then assigned to the icon.
        /// </summary>
        private static Sprite loadStillForEnding(Ending ending) {
            var filename = ending.Icon;

            var sprite = Resources.Load<Sprite>($"Textures/EndingThumbnails/{filename}");
            if (sprite == null) {
                Debug.LogErrorFormat("Unable to load ending still {0}!", filename);
            }

            return sprite;
        }

        /// <summary>
        /// Same lookup with "_Faded" appended, for example "X" gives
        /// "Textures/EndingThumbnails/X_Faded".
        /// </summary>
        private static Sprite loadStillForLockedEnding(Ending ending) {
            var filename = ending.Icon;

            var sprite = Resources.Load<Sprite>($"Textures/EndingThumbnails/{filename}_Faded");
            if (sprite == null) {
                Debug.LogErrorFormat("Unable to load ending still {0}!", filename);
            }

            return sprite;
        }

        /// <summary>
        /// Only pages in 0..TotalPages-1 are accepted. Any other value returns without touching
        /// CurrentPage or the display. Whether a page counts as unlocked comes from the
        /// UnlockedEnding atom for that ending's id, not from its visibility.
        /// </summary>
        private void populate(int page) {
            if (page >= 0 && page < TotalPages) {
                CurrentPage = page;
                contentPanel.SetActive(true);
                var Ending = UnlockedEndings[page];
                sacrificeWhatText.text = Ending.SacrificeWhat;
                sacrificeForText.text = Ending.SacrificeFor;

                var logic = ObjectTracker.Instance.Info.State.Logic;
                if (logic.IsTrue(Atom.UnlockedEnding(UnlockedEndings[page].Id))) {
                    description.text = Ending.Description;
                    RevisitEndingButton.gameObject.SetActive(true);
                    icon.sprite = loadStillForEnding(UnlockedEndings[page]);
                }
                else {
                    description.text = "<i>This world has not yet come to pass.</i>";
                    RevisitEndingButton.gameObject.SetActive(false);
                    icon.sprite = loadStillForLockedEnding(UnlockedEndings[page]);
                }
                


                if (page < 0)
                    book.sprite = BookStart;
                else if (page >= TotalPages)
                    book.sprite = BookEnd;
                else {
                    // Even pages use BookMid and odd pages use BookMid2, for example page 3 gets
                    // BookMid2, so the spread alternates as pages turn.
                    if (page % 2 == 0)
                        book.sprite = BookMid;
                    else
                        book.sprite = BookMid2;
                }
                
                // With TotalPages 4, page 0 hides Prev, page 3 hides Next and pages 1–2 show both.
                // A single page hides both.
                PrevPageButton.gameObject.SetActive(page > 0);
                NextPageButton.gameObject.SetActive(page < TotalPages - 1); //Less than the total pages because it starts at 0
            }
            

        }
        


        /// <summary>
        /// SceneAccessedFromEndingUi is asserted before the jump. GameOverUI checks this atom to
        /// decide whether to show its confirm-ending button. The jump itself runs only after the
        /// 1.5-second fade to white completes.
        /// </summary>
        private void onConfirmRevisitEnding(EndingId ending) {
            var gameInfo = ObjectTracker.Instance.Info;
            var gui = ObjectTracker.Instance.Gui;
            ObjectTracker.Instance.SoundManager.PostGlobalEvent("Fates_Book_Select");
            gameInfo.State.Logic.Assert(Atom.SceneAccessedFromEndingUi, Model.EmptyOrigin(gameInfo.State));
            transitioner.FadeUiTo(FadeColor.White, 1.5f, () => transitioner.ActivateConfirmBookJump(gameInfo.State.Lookup.Ending(ending)));
        }
    }
}
