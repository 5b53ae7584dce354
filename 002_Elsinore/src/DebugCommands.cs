/*
 * Gives debug hotkeys that hide and show whole scene hierarchies. Each frame, pressing a
 * configured key flips that entry's flag and walks every object under its root, switching
 * renderers and, for entries marked to deactivate, the objects themselves.
 */
using UnityEngine;
using Elsinore.Ui;

public class DebugCommands : MonoBehaviour
{
    class ToggleObject
    {
        public string Name;
        public KeyCode ToggleKey;
        public Transform[] Objects;
        public bool DoDeativateObjects;
        public bool IsEnabled = true;

        public ToggleObject(string name, KeyCode c, string root, bool doDeactivateObjects = false)
        {
            this.Name = name;
            this.ToggleKey = c;
            // GameObject.Find only finds active objects, so each named root must exist and be
            // active when Awake runs, or this line throws.
            this.Objects = new[] { GameObject.Find(root).transform };
            this.DoDeativateObjects = doDeactivateObjects;
        }
    }

    ToggleObject[] objects;

    void Awake()
    {
        objects = new[]
        {
            new ToggleObject("castle", KeyCode.Z, "Castle"),
            new ToggleObject("characters", KeyCode.X, "Characters"),
            new ToggleObject("player", KeyCode.C, "Player"),
            new ToggleObject("ui", KeyCode.V, "UI", doDeactivateObjects: true),
        };


    }

    void Update()
    {
        foreach (var item in objects)
        {
            if (Input.GetKeyDown(item.ToggleKey))
            {
                Debug.Log("toggling " + item.Name);
               
                // The flag belongs to the entry, so the first press hides and the next press shows
                // again.
                item.IsEnabled = !item.IsEnabled;
                foreach(var t in item.Objects)
                {
                    setEnabled(t, item.IsEnabled, item.DoDeativateObjects);
                }
            
            }
        }
    }

    void setEnabled(Transform root, bool isEnabled, bool doDeactivateObjects)
    {
        var rendererToToggle = root.gameObject.GetComponent<Renderer>();
        if (rendererToToggle)
            rendererToToggle.enabled = isEnabled;

        if (doDeactivateObjects)
            root.gameObject.SetActive(isEnabled);

        // Recursion gives every descendant the same value, so showing again turns on all renderers
        // and objects below the root, whatever their state was before hiding.
        foreach (Transform child in root)
        {
            setEnabled(child, isEnabled, doDeactivateObjects);
        }
    }
}
