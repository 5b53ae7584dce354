/*
 * Swaps the mesh renderer's material between the material it had at Start and a serialized night
 * material, whichever each switchMaterials call picks.
 */
using UnityEngine;

public class DayNightMaterials : MonoBehaviour {

    private Material dayMaterial;

    [SerializeField]
    private Material nightMaterial;

    void Start()
    {
        Renderer _renderer = gameObject.GetComponent<MeshRenderer>();
        dayMaterial = _renderer.material;
    }

    public void switchMaterials(bool isDay){
        Renderer _renderer = gameObject.GetComponent<MeshRenderer>();

        if(isDay){
            _renderer.material = dayMaterial;
        } else {
            _renderer.material = nightMaterial;
        }
    }
}
