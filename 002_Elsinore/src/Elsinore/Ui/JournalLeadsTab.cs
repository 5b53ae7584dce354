/*
 * Shows the journal's leads as a list of toggles and fills a title and description panel for
 * whichever toggle is turned on. Awake caches the game root and a reusable string builder. Each
 * OnEnable rebuilds the lead-to-text mapping from current state, refills the list, selects the
 * first row and logs the opening.
 */
using Elsinore.Game;
using static Elsinore.Logging;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TMPro;
using UnityEngine;

namespace Elsinore.Ui
{
    public class JournalLeadsTab : MonoBehaviour
    {
        public LeadItem LeadSelectionPrefab;
        public UnityEngine.UI.VerticalLayoutGroup LeadSelectionGroup;
        public TextMeshProUGUI TitleText;
        public TextMeshProUGUI DescriptionText;

        ImTheBoss boss;
        StringBuilder builder;
        Dictionary<string, GuiUtils.LeadText> leadTextMapping;

        private void Awake()
        {
            this.boss = ObjectTracker.Instance.Boss;
            this.builder = new StringBuilder();
        }

        private void OnEnable()
        {
            // Before the game is initialized there is no lead data or state to read, so the tab
            // keeps whatever it showed before.
            if (!this.boss.IsGameInitialized)
                return;

            this.leadTextMapping = GuiUtils.CheckAllLeads(LeadType.Lead, this.boss.Info.Data.Leads.List, this.boss.Info.State);

            LeadItem firstToggle = null;
            // Only leads that received text are listed, and incomplete ones sort first (key 0
            // before 1). LINQ OrderBy is stable, so data order holds within each group.
            GuiUtils.PopulateLayoutGroup(
                this.boss.Info.Data.Leads.List
                    .Where(l => this.leadTextMapping.ContainsKey(l.Id))
                    .OrderBy(l => GuiUtils.IsLeadComplete(this.boss.Info.State, LeadType.Lead, l) ? 1 : 0)
                    .ToArray(),
                this.LeadSelectionGroup,
                this.LeadSelectionPrefab,
                GuiUtils.PopulateConfig.ResizeToFitContent,
                (index, lead, obj) => 
                {
                    if (firstToggle == null)
                        firstToggle = obj;

                    obj.Text.text = lead.Slug;
                    obj.Toggle.OnValueChange.AddListener((val) => 
                    {
                        if (val)
                        {
                            // The list was filtered to ids in leadTextMapping, so this lookup
                            // finds an entry for every listed lead.
                            var text = this.leadTextMapping.GetOrElse(lead.Id);
                            this.TitleText.text = text.Title;
                            UiStrings.SetTextWithLineHeight(DescriptionText, this.builder, text.Content);
                        }
                    });

                    obj.CompletedIcon.enabled = GuiUtils.IsLeadComplete(this.boss.Info.State, LeadType.Lead, lead);
                });

            if (firstToggle != null)
            {
                // Turning on the first row the callback received fires its listener, so the panel
                // starts filled.
                firstToggle.Toggle.IsOn = true;
            }

            Logging.Logger.JournalLeadsOpened();
        }
    }
}
