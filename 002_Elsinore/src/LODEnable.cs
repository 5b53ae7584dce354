/*
 * Shows its direct children only while the quality level lies in the inclusive range [minQuality,
 * maxQuality] and hides them otherwise. With the defaults 2 and 2, only level 2 shows them.
 * updateLODs runs in Awake.
 */
using UnityEngine;


public class LODEnable : MonoBehaviour
{
    public int minQuality = 2;
    public int maxQuality = 2;

    void Awake()
    {
        updateLODs();
    }

    public void updateLODs() {
        int curLODLevel = QualitySettings.GetQualityLevel();
        if (curLODLevel < minQuality || curLODLevel > maxQuality) {
            foreach (Transform child in this.transform) {
                child.gameObject.SetActive(false);
            }
        }   else   {
            foreach (Transform child in this.transform) {
                child.gameObject.SetActive(true);
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
    }
}
