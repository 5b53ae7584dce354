using System.Linq;
using System.Text;
using static Obbevo.Logic;
using Elsinore.Game;
using Elsinore.Ui;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Elsinore.Ui
{
	/// <summary>
	/// Journal tab listing acquired hearsay by category, with one exclusive toggle per category.
	/// </summary>
	public class JournalHearsayTab : MonoBehaviour
	{
		public TitleAndDescriptionContainer HearsayEntryPrefab;
		public VerticalLayoutGroup HearsayGroup;

		public UiToggle CategoryEntryPrefab;
		public VerticalLayoutGroup CategoryGroup;

		ImTheBoss boss;

		/// <summary>
		/// The StringBuilder is kept to reduce the amount of memory churn.
		/// </summary>
		StringBuilder builder;

		/// <summary>
		/// Grab the boss reference.
		/// </summary>
		void Awake ()
		{
			boss = ObjectTracker.Instance.Boss;
			builder = new StringBuilder();
		}

		/// <summary>
		/// Populate the hearsay categories.
		/// </summary>
		void OnEnable ()
		{
			if (!boss.IsGameInitialized)
			{
				return;
			}

			// Compute the categories as follows:
			//
			//   1. Gather the list of all information which has been acquired.
			//   2. Consider the super-set of categories in the information list:
			//      a. Filter these to only those categories are supported in the dialog.
			//      b. Filter out play categories that can not be displayed at the moment.
			//   3. Ensure each category is actually in that list.
			Information[] allAcquiredInformation
				= boss.GetComponent<InfoManager>().AcquiredHearsay.ToArray();

			LogicState logic = boss.Info.State.Logic;
			// A category appears only if some acquired hearsay has it; play categories also need
			// the player-can-change-play atom to be true.
			string[] categories =
				boss.Info.Data.Information.Categories
					.Where(c => allAcquiredInformation.Any(i => i.Categories.Contains(c)))
					.Where(c => !PresentUI.IsPlayCategory(c) || logic.IsTrue(PresentUI.PlayerCanChangePlayAtom))
					.ToArray();

			// We need to check if the first toggle exists.
			UiToggle firstToggle = null;

			GuiUtils.PopulateLayoutGroup(
				categories,
				CategoryGroup,
				CategoryEntryPrefab,
				GuiUtils.PopulateConfig.DoNotResize,
				(int index, string category, UiToggle gameobj) =>
				{
					gameobj.GetComponent<TextContainer>().Text.text = category;

					// Only the on event reloads entries, so switching categories loads each list
					// once.
					gameobj.OnValueChange.AddListener(isOn =>
					{
						if (isOn)
						{
							onCategorySelected(category);
						}
					});

					// If this is a play category, flag it as such.
					if (PresentUI.IsPlayCategory(category))
					{
						gameobj.DoUseAlternateColors = true;
					}

					// The first populated toggle is turned on below, so the first category shows
					// on open.
					if (firstToggle == null)
					{
						firstToggle = gameobj;
					}
				});

			// Enable the first toggle by default.
			if (firstToggle != null)
			{
				// Setting IsOn raises OnValueChange, which runs onCategorySelected for that
				// category.
				firstToggle.IsOn = true;
			}

			Elsinore.Logging.Logger.JournalHearsayOpened();
		}

		/// <summary>
		/// Handle swap from one info category to another.
		/// </summary>
		/// <param name="category">The target category to load.</param>
		private void onCategorySelected(string category)
		{
			// The entry list is resized to fit content, unlike the category list, which keeps its
			// size.
			GuiUtils.PopulateLayoutGroup(
				boss.GetComponent<InfoManager>().AcquiredHearsay.Where(i => i.Categories.Contains(category)).ToArray(),
				HearsayGroup,
				HearsayEntryPrefab,
				GuiUtils.PopulateConfig.ResizeToFitContent,
				(int index, Information info, TitleAndDescriptionContainer gameobj) =>
				{
					gameobj.Title.text = info.Name;
					UiStrings.SetTextWithLineHeight(gameobj.Description, builder, info.ShortDescription);
				});
		}
	}
}
