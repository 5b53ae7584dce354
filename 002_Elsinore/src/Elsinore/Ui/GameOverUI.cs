// -*- C# -*-
using Elsinore.Game;
using static Elsinore.Game.Model;
using Obbevo;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

namespace Elsinore.Ui
{
	/// <summary>
	/// A stage direction that opens the game-over UI with an optional ending, a message and a next
	/// mode. Its Activate returns false and IsDone always returns false.
	/// </summary>
	public sealed class GameOverDirection : IStageDirection {
		private readonly EndingId? ending;
		private readonly string message;
		private readonly GameMode? nextMode;
		
		public GameOverDirection(EndingId? ending, string message, GameMode? nextMode=null) { 
			this.ending = ending;
			this.message = message;
			this.nextMode = nextMode;
		}

		/// <summary>
		/// PerfectDay continues into MainGame; every other mode repeats itself.
		/// </summary>
		private static GameMode defaultNextMode(GameMode current) {
			if (current == GameMode.PerfectDay) return GameMode.MainGame;
			return current;
		}

		public bool Activate(StageDirector director, ObjectTracker tracker) {
			// An explicitly supplied nextMode takes precedence over the default mapping.
			var mode = nextMode ?? defaultNextMode(tracker.Info.Data.Mode);
			new AllTheGui.UiTransitions(tracker.Gui, null).ActivateGameOver(ending, message, mode);
			return false;
		}

		public string Category => "GameOver";
		public float? GetDurationEstimateInRealSeconds() { return null; }

		public bool IsDone(ObjectTracker tracker) { return false; }
	}
	
	/// <summary>
	/// Game over UI.
	/// </summary>
	public class GameOverUI : MonoBehaviour, IRootModalCanvas, IInitializable, IActivatableModalCanvas<(EndingId? ending, string message, GameMode playAgainMode)> {
		[SerializeField]
		[Tooltip("The base page (container) that holds all of the ending text.")]
		private Image EndingUnlockPage = null;
		[SerializeField]
		[Tooltip("The texture that fades in on top of the page.")]
		private Image EndingUnlockTexture = null;
		[SerializeField] TextMeshProUGUI EndingTitleFor = null;
		[SerializeField] TextMeshProUGUI EndingTitleWhat = null;
		[SerializeField] TextMeshProUGUI EndingDescription = null;
		[SerializeField] ElsinoreButton ConfirmEndingButton = null;
		[SerializeField] ElsinoreButton CancelEndingButton = null;
		[SerializeField] TextMeshProUGUI FateUnlockedHeader = null;

		[SerializeField] Image NormalEndingPage = null;
		[SerializeField] TextMeshProUGUI NormalEndingDescription = null;
		[SerializeField] ElsinoreButton ContinueButton = null;
		
		private DialogBox mundaneGameOverDialog;
		private TextMeshProUGUI mundaneGameOverMessage;

		private DialogBox confirmEndingDialog;
		
		private ImTheBoss boss;
		private AllTheGui allTheGui;

		private Ending activeEnding;
		
		private GameMode nextMode;

		private AllTheGui.UiTransitions transitioner;

		private CanvasGroup[] elementsToFadeIn;
		
		ElsinoreButton IModalControl.CloseButton => null;

		private void Awake() {
			boss = ObjectTracker.Instance.Boss;
			allTheGui = ObjectTracker.Instance.Gui;
			var tracker = ObjectTracker.Instance;
			

			{
				var dialog = GuiUtils.AddPrefab(allTheGui.Settings.GenericDialogBoxPrefab.DialogBoxPrefab, gameObject);
				mundaneGameOverMessage = dialog.AddText("test\ntest\ntest");
				dialog.AddText("Start over from Day 1?");
				dialog.AddButton("Try Again", onResetLoop);
				mundaneGameOverDialog = dialog;
			}
			
			{
				var dialog = GuiUtils.AddPrefab(allTheGui.Settings.GenericDialogBoxPrefab.DialogBoxPrefab, gameObject);
				dialog.AddText("This will be inscribed as the true fate of Elsinore Castle, ending you from your endless loop. <br> There will be no turning back. <br><b>Your save progress will be deleted.</b>");
				// Confirming selects the shown ending with a white fade, while "Not Yet" resets
				// the loop like the other exit buttons.
				dialog.AddTwoHorizontalButtons("Choose This Ending", () => boss.SelectEnding(transitioner, activeEnding.Id, FadeColor.White), "Not Yet", onResetLoop);
				confirmEndingDialog = dialog;
			}

			ConfirmEndingButton.OnClick.AddListener(onSelectEnding);

			CancelEndingButton.OnClick.AddListener(onResetLoop);
			
			ContinueButton.OnClick.AddListener(onResetLoop);

			transitioner = new AllTheGui.UiTransitions(ObjectTracker.Instance.Gui, this);
			
			// Order matters because Activate fades these by index: 0 page, 1 header, 2 texture, 3
			// what-title, 4 for-title, 5 description, 6 the confirm button's parent row.
			elementsToFadeIn = new[] {
				EndingUnlockPage.GetComponent<CanvasGroup>(),
				FateUnlockedHeader.GetComponent<CanvasGroup>(),
				EndingUnlockTexture.GetComponent<CanvasGroup>(),
				EndingTitleWhat.GetComponent<CanvasGroup>(),
				EndingTitleFor.GetComponent<CanvasGroup>(),
				EndingDescription.GetComponent<CanvasGroup>(),
				ConfirmEndingButton.transform.parent.GetComponent<CanvasGroup>()
			};
		}

