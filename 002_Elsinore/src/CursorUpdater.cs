/*
 * Each frame, shows the system cursor only in mouse input mode. It swaps the cursor image to the
 * cursor of the interactable under the pointer, or to the plain pointer otherwise.
 */
using UnityEngine;
using Elsinore.Ui;

public class CursorUpdater : MonoBehaviour
{
    private CursorInfo mostRecentCursor;
    
    void Awake()
	{
	    setCursor(CursorInfo.Pointer);
	}

    void Update()
    {
        var instance = ObjectTracker.Instance;
        var allTheGui = instance.Gui;
        var isMouseMode = allTheGui.CurrentInputMode == AllTheGui.UiMode.Mouse;

        // Just in case this was disabled by a previous cutscene
        Cursor.visible = isMouseMode;

        if (isMouseMode)
        {
            var objUnderCursor = allTheGui.ObjectUnderPointer;
            // With nothing under the pointer the previous cursor image is kept.
            if (objUnderCursor != null)
            {
                // GetComponentInParent also checks the object itself and its ancestors.
                var interactable = objUnderCursor.GetComponentInParent<IInteractable>();

                if (interactable != null)
                {
                    setCursor(interactable.Cursor);
                }
                else
                {
                    setCursor(CursorInfo.Pointer);
                }
            }
        }
	}

    void setCursor(CursorInfo info)
    {
        // Remembering the last choice keeps Cursor.SetCursor from running every frame when nothing
        // changed.
        if (info != mostRecentCursor)
        {
            mostRecentCursor = info;

            UiSettings settings = ObjectTracker.Instance.Gui.Settings;

            var cursor = settings.Cursor(info);
            Cursor.SetCursor(cursor.Image, cursor.Hotspot, settings.CursorMode);
        }
    }
}
