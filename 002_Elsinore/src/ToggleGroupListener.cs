using UnityEngine;
using UnityEngine.UI;

public class ToggleGroupListener : MonoBehaviour {

    public delegate void ToggleEvent(object data);
    public event ToggleEvent OnToggleSelected;

    private Toggle lastActiveToggle;

    public void Reset()
    {
        lastActiveToggle = null;
    }

    /// <summary>
    /// The toggle must sit in the ToggleGroup on this object for the group to keep one toggle on.
    /// </summary>
    public void RegisterToggle(Toggle toggle, object data)
    {
        // WARNING: Don't use the toggle group prefab directly, you'll
        // get multiple copies of this script on the same gameObject.
        toggle.group = this.GetComponent<ToggleGroup>();
        toggle.onValueChanged.AddListener(val => {
            // Toggles that turn off, or one that is selected again, don't raise the event;
            // OnToggleSelected must have a subscriber.
            if (val && lastActiveToggle != toggle)
            {
                // Needed to prevent unselected toggle events from
                // firing multiple times.
                lastActiveToggle = toggle;
                OnToggleSelected(data);
            }
        });
    }

    public void ActivateToggle(Toggle toggle)
    {
        toggle.isOn = true;
    }
}
