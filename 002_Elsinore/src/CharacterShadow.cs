/*
 * At the lowest quality level, sets the renderer's _Shadow material float each frame: 1 when the
 * object is on layer 14 and 0 otherwise.
 */
using UnityEngine;

public class CharacterShadow : MonoBehaviour {
    
    Material material;
    int layer;
    int quality;

    void Start() 
    {
        // The level is read once, so a later quality change does not start or stop the per-frame
        // toggle.
        quality = QualitySettings.GetQualityLevel();
        Renderer rend = GetComponent<Renderer>();
        material = rend.material;
    }

    void Update() 
    {
        if(quality == 0)
        {
            layer = gameObject.layer;

            if(layer == 14)
            {
                material.SetFloat("_Shadow", 1f);
            } else {
                material.SetFloat("_Shadow", 0f);
            }

        }
    }
}
