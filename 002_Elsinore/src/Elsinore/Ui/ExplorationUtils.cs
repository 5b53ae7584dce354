/*
 * Builds the loop-reset confirmation dialog on its own canvas: close button, explanatory text, a
 * Yes button that calls ResetLoop with the current game mode, and a Cancel button. ExplorationUI
 * creates one in Awake and reuses it.
 */
namespace Elsinore.Ui
{
    public static class ExplorationUtils
    {
        public static GenericDialogBoxUI CreateConfirmResetDialog()
        {
            var ot = ObjectTracker.Instance;

            var canvas = ot.Gui.CreateCanvas<GenericDialogBoxUI>(ot.Gui.Settings.GenericDialogBoxPrefab, "ResetConfirmCanvas");

            new AllTheGui.UiTransitions(ot.Gui, canvas.Dialog);

            canvas.Dialog.AddCloseButton();
            canvas.Dialog.AddText("This will save the game and reset the loop to Thursday morning. Ophelia will remember all information she has learned, but everything else will reset. Are you sure you want to continue?");
            canvas.Dialog.AddButton("Yes", () => { ot.Boss.ResetLoop(ot.Info.Data.Mode); });
            canvas.Dialog.AddButtonWithDefaultCloseBehavior("Cancel");

            return canvas;
        }
    }
}
