using Elsinore.Game;
using Elsinore.Ui;

namespace Elsinore
{
    /// <summary>
    /// Makes a button the one being taught, unless it was taught before. The prompt shows at once
    /// when the exploration screen is up, else when it comes back; pressing the button ends it.
    /// </summary>
    public sealed class TutorializeButtonDirection : InstaneousStageDirection
    {
        private readonly TutorialPromptUI.TutorialButtonType buttonType;

        public TutorializeButtonDirection(TutorialPromptUI.TutorialButtonType buttonType)
        {
            this.buttonType = buttonType;
        }

        protected override void ActivateImpl(StageDirector director, ObjectTracker tracker)
        {
            if (tracker.Gui.SetTutorialButton(buttonType) && !tracker.Gui.IsNonExplorationUiActive)
            {
                tracker.Gui.ActivateTutorialPrompt();
            }
        }

        public override string Category => "Tutorial";
    }
}