		public void Initialize() {}
		
		/// <summary>
		/// There are three paths. With an ending and ForceConfirmEnding true, the ending is
		/// selected at once with a black fade. With an ending and HaveEndingBook true, the ending
		/// page is shown. Otherwise the normal page shows the message after a black fade.
		/// </summary>
		public void Activate((EndingId? ending, string message, GameMode playAgainMode) arg) {
			var (ending, message, playAgainMode) = arg;

			// Cleared first so the confirm dialog never acts on an ending from an earlier
			// activation.
			activeEnding = null;
			nextMode = playAgainMode;

			var isWarp = boss.Info.State.Logic.IsTrue(Atom.HaveEndingBook);

			if (ending.HasValue && boss.Info.State.Logic.IsTrue(Atom.ForceConfirmEnding)) {
				var e = boss.Info.State.Lookup.Ending(ending.Value);
				boss.SelectEnding(transitioner, e.Id, FadeColor.Black);
				return;
			}
			
			if (isWarp && ending.HasValue) {
				var e = boss.Info.State.Lookup.Ending(ending.Value);
				activeEnding = e;
				
				// The ending counts as new when the loop recorded in the provenance of its
				// UnlockedEnding atom equals the current loop. For example, an ending unlocked in
				// loop 5 during loop 5 animates in, while one from loop 3 appears at full alpha.
				var isNewlyUnlocked = boss.Info.State.Logic.ProvenanceOf(Atom.UnlockedEnding(ending.Value)).Loop == boss.Info.State.Schedule.GameTime.Loop;
				
				foreach (var element in elementsToFadeIn) {
					element.alpha = isNewlyUnlocked ? 0f : 1f;
				}
				FateUnlockedHeader.gameObject.SetActive(isNewlyUnlocked);

				GuiUtils.EnableChildAndDisableOthers(EndingUnlockPage);
				EndingTitleWhat.text = e.SacrificeWhat;
				EndingTitleFor.text = e.SacrificeFor;
				EndingDescription.text = e.Description;

				Debug.Log($"newly unlocked? {isNewlyUnlocked}");
				
				// The confirm button appears only when the scene was reached from the ending book,
				// where EndingSelectUI asserts this atom.
				if (!boss.Info.State.Logic.IsTrue(Atom.SceneAccessedFromEndingUi)) {
					ConfirmEndingButton.gameObject.SetActive(false);
				}
				else {
					ConfirmEndingButton.gameObject.SetActive(true);
				}

				// The header fades on its own. The page and then each later element start only
				// when the previous fade completes, and the music sting begins once the page has
				// finished fading in.
				if (isNewlyUnlocked) {
					allTheGui.FadeInCanvasGroup(elementsToFadeIn[1], 1f, null);
					
					allTheGui.FadeInCanvasGroup(elementsToFadeIn[0], .02f, () => {
						ObjectTracker.Instance.SoundManager.SetMusicState("M_Great_Book_EndSting_Live", true);
						allTheGui.FadeInCanvasGroup(elementsToFadeIn[2], .02f, () => {
							allTheGui.FadeInCanvasGroup(elementsToFadeIn[3], .012f, () => {
								allTheGui.FadeInCanvasGroup(elementsToFadeIn[4], .012f, () => {
									allTheGui.FadeInCanvasGroup(elementsToFadeIn[5], .0035f, () => {
										allTheGui.FadeInCanvasGroup(elementsToFadeIn[6], .05f, null);
									});
								});
							});
						});
					});
				}
			}
			else {
				
				GuiUtils.DisableAllChildren<GameOverUI>(this);
				// Children are disabled first. The transition callback then enables only the
				// normal page and fills in the message.
				transitioner.FadeUiToAndBack(FadeColor.Black, 2f, 1f, () => {
						GuiUtils.EnableChildAndDisableOthers(NormalEndingPage);
						NormalEndingDescription.text = message;}, () => {});

			}
		}

		/// <summary>
		/// Used by "Try Again", "Not Yet", Cancel and Continue. The loop resets into nextMode only
		/// after the 1.5-second fade to black finishes.
		/// </summary>
		private void onResetLoop() {
			transitioner.FadeUiTo(FadeColor.Black, 1.5f, () => boss.ResetLoop(nextMode));
		}

		/// <summary>
		/// This only opens the confirmation dialog; the ending is chosen from its button.
		/// </summary>
		private void onSelectEnding() {
			confirmEndingDialog.gameObject.SetActive(true);
		}
	}
}
