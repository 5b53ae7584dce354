/*
 * Lets the player present acquired information to a character. Activation receives the target
 * character, lists each category that at least one acquired item belongs to, and selects the first
 * one. Play categories are listed only for one character id, and only once a logic atom is true.
 * Selecting a category rebuilds the information list with presentable entries sorted first.
 * Selecting an entry fills a preview and enables Present only when it has an unseen scene for true
 * information, or when it is a play entry. Present resolves the scene, starts it through the
 * schedule manager, logs it and adds a history header, reading the selection fields that these
 * handlers share.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Elsinore.Game;
using static Elsinore.Logging;
using Elsinore.Game.EditorSerialization;

namespace Elsinore.Ui
{
	public class PresentUI : MonoBehaviour, IRootModalCanvas, IInitializable, IActivatableModalCanvas<CharacterBehavior>
	{
        /// <summary>
        /// This atom is checked against the logic state in Activate to decide whether play
        /// categories are offered.
        /// </summary>
        public static readonly Obbevo.GroundAtom PlayerCanChangePlayAtom = Model.Atom.BelievesSimple(new CharacterId("ophelia"), "ophelia_can_change_play");

        [SerializeField]
        private UiToggle HearsayEntryPrefab;

        [SerializeField]
        private VerticalLayoutGroup HearsayGroup;

        [SerializeField]
        private UiToggle CategoryEntryPrefab;

        [SerializeField]
        private VerticalLayoutGroup CategoryGroup;

        [SerializeField]
        private ElsinoreButton PresentButton;

        [SerializeField]
        private TextMeshProUGUI PresentPreviewText;

        [SerializeField]
        private CharacterPortrait PresentingTargetPortrait;

        [SerializeField]
        private ElsinoreButton CloseButton;

		[SerializeField]
		private UiScrollbar HearsayScrollbar;
        
        private const string ALREADY_PRESENTED_TEXT = "I've already presented this information to this person.";
        private const string NO_SCENE_TEXT = "This person doesn't care about this information.";

        private CharacterBehavior selectedCharacter;
        // @NOTE: Used to define the category being displayed, so we know which scene to present.
        private string selectedCategory;
        /// <summary>
        /// Set only in the branches of onHearsaySelected that enable Present. The disabled branches
        /// leave the previous value in place.
        /// </summary>
        private Information selectedInformation;

        private ImTheBoss boss;
        private AllTheGui allTheGui;
        private HistoryTracker historyMaker;
		private AllTheGui.UiTransitions transitioner;
        private StringBuilder builder;

        /// <summary>
        /// The match is an ordinal, case-sensitive substring test, so any category name containing
        /// "Play" counts as a play category.
        /// </summary>
        public static bool IsPlayCategory(string category) { return category.Contains("Play"); }


        ElsinoreButton IModalControl.CloseButton
        {
            get { return this.CloseButton; }
        }


		private void Awake()
		{
            var ot = ObjectTracker.Instance;
            allTheGui      = ot.Gui;
            boss           = ot.Boss;
            historyMaker   = ot.HistoryTracker;
			transitioner   = new AllTheGui.UiTransitions(ot.Gui, this);
            builder        = new StringBuilder();

			// The listener reads the selection fields when the button is clicked, not when Awake
			// runs.
			PresentButton.OnClick.AddListener( () =>
			{
                 presentHearsay( selectedCategory, selectedInformation, selectedCharacter.Id );
			});

            CloseButton.OnClick.AddListener(transitioner.CloseSelf);

            // Clicking outside the panel closes it the same way the close button does.
            ot.Gui.AddClickCatcher(gameObject, transitioner.CloseSelf);
        }

        public void Initialize()
        {
            selectedCharacter   = null;
            selectedInformation = null;
        }

        private void presentHearsay( string category, Information info, CharacterId character )
        {
            var scheduleMan = boss.GetComponent<ScheduleManager>();

            SceneId? scene = null;
            // Play entries resolve their scene through the fixed "play" character id rather than
            // the target character. Other entries need a scene for the target.
            if ( IsPlayCategory( category ) )
            {
                scene = info.SceneOf( new CharacterId( "play" ) );
            }
            else if ( info.DoesSceneExistFor( character ) )
            {
                scene = info.SceneOf( character );
            }

            // When no scene is found, only an error is logged and the canvas stays as it is.
            if ( scene.HasValue )
            {
                PresentPreviewText.SetText( string.Empty );
                Logging.Logger.PlayerPresented(info.Id, character);
                var scriptApi = new ScriptApi( boss.GetComponent<ScriptApiManager>(), scene.Value, null, character, true );
                scheduleMan.SetCurrentScene( scene.Value, scriptApi, character );
                historyMaker.AddPresentHeader( info, character );
                return;
            }

            Debug.LogError( "presenting hearsay that doesn't exist!" );
        }

        void IActivatableModalCanvas<CharacterBehavior>.Activate(CharacterBehavior character)
        {
            selectedCharacter = character;

            // The acquired items are copied into an array once, so every category test below scans
            // the same snapshot.
            var allAcquiredInformation = boss.GetComponent<InfoManager>().AcquiredHearsay.ToArray();
            var logic = boss.Info.State.Logic;

            // Presentable informations are ones that are associated with a category that is known.
            // Play categories are only offered to quince, once the player can change the play.
            var availableCategories = boss.Info.Data.Information.Categories
                .Where( c => allAcquiredInformation.Any( i => i.Categories.Contains( c ) )
                    && (!IsPlayCategory( c ) || (character.Id.Name == "quince" && logic.IsTrue(PlayerCanChangePlayAtom))) )
                .ToArray();
                

            // The populate callback captures this variable and keeps the first entry it creates.
            UiToggle firstToggle = null;

            GuiUtils.PopulateLayoutGroup( availableCategories, CategoryGroup, CategoryEntryPrefab, GuiUtils.PopulateConfig.DoNotResize,
                (index, category, gameobj) =>
                {
                    if ( firstToggle == null )
                    {
                        firstToggle = gameobj;
                    }

                    var container = gameobj.GetComponent<TextContainer>(); 
                    container.Text.text = category;

                    gameobj.OnValueChange.AddListener((isOn) =>
                    {
                        if ( isOn )
                        {
                            onCategorySelected( category );
                        }
                    });

                    if ( IsPlayCategory( category ) )
                    {
                        gameobj.DoUseAlternateColors = true;
                    }
                }
            );

            // This requires at least one available category; with none, firstToggle is still null
            // here. Turning this toggle on is the path that reaches onCategorySelected through the
            // listener added above.
            firstToggle.IsOn = true;

            PresentingTargetPortrait.SetCharacter( selectedCharacter.Id );
            PresentPreviewText.SetText( string.Empty );
			HearsayScrollbar.value = 1.0f;
		}

		private void Update()
		{
			ModalControl.UpdateTopLevelControlCancelBehavior(this, transitioner);
		}

        private bool hasSeenInformation( CharacterId npc, InformationId info )
        {
            // "Seen" is a fact in the logic state, keyed by the character and the information id.
            return boss.Info.State.Logic.IsTrue(Model.Atom.HasSeen(npc, info));
        }

        private static void grabFirstLine(StringBuilder sb, SceneManager sman, SceneId scene)
        {
            // Takes the first statement that is an Action wrapping a Dialogue. The "as" cast with
            // "?." turns every other statement into null, so those are skipped.
            var firstLineData = sman.GetScene(scene)
                            .Statements.FirstOrDefault( s => (s.Stmt as Obbevo.Scripting.Ast.StatementT.Action)?.Item.Statement is Obbevo.Scripting.Ast.ActionStatement.Dialogue );
            
            if( firstLineData != null )
            {
                var tup = (Obbevo.Scripting.Ast.ActionStatement.Dialogue) ((Obbevo.Scripting.Ast.StatementT.Action) firstLineData.Stmt).Item.Statement;
                // The dialogue's fourth item is appended inside quotes.
                sb.AppendFormat( "\"{0}\"", tup.Item4 );
            }
            else
            {
                sb.Append( "Failed to get first line TEMP" );
            }
        }

        private void onHearsaySelected( string category, Information info)
        {
            var hasScene       = info.DoesSceneExistFor( selectedCharacter.Id );
            
            var sman = boss.GetComponent<SceneManager>();

            var isUnseen = !hasSeenInformation(selectedCharacter.Id, info.Id);

            this.selectedCategory = category;
            // The builder is shared across selections, so it is cleared before each preview is
            // built.
            builder.Clear();

            // The checks run in order: play entries always allow Present, then false information,
            // then a missing scene, then an already-seen scene. For example, true information that
            // the target has already seen reaches the fourth branch.
            if ( IsPlayCategory( category ) )
            {
                PresentButton.IsInteractable = true;
                // If its the play, we don't know who the character is, so we grab the play from the DB.
                this.selectedInformation     = info;
                SceneId scene = info.SceneOf(new CharacterId("play"));
                grabFirstLine(builder, sman, scene);
            }
            else if ( !boss.GetComponent<InfoManager>().IsTrue( info ) )
            {
                PresentButton.IsInteractable = false;
                builder.Append( "<i>This information isn't true right now.</i>" );
            }
            else if ( !hasScene )
            {
                PresentButton.IsInteractable = false;
                builder.AppendFormat("<i>I don't think {0} cares about this information.</i>", UiStrings.FormatCharacterName(selectedCharacter.Id));
            }
            else if ( !isUnseen )
            {
                PresentButton.IsInteractable = false;
                builder.AppendFormat("<i>{0} has already seen this information.</i>", UiStrings.FormatCharacterName(selectedCharacter.Id));
            }
            else
            {
                PresentButton.IsInteractable = true;
                this.selectedInformation      = info;
                SceneId scene = info.SceneOf(selectedCharacter.Id);
                grabFirstLine(builder, sman, scene);
            }

            PresentPreviewText.SetText(builder);
        }


        private void onCategorySelected( string category )
        {
            var isPlay = IsPlayCategory( category );
            var    infoMan = boss.GetComponent<InfoManager>();

            IEnumerable<Information> allAcquiredInformation = infoMan.AcquiredHearsay;
            Information[] informations;

            if ( isPlay )
            {
                // Any acquired item with any play category is listed, whichever play category was
                // selected.
                informations = allAcquiredInformation
                    .Where( i => i.Categories.Any( c => IsPlayCategory(c) ) ).ToArray();
            }
            else
            {
                informations = allAcquiredInformation.Where( i => i.Categories.Contains( category ) ).ToArray();
                // Array.Sort(keys, items) reorders the entries by rank: 0 when presentable, 1 when
                // already seen or not true, and 2 when the character has no scene. For example,
                // ranks [2, 0, 1] for A, B, C give B, C, A. The sort is not stable, so entries of
                // equal rank may change order.
                Array.Sort( informations.Select( info =>
                {
                    if ( !info.DoesSceneExistFor( selectedCharacter.Id ) ) // Is the character involved at all.
                    {
                        return 2;
                    }
                    else if ( hasSeenInformation( selectedCharacter.Id, info.Id )       // Is the character aware of it.
                        || !infoMan.IsTrue( info ) ) // Is the information available at all.
                    {
                        return 1;
                    }
                    else
                    {
                        return 0;
                    }
                } ).ToArray(), informations );
            }

            UiToggle firstToggle = null;

            GuiUtils.PopulateLayoutGroup(informations, HearsayGroup, HearsayEntryPrefab, GuiUtils.PopulateConfig.ResizeToFitContent, (index, info, gameobj) =>
                {
                    if ( firstToggle == null )
                    {
                        firstToggle = gameobj;
                    }

                    var container = gameobj.GetComponent<TitleAndDescriptionContainer>();
                    container.Title.text = info.Name;
                    container.Description.text = info.ShortDescription;

                    gameobj.OnValueChange.AddListener((isOn) =>
                    {
                        if (isOn)
                        {
                            onHearsaySelected( category, info );
                        }
                    });

                    // Entries are dimmed under the same conditions that give rank 1 or 2 above.
                    // Play entries are never dimmed.
                    if ( !isPlay )
                    {
                        var hasDialogue = info.DoesSceneExistFor( selectedCharacter.Id );
                        var hasBeenSeen = hasSeenInformation( selectedCharacter.Id, info.Id );
                        var isTrue = infoMan.IsTrue( info );

                        if ( hasBeenSeen || !isTrue || !hasDialogue )
                        {
                            gameobj.DoUseAlternateColors = true;
                        }
                    }
                });

            // No entry starts selected, so Present stays disabled and the preview stays empty
            // until the player picks one.
            HearsayGroup.GetComponent<UiToggleGroup>().ClearActiveToggle();

            PresentButton.IsInteractable = false;
            PresentPreviewText.SetText( string.Empty );
            HearsayScrollbar.value = 1.0f;
        }
    }

}
