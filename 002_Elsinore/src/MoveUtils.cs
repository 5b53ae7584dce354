using Microsoft.FSharp.Core;
using UnityEngine;

/// <summary>
/// Shared pieces of character movement: the goal handle kind, the gaits, and turning to face a
/// point on the ground plane.
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
public static class MoveUtils
{
    /// <summary>Kind of Obbevo.Handle naming one movement goal; never instantiated.</summary>
    public sealed class HGoal { HGoal() { } }

    /// <summary>
    /// Gait of a goal: Auto lets the character pick from the distance; Force* always walk or run;
    /// WalkPreferred walks unless late; Sneak, Backup and Limp are slow special walks.
    /// </summary>
    public enum RunState { Auto, Walk, Run, ForceWalk, ForceRun, WalkPreferred, Sneak, Backup, Limp }

    /// <summary>The rotation facing from one point to another, ignoring height; keep when the
    /// points coincide on the ground plane.</summary>
    public static Quaternion LookAtFlat(Vector3 from, Vector3 to, Quaternion keep)
    {
        var dir = to - from;
        dir.y = 0f;
        return dir.sqrMagnitude < 1e-8f ? keep : Quaternion.LookRotation(dir, Vector3.up);
    }

    public static Quaternion LookAtFlat(Vector3 from, Vector3 to) => LookAtFlat(from, to, Quaternion.identity);
}
