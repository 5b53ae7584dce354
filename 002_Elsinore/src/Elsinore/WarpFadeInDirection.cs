/*
 * Resumes a character's warp fade as a stage direction. Activation requires the character to be
 * warp fading with a current goal handle, and takes the remaining path time as the duration
 * estimate. When the path has an exit point past the warp door, it moves the visual room to that
 * door's exit room and snaps the isometric camera there. It then re-enables movement and returns
 * false, and IsDone reports completion once warp fading ends; IsDone reads the movement component
 * stored by Activate, so Activate must run first.
 */
using Obbevo;
using Obbevo.Scripting;
using Elsinore.Game;
using static MoveUtils;
using UnityEngine;

namespace Elsinore
{
    public sealed class WarpFadeInDirection : IStageDirection, IStageAction
    {
        private readonly CharacterId actor;
        private CharacterMovement cmove;
        private Handle<HGoal>? handle;
        private float estimatedDuration;

        public WarpFadeInDirection(CharacterId actor)
        {
            this.actor = actor;
        }

        public bool Activate(StageDirector director, ObjectTracker tracker)
        {
            this.cmove = tracker.CharacterMovement(this.actor);
            if (this.cmove == null || !this.cmove.IsWarpFading)
            {
                UnityEngine.Debug.LogWarning("WarpFadeIn did nothing; could not find character, or it was not warp fading!");
                // Bails out with true, unlike the false returned after a successful start.
                return true;
            }

            this.handle = cmove.CurrentGoalHandle;
            if (!this.handle.HasValue)
            {
                UnityEngine.Debug.LogWarning("WarpFadeOut did nothing; character was in an invalid state!");
                return true;
            }
            // With no remaining time reported, the estimate keeps its current value, zero on a
            // fresh instance.
            if (cmove.GetRemainingPathTime(false) is float remainingPathTime)
            {
                estimatedDuration = remainingPathTime;
            }

            var playerMove = cmove.GetComponent<PlayerMove>();

            int exitIndex = -1;
            if (FindWarpFadeExitIndex(cmove, out exitIndex))
            {
                var exitRoom = this.cmove.WarpFadeSource.ConnectedDoor.Room;
                if (exitRoom)
                {
                    playerMove.SetVisualRoom(exitRoom);
                    if (Camera.main == tracker.MainCamera)
                    {
                        // The camera proxy goes to the path point where the character leaves
                        // through the connected door, not the point where it entered.
                        Vector3 exitPos = this.cmove.Path.FixedPath[exitIndex];
                        tracker.IsometricCamera.SetPlayerProxy(exitPos);
                        tracker.IsometricCamera.SnapToTarget();
                    }
                }
                else
                {
                    Debug.LogError("WarpFadeOut couldn't find the exit room of the warp door!");
                }
            }

            // Movement may have been disabled when the character reached the warp door, so it is
            // switched back on to carry on along the path.
            cmove.enabled = true;
            return false;
        }

        /// <summary>
        /// Scans forward from the current path point for the first door exit whose door is the warp
        /// source's connected door, excluding the source itself. It searches only while a path is
        /// active, the character is warp fading and it is heading to the source's destination room;
        /// otherwise exitIndex is -1.
        /// </summary>
        public static bool FindWarpFadeExitIndex(CharacterMovement cmove, out int exitIndex)
        {
            if (cmove.Path.IsActiveWithPath && cmove.IsWarpFading && cmove.IsPathingToRoom(cmove.WarpFadeSource.DestinationRoom))
            {
                for (int i = cmove.Path.CurrentPathPointIndex; i < cmove.Path.FixedPath.Count; i++)
                {
                    DoorMarker door = null;
                    if (cmove.Path.DoorExits.TryGetValue(i, out door) && cmove.WarpFadeSource != door && cmove.WarpFadeSource.ConnectedDoor == door)
                    {
                        exitIndex = i;
                        return true;
                    }
                }
            }

            exitIndex = -1;
            return false;
        }

        public bool IsDone(ObjectTracker tracker)
        {
            return !cmove.IsWarpFading;
        }

        public string Category => MovementSaveLoader.CategoryName;

        public float? GetDurationEstimateInRealSeconds() => estimatedDuration;
    }
}
