using System;
using System.Linq;
using System.Text;
using static Obbevo.Logic;
using Elsinore.Ui;
using Elsinore.Game;
using static Elsinore.Logging;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Elsinore.Ui
{
	/// <summary>
	/// Journal tab listing characters whose bio leads are complete; rebuilt each time the tab is
	/// enabled.
	/// </summary>
	public class JournalCharactersTab : MonoBehaviour
	{
		/// <summary>
		/// The object that retains handles on the character selection buttons.
		/// </summary>
		[SerializeField] [Tooltip("The layout component for organizing the character portrait buttons.")]
		LayoutGroup CharacterButtonGroup;

		/// <summary>
		/// The character portrait for the character being inspected.
		/// </summary>
		[SerializeField] [Tooltip("The character portrait for the currently-viewed character.")]
		CharacterPortrait HighlightedPortrait;

		/// <summary>
		/// The character's name.
		/// </summary>
		[SerializeField] [Tooltip("The text providing the character's name.")]
		TextMeshProUGUI TitleText;

		/// <summary>
		/// The title of the character.
		/// </summary>
		[SerializeField] [Tooltip("The text providing the character's title.")]
		TextMeshProUGUI SlugText;

		/// <summary>
		/// The description of the character itself.
		/// </summary>
		[SerializeField] [Tooltip("The text providing the description of the character.")]
		TextMeshProUGUI DescriptionText;

		/// <summary>
		/// The scrollbar for looking at the character details
		/// </summary>
		[SerializeField] [Tooltip("The scrollbar used in the character detail view.")]
		UiScrollbar CharacterDetailScrollbar;

		/// <summary>
		/// The prefab to instantiate to make the buttons for character selections
		/// </summary>
		[SerializeField] [Tooltip("The prefab for instantiating the character selection buttons.")]
		CharacterPortrait buttonPrefab;

		ImTheBoss boss;
		ObjectTracker tracker;

		/// <summary>
		/// The StringBuilder is kept to reduce the amount of memory churn.
		/// </summary>
		StringBuilder builder;

		/// <summary>
		/// Grab the tracker and boss references.
		/// </summary>
		void Awake()
		{
			tracker = ObjectTracker.Instance;
			boss = tracker.Boss;
			builder = new StringBuilder();
		}

		/// <summary>
		/// Check character bios.
		/// </summary>
		void OnEnable ()
		{
			// Enabling before the game is initialised leaves the tab as it was.
			if (!boss.IsGameInitialized)
			{
				return;
			}

			// Check for lead completion and map to the text.
			var completed =
				GuiUtils.CheckAllLeads(Elsinore.Game.LeadType.Bio, tracker.Info.Data.CharacterBios.List, boss.Info.State);

			// This function chooses which character to display.
			Action<CharacterId> onSelect = id =>
			{
				GuiUtils.LeadText leadText = completed.GetOrElse(id.Name, null);

				// Make the highlighted portrait correspond to the given character ID.
				CharacterBehavior character = tracker.CharacterMovement(id).GetComponent<CharacterBehavior>();
				// The avatar always uses the living portrait, whatever its CharacterBehavior
				// reports.
				if (id == tracker.Info.Data.Names.Avatar || character.IsAlive)
				{
					HighlightedPortrait.SetCharacter(id);
				}
				else
				{
					HighlightedPortrait.SetCharacter(id, "dead");
				}

				// "NO CHARACTER BIO" appears only when the id has no completed lead, which the
				// filter below normally prevents.
				UiStrings.SetTextWithLineHeight(TitleText, builder, (leadText == null) ? "NO CHARACTER BIO" : leadText.Title);
				UiStrings.SetTextWithLineHeight(SlugText, builder, (leadText == null) ? "NO CHARACTER BIO" : leadText.Subtitle);
				UiStrings.SetTextWithLineHeight(DescriptionText, builder, (leadText == null) ? "NO CHARACTER BIO" : leadText.Content);

				// Jump to the top of the detail text.
				CharacterDetailScrollbar.value = 1f;
			};

			// Load and display a button for each character in the list.
			CharacterId[] characterIds =
				tracker.Info.Data.CharacterBios.List
					.Where(lead => completed.GetOrElse(lead.Id, null) != null)
					.Select(lead => new CharacterId(lead.Id))
					.ToArray();

			GuiUtils.PopulateLayoutGroup(
				characterIds,
				CharacterButtonGroup,
				buttonPrefab,
				GuiUtils.PopulateConfig.DoNotResize,
				(int index, CharacterId id, CharacterPortrait portrait) =>
				{
					CharacterBehavior character = tracker.CharacterMovement(id).GetComponent<CharacterBehavior>();
					if (id == tracker.Info.Data.Names.Avatar || character.IsAlive)
					{
						portrait.SetCharacter(id);
					}
					else
					{
						portrait.SetCharacter(id, "dead");
					}

					// The click listener captures the id for this button so each opens its own
					// character.
					portrait.GetComponent<ElsinoreButton>().OnClick.AddListener(() => onSelect(id));
				});

			// Select the first character
			if (characterIds.Length > 0)
			{
				// With no completed bios the detail panel keeps its previous contents.
				onSelect(characterIds[0]);
			}

			Elsinore.Logging.Logger.JournalCharactersOpened();
		}
	}
}
