/*
 * Fades the opacity of a grandchild renderer's material. The start methods set a fade direction
 * and a speed factor of 1 or 5. Update then steps _Opacity by 0.005 times that factor each frame
 * until it reaches 0 or 1. play_shatter plays the particle system and hides the material at once.
 */
using UnityEngine;

public class GhostEffects : MonoBehaviour {
    public ParticleSystem shatter;
    
    private float t;
    private bool fadeIn;
    private bool fadeOut;
    private Material mat;
    private float epsilon = 1f;

    private void Awake() {}

    private void Start()
    {
        // Needs a first child that has its own first child with a Renderer, or Start fails.
        mat = gameObject.transform.GetChild(0).GetChild(0).GetComponent<Renderer>().material;
    }


    private void play_shatter()
    {
        shatter.Play();
        // Clearing both flags stops a running fade from bringing the opacity back after the
        // shatter.
        fadeIn = false;
        fadeOut = false;
        t = 0;

        mat.SetFloat("_Opacity", Mathf.Clamp01(t));
    }

    private void startFadeInSlow(){
        fadeIn = true;
        epsilon = 1f;
    }

    private void startFadeInFast(){
        fadeIn = true;
        epsilon = 5f;
    }

    private void startFadeOutSlow(){
        fadeOut = true;
        epsilon = 1f;
    }

    private void startFadeOutFast(){
        fadeOut = true;
        epsilon = 5f;
    }
    
    private void Update() {

        // A fade in takes priority when both flags are set. At factor 5 a full fade lasts 40
        // frames (1 / 0.025); at factor 1 it lasts 200.
        if(fadeIn)
        {
            if(t < 1)
            {
                t += 0.005f * epsilon;
            } else {
                fadeIn = false;
                t = 1f;
            }
        } 
        else if(fadeOut)
        {
            if(t > 0)
            {
                t -= 0.005f * epsilon;
            } else {
                fadeOut = false;
                t = 0f;
            }
        }
        
        // Clamping hides the small overshoot of the last step before t is snapped to 0 or 1.
        mat.SetFloat("_Opacity", Mathf.Clamp01(t));
    }

    private void OnDestroy() {
        mat.SetFloat("_Opacity", 0);
    }
}
