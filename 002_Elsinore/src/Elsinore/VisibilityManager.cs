/*
 * Unity component that hides and shows room contents as the current room changes. Awake gathers
 * the union of every RoomMarker's objectsToShow. ShowNewRoom hides objects from the previous room
 * (or from all rooms, on the first call) that the new room does not list, shows the new room's
 * objects that were not already visible, and moves two-sided shadow casting from the previous
 * room's casters to the new room's. Hiding changes layers, deactivates some objects and swaps
 * renderer materials, saving the originals in two dictionaries keyed by GameObject; showing
 * restores from those dictionaries and removes the entries.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Assertions;
using UnityEngine.Rendering;

namespace Elsinore
{
    using System.Linq;

    public class VisibilityManager : MonoBehaviour
    {
        #region Member Variables (7) 

        [SerializeField]
        private Material transparentShadowedMaterial;

        [SerializeField]
        private Material invisibleMaterial;

        [SerializeField]
        private Shader noShadowsShader;

        /// <summary>
        /// Original shared materials of each object whose materials were swapped; an entry marks
        /// the object as already swapped, so hiding it again does not overwrite the saved
        /// originals.
        /// </summary>
        private Dictionary<GameObject, Material[]> hiddenObjectMaterials;

        /// <summary>
        /// Original shadow mode, added and removed together with the material entry for the same
        /// object.
        /// </summary>
        private Dictionary<GameObject, ShadowCastingMode> hiddenObjectModes;
        /// <summary>
        /// Stands in for the previous room on the first transition, so anything not in the first
        /// room gets hidden.
        /// </summary>
        private HashSet<GameObject> allShownObjects;
        /// <summary>
        /// A set reused across ShowNewRoom calls to avoid allocating one each time; its contents
        /// are valid only during one call.
        /// </summary>
        private HashSet<GameObject> cachedSet;

        private bool hasHadFirstTransition;
        #endregion Member Variables 

        #region Methods (3) 

        // Private Methods (3) 
        /// <summary>
        /// Find all relevant RoomMarkers and configure the visibility manager
        /// </summary>
        private void Awake()
        {
            this.hiddenObjectMaterials = new Dictionary<GameObject, Material[]>();
            this.hiddenObjectModes = new Dictionary<GameObject, ShadowCastingMode>();
            this.allShownObjects = new HashSet<GameObject>();
            // FindObjectsOfType returns only active objects by default, so RoomMarkers that are
            // inactive at Awake add nothing to the union.
            foreach (var roomMarker in FindObjectsOfType<RoomMarker>())
            {
                this.allShownObjects.UnionWith(roomMarker.objectsToShow);
            }
            hasHadFirstTransition = false;

            cachedSet = new HashSet<GameObject>();
        }

        public void ShowNewRoom(RoomMarker newRoom, RoomMarker prevRoom)
        {
            var objectsInNewRoom = cachedSet;
            objectsInNewRoom.Clear();
            GameObject[] pointerObjects;
            // Until the first transition, nothing has been hidden yet, so every object listed by
            // any room is a candidate to hide.
            if (!hasHadFirstTransition)
            {
                pointerObjects = this.allShownObjects.ToArray();
                hasHadFirstTransition = true;
            }
            else if (prevRoom != null)
            {
                pointerObjects = prevRoom.objectsToShow;
            }
            else
            {
                // After the first call, a null previous room means there is nothing to hide.
                pointerObjects = new GameObject[0];
            }

            objectsInNewRoom.UnionWith(pointerObjects);

            if (newRoom != null)
            {
                // The set becomes the objects listed by both rooms, which stay untouched. Example:
                // previous {A,B}, new {B,C} gives {B}, so A is hidden, C is shown and B is left
                // alone. With a null new room there is no intersection, so nothing is hidden.
                objectsInNewRoom.IntersectWith(newRoom.objectsToShow);
            }
            foreach (var item in pointerObjects)
            {
                if (!objectsInNewRoom.Contains(item))
                {
                    this.hideChildrenOf(item);
                }
            }

            if (prevRoom != null)
            {
                foreach (var item in prevRoom.shadowCasters)
                {
                    // The previous room's casters are switched off before the new room's are set
                    // to TwoSided, so a caster listed in both rooms ends up casting.
                    item.GetComponent<MeshRenderer>().shadowCastingMode = ShadowCastingMode.Off;
                }
            }

            if (newRoom != null)
            {
                foreach (var item in newRoom.objectsToShow)
                {
                    // Objects already in the shared set are skipped, so only objects new to this
                    // room are shown.
                    if (!objectsInNewRoom.Contains(item))
                    {
                        this.showChildrenOf(item);
                    }
                }

                foreach (var item in newRoom.shadowCasters)
                {
                    item.GetComponent<MeshRenderer>().shadowCastingMode = ShadowCastingMode.TwoSided;
                }
            }
        }


        /// <summary>
        /// Hide all the children (recursively) of a gameobject
        /// </summary>
        /// <param name="obj"></param>
        private void hideChildrenOf(GameObject obj)
        {

            // Hidden walls, floors and observables move to Ignore Raycast, while nav mesh and door
            // objects move to their Hidden layers; showChildrenOf moves them back.
            if (obj.tag == "Wall" || obj.tag == "Floor" || obj.tag == "Observable")
            {
                obj.layer = LayerMask.NameToLayer("Ignore Raycast");
            }
            else if (obj.tag == "NavMeshCollision")
            {
                obj.layer = LayerMask.NameToLayer("HiddenNavMesh");

            }
            else if (obj.tag == "Door")
            {
                obj.layer = LayerMask.NameToLayer("HiddenDoor");
            }

            RoomMarker objMarker = obj.GetComponent<RoomMarker>();
            if (objMarker)
            {
                objMarker.hidden = true;
            }

            MeshRenderer mr = obj.GetComponent<MeshRenderer>();
            // Terrain and Hideable objects are deactivated instead of having their materials
            // swapped. A swap needs a renderer, an assigned transparentShadowedMaterial and no
            // saved entry for the object yet.
            if (obj.tag == "Terrain" || obj.tag == "Hideable")
            {
                obj.SetActive(false);
            }
            else if (mr && this.transparentShadowedMaterial && !this.hiddenObjectMaterials.ContainsKey(obj))
            {
                Material[] material = mr.sharedMaterials;
                Material[] newMaterial = new Material[material.Length];
                this.hiddenObjectMaterials.Add(obj, material);
                this.hiddenObjectModes.Add(obj, mr.shadowCastingMode);

                for (int i = 0; i < material.Length; ++i)
                {
                    // Once the first slot sets the mode to ShadowsOnly the test stays true, so
                    // every slot gets the same choice; the original mode was saved before this
                    // loop.
                    if (mr.shadowCastingMode == ShadowCastingMode.On ||
                        mr.shadowCastingMode == ShadowCastingMode.TwoSided ||
                        mr.shadowCastingMode == ShadowCastingMode.ShadowsOnly)
                    {
                        mr.shadowCastingMode = ShadowCastingMode.ShadowsOnly;
                        newMaterial[i] = this.transparentShadowedMaterial;
                    }
                    else
                    {
                        newMaterial[i] = this.invisibleMaterial;
                    }
                }
                mr.sharedMaterials = newMaterial;
            }

            // Children are visited whatever branch the parent took, including children of a
            // deactivated Terrain or Hideable object.
            for (int i = 0; i < obj.transform.childCount; ++i)
            {
                this.hideChildrenOf(obj.transform.GetChild(i).gameObject);
            }
        }

        /// <summary>
        /// Display all the children (recursively) of a gameobject
        /// </summary>
        /// <param name="obj"></param>
        private void showChildrenOf(GameObject obj)
        {
            // Walls, floors and observables go back to Default, not to the layer they had before
            // hiding.
            if (obj.tag == "Wall" || obj.tag == "Floor" || obj.tag == "Observable")
            {
                obj.layer = LayerMask.NameToLayer("Default");
            }

            if (obj.tag == "Terrain" || obj.tag == "Hideable")
            {
                obj.SetActive(true);
            }
            else if (obj.tag != "Bound")
            {
                MeshRenderer mr = obj.GetComponent<MeshRenderer>();
                // Both saved entries are removed after the restore, so a later hide saves the
                // current materials again.
                if (mr && this.hiddenObjectMaterials.ContainsKey(obj) && this.hiddenObjectModes.ContainsKey(obj))
                {
                    Material[] material = this.hiddenObjectMaterials[obj];
                    mr.sharedMaterials = material;
                    this.hiddenObjectMaterials.Remove(obj);
                    mr.shadowCastingMode = this.hiddenObjectModes[obj];
                    this.hiddenObjectModes.Remove(obj);
                }

                RoomMarker objMarker = obj.GetComponent<RoomMarker>();
                if (objMarker)
                {
                    objMarker.hidden = false;
                }

            }

            // Nav mesh and door objects go to the Interactive layers whatever layer they had
            // before hiding.
            if (obj.tag == "NavMeshCollision")
            {
                obj.layer = LayerMask.NameToLayer("InteractiveNavMesh");
            }

            if (obj.tag == "Door")
            {
                obj.layer = LayerMask.NameToLayer("InteractiveDoor");
            }

            // Recursion matches hideChildrenOf, so a subtree hidden in one call is restored in one
            // call.
            for (int i = 0; i < obj.transform.childCount; ++i)
            {
                this.showChildrenOf(obj.transform.GetChild(i).gameObject);
            }
        }
        #endregion Methods 
    }
}
