/*
 * Raises a material's _Desaturation with the logic's count of DEAD. t climbs 0.003 per frame
 * toward 0.1 per count, capped at 0.65.
 */
using UnityEngine;

public class DesaturationController : MonoBehaviour {
    [SerializeField]
    private Material mat;
    private float t;
    private float epsilon = 1f;

    private void Awake() {
    }

    public void Initialize() {
        t = 0;
    }

    private void Update() {

        int dead = ObjectTracker.Instance.Logic.CountOf(Elsinore.Game.Model.DEAD);

        if(t < Mathf.Min(dead*0.1f, 0.65f))
        {
          t += 0.003f * epsilon;
        } else if(t > dead*0.1f){
          t = dead*0.1f;
        }
        
        mat.SetFloat("_Desaturation", Mathf.Clamp01(t)); 
    }

    private void OnDestroy() {
      // Resets the effect so the material is left undesaturated once this controller is gone.
      mat.SetFloat("_Desaturation", 0);
    }
}
