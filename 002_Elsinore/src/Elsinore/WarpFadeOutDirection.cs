/*
 * Cuts short a character's walk to a warp door in one instant step. If the character is warp
 * fading on an active path and still moving, it finds the door's index on the path and
 * fast-forwards movement to that point with no time offset. Disabled movement means the character
 * already stopped at the door, so it only logs; any other invalid state logs a warning.
 */
using Elsinore.Game;

namespace Elsinore
{
    public sealed class WarpFadeOutDirection : InstaneousStageDirection
    {
        private readonly CharacterId actor;
        public WarpFadeOutDirection(CharacterId actor)
        {
            this.actor = actor;
        }
        protected override void ActivateImpl(StageDirector director, ObjectTracker tracker)
        {
            CharacterMovement cmove = tracker.CharacterMovement(this.actor);
            if (cmove == null || !cmove.IsWarpFading || !cmove.Path.IsActiveWithPath)
            {
                UnityEngine.Debug.LogWarning("WarpFadeOut did nothing; character was in an invalid state!");
            }
            else
            {
                if (!cmove.enabled)
                {
                    UnityEngine.Debug.LogFormat("WarpFadeOut did nothing; {0} already reached the warp door and stopped moving.", cmove.Id.Name);
                }
                else
                {
                    int doorIdx;
                    DoorMarker door;
                    // If no door index is found, nothing happens and nothing is logged.
                    if (cmove.Path.FindDoorIndex(true, out door, out doorIdx, out var _))
                    {
                        cmove.FastForwardToPathIndex(doorIdx, 0f);
                        UnityEngine.Debug.LogFormat("WarpFadeOut fast-forwarded {0} to warp door {1}.", cmove.Id.Name, door.Id.Name);
                    }
                }
            }
        }

        public override string Category => MovementSaveLoader.CategoryName;
    }
}
