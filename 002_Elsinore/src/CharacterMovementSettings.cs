/*
 * Asset made from the editor's Create menu that holds a walk animation speed and a speed
 * multiplier for each movement mode: walk, run, sneak, backing up, limp and auto. By default
 * walking is 1 and running is 1.5.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "character-movement-settings",
                 menuName = "Elsinore/Create CharacterMovement Settings",
                 order = 1)]
public class CharacterMovementSettings : ScriptableObject {
    public float WalkAnimSpeed = 1f;
    public float WalkSpeedMultiplier = 1;
    public float RunSpeedMultiplier = 1.5f;
    public float SneakSpeedMultiplier = 0.4f;
    public float BackupSpeedMultiplier = 0.6f;
    public float LimpSpeedMultiplier = 0.4f;
    public float AutoSpeedMultiplier = 1;
}
